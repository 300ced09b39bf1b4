/*
 * When the form loads, it reads the static date range and queries the payment rows in that range
 * from tedavi_hasilat joined to musteriler. It fills a typed dataset with them and binds it to the
 * odemeDegisimRapor.rpt layout shown in the viewer. The caller must set baslangicTarih and
 * bitisTarih before showing the form, because Load reads them and nothing here sets them.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip.raporlar
{
    public partial class odemeDegisimGoster : Form
    {
        /// <summary>
        /// These are static, so every instance shares the range and it stays set between openings.
        /// Only year, month and day reach the query, so the time part is dropped.
        /// </summary>
        public static DateTime baslangicTarih, bitisTarih;
        public odemeDegisimGoster()
        {
            InitializeComponent();
        }

        private void odemeDegisimGoster_Load(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                conn.Open();

                // The inner query keeps rows whose kontrol_al is '0' and whose artan_tutar is not
                // zero, with both dates inclusive; the outer query adds dur. For artan_tutar -150
                // and tekrar_odeme_tutar 50, odenen_miktar is 150 and dur is 100, while topla is
                // -200 because it uses the signed value. Month and day are not zero-padded.
                string query = "select p.* , (isnull(p.odenen_miktar,0) - isnull(p.tekrar_odenen_miktar,0)) as dur from (" +
                                "SELECT abs(th.artan_tutar) as odenen_miktar, " +
                                "isnull(th.tekrar_odeme_tutar,0) as tekrar_odenen_miktar,(isnull(th.artan_tutar,0)-isnull(th.tekrar_odeme_tutar,0)) as topla, th.odeme_sekli, th.tarih_gun as odeme_tarihi,"+
                                "m.adi_soyadi FROM tedavi_hasilat AS th " +
                                "INNER JOIN musteriler AS m ON th.musteri_id = m.id where th.kontrol_al = '0' and th.artan_tutar <> 0 and th.tarih_gun >= '" + baslangicTarih.Year + "-" +
                                baslangicTarih.Month + "-" + baslangicTarih.Day + "' and th.tarih_gun <= '" + bitisTarih.Year + "-"
                                + bitisTarih.Month + "-" + bitisTarih.Day + "'" +
                                ") as p";

                SqlCommand cmd = new SqlCommand(query, conn);
                SqlDataAdapter data = new SqlDataAdapter(cmd);

                raporlarDataSet veri = new raporlarDataSet();

                // Rows go into the dataset's odeme_degisim table, which the report reads after
                // SetDataSource.
                data.Fill(veri,"odeme_degisim");

                CrystalDecisions.CrystalReports.Engine.ReportDocument rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The layout is read at run time from the raporlar folder next to the executable.
                // A missing file throws and ends in the catch block.
                rapor.Load(Application.StartupPath + @"\raporlar\odemeDegisimRapor.rpt");

                rapor.SetDataSource(veri);
                raporCrystalReportViewer.ReportSource = rapor;
                conn.Close();
            }
            catch (Exception ex)
            {
                // On failure the viewer stays empty, and the user is told why.
                mesajKutusu hataKutusu = new mesajKutusu();
                mesajKutusu.baslik = "Hata";
                mesajKutusu.aciklama = "Rapor hazırlanamadı: " + ex.Message;
                hataKutusu.Show();
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        
        }

    }
}
