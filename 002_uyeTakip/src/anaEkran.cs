/*
 * Builds the main window in code and loads every member from musteriler into a read-only,
 * single-row-select grid on Load. All menu items and buttons go through ekranAc, which takes a
 * factory, shows the form it returns and logs any exception instead of letting it reach the
 * message loop. The buttons read the selected row by column name, so they depend on the Load query
 * returning id, uye_no, adi_soyadi and telefon. The report forms are filled from the database
 * before they are handed back for showing.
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
    /// Ana pencere: ekranları açan menü ve seçili üye için anamnez, SMS ve tedavi notu düğmeleri olan üye listesi.
    /// </summary>
    public class anaEkran : Form
    {
        /// <summary>
        /// Full-row selection with MultiSelect off means CurrentRow identifies exactly one member
        /// for the buttons.
        /// </summary>
        public DataGridView uyelerDataGridView = new DataGridView { Location = new Point(12, 36), Size = new Size(660, 380), ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        public Button anamnezbutton = new Button { Location = new Point(372, 424), Size = new Size(95, 23), Text = "Anamnez" };
        public Button smsbutton = new Button { Location = new Point(475, 424), Size = new Size(95, 23), Text = "SMS Gönder" };
        public Button tedaviNotubutton = new Button { Location = new Point(577, 424), Size = new Size(95, 23), Text = "Tedavi Notları" };
        public MenuStrip anaMenu = new MenuStrip();

        public anaEkran()
        {
            Name = "anaEkran";
            Text = "Üye Takip";
            ClientSize = new Size(684, 456);
            StartPosition = FormStartPosition.CenterScreen;
            // Each lambda wraps a form constructor, so a form is built only when its item is
            // clicked and a constructor exception is caught inside ekranAc.
            anaMenu.Items.Add("Eğitmenler", null, (s, e) => ekranAc(() => new egitmenler()));
            anaMenu.Items.Add("Referanslar", null, (s, e) => ekranAc(() => new referanslar()));
            anaMenu.Items.Add("Randevu Temizle", null, (s, e) => ekranAc(() => new randevuTemizle()));
            anaMenu.Items.Add("E-posta Ayarları", null, (s, e) => ekranAc(() => new ayarlarEposta()));
            ToolStripMenuItem raporMenu = new ToolStripMenuItem("Raporlar");
            raporMenu.DropDownItems.Add("Referans Bakiye", null, (s, e) => ekranAc(() => new referansSorgulama()));
            raporMenu.DropDownItems.Add("Referans Üyeleri", null, (s, e) => ekranAc(() => new referansUyeSorgulama()));
            raporMenu.DropDownItems.Add("Ödeme Değişimleri", null, (s, e) => ekranAc(() => new odemeDegisimSorgulama()));
            raporMenu.DropDownItems.Add("SMS Sonuçları", null, (s, e) => ekranAc(smsRaporuHazirla));
            anaMenu.Items.Add(raporMenu);
            anaMenu.Items.Add("Lisans", null, (s, e) => ekranAc(() => new lisansClass.lisansliKullanici()));
            MainMenuStrip = anaMenu;
            Controls.AddRange(new Control[] { uyelerDataGridView, anamnezbutton, smsbutton, tedaviNotubutton, anaMenu });
            // Returns null because this action opens nothing itself; the null-conditional Show in
            // ekranAc then does nothing.
            anamnezbutton.Click += (s, e) => ekranAc(() => { anamnezTabloKontrol.tabloKontrol(secilenUye("uye_no")); return null; });
            // The selected name and phone are passed through static fields of tekSms, so they are
            // assigned before the new form is constructed.
            smsbutton.Click += (s, e) => ekranAc(() => { tekSms.secilenHastaAdSoyad = secilenUye("adi_soyadi"); tekSms.secilenHastaTel = secilenUye("telefon"); return new tekSms(); });
            tedaviNotubutton.Click += (s, e) => ekranAc(tedaviNotuHazirla);
            Load += anaEkran_Load;
        }

        private void anaEkran_Load(object sender, EventArgs e)
        {
            try
            {
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open or Close is needed here.
                SqlDataAdapter da = new SqlDataAdapter("SELECT id, uye_no, adi_soyadi, telefon FROM musteriler ORDER BY id", new SqlConnection(baglantiCumlesiGetir.baglantiStrVer()));
                DataTable dt = new DataTable();
                da.Fill(dt);
                uyelerDataGridView.DataSource = dt;
            }
            catch (Exception hata)
            {
                // On failure the grid stays empty and the error goes only to the log file; the
                // user sees no message.
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private string secilenUye(string sutun)
        {
            // Throws a NullReferenceException when no row is current, for example when the table
            // is empty. ekranAc catches and logs it. A DBNull cell gives an empty string.
            return uyelerDataGridView.CurrentRow.Cells[sutun].Value.ToString();
        }

        /// <summary>
        /// Menü ve düğmelerin ortak açıcısı: ekranı hazırlar ve gösterir, hatayı kaydeder.
        /// </summary>
        private void ekranAc(Func<Form> ekran)
        {
            try
            {
                // The factory runs inside the try, so failures while building the form are logged
                // as well as failures in Show.
                ekran()?.Show();
            }
            catch (Exception hata)
            {
                hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Only the first row of TABLEsmsServisi is read. If the table is empty, the report form is
        /// returned without user, number or parameter set.
        /// </summary>
        private Form smsRaporuHazirla()
        {
            topluSmsServis.topluSmsRapor rapor = new topluSmsServis.topluSmsRapor();
            using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
            baglanti.Open();
            SqlDataReader oku = new SqlCommand("select * from TABLEsmsServisi", baglanti).ExecuteReader();
            if (oku.Read())
            {
                rapor.ServiceUser = oku["smsKulAdi"].ToString();
                rapor.CustomerNumber = oku["smsKulID"].ToString();
                rapor.ServiceParameter = oku["smsKulParola"].ToString();
            }
            // The using declaration also disposes the connection, which closes the open reader
            // with it.
            baglanti.Close();
            return rapor;
        }

        private Form tedaviNotuHazirla()
        {
            // The member id is sent as a parameter rather than pasted into the SQL text. For
            // example, a selected row whose id cell is 42 gives @musteriId = 42.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM tedavi_hasilat WHERE musteri_id=@musteriId ORDER BY tarih_gun", new SqlConnection(baglantiCumlesiGetir.baglantiStrVer()));
            da.SelectCommand.Parameters.AddWithValue("@musteriId", Convert.ToInt32(secilenUye("id")));
            raporlar.raporlarDataSet veri = new raporlar.raporlarDataSet();
            // Fills the typed dataset's tedavi_notu table, which is the data source the report is
            // given next.
            da.Fill(veri, "tedavi_notu");
            raporlar.tedaviNotuRapor rapor = new raporlar.tedaviNotuRapor();
            rapor.SetDataSource(veri);
            raporlar.tedaviNotuGoster goster = new raporlar.tedaviNotuGoster();
            // The viewer form is returned unshown; ekranAc calls Show on it.
            goster.crystalReportViewer1.ReportSource = rapor;
            return goster;
        }
    }
}
