/*
 * Finds a database server name by reading INI-style settings through the Windows
 * GetPrivateProfileString call from two files next to the executable. Three keys are read, and a
 * later non-empty value overrides an earlier one, so the VeriTabaniAyarlari entry in
 * SunucuBilgileri.kta wins. In three cases the method instead returns the machine name from
 * lisansGetir.pcNameGetir plus a fixed suffix, encrypted by sifreleme.Encrypt with an empty
 * passphrase: nothing is found, the result contains SqlException text, or anything throws.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace uyeTakip.lisansClass
{
    class yerelVtSncAdiGetir
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strDosya);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, System.Text.StringBuilder retVal, int iSize, string strDosya);
        public yerelVtSncAdiGetir()
        {


        }

        public static string SncAdiVer()
        {
            try
            {
                // Capacity 255 matches the size argument, so longer values come back truncated;
                // with the empty default, a missing file or key leaves the builder empty.
                System.Text.StringBuilder IsimAl = new System.Text.StringBuilder(255);
                GetPrivateProfileString("LocalVtSunucusu", "LvtSnc", "", IsimAl, 255, Application.StartupPath + @"\LocalVtAyarlari.lvt");

                System.Text.StringBuilder IsimAl2 = new System.Text.StringBuilder(255);
                GetPrivateProfileString("VeriTabaniAyarlari", "VtSunucuAdi", "", IsimAl2, 255, Application.StartupPath + @"\LocalVtAyarlari.lvt");

                System.Text.StringBuilder IsimAl3 = new System.Text.StringBuilder(255);
                GetPrivateProfileString("VeriTabaniAyarlari", "VtSunucuAdi", "", IsimAl3, 255, Application.StartupPath + @"\SunucuBilgileri.kta");

                string isimler = string.Empty;

                if (IsimAl.Length > 0)
                {
                    isimler = IsimAl.ToString();
                }
                if (IsimAl2.Length > 0)
                {
                    isimler = IsimAl2.ToString();
                }
                if (IsimAl3.Length>0)
                {
                    isimler = IsimAl3.ToString();
                }


                // Example: if only LocalVtAyarlari.lvt holds LvtSnc, that value is returned as
                // read, without passing through Encrypt, unlike the fallback.
                if (isimler.IndexOf("System.Data.SqlClient.SqlException") != -1 || isimler == string.Empty)
                {
                    lisansGetir x = new lisansGetir();
                    isimler = sifreleme.Encrypt(x.pcNameGetir() + "\\Kayir_Takip_Sunucusu", "");
                }



                return isimler;
            }
            catch (Exception)
            {
                lisansGetir x = new lisansGetir();
                return sifreleme.Encrypt(x.pcNameGetir() + "\\Kayir_Takip_Sunucusu", "");
                
            }



            
        }
    }
}
