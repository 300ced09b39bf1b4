/*
 * When the form loads, lists every musteriler row whose mu_danisman_kodu equals the static
 * referansId, using the referansUyeRapor.rpt layout. The caller sets referansId before showing the
 * form. Failures show a message box and are logged.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip.raporlar
{
    public partial class referansUyeGoster : Form
    {
        public referansUyeGoster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so it keeps its value between openings until the caller changes it.
        /// </summary>
        public static string referansId = string.Empty;
        private void referansUyeGoster_Load(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                conn.Open();

                // The value is passed as a parameter rather than spliced into the text, so quotes
                // in it need no escaping.
                string query = "SELECT * FROM musteriler where mu_danisman_kodu = @referansId";

                SqlCommand cmd = new SqlCommand(query, conn);
                // Null is replaced by the empty string, so the query then matches rows whose code
                // is empty.
                cmd.Parameters.AddWithValue("@referansId", referansId ?? string.Empty);
                SqlDataAdapter data = new SqlDataAdapter(cmd);

                raporlarDataSet veri = new raporlarDataSet();
                CrystalDecisions.CrystalReports.Engine.ReportDocument rapor;
                rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rapor.Load(Application.StartupPath + @"\raporlar\referansUyeRapor.rpt");
                // Rows land in the referans_uyelik table, which the report reads after
                // SetDataSource.
                data.Fill(veri, "referans_uyelik");

                rapor.SetDataSource(veri);
                raporCrystalReportViewer.ReportSource = rapor;
                conn.Close();
            }
            catch (Exception ex)
            {
                mesajKutusu hataKutusu = new mesajKutusu();
                mesajKutusu.baslik = "Hata";
                mesajKutusu.aciklama = "Rapor hazırlanamadı: " + ex.Message;
                hataKutusu.Show();
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        
        }



    }
}
