/*
 * Logs a user in against KULLANICILAR with a parameterised COUNT query. On a match it records the
 * user name statically, opens the main window and closes itself; otherwise it shows a warning.
 * Database errors are only logged.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    /// <summary>
    /// Kullanıcı girişi: KULLANICILAR'daki ad ve parola doğrulanınca ana ekran açılır.
    /// </summary>
    public class kullaniciGirisi : Form
    {
        /// <summary>
        /// Stays empty until a login succeeds and keeps the last successful name for the rest of
        /// the run.
        /// </summary>
        public static string kullaniciAdi = string.Empty;

        public TextBox kullaniciAditextBox = new TextBox { Location = new Point(90, 12), Size = new Size(160, 20) };
        public TextBox paroladitextBox = new TextBox { Location = new Point(90, 40), Size = new Size(160, 20), UseSystemPasswordChar = true };
        public Button girisbutton = new Button { Location = new Point(175, 68), Size = new Size(75, 23), Text = "Giriş" };

        public kullaniciGirisi()
        {
            Name = "kullaniciGirisi";
            Text = "Kullanıcı Girişi";
            ClientSize = new Size(262, 102);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Location = new Point(12, 15), AutoSize = true, Text = "Kullanıcı Adı" });
            Controls.Add(new Label { Location = new Point(12, 43), AutoSize = true, Text = "Parola" });
            Controls.AddRange(new Control[] { kullaniciAditextBox, paroladitextBox, girisbutton });
            // Pressing Enter in either box clicks Giriş.
            AcceptButton = girisbutton;
            girisbutton.Click += girisbutton_Click;
        }

        private void girisbutton_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglanti.Open();
                // Name and password are sent as parameters, so quotes in them cannot change the
                // query. Whether case matters depends on the column collation.
                SqlCommand komut = new SqlCommand("SELECT COUNT(*) FROM KULLANICILAR WHERE KULLANICIADI=@kullaniciAdi AND SIFRE=@sifre", baglanti);
                komut.Parameters.AddWithValue("@kullaniciAdi", kullaniciAditextBox.Text);
                komut.Parameters.AddWithValue("@sifre", paroladitextBox.Text);
                // Any count above zero is accepted, so duplicate user rows still log in.
                bool dogru = Convert.ToInt32(komut.ExecuteScalar()) > 0;
                baglanti.Close();
                if (dogru)
                {
                    kullaniciAdi = kullaniciAditextBox.Text;
                    // anaEkran is shown before this form closes, so at least one form stays open
                    // and the Idle handler in Program does not end the loop.
                    new anaEkran().Show();
                    Close();
                }
                else
                {
                    mesajKutusu frm = new mesajKutusu();
                    mesajKutusu.baslik = "UYARI";
                    mesajKutusu.aciklama = "Kullanıcı adı veya parola yanlış.";
                    frm.Show();
                }
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }
}
