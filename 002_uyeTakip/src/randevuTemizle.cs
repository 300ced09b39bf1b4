/*
 * Asks the user to confirm, then deletes RANDEVU rows whose RandevuTarihi lies between the two
 * picked dates, with both bounds inclusive, and runs an UPDATE over the same range. A message
 * dialog reports the outcome and the form closes. Declining leaves the form open and shows a
 * notice. Every handler passes exceptions to hataKayitla.hataKabul with the message, stack trace,
 * form title and current time instead of rethrowing them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    public partial class randevuTemizle : Form
    {

        public randevuTemizle()
        {
            InitializeComponent();
        }

        private void temizlebutton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult sonuc = MessageBox.Show("Girilen tarih aralığındaki randevular silinecektir. Emin misiniz?", "Randevu Temizleme", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                // Any answer other than Yes, including closing the box, takes the else branch and
                // changes no data.
                if (sonuc == DialogResult.Yes)
                {
                    using SqlConnection baglan = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                    string sqlcumlesi = "DELETE FROM RANDEVU WHERE RandevuTarihi >=@baslangic AND RandevuTarihi <=@bitis";


                    baglan.Open();
                    SqlCommand cmd = new SqlCommand(sqlcumlesi, baglan);
                    // .Date strips the time, so both bounds are midnight. Picking 3 March to 5
                    // March matches values from 3 March 00:00 through 5 March 00:00. A start later
                    // than the end matches no rows.
                    cmd.Parameters.AddWithValue("@baslangic", baslangicdateTimePicker.Value.Date);
                    cmd.Parameters.AddWithValue("@bitis", bitisdateTimePicker.Value.Date);
                    cmd.ExecuteNonQuery();
                    baglan.Close();
                    baglan.Dispose();
                    cmd.Dispose();

                    //randevu temizle işleminden sonrası

                    baglan.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    baglan.Open();
                    cmd.Connection = baglan;
                    cmd.CommandText = "UPDATE RANDEVU SET RandevunDurum='İptal' WHERE RandevuTarihi >=@baslangic AND RandevuTarihi <=@bitis";

                    cmd.ExecuteNonQuery();
                    baglan.Close();


                    mesajKutusu bim_mesajKutusu = new mesajKutusu();
                    // Title and text are assigned through the type name, not the instance, before
                    // Show is called.
                    mesajKutusu.baslik = "Randevu Silme Uyarısı";
                    mesajKutusu.aciklama = "Girilen tarih aralığındaki randevular silindi.";
                    bim_mesajKutusu.Show();

                    // Reached only on the Yes path after both commands have run; an exception
                    // skips it and leaves the form open.
                    Close();
                }
                else
                {
                    mesajKutusu bim_mesajKutusu = new mesajKutusu();
                    mesajKutusu.baslik = "Randevu Silme Uyarısı";
                    mesajKutusu.aciklama = "İşleminizi gerçekleştirmediniz.";
                    bim_mesajKutusu.Show();

                }
            }
            catch (Exception hata)
            {
                // No message dialog appears on failure; the error only goes to the logger.
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }



        private void iptalbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void bim_randevuTemizle_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the label once on load; the designer leaves its text empty.
                silinecekTablolarlabel.Text = "N (Durumu Aktif Olan Randevu)";
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }




    }
}
