/*
 * Lists the trainers from EGITMENLER in a read-only grid and opens the add/edit window. A cell
 * click stores the row's EGITMENID in a static field. The two buttons set the add-or-edit mode on
 * egitmenDuzenleEkle and open it. If it is already open, they bring it forward and show a warning
 * instead. Each handler catches and logs its own exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    /// <summary>
    /// Eğitmen listesi: EGITMENLER tablosunu gösterir, eğitmen ekleme ve düzenleme ekranını açar.
    /// </summary>
    public class egitmenler : Form
    {
        /// <summary>
        /// Static, so every egitmenler instance shares it and it keeps its value after this window
        /// closes. It stays 0 until a row is clicked.
        /// </summary>
        public static int secilenEgitmenId = 0;

        public DataGridView egitmenlerDataGridView = new DataGridView { Location = new Point(12, 12), Size = new Size(560, 400), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        public Button yeniEklebutton = new Button { Location = new Point(376, 420), Size = new Size(95, 23), Text = "Yeni Ekle" };
        public Button duzenlebutton = new Button { Location = new Point(477, 420), Size = new Size(95, 23), Text = "Düzenle" };

        public egitmenler()
        {
            Name = "egitmenler";
            Text = "Eğitmenler";
            ClientSize = new Size(584, 455);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.AddRange(new Control[] { egitmenlerDataGridView, yeniEklebutton, duzenlebutton });
            egitmenlerDataGridView.CellClick += egitmenlerDataGridView_CellClick;
            yeniEklebutton.Click += yeniEklebutton_Click;
            duzenlebutton.Click += duzenlebutton_Click;
            Load += egitmenler_Load;
        }

        private void egitmenler_Load(object sender, EventArgs e)
        {
            try
            {
                // tumEgitmenleriGetir catches its own errors, so this outer handler only sees
                // exceptions thrown outside it.
                tumEgitmenleriGetir();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        public void tumEgitmenleriGetir()
        {
            try
            {
                // SELECT * must keep returning an EGITMENID column, because the cell click handler
                // reads that column by name.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("SELECT * FROM EGITMENLER", new SqlConnection(baglantiCumlesiGetir.baglantiStrVer()));
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet, "EGITMENLER");
                // Tables[0] is the EGITMENLER table that was just filled, since the DataSet starts
                // empty.
                egitmenlerDataGridView.DataSource = dataSet.Tables[0];
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void egitmenlerDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, so Rows[-1] throws and is logged while the
                // stored id stays unchanged. A DBNull id makes Convert.ToInt32 throw an
                // InvalidCastException.
                secilenEgitmenId = Convert.ToInt32(egitmenlerDataGridView.Rows[e.RowIndex].Cells["EGITMENID"].Value);
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// 0 comes from the add button and 1 from the edit button. The static mode is written
        /// before the open check, so it changes even when the existing window is only reactivated.
        /// </summary>
        private void egitmenDuzenleEkleAc(int kayitGuncelle)
        {
            egitmenDuzenleEkle.kayıtGuncelle = kayitGuncelle;
            // The lookup is by the form's Name, so it finds the window only if egitmenDuzenleEkle
            // sets its Name to exactly this string.
            if (Application.OpenForms["egitmenDuzenleEkle"] == null)
            {
                new egitmenDuzenleEkle().Show();
            }
            else
            {
                Application.OpenForms["egitmenDuzenleEkle"].Activate();
                mesajKutusu frm2 = new mesajKutusu();
                // The warning text is passed through mesajKutusu's static fields, which are set
                // before Show.
                mesajKutusu.baslik = "UYARI";
                mesajKutusu.aciklama = "Ekran Zaten Açık";
                frm2.Show();
            }
        }

        private void yeniEklebutton_Click(object sender, EventArgs e)
        {
            try
            {
                egitmenDuzenleEkleAc(0);
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void duzenlebutton_Click(object sender, EventArgs e)
        {
            try
            {
                egitmenDuzenleEkleAc(1);
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }
    }
}
