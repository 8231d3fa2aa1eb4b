using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// Takes screen images while the program is out of the way, lists them, then opens them in
    /// frmSoruEkle so that questions are cut from them.
    /// </summary>
    public partial class frmScreens : Form
    {
        string MyHedef;
        List<Image> MyResimler = new List<Image>();

        public frmScreens(string Hedef)
        {
            MyHedef = Hedef;
            InitializeComponent();
        }

        private void cmdEkranGoruntusu_Click(object sender, EventArgs e)
        {
            /// Program ekrandan çekilir, ekran görüntüsü alınır, program geri gelir.
            Form sahibi = Owner;
            sahibi?.Hide();
            // This dialog is moved off the screen rather than hidden, since hiding a modal form
            // ends its ShowDialog.
            Point konum = Location;
            Location = new Point(-20000, -20000);
            Application.DoEvents();
            Thread.Sleep(500);
            Application.DoEvents();
            Rectangle ekran = Screen.PrimaryScreen.Bounds;
            Bitmap resim = new Bitmap(ekran.Width, ekran.Height);
            using (Graphics g = Graphics.FromImage(resim))
            {
                g.CopyFromScreen(ekran.Location, Point.Empty, ekran.Size);
            }
            sahibi?.Show();
            Location = konum;
            Activate();

            MyResimler.Add(resim);
            PictureBox pic = new PictureBox();
            pic.Image = resim;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.BorderStyle = BorderStyle.FixedSingle;
            pic.Size = new Size(192, 120);
            flpResimler.Controls.Add(pic);
            lblSayi.Text = string.Format("Ekran Görüntüsü Sayısı: {0}", MyResimler.Count);
            cmdSoruSec.Enabled = true;
        }

        private void cmdSoruSec_Click(object sender, EventArgs e)
        {
            if (MyResimler.Count == 0)
            {
                MessageBox.Show("Önce ekran görüntüsü alınız.", "Uyarı");
                return;
            }
            frmSoruEkle frm = new frmSoruEkle("screen", MyResimler, false, "", null, MyHedef);
            frm.ShowDialog(this);
            Close();
        }
    }
}
