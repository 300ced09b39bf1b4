/*
 * Lists rows of the referanslar table in a grid, filtered by a search box, and remembers the
 * clicked row's two ids in static fields. It deletes that row, plus the matching uyeReferanslar
 * rows, after a Yes confirmation. The grid is reloaded on form load, on every keystroke in the
 * search box and after a delete. Add and edit open a single referansDuzenleEkle window and pass it
 * the mode through its static kayıtGuncelle flag before it is shown. Every handler passes any
 * exception to hataKayitla.hataKabul with its message, stack trace, form title and current time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace uyeTakip
{
    public partial class referanslar : Form
    {
        /// <summary>
        /// Set from the first cell of the last clicked row and matched against
        /// uyeReferanslar.referans on delete; being static it outlives this form and stays 0 until
        /// a row is clicked.
        /// </summary>
        public static int secilenReferansId = 0;
        /// <summary>
        /// Set from the second cell of the last clicked row and used as the referanslar ID to
        /// delete; 0 until a row is clicked.
        /// </summary>
        public static int refId = 0;

        public referanslar()
        {
            InitializeComponent();
           
        }

        private void referanslar_Load(object sender, EventArgs e)
        {
            try
            {
                tumReferanslariGetir();
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Rebuilds the grid on each call: the search text is wrapped as %text%, so empty text
        /// matches every non-null REFERANS and "abc" matches any value containing abc. A new
        /// DataSet replaces the DataSource each time, which is why the column settings below are
        /// applied after every fill. They rely on the SELECT * column order: the first two columns
        /// are hidden and later read as integers by the click handler. A table with fewer than four
        /// columns throws, and the exception is logged.
        /// </summary>
        public void tumReferanslariGetir()
        {
            try
            {
                System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                string sqlIslem = "SELECT * FROM referanslar WHERE REFERANS LIKE @arama";
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlIslem, baglanti);
                // The text goes in as a parameter rather than into the SQL string, though % or _
                // typed by the user still act as LIKE wildcards.
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@arama", "%" + referansAratextBox.Text + "%");
                DataSet dataSet = new DataSet();
                // Fill opens and closes the closed connection itself, so no explicit Open is
                // needed here.
                sqlDataAdapter.Fill(dataSet, "referanslar");
                referanslarDataGridView.DataSource = dataSet.Tables[0];

                referanslarDataGridView.Columns[0].Visible = false;
                referanslarDataGridView.Columns[1].Visible = false;
                referanslarDataGridView.Columns[2].HeaderText = "REFERANS";
                referanslarDataGridView.Columns[3].HeaderText = "SİL";
                referanslarDataGridView.Columns[3].Width = 100;

            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Sets the flag to 0 (add mode) before creating the editor. If a form named
        /// referansDuzenleEkle is already open, the new instance is never shown; the open one is
        /// activated instead and a warning box is shown.
        /// </summary>
        private void yeniEklebutton_Click(object sender, EventArgs e)
        {
            try
            {
                referansDuzenleEkle.kayıtGuncelle = 0;
                referansDuzenleEkle frm = new referansDuzenleEkle();
                if (Application.OpenForms["referansDuzenleEkle"] == null)
                {
                    frm.Show();
                }
                else
                {
                    Application.OpenForms["referansDuzenleEkle"].Activate();
                    mesajKutusu frm2 = new mesajKutusu();
                    mesajKutusu.baslik = "UYARI";
                    mesajKutusu.aciklama = "Ekran Zaten Açık";
                    frm2.Show();
                }
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Identical to the add handler except that the flag is set to 1 for edit mode.
        /// </summary>
        private void duzenlebutton_Click(object sender, EventArgs e)
        {
            try
            {
                referansDuzenleEkle.kayıtGuncelle = 1;
                referansDuzenleEkle frm = new referansDuzenleEkle();
                if (Application.OpenForms["referansDuzenleEkle"] == null)
                {
                    frm.Show();
                }
                else
                {
                    Application.OpenForms["referansDuzenleEkle"].Activate();
                    mesajKutusu frm2 = new mesajKutusu();
                    mesajKutusu.baslik = "UYARI";
                    mesajKutusu.aciklama = "Ekran Zaten Açık";
                    frm2.Show();
                }
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Only a Yes reply deletes: first the referanslar row whose ID is refId, then the
        /// uyeReferanslar rows whose referans equals secilenReferansId. It then reports the result
        /// and reloads the grid. A No reply only shows "Referans Silinmedi".
        /// </summary>
        private void kaldirbutton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult answer;
                answer = MessageBox.Show("Seçili Referansı Silmek İstediğinizden Eminsiniz",
            "UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (answer == DialogResult.Yes)
                {
                    System.Data.SqlClient.SqlCommand komut;
                    using System.Data.SqlClient.SqlConnection baglanti = new System.Data.SqlClient.SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                    string SQLsorgusu = "DELETE from referanslar where ID=@id";
                    baglanti.Open();
                    komut = new System.Data.SqlClient.SqlCommand(SQLsorgusu, baglanti);
                    komut.Parameters.AddWithValue("@id", refId);
                    // The affected count of the first delete alone decides the message below; it
                    // is 0 when no row has ID refId.
                    int silinenSayisi = komut.ExecuteNonQuery();
                    baglanti.Close();
                    baglanti.Dispose();
                    komut.Dispose();

                    baglanti.ConnectionString = baglantiCumlesiGetir.baglantiStrVer();
                    baglanti.Open();
                    komut.Connection = baglanti;
                    // Clears @id from the first statement so that only @referans is sent with the
                    // second.
                    komut.Parameters.Clear();
                    komut.CommandText = "DELETE from uyeReferanslar where referans=@referans";
                    komut.Parameters.AddWithValue("@referans", secilenReferansId);
                    komut.ExecuteNonQuery();
                    baglanti.Close();

                    mesajKutusu frm = new mesajKutusu();
                    mesajKutusu.baslik = "UYARI";
                    mesajKutusu.aciklama = silinenSayisi > 0 ? "Referans Silme Başarı İle Gerçeklşti" : "Referans Silinmedi";
                    frm.Show();
                    // Reloads the grid so the deleted row disappears; the current search text
                    // still filters it.
                    tumReferanslariGetir();
                }
                else
                {
                    mesajKutusu frm5 = new mesajKutusu();
                    mesajKutusu.baslik = "UYARI";
                    mesajKutusu.aciklama = "Referans Silinmedi";
                    frm5.Show();
                }
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Runs a fresh database query for each change of the text.
        /// </summary>
        private void referansAratextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                tumReferanslariGetir();
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Clicking a column header gives RowIndex -1, so Rows[-1] throws and the error is logged
        /// with both static fields left unchanged; a null cell also throws at ToString.
        /// </summary>
        private void referanslarDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                secilenReferansId = Convert.ToInt32(referanslarDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
                refId = Convert.ToInt32(referanslarDataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());
            }
            catch (Exception ex)
            {
                uyeTakip.Classlar.hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// cikisbutton is zero-sized and is the form's CancelButton, so pressing Esc closes the
        /// form through this handler.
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
