using System.Configuration;

namespace topluSmsServis.classlar
{
    /// <summary>
    /// app.config'deki "baglanti" bağlantı cümlesini verir.
    /// </summary>
    public class baglantiCumlesiGetir
    {
        public static string baglantiStrVer()
        {
            return ConfigurationManager.ConnectionStrings["baglanti"].ConnectionString;
        }
    }
}
