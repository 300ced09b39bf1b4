/*
 * Sends one SMS through the topluSmsWs web service to the recipient whose name and phone number
 * are placed in the static fields before the form loads. Load sets the service URL from the
 * ayarlar table and binds the SMS titles from TABLEsmsServisi. Each title selection reloads the
 * account fields (customer number, user name, password, title) that both send methods pass to
 * TekSmsiBirdenCokNumarayaGonder. The Send button picks an immediate or scheduled send by a
 * checkbox. Only the immediate path writes a row to sonSmsGonderimRaporlari. Every handler catches
 * its exceptions and passes the message and stack trace to Classlar.hataKayitla.hataKabul.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace uyeTakip
{
    public partial class tekSms : Form
    {
        public tekSms()
        {
            InitializeComponent();
        }

        
        //kullanıcı bilgileri
        string SERkulAdi = string.Empty;
        string SERmusteriNo = string.Empty;
        string SERparola = string.Empty;
        string SERbaslik = string.Empty;

        /// <summary>
        /// Static, so they are shared by every tekSms instance; Load only copies them into the
        /// labels, and smsGonderHemen and smsGonderSonra read secilenHastaTel directly as the
        /// destination number.
        /// </summary>
        public static string secilenHastaAdSoyad;
        public static string secilenHastaTel;

        /// <summary>
        /// The URL is assigned before the titles are bound, so the service endpoint is set before
        /// any account data exists. If any step throws, the later steps are skipped and the
        /// recipient labels keep their placeholder text.
        /// </summary>
        private void disKlinik_tekSms_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding the titles normally selects the first row, which raises
                // SelectedIndexChanged and fills the account fields through
                // servisKulBilgileriGetir.
                smsWs.Url = smsSunucuGetir();
                smsBasliklariniGetir();
                gonderilecekKisilabel.Text = secilenHastaAdSoyad;
                gonderilecekNumaralabel.Text = secilenHastaTel;
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Created by the field initializer. Its Url is overwritten in Load with the value from
        /// smsSunucuGetir.
        /// </summary>
        uyeTakip.topluSmsWs.LorrarioSmsWebService smsWs = new topluSmsWs.LorrarioSmsWebService();
        /// <summary>
        /// Returns eskiSunucu from the first row of ayarlar. It returns an empty string if the
        /// table has no rows, and the built-in fallback address if the query throws.
        /// </summary>
        private string smsSunucuGetir()
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                conn.Open();
                string sqlStr = "select eskiSunucu from ayarlar";
                SqlCommand cmd = new SqlCommand(sqlStr, conn);
                SqlDataReader reader = cmd.ExecuteReader();
                string sms = string.Empty;
                while (reader.Read())
                {
                    sms = reader["eskiSunucu"].ToString();
                    // The break keeps only the first row, even when ayarlar holds several.
                    break;
                }
                conn.Close();
                return sms;
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
                return "http://api.sms-provider.example/WS/LorrarioSmsWebService.asmx";
            }
        }

        /// <summary>
        /// Fills a DataTable with every row of TABLEsmsServisi and binds it to the title combo box.
        /// On an empty table the list is empty and no account fields are loaded. On failure the
        /// combo stays unbound and the error is only logged.
        /// </summary>
        private void smsBasliklariniGetir()
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                conn.Open();
                string sqlStr = "select * from TABLEsmsServisi";
                SqlDataAdapter da = new SqlDataAdapter(sqlStr, conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // ValueMember and DisplayMember are set before DataSource. This makes
                // SelectedValue return the smsServisId column as soon as binding raises the first
                // selection event.
                smsBaslikcomboBox.ValueMember = "smsServisId";
                smsBaslikcomboBox.DisplayMember = "smsBaslik";
                smsBaslikcomboBox.DataSource = dt;
                conn.Close();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }


        /// <summary>
        /// Loads the account values for the selected smsServisId into the SER fields. If no row
        /// matches, or the query throws, the fields keep their previous values, which start as
        /// empty strings.
        /// </summary>
        private void servisKulBilgileriGetir()
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                conn.Open();
                string sqlStr = "select * from TABLEsmsServisi where smsServisId=@smsServisId";
                SqlCommand cmd = new SqlCommand(sqlStr, conn);
                // If nothing is selected, SelectedValue is null and ToString throws. The catch
                // below only logs it.
                cmd.Parameters.AddWithValue("@smsServisId", smsBaslikcomboBox.SelectedValue.ToString());
                SqlDataReader reader = cmd.ExecuteReader();
                // The loop has no break, so with several matching rows the last one wins.
                while (reader.Read())
                {
                    SERkulAdi = reader["smsKulAdi"].ToString();
                    SERmusteriNo = reader["smsKulID"].ToString();
                    SERparola = reader["smsKulParola"].ToString();
                    SERbaslik = reader["smsBaslik"].ToString();
                }
                conn.Close();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        private void smsMesajtextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string yazi = smsMesajtextBox.Text;
                // Each Split yields one more part than there are occurrences, so Length - 1 counts
                // one letter. Summed over the twelve listed Turkish letters, this adds one extra
                // unit per such letter to the length. For "çay": length 3 plus one ç gives 4
                // characters, 1 SMS.
                int turkceHarfSayisi = yazi.Split('ı').Length - 1 + yazi.Split('Ğ').Length - 1 + yazi.Split('ğ').Length - 1 + yazi.Split('Ü').Length - 1 + yazi.Split('ü').Length - 1 + yazi.Split('Ş').Length - 1 + yazi.Split('ş').Length - 1 + yazi.Split('İ').Length - 1 + yazi.Split('Ö').Length - 1 + yazi.Split('ö').Length - 1 + yazi.Split('Ç').Length - 1 + yazi.Split('ç').Length - 1; //Türkçe karakterlerin sayısı bulunur.
                // The part count is the total divided by 160, rounded up. A total of 160 shows 1
                // SMS, 161 shows 2 SMS and an empty message 0 SMS.
                toplamKarakterlabel.Text = (smsMesajtextBox.Text.Length + turkceHarfSayisi).ToString() + " karakter, " + ((smsMesajtextBox.Text.Length + turkceHarfSayisi + 159) / 160) + " SMS.";
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Runs smsGonderSonra when the schedule box is checked and smsGonderHemen otherwise.
        /// </summary>
        private void gonderbutton_Click(object sender, EventArgs e)
        {
            try
            {
                bool gonderildi;
                if (!ileriTarihteGondercheckBox.Checked)
                {
                    gonderildi = smsGonderHemen();
                }
                else
                {
                    gonderildi = smsGonderSonra();
                }
                // Both send methods catch their own exceptions and show the failure. The button
                // is disabled only after a successful send, so a failed one can be retried.
                gonderbutton.Enabled = !gonderildi;
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Sends at the date and time from the picker and the masked box. Unlike smsGonderHemen it
        /// does not call raporKaydet, so scheduled sends leave no row in sonSmsGonderimRaporlari.
        /// </summary>
        private bool smsGonderSonra()
        {
            try
            {
                string destekTur = "F";
                string mesaj = smsMesajtextBox.Text;
                if (smsTrDestekcheckBox.Checked == true)
                {
                    destekTur = "T";
                    mesaj = mesaj.Replace("I", "ı")
                                            .Replace("Ğ", "Ğ")
                                            .Replace("Ü", "Ü")
                                            .Replace("Ş", "Ş")
                                            .Replace("İ", "i")
                                            .Replace("Ö", "Ö")
                                            .Replace("Ç", "Ç")
                                            .Replace("ı", "ı")
                                            .Replace("ğ", "ğ")
                                            .Replace("ü", "ü")
                                            .Replace("ş", "ş")
                                            .Replace("i", "i")
                                            .Replace("ö", "ö")
                                            .Replace("ç", "ç");
                }

                // The scheduled time is the picker's date plus the masked "HH:mm" text plus ":00".
                // The mask's default "1200" appears as "12:00", giving "yyyy-MM-dd 12:00:00".
                string sonuc = smsWs.TekSmsiBirdenCokNumarayaGonder(SERmusteriNo, SERkulAdi, SERparola, SERbaslik, secilenHastaTel, mesaj, smsTarihdateTimePicker.Value.ToString("yyyy-MM-dd") + ' ' + smsSaatmaskedTextBox.Text + ":00", string.Empty, destekTur, string.Empty);
                // mesajKutusu takes its title and text through static fields set after the
                // instance is created and before Show. Show does not block, so this method returns
                // at once.
                mesajKutusu mesaj_ = new mesajKutusu();
                mesajKutusu.baslik = "Mesaj Gönderildi";
                mesajKutusu.aciklama = "Sonuç: SMS ID Degeri " + sonuc;
                mesaj_.Show();

                // The new text and colour stay for the rest of the form's life. gonderbutton_Click
                // then disables the button on the true result.
                gonderbutton.ForeColor = Color.SteelBlue;
                gonderbutton.Text = "Kapat";
                return true;

            }
            catch (Exception hata)
            {
                // The error box is shown before logging, and false is returned so the caller keeps
                // the button enabled for a retry.
                mesajKutusu hataKutusu = new mesajKutusu();
                mesajKutusu.baslik = "Hata";
                mesajKutusu.aciklama = "Mesaj gönderilemedi: " + hata.Message;
                hataKutusu.Show();
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
                return false;
            }
        }

        /// <summary>
        /// Passes string.Empty as the send time, the only difference from smsGonderSonra in the
        /// service call. It then stores the service result through raporKaydet.
        /// </summary>
        private bool smsGonderHemen()
        {
            try
            {
                    string destekTur = "F";
                    string mesaj = smsMesajtextBox.Text;
                    if (smsTrDestekcheckBox.Checked == true)
                    {
                        destekTur = "T";
                        mesaj = mesaj.Replace("I", "ı")
                                                .Replace("Ğ", "Ğ")
                                                .Replace("Ü", "Ü")
                                                .Replace("Ş", "Ş")
                                                .Replace("İ", "i")
                                                .Replace("Ö", "Ö")
                                                .Replace("Ç", "Ç")
                                                .Replace("ı", "ı")
                                                .Replace("ğ", "ğ")
                                                .Replace("ü", "ü")
                                                .Replace("ş", "ş")
                                                .Replace("i", "i")
                                                .Replace("ö", "ö")
                                                .Replace("ç", "ç");
                    }


                    // sonuc is shown to the user as the SMS ID value and saved as the report
                    // result.
                    string sonuc = smsWs.TekSmsiBirdenCokNumarayaGonder(SERmusteriNo, SERkulAdi, SERparola, SERbaslik, secilenHastaTel, mesaj, string.Empty, string.Empty, destekTur, string.Empty);

                    // raporKaydet catches its own exceptions. A failed report is only logged, and
                    // the send is still reported as successful.
                    raporKaydet(sonuc);

                mesajKutusu mesaj_ = new mesajKutusu();
                mesajKutusu.baslik = "Mesaj Gönderildi";
                mesajKutusu.aciklama = "Sonuç: SMS ID Degeri " + sonuc;
                mesaj_.Show();
               
                gonderbutton.ForeColor = Color.SteelBlue;
                gonderbutton.Text = "Kapat";
                return true;

            }
            catch (Exception hata)
            {
              mesajKutusu hataKutusu = new mesajKutusu();
              mesajKutusu.baslik = "Hata";
              mesajKutusu.aciklama = "Mesaj gönderilemedi: " + hata.Message;
              hataKutusu.Show();
              Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
              return false;
            }
        }

        /// <summary>
        /// Inserts one report row holding the service result, the current date, the current short
        /// time as text and the value of kullaniciGirisi.kullaniciAdi.
        /// </summary>
        private void raporKaydet(string raporSonuc)
        {
            try
            {
                using SqlConnection conn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                string sqlStr = "insert into sonSmsGonderimRaporlari"
                                                + "(smsRaporSonuc,smsRaporTarih,smsRaporSaat,smsRaporKullanici)"
                                                + " values (@raporSonuc,@tarih,@saat,@kullanici)";

                conn.Open();
                SqlCommand cmd = new SqlCommand(sqlStr, conn);
                cmd.Parameters.Add("raporSonuc", SqlDbType.NVarChar, 2000);
                cmd.Parameters["raporSonuc"].Value = raporSonuc;

                cmd.Parameters.Add("tarih", SqlDbType.DateTime);
                // The parameter is typed DateTime but gets the short date string. The provider
                // converts it, so the stored time part is midnight and the clock time goes
                // separately into smsRaporSaat.
                cmd.Parameters["tarih"].Value = System.DateTime.Now.ToShortDateString();

                cmd.Parameters.Add("saat", SqlDbType.NVarChar, 50);
                cmd.Parameters["saat"].Value = System.DateTime.Now.ToShortTimeString();

                cmd.Parameters.Add("kullanici", SqlDbType.NVarChar, 50);
                cmd.Parameters["kullanici"].Value = kullaniciGirisi.kullaniciAdi;
                cmd.CommandText = sqlStr;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception hata)
            {
              Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Enables or disables the date picker, the time box and their two labels together with the
        /// checkbox. These start disabled, which matches the unchecked default.
        /// </summary>
        private void ileriTarihteGondercheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ileriTarihteGondercheckBox.Checked == true)
                {
                    label8.Enabled = true;
                    label9.Enabled = true;
                    smsTarihdateTimePicker.Enabled = true;
                    smsSaatmaskedTextBox.Enabled = true;
                }
                else
                {
                    label8.Enabled = false;
                    label9.Enabled = false;
                    smsTarihdateTimePicker.Enabled = false;
                    smsSaatmaskedTextBox.Enabled = false;
                }
            }
            catch (Exception hata)
            {
                 Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// The button has zero size, so it cannot be clicked. It is the form's CancelButton, which
        /// makes the Escape key close the form through this handler.
        /// </summary>
        private void cikisbutton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Runs on every selection change, including the one raised by data binding in Load, so the
        /// account fields always follow the current title.
        /// </summary>
        private void smsBaslikcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                servisKulBilgileriGetir();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, System.DateTime.Now.ToString());
            }

        }
    }
}
