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
            Application.DoEvents();
            new lisansGetir().lisansKontrol();
            sirket.Close();
            if (lisansGetir.lisansDurum)
            {
                new kullaniciGirisi().Show();
            }
            Application.Idle += (s, e) => { if (Application.OpenForms.Count == 0) Application.ExitThread(); };
            Application.Run();
        }
    }
}
