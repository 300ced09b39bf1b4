namespace uyeTakip
{
    partial class referanslar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(referanslar));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.referansAratextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.referanslarDataGridView = new System.Windows.Forms.DataGridView();
            this.yeniEklebutton = new System.Windows.Forms.Button();
            this.duzenlebutton = new System.Windows.Forms.Button();
            this.kaldirbutton = new System.Windows.Forms.Button();
            this.cikisbutton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referanslarDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.referansAratextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.referanslarDataGridView);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(409, 463);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Referanslar";
            // 
            // referansAratextBox
            // 
            this.referansAratextBox.Location = new System.Drawing.Point(81, 17);
            this.referansAratextBox.Name = "referansAratextBox";
            this.referansAratextBox.Size = new System.Drawing.Size(322, 20);
            this.referansAratextBox.TabIndex = 42;
            this.referansAratextBox.TextChanged += new System.EventHandler(this.referansAratextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 41;
            this.label1.Text = "Referans Ara";
            // 
            // referanslarDataGridView
            // 
            this.referanslarDataGridView.AllowUserToAddRows = false;
            this.referanslarDataGridView.AllowUserToResizeColumns = false;
            this.referanslarDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.referanslarDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.referanslarDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.referanslarDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.referanslarDataGridView.ColumnHeadersHeight = 30;
            this.referanslarDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.referanslarDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.referanslarDataGridView.Location = new System.Drawing.Point(6, 42);
            this.referanslarDataGridView.MultiSelect = false;
            this.referanslarDataGridView.Name = "referanslarDataGridView";
            this.referanslarDataGridView.ReadOnly = true;
            this.referanslarDataGridView.RowHeadersVisible = false;
            this.referanslarDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.referanslarDataGridView.Size = new System.Drawing.Size(397, 415);
            this.referanslarDataGridView.TabIndex = 40;
            this.referanslarDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.referanslarDataGridView_CellClick);
            // 
            // yeniEklebutton
            // 
            this.yeniEklebutton.BackColor = System.Drawing.Color.Transparent;
            this.yeniEklebutton.Location = new System.Drawing.Point(124, 481);
            this.yeniEklebutton.Name = "yeniEklebutton";
            this.yeniEklebutton.Size = new System.Drawing.Size(95, 23);
            this.yeniEklebutton.TabIndex = 1;
            this.yeniEklebutton.Text = "Yeni Ekle";
            this.yeniEklebutton.UseVisualStyleBackColor = false;
            this.yeniEklebutton.Click += new System.EventHandler(this.yeniEklebutton_Click);
            // 
            // duzenlebutton
            // 
            this.duzenlebutton.BackColor = System.Drawing.Color.Transparent;
            this.duzenlebutton.Location = new System.Drawing.Point(225, 481);
            this.duzenlebutton.Name = "duzenlebutton";
            this.duzenlebutton.Size = new System.Drawing.Size(95, 23);
            this.duzenlebutton.TabIndex = 2;
            this.duzenlebutton.Text = "Düzenle";
            this.duzenlebutton.UseVisualStyleBackColor = false;
            this.duzenlebutton.Click += new System.EventHandler(this.duzenlebutton_Click);
            // 
            // kaldirbutton
            // 
            this.kaldirbutton.BackColor = System.Drawing.Color.Transparent;
            this.kaldirbutton.Location = new System.Drawing.Point(326, 481);
            this.kaldirbutton.Name = "kaldirbutton";
            this.kaldirbutton.Size = new System.Drawing.Size(95, 23);
            this.kaldirbutton.TabIndex = 3;
            this.kaldirbutton.Text = "Kaldır";
            this.kaldirbutton.UseVisualStyleBackColor = false;
            this.kaldirbutton.Click += new System.EventHandler(this.kaldirbutton_Click);
            // 
            // cikisbutton
            // 
            this.cikisbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cikisbutton.Location = new System.Drawing.Point(421, 6);
            this.cikisbutton.Name = "cikisbutton";
            this.cikisbutton.Size = new System.Drawing.Size(0, 0);
            this.cikisbutton.TabIndex = 51;
            this.cikisbutton.Text = "Çıkış";
            this.cikisbutton.UseVisualStyleBackColor = true;
            this.cikisbutton.Click += new System.EventHandler(this.cikisbutton_Click);
            // 
            // referanslar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.cikisbutton;
            this.ClientSize = new System.Drawing.Size(433, 512);
            this.Controls.Add(this.cikisbutton);
            this.Controls.Add(this.kaldirbutton);
            this.Controls.Add(this.duzenlebutton);
            this.Controls.Add(this.yeniEklebutton);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "referanslar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Referanslar";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.referanslar_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.referanslarDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView referanslarDataGridView;
        private System.Windows.Forms.Button yeniEklebutton;
        private System.Windows.Forms.Button duzenlebutton;
        private System.Windows.Forms.Button kaldirbutton;
        private System.Windows.Forms.TextBox referansAratextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cikisbutton;
    }
}
