/*
 * Starts the program. A splash window stays up while the licence check runs; when the licence is
 * valid the login window opens, and the process ends once no window is left open.
 */
using System;
using System.Windows.Forms;
using uyeTakip.lisansClass;

namespace uyeTakip
{
    static class Program
    {
        /// <summary>
        /// Lisans denetimi sürerken şirket ekranını gösterir; lisans geçerliyse kullanıcı girişini açar.
        /// Program son penceresi kapanınca biter.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            sirketEkran sirket = new sirketEkran();
            sirket.Show();
            // Lets the splash paint before lisansKontrol blocks the UI thread.
            Application.DoEvents();
            new lisansGetir().lisansKontrol();
            sirket.Close();
            if (lisansGetir.lisansDurum)
            {
                new kullaniciGirisi().Show();
            }
            // Application.Run() has no main form. When the login closes, anaEkran is already open,
            // so the count never reaches zero during that handoff. If the licence is invalid, no
            // form opens and the first idle tick ends the loop.
            EventHandler sonPencereKapandi = (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            Application.Idle += sonPencereKapandi;
            Application.Run();
            Application.Idle -= sonPencereKapandi;
        }
    }
}
