/*
 * Lets the user pick a date range and either every referrer or one referrer, then opens the
 * referansBakiyeGoster report form with those choices passed through its static fields, and closes
 * itself. On load the form sets the shared tarih, selects the first range option, and binds the
 * referrer list from the KULLANICILAR table. Selecting that first option fires the range handler,
 * which fills both date pickers. The checkbox only toggles whether the referrer list can be used,
 * and the button reads the pickers and list at click time. Every handler catches any exception and
 * passes its message, stack trace, the form title and the current time to hataKayitla.hataKabul.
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
    public class referansSorgulama : Form
    {
        /// <summary>
        /// Static, so shared by all instances; set to the current time on each load and used as the
        /// reference month when the second range option is chosen.
        /// </summary>
        public static DateTime tarih = new DateTime();
        public static string acilacakRapor = string.Empty;

        private IContainer components = null;
        private GroupBox groupBox1;
        private DateTimePicker bitisdateTimePicker;
        private DateTimePicker baslangicdateTimePicker;
        private Label label2;
        private Label label1;
        private Button yazdirbutton;
        private ComboBox tarihAralikcomboBox;
        private Label label3;
        private ComboBox referansKisilercomboBox;
        private CheckBox referanslarcheckBox;

        public referansSorgulama()
        {
            InitializeComponent();
        }

        private void referansSorgulama_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before setting SelectedIndex, because that assignment fires the range
                // handler, which may read tarih.
                referansSorgulama.tarih = DateTime.Now;
                // Changing the index from the designer default of -1 to 0 raises
                // SelectedIndexChanged, so the pickers start on today.
                tarihAralikcomboBox.SelectedIndex = 0;
                tumReferanslariGetir();
            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }

        /// <summary>
        /// Loads the referrer candidates, binds them to the list and selects the first row.
        /// </summary>
        private void tumReferanslariGetir()
        {
            try
            {
                using SqlConnection baglanti = new SqlConnection(baglantiCumlesiGetir.baglantiStrVer());
                baglanti.Open();
                // Keeps users whose ID appears as KULLANICIID on a row where fnSplit of
                // KULLANICIXUPLINE on '+' yields the value 1, with a null or empty
                // KULLANICIXUPLINE treated as '1'; user 1 is always included and rows are ordered
                // by ID.
                SqlDataAdapter adtr = new SqlDataAdapter("SELECT * FROM      KULLANICILAR WHERE ID IN (SELECT KULLANICIID FROM KULLANICILAR CROSS APPLY fnSplit(ISNULL(NULLIF(KULLANICIXUPLINE,''),'1'),'+') WHERE VALUE = 1 )   OR ID = 1 ORDER BY ID ASC", baglanti);
                DataTable tablom = new DataTable();
                adtr.Fill(tablom);
                // ValueMember and DisplayMember are set before DataSource so the binding uses them
                // at once.
                referansKisilercomboBox.ValueMember = "ID";
                referansKisilercomboBox.DisplayMember = "kullaniciAdSoyad";
                referansKisilercomboBox.DataSource = tablom;
                baglanti.Close();
                // With an empty result, index 0 is out of range and the exception is logged by the
                // catch.
                referansKisilercomboBox.SelectedIndex = 0;

            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        }


        /// <summary>
        /// Returns the first day of the given date's month, with the time of day dropped.
        /// </summary>
        public System.DateTime AyinBaslangici(DateTime tarih)
        {
            return new DateTime(tarih.Year, tarih.Month, 1);
        }
        /// <summary>
        /// Moves to the first of the month, adds a month, then steps back a day; in a leap-year
        /// February the 1st becomes 1 March, then 29 February.
        /// </summary>
        public System.DateTime AyinBitisi(DateTime tarih)
        {
            tarih = new DateTime(tarih.Year, tarih.Month, 1);

            return tarih.AddMonths(1).AddDays(-1);
        }

        private void tarihAralikcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 gives a single-day range of today; any other index spans the whole month
                // of tarih.
                if (tarihAralikcomboBox.SelectedIndex == 0)
                {
                    baslangicdateTimePicker.Value = DateTime.Now;
                    bitisdateTimePicker.Value = DateTime.Now;
                }
                else
                {
                    baslangicdateTimePicker.Value = AyinBaslangici(referansSorgulama.tarih);
                    bitisdateTimePicker.Value = AyinBitisi(referansSorgulama.tarih);
                }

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
                // Checked means all referrers: referansSecildimi is 0 and referansId is left
                // unchanged; unchecked sends 1 and the selected ID.
                if (referanslarcheckBox.Checked == true)
                {
                    raporlar.referansBakiyeGoster.referansSecildimi = 0;
                    raporlar.referansBakiyeGoster baslangic = new raporlar.referansBakiyeGoster();
                    raporlar.referansBakiyeGoster.baslangicTarih = baslangicdateTimePicker.Value;
                    raporlar.referansBakiyeGoster.bitisTarih = bitisdateTimePicker.Value;
                    baslangic.Show();
                }
                else
                {
                    raporlar.referansBakiyeGoster.referansSecildimi = 1;
                    // A null SelectedValue throws here, the catch logs it, and this form stays
                    // open because Close is skipped.
                    raporlar.referansBakiyeGoster.referansId = referansKisilercomboBox.SelectedValue.ToString();
                    raporlar.referansBakiyeGoster baslangic = new raporlar.referansBakiyeGoster();
                    raporlar.referansBakiyeGoster.baslangicTarih = baslangicdateTimePicker.Value;
                    raporlar.referansBakiyeGoster.bitisTarih = bitisdateTimePicker.Value;
                    baslangic.Show();
                }
                // Reached only after the report form was shown without an exception.
                this.Close();

            }
            catch (Exception hata)
            {
                Classlar.hataKayitla.hataKabul(hata.Message + Environment.NewLine + hata.StackTrace.ToString(), this.Text, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// While all referrers are chosen, the single-referrer list is disabled.
        /// </summary>
        private void referanslarcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (referanslarcheckBox.Checked == true)
                {
                    referansKisilercomboBox.Enabled = false;
                }
                else
                    referansKisilercomboBox.Enabled = true;
            }
            catch (Exception hata )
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
        /// Builds the controls, wires the Load, range, checkbox and button handlers, and sets up a
        /// fixed-size, centered, topmost dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(referansSorgulama));
            this.groupBox1 = new GroupBox();
            this.label3 = new Label();
            this.tarihAralikcomboBox = new ComboBox();
            this.yazdirbutton = new Button();
            this.bitisdateTimePicker = new DateTimePicker();
            this.baslangicdateTimePicker = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this.referansKisilercomboBox = new ComboBox();
            this.referanslarcheckBox = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.referanslarcheckBox);
            this.groupBox1.Controls.Add(this.referansKisilercomboBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tarihAralikcomboBox);
            this.groupBox1.Controls.Add(this.yazdirbutton);
            this.groupBox1.Controls.Add(this.bitisdateTimePicker);
            this.groupBox1.Controls.Add(this.baslangicdateTimePicker);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = StringTable.r(-1044035151);
            this.groupBox1.Size = new Size(248, 288);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = StringTable.r(-1044035167);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 196);
            this.label3.Name = StringTable.r(-1044035185);
            this.label3.Size = new Size(55, 13);
            this.label3.TabIndex = 63;
            this.label3.Text = StringTable.r(-1044035078);
            // 
            // tarihAralikcomboBox
            // 
            this.tarihAralikcomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tarihAralikcomboBox.FormattingEnabled = true;
            this.tarihAralikcomboBox.Items.AddRange(new object[] {
            StringTable.r(-1044035109),
            StringTable.r(-1044035113)});
            this.tarihAralikcomboBox.Location = new Point(19, 101);
            this.tarihAralikcomboBox.Name = StringTable.r(-1044035133);
            this.tarihAralikcomboBox.Size = new Size(200, 21);
            this.tarihAralikcomboBox.TabIndex = 62;
            this.tarihAralikcomboBox.SelectedIndexChanged += new EventHandler(this.tarihAralikcomboBox_SelectedIndexChanged);
            // 
            // yazdirbutton
            // 
            this.yazdirbutton.BackColor = Color.WhiteSmoke;
            this.yazdirbutton.Location = new Point(144, 247);
            this.yazdirbutton.Name = StringTable.r(-1044035287);
            this.yazdirbutton.Size = new Size(75, 23);
            this.yazdirbutton.TabIndex = 61;
            this.yazdirbutton.Text = StringTable.r(-1044035298);
            this.yazdirbutton.UseVisualStyleBackColor = false;
            this.yazdirbutton.Click += new EventHandler(this.yazdirbutton_Click);
            // 
            // bitisdateTimePicker
            // 
            this.bitisdateTimePicker.Location = new Point(19, 212);
            this.bitisdateTimePicker.Name = StringTable.r(-1044035325);
            this.bitisdateTimePicker.Size = new Size(200, 20);
            this.bitisdateTimePicker.TabIndex = 3;
            // 
            // baslangicdateTimePicker
            // 
            this.baslangicdateTimePicker.Location = new Point(19, 153);
            this.baslangicdateTimePicker.Name = StringTable.r(-1044035223);
            this.baslangicdateTimePicker.Size = new Size(200, 20);
            this.baslangicdateTimePicker.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 137);
            this.label2.Name = StringTable.r(-1044035253);
            this.label2.Size = new Size(82, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = StringTable.r(-1044035258);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 85);
            this.label1.Name = StringTable.r(-1044034913);
            this.label1.Size = new Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = StringTable.r(-1044034934);
            // 
            // referansKisilercomboBox
            // 
            this.referansKisilercomboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.referansKisilercomboBox.FormattingEnabled = true;
            this.referansKisilercomboBox.Items.AddRange(new object[] {
            StringTable.r(-1044035109),
            StringTable.r(-1044035113)});
            this.referansKisilercomboBox.Location = new Point(19, 49);
            this.referansKisilercomboBox.Name = StringTable.r(-1044101103);
            this.referansKisilercomboBox.Size = new Size(200, 21);
            this.referansKisilercomboBox.TabIndex = 65;
            // 
            // referanslarcheckBox
            // 
            this.referanslarcheckBox.AutoSize = true;
            this.referanslarcheckBox.FlatStyle = FlatStyle.Flat;
            this.referanslarcheckBox.Location = new Point(17, 29);
            this.referanslarcheckBox.Name = StringTable.r(-1044101005);
            this.referanslarcheckBox.RightToLeft = RightToLeft.Yes;
            this.referanslarcheckBox.Size = new Size(101, 17);
            this.referanslarcheckBox.TabIndex = 66;
            this.referanslarcheckBox.Text = StringTable.r(-1044101031);
            this.referanslarcheckBox.TextAlign = ContentAlignment.TopLeft;
            this.referanslarcheckBox.UseVisualStyleBackColor = true;
            this.referanslarcheckBox.CheckedChanged += new EventHandler(this.referanslarcheckBox_CheckedChanged);
            // 
            // referansSorgulama
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(274, 316);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(StringTable.r(-1044034839))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.r(-1044101053);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.r(-1044100693);
            this.TopMost = true;
            this.Load += new EventHandler(this.referansSorgulama_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
