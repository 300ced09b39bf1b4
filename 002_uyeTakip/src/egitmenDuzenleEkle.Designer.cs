namespace uyeTakip
{
    partial class egitmenDuzenleEkle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(egitmenDuzenleEkle));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.randevuSiracomboBox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.kaydetGuncellebutton = new System.Windows.Forms.Button();
            this.renkSecbutton = new System.Windows.Forms.Button();
            this.secilenRenklabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.guncellemedateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.kayitTarihidateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.adrestextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.telefonBox = new System.Windows.Forms.TextBox();
            this.durumcheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.egitmenSoyaditextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.egitmenAditextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.renkcolorDialog = new System.Windows.Forms.ColorDialog();
            this.cikisbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.randevuSiracomboBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.kaydetGuncellebutton);
            this.groupBox1.Controls.Add(this.renkSecbutton);
            this.groupBox1.Controls.Add(this.secilenRenklabel);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.guncellemedateTimePicker);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.kayitTarihidateTimePicker);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.adrestextBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.telefonBox);
            this.groupBox1.Controls.Add(this.durumcheckBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.egitmenSoyaditextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.egitmenAditextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = StringTable.r(-1044035151);
            this.groupBox1.Size = new System.Drawing.Size(448, 359);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Yeni Eğitmen Ekle";
            // 
            // randevuSiracomboBox
            // 
            this.randevuSiracomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.randevuSiracomboBox.FormattingEnabled = true;
            this.randevuSiracomboBox.Items.AddRange(new object[] {
            StringTable.r(-1044031347),
            StringTable.r(-1044035970),
            StringTable.r(-1044036002),
            StringTable.r(-1044047497),
            StringTable.r(-1044047505),
            StringTable.r(-1044047513),
            StringTable.r(-1044047521),
            StringTable.r(-1044047529),
            StringTable.r(-1044047537),
            StringTable.r(-1044047545),
            StringTable.r(-1044047170),
            StringTable.r(-1044047179),
            StringTable.r(-1044047188),
            StringTable.r(-1044047205),
            StringTable.r(-1044047214),
            StringTable.r(-1044047223),
            StringTable.r(-1044047232),
            StringTable.r(-1044047105),
            StringTable.r(-1044047114),
            StringTable.r(-1044047123),
            StringTable.r(-1044047132),
            StringTable.r(-1044047149),
            StringTable.r(-1044047158),
            StringTable.r(-1044047167),
            StringTable.r(-1044047304),
            StringTable.r(-1044047305),
            StringTable.r(-1044047314),
            StringTable.r(-1044047323),
            StringTable.r(-1044047332),
            StringTable.r(-1044047349),
            StringTable.r(-1044047358),
            StringTable.r(-1044047239),
            StringTable.r(-1044047248),
            StringTable.r(-1044047249),
            StringTable.r(-1044047258),
            StringTable.r(-1044047267),
            StringTable.r(-1044047276),
            StringTable.r(-1044047293),
            StringTable.r(-1044046918),
            StringTable.r(-1044046927),
            StringTable.r(-1044046936),
            StringTable.r(-1044046937),
            StringTable.r(-1044046946),
            StringTable.r(-1044046955),
            StringTable.r(-1044046964),
            StringTable.r(-1044046853),
            StringTable.r(-1044046862),
            StringTable.r(-1044046871),
            StringTable.r(-1044046880),
            StringTable.r(-1044046881)});
            this.randevuSiracomboBox.Location = new System.Drawing.Point(354, 271);
            this.randevuSiracomboBox.Name = StringTable.r(-1044046890);
            this.randevuSiracomboBox.Size = new System.Drawing.Size(76, 21);
            this.randevuSiracomboBox.TabIndex = 32;
            this.randevuSiracomboBox.SelectedIndexChanged += new System.EventHandler(this.randevuSiracomboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(276, 274);
            this.label14.Name = StringTable.r(-1044047044);
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = StringTable.r(-1044047058);
            // 
            // kaydetGuncellebutton
            // 
            this.kaydetGuncellebutton.Location = new System.Drawing.Point(335, 321);
            this.kaydetGuncellebutton.Name = StringTable.r(-1044047089);
            this.kaydetGuncellebutton.Size = new System.Drawing.Size(95, 23);
            this.kaydetGuncellebutton.TabIndex = 13;
            this.kaydetGuncellebutton.Text = "Kaydet";
            this.kaydetGuncellebutton.UseVisualStyleBackColor = true;
            this.kaydetGuncellebutton.Click += new System.EventHandler(this.kaydetGuncellebutton_Click);
            // 
            // renkSecbutton
            // 
            this.renkSecbutton.Location = new System.Drawing.Point(208, 269);
            this.renkSecbutton.Name = StringTable.r(-1044046988);
            this.renkSecbutton.Size = new System.Drawing.Size(62, 23);
            this.renkSecbutton.TabIndex = 30;
            this.renkSecbutton.Text = StringTable.r(-1044047016);
            this.renkSecbutton.UseVisualStyleBackColor = true;
            this.renkSecbutton.Click += new System.EventHandler(this.renkSecbutton_Click);
            // 
            // secilenRenklabel
            // 
            this.secilenRenklabel.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.secilenRenklabel.Location = new System.Drawing.Point(137, 269);
            this.secilenRenklabel.Name = StringTable.r(-1044047039);
            this.secilenRenklabel.Size = new System.Drawing.Size(71, 23);
            this.secilenRenklabel.TabIndex = 29;
            this.secilenRenklabel.Text = StringTable.r(-1044046678);
            this.secilenRenklabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(21, 274);
            this.label13.Name = StringTable.r(-1044046689);
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = StringTable.r(-1044046711);
            // 
            // guncellemedateTimePicker
            // 
            this.guncellemedateTimePicker.CustomFormat = StringTable.r(-1044046595);
            this.guncellemedateTimePicker.Enabled = false;
            this.guncellemedateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.guncellemedateTimePicker.Location = new System.Drawing.Point(137, 237);
            this.guncellemedateTimePicker.Name = StringTable.r(-1044046617);
            this.guncellemedateTimePicker.Size = new System.Drawing.Size(290, 20);
            this.guncellemedateTimePicker.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 241);
            this.label9.Name = StringTable.r(-1044046656);
            this.label9.Size = new System.Drawing.Size(114, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = StringTable.r(-1044046797);
            // 
            // kayitTarihidateTimePicker
            // 
            this.kayitTarihidateTimePicker.CustomFormat = StringTable.r(-1044046595);
            this.kayitTarihidateTimePicker.Enabled = false;
            this.kayitTarihidateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.kayitTarihidateTimePicker.Location = new System.Drawing.Point(137, 207);
            this.kayitTarihidateTimePicker.Name = StringTable.r(-1044046817);
            this.kayitTarihidateTimePicker.Size = new System.Drawing.Size(290, 20);
            this.kayitTarihidateTimePicker.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 211);
            this.label8.Name = StringTable.r(-1044027004);
            this.label8.Size = new System.Drawing.Size(73, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = StringTable.r(-1044046721);
            // 
            // adrestextBox
            // 
            this.adrestextBox.Location = new System.Drawing.Point(137, 124);
            this.adrestextBox.Multiline = true;
            this.adrestextBox.Name = StringTable.r(-1044046768);
            this.adrestextBox.Size = new System.Drawing.Size(290, 72);
            this.adrestextBox.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 127);
            this.label7.Name = StringTable.r(-1044027098);
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = StringTable.r(-1044046779);
            // 
            // telefonBox
            // 
            this.telefonBox.Location = new System.Drawing.Point(137, 94);
            this.telefonBox.Name = StringTable.r(-1044046428);
            this.telefonBox.Size = new System.Drawing.Size(290, 20);
            this.telefonBox.TabIndex = 14;
            // 
            // durumcheckBox
            // 
            this.durumcheckBox.AutoSize = true;
            this.durumcheckBox.Checked = true;
            this.durumcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.durumcheckBox.Location = new System.Drawing.Point(137, 310);
            this.durumcheckBox.Name = StringTable.r(-1044046453);
            this.durumcheckBox.Size = new System.Drawing.Size(88, 17);
            this.durumcheckBox.TabIndex = 11;
            this.durumcheckBox.Text = StringTable.r(-1044046337);
            this.durumcheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 310);
            this.label6.Name = StringTable.r(-1044027033);
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = StringTable.r(-1044046370);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 97);
            this.label5.Name = StringTable.r(-1044026713);
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = StringTable.r(-1044046398);
            // 
            // egitmenSoyaditextBox
            // 
            this.egitmenSoyaditextBox.Location = new System.Drawing.Point(137, 63);
            this.egitmenSoyaditextBox.Name = StringTable.r(-1044046555);
            this.egitmenSoyaditextBox.Size = new System.Drawing.Size(290, 20);
            this.egitmenSoyaditextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 66);
            this.label2.Name = StringTable.r(-1044035253);
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = StringTable.r(-1044046589);
            // 
            // egitmenAditextBox
            // 
            this.egitmenAditextBox.Location = new System.Drawing.Point(137, 33);
            this.egitmenAditextBox.Name = StringTable.r(-1044046496);
            this.egitmenAditextBox.Size = new System.Drawing.Size(290, 20);
            this.egitmenAditextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 36);
            this.label1.Name = StringTable.r(-1044034913);
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.r(-1044046519);
            // 
            // cikisbutton
            // 
            this.cikisbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbutton.Location = new System.Drawing.Point(437, 12);
            this.cikisbutton.Name = StringTable.r(-1044036501);
            this.cikisbutton.Size = new System.Drawing.Size(0, 0);
            this.cikisbutton.TabIndex = 51;
            this.cikisbutton.Text = StringTable.r(-1044036519);
            this.cikisbutton.UseVisualStyleBackColor = true;
            this.cikisbutton.Click += new System.EventHandler(this.cikisbutton_Click);
            // 
            // egitmenDuzenleEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.cikisbutton;
            this.ClientSize = new System.Drawing.Size(472, 381);
            this.Controls.Add(this.cikisbutton);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.r(-1044034839))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.r(-1044046156);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044046189);
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.egitmenDuzenleEkle_FormClosed);
            this.Load += new System.EventHandler(this.egitmenDuzenleEkle_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox durumcheckBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox egitmenSoyaditextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox egitmenAditextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button kaydetGuncellebutton;
        private System.Windows.Forms.TextBox adrestextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox telefonBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker guncellemedateTimePicker;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker kayitTarihidateTimePicker;
        private System.Windows.Forms.Button renkSecbutton;
        private System.Windows.Forms.Label secilenRenklabel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ColorDialog renkcolorDialog;
        private System.Windows.Forms.ComboBox randevuSiracomboBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button cikisbutton;
    }
}
