/*
 * Writes error records to a text log, one entry per call in the form time | form | message.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace topluSmsServis.classlar
{
    /// <summary>
    /// Hataları programın yanındaki hataKayitlari.log dosyasına ekler.
    /// </summary>
    public class hataKayitla
    {
        public static void hataKabul(string hata, string form, string tarih)
        {
            try
            {
                // Creates the file if it is absent and appends to it. Callers pass the message
                // plus the stack trace, so one entry can span several lines. Write failures are
                // swallowed, so logging never throws inside a caller's catch block.
                File.AppendAllText(Path.Combine(Application.StartupPath, "hataKayitlari.log"), tarih + " | " + form + " | " + hata + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
