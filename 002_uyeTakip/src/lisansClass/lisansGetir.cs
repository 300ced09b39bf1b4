/*
 * Checks and keeps up a per-machine license for the running executable. It combines a profile
 * (INI-style) file under the Windows system directory, a web service proxy, and hardware identity
 * read through WMI. The entry point lisansKontrol first makes sure identity keys are stored, then
 * asks the service for license data, and falls back to the locally stored copy when that call
 * throws. After that it reports a received update and asks for a new one. License fields travel
 * encrypted through sifreleme and are decrypted into the static LicenseData fields, which together
 * with lisansDurum and lisanslamaTuru form the shared result; errors in each step are logged
 * through hataKayitla rather than rethrown.
 */
using System;
using System.Text;
using ReportProxies;
using System.Windows.Forms;
using uyeTakip.Properties;
using uyeTakip.Classlar;
using uyeTakip.lisansClass;
using System.Management;
using System.IO;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

namespace uyeTakip.lisansClass
{
    class lisansGetir
    {
        /// <summary>
        /// Win32 profile write, used both for the identity and license keys in the system-directory
        /// file and for the update flag in the file under the application folder.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string strSection, string strKey, string strVal, string strDosya);

        /// <summary>
        /// Win32 profile read: fills retVal with at most iSize characters and gives back the
        /// default (always an empty string here) when the key or file is missing.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string strSection, string strKey, string strDef, System.Text.StringBuilder retVal, int iSize, string strDosya);

        /// <summary>
        /// One service proxy instance is shared by the license query and both update calls.
        /// </summary>
        Service Ws = new Service();
        /// <summary>
        /// Par1 to Par14 are 255-character read buffers matching the size passed on every read, so
        /// longer stored values come back cut. Par1-Par3 hold stored identity, Par4 a stored value
        /// sent unchanged to the service, and Par5-Par14 the stored license fields.
        /// </summary>
        System.Text.StringBuilder Par1 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par2 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par3 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par4 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par5 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par6 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par7 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par8 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par9 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par10 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par11 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par12 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par13 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par14 = new System.Text.StringBuilder(255);
        System.Text.StringBuilder Par15 = new System.Text.StringBuilder(255);
        /// <summary>
        /// Encrypted array from the service license call; element 0 is decrypted before its length
        /// is checked.
        /// </summary>
        public static string[] cevap;
        /// <summary>
        /// True after license fields were filled from the service or from the matching local copy;
        /// false after the local copy was wiped.
        /// </summary>
        public static bool lisansDurum = false;
        /// <summary>
        /// Set true only by a service answer with more than three elements; the service failure
        /// path sets it false before falling back to local data.
        /// </summary>
        public static bool lisanslamaTuru = false;
        public static string ReservedValue;
        /// <summary>
        /// LicenseData1 to LicenseData10 map in order to keys Sec5-Sec8 and Sec10-Sec15;
        /// yereleLisansYaz and yereldenLisansGetir both use this mapping, so the two must change
        /// together.
        /// </summary>
        public static string LicenseData1;
        public static string LicenseData2;
        public static string LicenseData3;
        public static string LicenseData4;
        public static string LicenseData5;
        public static string LicenseData6;
        public static string LicenseData7;
        public static string LicenseData8;
        public static string LicenseData9;
        public static string LicenseData10;

        /// <summary>
        /// Every profile key is suffixed with this name so each executable keeps its own entries in
        /// the shared file. It is the executable file name with the two configured substrings
        /// removed, so with uzanti equal to the extension, a file named tool plus that extension
        /// yields tool.
        /// </summary>
        public static string yazilimAdi = System.IO.Path.GetFileName(Application.ExecutablePath).Replace(Settings.Default.uzanti, string.Empty).Replace(Settings.Default.Sec2, string.Empty);

