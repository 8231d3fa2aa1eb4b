using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TestMatik;

namespace eDBYS
{
    /// <summary>
    /// Makes or edits a question group: its questions (any can be taken out), header text, header
    /// image and wide flag. OK leaves the group in MyFunctions.currentGrup: the edited one when it
    /// was set before the dialog, else a new one.
    /// </summary>
    public partial class frmGrup : Form
    {
        List<uctSoru> MySorular;
        Image MyBaslikResim;

        public frmGrup(List<uctSoru> lstSoru)
        {
            // A copy, so that questions taken out come back when the dialog is cancelled.
            MySorular = new List<uctSoru>(lstSoru);
            InitializeComponent();
        }

        private void frmGrup_Load(object sender, EventArgs e)
        {
            if (MyFunctions.currentGrup != null)
            {
                txtBaslik.Text = MyFunctions.currentGrup.BaslikText;
                ResimYukle(MyFunctions.currentGrup.BaslikResim);
                chkGenis.Checked = MyFunctions.currentGrup.Genis;
            }
            /// Sorular küçük resimleri ve numaralarıyla gösterilir; canlı kartlar yerinden alınmaz.
            foreach (uctSoru soru in MySorular)
            {
                Panel pnl = new Panel();
                pnl.Size = new Size(130, 130);
                pnl.BorderStyle = BorderStyle.FixedSingle;
                PictureBox pic = new PictureBox();
                pic.Dock = DockStyle.Fill;
                pic.BackColor = Color.White;
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.Image = soru.Resim;
                Label lbl = new Label();
                lbl.Dock = DockStyle.Top;
                lbl.Height = 18;
                lbl.Font = new Font(Font, FontStyle.Bold);
                lbl.Text = soru.SoruNo + ".";
                Button cmd = new Button();
                cmd.Dock = DockStyle.Bottom;
                cmd.Text = "Gruptan Çıkar";
                cmd.Click += (s, a) =>
                {
                    MySorular.Remove(soru);
                    flpSorular.Controls.Remove(pnl);
                };
                pnl.Controls.Add(pic);
                pnl.Controls.Add(lbl);
                pnl.Controls.Add(cmd);
                flpSorular.Controls.Add(pnl);
            }
        }

        private void cmdSoruNumaralari_Click(object sender, EventArgs e)
        {
            txtBaslik.SelectedText = "<Soru Numaraları>";
            txtBaslik.Focus();
        }

        private void cmdSoruSayisi_Click(object sender, EventArgs e)
        {
            txtBaslik.SelectedText = "<Soru Sayısı>";
            txtBaslik.Focus();
        }

        private void cmdResimSec_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Desteklenen Dosyalar | *.jpg; *.jpeg; *.png; *.pdf";
            if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName != "")
            {
                /// Kesilen resim ResimYukle ile geri gelir.
                frmSoruEkle frm = new frmSoruEkle("File", null, false, ofd.FileName, null, "Grup");
                frm.ShowDialog(this);
            }
        }

        /// <summary>Sets the header image; frmSoruEkle hands its crop in here.</summary>
        public void ResimYukle(Image Resim)
        {
            MyBaslikResim = Resim;
            picBaslik.Image = Resim;
        }

        private void cmdResimSil_Click(object sender, EventArgs e)
        {
            ResimYukle(null);
        }

        private void cmdTamam_Click(object sender, EventArgs e)
        {
            if (MyFunctions.currentGrup == null)
            {
                MyFunctions.currentGrup = new Grup();
                MyFunctions.currentGrup.GrupAdi = Guid.NewGuid();
                MyFunctions.currentGrup.GrupRenk = new MyFunctions().RandomColor();
            }
            MyFunctions.currentGrup.ListSoru = MySorular;
            MyFunctions.currentGrup.BaslikText = txtBaslik.Text;
            MyFunctions.currentGrup.BaslikResim = MyBaslikResim;
            MyFunctions.currentGrup.Genis = chkGenis.Checked;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
