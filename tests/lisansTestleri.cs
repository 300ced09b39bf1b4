/*
 * Covers the licence flow: starting the program without a valid licence, entering a licence key,
 * and removing a locally stored licence. Private members of the licence reader are reached with
 * cagir and alan. The confirmation shown on removal is answered by cevapla, armed before the
 * click.
 */
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using uyeTakip.lisansClass;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class lisansTestleri
    {
        [Fact]
        public void reddedilenBaslangicLisansSecimindeKalirAnaEkranAcilmaz()
        {
            bool secimAcik = false, anaEkranAcik = true;
            // Invoking the entry point runs its message loop and blocks. This timer therefore
            // samples the open forms after 300 ms and then closes everything, which lets Invoke
            // return. Both flags start opposite to the expected values, so a timer that never
            // fires fails the test.
            Timer zamanlayici = new Timer { Interval = 300 };
            zamanlayici.Tick += (s, e) =>
            {
                zamanlayici.Stop();
                secimAcik = acik<lisansSecim>() != null;
                anaEkranAcik = acik<anaEkran>() != null || acik<kullaniciGirisi>() != null;
                tumunuKapat();
            };
            zamanlayici.Start();
            typeof(anaEkran).Assembly.EntryPoint.Invoke(null, null);
            Assert.False(lisansGetir.lisansDurum);
            Assert.True(secimAcik);
            Assert.False(anaEkranAcik);
        }

        [Fact]
        public void anahtarGirisiAnahtariLisansGetirinOkuduguYereYazar()
        {
            lisansSecim secim = new lisansSecim();
            secim.Show();
            // The label handler is invoked directly, with null sender and event arguments.
            cagir(secim, "anahtariGirislabel_Click", null, null);
            lisansAnahtariGiris giris = acik<lisansAnahtariGiris>();
            giris.anahtartextBox.Text = "ABCD-1234";
            giris.kaydetbutton.PerformClick();
            // The licence code's own message box class, not the one in the main namespace,
            // confirms the save.
            Assert.NotNull(acik<lisansClass.mesajKutusu>());

            lisansGetir lisans = new lisansGetir();
            // A new reader loads the stored identity data. Its private Par4 field holds the key in
            // encrypted form, and decrypting it must give the typed key back.
            cagir(lisans, "kimlikBilgileriniGetir");
            Assert.Equal("ABCD-1234", sifreleme.Decrypt(alan<StringBuilder>(lisans, "Par4").ToString(), string.Empty));
            tumunuKapat();
        }

        [Fact]
        public void lisansKaldirEvetYereldekiLisansiTemizler()
        {
            lisansGetir lisans = new lisansGetir();
            // The static data is written to the local store by a private method and checked before
            // the removal screen is opened.
            lisansGetir.LicenseData1 = "lisans";
            cagir(lisans, "yereleLisansYaz");
            Assert.True((bool)cagir(lisans, "yereldeLisansVarmi"));

            lisansliKullanici ekran = new lisansliKullanici();
            ekran.Show();
            cevapla(DialogResult.Yes);
            cagir(ekran, "lisansKaldirlabel_Click", null, null);
            Assert.False((bool)cagir(lisans, "yereldeLisansVarmi"));
            tumunuKapat();
        }
    }
}
