using System;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    /// <summary>
    /// Ekranların düz ileti penceresi: başlığı ve açıklamayı Load'da static baslik ve aciklama'dan okur, düğmesiyle kapanır.
    /// </summary>
    public class mesajKutusu : Form
    {
        /// <summary>
        /// These fields are static and shared by every instance, so set both before Show. Each box
        /// shows the values that were current at its own Load.
        /// </summary>
        public static string baslik = string.Empty;
        public static string aciklama = string.Empty;

        private Label aciklamalabel = new Label { Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.MiddleLeft };
        private Button tamambutton = new Button { Dock = DockStyle.Bottom, Height = 32, Text = "&Tamam" };

        public mesajKutusu()
        {
            Name = "mesajKutusu";
            ClientSize = new Size(420, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // TopMost keeps the message from being hidden behind the window that opened it.
            TopMost = true;
            Controls.Add(aciklamalabel);
            Controls.Add(tamambutton);
            // Pressing Enter presses Tamam and closes the box.
            AcceptButton = tamambutton;
            tamambutton.Click += tamambutton_Click;
            Load += mesajKutusu_Load;
        }

        private void mesajKutusu_Load(object sender, EventArgs e)
        {
            try
            {
                Text = baslik;
                aciklamalabel.Text = aciklama;
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }
        }

        private void tamambutton_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }
        }
    }
}
