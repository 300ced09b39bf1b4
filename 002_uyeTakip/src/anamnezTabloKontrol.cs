/*
 * Prepares and opens the anamnesis form for one patient. If the anamnez table has no row for a
 * non-empty patient number, one is inserted holding only that number, and the patient's
 * anamnezUygulandi flag in uyeBilgileri is set to False. A new anamnez form is then opened and
 * filled by anamnezGetir, so its later update has a row to change.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace uyeTakip
{
    class anamnezTabloKontrol
    {
        public anamnezTabloKontrol()
        {

        }

        /// <summary>
        /// Any failure is logged under the caption "anamnez akış hatası". If it happens before the
        /// form is created, no form opens.
        /// </summary>
        public static void tabloKontrol(string hastaNo)
        {
            try
            {
                using SqlConnection sqlConnection1 = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                sqlConnection1.Open();
                SqlCommand cmd;
                SqlDataReader dr;
                String sorgu = "Select * from anamnez where hastaNo=@hastaNo";
                cmd = new SqlCommand(sorgu, sqlConnection1);
                cmd.Parameters.AddWithValue("@hastaNo", hastaNo ?? String.Empty);
                dr = cmd.ExecuteReader();
                int sorguSonuc = 0;
                while (dr.Read())
                {
                    sorguSonuc = 1;
                    break;

                }
                sqlConnection1.Close();
                // For example, a patient with no anamnez row gets one inserted. A patient who
                // already has a row goes straight to the form, and anamnezUygulandi is left as it
                // was.
                if (sorguSonuc == 0 && hastaNo!=String.Empty)
                {
                    sqlConnection1.Dispose();
                    cmd.Dispose();
                    dr.Dispose();
                    sqlConnection1.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    sqlConnection1.Open();
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "Insert Into anamnez(hastaNo) values(@hastaNo)";
                    // The select's parameter is replaced by a typed NVarChar(20) one, which the
                    // following update also uses.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@hastaNo", SqlDbType.NVarChar, 20);
                    cmd.Parameters["@hastaNo"].Value = hastaNo;
                    cmd.ExecuteNonQuery();
                    sqlConnection1.Close();
                    
                    sqlConnection1.Dispose();
                    cmd.Dispose();
                    dr.Dispose();
                    sqlConnection1.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    sqlConnection1.Open();
                    cmd.Connection = sqlConnection1;
                    cmd.CommandText = "update uyeBilgileri set anamnezUygulandi='False' where hastaNo=@hastaNo";
                    cmd.ExecuteNonQuery();
                    sqlConnection1.Close();
                }

                // The form is shown before anamnezGetir fills it. It is not modal, so this method
                // returns while the form stays open.
                anamnez fAnamnez = new anamnez();
                fAnamnez.Show();
                fAnamnez.anamnezGetir(hastaNo);
                
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), "anamnez akış hatası", DateTime.Now.ToString());
            }
        }
    }
}
