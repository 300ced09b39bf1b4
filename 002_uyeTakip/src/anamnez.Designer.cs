namespace uyeTakip
{
    partial class anamnez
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anamnez));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.durumlabel = new System.Windows.Forms.Label();
            this.kaydetbutton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.digerNottextBox = new System.Windows.Forms.TextBox();
            this.tuberkulozcheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.bulasiciHastalikcheckBox = new System.Windows.Forms.CheckBox();
            this.amaliyatcheckBox = new System.Windows.Forms.CheckBox();
            this.romatizmacheckBox = new System.Windows.Forms.CheckBox();
            this.saracheckBox = new System.Windows.Forms.CheckBox();
            this.sarilikcheckBox = new System.Windows.Forms.CheckBox();
            this.guatrcheckBox = new System.Windows.Forms.CheckBox();
            this.tansiyoncheckBox = new System.Windows.Forms.CheckBox();
            this.bobrekYetmezligicheckBox = new System.Windows.Forms.CheckBox();
            this.diyabetcheckBox = new System.Windows.Forms.CheckBox();
            this.kansercheckBox = new System.Windows.Forms.CheckBox();
            this.astimcheckBox = new System.Windows.Forms.CheckBox();
            this.alerjicheckBox = new System.Windows.Forms.CheckBox();
            this.kalpRahatsizligicheckBox = new System.Windows.Forms.CheckBox();
            this.cikisbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.durumlabel);
            this.groupBox1.Controls.Add(this.kaydetbutton);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.digerNottextBox);
            this.groupBox1.Controls.Add(this.tuberkulozcheckBox);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.bulasiciHastalikcheckBox);
            this.groupBox1.Controls.Add(this.amaliyatcheckBox);
            this.groupBox1.Controls.Add(this.romatizmacheckBox);
            this.groupBox1.Controls.Add(this.saracheckBox);
            this.groupBox1.Controls.Add(this.sarilikcheckBox);
            this.groupBox1.Controls.Add(this.guatrcheckBox);
            this.groupBox1.Controls.Add(this.tansiyoncheckBox);
            this.groupBox1.Controls.Add(this.bobrekYetmezligicheckBox);
            this.groupBox1.Controls.Add(this.diyabetcheckBox);
            this.groupBox1.Controls.Add(this.kansercheckBox);
            this.groupBox1.Controls.Add(this.astimcheckBox);
            this.groupBox1.Controls.Add(this.alerjicheckBox);
            this.groupBox1.Controls.Add(this.kalpRahatsizligicheckBox);
            this.groupBox1.Location = new System.Drawing.Point(16, 15);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(588, 577);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hasta:";
            // 
            // durumlabel
            // 
            this.durumlabel.AutoSize = true;
            this.durumlabel.Location = new System.Drawing.Point(8, 551);
            this.durumlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.durumlabel.Name = "durumlabel";
            this.durumlabel.Size = new System.Drawing.Size(16, 17);
            this.durumlabel.TabIndex = 18;
            this.durumlabel.Text = "..";
            // 
            // kaydetbutton
            // 
            this.kaydetbutton.Location = new System.Drawing.Point(480, 545);
            this.kaydetbutton.Margin = new System.Windows.Forms.Padding(4);
            this.kaydetbutton.Name = "kaydetbutton";
            this.kaydetbutton.Size = new System.Drawing.Size(100, 28);
            this.kaydetbutton.TabIndex = 17;
            this.kaydetbutton.Text = "Kaydet";
            this.kaydetbutton.UseVisualStyleBackColor = true;
            this.kaydetbutton.Click += new System.EventHandler(this.kaydetbutton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 241);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 16;
            this.label1.Text = "Diğer Notlar";
            // 
            // digerNottextBox
            // 
            this.digerNottextBox.Location = new System.Drawing.Point(8, 261);
            this.digerNottextBox.Margin = new System.Windows.Forms.Padding(4);
            this.digerNottextBox.Multiline = true;
            this.digerNottextBox.Name = "digerNottextBox";
            this.digerNottextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.digerNottextBox.Size = new System.Drawing.Size(571, 276);
            this.digerNottextBox.TabIndex = 15;
            // 
            // tuberkulozcheckBox
            // 
            this.tuberkulozcheckBox.AutoSize = true;
            this.tuberkulozcheckBox.Location = new System.Drawing.Point(424, 207);
            this.tuberkulozcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.tuberkulozcheckBox.Name = "tuberkulozcheckBox";
            this.tuberkulozcheckBox.Size = new System.Drawing.Size(101, 21);
            this.tuberkulozcheckBox.TabIndex = 14;
            this.tuberkulozcheckBox.Text = "Tüberküloz";
            this.tuberkulozcheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(224, 207);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(89, 21);
            this.checkBox1.TabIndex = 13;
            this.checkBox1.Text = "Diğer";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // bulasiciHastalikcheckBox
            // 
            this.bulasiciHastalikcheckBox.AutoSize = true;
            this.bulasiciHastalikcheckBox.Location = new System.Drawing.Point(23, 207);
            this.bulasiciHastalikcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.bulasiciHastalikcheckBox.Name = "bulasiciHastalikcheckBox";
            this.bulasiciHastalikcheckBox.Size = new System.Drawing.Size(132, 21);
            this.bulasiciHastalikcheckBox.TabIndex = 12;
            this.bulasiciHastalikcheckBox.Text = "Bulaşıcı Hastalık";
            this.bulasiciHastalikcheckBox.UseVisualStyleBackColor = true;
            // 
            // amaliyatcheckBox
            // 
            this.amaliyatcheckBox.AutoSize = true;
            this.amaliyatcheckBox.Location = new System.Drawing.Point(424, 166);
            this.amaliyatcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.amaliyatcheckBox.Name = "amaliyatcheckBox";
            this.amaliyatcheckBox.Size = new System.Drawing.Size(126, 21);
            this.amaliyatcheckBox.TabIndex = 11;
            this.amaliyatcheckBox.Text = "Ameliyat";
            this.amaliyatcheckBox.UseVisualStyleBackColor = true;
            // 
            // romatizmacheckBox
            // 
            this.romatizmacheckBox.AutoSize = true;
            this.romatizmacheckBox.Location = new System.Drawing.Point(424, 124);
            this.romatizmacheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.romatizmacheckBox.Name = "romatizmacheckBox";
            this.romatizmacheckBox.Size = new System.Drawing.Size(100, 21);
            this.romatizmacheckBox.TabIndex = 10;
            this.romatizmacheckBox.Text = "Romatizma";
            this.romatizmacheckBox.UseVisualStyleBackColor = true;
            // 
            // saracheckBox
            // 
            this.saracheckBox.AutoSize = true;
            this.saracheckBox.Location = new System.Drawing.Point(424, 85);
            this.saracheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.saracheckBox.Name = "saracheckBox";
            this.saracheckBox.Size = new System.Drawing.Size(60, 21);
            this.saracheckBox.TabIndex = 9;
            this.saracheckBox.Text = "Sara";
            this.saracheckBox.UseVisualStyleBackColor = true;
            // 
            // sarilikcheckBox
            // 
            this.sarilikcheckBox.AutoSize = true;
            this.sarilikcheckBox.Location = new System.Drawing.Point(424, 46);
            this.sarilikcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.sarilikcheckBox.Name = "sarilikcheckBox";
            this.sarilikcheckBox.Size = new System.Drawing.Size(68, 21);
            this.sarilikcheckBox.TabIndex = 8;
            this.sarilikcheckBox.Text = "Sarılık";
            this.sarilikcheckBox.UseVisualStyleBackColor = true;
            // 
            // guatrcheckBox
            // 
            this.guatrcheckBox.AutoSize = true;
            this.guatrcheckBox.Location = new System.Drawing.Point(224, 166);
            this.guatrcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.guatrcheckBox.Name = "guatrcheckBox";
            this.guatrcheckBox.Size = new System.Drawing.Size(66, 21);
            this.guatrcheckBox.TabIndex = 7;
            this.guatrcheckBox.Text = "Guatr";
            this.guatrcheckBox.UseVisualStyleBackColor = true;
            // 
            // tansiyoncheckBox
            // 
            this.tansiyoncheckBox.AutoSize = true;
            this.tansiyoncheckBox.Location = new System.Drawing.Point(224, 124);
            this.tansiyoncheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.tansiyoncheckBox.Name = "tansiyoncheckBox";
            this.tansiyoncheckBox.Size = new System.Drawing.Size(88, 21);
            this.tansiyoncheckBox.TabIndex = 6;
            this.tansiyoncheckBox.Text = "Tansiyon";
            this.tansiyoncheckBox.UseVisualStyleBackColor = true;
            // 
            // bobrekYetmezligicheckBox
            // 
            this.bobrekYetmezligicheckBox.AutoSize = true;
            this.bobrekYetmezligicheckBox.Location = new System.Drawing.Point(224, 85);
            this.bobrekYetmezligicheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.bobrekYetmezligicheckBox.Name = "bobrekYetmezligicheckBox";
            this.bobrekYetmezligicheckBox.Size = new System.Drawing.Size(143, 21);
            this.bobrekYetmezligicheckBox.TabIndex = 5;
            this.bobrekYetmezligicheckBox.Text = "Böbrek Yetmezliği";
            this.bobrekYetmezligicheckBox.UseVisualStyleBackColor = true;
            // 
            // diyabetcheckBox
            // 
            this.diyabetcheckBox.AutoSize = true;
            this.diyabetcheckBox.Location = new System.Drawing.Point(224, 46);
            this.diyabetcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.diyabetcheckBox.Name = "diyabetcheckBox";
            this.diyabetcheckBox.Size = new System.Drawing.Size(78, 21);
            this.diyabetcheckBox.TabIndex = 4;
            this.diyabetcheckBox.Text = "Diyabet";
            this.diyabetcheckBox.UseVisualStyleBackColor = true;
            // 
            // kansercheckBox
            // 
            this.kansercheckBox.AutoSize = true;
            this.kansercheckBox.Location = new System.Drawing.Point(23, 166);
            this.kansercheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.kansercheckBox.Name = "kansercheckBox";
            this.kansercheckBox.Size = new System.Drawing.Size(75, 21);
            this.kansercheckBox.TabIndex = 3;
            this.kansercheckBox.Text = "Kanser";
            this.kansercheckBox.UseVisualStyleBackColor = true;
            // 
            // astimcheckBox
            // 
            this.astimcheckBox.AutoSize = true;
            this.astimcheckBox.Location = new System.Drawing.Point(23, 124);
            this.astimcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.astimcheckBox.Name = "astimcheckBox";
            this.astimcheckBox.Size = new System.Drawing.Size(64, 21);
            this.astimcheckBox.TabIndex = 2;
            this.astimcheckBox.Text = "Astım";
            this.astimcheckBox.UseVisualStyleBackColor = true;
            // 
            // alerjicheckBox
            // 
            this.alerjicheckBox.AutoSize = true;
            this.alerjicheckBox.Location = new System.Drawing.Point(23, 85);
            this.alerjicheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.alerjicheckBox.Name = "alerjicheckBox";
            this.alerjicheckBox.Size = new System.Drawing.Size(61, 21);
            this.alerjicheckBox.TabIndex = 1;
            this.alerjicheckBox.Text = "Alerji";
            this.alerjicheckBox.UseVisualStyleBackColor = true;
            // 
            // kalpRahatsizligicheckBox
            // 
            this.kalpRahatsizligicheckBox.AutoSize = true;
            this.kalpRahatsizligicheckBox.Location = new System.Drawing.Point(23, 46);
            this.kalpRahatsizligicheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.kalpRahatsizligicheckBox.Name = "kalpRahatsizligicheckBox";
            this.kalpRahatsizligicheckBox.Size = new System.Drawing.Size(134, 21);
            this.kalpRahatsizligicheckBox.TabIndex = 0;
            this.kalpRahatsizligicheckBox.Text = "Kalp Rahatsızlığı";
            this.kalpRahatsizligicheckBox.UseVisualStyleBackColor = true;
            // 
            // cikisbutton
            // 
            this.cikisbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cikisbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbutton.Location = new System.Drawing.Point(604, 7);
            this.cikisbutton.Margin = new System.Windows.Forms.Padding(4);
            this.cikisbutton.Name = "cikisbutton";
            this.cikisbutton.Size = new System.Drawing.Size(0, 0);
            this.cikisbutton.TabIndex = 146;
            this.cikisbutton.Text = "Çıkış";
            this.cikisbutton.UseVisualStyleBackColor = true;
            this.cikisbutton.Click += new System.EventHandler(this.cikisbutton_Click);
            // 
            // anamnez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.cikisbutton;
            this.ClientSize = new System.Drawing.Size(620, 607);
            this.Controls.Add(this.cikisbutton);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anamnez";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anamnez";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.anamnez_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox bulasiciHastalikcheckBox;
        private System.Windows.Forms.CheckBox amaliyatcheckBox;
        private System.Windows.Forms.CheckBox romatizmacheckBox;
        private System.Windows.Forms.CheckBox saracheckBox;
        private System.Windows.Forms.CheckBox sarilikcheckBox;
        private System.Windows.Forms.CheckBox guatrcheckBox;
        private System.Windows.Forms.CheckBox tansiyoncheckBox;
        private System.Windows.Forms.CheckBox bobrekYetmezligicheckBox;
        private System.Windows.Forms.CheckBox diyabetcheckBox;
        private System.Windows.Forms.CheckBox kansercheckBox;
        private System.Windows.Forms.CheckBox astimcheckBox;
        private System.Windows.Forms.CheckBox alerjicheckBox;
        private System.Windows.Forms.CheckBox kalpRahatsizligicheckBox;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox digerNottextBox;
        private System.Windows.Forms.CheckBox tuberkulozcheckBox;
        private System.Windows.Forms.Button kaydetbutton;
        private System.Windows.Forms.Label durumlabel;
        private System.Windows.Forms.Button cikisbutton;
    }
}
