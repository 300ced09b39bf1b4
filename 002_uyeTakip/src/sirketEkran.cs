/*
 * Shows a borderless, maximized form whose stretched picture is centred horizontally at load, e.g.
 * (1311 / 2) - (562 / 2) = 374, and placed 100 pixels from the top; any errors are ignored.
 */
using System;
using System.Windows.Forms;

namespace uyeTakip
{
    public partial class sirketEkran : Form
    {

        public sirketEkran()
        {
            InitializeComponent();
          
        }

        private void sirketEkran_Load(object sender, EventArgs e)
        {
            try
            {
                sporcularpictureBox.Left = this.Width / 2 - sporcularpictureBox.Width / 2;
                sporcularpictureBox.Top = 100;
            }
            catch (Exception)
            {

                
            }
        }
    }
}
