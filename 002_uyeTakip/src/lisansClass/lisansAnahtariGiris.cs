/*
 * Takes a licence key from the user, encrypts it with sifreleme.Encrypt and writes it as one INI
 * value. The section, key and file come from the Settings getters together with
 * lisansGetir.yazilimAdi. After writing, it shows a confirmation and closes.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using uyeTakip.Properties;

namespace uyeTakip.lisansClass
{
    /// <summary>
    /// Lisans anahtarı girişi: anahtar şifrelenip lisansGetir'in okuduğu yere yazılır, program yeniden başlatılır.
    /// </summary>
    public class lisansAnahtariGiris : Form
    {
        /// <summary>
        /// The Win32 call creates the file or section if needed and replaces any existing value
        /// under the same key.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strDosya);

        public TextBox anahtartextBox = new TextBox { Dock = DockStyle.Top };
        public Button kaydetbutton = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "&Kaydet" };

        public lisansAnahtariGiris()
        {
            Name = "lisansAnahtariGiris";
            Text = "Lisans Anahtarı";
            ClientSize = new Size(380, 70);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(anahtartextBox);
            Controls.Add(kaydetbutton);
            kaydetbutton.Click += kaydetbutton_Click;
        }

        private void kaydetbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The return value is not checked, so a failed write still leads to the
                // confirmation message.
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec9 + lisansGetir.yazilimAdi, sifreleme.Encrypt(anahtartextBox.Text, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                // The message fields are static and are filled before the mesajKutusu is
                // constructed and shown.
                mesajKutusu.baslik = Text;
                mesajKutusu.aciklama = "Lisans anahtarı kaydedildi. Uygulanması için program yeniden başlatılacak.";
                new mesajKutusu().Show();
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }
    }
}
