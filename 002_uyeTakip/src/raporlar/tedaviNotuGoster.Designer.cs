namespace uyeTakip.raporlar
{
    partial class tedaviNotuGoster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tedaviNotuGoster));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.cikisbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = StringTable.r(-1044019840);
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(951, 571);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.cikisbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cikisbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbutton.Location = new System.Drawing.Point(939, 12);
            this.cikisbutton.Name = StringTable.r(-1044036501);
            this.cikisbutton.Size = new System.Drawing.Size(0, 0);
            this.cikisbutton.TabIndex = 146;
            this.cikisbutton.Text = StringTable.r(-1044036519);
            this.cikisbutton.UseVisualStyleBackColor = true;
            this.cikisbutton.Click += new System.EventHandler(this.cikisbutton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cikisbutton;
            this.ClientSize = new System.Drawing.Size(951, 571);
            this.Controls.Add(this.cikisbutton);
            this.Controls.Add(this.crystalReportViewer1);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.r(-1044034839));
            this.Name = StringTable.r(-1044019731);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044019100);
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.tedaviNotuGoster_Load);
            this.ResumeLayout(false);
        }

        public CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button cikisbutton;
    }
}
