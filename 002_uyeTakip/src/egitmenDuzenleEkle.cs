/*
 * Adds a new instructor row to EGITMENLER or updates an existing one, depending on the static
 * kayıtGuncelle flag (0 adds, 1 updates), which must be set before the form is shown. On load, add
 * mode picks the lowest order number from 1 to 49 that no row uses, and update mode copies the row
 * whose id is egitmenler.secilenEgitmenId into the controls. Changing the order selection asks the
 * database whether another instructor already holds it and enables or disables the save button to
 * match. Saving writes the controls back with SQL parameters, reloads an open egitmenler form and
 * closes this one, and closing resets egitmenler.secilenEgitmenId to 0. Most methods catch their
 * own exceptions and pass the message, stack trace, caption and time to hataKayitla.hataKabul.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Data;
using System.Management;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Diagnostics.Eventing.Reader;
using uyeTakip.Classlar;

namespace uyeTakip
{
    public partial class egitmenDuzenleEkle : Form
    {
        /// <summary>
        /// Shared by all instances of the form. With any value other than 0 or 1, Load leaves the
        /// default caption and the save button does nothing.
        /// </summary>
        public static int kayıtGuncelle;
        public egitmenDuzenleEkle()
        {
            // Builds the controls and attaches the Load, FormClosed and click handlers, so it has
            // to run before any of them.
            InitializeComponent();
        }

        private void egitmenDuzenleEkle_Load(object sender, EventArgs e)
        {
            // Default caption, which is replaced only in the two recognised modes.
            this.Text = StringTable.r(-1044028477);
            if (kayıtGuncelle == 0)
            {
                this.Text = "Yeni Eğitmen Ekle";
                groupBox1.Text = "Yeni Eğitmen Ekle";
                kaydetGuncellebutton.Text = "Kaydet";
                // Only add mode preselects a free order number; in update mode the number comes
                // from the stored row.
                musaitRandevuSiraGetir();
            }
            else if (kayıtGuncelle == 1)
            {
                this.Text = "Eğitmeni Güncelle";
                groupBox1.Text = "Eğitmeni Güncelle";
                kaydetGuncellebutton.Text = "Güncelle";
                // The id is read from the static field on the egitmenler form, not passed in.
                egitmenGetir(egitmenler.secilenEgitmenId);
            }
        }

        /// <summary>
        /// Opens a new connection for each candidate i from 1 to 49 and stops at the first number
        /// no row uses. For example, if rows hold 1 and 2 and none holds 3, the text becomes "3".
        /// If every number is taken, the combo box text is left unchanged.
        /// </summary>
        private void musaitRandevuSiraGetir()
        {
            try
            {
                for (int i = 1; i < 50; i++)
                {

                    using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                    // The using declaration disposes this connection at the end of each loop pass.
                    baglanti.Open();

                    string strSql = "Select * from EGITMENLER where RANDEVUSIRA= " + i + "";
                    SqlCommand komut = new SqlCommand(strSql, baglanti);
                    SqlDataReader oku = komut.ExecuteReader();
                    // Becomes true if the query returns at least one row, meaning the number i is
                    // already used.
                    bool varMi = false;
                    while (oku.Read())
                    {
                        varMi = true;
                    }
                    baglanti.Close();

                    if (!varMi)
                    {
                        // On a DropDownList combo box, assigning Text selects the list item whose
                        // text matches, if there is one.
                        randevuSiracomboBox.Text = i.ToString();
                        break;
                    }

                }
               
            }
            catch (Exception hata)
            {
                // A failure ends the search early and leaves the combo box as it was.
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// Copies the single matching row into the controls. If no row has this id, the loop never
        /// runs and the controls keep their designer defaults.
        /// </summary>
        private void egitmenGetir(int egitmenId)
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                baglanti.Open();

                string strSql = "Select * from EGITMENLER where EGITMENID=" + egitmenId + "";
                SqlCommand komut = new SqlCommand(strSql, baglanti);
                SqlDataReader oku = komut.ExecuteReader();

                while (oku.Read())
                {
                    egitmenAditextBox.Text = oku["ADI"].ToString();
                    egitmenSoyaditextBox.Text = oku["SOYADI"].ToString();
                    telefonBox.Text = oku["TELEFON"].ToString();
                    adrestextBox.Text = oku["ADRES"].ToString();
                    // The value is turned into a string and parsed again, so the parse follows the
                    // current culture.
                    kayitTarihidateTimePicker.Value = Convert.ToDateTime(oku["EKLENMETARIHI"].ToString());
                    guncellemedateTimePicker.Value = Convert.ToDateTime(oku["GUNCELLEMETARIHI"].ToString());
                    // RENK holds the text that ColorTranslator.ToHtml produced on save, and
                    // FromHtml turns it back into the label's colour.
                    secilenRenklabel.BackColor = System.Drawing.ColorTranslator.FromHtml(oku["RENK"].ToString());
                    // Selecting the stored number can raise SelectedIndexChanged, which runs the
                    // order check for this instructor.
                    randevuSiracomboBox.Text = oku["RANDEVUSIRA"].ToString();
                    // Save methods store DURUM as 1 or 0, and Convert.ToBoolean reads any nonzero
                    // value as true.
                    durumcheckBox.Checked = Convert.ToBoolean(oku["DURUM"]);
                }
                baglanti.Close();
               
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// Dispatches on the same flag that Load used to set the captions.
        /// </summary>
        private void kaydetGuncellebutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (kayıtGuncelle == 0)
                {
                    yeniEgitmenEkle();
                }
                else if (kayıtGuncelle == 1)
                {
                    egitmenGuncelle(egitmenler.secilenEgitmenId);
                }

            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }

        }

        /// <summary>
        /// Updates every editable column except EKLENMETARIHI, so the original creation date is
        /// kept. The WHERE clause limits the change to the given id.
        /// </summary>
        private void egitmenGuncelle(int egitmenId)
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                string strSql = "UPDATE EGITMENLER SET ADI=@ADI,SOYADI=@SOYADI,TELEFON=@TELEFON,ADRES=@ADRES,GUNCELLEMETARIHI=@GUNCELLEMETARIHI,RENK=@RENK,RANDEVUSIRA=@RANDEVUSIRA,DURUM=@DURUM WHERE EGITMENID=" + egitmenId + "";

                baglanti.Open();

                SqlCommand komut = new SqlCommand(strSql, baglanti);
                komut.Parameters.Add("@ADI", SqlDbType.NVarChar, 50);
                komut.Parameters["@ADI"].Value = egitmenAditextBox.Text;

                komut.Parameters.Add("@SOYADI", SqlDbType.NVarChar, 50);
                komut.Parameters["@SOYADI"].Value = egitmenSoyaditextBox.Text;

                komut.Parameters.Add("@TELEFON", SqlDbType.NVarChar, 15);
                komut.Parameters["@TELEFON"].Value = telefonBox.Text;

                komut.Parameters.Add("@ADRES", SqlDbType.NVarChar, 100);
                komut.Parameters["@ADRES"].Value = adrestextBox.Text;

                komut.Parameters.Add("@GUNCELLEMETARIHI", SqlDbType.DateTime);
                // ToShortDateString drops the time, so the parameter converts a date-only string
                // and the stored value has no time of day.
                komut.Parameters["@GUNCELLEMETARIHI"].Value = DateTime.Now.ToShortDateString();

                komut.Parameters.Add("@RENK", SqlDbType.NVarChar, 50);
                // A colour built from ARGB values becomes "#RRGGBB"; for example, the label's
                // designer colour 242,242,242 becomes "#F2F2F2".
                komut.Parameters["@RENK"].Value = System.Drawing.ColorTranslator.ToHtml(secilenRenklabel.BackColor);

                komut.Parameters.Add("@RANDEVUSIRA", SqlDbType.Int);
                // The combo box text is converted to the Int parameter type when the command runs.
                komut.Parameters["@RANDEVUSIRA"].Value = randevuSiracomboBox.Text;

                komut.Parameters.Add("@DURUM", SqlDbType.Int);
                // Convert.ToInt32 maps checked to 1 and unchecked to 0.
                komut.Parameters["@DURUM"].Value = Convert.ToInt32(durumcheckBox.Checked);

                komut.CommandText = strSql;

                komut.ExecuteNonQuery();
                baglanti.Close();
               

                // Looks up the list form by its Name, so the refresh happens only while that form
                // is open.
                if (Application.OpenForms["egitmenler"] != null)
                {
                    ((egitmenler)Application.OpenForms["egitmenler"]).tumEgitmenleriGetir();
                }
                // Closing raises FormClosed, which clears the selected instructor id.
                this.Close();

            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// Inserts a new row with both EKLENMETARIHI and GUNCELLEMETARIHI set to today's date.
        /// EGITMENID is not among the inserted columns.
        /// </summary>
        private void yeniEgitmenEkle()
        {
            try
            {

                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                string strSql = "INSERT INTO EGITMENLER(ADI,SOYADI,TELEFON,ADRES,EKLENMETARIHI,GUNCELLEMETARIHI,RENK,RANDEVUSIRA,DURUM) VALUES (@ADI,@SOYADI,@TELEFON,@ADRES,@EKLENMETARIHI,@GUNCELLEMETARIHI,@RENK,@RANDEVUSIRA,@DURUM)";

                baglanti.Open();

                SqlCommand komut = new SqlCommand(strSql, baglanti);
                komut.Parameters.Add("@ADI", SqlDbType.NVarChar, 50);
                komut.Parameters["@ADI"].Value = egitmenAditextBox.Text;

                komut.Parameters.Add("@SOYADI", SqlDbType.NVarChar, 50);
                komut.Parameters["@SOYADI"].Value = egitmenSoyaditextBox.Text;

                komut.Parameters.Add("@TELEFON", SqlDbType.NVarChar, 15);
                komut.Parameters["@TELEFON"].Value = telefonBox.Text;

                komut.Parameters.Add("@ADRES", SqlDbType.NVarChar, 100);
                komut.Parameters["@ADRES"].Value = adrestextBox.Text;

                komut.Parameters.Add("@EKLENMETARIHI", SqlDbType.DateTime);
                // As in the update, only the date part of the current time is stored.
                komut.Parameters["@EKLENMETARIHI"].Value = DateTime.Now.ToShortDateString();

                komut.Parameters.Add("@GUNCELLEMETARIHI", SqlDbType.DateTime);
                komut.Parameters["@GUNCELLEMETARIHI"].Value = DateTime.Now.ToShortDateString();

                komut.Parameters.Add("@RENK", SqlDbType.NVarChar, 50);
                // Uses the same HTML colour text that egitmenGetir later reads back with FromHtml.
                komut.Parameters["@RENK"].Value = System.Drawing.ColorTranslator.ToHtml(secilenRenklabel.BackColor);

                komut.Parameters.Add("@RANDEVUSIRA", SqlDbType.Int);
                komut.Parameters["@RANDEVUSIRA"].Value = randevuSiracomboBox.Text;

                komut.Parameters.Add("@DURUM", SqlDbType.Int);
                komut.Parameters["@DURUM"].Value = Convert.ToInt32(durumcheckBox.Checked);

                komut.CommandText = strSql;

                komut.ExecuteNonQuery();
                baglanti.Close();

                // This refresh follows the same rule as in egitmenGuncelle: it runs only if the
                // list form is open, and it happens before the dialog closes.
                if (Application.OpenForms["egitmenler"] != null)
                {
                    ((egitmenler)Application.OpenForms["egitmenler"]).tumEgitmenleriGetir();
                }
                this.Close();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// The dialog opens on the current colour. A choice is kept only if ToHtml gives a "#"
        /// form; named or empty colours produce text without "#", so a message is shown and the old
        /// colour stays.
        /// </summary>
        private void renkSecbutton_Click(object sender, EventArgs e)
        {
            try
            {
                renkcolorDialog.Color = secilenRenklabel.BackColor;
                DialogResult renkSecimiSonuc = renkcolorDialog.ShowDialog();

                if (renkSecimiSonuc == DialogResult.OK)
                {
                    if (System.Drawing.ColorTranslator.ToHtml(renkcolorDialog.Color).IndexOf("#") != -1)
                    {
                        secilenRenklabel.BackColor = renkcolorDialog.Color;
                    }
                    else
                    {
                        mesajKutusu mesaj = new mesajKutusu();
                        mesajKutusu.baslik = "RENK SEÇİMİ";
                        mesajKutusu.aciklama = "Doktora renk atamalısınız.";
                        // The message box is non-modal, and its title and text are static fields
                        // set just before Show.
                        mesaj.Show();                  
                    }
                }
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }


      

        /// <summary>
        /// Each new selection runs the conflict check, so the save button stays disabled until a
        /// free number is chosen. If an exception occurs, the button keeps its previous state.
        /// </summary>
        private void randevuSiracomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
              kaydetGuncellebutton.Enabled = randevuEgitmenSiraKontrol();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Returns true when no other instructor holds the selected order number. Rows whose
        /// EGITMENID equals egitmenler.secilenEgitmenId are excluded, so an instructor keeping
        /// their own number in update mode passes the check.
        /// </summary>
        private bool randevuEgitmenSiraKontrol()
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglanti.Open();
              
                string strSql = "Select * from EGITMENLER where RANDEVUSIRA=@RANDEVUSIRA and EGITMENID != "+egitmenler.secilenEgitmenId+"";
                SqlCommand komut = new SqlCommand(strSql, baglanti);
                komut.Parameters.Add("@RANDEVUSIRA", SqlDbType.Int);
                komut.Parameters["@RANDEVUSIRA"].Value = randevuSiracomboBox.Text;
                SqlDataReader oku = komut.ExecuteReader();
                // Here true means the number is free, the reverse of varMi in
                // musaitRandevuSiraGetir.
                bool varMi = true;
                while (oku.Read())
                {
                    varMi = false;
                    mesajKutusu mesaj = new mesajKutusu();
                    mesajKutusu.baslik = "EĞİTMEN SIRA SEÇİMİ";
                    // The message names the selected number and one column of the conflicting row.
                    mesajKutusu.aciklama = "Secirdiğiniz "+randevuSiracomboBox.Text + " sırada   " + oku[StringTable.r(-1044047397)].ToString() + "  adlı  eğitmen var!.  Lütfen bu sıranın altında yada üstünde olmayan, boş bir sıra seçiniz.";
                    mesaj.Show();
                    // Stops after the first conflict, so only one message is shown.
                    break;
                }
                baglanti.Close();
                return varMi;
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
                // A failed check returns true, so an error never blocks saving.
                return true;
            }
         
        }

        private void egitmenDuzenleEkle_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Clears the shared id so the next opening of the form does not reuse it.
                // kayıtGuncelle is not reset here.
                egitmenler.secilenEgitmenId = 0;
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// The designer sets this zero-size button as the form's CancelButton, so pressing Escape
        /// clicks it and closes the form.
        /// </summary>
        private void cikisbutton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }

}
