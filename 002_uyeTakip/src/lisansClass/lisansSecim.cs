/*
 * A license choice window offers two paths, opening the lisansAnahtariGiris form or the
 * lisansKullanBasvuru form, and clicking either the picture or the label of a path opens that form
 * and then closes this one. On load it builds the window title and the description text from the
 * assembly's product name. It also writes a short name, taken from the executable's file name,
 * into a profile file under the startup folder, but only if that entry is still empty; the
 * kernel32 profile functions do the reading and writing. Each handler catches its own exceptions
 * and passes the message, stack trace, window title and timestamp to
 * Classlar.hataKayitla.hataKabul instead of rethrowing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Text;
using System.Diagnostics;

namespace uyeTakip.lisansClass
{
    public class lisansSecim : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Label basvurulabel;
        private Label anahtariGirislabel;
        private PictureBox basvurupictureBox;
        private PictureBox anahtariGirispictureBox;
        private Label aciklamalabel;
        private PictureBox pictureBox1;
        private GroupBox groupBox2;
        private Label label1;

        public lisansSecim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Show returns at once, so Close runs right after the new form appears. This picture
        /// handler and the label handler below do the same thing, so a change to one should be made
        /// to both.
        /// </summary>
        private void anahtariGirispictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                lisansAnahtariGiris encrypt = new lisansAnahtariGiris();
                encrypt.Show();
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// Same action as the picture handler above.
        /// </summary>
        private void anahtariGirislabel_Click(object sender, EventArgs e)
        {
            try
            {
                lisansAnahtariGiris encrypt = new lisansAnahtariGiris();
                encrypt.Show();
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// Show returns at once, so this window closes as soon as the lisansKullanBasvuru form is
        /// shown. The label handler below does the same thing.
        /// </summary>
        private void basvurupictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                lisansKullanBasvuru frm = new lisansKullanBasvuru();
                frm.Show();
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// Same action as the picture handler above.
        /// </summary>
        private void basvurulabel_Click(object sender, EventArgs e)
        {
            try
            {
                lisansKullanBasvuru frm = new lisansKullanBasvuru();
                frm.Show();
                Close();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        private void lisansSecim_Load(object sender, EventArgs e)
        {
            try
            {
                // If the assembly has no AssemblyProductAttribute, urunAdiGetir yields an empty
                // string and the two fixed fragments are simply joined.
                this.Text = StringTable.r(-1044045731) + urunAdiGetir + StringTable.r(-1044045747);
                // Replace swaps every occurrence of the token in the description text loaded by
                // the designer. If the token is not present, the text stays unchanged.
                aciklamalabel.Text = aciklamalabel.Text.Replace(StringTable.r(-1044037301), urunAdiGetir);
                ayarlaraUrunKisaAdYazdir();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// This step runs once per entry. The value is read with an empty default, so a missing
        /// section or key reads back as empty, and only an empty result leads to a write. An
        /// existing non-empty value is never overwritten.
        /// </summary>
        private void ayarlaraUrunKisaAdYazdir()
        {
            try
            {
                // The buffer holds 255 characters, the same size passed to
                // GetPrivateProfileString. A longer stored value comes back cut short but not
                // empty, so the check below still treats it as present.
                StringBuilder lpKontrol = new StringBuilder(255);
                GetPrivateProfileString(StringTable.r(-1044036256), StringTable.r(-1044045414), string.Empty, lpKontrol, 255, Application.StartupPath + StringTable.r(-1044036286));
                if (lpKontrol.ToString() == string.Empty)
                {
                    WritePrivateProfileString(StringTable.r(-1044036256), StringTable.r(-1044045414), urunAdiKisaGetir(), Application.StartupPath + StringTable.r(-1044036286));
                }
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// The product name is read from the executing assembly's AssemblyProductAttribute on every
        /// access, with no caching. The first attribute's Product is returned, or an empty string
        /// when the attribute is absent.
        /// </summary>
        public string urunAdiGetir
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                {
                    if (attributes.Length == 0)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return ((AssemblyProductAttribute)attributes[0]).Product;
                    }
                }
            }
        }

        /// <summary>
        /// FileInfo.Name is the file name without its folder. Two fixed substrings are then removed
        /// from it, and each removal drops every occurrence of its substring.
        /// </summary>
        private string urunAdiKisaGetir()
        {
            try
            {
                System.IO.FileInfo fInfo = new System.IO.FileInfo(Application.ExecutablePath.ToString());
                return fInfo.Name.Replace(StringTable.r(-1044043070), string.Empty).Replace(StringTable.r(-1044043201), string.Empty);
            }
            catch (Exception hata)
            {
                // A fixed fallback is returned after logging, so ayarlaraUrunKisaAdYazdir still
                // writes a value when reading the path fails.
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); return StringTable.r(-1044041747);
            }
        }

        /// <summary>
        /// The fixed string is handed to Process.Start, which uses the shell to open it. If there
        /// is no handler for it, the exception is logged.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(StringTable.r(-1044045440));
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// The return value is not checked by the caller.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strDosya);

        /// <summary>
        /// The caller ignores the returned character count and tests the buffer contents instead.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, StringBuilder retVal, int iSize, string strDosya);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are built and resumed at the end, so all
        /// positions are applied in a single pass. Images and the icon come from the form's
        /// resource file.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(lisansSecim));
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.aciklamalabel = new Label();
            this.basvurulabel = new Label();
            this.anahtariGirislabel = new Label();
            this.basvurupictureBox = new PictureBox();
            this.anahtariGirispictureBox = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.basvurupictureBox)).BeginInit();
            ((ISupportInitialize)(this.anahtariGirispictureBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.aciklamalabel);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = StringTable.r(-1044035151);
            this.groupBox1.Size = new Size(520, 156);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // label1
            this.label1.AutoSize = true;
            this.label1.Cursor = Cursors.Hand;
            this.label1.Font = new Font(StringTable.r(-1044029104), 9F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.label1.ForeColor = Color.SaddleBrown;
            this.label1.Location = new Point(468, 129);
            this.label1.Name = StringTable.r(-1044034913);
            this.label1.Size = new Size(46, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = StringTable.r(-1044045343);
            this.label1.Click += new EventHandler(this.label1_Click);
            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject(StringTable.r(-1044025219));
            this.pictureBox1.Location = new Point(15, 19);
            this.pictureBox1.Name = StringTable.r(-1044025243);
            this.pictureBox1.Size = new Size(128, 128);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // aciklamalabel
            this.aciklamalabel.Font = new Font(StringTable.r(-1044029104), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.aciklamalabel.ForeColor = Color.DarkSlateGray;
            this.aciklamalabel.Location = new Point(154, 16);
            this.aciklamalabel.Name = StringTable.r(-1044053515);
            this.aciklamalabel.Size = new Size(357, 128);
            this.aciklamalabel.TabIndex = 4;
            this.aciklamalabel.Text = resources.GetString(StringTable.r(-1044045366));
            this.aciklamalabel.TextAlign = ContentAlignment.MiddleLeft;
            // basvurulabel
            this.basvurulabel.AutoSize = true;
            this.basvurulabel.Cursor = Cursors.Hand;
            this.basvurulabel.ForeColor = Color.DarkSlateGray;
            this.basvurulabel.Location = new Point(313, 158);
            this.basvurulabel.Name = StringTable.r(-1044045519);
            this.basvurulabel.Size = new Size(114, 13);
            this.basvurulabel.TabIndex = 3;
            this.basvurulabel.Text = StringTable.r(-1044045810);
            this.basvurulabel.Click += new EventHandler(this.basvurulabel_Click);
            // anahtariGirislabel
            this.anahtariGirislabel.AutoSize = true;
            this.anahtariGirislabel.Cursor = Cursors.Hand;
            this.anahtariGirislabel.ForeColor = Color.DarkSlateGray;
            this.anahtariGirislabel.Location = new Point(126, 158);
            this.anahtariGirislabel.Name = StringTable.r(-1044045530);
            this.anahtariGirislabel.Size = new Size(102, 13);
            this.anahtariGirislabel.TabIndex = 2;
            this.anahtariGirislabel.Text = StringTable.r(-1044043532);
            this.anahtariGirislabel.Click += new EventHandler(this.anahtariGirislabel_Click);
            // basvurupictureBox
            this.basvurupictureBox.Cursor = Cursors.Hand;
            this.basvurupictureBox.Image = (Image)resources.GetObject(StringTable.r(-1044045555));
            this.basvurupictureBox.Location = new Point(304, 19);
            this.basvurupictureBox.Name = StringTable.r(-1044045457);
            this.basvurupictureBox.Size = new Size(128, 128);
            this.basvurupictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.basvurupictureBox.TabIndex = 1;
            this.basvurupictureBox.TabStop = false;
            this.basvurupictureBox.Click += new EventHandler(this.basvurupictureBox_Click);
            // anahtariGirispictureBox
            this.anahtariGirispictureBox.Cursor = Cursors.Hand;
            this.anahtariGirispictureBox.Image = (Image)resources.GetObject(StringTable.r(-1044045481));
            this.anahtariGirispictureBox.Location = new Point(116, 19);
            this.anahtariGirispictureBox.Name = StringTable.r(-1044045141);
            this.anahtariGirispictureBox.Size = new Size(128, 128);
            this.anahtariGirispictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.anahtariGirispictureBox.TabIndex = 0;
            this.anahtariGirispictureBox.TabStop = false;
            this.anahtariGirispictureBox.Click += new EventHandler(this.anahtariGirispictureBox_Click);
            // groupBox2
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.basvurupictureBox);
            this.groupBox2.Controls.Add(this.anahtariGirislabel);
            this.groupBox2.Controls.Add(this.anahtariGirispictureBox);
            this.groupBox2.Controls.Add(this.basvurulabel);
            this.groupBox2.Location = new Point(12, 174);
            this.groupBox2.Name = StringTable.r(-1044025331);
            this.groupBox2.Size = new Size(520, 188);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            // lisansSecim
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(550, 374);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.r(-1044034839));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.r(-1044045163);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044045061);
            this.TopMost = true;
            this.Load += new EventHandler(this.lisansSecim_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.basvurupictureBox)).EndInit();
            ((ISupportInitialize)(this.anahtariGirispictureBox)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
