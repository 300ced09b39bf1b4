using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    /// <summary>
    /// Referans ekleme (kayıtGuncelle 0) ve referanslar.refId'deki referansı düzenleme (kayıtGuncelle 1) ekranı.
    /// </summary>
    public class referansDuzenleEkle : Form
    {
        /// <summary>
        /// The caller sets this before opening the form. Because it is static, it keeps its value
        /// for later openings. Only 0 inserts; any other value updates, but only 1 loads the
        /// current text into the box.
        /// </summary>
        public static int kayıtGuncelle;

        public TextBox referanstextBox = new TextBox { Location = new Point(12, 12), Size = new Size(300, 20) };
        public Button kaydetGuncellebutton = new Button { Location = new Point(217, 40), Size = new Size(95, 23) };

        public referansDuzenleEkle()
        {
            Name = "referansDuzenleEkle";
            ClientSize = new Size(324, 75);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(referanstextBox);
            Controls.Add(kaydetGuncellebutton);
            kaydetGuncellebutton.Click += kaydetGuncellebutton_Click;
            Load += referansDuzenleEkle_Load;
        }

        private void referansDuzenleEkle_Load(object sender, EventArgs e)
        {
            try
            {
                Text = kayıtGuncelle == 0 ? "Yeni Referans Ekle" : "Referansı Güncelle";
                kaydetGuncellebutton.Text = kayıtGuncelle == 0 ? "Kaydet" : "Güncelle";
                if (kayıtGuncelle == 1)
                {
                    using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                    baglanti.Open();
                    SqlCommand komut = new SqlCommand("SELECT REFERANS FROM referanslar WHERE ID=@id", baglanti);
                    komut.Parameters.AddWithValue("@id", referanslar.refId);
                    // If no row has this ID, the result is null, and Convert.ToString turns that
                    // into an empty box.
                    referanstextBox.Text = Convert.ToString(komut.ExecuteScalar());
                    baglanti.Close();
                }
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void kaydetGuncellebutton_Click(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglanti.Open();
                // The next REFERANSNO is worked out inside the INSERT itself. On an empty table
                // ISNULL turns the missing maximum into 0, so the first number is 1.
                SqlCommand komut = new SqlCommand(kayıtGuncelle == 0
                    ? "INSERT INTO referanslar (REFERANSNO, REFERANS) VALUES ((SELECT ISNULL(MAX(REFERANSNO), 0) + 1 FROM referanslar), @referans)"
                    : "UPDATE referanslar SET REFERANS=@referans WHERE ID=@id", baglanti);
                komut.Parameters.AddWithValue("@referans", referanstextBox.Text);
                komut.Parameters.AddWithValue("@id", referanslar.refId);
                komut.ExecuteNonQuery();
                baglanti.Close();
                // The list is found by its form Name "referanslar". It is refreshed only while it
                // is open, so adding a reference without the list open still works.
                if (Application.OpenForms["referanslar"] != null)
                {
                    ((referanslar)Application.OpenForms["referanslar"]).tumReferanslariGetir();
                }
                // The form closes only after the save succeeds. On an error it stays open with the
                // typed text still in the box.
                Close();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }
}
