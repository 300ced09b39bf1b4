/*
 * Tests screens and reports whose outcome lives in the database: the medical history form, the
 * appointment cleanup, two reference queries and the payment change report. Each test seeds its
 * own rows with vt and drives the form. It then reads either the tables directly or the DataTable
 * behind the report viewer. Where a test breaks the schema on purpose, it restores it in finally,
 * since every later test shares the same database.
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
    public class veritabaniTestleri
    {
        /// <summary>
        /// Fourteen flag names, used both as anamnez column names and, with a checkBox suffix, as
        /// control names. Summing the columns counts the ticked ones.
        /// </summary>
        static readonly string[] bayraklar = { "kalpRahatsizligi", "alerji", "astim", "kanser", "diyabet", "bobrekYetmezligi", "tansiyon", "guatr", "sarilik", "sara", "romatizma", "amaliyat", "bulasiciHastalik", "tuberkuloz" };

        [Fact]
        public void anamnezSatiriOlusturulurKaydedilirVeGeriOkunur()
        {
            // The member starts with history not applied and renewal requested. tabloKontrol is
            // expected to act on that by creating the history row and opening the form.
            vt("INSERT INTO uyeBilgileri (hastaNo, Silindi, anamnezUygulandi, anamnezYenile) VALUES ('AN1', 0, 'False', 'True')");
            anamnezTabloKontrol.tabloKontrol("AN1");
            anamnez ekran = acik<anamnez>();
            Assert.Equal(1L, Convert.ToInt64(vt("SELECT COUNT(*) FROM anamnez WHERE hastaNo='AN1'")));
            // Ticks every flag except one, so the column sum read below must be 14 - 1 = 13.
            foreach (string b in bayraklar) alan<CheckBox>(ekran, b + "checkBox").Checked = b != "alerji";
            alan<TextBox>(ekran, "digerNottextBox").Text = "penisilin";
            alan<Button>(ekran, "kaydetbutton").PerformClick();
            // Saving is expected to close the form; wait until it is disposed before reading the
            // database.
            bekle(() => ekran.IsDisposed);

            Assert.Equal(13L, Convert.ToInt64(vt("SELECT " + string.Join("+", bayraklar) + " FROM anamnez WHERE hastaNo='AN1'")));
            Assert.Equal("penisilin", vt("SELECT digerNotlar FROM anamnez WHERE hastaNo='AN1'"));
            // After a save the member counts as done: applied is true and renewal is false.
            Assert.Equal("true false", vt("SELECT anamnezUygulandi || ' ' || anamnezYenile FROM uyeBilgileri WHERE hastaNo='AN1'"));

            // A second call must reuse the existing row: the saved values load back and the row
            // count stays at one.
            anamnezTabloKontrol.tabloKontrol("AN1");
            ekran = acik<anamnez>();
            Assert.True(alan<CheckBox>(ekran, "tuberkulozcheckBox").Checked);
            Assert.False(alan<CheckBox>(ekran, "alerjicheckBox").Checked);
            Assert.Equal("penisilin", alan<TextBox>(ekran, "digerNottextBox").Text);
            Assert.Equal(1L, Convert.ToInt64(vt("SELECT COUNT(*) FROM anamnez WHERE hastaNo='AN1'")));
            tumunuKapat();
        }

        [Fact]
        public void anamnezKaydedilemezseUyeTamamlandiSayilmazEkranAcikKalir()
        {
            vt("INSERT INTO uyeBilgileri (hastaNo, Silindi, anamnezUygulandi, anamnezYenile) VALUES ('AN2', 0, 'False', 'True')");
            anamnezTabloKontrol.tabloKontrol("AN2");
            anamnez ekran = acik<anamnez>();
            // Renaming a column the save writes to makes the save fail. The finally block restores
            // it even if the click throws.
            vt("ALTER TABLE anamnez RENAME COLUMN digerNotlar TO digerNotlarEski");
            try
            {
                alan<Button>(ekran, "kaydetbutton").PerformClick();
            }
            finally
            {
                vt("ALTER TABLE anamnez RENAME COLUMN digerNotlarEski TO digerNotlar");
            }
            // A failed save must leave the form open, show the failure text and keep the member's
            // applied flag false.
            Assert.False(ekran.IsDisposed);
            Assert.Equal("Anamnez kaydı başarısız oldu..", alan<Label>(ekran, "durumlabel").Text);
            Assert.Equal("false", vt("SELECT anamnezUygulandi::text FROM uyeBilgileri WHERE hastaNo='AN2'"));
            tumunuKapat();
        }

        [Theory]
        [InlineData(DialogResult.Yes, 1L)]
        [InlineData(DialogResult.No, 3L)]
        public void randevuTemizleYalnizEvetteAraliktakileriSiler(DialogResult cevap, long kalan)
        {
            vt("DELETE FROM RANDEVU");
            // Two rows fall on the start and end days of the range chosen below, and one falls
            // after it. Yes therefore leaves 1 row and No leaves all 3, which also shows that both
            // ends of the range are included.
            vt("INSERT INTO RANDEVU (RandevuTarihi, RandevunDurum) VALUES ('2026-03-01', 'Aktif'), ('2026-03-05', 'Aktif'), ('2026-04-01', 'Aktif')");
            randevuTemizle ekran = new randevuTemizle();
            ekran.Show();
            alan<DateTimePicker>(ekran, "baslangicdateTimePicker").Value = new DateTime(2026, 3, 1);
            alan<DateTimePicker>(ekran, "bitisdateTimePicker").Value = new DateTime(2026, 3, 5);
            // Armed before the click because the cleanup asks for confirmation in a modal box.
            cevapla(cevap);
            alan<Button>(ekran, "temizlebutton").PerformClick();
            Assert.Equal(kalan, Convert.ToInt64(vt("SELECT COUNT(*) FROM RANDEVU")));
            Assert.Equal(cevap == DialogResult.Yes ? "Girilen tarih aralığındaki randevular silindi." : "İşleminizi gerçekleştirmediniz.", mesajKutusu.aciklama);
            tumunuKapat();
        }

        [Fact]
        public void referansUyeRaporuSecilenReferansinUyeleriniGosterir()
        {
            // The user is inserted with a temporary id of 0 and then given its own generated ID,
            // which the members reference.
            vt("INSERT INTO KULLANICILAR (KULLANICIID, kullaniciAdSoyad, KULLANICIADI, SIFRE, KULLANICIXUPLINE) VALUES (0, 'Rıza Referans', 'riza', 'r', '1+4')");
            string rizaId = vt("SELECT ID FROM KULLANICILAR WHERE KULLANICIADI='riza'").ToString();
            vt("UPDATE KULLANICILAR SET KULLANICIID=ID WHERE KULLANICIADI='riza'");
            // One member carries this user's ID as advisor code and the other carries an unrelated
            // code, so only the first may appear in the report.
            vt("INSERT INTO musteriler (uye_no, adi_soyadi, telefon, mu_danisman_kodu) VALUES ('RU1', 'Ali Veli', '5550001', @p0), ('RU2', 'Can Su', '5550002', '999')", rizaId);
            referansUyeSorgulama sorgu = new referansUyeSorgulama();
            sorgu.Show();
            ComboBox kisiler = alan<ComboBox>(sorgu, "referansKisilercomboBox");
            kisiler.SelectedValue = Convert.ToInt32(rizaId);
            alan<Button>(sorgu, "yazdirbutton").PerformClick();
            referansUyeGoster rapor = acik<referansUyeGoster>();
            DataTable tablo = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)alan<CrystalDecisions.Windows.Forms.CrystalReportViewer>(rapor, "raporCrystalReportViewer").ReportSource).DataSource.Tables["referans_uyelik"];
            Assert.Equal(new[] { "Ali Veli" }, tablo.Rows.Cast<DataRow>().Select(r => r["adi_soyadi"].ToString()));
            tumunuKapat();
        }

        [Fact]
        public void referansListesiFnSplitIleSecilenKullanicilaridir()
        {
            // Keeps only the user with ID 1, whose number the upline lists below are matched
            // against.
            vt("DELETE FROM KULLANICILAR WHERE ID <> 1");
            // Upline lists are '+'-separated: '3+1' holds 1 as a whole element, '3+11' holds only
            // 11, and the third is empty. The expected IDs 1, 20 and 22 show that the match works
            // per element rather than by substring, and that an empty list is kept.
            vt("INSERT INTO KULLANICILAR (ID, KULLANICIID, kullaniciAdSoyad, KULLANICIXUPLINE) VALUES (20, 20, 'Bağlı', '3+1'), (21, 21, 'Bağsız', '3+11'), (22, 22, 'Boş', '')");
            referansSorgulama sorgu = new referansSorgulama();
            sorgu.Show();
            DataTable tablo = (DataTable)alan<ComboBox>(sorgu, "referansKisilercomboBox").DataSource;
            Assert.Equal(new[] { 1, 20, 22 }, tablo.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ID"])));
            tumunuKapat();
        }

        [Fact]
        public void odemeDegisimRaporuAraliktakiDegisimleriDurIleVerir()
        {
            vt("DELETE FROM tedavi_hasilat");
            vt("INSERT INTO musteriler (uye_no, adi_soyadi) VALUES ('OD1', 'Ödeme Üyesi')");
            object id = vt("SELECT id FROM musteriler WHERE uye_no='OD1'");
            // The rows cover five cases: a negative change with a repayment, a zero change, one
            // with kontrol_al set, one after the range end, and a plain positive change.
            vt("INSERT INTO tedavi_hasilat (musteri_id, tarih_gun, artan_tutar, tekrar_odeme_tutar, kontrol_al) VALUES " +
               "(@p0, '2026-05-10', -150, 40, '0'), (@p0, '2026-05-11', 0, NULL, '0'), (@p0, '2026-05-12', 80, NULL, '1'), (@p0, '2026-06-01', 70, NULL, '0'), (@p0, '2026-05-20', 60, NULL, '0')", id);
            odemeDegisimSorgulama sorgu = new odemeDegisimSorgulama();
            sorgu.Show();
            sorgu.baslangicdateTimePicker.Value = new DateTime(2026, 5, 1);
            sorgu.bitisdateTimePicker.Value = new DateTime(2026, 5, 31);
            sorgu.yazdirbutton.PerformClick();
            odemeDegisimGoster rapor = acik<odemeDegisimGoster>();
            DataTable tablo = ((CrystalDecisions.CrystalReports.Engine.ReportDocument)alan<CrystalDecisions.Windows.Forms.CrystalReportViewer>(rapor, "raporCrystalReportViewer").ReportSource).DataSource.Tables["odeme_degisim"];
            // The -150 row is expected as 150 paid with dur 150 - 40 = 110, and the 60 row with no
            // repayment gives dur 60. The zero, kontrol_al and out-of-range rows drop out. Sorting
            // the strings makes the check independent of row order.
            Assert.Equal(new[] { "150 110", "60 60" }, tablo.Rows.Cast<DataRow>().Select(r => r["odenen_miktar"] + " " + r["dur"]).OrderBy(s => s));
            tumunuKapat();
        }
    }
}
