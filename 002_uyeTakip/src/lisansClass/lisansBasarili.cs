/*
 * Shows the product name taken from the running assembly's AssemblyProductAttribute as both the
 * window title and a centred label, with a button to close.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace uyeTakip.lisansClass
{
    /// <summary>
    /// İlk başarılı lisans cevabından sonra gösterilen pencere: ürün adı ve kapat düğmesi.
    /// </summary>
    public class lisansBasarili : Form
    {
        private Label urunAdilabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private Button kapatbutton = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "&Kapat" };

        public lisansBasarili()
        {
            Name = "lisansBasarili";
            ClientSize = new Size(360, 130);
            StartPosition = FormStartPosition.CenterScreen;
            // The Fill label is added before the Bottom button. WinForms docks later-added
            // controls first, so the button takes the bottom strip and the label fills the rest.
            // Reversing the order would let the label cover the button.
            Controls.Add(urunAdilabel);
            Controls.Add(kapatbutton);
            kapatbutton.Click += kapatbutton_Click;
            Load += lisansBasarili_Load;
        }

        private void lisansBasarili_Load(object sender, EventArgs e)
        {
            try
            {
                // If the attribute is absent, the cast yields null and .Product throws. The error
                // is logged, and the title and label stay empty.
                Text = urunAdilabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyProductAttribute))).Product;
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        private void kapatbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing this window does not end the program while another form remains open.
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }
    }
}
