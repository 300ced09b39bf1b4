/*
 * A window shows the product name, the assembly version and one of two texts chosen by the static
 * lisansGetir.lisanslamaTuru flag. Its two buttons open the lisansAnahtariGiris and
 * lisansKullanBasvuru forms and leave this window open. A small label asks for Yes/No
 * confirmation; on Yes it clears the local license data through lisansGetir.yereldenLisansTemizle
 * and then exits the whole application. Errors in each handler are logged through
 * Classlar.hataKayitla.hataKabul.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace uyeTakip.lisansClass
{
    public class lisansliKullanici : Form
    {
        private IContainer components;
        private PictureBox pictureBox1;
        private Label yazilimAdilabel;
        private Label surumLabel;
        private Panel panel1;
        private Button basvuruYapbutton;
        private Button anahtarDegistirbutton;
        private Label lisansKaldirlabel;
        private Label lisanslamaTurulabel;

        public lisansliKullanici()
        {
            InitializeComponent();
        }

        private void lisansliKullanici_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus is put on the picture box so that neither button holds focus when the
                // window opens.
                this.ActiveControl = pictureBox1;
                this.Text = StringTable.r(-1044045731) + urunAdiGetir + StringTable.r(-1044045120);
                yazilimAdilabel.Text = urunAdiGetir;
                surumLabel.Text = StringTable.r(-1044045272) + yazilimSurumu;
                // The label text is picked by the static lisanslamaTuru flag: one fixed text for
                // false and another for true.
                if (lisansGetir.lisanslamaTuru == false)
                {
                    lisanslamaTurulabel.Text = StringTable.r(-1044045287);
                }
                else
                if (lisansGetir.lisanslamaTuru == true)
                {
                    lisanslamaTurulabel.Text = StringTable.r(-1044045289);
                }
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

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

        public string yazilimSurumu
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Unlike lisansSecim, this window stays open, so each click opens another copy of the key
        /// entry form.
        /// </summary>
        private void anahtarDegistirbutton_Click(object sender, EventArgs e)
        {
            try
            {
                lisansAnahtariGiris encrypt = new lisansAnahtariGiris();
                encrypt.Show();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        private void basvuruYapbutton_Click(object sender, EventArgs e)
        {
            try
            {
                lisansKullanBasvuru frm = new lisansKullanBasvuru();
                frm.Show();
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        /// <summary>
        /// Nothing changes unless the user answers Yes. On Yes, a new lisansGetir instance clears
        /// the stored license data and Application.Exit then closes every open form.
        /// </summary>
        private void lisansKaldirlabel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialog = MessageBox.Show(StringTable.r(-1044045299), StringTable.r(-1044050338), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dialog == System.Windows.Forms.DialogResult.Yes)
                {
                    lisansGetir lisans = new lisansGetir();
                    lisans.yereldenLisansTemizle();
                    Application.Exit();
                }
            }
            catch (Exception hata) { Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString()); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture box starts at (-2, -2) and covers almost the whole client area. The labels
        /// have transparent backgrounds so they can sit on top of it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(lisansliKullanici));
            this.pictureBox1 = new PictureBox();
            this.yazilimAdilabel = new Label();
            this.surumLabel = new Label();
            this.panel1 = new Panel();
            this.basvuruYapbutton = new Button();
            this.anahtarDegistirbutton = new Button();
            this.lisansKaldirlabel = new Label();
            this.lisanslamaTurulabel = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject(StringTable.r(-1044025219));
            this.pictureBox1.Location = new Point(-2, -2);
            this.pictureBox1.Name = StringTable.r(-1044025243);
            this.pictureBox1.Size = new Size(663, 468);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // yazilimAdilabel
            this.yazilimAdilabel.Anchor = AnchorStyles.None;
            this.yazilimAdilabel.BackColor = Color.Transparent;
            this.yazilimAdilabel.Font = new Font(StringTable.r(-1044044890), 20.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.yazilimAdilabel.ForeColor = SystemColors.ControlDarkDark;
            this.yazilimAdilabel.Location = new Point(52, 148);
            this.yazilimAdilabel.Name = StringTable.r(-1044044915);
            this.yazilimAdilabel.Size = new Size(555, 56);
            this.yazilimAdilabel.TabIndex = 1;
            this.yazilimAdilabel.Text = StringTable.r(-1044044809);
            this.yazilimAdilabel.TextAlign = ContentAlignment.MiddleCenter;
            // surumLabel
            this.surumLabel.BackColor = Color.Transparent;
            this.surumLabel.Font = new Font(StringTable.r(-1044044890), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.surumLabel.ForeColor = SystemColors.ActiveBorder;
            this.surumLabel.Location = new Point(75, 383);
            this.surumLabel.Name = StringTable.r(-1044044826);
            this.surumLabel.Size = new Size(95, 16);
            this.surumLabel.TabIndex = 2;
            this.surumLabel.Text = StringTable.r(-1044044843);
            this.surumLabel.TextAlign = ContentAlignment.MiddleRight;
            // panel1
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.basvuruYapbutton);
            this.panel1.Controls.Add(this.anahtarDegistirbutton);
            this.panel1.Location = new Point(-2, 463);
            this.panel1.Name = StringTable.r(-1044021710);
            this.panel1.Size = new Size(663, 68);
            this.panel1.TabIndex = 3;
            // basvuruYapbutton
            this.basvuruYapbutton.BackColor = Color.WhiteSmoke;
            this.basvuruYapbutton.BackgroundImageLayout = ImageLayout.Stretch;
            this.basvuruYapbutton.FlatAppearance.BorderColor = Color.SteelBlue;
            this.basvuruYapbutton.FlatStyle = FlatStyle.Flat;
            this.basvuruYapbutton.ForeColor = Color.DarkSlateGray;
            this.basvuruYapbutton.Location = new Point(330, 5);
            this.basvuruYapbutton.Name = StringTable.r(-1044041966);
            this.basvuruYapbutton.Size = new Size(149, 23);
            this.basvuruYapbutton.TabIndex = 1;
            this.basvuruYapbutton.Text = StringTable.r(-1044044863);
            this.basvuruYapbutton.UseVisualStyleBackColor = false;
            this.basvuruYapbutton.Click += new EventHandler(this.basvuruYapbutton_Click);
            // anahtarDegistirbutton
            this.anahtarDegistirbutton.BackColor = Color.WhiteSmoke;
            this.anahtarDegistirbutton.BackgroundImageLayout = ImageLayout.Stretch;
            this.anahtarDegistirbutton.FlatAppearance.BorderColor = Color.SteelBlue;
            this.anahtarDegistirbutton.FlatStyle = FlatStyle.Flat;
            this.anahtarDegistirbutton.ForeColor = Color.DarkSlateGray;
            this.anahtarDegistirbutton.Location = new Point(165, 5);
            this.anahtarDegistirbutton.Name = StringTable.r(-1044045048);
            this.anahtarDegistirbutton.Size = new Size(149, 23);
            this.anahtarDegistirbutton.TabIndex = 0;
            this.anahtarDegistirbutton.Text = StringTable.r(-1044044940);
            this.anahtarDegistirbutton.UseVisualStyleBackColor = false;
            this.anahtarDegistirbutton.Click += new EventHandler(this.anahtarDegistirbutton_Click);
            // lisansKaldirlabel
            this.lisansKaldirlabel.BackColor = Color.Transparent;
            this.lisansKaldirlabel.Font = new Font(StringTable.r(-1044029104), 5F, FontStyle.Regular, GraphicsUnit.Point, 162);
            this.lisansKaldirlabel.Image = (Image)resources.GetObject(StringTable.r(-1044044611));
            this.lisansKaldirlabel.ImageAlign = ContentAlignment.TopRight;
            this.lisansKaldirlabel.Location = new Point(227, 423);
            this.lisansKaldirlabel.Name = StringTable.r(-1044044641);
            this.lisansKaldirlabel.Size = new Size(22, 10);
            this.lisansKaldirlabel.TabIndex = 4;
            this.lisansKaldirlabel.Text = StringTable.r(-1044032922);
            this.lisansKaldirlabel.Click += new EventHandler(this.lisansKaldirlabel_Click);
            // lisanslamaTurulabel
            this.lisanslamaTurulabel.BackColor = Color.Transparent;
            this.lisanslamaTurulabel.Font = new Font(StringTable.r(-1044044890), 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lisanslamaTurulabel.ForeColor = SystemColors.InactiveCaption;
            this.lisanslamaTurulabel.Location = new Point(132, 332);
            this.lisanslamaTurulabel.Name = StringTable.r(-1044044665);
            this.lisanslamaTurulabel.Size = new Size(38, 16);
            this.lisanslamaTurulabel.TabIndex = 5;
            this.lisanslamaTurulabel.Text = StringTable.r(-1044044563);
            this.lisanslamaTurulabel.TextAlign = ContentAlignment.MiddleRight;
            // lisansliKullanici
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImage = (Image)resources.GetObject(StringTable.r(-1044044572));
            this.ClientSize = new Size(660, 501);
            this.Controls.Add(this.lisanslamaTurulabel);
            this.Controls.Add(this.lisansKaldirlabel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.surumLabel);
            this.Controls.Add(this.yazilimAdilabel);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.r(-1044034839));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.r(-1044044608);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044044760);
            this.TopMost = true;
            this.Load += new EventHandler(this.lisansliKullanici_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
