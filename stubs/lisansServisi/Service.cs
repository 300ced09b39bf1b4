// Licence server stand-in (stubs/): the real licence service can't be had here. It always
// refuses: parEx answers a one-element refusal, encrypted as the licence protocol's answers are,
// and parGun offers no update. Compiled into the program to reach lisansClass.sifreleme.
using uyeTakip.lisansClass;

namespace ReportProxies
{
    public class Service
    {
        public string[] parEx(string cpu, string mac, string pcAdi, string anahtar, string yazilim, string sunucu, string ip)
        {
            return new string[] { sifreleme.Encrypt("red", string.Empty) };
        }

        public string[] parGun(string cpu, string mac, string pcAdi, string anahtar, string yazilim, string surum)
        {
            return null;
        }

        public void parGunAlindimi(string cpu, string mac, string pcAdi, string anahtar, string yazilim, string durum, string surum)
        {
        }
    }
}
