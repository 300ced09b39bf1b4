namespace uyeTakip
{
    partial class tekSms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tekSms));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gonderilecekNumaralabel = new System.Windows.Forms.Label();
            this.gonderilecekKisilabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.smsMesajtextBox = new System.Windows.Forms.TextBox();
            this.toplamKarakterlabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.smsTrDestekcheckBox = new System.Windows.Forms.CheckBox();
            this.ileriTarihteGondercheckBox = new System.Windows.Forms.CheckBox();
            this.smsSaatmaskedTextBox = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.smsTarihdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.smsBaslikcomboBox = new System.Windows.Forms.ComboBox();
            this.gonderbutton = new System.Windows.Forms.Button();
            this.cikisbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gonderilecekNumaralabel);
            this.groupBox1.Controls.Add(this.gonderilecekKisilabel);
            this.groupBox1.Location = new System.Drawing.Point(16, 86);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(423, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gönderilecek Alıcı";
            // 
            // gonderilecekNumaralabel
            // 
            this.gonderilecekNumaralabel.AutoSize = true;
            this.gonderilecekNumaralabel.Location = new System.Drawing.Point(8, 59);
            this.gonderilecekNumaralabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gonderilecekNumaralabel.Name = "gonderilecekNumaralabel";
            this.gonderilecekNumaralabel.Size = new System.Drawing.Size(20, 17);
            this.gonderilecekNumaralabel.TabIndex = 0;
            this.gonderilecekNumaralabel.Text = "*******";
            // 
            // gonderilecekKisilabel
            // 
            this.gonderilecekKisilabel.AutoSize = true;
            this.gonderilecekKisilabel.Location = new System.Drawing.Point(8, 31);
            this.gonderilecekKisilabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.gonderilecekKisilabel.Name = "gonderilecekKisilabel";
            this.gonderilecekKisilabel.Size = new System.Drawing.Size(20, 17);
            this.gonderilecekKisilabel.TabIndex = 0;
            this.gonderilecekKisilabel.Text = "*******";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.smsMesajtextBox);
            this.groupBox2.Location = new System.Drawing.Point(16, 187);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(423, 230);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SMS Mesajı";
            // 
            // smsMesajtextBox
            // 
            this.smsMesajtextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smsMesajtextBox.Location = new System.Drawing.Point(4, 19);
            this.smsMesajtextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smsMesajtextBox.Multiline = true;
            this.smsMesajtextBox.Name = "smsMesajtextBox";
            this.smsMesajtextBox.Size = new System.Drawing.Size(415, 207);
            this.smsMesajtextBox.TabIndex = 0;
            this.smsMesajtextBox.TextChanged += new System.EventHandler(this.smsMesajtextBox_TextChanged);
            // 
            // toplamKarakterlabel
            // 
            this.toplamKarakterlabel.ForeColor = System.Drawing.Color.DimGray;
            this.toplamKarakterlabel.Location = new System.Drawing.Point(179, 418);
            this.toplamKarakterlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toplamKarakterlabel.Name = "toplamKarakterlabel";
            this.toplamKarakterlabel.Size = new System.Drawing.Size(260, 25);
            this.toplamKarakterlabel.TabIndex = 57;
            this.toplamKarakterlabel.Text = "*******";
            this.toplamKarakterlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 464);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 17);
            this.label7.TabIndex = 59;
            this.label7.Text = "Türkçe Karakter Kötü";
            // 
            // smsTrDestekcheckBox
            // 
            this.smsTrDestekcheckBox.AutoSize = true;
            this.smsTrDestekcheckBox.Checked = true;
            this.smsTrDestekcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.smsTrDestekcheckBox.Location = new System.Drawing.Point(20, 484);
            this.smsTrDestekcheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smsTrDestekcheckBox.Name = "smsTrDestekcheckBox";
            this.smsTrDestekcheckBox.Size = new System.Drawing.Size(219, 21);
            this.smsTrDestekcheckBox.TabIndex = 58;
            this.smsTrDestekcheckBox.Text = "Türkçe Karakter Desteğini Çıkart";
            this.smsTrDestekcheckBox.UseVisualStyleBackColor = true;
            // 
            // ileriTarihteGondercheckBox
            // 
            this.ileriTarihteGondercheckBox.AutoSize = true;
            this.ileriTarihteGondercheckBox.Location = new System.Drawing.Point(20, 524);
            this.ileriTarihteGondercheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ileriTarihteGondercheckBox.Name = "ileriTarihteGondercheckBox";
            this.ileriTarihteGondercheckBox.Size = new System.Drawing.Size(178, 21);
            this.ileriTarihteGondercheckBox.TabIndex = 64;
            this.ileriTarihteGondercheckBox.Text = "İleri Tarihte Göndermek iste";
            this.ileriTarihteGondercheckBox.UseVisualStyleBackColor = true;
            this.ileriTarihteGondercheckBox.CheckedChanged += new System.EventHandler(this.ileriTarihteGondercheckBox_CheckedChanged);
            // 
            // smsSaatmaskedTextBox
            // 
            this.smsSaatmaskedTextBox.Enabled = false;
            this.smsSaatmaskedTextBox.Location = new System.Drawing.Point(269, 569);
            this.smsSaatmaskedTextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smsSaatmaskedTextBox.Mask = "00:00";
            this.smsSaatmaskedTextBox.Name = "smsSaatmaskedTextBox";
            this.smsSaatmaskedTextBox.Size = new System.Drawing.Size(65, 22);
            this.smsSaatmaskedTextBox.TabIndex = 63;
            this.smsSaatmaskedTextBox.Text = "1200";
            this.smsSaatmaskedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.smsSaatmaskedTextBox.ValidatingType = typeof(System.DateTime);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(265, 549);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 17);
            this.label9.TabIndex = 62;
            this.label9.Text = "Saat:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(16, 549);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 17);
            this.label8.TabIndex = 61;
            this.label8.Text = "Gönderilecek Tarih";
            // 
            // smsTarihdateTimePicker
            // 
            this.smsTarihdateTimePicker.CustomFormat = "dd'/'MM'/'yyyy";
            this.smsTarihdateTimePicker.Enabled = false;
            this.smsTarihdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.smsTarihdateTimePicker.Location = new System.Drawing.Point(20, 569);
            this.smsTarihdateTimePicker.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smsTarihdateTimePicker.Name = "smsTarihdateTimePicker";
            this.smsTarihdateTimePicker.Size = new System.Drawing.Size(240, 22);
            this.smsTarihdateTimePicker.TabIndex = 60;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 28);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 17);
            this.label5.TabIndex = 43;
            this.label5.Text = "Başlık";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.smsBaslikcomboBox);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Location = new System.Drawing.Point(16, 15);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox3.Size = new System.Drawing.Size(423, 64);
            this.groupBox3.TabIndex = 65;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sms Servisi";
            // 
            // smsBaslikcomboBox
            // 
            this.smsBaslikcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.smsBaslikcomboBox.FormattingEnabled = true;
            this.smsBaslikcomboBox.Location = new System.Drawing.Point(63, 25);
            this.smsBaslikcomboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.smsBaslikcomboBox.Name = "smsBaslikcomboBox";
            this.smsBaslikcomboBox.Size = new System.Drawing.Size(351, 24);
            this.smsBaslikcomboBox.TabIndex = 63;
            this.smsBaslikcomboBox.SelectedIndexChanged += new System.EventHandler(this.smsBaslikcomboBox_SelectedIndexChanged);
            // 
            // gonderbutton
            // 
            this.gonderbutton.Location = new System.Drawing.Point(269, 614);
            this.gonderbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gonderbutton.Name = "gonderbutton";
            this.gonderbutton.Size = new System.Drawing.Size(169, 28);
            this.gonderbutton.TabIndex = 66;
            this.gonderbutton.Text = "Gönder";
            this.gonderbutton.UseVisualStyleBackColor = true;
            this.gonderbutton.Click += new System.EventHandler(this.gonderbutton_Click);
            // 
            // cikisbutton
            // 
            this.cikisbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbutton.Location = new System.Drawing.Point(439, 7);
            this.cikisbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cikisbutton.Name = "cikisbutton";
            this.cikisbutton.Size = new System.Drawing.Size(0, 0);
            this.cikisbutton.TabIndex = 67;
            this.cikisbutton.Text = "İptal";
            this.cikisbutton.UseVisualStyleBackColor = true;
            this.cikisbutton.Click += new System.EventHandler(this.cikisbutton_Click);
            // 
            // tekSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.cikisbutton;
            this.ClientSize = new System.Drawing.Size(455, 662);
            this.Controls.Add(this.cikisbutton);
            this.Controls.Add(this.gonderbutton);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.ileriTarihteGondercheckBox);
            this.Controls.Add(this.smsSaatmaskedTextBox);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.smsTarihdateTimePicker);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.smsTrDestekcheckBox);
            this.Controls.Add(this.toplamKarakterlabel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "tekSms";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tek SMS Gönder";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.disKlinik_tekSms_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label gonderilecekNumaralabel;
        private System.Windows.Forms.Label gonderilecekKisilabel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox smsMesajtextBox;
        private System.Windows.Forms.Label toplamKarakterlabel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox smsTrDestekcheckBox;
        private System.Windows.Forms.CheckBox ileriTarihteGondercheckBox;
        private System.Windows.Forms.MaskedTextBox smsSaatmaskedTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker smsTarihdateTimePicker;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button gonderbutton;
        private System.Windows.Forms.Button cikisbutton;
        private System.Windows.Forms.ComboBox smsBaslikcomboBox;
    }
}
