namespace uyeTakip
{
    partial class ayarlarEposta
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ayarlarEposta));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gonderimSaatitextBox = new System.Windows.Forms.MaskedTextBox();
            this.sinamaIletisibutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gunSonuRaporucheckBox = new System.Windows.Forms.CheckBox();
            this.gmailbutton = new System.Windows.Forms.Button();
            this.sslcheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.uygulabutton = new System.Windows.Forms.Button();
            this.gondericiAdrestextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.gondericiAditextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.porttextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.smtptextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.parolatextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ePostatextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.gonderimSaatitextBox);
            this.groupBox2.Controls.Add(this.sinamaIletisibutton);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.gunSonuRaporucheckBox);
            this.groupBox2.Controls.Add(this.gmailbutton);
            this.groupBox2.Controls.Add(this.sslcheckBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.uygulabutton);
            this.groupBox2.Controls.Add(this.gondericiAdrestextBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.gondericiAditextBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.porttextBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.smtptextBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.parolatextBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.ePostatextBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(16, 15);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(341, 554);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // gonderimSaatitextBox
            // 
            this.gonderimSaatitextBox.Location = new System.Drawing.Point(12, 412);
            this.gonderimSaatitextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gonderimSaatitextBox.Mask = "00:00";
            this.gonderimSaatitextBox.Name = "gonderimSaatitextBox";
            this.gonderimSaatitextBox.Size = new System.Drawing.Size(320, 22);
            this.gonderimSaatitextBox.TabIndex = 30;
            this.gonderimSaatitextBox.ValidatingType = typeof(System.DateTime);
            // 
            // sinamaIletisibutton
            // 
            this.sinamaIletisibutton.BackColor = System.Drawing.Color.WhiteSmoke;
            this.sinamaIletisibutton.Location = new System.Drawing.Point(8, 510);
            this.sinamaIletisibutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sinamaIletisibutton.Name = "sinamaIletisibutton";
            this.sinamaIletisibutton.Size = new System.Drawing.Size(191, 28);
            this.sinamaIletisibutton.TabIndex = 29;
            this.sinamaIletisibutton.Text = "Sınama İletisi Gönder";
            this.sinamaIletisibutton.UseVisualStyleBackColor = false;
            this.sinamaIletisibutton.Click += new System.EventHandler(this.sinamaIletisibutton_Click);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(8, 476);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 28);
            this.label1.TabIndex = 28;
            this.label1.Text = "Gün sonu raporu belirtilen saatte gönderilir.";
            // 
            // gunSonuRaporucheckBox
            // 
            this.gunSonuRaporucheckBox.AutoSize = true;
            this.gunSonuRaporucheckBox.Location = new System.Drawing.Point(132, 457);
            this.gunSonuRaporucheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gunSonuRaporucheckBox.Name = "gunSonuRaporucheckBox";
            this.gunSonuRaporucheckBox.Size = new System.Drawing.Size(197, 21);
            this.gunSonuRaporucheckBox.TabIndex = 27;
            this.gunSonuRaporucheckBox.Text = "Gün sonu raporu gönder";
            this.gunSonuRaporucheckBox.UseVisualStyleBackColor = true;
            // 
            // gmailbutton
            // 
            this.gmailbutton.BackColor = System.Drawing.Color.Transparent;
            this.gmailbutton.Location = new System.Drawing.Point(279, 18);
            this.gmailbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gmailbutton.Name = "gmailbutton";
            this.gmailbutton.Size = new System.Drawing.Size(55, 28);
            this.gmailbutton.TabIndex = 26;
            this.gmailbutton.Text = "Gmail";
            this.gmailbutton.UseVisualStyleBackColor = false;
            this.gmailbutton.Click += new System.EventHandler(this.gmailbutton_Click);
            // 
            // sslcheckBox
            // 
            this.sslcheckBox.AutoSize = true;
            this.sslcheckBox.Location = new System.Drawing.Point(11, 457);
            this.sslcheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.sslcheckBox.Name = "sslcheckBox";
            this.sslcheckBox.Size = new System.Drawing.Size(87, 21);
            this.sslcheckBox.TabIndex = 24;
            this.sslcheckBox.Text = "SSL Kullan";
            this.sslcheckBox.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 393);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 17);
            this.label8.TabIndex = 21;
            this.label8.Text = "Gönderim Saati:";
            // 
            // uygulabutton
            // 
            this.uygulabutton.BackColor = System.Drawing.Color.LightBlue;
            this.uygulabutton.Location = new System.Drawing.Point(207, 510);
            this.uygulabutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uygulabutton.Name = "uygulabutton";
            this.uygulabutton.Size = new System.Drawing.Size(125, 28);
            this.uygulabutton.TabIndex = 20;
            this.uygulabutton.Text = "Uygula";
            this.uygulabutton.UseVisualStyleBackColor = false;
            this.uygulabutton.Click += new System.EventHandler(this.uygulabutton_Click);
            // 
            // gondericiAdrestextBox
            // 
            this.gondericiAdrestextBox.Location = new System.Drawing.Point(12, 352);
            this.gondericiAdrestextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gondericiAdrestextBox.Name = "gondericiAdrestextBox";
            this.gondericiAdrestextBox.Size = new System.Drawing.Size(320, 22);
            this.gondericiAdrestextBox.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 332);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(123, 17);
            this.label7.TabIndex = 10;
            this.label7.Text = "Gönderici Adresi:";
            // 
            // gondericiAditextBox
            // 
            this.gondericiAditextBox.Location = new System.Drawing.Point(12, 292);
            this.gondericiAditextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gondericiAditextBox.Name = "gondericiAditextBox";
            this.gondericiAditextBox.Size = new System.Drawing.Size(320, 22);
            this.gondericiAditextBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 272);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Gönderici Adı:";
            // 
            // porttextBox
            // 
            this.porttextBox.Location = new System.Drawing.Point(12, 231);
            this.porttextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.porttextBox.Name = "porttextBox";
            this.porttextBox.Size = new System.Drawing.Size(320, 22);
            this.porttextBox.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 212);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 17);
            this.label5.TabIndex = 6;
            this.label5.Text = "Port:";
            // 
            // smtptextBox
            // 
            this.smtptextBox.Location = new System.Drawing.Point(12, 171);
            this.smtptextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smtptextBox.Name = "smtptextBox";
            this.smtptextBox.Size = new System.Drawing.Size(320, 22);
            this.smtptextBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 151);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 17);
            this.label4.TabIndex = 4;
            this.label4.Text = "Smtp Adresi:";
            // 
            // parolatextBox
            // 
            this.parolatextBox.Location = new System.Drawing.Point(12, 111);
            this.parolatextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.parolatextBox.Name = "parolatextBox";
            this.parolatextBox.PasswordChar = '*';
            this.parolatextBox.Size = new System.Drawing.Size(320, 22);
            this.parolatextBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 91);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Parola:";
            // 
            // ePostatextBox
            // 
            this.ePostatextBox.Location = new System.Drawing.Point(12, 50);
            this.ePostatextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ePostatextBox.Name = "ePostatextBox";
            this.ePostatextBox.Size = new System.Drawing.Size(320, 22);
            this.ePostatextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "E-posta:";
            // 
            // ayarlarEposta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(373, 593);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ayarlarEposta";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-posta Ayarları";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ayarlarEposta_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button gmailbutton;
        private System.Windows.Forms.CheckBox sslcheckBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button uygulabutton;
        private System.Windows.Forms.TextBox gondericiAdrestextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox gondericiAditextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox porttextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox smtptextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox parolatextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ePostatextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox gunSonuRaporucheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button sinamaIletisibutton;
        private System.Windows.Forms.MaskedTextBox gonderimSaatitextBox;
    }
}
