/*
 * Shows and edits one patient's anamnesis. anamnezGetir loads that patient's anamnez row into
 * fourteen of the checkboxes and the notes box, and stores the patient number in gelenHastaNo.
 * Saving writes the boxes back to that row with an update. Only after a successful update is the
 * patient's uyeBilgileri record marked as having its anamnesis done and not needing renewal. Each
 * database step opens its own connection from baglantiCumlesiGetir, and failures are passed to
 * hataKayitla rather than rethrown. anamnezGetir has to run before saving, because the save and
 * the completeness check both use gelenHastaNo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace uyeTakip
{
    public partial class anamnez : Form
    {
        /// <summary>
        /// The patient number this form is bound to. It stays empty until anamnezGetir sets it, and
        /// while it is empty the completeness check skips its updates.
        /// </summary>
        string gelenHastaNo = String.Empty;
        public anamnez()
        {
            InitializeComponent();
        }

        private void anamnez_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The number is stored before any database work. If the read then fails, the catch below
        /// disables saving instead of leaving a half-filled form savable.
        /// </summary>
        public void anamnezGetir(string hastaNo)
        {
            try
            {
                gelenHastaNo = hastaNo;
                SqlDataReader dr;
                using SqlConnection baglantı = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglantı.Open();
                string sorgu = "Select * from anamnez where hastaNo=@hastaNo";
                SqlCommand komut = new SqlCommand(sorgu, baglantı);
                komut.Parameters.AddWithValue("@hastaNo", hastaNo ?? String.Empty);
                dr = komut.ExecuteReader();
                // Each matching row is applied in turn. With several rows, the boxes end with the
                // last row's values. With no row, the boxes keep their designer default of
                // unchecked and the title is left unchanged.
                while (dr.Read())
                {
                    // This appends to the group title, so calling anamnezGetir twice on the same
                    // form adds the name twice.
                    groupBox1.Text += " " + dr["hastaAdSoyad"].ToString();
                    // Convert.ToBoolean throws on a DBNull column. The catch then leaves the remaining
                    // boxes at their previous values and turns saving off.
                    kalpRahatsizligicheckBox.Checked = Convert.ToBoolean(dr["kalpRahatsizligi"]);
                    alerjicheckBox.Checked = Convert.ToBoolean(dr["alerji"]);
                    astimcheckBox.Checked = Convert.ToBoolean(dr["astim"]);
                    kansercheckBox.Checked = Convert.ToBoolean(dr["kanser"]);
                    diyabetcheckBox.Checked = Convert.ToBoolean(dr["diyabet"]);
                    bobrekYetmezligicheckBox.Checked = Convert.ToBoolean(dr["bobrekYetmezligi"]);
                    tansiyoncheckBox.Checked = Convert.ToBoolean(dr["tansiyon"]);
                    guatrcheckBox.Checked = Convert.ToBoolean(dr["guatr"]);
                    sarilikcheckBox.Checked = Convert.ToBoolean(dr["sarilik"]);
                    saracheckBox.Checked = Convert.ToBoolean(dr["sara"]);
                    romatizmacheckBox.Checked = Convert.ToBoolean(dr["romatizma"]);
                    amaliyatcheckBox.Checked = Convert.ToBoolean(dr["amaliyat"]);
                    bulasiciHastalikcheckBox.Checked = Convert.ToBoolean(dr["bulasiciHastalik"]);
                    tuberkulozcheckBox.Checked = Convert.ToBoolean(dr["tuberkuloz"]);
                    digerNottextBox.Text = dr["digerNotlar"].ToString();
                }

                baglantı.Close();
            }
            catch (Exception ex)
            {
                // The form stays open with whatever was filled so far, so saving is turned off to
                // keep those boxes from overwriting the stored history.
                kaydetbutton.Enabled = false;
                // Logs the message, stack trace, form caption and time; nothing is shown to the
                // user here.
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// The save runs before the completeness flag is set. When the save fails, the flag is not
        /// set and the form stays open with the failure text.
        /// </summary>
        private void kaydetbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // anamnezKaydet reports its own failure through durumlabel and returns false, so
                // the form only closes after a successful update.
                if (anamnezKaydet())
                {
                    // The completeness check logs its own errors instead of throwing, so the form
                    // still closes if marking the patient fails.
                    anamnezTemizlikKontrol();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Marks the current patient's anamnesis as done. It first checks that a uyeBilgileri row
        /// exists with this hastaNo and Silindi=0, then sets anamnezUygulandi to True and
        /// anamnezYenile to False. Both updates filter only on hastaNo, not on Silindi.
        /// </summary>
        private void anamnezTemizlikKontrol()
        {
            try
            {
                using SqlConnection sqlConnection1 = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                sqlConnection1.Open();
                SqlCommand cmd;
                SqlDataReader dr;
                String sorgu = "Select * from uyeBilgileri where hastaNo=@hastaNo and Silindi=0";
                cmd = new SqlCommand(sorgu, sqlConnection1);
                cmd.Parameters.AddWithValue("@hastaNo", gelenHastaNo ?? String.Empty);
                dr = cmd.ExecuteReader();
                int sorguSonuc = 0;
                // Only whether a row exists matters; the loop stops after the first row.
                while (dr.Read())
                {
                    sorguSonuc = 1;
                    break;
                }
                sqlConnection1.Close();
                // Both a live member row and a non-empty number are required. For example, if
                // anamnezGetir was never called, gelenHastaNo is empty and both updates are
                // skipped.
                if (sorguSonuc == 1 && gelenHastaNo != String.Empty)
                {
                    // The two updates reuse the same cmd and connection objects. No parameter is
                    // added here; they rely on the @hastaNo already in cmd.Parameters from the
                    // select.
                    sqlConnection1.Dispose();
                    cmd.Dispose();
                    dr.Dispose();
                    sqlConnection1.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    sqlConnection1.Open();
                    cmd.Connection = sqlConnection1;
                    // anamnezUygulandi is set before anamnezYenile, and each update runs in its
                    // own open/close cycle.
                    cmd.CommandText = "update uyeBilgileri set anamnezUygulandi='True' where hastaNo=@hastaNo";
                    cmd.ExecuteNonQuery();
                    sqlConnection1.Close();

                    sqlConnection1.Dispose();
                    cmd.Dispose();
                    dr.Dispose();
                    sqlConnection1.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    sqlConnection1.Open();
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "update uyeBilgileri set anamnezYenile='False' where hastaNo=@hastaNo";
                    cmd.ExecuteNonQuery();
                    sqlConnection1.Close();
                }

            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Writes every checkbox and the notes to the existing anamnez row. It inserts nothing, so
        /// if the row is missing, zero rows change and the "saved" text is still shown. Returns false
        /// when the update failed.
        /// </summary>
        private bool anamnezKaydet()
        {
            try
            {
                // Cleared first; one of the two outcome messages below replaces it.
                durumlabel.Text = string.Empty;


                using SqlConnection sqlConnection1 = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                // Overwrites all fourteen flags and the notes in the row keyed by gelenHastaNo.
                // The checkbox named checkBox1 is not written.
                string sorgu = "update anamnez set kalpRahatsizligi=@kalp,alerji=@alerji,astim=@astim,kanser=@kanser,diyabet=@diyabet,bobrekYetmezligi=@bobrek,tansiyon=@tansiyon,guatr=@guatr,sarilik=@sarilik,sara=@sara,romatizma=@romatizma,amaliyat=@amaliyat,bulasiciHastalik=@hastalik,tuberkuloz=@tuberkuloz,digerNotlar=@notlar where hastaNo=@hastaNo";
                sqlConnection1.Open();
                SqlCommand cmd = new SqlCommand(sorgu, sqlConnection1);
                cmd.Parameters.AddWithValue("@hastaNo", gelenHastaNo ?? String.Empty);

                // Each flag parameter is declared as Int and is given the checkbox's bool value.
                cmd.Parameters.Add("@kalp", SqlDbType.Int);
                cmd.Parameters["@kalp"].Value = kalpRahatsizligicheckBox.Checked;
                cmd.Parameters.Add("@alerji", SqlDbType.Int);
                cmd.Parameters["@alerji"].Value = alerjicheckBox.Checked;
                cmd.Parameters.Add("@astim", SqlDbType.Int);
                cmd.Parameters["@astim"].Value = astimcheckBox.Checked;
                cmd.Parameters.Add("@kanser", SqlDbType.Int);
                cmd.Parameters["@kanser"].Value = kansercheckBox.Checked;
                cmd.Parameters.Add("@diyabet", SqlDbType.Int);
                cmd.Parameters["@diyabet"].Value = diyabetcheckBox.Checked;
                cmd.Parameters.Add("@bobrek", SqlDbType.Int);
                cmd.Parameters["@bobrek"].Value = bobrekYetmezligicheckBox.Checked;
                cmd.Parameters.Add("@tansiyon", SqlDbType.Int);
                cmd.Parameters["@tansiyon"].Value = tansiyoncheckBox.Checked;
                cmd.Parameters.Add("@guatr", SqlDbType.Int);
                cmd.Parameters["@guatr"].Value = guatrcheckBox.Checked;
                cmd.Parameters.Add("@sarilik", SqlDbType.Int);
                cmd.Parameters["@sarilik"].Value = sarilikcheckBox.Checked;
                cmd.Parameters.Add("@sara", SqlDbType.Int);
                cmd.Parameters["@sara"].Value = saracheckBox.Checked;
                cmd.Parameters.Add("@romatizma", SqlDbType.Int);
                cmd.Parameters["@romatizma"].Value = romatizmacheckBox.Checked;
                cmd.Parameters.Add("@amaliyat", SqlDbType.Int);
                cmd.Parameters["@amaliyat"].Value = amaliyatcheckBox.Checked;
                cmd.Parameters.Add("@hastalik", SqlDbType.Int);
                cmd.Parameters["@hastalik"].Value = bulasiciHastalikcheckBox.Checked;
                cmd.Parameters.Add("@tuberkuloz", SqlDbType.Int);
                cmd.Parameters["@tuberkuloz"].Value = tuberkulozcheckBox.Checked;
                // The notes are sent as NVarChar with a size of 1000.
                cmd.Parameters.Add("@notlar", SqlDbType.NVarChar,1000);
                cmd.Parameters["@notlar"].Value = digerNottextBox.Text;

                cmd.CommandText = sorgu;
                cmd.ExecuteNonQuery();
                sqlConnection1.Close();
                durumlabel.Text = "Anamnez kaydedildi..";
                return true;
            }
            catch (Exception ex)
            {
                // The form stays open showing this text, because the caller receives false and
                // does not close it.
                durumlabel.Text = "Anamnez kaydı başarısız oldu..";
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
                return false;
            }
        }

        /// <summary>
        /// The designer makes this zero-size button the form's CancelButton, so pressing Escape
        /// closes the form without saving.
        /// </summary>
        private void cikisbutton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

    }
}
