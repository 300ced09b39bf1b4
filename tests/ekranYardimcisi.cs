/*
 * Shared helpers that every test file imports statically. They work on the UI thread's message
 * queue, the application-wide open form list, or a fresh database connection per call. Because the
 * tests share that form list, static fields and one database, the assembly attribute below runs
 * them one at a time.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace uyeTakip.Tests
{
    /// <summary>
    /// Helpers for driving the program's screens under Xvfb: pumping messages, finding open
    /// screens, reading their private controls, answering a modal MessageBox, and SQL for setup.
    /// </summary>
    static class ekranYardimcisi
    {
        /// <summary>
        /// Polls the condition every 20 ms while pumping messages, until it holds or the time limit
        /// passes. A timeout returns without failing, so callers assert afterwards. The final
        /// DoEvents handles messages posted after the last check.
        /// </summary>
        public static void bekle(Func<bool> kosul, int ms = 10000)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (!kosul() && DateTime.Now < son)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        public static T acik<T>() where T : Form
        {
            // LastOrDefault picks the most recently opened form of the type, or null if none is
            // open.
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static T alan<T>(object nesne, string ad)
        {
            // A misspelled name makes GetField return null, and this line then throws.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        public static object cagir(object nesne, string ad, params object[] arglar)
        {
            // Calls a handler or helper by name; the arguments must match its parameter list.
            return nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, arglar);
        }

        /// <summary>Answers the next modal MessageBox with the given button.</summary>
        public static void cevapla(DialogResult cevap)
        {
            // Must be armed before the click that shows the box, because the modal loop keeps
            // dispatching timer ticks while PerformClick blocks. A tick with no modal form open
            // just returns and waits for the next one.
            Timer zamanlayici = new Timer { Interval = 200 };
            zamanlayici.Tick += (s, e) =>
            {
                Form kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (kutu == null) return;
                zamanlayici.Stop();
                kutu.DialogResult = cevap;
            };
            zamanlayici.Start();
        }

        public static void tumunuKapat()
        {
            // ToArray copies the list because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Application.DoEvents();
        }

        public static object vt(string sql, params object[] degerler)
        {
            using (SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer()))
            {
                baglanti.Open();
                SqlCommand komut = new SqlCommand(sql, baglanti);
                // Values bind by position as @p0, @p1 and so on, and one parameter may appear
                // several times in the SQL. ExecuteScalar returns the first column of the first
                // row.
                for (int i = 0; i < degerler.Length; i++) komut.Parameters.AddWithValue("@p" + i, degerler[i]);
                return komut.ExecuteScalar();
            }
        }
    }
}
