using System;
using System.IO;
using System.Windows.Forms;

namespace uyeTakip.lisansClass
{
    /// <summary>
    /// Programın yanındaki güncelleme listesi dosyası: boşaltılır, her çağrıda bir yer eklenir.
    /// </summary>
    class gunDizinYaz
    {
        static string dosya = Path.Combine(Application.StartupPath, "guncellemeDizini.txt");

        public static void DizinTemizle()
        {
            File.WriteAllText(dosya, string.Empty);
        }

        public static void DizinYaz(string yer)
        {
            File.AppendAllText(dosya, yer + Environment.NewLine);
        }
    }
}
