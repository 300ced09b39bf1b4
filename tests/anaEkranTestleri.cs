/*
 * Drives the login form and the main screen through their own buttons, then checks the results
 * against open forms, a static user name and the database. The login theory starts from an empty
 * static user name, so a value left by another test cannot leak in. The main-screen test seeds one
 * member and two treatment rows before the screen is created, then uses that member for three
 * buttons.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using uyeTakip.raporlar;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class anaEkranTestleri
    {
        [Theory]
        [InlineData("yonetici", true)]
        [InlineData("yanlis", false)]
        public void girisDogruParolayiKabulEderYanlisiReddeder(string parola, bool kabul)
        {
            // Reset first: the last assertion reads this static name, and only a successful login
            // is expected to fill it.
            kullaniciGirisi.kullaniciAdi = string.Empty;
            kullaniciGirisi giris = new kullaniciGirisi();
            giris.Show();
            giris.kullaniciAditextBox.Text = "yonetici";
            giris.paroladitextBox.Text = parola;
            giris.girisbutton.PerformClick();
            Assert.Equal(kabul, acik<anaEkran>() != null);
            Assert.Equal(kabul ? "yonetici" : string.Empty, kullaniciGirisi.kullaniciAdi);
            Assert.Equal(!kabul, acik<kullaniciGirisi>() != null);
            tumunuKapat();
        }

        [Fact]
        public void anaEkranSeciliUyeIcinAnamnezSmsVeTedaviNotuAcar()
        {
            vt("INSERT INTO musteriler (uye_no, adi_soyadi, telefon) VALUES ('AE1', 'Elif Şahin', '5557776655')");
            object id = vt("SELECT id FROM musteriler WHERE uye_no='AE1'");
            // The second row belongs to an id 1000 above the member's, so the report check below
            // proves the filtering by member: only the first description may appear. The same @p0
            // parameter serves both rows.
            vt("INSERT INTO tedavi_hasilat (musteri_id, tarih_gun, aciklama) VALUES (@p0, '2026-07-01', 'masaj'), (@p0 + 1000, '2026-07-02', 'başkası')", id);
            anaEkran ekran = new anaEkran();
            ekran.Show();
            DataGridView uyeler = ekran.uyelerDataGridView;
            // Setting CurrentCell on the member's row makes it the selected member for the three
            // buttons below.
            uyeler.CurrentCell = uyeler.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["uye_no"].Value.ToString() == "AE1").Cells[0];

            ekran.anamnezbutton.PerformClick();
            Assert.NotNull(acik<anamnez>());
            // Opening the medical history form is expected to create exactly one row for the
            // member number.
            Assert.Equal(1L, Convert.ToInt64(vt("SELECT COUNT(*) FROM anamnez WHERE hastaNo='AE1'")));

            ekran.smsbutton.PerformClick();
            Assert.Equal("5557776655", alan<Label>(acik<tekSms>(), "gonderilecekNumaralabel").Text);

            ekran.tedaviNotubutton.PerformClick();
            // The viewer's source is cast to the report base type so that its data source tables
            // can be read.
            var rapor = (CrystalDecisions.CrystalReports.Engine.ReportDocument)acik<tedaviNotuGoster>().crystalReportViewer1.ReportSource;
            Assert.IsType<tedaviNotuRapor>(rapor);
            Assert.Equal(new[] { "masaj" }, rapor.DataSource.Tables[0].Rows.Cast<DataRow>().Select(r => r["aciklama"].ToString()));
            tumunuKapat();
        }
    }
}
