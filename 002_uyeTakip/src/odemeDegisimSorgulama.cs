using System;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    /// <summary>
    /// Ödeme değişim raporunun tarih aralığını seçtiren pencere.
    /// </summary>
    public class odemeDegisimSorgulama : Form
    {
        /// <summary>
        /// The report form reads its date range from static fields, so both values are set here
        /// before that form is created and shown.
        /// </summary>
        public DateTimePicker baslangicdateTimePicker = new DateTimePicker { Location = new Point(12, 12), Size = new Size(200, 20) };
        public DateTimePicker bitisdateTimePicker = new DateTimePicker { Location = new Point(12, 40), Size = new Size(200, 20) };
        public Button yazdirbutton = new Button { Location = new Point(137, 68), Size = new Size(75, 23), Text = "Göster" };

        public odemeDegisimSorgulama()
        {
            Name = "odemeDegisimSorgulama";
            Text = "Ödeme Değişimleri";
            ClientSize = new Size(224, 102);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { baslangicdateTimePicker, bitisdateTimePicker, yazdirbutton });
            yazdirbutton.Click += yazdirbutton_Click;
        }

        private void yazdirbutton_Click(object sender, EventArgs e)
        {
            try
            {
                raporlar.odemeDegisimGoster.baslangicTarih = baslangicdateTimePicker.Value;
                raporlar.odemeDegisimGoster.bitisTarih = bitisdateTimePicker.Value;
                new raporlar.odemeDegisimGoster().Show();
                // The window closes only after the report has opened. If that fails, it stays open
                // and the error is logged instead.
                Close();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }
}
