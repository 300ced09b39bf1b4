/*
 * Lets the user choose one referrer, opens the referansUyeGoster report form for that referrer's
 * ID, and then closes itself. Loading binds the referrer list from KULLANICILAR with the same
 * query used by the date-range referrer form. The button passes the selected ID to the report
 * through a static field before showing it. Any exception in the handlers is logged through
 * hataKayitla.hataKabul with its message, stack trace, the form title and the current time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip
{
    public class referansUyeSorgulama : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Button yazdirbutton;
        private ComboBox referansKisilercomboBox;

        public referansUyeSorgulama()
        {
            InitializeComponent();
        }

        private void referansUyeSorgulama_Load(object sender, EventArgs e)
        {
            try
            {
                tumReferanslariGetir();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Fills the list with referrer candidates, showing kullaniciAdSoyad and carrying ID as the
        /// value.
        /// </summary>
        private void tumReferanslariGetir()
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglanti.Open();
                // Selects user 1 plus users whose ID is a KULLANICIID on a row where fnSplit of
                // KULLANICIXUPLINE on '+' gives 1, with an empty or null value counting as '1';
                // results are sorted by ID.
                SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM      KULLANICILAR WHERE ID IN (SELECT KULLANICIID FROM KULLANICILAR CROSS APPLY fnSplit(ISNULL(NULLIF(KULLANICIXUPLINE,''),'1'),'+') WHERE VALUE = 1 )   OR ID = 1 ORDER BY ID ASC", baglanti);
                DataTable tablom = new DataTable();
                adtr.Fill(tablom);
                referansKisilercomboBox.ValueMember = "ID";
                referansKisilercomboBox.DisplayMember = "kullaniciAdSoyad";
                referansKisilercomboBox.DataSource = tablom;
                baglanti.Close();
                // Throws on an empty result; the catch logs it and the list stays empty.
                referansKisilercomboBox.SelectedIndex = 0;

            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        private void yazdirbutton_Click(object sender, EventArgs e)
        {
            try
            {

                // referansId is a static field set before the report form is created and shown; a
                // null SelectedValue throws here, so no report opens and this form stays open.
                raporlar.referansUyeGoster.referansId = referansKisilercomboBox.SelectedValue.ToString();
                raporlar.referansUyeGoster baslangic = new raporlar.referansUyeGoster();
                baslangic.Show();
                // Runs only after Show returned without throwing.
                this.Close();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the list and button, wires the Load and Click handlers, and sets up a fixed-size,
        /// centered, topmost dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(referansUyeSorgulama));
            this.groupBox1 = new GroupBox();
            this.referansKisilercomboBox = new ComboBox();
            this.yazdirbutton = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.referansKisilercomboBox);
            this.groupBox1.Controls.Add(this.yazdirbutton);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = StringTable.r(-1044035151);
            this.groupBox1.Size = new Size(248, 116);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.r(-1044100733);
            // 
            // referansKisilercomboBox
            // 
            this.referansKisilercomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.referansKisilercomboBox.FormattingEnabled = true;
            this.referansKisilercomboBox.Items.AddRange(new object[] {
            StringTable.r(-1044035109),
            StringTable.r(-1044035113)});
            this.referansKisilercomboBox.Location = new Point(19, 31);
            this.referansKisilercomboBox.Name = StringTable.r(-1044101103);
            this.referansKisilercomboBox.Size = new Size(200, 21);
            this.referansKisilercomboBox.TabIndex = 65;
            // 
            // yazdirbutton
            // 
            this.yazdirbutton.BackColor = Color.WhiteSmoke;
            this.yazdirbutton.Location = new Point(144, 73);
            this.yazdirbutton.Name = StringTable.r(-1044035287);
            this.yazdirbutton.Size = new Size(75, 23);
            this.yazdirbutton.TabIndex = 61;
            this.yazdirbutton.Text = StringTable.r(-1044035298);
            this.yazdirbutton.UseVisualStyleBackColor = false;
            this.yazdirbutton.Click += new EventHandler(this.yazdirbutton_Click);
            // 
            // referansUyeSorgulama
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(274, 141);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(StringTable.r(-1044034839))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.r(-1044100619);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044100654);
            this.TopMost = true;
            this.Load += new EventHandler(this.referansUyeSorgulama_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
