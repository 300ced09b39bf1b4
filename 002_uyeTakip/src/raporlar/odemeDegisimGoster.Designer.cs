namespace uyeTakip.raporlar
{
    partial class odemeDegisimGoster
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(odemeDegisimGoster));
            this.raporCrystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            this.raporCrystalReportViewer.ActiveViewIndex = -1;
            this.raporCrystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.raporCrystalReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.raporCrystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raporCrystalReportViewer.Location = new System.Drawing.Point(0, 0);
            this.raporCrystalReportViewer.Name = StringTable.r(-1044019172);
            this.raporCrystalReportViewer.SelectionFormula = "";
            this.raporCrystalReportViewer.ShowGroupTreeButton = false;
            this.raporCrystalReportViewer.Size = new System.Drawing.Size(964, 502);
            this.raporCrystalReportViewer.TabIndex = 0;
            this.raporCrystalReportViewer.ViewTimeSelectionFormula = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(964, 502);
            this.Controls.Add(this.raporCrystalReportViewer);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.r(-1044034839));
            this.Name = StringTable.r(-1044017251);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044019100);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.odemeDegisimGoster_Load);
            this.ResumeLayout(false);
        }

        private CrystalDecisions.Windows.Forms.CrystalReportViewer raporCrystalReportViewer;
    }
}
