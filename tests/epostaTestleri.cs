/*
 * Checks the e-mail settings screen in two ways. Values saved with the apply button must survive
 * closing and reopening the screen. The test-message button must deliver to a local mail server
 * whose log file grows. Both tests drive private controls by name and read the outcome from the
 * title that mesajKutusu keeps.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static uyeTakip.Tests.ekranYardimcisi;

namespace uyeTakip.Tests
{
    public class epostaTestleri
    {
        [Fact]
        public void uygulaIleKaydedilenlerEkranYenidenAcilincaGelir()
        {
            // Deleting the settings file makes the screen start from defaults, so everything read
            // back after reopening came from this save.
            File.Delete(Path.Combine(Application.StartupPath, "Ayarlar.ini"));
            ayarlarEposta ekran = new ayarlarEposta();
            ekran.Show();
            // The preset button fills the account fields; the two lines after it override the port
            // and SSL choice, which are checked after reopening.
            alan<Button>(ekran, "gmailbutton").PerformClick();
            alan<TextBox>(ekran, "porttextBox").Text = "2525";
            alan<CheckBox>(ekran, "sslcheckBox").Checked = false;
            alan<Button>(ekran, "uygulabutton").PerformClick();
            Assert.Equal("Tamam", mesajKutusu.baslik);
            // The password shown after reopening must not be written to the ini file as the same
            // text.
            Assert.DoesNotContain("PAROLA_YER_TUTUCU", File.ReadAllText(Path.Combine(Application.StartupPath, "Ayarlar.ini")));
            tumunuKapat();

            ekran = new ayarlarEposta();
            ekran.Show();
            Assert.Equal("ornekkullanici@gmail.com", alan<TextBox>(ekran, "ePostatextBox").Text);
            Assert.Equal("Örnek Kullanıcı", alan<TextBox>(ekran, "gondericiAditextBox").Text);
            Assert.Equal("2525", alan<TextBox>(ekran, "porttextBox").Text);
            Assert.Equal("PAROLA_YER_TUTUCU", alan<TextBox>(ekran, "parolatextBox").Text);
            Assert.False(alan<CheckBox>(ekran, "sslcheckBox").Checked);
            Assert.True(alan<CheckBox>(ekran, "gunSonuRaporucheckBox").Checked);
            tumunuKapat();
        }

        [Theory]
        [InlineData("2525", "Tamam")]
        [InlineData("yirmi", "Hata")]
        public void sinamaIletisiYerelPostaSunucusunaGider(string port, string baslik)
        {
            // Only the size before the send is kept, so the checks below read just what this run
            // appended. FileInfo.Length throws if the log does not exist yet.
            string posta = Path.Combine(Application.StartupPath, "../../../../gunlukler/posta.log");
            long once = new FileInfo(posta).Length;
            ayarlarEposta ekran = new ayarlarEposta();
            ekran.Show();
            alan<TextBox>(ekran, "ePostatextBox").Text = "sinama" + port + "@ornek.com";
            alan<TextBox>(ekran, "gondericiAditextBox").Text = "Sınama";
            alan<TextBox>(ekran, "smtptextBox").Text = "127.0.0.1";
            alan<TextBox>(ekran, "porttextBox").Text = port;
            alan<CheckBox>(ekran, "sslcheckBox").Checked = false;
            alan<Button>(ekran, "sinamaIletisibutton").PerformClick();
            // A non-numeric port is expected to end in an error title with no mail sent, so only
            // the success case looks at the log.
            Assert.Equal(baslik, mesajKutusu.baslik);
            if (baslik == "Tamam")
            {
                // Waits up to the default ten seconds for the log to show the message before
                // reading the new part.
                bekle(() => File.ReadAllText(posta).Contains("sinama2525@ornek.com"));
                string gelen = File.ReadAllText(posta).Substring((int)once);
                Assert.Contains("sinama2525@ornek.com", gelen);
                // The subject is expected in the encoded-word form written to the log, not
                // decoded.
                Assert.Contains("Subject: =?utf-8?Q?Bu=20mail=20=C3=9Cye=20Takip", gelen);
            }
            tumunuKapat();
        }
    }
}
