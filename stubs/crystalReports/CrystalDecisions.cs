// Crystal Reports stand-in (stubs/): the runtime and viewer can't be had here. ReportDocument
// keeps the path it is loaded from (no .rpt layouts ship) and the data it is given; the viewer
// shows the report's tables in a read-only grid.
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class ReportDocument
    {
        public string FileName { get; private set; }
        public DataSet DataSource { get; private set; }
        public List<ReportDocument> Subreports { get; } = new List<ReportDocument>();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Shared
{
    // The program only names this namespace in a using directive; one type makes it exist.
    public enum ViewerExportFormats
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl tablolar = new TabControl { Dock = DockStyle.Fill };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(tablolar);
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                tablolar.TabPages.Clear();
                ReportDocument rapor = value as ReportDocument;
                if (rapor == null || rapor.DataSource == null) return;
                foreach (DataTable tablo in rapor.DataSource.Tables)
                {
                    TabPage sayfa = new TabPage(tablo.TableName);
                    sayfa.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = tablo });
                    tablolar.TabPages.Add(sayfa);
                }
            }
        }
    }
}
