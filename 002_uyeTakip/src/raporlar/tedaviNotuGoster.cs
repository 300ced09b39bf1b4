/*
 * Load is empty, so the viewer shows only what a caller puts into the public crystalReportViewer1.
 * The zero-size exit button is the CancelButton, so Escape closes the form, and errors on closing
 * are logged.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using uyeTakip.Classlar;

namespace uyeTakip.raporlar
{
    public partial class tedaviNotuGoster : Form
    {
        public tedaviNotuGoster()
        {
            InitializeComponent();
        }

        private void tedaviNotuGoster_Load(object sender, EventArgs e)
        {
        }

        private void cikisbutton_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                hataKayitla.hataKabul(ex.Message + Environment.NewLine + ex.StackTrace.ToString(), this.Text, DateTime.Now.ToString());
            }
        
        }



    }
}
