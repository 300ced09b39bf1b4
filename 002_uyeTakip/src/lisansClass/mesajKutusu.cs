/*
 * Shows a fixed-size, top-most notice whose title and text come from the static baslik and
 * aciklama fields, which callers set before the form loads. A one-second timer counts down from 15
 * on the close button's caption. At zero it calls yazilimiYenidenBaslat, which launches a new
 * instance of the executable and exits this one. The close button restarts at once; the wait
 * button only hides itself and shifts the close button. Every handler passes exceptions to
 * hataKayitla.hataKabul with the message, stack trace, a context name and the current time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace uyeTakip.lisansClass
{
    public class mesajKutusu : Form
    {


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button kapatbutton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label aciklamalabel;
        private System.Windows.Forms.Button beklebutton;
        private Timer zamanalayici;
        /// <summary>
        /// Seconds left before the automatic restart: the first tick lowers it to 14 and shows
        /// "&amp;Kapat (14 sn.)", and the fifteenth tick brings it to 0.
        /// </summary>
        int sayi = 15;
        public mesajKutusu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static and read only in mesajKutusu_Load, so it must be set before the form is shown or
        /// the previously stored value appears.
        /// </summary>
        public static string baslik = string.Empty;
        public static string aciklama = string.Empty;

        public static void yazilimiYenidenBaslat()
        {
            try
            {
                // The new process is started before Application.Exit; if Start throws, Exit is
                // skipped and the error is only logged.
                System.Diagnostics.Process.Start(Application.ExecutablePath); // to start new instance of application
                Application.Exit();
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), "yazilimiYenidenBaslat", DateTime.Now.ToString());
            }

        }

        private void kapatbutton_Click(object sender, EventArgs e)
        {
            try
            {
                yazilimiYenidenBaslat();
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }

        private void mesajKutusu_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = baslik;
                aciklamalabel.Text = aciklama;
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void mesajKutusu_ClientSizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Any client-size change is undone by forcing the outer size to 715 by 205; once
                // the size already matches, these assignments change nothing and the handler stops
                // re-triggering.
                this.Width = 715;
                this.Height = 205;
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void beklebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The timer is not stopped here, so the next tick writes the remaining seconds
                // back into the close button's caption.
                beklebutton.Visible = false;
                kapatbutton.Text = "&Kapat";
                kapatbutton.Left = kapatbutton.Left - 100;
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void zamanalayici_Tick(object sender, EventArgs e)
        {
            try
            {
                sayi = sayi - 1;
                // Uses <= so that if a restart attempt throws and is logged, each later tick, with
                // sayi going negative, tries the restart again.
                if (sayi<=0)
                {
                    
                    yazilimiYenidenBaslat();
                }
                else
                {
                    kapatbutton.Text = "&Kapat (" + sayi.ToString() + " sn.)";
                }
               


            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mesajKutusu));
            this.kapatbutton = new System.Windows.Forms.Button();
            this.aciklamalabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.beklebutton = new System.Windows.Forms.Button();
            this.zamanalayici = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // kapatbutton
            // 
            this.kapatbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kapatbutton.Location = new System.Drawing.Point(424, 127);
            this.kapatbutton.Name = "kapatbutton";
            this.kapatbutton.Size = new System.Drawing.Size(124, 32);
            this.kapatbutton.TabIndex = 0;
            this.kapatbutton.Text = "&Kapat";
            this.kapatbutton.UseVisualStyleBackColor = true;
            this.kapatbutton.Click += new System.EventHandler(this.kapatbutton_Click);
            // 
            // aciklamalabel
            // 
            this.aciklamalabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.aciklamalabel.Location = new System.Drawing.Point(96, 9);
            this.aciklamalabel.Name = "aciklamalabel";
            this.aciklamalabel.Size = new System.Drawing.Size(684, 115);
            this.aciklamalabel.TabIndex = 1;
            this.aciklamalabel.Text = "Yazýlýmýn kopyalanmasý engellenmiþtir!\r\nYazýlým otomatik olarak yeniden baþlatýlacaktýr.\r\n\r\n" +
    "";
            this.aciklamalabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 84);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // beklebutton
            // 
            this.beklebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.beklebutton.Location = new System.Drawing.Point(294, 127);
            this.beklebutton.Name = "beklebutton";
            this.beklebutton.Size = new System.Drawing.Size(124, 32);
            this.beklebutton.TabIndex = 3;
            this.beklebutton.Text = "&Bekle";
            this.beklebutton.UseVisualStyleBackColor = true;
            this.beklebutton.Click += new System.EventHandler(this.beklebutton_Click);
            // 
            // zamanalayici
            // 
            this.zamanalayici.Enabled = true;
            this.zamanalayici.Interval = 1000;
            this.zamanalayici.Tick += new System.EventHandler(this.zamanalayici_Tick);
            // 
            // mesajKutusu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.kapatbutton;
            this.ClientSize = new System.Drawing.Size(792, 193);
            this.Controls.Add(this.aciklamalabel);
            this.Controls.Add(this.beklebutton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kapatbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "mesajKutusu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Üye Takip Hatasý";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.mesajKutusu_Load);
            this.ClientSizeChanged += new System.EventHandler(this.mesajKutusu_ClientSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
