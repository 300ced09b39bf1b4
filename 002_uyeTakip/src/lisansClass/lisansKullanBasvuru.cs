/*
 * Shows this machine's processor, network card and computer name identities, read through
 * lisansGetir, in a read-only box so they can be copied out, plus a close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace uyeTakip.lisansClass
{
    /// <summary>
    /// Lisans başvurusu: lisans sunucusunun anahtar olarak kullandığı bu bilgisayarın kimliğini gösterir.
    /// </summary>
    public class lisansKullanBasvuru : Form
    {
        /// <summary>
        /// Multiline and read-only, so the three labelled lines can be selected and copied but not
        /// edited.
        /// </summary>
        public TextBox kimliktextBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
        private Button kapatbutton = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "&Kapat" };

        public lisansKullanBasvuru()
        {
            Name = "lisansKullanBasvuru";
            Text = "Lisans Başvurusu";
            ClientSize = new Size(420, 160);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(kimliktextBox);
            Controls.Add(kapatbutton);
            kapatbutton.Click += kapatbutton_Click;
            Load += lisansKullanBasvuru_Load;
        }

        private void lisansKullanBasvuru_Load(object sender, EventArgs e)
        {
            try
            {
                // A new lisansGetir instance is created only to call its three identity getters;
                // nothing else is read from it here.
                lisansGetir lisans = new lisansGetir();
                // The identities are read in order: processor, network card, computer name. Any
                // exception from a getter leaves the box empty and is logged.
                kimliktextBox.Text = "İşlemci: " + lisans.cpuIdGetir() + Environment.NewLine + "Ağ kartı: " + lisans.macIdGetir() + Environment.NewLine + "Bilgisayar: " + lisans.pcNameGetir();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        private void kapatbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing only hides this information window; the licence state is not touched
                // here.
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }
    }
}
