/*
 * Edits the section names of MyFunctions.currentSinav: loading adds one text box per section, and
 * saving writes each box's text back to that section's BolumAdi, then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmBolumAdlari : Form
    {
        public frmBolumAdlari()
        {
            InitializeComponent();
        }

        private void frmBolumAdlari_Load(object sender, EventArgs e)
        {
            foreach (Bolum b in MyFunctions.currentSinav.Bolumler)
            {
                TextBox txtBolum = new TextBox();
                txtBolum.Name = "txtBolum" + b.BolumNo.ToString();
                txtBolum.Text = b.BolumAdi;
                // Boxes are stacked 40 pixels apart by BolumNo, so section 3 sits at y = 10 + 2 *
                // 40 = 90.
                txtBolum.Location = new Point(10, 10 + (b.BolumNo - 1) * 40);
                pnlBolum.Controls.Add(txtBolum);
                txtBolum.Width = 260;
                txtBolum.Visible = true;
            }
        }

        private void cmdKaydet_Click(object sender, EventArgs e)
        {
            foreach (Bolum b in MyFunctions.currentSinav.Bolumler)
            {
                // Finds each box by the name built at load time from BolumNo.
                b.BolumAdi = pnlBolum.Controls["txtBolum" + b.BolumNo.ToString()].Text;
            }
            Close();
        }
    }
}
