/*
 * Shows the latest day's sent-message rows from the yolla table in a grid and asks the SMS web
 * service for report results on them. On load, the service URL is read from the parametreler
 * table, then the grid is filled. A row click pulls a token out of the reference column, keeps it,
 * and requests the daily report for that row's date. The number-query button sends the kept token
 * with the phone number typed by the user. Service replies have their semicolons turned into line
 * breaks for display, and exceptions are logged through hataKayitla.hataKabul instead of being
 * rethrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using topluSmsServis.topluSmsWs;

using topluSmsServis.classlar;

namespace topluSmsServis
{
    public class topluSmsRapor : Form
    {

        #region Değişkenler

        private IContainer components;
        private GroupBox groupBox3;
        private DataGridView raporlardataGridView;
        private GroupBox groupBox1;
        private TextBox raporSonuctextBox;
        private Button numaraSorgulabutton;
        private Label label1;
        private TextBox telNotextBox;
        private TextBox islemNotextBox;
        private Button cikisbutton;

        /// <summary>
        /// One proxy is shared by both queries, and its Url is replaced during Load.
        /// </summary>
        LorrarioSmsWebService smsWs = new LorrarioSmsWebService();

        /// <summary>
        /// These three values are sent unchanged with every service call, so the code that opens
        /// the form sets them beforehand; if they are left unset, empty strings are sent.
        /// </summary>
        public string ServiceUser = string.Empty;
        public string CustomerNumber = string.Empty;
        public string ServiceParameter = string.Empty;

        /// <summary>
        /// Set by a row click and read by the number query, so that query sends an empty token
        /// until a row has been clicked.
        /// </summary>
        string secilenIslemNo = string.Empty;
        string secilenTarih = string.Empty;
        #endregion

        public topluSmsRapor()
        {
            InitializeComponent();
        }

        #region Metodlar

        /// <summary>
        /// Form Load Metodu
        /// </summary>
        private void topluSmsRapor_Load(object sender, EventArgs e)
        {
            try
            {
                Text = " - Yurtiçi SMS Sonuçları";
                // The URL is set at load, before the user can click anything that calls the
                // service.
                smsWs.Url = smsSunucuGetir();
                raporlariGoster();
            }
            catch (Exception Ex)
            {
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }

        }//Form Load Metodu Sonu

        /// <summary>
        /// Returns smsWsSunucuAdresi from the first row the reader yields; an empty table gives an
        /// empty string, which Load then assigns as the URL.
        /// </summary>
        private string smsSunucuGetir()
        {
            SqlConnection cn = null;
            SqlDataReader cm;
            string deg = string.Empty;

            try
            {
                cn = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                cn.Open();
                SqlCommand cmd = new SqlCommand("Select * From parametreler", cn);

                cm = cmd.ExecuteReader();
                deg = string.Empty;
                // The break makes only the first row count.
                while (cm.Read())
                {
                    deg = cm["smsWsSunucuAdresi"].ToString();
                    break;
                }
                cn.Close();

                return deg;
            }
            catch (Exception Ex)
            {
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
                // On failure, the service keeps its own default address.
                return smsWs.Url;
            }
            finally
            {
                if (cn != null) cn.Dispose();
            }

        }

        /// <summary>
        /// Günlük Gönderilen mesaj ve rapor bilgilerini işler
        /// </summary>
        private void raporlariGoster()
        {
            try
            {
                SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());

                // The subquery finds the greatest gun value and loads every row on that day; with
                // rows for days 5, 6 and 6, both day-6 rows are shown.
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM yolla Where gun = (select top(1) gun from yolla order by gun desc)", baglanti);
                DataSet ds = new DataSet();
                da.Fill(ds, "yolla");

                raporlardataGridView.DataSource = ds.Tables[0];


                // These indexes follow the column order of yolla, so a reordered table puts these
                // headers and widths on the wrong columns.
                raporlardataGridView.Columns[0].Visible = false;

                raporlardataGridView.Columns[1].HeaderText = "Referans No";
                raporlardataGridView.Columns[1].Width = 300;

                raporlardataGridView.Columns[2].HeaderText = "Tarih";
                raporlardataGridView.Columns[2].Width = 66;

                raporlardataGridView.Columns[3].HeaderText = "Saat";
                raporlardataGridView.Columns[3].Width = 66;

                raporlardataGridView.Columns[4].HeaderText = "Kayıt Sayısı";
                raporlardataGridView.Columns[4].Width = 66;
            }
            catch (Exception Ex)
            {
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }
        }//raporlariGoster İşlevi Sonu

        private void raporlardataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header has no row to read.
                if (e.RowIndex < 0) return;
                raporSonuctextBox.Text = "İşlem Yapılıyor..Lütfen Bekleyiniz";
                islemNotextBox.Text = string.Empty;
                
                secilenIslemNo = raporlardataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
                secilenTarih = raporlardataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                // For "A 123 B", the first space sits at 1, so the text becomes "123 B" and the
                // next cut keeps "123". With no second space, IndexOf gives -1, Substring throws
                // and the catch shows the no-data text.
                int position = secilenIslemNo.IndexOf(" ") + 1;
                secilenIslemNo = secilenIslemNo.Substring(position);

                position = secilenIslemNo.IndexOf(" ");
                secilenIslemNo = secilenIslemNo.Substring(0, position);

                islemNotextBox.Text = secilenIslemNo;

                // The daily query sends only the date, parsed with the current culture and
                // reformatted as day/month/year; the token from above is only displayed and kept
                // for the number query.
                raporSonuctextBox.Text = smsWs.GunlukRaporSorgula(CustomerNumber, ServiceUser, ServiceParameter, string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(secilenTarih))).Replace(";", Environment.NewLine);
            }
            catch (Exception Ex)
            {
                raporSonuctextBox.Text = "Kayıtlı Veri Bulunamadı";
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }
        }

        private void numaraSorgulabutton_Click(object sender, EventArgs e)
        {
            try
            {
                raporSonuctextBox.Text = "İşlem Yapılıyor..Lütfen Bekleyiniz";
                // Uses the token from the last row click together with whatever is in the phone
                // box.
                raporSonuctextBox.Text = smsWs.RaporSorgula(CustomerNumber, ServiceUser, ServiceParameter, secilenIslemNo, telNotextBox.Text).Replace(";",Environment.NewLine);
            }
            catch (Exception Ex)
            {
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());                
            }
        }

        #region Form Kapatma

        void cikisbutton_Click(object sender, EventArgs e)
        {
            try
            {
               
                Close();                
            }
            catch (Exception Ex)
            {
                hataKayitla.hataKabul(Ex.Message + Environment.NewLine + Ex.StackTrace.ToString(), Text, DateTime.Now.ToString());
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Frees the designer container and then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cikisbutton has zero size but is the form's CancelButton, so Escape triggers its Click
        /// handler and closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle hucreStili = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(topluSmsRapor));
            groupBox3 = new GroupBox();
            islemNotextBox = new TextBox();
            telNotextBox = new TextBox();
            numaraSorgulabutton = new Button();
            label1 = new Label();
            raporlardataGridView = new DataGridView();
            groupBox1 = new GroupBox();
            raporSonuctextBox = new TextBox();
            cikisbutton = new Button();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)raporlardataGridView).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(islemNotextBox);
            groupBox3.Controls.Add(telNotextBox);
            groupBox3.Controls.Add(numaraSorgulabutton);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(raporlardataGridView);
            groupBox3.Location = new Point(4, 16);
            groupBox3.Margin = new Padding(4, 4, 4, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(4, 4, 4, 4);
            groupBox3.Size = new Size(700, 599);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = string.Empty;
            // 
            // islemNotextBox
            // 
            islemNotextBox.Location = new Point(297, 566);
            islemNotextBox.Margin = new Padding(4, 4, 4, 4);
            islemNotextBox.Name = "islemNotextBox";
            islemNotextBox.Size = new Size(111, 22);
            islemNotextBox.TabIndex = 45;
            // 
            // telNotextBox
            // 
            telNotextBox.Location = new Point(417, 566);
            telNotextBox.Margin = new Padding(4, 4, 4, 4);
            telNotextBox.Name = "telNotextBox";
            telNotextBox.Size = new Size(125, 22);
            telNotextBox.TabIndex = 44;
            // 
            // numaraSorgulabutton
            // 
            numaraSorgulabutton.Location = new Point(552, 564);
            numaraSorgulabutton.Margin = new Padding(4, 4, 4, 4);
            numaraSorgulabutton.Name = "numaraSorgulabutton";
            numaraSorgulabutton.Size = new Size(131, 28);
            numaraSorgulabutton.TabIndex = 43;
            numaraSorgulabutton.Text = string.Empty;
            numaraSorgulabutton.UseVisualStyleBackColor = true;
            numaraSorgulabutton.Click += new EventHandler(numaraSorgulabutton_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 570);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(269, 17);
            label1.TabIndex = 42;
            label1.Text = string.Empty;
            // 
            // raporlardataGridView
            // 
            raporlardataGridView.AllowUserToAddRows = false;
            raporlardataGridView.AllowUserToResizeColumns = false;
            raporlardataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            raporlardataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            raporlardataGridView.BackgroundColor = Color.White;
            raporlardataGridView.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            raporlardataGridView.ColumnHeadersHeight = 30;
            raporlardataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            hucreStili.Alignment = DataGridViewContentAlignment.MiddleLeft;
            hucreStili.BackColor = SystemColors.Window;
            hucreStili.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 162);
            hucreStili.ForeColor = SystemColors.ControlText;
            hucreStili.Padding = new Padding(0, 5, 0, 5);
            hucreStili.SelectionBackColor = Color.SteelBlue;
            hucreStili.SelectionForeColor = Color.White;
            hucreStili.WrapMode = DataGridViewTriState.False;
            raporlardataGridView.DefaultCellStyle = hucreStili;
            raporlardataGridView.Location = new Point(16, 23);
            raporlardataGridView.Margin = new Padding(4, 4, 4, 4);
            raporlardataGridView.MultiSelect = false;
            raporlardataGridView.Name = "raporlardataGridView";
            raporlardataGridView.ReadOnly = true;
            raporlardataGridView.RowHeadersVisible = false;
            raporlardataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            raporlardataGridView.Size = new Size(667, 533);
            raporlardataGridView.TabIndex = 41;
            raporlardataGridView.CellClick += new DataGridViewCellEventHandler(raporlardataGridView_CellClick);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(raporSonuctextBox);
            groupBox1.Location = new Point(712, 16);
            groupBox1.Margin = new Padding(4, 4, 4, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 4, 4, 4);
            groupBox1.Size = new Size(429, 596);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = string.Empty;
            // 
            // raporSonuctextBox
            // 
            raporSonuctextBox.Location = new Point(8, 20);
            raporSonuctextBox.Margin = new Padding(4, 4, 4, 4);
            raporSonuctextBox.Multiline = true;
            raporSonuctextBox.Name = "raporSonuctextBox";
            raporSonuctextBox.ScrollBars = ScrollBars.Vertical;
            raporSonuctextBox.Size = new Size(407, 568);
            raporSonuctextBox.TabIndex = 0;
            // 
            // cikisbutton
            // 
            cikisbutton.DialogResult = DialogResult.Cancel;
            cikisbutton.Location = new Point(4, 9);
            cikisbutton.Margin = new Padding(4, 4, 4, 4);
            cikisbutton.Name = "cikisbutton";
            cikisbutton.Size = new Size(0, 0);
            cikisbutton.TabIndex = 53;
            cikisbutton.Text = string.Empty;
            cikisbutton.UseVisualStyleBackColor = true;
            cikisbutton.Click += new EventHandler(cikisbutton_Click);
            // 
            // topluSmsRapor
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.WhiteSmoke;
            CancelButton = cikisbutton;
            ClientSize = new Size(1155, 625);
            Controls.Add(cikisbutton);
            Controls.Add(groupBox1);
            Controls.Add(groupBox3);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "topluSmsRapor";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = string.Empty;
            TopMost = true;
            Load += new EventHandler(topluSmsRapor_Load);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)raporlardataGridView).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
