/*
 * Builds a referral balance report for the static date range. A summary query fills the
 * referans_bakiye table for the main report, then a detail query over tedavi_hasilat and
 * musteriler fills referans_ici for the first subreport. When referansSecildimi is 1, both queries
 * are narrowed to the uye_referansi value in referansId; otherwise they cover every referral. The
 * caller sets all four static fields before showing the form. One SqlCommand and one adapter serve
 * both queries, so the second Fill runs the detail query only because CommandText is replaced
 * first.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip.raporlar
{
    public partial class referansBakiyeGoster : Form
    {
        /// <summary>
        /// These are read on Load, and only year, month and day reach the SQL text, so the time
        /// part is dropped.
        /// </summary>
        public static DateTime baslangicTarih, bitisTarih;
        public referansBakiyeGoster()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only the value 1 turns the referral filter on; the default 0, or any other value,
        /// reports all referrals. Both fields are static, so they keep their last values between
        /// openings.
        /// </summary>
        public static int referansSecildimi = 0; public static string referansId = string.Empty;
        private void referansBakiyeGoster_Load(object sender, EventArgs e)
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                conn.Open();

                string query = string.Empty; 
                // Single quotes are doubled so the value can sit inside a quoted SQL literal: a'b
                // becomes a''b. A null value becomes the empty string.
                string referans = (referansId ?? string.Empty).Replace("'", "''");

                // Both branches share the same prefix and date text; they differ only in the tail,
                // where the first adds the referral filter.
                if (referansSecildimi == 1)
                {
                    query = StringTable.r(-1044017358) +
                            baslangicTarih.Year.ToString() + "-" + baslangicTarih.Month.ToString() + "-" + baslangicTarih.Day.ToString() + "' and '" +
                            bitisTarih.Year.ToString() + "-" + bitisTarih.Month.ToString() + "-" + bitisTarih.Day.ToString() + "' and th.uye_referansi = '" + referans + StringTable.r(-1044031562);
                }
                else
                {
                    query = StringTable.r(-1044017358) +
                            baslangicTarih.Year.ToString() + "-" + baslangicTarih.Month.ToString() + "-" + baslangicTarih.Day.ToString() + "' and '" +
                            bitisTarih.Year.ToString() + "-" + bitisTarih.Month.ToString() + "-" + bitisTarih.Day.ToString() + StringTable.r(-1044030948);
                }

                SqlCommand cmd = new SqlCommand(query, conn);
                CrystalDecisions.CrystalReports.Engine.ReportDocument rapor;
                SqlDataAdapter data = new SqlDataAdapter(cmd);
                raporlarDataSet veri = new raporlarDataSet();
                rapor = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                rapor.Load(Application.StartupPath + @"\raporlar\referansBakiyeRapor.rpt");
                // The connection is already open, so Fill leaves it open for the second query.
                data.Fill(veri, "referans_bakiye");

                if (referansSecildimi == 1)
                {
                    // Rows with a null kontrol_al are kept explicitly, because kontrol_al <> '1'
                    // on its own is not true for null and would drop them. Both dates are
                    // inclusive under between, and rows come back in date order.
                    query = @"SELECT th.tarih_gun, th.artan_tutar as borc, th.azalan_tutar as alacak , th.aciklama as odeme_sekli, th.aciklama, "+
                            "th.tekrar_odeme_aciklama, th.odeme_sekli, th.tekrar_odeme_tarih , m.uye_no, m.adi_soyadi FROM tedavi_hasilat AS th INNER JOIN "+
                            "musteriler AS m ON th.musteri_id = m.id where (th.kontrol_al is null or th.kontrol_al <> '1') and " +
                            "th.tarih_gun between '" + baslangicTarih.Year.ToString() + "-" + baslangicTarih.Month.ToString() + "-" + baslangicTarih.Day.ToString() + "' " +
                            "and '" + bitisTarih.Year.ToString() + "-" + bitisTarih.Month.ToString() + "-" + bitisTarih.Day.ToString() + "' and th.uye_referansi = '" + referans + "' order by tarih_gun";
                }
                else
                {
                    query = @"SELECT th.tarih_gun, th.artan_tutar as borc, th.azalan_tutar as alacak , th.aciklama as odeme_sekli, th.aciklama, " +
                            "th.tekrar_odeme_aciklama, th.odeme_sekli, th.tekrar_odeme_tarih , m.uye_no, m.adi_soyadi FROM tedavi_hasilat AS th INNER JOIN " +
                            "musteriler AS m ON th.musteri_id = m.id where (th.kontrol_al is null or th.kontrol_al <> '1') and " +
                            "th.tarih_gun between '" + baslangicTarih.Year.ToString() + "-" + baslangicTarih.Month.ToString() + "-" + baslangicTarih.Day.ToString() + "' " +
                            "and '" + bitisTarih.Year.ToString() + "-" + bitisTarih.Month.ToString() + "-" + bitisTarih.Day.ToString() + "'  order by tarih_gun";

                }

                // The adapter was built on this same cmd, so changing its text here makes the next
                // Fill run the detail query.
                cmd.CommandText = query; cmd.Connection = conn;
                // A separate dataset keeps the detail rows apart from the summary rows bound to
                // the main report.
                raporlarDataSet veri2 = new raporlarDataSet();
                data.Fill(veri2, "referans_ici");

                rapor.SetDataSource(veri);
                // The detail data goes to the first subreport. A layout without a subreport throws
                // here, and the error is shown and logged.
                rapor.Subreports[0].SetDataSource(veri2);
                // The viewer gets the report only after both data sources are set.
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
