namespace uyeTakip
{
    partial class randevuTemizle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(randevuTemizle));
            this.bitisdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.baslangicdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.temizlebutton = new System.Windows.Forms.Button();
            this.iptalbutton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.silinecekTablolarlabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bitisdateTimePicker
            // 
            this.bitisdateTimePicker.CustomFormat = "";
            this.bitisdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.bitisdateTimePicker.Location = new System.Drawing.Point(131, 158);
            this.bitisdateTimePicker.Name = "bitisdateTimePicker";
            this.bitisdateTimePicker.Size = new System.Drawing.Size(174, 20);
            this.bitisdateTimePicker.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "";
            // 
            // baslangicdateTimePicker
            // 
            this.baslangicdateTimePicker.CustomFormat = "";
            this.baslangicdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.baslangicdateTimePicker.Location = new System.Drawing.Point(131, 132);
            this.baslangicdateTimePicker.Name = "baslangicdateTimePicker";
            this.baslangicdateTimePicker.Size = new System.Drawing.Size(174, 20);
            this.baslangicdateTimePicker.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 134);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(276, 72);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // temizlebutton
            // 
            this.temizlebutton.Location = new System.Drawing.Point(236, 214);
            this.temizlebutton.Name = "temizlebutton";
            this.temizlebutton.Size = new System.Drawing.Size(95, 23);
            this.temizlebutton.TabIndex = 5;
            this.temizlebutton.Text = "";
            this.temizlebutton.UseVisualStyleBackColor = true;
            this.temizlebutton.Click += new System.EventHandler(this.temizlebutton_Click);
            // 
            // iptalbutton
            // 
            this.iptalbutton.Location = new System.Drawing.Point(135, 214);
            this.iptalbutton.Name = "iptalbutton";
            this.iptalbutton.Size = new System.Drawing.Size(95, 23);
            this.iptalbutton.TabIndex = 6;
            this.iptalbutton.Text = "";
            this.iptalbutton.UseVisualStyleBackColor = true;
            this.iptalbutton.Click += new System.EventHandler(this.iptalbutton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.silinecekTablolarlabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.bitisdateTimePicker);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.baslangicdateTimePicker);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(319, 196);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // silinecekTablolarlabel
            // 
            this.silinecekTablolarlabel.AutoSize = true;
            this.silinecekTablolarlabel.Location = new System.Drawing.Point(43, 110);
            this.silinecekTablolarlabel.Name = "silinecekTablolarlabel";
            this.silinecekTablolarlabel.Size = new System.Drawing.Size(16, 13);
            this.silinecekTablolarlabel.TabIndex = 5;
            this.silinecekTablolarlabel.Text = "";
            // 
            // randevuTemizle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(343, 256);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.iptalbutton);
            this.Controls.Add(this.temizlebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "randevuTemizle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.bim_randevuTemizle_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DateTimePicker bitisdateTimePicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker baslangicdateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button temizlebutton;
        private System.Windows.Forms.Button iptalbutton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label silinecekTablolarlabel;
    }
}
