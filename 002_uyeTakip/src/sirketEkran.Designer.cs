namespace uyeTakip
{
    partial class sirketEkran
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sirketEkran));
            this.panel2 = new System.Windows.Forms.Panel();
            this.sporcularpictureBox = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sporcularpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.sporcularpictureBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.ForeColor = System.Drawing.Color.Coral;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1311, 601);
            this.panel2.TabIndex = 3;
            // 
            // sporcularpictureBox
            // 
            this.sporcularpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("sporcularpictureBox.Image")));
            this.sporcularpictureBox.Location = new System.Drawing.Point(16, 15);
            this.sporcularpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.sporcularpictureBox.Name = "sporcularpictureBox";
            this.sporcularpictureBox.Size = new System.Drawing.Size(562, 517);
            this.sporcularpictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sporcularpictureBox.TabIndex = 3;
            this.sporcularpictureBox.TabStop = false;
            // 
            // sirketEkran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1311, 601);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "sirketEkran";
            this.Text = "sirketEkran";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.sirketEkran_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sporcularpictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox sporcularpictureBox;
    }
}
