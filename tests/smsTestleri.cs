/*
 * Tests sending a single SMS from the one-recipient screen against a running SMS web service, and
 * reading bulk send results from the main screen. Outcomes are checked three ways: the title and
 * text kept by mesajKutusu, the service's daily report for today, and rows in the program's report
 * tables. One test points the service setting at a closed port and restores it in finally, so the
 * tests that follow can still reach the service.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using topluSmsServis;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class smsTestleri
    {
        /// <summary>
        /// Fetches the service's report for today as one text, with the date written
        /// day/month/year; the send tests search it for number and message.
        /// </summary>
        static string bugununRaporu()
        {
            return new topluSmsServis.topluSmsWs.LorrarioSmsWebService().GunlukRaporSorgula("1001", "uyetakip", "uyetakip", DateTime.Today.ToString("dd/MM/yyyy"));
        }

        [Fact]
        public void hemenGonderilenSmsServiseUlasirVeRaporuYazilir()
        {
            // The static selections are set before the screen is created. The logged-in name is
            // expected to end up in the local send report.
            kullaniciGirisi.kullaniciAdi = "yonetici";
            tekSms.secilenHastaAdSoyad = "Ayşe Yılmaz";
            tekSms.secilenHastaTel = "5551112233";
            tekSms ekran = new tekSms();
            ekran.Show();
            Assert.Equal("UYETAKIP", alan<ComboBox>(ekran, "smsBaslikcomboBox").Text);
            alan<TextBox>(ekran, "smsMesajtextBox").Text = "Randevunuz yarın 10:00'da";
            // The counter label is expected to show the character count and the number of SMS the
            // text needs.
            Assert.Equal("26 karakter, 1 SMS.", alan<Label>(ekran, "toplamKarakterlabel").Text);
            alan<Button>(ekran, "gonderbutton").PerformClick();

            Assert.Equal("Mesaj Gönderildi", mesajKutusu.baslik);
            // The number followed by a space marks the recipient's line in the report.
            Assert.Contains("5551112233 ", bugununRaporu());
            Assert.Contains("Randevunuz yarın 10:00'da", bugununRaporu());
            Assert.Equal("yonetici", vt("SELECT smsRaporKullanici FROM sonSmsGonderimRaporlari ORDER BY id DESC LIMIT 1"));
            tumunuKapat();
        }

        [Fact]
        public void ileriTarihliSmsZamaniylaGonderilirRaporYazilmaz()
        {
            long once = Convert.ToInt64(vt("SELECT COUNT(*) FROM sonSmsGonderimRaporlari"));
            tekSms.secilenHastaTel = "5559998877";
            tekSms ekran = new tekSms();
            ekran.Show();
            alan<TextBox>(ekran, "smsMesajtextBox").Text = "Sonra";
            alan<CheckBox>(ekran, "ileriTarihteGondercheckBox").Checked = true;
            alan<DateTimePicker>(ekran, "smsTarihdateTimePicker").Value = DateTime.Today;
            alan<MaskedTextBox>(ekran, "smsSaatmaskedTextBox").Text = "23:59";
            alan<Button>(ekran, "gonderbutton").PerformClick();
            // The scheduled send is expected to be listed by the service with the chosen day and
            // time, zero seconds, and a waiting status.
            Assert.Contains("5559998877 " + DateTime.Today.ToString("yyyy-MM-dd") + " 23:59:00 BEKLIYOR", bugununRaporu());
            // No local report row is written for a scheduled send, so the count must not change.
            Assert.Equal(once, Convert.ToInt64(vt("SELECT COUNT(*) FROM sonSmsGonderimRaporlari")));
            tumunuKapat();
        }

        [Fact]
        public void servisUlasilamazsaHataGosterilirGonderTekrarDenenebilir()
        {
            // Points the service setting at a port expected to refuse connections, so the send
            // fails.
            vt("UPDATE ayarlar SET eskiSunucu='http://127.0.0.1:9/'");
            try
            {
                tekSms.secilenHastaTel = "5551112233";
                tekSms ekran = new tekSms();
                ekran.Show();
                alan<TextBox>(ekran, "smsMesajtextBox").Text = "Ulaşmaz";
                alan<Button>(ekran, "gonderbutton").PerformClick();
                Assert.Equal("Hata", mesajKutusu.baslik);
                // After the error the send button must be enabled again so that the user can
                // retry.
                Assert.True(alan<Button>(ekran, "gonderbutton").Enabled);
            }
            finally
            {
                // Restored even when an assertion fails, because later tests send through this
                // setting.
                vt("UPDATE ayarlar SET eskiSunucu='http://127.0.0.1:8085/'");
                tumunuKapat();
            }
        }

        [Fact]
        public void anaEkrandanSmsSonuclariSonGununSatirlariniVeTiklananGununRaporunuGosterir()
        {
            // A real bulk send gives an id that the service knows, so the report click below
            // returns actual results.
            string smsId = new topluSmsServis.topluSmsWs.LorrarioSmsWebService().TekSmsiBirdenCokNumarayaGonder("1001", "uyetakip", "uyetakip", "UYETAKIP", "5554443322", "Toplu", "", "", "F");
            vt("DELETE FROM yolla");
            // Three rows are inserted: one from three days ago and two from today, one of which
            // embeds the real id in its reference. Only the latest day's two rows are expected in
            // the grid.
            vt("INSERT INTO yolla (referans, tarih, saat, kayitSayisi, gun) VALUES ('ESKI 1 x', @p0, '10:00', 1, @p0), ('TOPLU " + smsId + " ocak', @p1, '11:00', 1, @p1), ('TOPLU 2 subat', @p1, '12:00', 3, @p1)", DateTime.Today.AddDays(-3), DateTime.Today);
            anaEkran ana = new anaEkran();
            ana.Show();
            ((ToolStripMenuItem)ana.anaMenu.Items.Cast<ToolStripItem>().Single(m => m.Text == "Raporlar")).DropDownItems.Cast<ToolStripItem>().Single(m => m.Text == "SMS Sonuçları").PerformClick();
            topluSmsRapor ekran = acik<topluSmsRapor>();
            DataGridView tablo = alan<DataGridView>(ekran, "raporlardataGridView");
            Assert.Equal(2, tablo.Rows.Count);
            // Column 1 shows the reference, so the row containing the id is the one to click.
            int satir = tablo.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString().Contains(smsId)).Index;
            cagir(ekran, "raporlardataGridView_CellClick", tablo, new DataGridViewCellEventArgs(1, satir));
            Assert.Equal(smsId, alan<TextBox>(ekran, "islemNotextBox").Text);
            Assert.Contains(smsId + " 5554443322", alan<TextBox>(ekran, "raporSonuctextBox").Text);

            alan<TextBox>(ekran, "telNotextBox").Text = "5554443322";
            // Querying by phone number is expected to put that number's line, with its sent
            // status, first in the result box.
            alan<Button>(ekran, "numaraSorgulabutton").PerformClick();
            Assert.StartsWith("5554443322 GONDERILDI", alan<TextBox>(ekran, "raporSonuctextBox").Text);
            tumunuKapat();
        }
    }
}
