/*
 * A card control for one question whose properties read and write its child controls directly, so
 * the card itself keeps little state beyond four booklet numbers, the group and the highlight. The
 * number label shows the number of the booklet named by Kitapcik. The background follows Aktif
 * first, then the group colour. Clicks on the card body raise Sec and the toolbar buttons raise
 * Sil, Duzenle and GrupDuzenle. When Suruke is set, a left drag passes the card itself to
 * DoDragDrop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// The question card: the question image with its number, answer, tag, a checkbox and a
    /// toolbar. Every event passes the card's Guid, except GrupDuzenle, which passes its GrupAdi.
    /// </summary>
    public partial class uctSoru : UserControl
    {
        /// <summary>
        /// One number per booklet; NumaraYaz shows only the one that Kitapcik selects.
        /// </summary>
        private int soruNo, soruNoB, soruNoC, soruNoD;
        private string kitapcik = "A";
        private bool aktif;
        private Color grupColor = Color.Empty;
        private Point suruklemeBaslangic;

        public event Action<Guid> Sil;
        public event Action<Guid> Duzenle;
        public event Action<Guid> GrupDuzenle;
        public event Action<Guid> Sec;

        public uctSoru()
        {
            InitializeComponent();
            cmbCevap.Items.AddRange(new object[] { "", "A", "B", "C", "D", "E" });
            txtEtiket.AutoCompleteCustomSource = MyFunctions.Etiketler;
            // Only these four surfaces select the card and start drags; clicks in the checkbox,
            // the answer box and the tag box do not raise Sec.
            foreach (Control ctl in new Control[] { this, picResim, lblNo, pnlAlt })
            {
                ctl.MouseDown += Kart_MouseDown;
                ctl.MouseMove += Kart_MouseMove;
                ctl.Click += (s, e) => Sec?.Invoke(Guid);
            }
            cmdSil.Click += (s, e) => Sil?.Invoke(Guid);
            cmdDuzenle.Click += (s, e) => Duzenle?.Invoke(Guid);
            cmdGrupDuzenle.Click += (s, e) => GrupDuzenle?.Invoke(GrupAdi);
        }

        public Guid Guid { get; set; }
        public long SoruId { get; set; }
        public string Dosya { get; set; }
        public int Sayfa { get; set; }
        public string Koordinatlar { get; set; }
        public bool Suruke { get; set; }

        public Guid GrupAdi
        {
            get => grupAdi;
            // The Grup button shows only for a non-empty group, and the colour is recomputed
            // because Renklendir depends on the group.
            set { grupAdi = value; cmdGrupDuzenle.Visible = value != Guid.Empty; Renklendir(); }
        }
        private Guid grupAdi;

        public Image Resim { get => picResim.Image; set => picResim.Image = value; }
        public string Cevap { get => cmbCevap.Text; set => cmbCevap.Text = value ?? ""; }
        public string Etiket { get => txtEtiket.Text; set => txtEtiket.Text = value ?? ""; }
        public bool GenisSoru { get => cmdGenisSoru.Checked; set => cmdGenisSoru.Checked = value; }
        public bool Checked { get => chkSec.Checked; set => chkSec.Checked = value; }
        public bool ShowCheckbox { get => chkSec.Visible; set => chkSec.Visible = value; }
        public bool ShowToolbar { get => tsMenu.Visible; set => tsMenu.Visible = value; }
        public bool ShowMenuDuzenle { get => cmdDuzenle.Visible; set => cmdDuzenle.Visible = value; }
        public bool ShowMenuGenisSoru { get => cmdGenisSoru.Visible; set => cmdGenisSoru.Visible = value; }
        public bool CevapAktif { get => cmbCevap.Enabled; set => cmbCevap.Enabled = value; }
        public bool EtiketAktif { get => !txtEtiket.ReadOnly; set => txtEtiket.ReadOnly = !value; }

        public int SoruNo { get => soruNo; set { soruNo = value; NumaraYaz(); } }
        public int SoruNoB { get => soruNoB; set { soruNoB = value; NumaraYaz(); } }
        public int SoruNoC { get => soruNoC; set { soruNoC = value; NumaraYaz(); } }
        public int SoruNoD { get => soruNoD; set { soruNoD = value; NumaraYaz(); } }
        public string Kitapcik { get => kitapcik; set { kitapcik = value; NumaraYaz(); } }

        public bool Aktif { get => aktif; set { aktif = value; Renklendir(); } }
        public Color GrupColor { get => grupColor; set { grupColor = value; Renklendir(); } }

        /// <summary>The card's values as a question of the exam model.</summary>
        public Soru GetSoru()
        {
            return new Soru
            {
                Guid = Guid, GrupAdi = GrupAdi, SoruId = SoruId, SoruNo = SoruNo, SoruNoB = SoruNoB, SoruNoC = SoruNoC, SoruNoD = SoruNoD,
                Resim = Resim, Cevap = Cevap, Etiket = Etiket, GenisSoru = GenisSoru, Dosya = Dosya, Sayfa = Sayfa, Koordinatlar = Koordinatlar
            };
        }

        private void NumaraYaz()
        {
            // Booklets B, C and D pick their own number; any other value, including A, null or
            // lowercase letters, falls back to soruNo. For example, Kitapcik "C" with SoruNoC 7
            // shows "7.".
            int no = kitapcik == "B" ? soruNoB : kitapcik == "C" ? soruNoC : kitapcik == "D" ? soruNoD : soruNo;
            lblNo.Text = no + ".";
        }

        private void Renklendir()
        {
            // Aktif wins over the group, and a group colour is used only when both the group and
            // its colour are set, so a grouped card whose colour is Color.Empty stays
            // SystemColors.Control.
            BackColor = aktif ? Color.SteelBlue : grupAdi != Guid.Empty && grupColor != Color.Empty ? grupColor : SystemColors.Control;
        }

        private void Kart_MouseDown(object sender, MouseEventArgs e)
        {
            suruklemeBaslangic = e.Location;
        }

        private void Kart_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only after a move of more than 4 pixels on either axis from the press
            // point: pressed at (10,10), a move to (13,15) starts the drag because 5 > 4.
            if (Suruke && e.Button == MouseButtons.Left && (Math.Abs(e.X - suruklemeBaslangic.X) > 4 || Math.Abs(e.Y - suruklemeBaslangic.Y) > 4))
            {
                DoDragDrop(this, DragDropEffects.Move);
            }
        }
    }
}
