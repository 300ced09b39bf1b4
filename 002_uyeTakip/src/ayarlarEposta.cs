/*
 * Edits the program's e-mail settings, which are kept as text keys in the "Eposta Ayarlar" section
 * of Ayarlar.ini in the startup folder, through the Win32 profile-string calls. On Load every key
 * is read back into the form's fields, the Gmail button fills in preset values, the test button
 * sends a message using whatever is currently on screen, and the apply button writes every field
 * back and restarts the program. The read and write paths must use the same key names and formats.
 * For example, the password goes through Protect and then Base64 on save, and through Base64 and
 * then Unprotect on load. Any failure is passed to hataKayitla.hataKabul together with the form
 * title and the current time.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace uyeTakip
{
    public partial class ayarlarEposta : Form
    {
        /// <summary>
        /// Writes one key under a section of the INI file named by strDosya, replacing any earlier
        /// value for that key.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(
                                 string strSection, string strKey,string strVal, string strDosya);

        /// <summary>
        /// Copies a key's value into retVal, at most iSize characters including the terminator. If
        /// the key is absent, strDef is copied instead, so every read in this form yields an empty
        /// string for a missing key.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(
                               string strSection, string strKey, string strDef,
                               StringBuilder retVal, int iSize, string strDosya);

        /// <summary>
        /// InitializeComponent also hooks up the Load handler and the three button Click handlers.
        /// </summary>
        public ayarlarEposta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only fills the on-screen fields with a preset (smtp.gmail.com, port 587, SSL on).
        /// Nothing reaches the INI file until Uygula is pressed.
        /// </summary>
        private void gmailbutton_Click(object sender, EventArgs e)
        {
            try
            {
                ePostatextBox.Text = "ornekkullanici@gmail.com";
                parolatextBox.Text = "PAROLA_YER_TUTUCU";
                smtptextBox.Text = "smtp.gmail.com";
                porttextBox.Text = "587";
                gondericiAditextBox.Text = "Örnek Kullanıcı";
                gondericiAdrestextBox.Text = "ornekkullanici@hotmail.com";
                gonderimSaatitextBox.Text = "00:00";
                sslcheckBox.Checked = true;
                gunSonuRaporucheckBox.Checked = true;
            }
            catch (Exception hata)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(hata.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Saves every field to Ayarlar.ini next to the executable, the password protected for the
        /// current Windows user, then starts the program again and exits. The new settings take
        /// effect only after the restart.
        /// </summary>
        private void uygulabutton_Click(object sender, EventArgs e)
        {
            try
            {
                WritePrivateProfileString(
                       "Eposta Ayarlar", "ePosta", ePostatextBox.Text,
                       System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // The password is encoded as UTF-8 and passed through DPAPI with CurrentUser
                // scope, so only the same Windows account can reverse it on load. It is then
                // Base64-encoded because the protected bytes are binary and the INI value must be
                // text.
                WritePrivateProfileString(
                       "Eposta Ayarlar", "Parola", Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(parolatextBox.Text), null, DataProtectionScope.CurrentUser)),
                       System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Smtp Adresi", smtptextBox.Text,
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Port", porttextBox.Text,
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Gonderenin Adı", gondericiAditextBox.Text,
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Gonderenin Adresi", gondericiAdrestextBox.Text,
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // Stored as the masked text, for example "07:30", and put back into the same mask
                // on load.
                WritePrivateProfileString(
                     "Eposta Ayarlar", "Gonderim Zamani", gonderimSaatitextBox.Text,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // bool.ToString gives "True" or "False", the forms Convert.ToBoolean parses back
                // in ayarlarEposta_Load.
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Ssl", sslcheckBox.Checked.ToString(),
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                WritePrivateProfileString(
                      "Eposta Ayarlar", "Gun Sonu Raporu", gunSonuRaporucheckBox.Checked.ToString(),
                      System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // The title and text are set through static members of mesajKutusu, so they must
                // be assigned before Show is called on the instance.
                mesajKutusu mesa = new mesajKutusu();
                mesajKutusu.baslik = "Tamam";
                mesajKutusu.aciklama = @"Ayarlarınız kaydedildi!
Kullandığınız eposta adresine göre sistem
otomatikman kendini ayarlamıştır.
ÖNEMLİ'NOT: Programı yeniden başlatmanız gerekmektedir";
                mesa.Show();
                // The new process is started before this one exits, so the freshly written INI is
                // read by the next Load.
                System.Diagnostics.Process.Start(Application.ExecutablePath);
                Application.Exit();          
            }
            catch (Exception hata)
            {
                 uyeTakip.Classlar.hataKayitla.hataKabul(hata.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Uses the values currently in the form, not the saved INI, so settings can be checked
        /// before applying them. The message is sent from the ePosta address to that same address.
        /// </summary>
        private void sinamaIletisibutton_Click(object sender, EventArgs e)
        {
            try
            {
                //Mail iletimi
                using MailMessage mesaj = new MailMessage();
                mesaj.IsBodyHtml = true;
                mesaj.Priority = MailPriority.Normal;
                // MailAddress throws FormatException for an empty or malformed address. That
                // exception lands in the catch, where it is shown and logged.
                mesaj.From = new MailAddress(ePostatextBox.Text, gondericiAditextBox.Text);
                mesaj.To.Add(ePostatextBox.Text);
                mesaj.Subject = "Bu mail Üye Takip Yazılımından gönderilmiştir";
                // The HTML body embeds the address, the sender name, and the current long date and
                // short time, e.g. "… tarihinde 14:05 saatinde gönderilmiştir."
                mesaj.Body = @"<html>
                                    <head>
                                    <title>Deneme E-posta Mesajı</title>
                                    </head>
                                    <body>
                                        <font color='#0033FF' size='0.5' face='Arial'><b>                                        
                                        " + ePostatextBox.Text + @" Kullanıcı adına gönderilmiştir
                                        " + gondericiAditextBox.Text + @" isimli üye tarafından " + DateTime.Now.ToLongDateString() + @"
                                        " + @" tarihinde " + DateTime.Now.ToShortTimeString() + @" saatinde gönderilmiştir.
                                        </b>
                                        </font>
                                    </body>
                                  </html>";
                using SmtpClient istemci = new SmtpClient();
                // Convert.ToInt32 throws on an empty or non-numeric port, which aborts the send
                // before any connection is made.
                istemci.Port = Convert.ToInt32(porttextBox.Text);
                istemci.Host = smtptextBox.Text;
                istemci.EnableSsl = sslcheckBox.Checked;
                // The ePosta address doubles as the SMTP user name, paired with the plain password
                // from the box.
                istemci.Credentials = new NetworkCredential(ePostatextBox.Text, parolatextBox.Text);
                // Send blocks the UI thread until the server answers or the send fails.
                istemci.Send(mesaj);
                mesajKutusu mesaj2 = new mesajKutusu();
                mesajKutusu.baslik = "Tamam";
                mesajKutusu.aciklama = "Eposta kuryesi bugün yola çıkacak. Yolcu yolunda gerek.";
                mesaj2.Show();
            }
            catch (Exception hata)
            {
                // A failed send is both shown to the user with the exception message and logged,
                // unlike the other handlers, which only log.
                mesajKutusu mes = new mesajKutusu();
                mesajKutusu.baslik = "Hata";
                mesajKutusu.aciklama = "Eposta kuryesi yola çıkamıyor:" + hata.Message;
                mes.Show();
                uyeTakip.Classlar.hataKayitla.hataKabul(hata.Message, this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Fields are filled in order inside one try, so the first exception stops all later reads.
        /// For example, with no INI file the empty Ssl value makes Convert.ToBoolean throw, and the
        /// Gün Sonu Raporu box stays unchecked.
        /// </summary>
        private void ayarlarEposta_Load(object sender, EventArgs e)
        {
            try
            {
                // A 255-character buffer holds values of up to 254 characters; anything longer is
                // cut off by the API.
                StringBuilder sb = new StringBuilder(255);
                GetPrivateProfileString(
                        "Eposta Ayarlar","ePosta",string.Empty,sb,255,
                        System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                ePostatextBox.Text = sb.ToString();
                // The protected password is longer than the other values, so it gets a larger
                // buffer.
                StringBuilder sb2 = new StringBuilder(1024);
                GetPrivateProfileString(
                       "Eposta Ayarlar", "Parola", string.Empty, sb2, 1024,
                       System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // This reverses the save path: Base64 back to bytes, then DPAPI Unprotect for the
                // current user, then UTF-8 to text. The protected bytes can only be reversed under
                // the Windows account that saved them.
                parolatextBox.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(sb2.ToString()), null, DataProtectionScope.CurrentUser));
                StringBuilder sb3 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Smtp Adresi", string.Empty, sb3, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                smtptextBox.Text = sb3.ToString();
                StringBuilder sb4 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Port", string.Empty, sb4, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                porttextBox.Text = sb4.ToString();
                StringBuilder sb5 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Gonderenin Adı", string.Empty, sb5, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                gondericiAditextBox.Text = sb5.ToString();
                StringBuilder sb6 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Gonderenin Adresi", string.Empty, sb6, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                gondericiAdrestextBox.Text = sb6.ToString();
                StringBuilder sb7 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Gonderim Zamani", string.Empty, sb7, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                gonderimSaatitextBox.Text = sb7.ToString();
                StringBuilder sb8 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Ssl", string.Empty, sb8, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                // Expects the "True" or "False" text written by uygulabutton_Click.
                sslcheckBox.Checked = Convert.ToBoolean(sb8.ToString());
                StringBuilder sb9 = new StringBuilder(255);
                GetPrivateProfileString(
                     "Eposta Ayarlar", "Gun Sonu Raporu", string.Empty, sb9, 255,
                     System.Windows.Forms.Application.StartupPath + @"\Ayarlar.ini");
                gunSonuRaporucheckBox.Checked = Convert.ToBoolean(sb9.ToString());
            }
            catch (Exception hata)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(hata.Message, this.Text, DateTime.Now.ToString());
            }
        }
    }
}