        //lisans kontrol  başlangıç noktası
        public void lisansKontrol()
        {
            // Order matters: identity keys and Par4 are loaded before any service call sends them,
            // and the update flag is read and reported before webServisGuncellemeSor overwrites
            // it.
            try
            {
                kimlikBilgileriniGetir();
                webServisLisansSor();
                webServisGuncellemeAlindimi();
                webServisGuncellemeSor();
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.lisansKontrol, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Asks the service for update entries for this machine, executable and assembly version. A
        /// non-null array means an update exists: each entry is handed to gunDizinYaz, the flag is
        /// set to varD and the update program is started. A null array sets the flag to yokD.
        /// </summary>
        private void webServisGuncellemeSor()
        {
            try
            {
                //dizin boşalt
                gunDizinYaz.DizinTemizle();
                // CPU id, MAC, machine name, executable name and version are sent encrypted; Par4
                // goes as stored, since the file already holds it in that form.
                String[] guncellemeYeri = Ws.parGun(sifreleme.Encrypt(cpuIdGetir(), string.Empty), sifreleme.Encrypt(macIdGetir(), string.Empty), sifreleme.Encrypt(pcNameGetir(), string.Empty), Par4.ToString(), sifreleme.Encrypt(yazilimAdi, string.Empty), sifreleme.Encrypt(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), string.Empty));
                if (guncellemeYeri != null)
                {
                    //dizine dosyaları ekle
                    for (int i = 0; i < guncellemeYeri.Length; i++)
                    {
                        gunDizinYaz.DizinYaz(guncellemeYeri[i]);
                    }
                    // This flag is what webServisGuncellemeAlindimi reads on the next run to
                    // report the update as received.
                    WritePrivateProfileString("Bilgi", "guncelleme", Settings.Default.varD, Application.StartupPath + Settings.Default.inf);
                    //update programını çalıştır
                    System.Diagnostics.Process.Start(Application.StartupPath + Settings.Default.update);
                }
                else
                {
                    WritePrivateProfileString("Bilgi", "guncelleme", Settings.Default.yokD, Application.StartupPath + Settings.Default.inf);
                }
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Settings.Default.webLisans, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reports to the service that an update was taken, and rereads identity first because this
        /// method is public and may run on its own. When the flag is varD or validD it is reset to
        /// yokD before the report is sent, so a thrown service call still leaves the flag cleared
        /// and the report is not repeated.
        /// </summary>
        public void webServisGuncellemeAlindimi()
        {
            try
            {
                kimlikBilgileriniGetir();
                System.Text.StringBuilder sbVeri = new System.Text.StringBuilder(255);
                // A missing key or file yields an empty string, which matches neither flag value,
                // so nothing is reported.
                GetPrivateProfileString("Bilgi", "guncelleme", string.Empty, sbVeri, 255, Application.StartupPath + Settings.Default.inf);
                if (sbVeri.ToString() == Settings.Default.varD || sbVeri.ToString() == Settings.Default.validD)
                {
                    WritePrivateProfileString("Bilgi", "guncelleme", Settings.Default.yokD, Application.StartupPath + Settings.Default.inf);
                    // The flag value that was read is sent encrypted along with identity, so the
                    // service can tell which state was reported.
                    Ws.parGunAlindimi(sifreleme.Encrypt(cpuIdGetir(), string.Empty), sifreleme.Encrypt(macIdGetir(), string.Empty), sifreleme.Encrypt(pcNameGetir(), string.Empty), Par4.ToString(), sifreleme.Encrypt(yazilimAdi, string.Empty), sifreleme.Encrypt(sbVeri.ToString(), string.Empty), sifreleme.Encrypt(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), string.Empty));
                }
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), Settings.Default.tmpWeb, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reads the three stored identity keys and Par4. If any of the three is empty, fresh
        /// encrypted CPU id, MAC and machine name are written. The Par buffers are not refilled by
        /// these writes; later readers such as yereldenLisansGetir read the file again. Par4 is
        /// only read here, never written.
        /// </summary>
        private void kimlikBilgileriniGetir()
        {
            try
            {
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec3 + yazilimAdi, string.Empty, Par1, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec1 + yazilimAdi, string.Empty, Par2, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec4 + yazilimAdi, string.Empty, Par3, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec9 + yazilimAdi, string.Empty, Par4, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                if (Par1.ToString() == string.Empty || Par2.ToString() == string.Empty || Par3.ToString() == string.Empty)
                {
                    WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec3 + yazilimAdi, sifreleme.Encrypt(cpuIdGetir(), string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                    WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec1 + yazilimAdi, sifreleme.Encrypt(macIdGetir(), string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                    WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec4 + yazilimAdi, sifreleme.Encrypt(pcNameGetir(), string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                }
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.kimlik, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Fallback used when the service call throws. The stored CPU id and machine name are
        /// decrypted and compared with the current values; the stored MAC in Par2 is read but not
        /// compared. On a match, the ten stored license fields become LicenseData and lisansDurum
        /// turns true. On a mismatch or any exception, the selection form is shown, local data is
        /// wiped and lisansDurum turns false.
        /// </summary>
        private void yereldenLisansGetir()
        {
            try
            {
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec3 + yazilimAdi, string.Empty, Par1, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec1 + yazilimAdi, string.Empty, Par2, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec4 + yazilimAdi, string.Empty, Par3, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                // Example: if the machine was renamed, the stored name no longer decrypts to
                // Environment.MachineName, so the local license is rejected even with the same
                // CPU.
                if (sifreleme.Decrypt(Par1.ToString(), string.Empty) == cpuIdGetir() && sifreleme.Decrypt(Par3.ToString(), string.Empty) == pcNameGetir())
                {
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec5 + yazilimAdi, string.Empty, Par5, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec6 + yazilimAdi, string.Empty, Par6, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec7 + yazilimAdi, string.Empty, Par7, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec8 + yazilimAdi, string.Empty, Par8, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec10 + yazilimAdi, string.Empty, Par9, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec11 + yazilimAdi, string.Empty, Par10, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec12 + yazilimAdi, string.Empty, Par11, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec13 + yazilimAdi, string.Empty, Par12, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec14 + yazilimAdi, string.Empty, Par13, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec15 + yazilimAdi, string.Empty, Par14, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                    
                    lisansGetir.LicenseData1 = sifreleme.Decrypt(Par5.ToString(), string.Empty);
                    lisansGetir.LicenseData2 = sifreleme.Decrypt(Par6.ToString(), string.Empty);
                    lisansGetir.LicenseData3 = sifreleme.Decrypt(Par7.ToString(), string.Empty);
                    lisansGetir.LicenseData4 = sifreleme.Decrypt(Par8.ToString(), string.Empty);
                    lisansGetir.LicenseData5 = sifreleme.Decrypt(Par9.ToString(), string.Empty);
                    lisansGetir.LicenseData6 = sifreleme.Decrypt(Par10.ToString(), string.Empty);
                    lisansGetir.LicenseData7 = sifreleme.Decrypt(Par11.ToString(), string.Empty);
                    lisansGetir.LicenseData8 = sifreleme.Decrypt(Par12.ToString(), string.Empty);
                    lisansGetir.LicenseData9 = sifreleme.Decrypt(Par13.ToString(), string.Empty);
                    lisansGetir.LicenseData10 = sifreleme.Decrypt(Par14.ToString(), string.Empty);
                    lisansGetir.lisansDurum = true;
                }
                else
                {
                    // Show is non-modal, so the wipe below runs while the form is open.
                    lisansSecim ls = new lisansSecim();
                    ls.Show();
                    yereldenLisansTemizle();
                    lisansGetir.lisansDurum = false;
                }
            }
            catch (Exception ex)
            {
                lisansSecim ls = new lisansSecim();
                ls.Show();
                yereldenLisansTemizle();
                lisansGetir.lisansDurum = false;
                hataKayitla.hataKabul(ex.Message, Settings.Default.yerelDn, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Writes LicenseData1 to LicenseData10 encrypted under Sec5-Sec8 and Sec10-Sec15. Sec9 is
        /// skipped because that key holds the value read into Par4.
        /// </summary>
        private void yereleLisansYaz()
        {
            try
            {
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec5 + yazilimAdi, sifreleme.Encrypt(LicenseData1, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec6 + yazilimAdi, sifreleme.Encrypt(LicenseData2, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec7 + yazilimAdi, sifreleme.Encrypt(LicenseData3, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec8 + yazilimAdi, sifreleme.Encrypt(LicenseData4, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec10 + yazilimAdi, sifreleme.Encrypt(LicenseData5, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec11 + yazilimAdi, sifreleme.Encrypt(LicenseData6, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec12 + yazilimAdi, sifreleme.Encrypt(LicenseData7, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec13 + yazilimAdi, sifreleme.Encrypt(LicenseData8, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec14 + yazilimAdi, sifreleme.Encrypt(LicenseData9, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec15 + yazilimAdi, sifreleme.Encrypt(LicenseData10, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.yerelEk, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Sends encrypted identity, Par4, the executable name, the value from yerelVtSncAdiGetir
        /// and the encrypted external IP. An answer longer than three elements counts as licensed:
        /// both flags turn true, the fields are decrypted, and if no local copy exists it is
        /// written and the success form shown. A shorter answer shows the selection form, wipes
        /// local data and clears lisansDurum. Any exception, including a network error, falls back
        /// to the local copy.
        /// </summary>
        private void webServisLisansSor()
        {
            try
            {
                cevap = Ws.parEx(sifreleme.Encrypt(cpuIdGetir(), string.Empty), sifreleme.Encrypt(macIdGetir(), string.Empty), sifreleme.Encrypt(pcNameGetir(), string.Empty), Par4.ToString(), sifreleme.Encrypt(yazilimAdi, string.Empty),yerelVtSncAdiGetir.SncAdiVer(),sifreleme.Encrypt(disIpGetir.ipVer(),string.Empty));
                // Runs before the length check, so LicenseData1 is overwritten even for a short
                // answer; a null answer throws here and takes the local fallback path.
                lisansGetir.LicenseData1 = sifreleme.Decrypt(cevap[0].ToString(), string.Empty);
                if (cevap.Length > 3)
                {
                    lisansGetir.lisansDurum = true;
                    lisansGetir.lisanslamaTuru = true;
                    lisansGetir.LicenseData2 = sifreleme.Decrypt(cevap[1].ToString(), string.Empty);
                    lisansGetir.LicenseData3 = sifreleme.Decrypt(cevap[2].ToString(), string.Empty);
                    lisansGetir.LicenseData4 = sifreleme.Decrypt(cevap[3].ToString(), string.Empty);
                    lisansGetir.LicenseData5 = sifreleme.Decrypt(cevap[4].ToString(), string.Empty);
                    lisansGetir.LicenseData6 = sifreleme.Decrypt(cevap[5].ToString(), string.Empty);
                    lisansGetir.LicenseData7 = sifreleme.Decrypt(cevap[6].ToString(), string.Empty);
                    lisansGetir.LicenseData8 = sifreleme.Decrypt(cevap[7].ToString(), string.Empty);
                    lisansGetir.LicenseData9 = sifreleme.Decrypt(cevap[8].ToString(), string.Empty);
                    lisansGetir.LicenseData10 = sifreleme.Decrypt(cevap[9].ToString(), string.Empty);

                    // The success form appears only when Sec5 still holds the cleared marker, so
                    // it shows once per fresh local store rather than on every start.
                    if (yereldeLisansVarmi() == false)
                    {
                        yereleLisansYaz();
                        lisansBasarili lb = new lisansBasarili();
                        lb.Show();
                    }
                }
                else
                {
                    lisansSecim ls = new lisansSecim();
                    ls.Show();
                    yereldenLisansTemizle();
                    lisansGetir.lisansDurum = false;
                }
            }
            catch (Exception ex)
            {
                // lisanslamaTuru false marks that the result, if any, came from local data rather
                // than the service.
                lisansGetir.lisanslamaTuru = false;
                yereldenLisansGetir();
                hataKayitla.hataKabul(ex.Message, Settings.Default.webLisans, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Answers whether a license is stored locally by checking only Sec5: it returns false when
        /// that key decrypts to the marker de written by yereldenLisansTemizle, and true for
        /// anything else. An exception also returns false, which makes the caller write the license
        /// again.
        /// </summary>
        private bool yereldeLisansVarmi()
        {
            try
            {
                GetPrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec5 + yazilimAdi, string.Empty, Par5, 255, Environment.SystemDirectory + Settings.Default.kimsection);
                if (sifreleme.Decrypt(Par5.ToString(), string.Empty) == Settings.Default.de)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.webLisans, System.DateTime.Now.ToString());
                return false;
            }
        }

        /// <summary>
        /// Empties the three identity keys so kimlikBilgileriniGetir writes fresh ones on the next
        /// run. Sec9 and every license key are set to the encrypted marker de, which
        /// yereldeLisansVarmi reads as no local license. After this, Par4 reads back as that
        /// encrypted marker and is what the next service calls send.
        /// </summary>
        public void yereldenLisansTemizle()
        {
            try
            {
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec3 + yazilimAdi, string.Empty, Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec1 + yazilimAdi, string.Empty, Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec4 + yazilimAdi, string.Empty, Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec9 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec5 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec6 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec7 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec8 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec10 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec11 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec12 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec13 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec14 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
                WritePrivateProfileString(Settings.Default.kimBolum, Settings.Default.Sec15 + yazilimAdi, sifreleme.Encrypt(Settings.Default.de, string.Empty), Environment.SystemDirectory + Settings.Default.kimsection);
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.yerelEk, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Reads property f2 of the first instance of WMI class f1, stopping after one instance. It
        /// returns an empty string when there are no instances or when any step throws, for example
        /// a null property value.
        /// </summary>
        public string cpuIdGetir()
        {
            try
            {
                string cpuInfo = string.Empty;
                ManagementClass mc = new ManagementClass(Settings.Default.f1);
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = mo.Properties[Settings.Default.f2].Value.ToString();
                    break;
                }
                return cpuInfo;
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.cpuId, System.DateTime.Now.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Walks every instance of WMI class netC and keeps the mac value of each one whose ipen
        /// flag is true. With several such adapters, the last one enumerated wins; with none, the
        /// result is an empty string.
        /// </summary>
        public string macIdGetir()
        {
            try
            {
                string SerialNumber = string.Empty;
                ManagementClass mac = new ManagementClass(Settings.Default.netC);
                ManagementObjectCollection macc = mac.GetInstances();
                foreach (ManagementObject item in macc)
                {
                    if ((bool)item[Settings.Default.ipen])
                    {
                        SerialNumber = item[Settings.Default.mac].ToString();
                    }
                }
                return SerialNumber;
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.macId, System.DateTime.Now.ToString());
                return string.Empty;
            }
        }

        /// <summary>
        /// Machine name used as the third identity value; yereldenLisansGetir compares the stored
        /// copy against it.
        /// </summary>
        public string pcNameGetir()
        {
            try
            {
                return Environment.MachineName;
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message, Settings.Default.pcName, System.DateTime.Now.ToString());
                return string.Empty;
            }
        }
    }
}
