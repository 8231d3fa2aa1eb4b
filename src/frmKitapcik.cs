/*
 * Lets the user reorder the questions of one booklet variant (B, C or D) by drag and drop, with
 * one tab and one flow panel of question cards per section of the current exam. Load builds the
 * tabs and orders each section's cards by the variant's own number. Each drop renumbers the target
 * panel's cards from 1 in display order, and dropping a grouped question also regroups that panel
 * through GrupSirala. Save copies the variant numbers back into the exam's questions by Guid,
 * passes the variant letter to the open frmSinavEkle form, and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmKitapcik : Form
    {

        /// <summary>
        /// Only Tur is read; it decides which number (SoruNoB, SoruNoC or SoruNoD) is shown,
        /// renumbered and saved, and it must be set before Load runs.
        /// </summary>
        Kitapcik Kitapcik { get; set; }

        /// <summary>
        /// The card last highlighted through SoruSec; it is null until the first selection and is
        /// used to clear the previous highlight.
        /// </summary>
        uctSoru AktifSoruCtl;

        public frmKitapcik(Kitapcik kitapcik)
        {
            this.Kitapcik = kitapcik;
            InitializeComponent();
        }

        private void frmKitapcik_Load(object sender, EventArgs e)
        {
            this.Text = "Kitapcik Düzenle - " + Kitapcik.Tur;
            // The designer's placeholder tabs are removed so that tab index i matches Bolumler[i],
            // which cmdKaydet relies on.
            tabSinav.TabPages.Clear();

            foreach (Bolum MyBolum in MyFunctions.currentSinav.Bolumler)
            {

                TabPage MyTab = new TabPage();
                MyTab.Text = MyBolum.BolumAdi;
                // SoruSec finds the panel by the tab name's suffix, while GrupSirala and cmdKaydet
                // use tab index plus one, so the two lookups agree only when BolumNo equals the
                // section's position plus one.
                MyTab.Name = string.Format("tabBolum{0}", MyBolum.BolumNo);
                tabSinav.TabPages.Add(MyTab);

                FlowLayoutPanel MyFlp = new FlowLayoutPanel();
                MyFlp.Dock = DockStyle.Fill;
                MyFlp.Name = string.Format("flpBolum{0}", MyBolum.BolumNo);
                MyTab.Controls.Add(MyFlp);
                MyFlp.AllowDrop = true;
                MyFlp.DragDrop += MyFlp_DragDrop;
                MyFlp.DragEnter += MyFlp_DragEnter;
                MyFlp.AutoScroll = true;
                MyFlp.Visible = true;

                // SoruNoB is the default order, so any Tur other than C or D, A included, is shown
                // in B order.
                List<Soru> MyList = MyBolum.Sorular.OrderBy(o => o.SoruNoB).ToList();

                if (Kitapcik.Tur == "C")
                {
                    MyList = MyBolum.Sorular.OrderBy(o => o.SoruNoC).ToList();
                }
                if (Kitapcik.Tur == "D")
                {
                    MyList = MyBolum.Sorular.OrderBy(o => o.SoruNoD).ToList();
                }

                foreach (Soru MySoru in MyList)
                {
                    uctSoru MyUctSoru = new uctSoru();
                    MyUctSoru.Kitapcik = Kitapcik.Tur;
                    MyUctSoru.SoruNo = MySoru.SoruNo;

                    MyUctSoru.SoruNoB = MySoru.SoruNoB;
                    MyUctSoru.SoruNoC = MySoru.SoruNoC;
                    MyUctSoru.SoruNoD = MySoru.SoruNoD;

                    MyUctSoru.Resim = MySoru.Resim;
                    MyUctSoru.Etiket = MySoru.Etiket;
                    MyUctSoru.Cevap = MySoru.Cevap;
                    MyUctSoru.Suruke = true;
                    MyUctSoru.SoruId = MySoru.SoruId;
                    MyUctSoru.ShowCheckbox = false;
                    MyUctSoru.ShowToolbar = false;
                    MyUctSoru.GrupAdi = MySoru.GrupAdi;
                    if (MySoru.GrupAdi != Guid.Empty)
                    {
                        // First throws if Gruplar has no group with this GrupAdi.
                        MyUctSoru.GrupColor = MyFunctions.currentSinav.Gruplar.Where(o => o.GrupAdi == MySoru.GrupAdi).First().GrupRenk;
                    }
                    MyUctSoru.Guid = MySoru.Guid;

                    MyUctSoru.CevapAktif = false;
                    MyUctSoru.EtiketAktif = false;
                    MyFlp.Controls.Add(MyUctSoru);
                    // Clicking a card raises Sec with its Guid, which SoruSec uses to highlight
                    // it.
                    MyUctSoru.Sec += SoruSec;
                    MyUctSoru.Visible = true;
                }

            }

        }

        private void MyFlp_DragEnter(object sender, DragEventArgs e)
        {
            // Any dragged data is accepted here; DragDrop then expects a uctSoru and casts it.
            e.Effect = DragDropEffects.All;
        }

        private void MyFlp_DragDrop(object sender, DragEventArgs e)
        {
            uctSoru MyControl = (uctSoru)e.Data.GetData(typeof(uctSoru));

            var MyOldPanel = (FlowLayoutPanel)MyControl.Parent;

            FlowLayoutPanel MyPanel = (FlowLayoutPanel)sender;

            // A card is moved only within its own panel; a drop on another section's panel leaves
            // the card where it was but still renumbers the target panel.
            if (MyOldPanel == MyPanel)
            {
                // e.X and e.Y are screen coordinates, so they are converted to the panel's client
                // space before the hit test.
                Point MyPoint = MyPanel.PointToClient(new Point(e.X, e.Y));
                Control MyOtherControl = MyPanel.GetChildAtPoint(MyPoint);
                int MyIndex = MyPanel.Controls.GetChildIndex(MyOtherControl, false);
                // Past the last card GetChildIndex gives -1; the last index moves the question to the end.
                MyPanel.Controls.SetChildIndex(MyControl, MyIndex < 0 ? MyPanel.Controls.Count - 1 : MyIndex);
                MyPanel.Invalidate();
            }

            // Cards are numbered 1..n in current display order. For example, moving the third card
            // to the front makes it 1, and the former first and second cards become 2 and 3. Tur
            // values other than B, C or D leave the numbers unchanged.
            int MySoruNo = 1;
            foreach (Control x in MyPanel.Controls)
            {
                uctSoru MyFlowControl = x as uctSoru;
                if (Kitapcik.Tur == "B")
                {
                    MyFlowControl.SoruNoB = MySoruNo;
                }
                if (Kitapcik.Tur == "C")
                {
                    MyFlowControl.SoruNoC = MySoruNo;
                }
                if (Kitapcik.Tur == "D")
                {
                    MyFlowControl.SoruNoD = MySoruNo;
                }

                MySoruNo += 1;
            }

            // Only a grouped question triggers regrouping, so the rest of its group follows it.
            if (MyControl.GrupAdi != Guid.Empty)
            {
                GrupSirala();
            }

        }

        /// <summary>
        /// Collects the selected panel's cards, sorts them by the variant number, re-adds each card
        /// followed by the other members of its group, then renumbers. For example, with Q1 (group
        /// g), Q2 and Q3 (group g) the result is Q1, Q3, Q2, numbered 1, 2, 3.
        /// </summary>
        private void GrupSirala()
        {
            List<uctSoru> MySoruList = new List<uctSoru>();
            var MyPanel = (FlowLayoutPanel)tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()];

            foreach (Control x in MyPanel.Controls)
            {
                uctSoru MyFlowControl = x as uctSoru;
                MySoruList.Add(MyFlowControl);
            }

            // Clear detaches the cards without disposing them, and the loop below adds them back.
            MyPanel.Controls.Clear();
            if (Kitapcik.Tur == "B")
            {
                MySoruList = MySoruList.OrderBy(o => o.SoruNoB).ToList();
            }
            if (Kitapcik.Tur == "C")
            {
                MySoruList = MySoruList.OrderBy(o => o.SoruNoC).ToList();
            }
            if (Kitapcik.Tur == "D")
            {
                MySoruList = MySoruList.OrderBy(o => o.SoruNoD).ToList();
            }

            foreach (uctSoru uctsoru in MySoruList)
            {
                // This skips a card that was already added as a member of an earlier card's group.
                bool Exists = false;
                foreach (Control x in MyPanel.Controls)
                {
                    uctSoru MyFlowControl = x as uctSoru;
                    if (MyFlowControl.Guid == uctsoru.Guid)
                    {
                        Exists = true;
                        break;
                    }
                }
                if (!Exists)
                {
                    MyPanel.Controls.Add(uctsoru);
                    uctsoru.Visible = true;

                    if (uctsoru.GrupAdi != Guid.Empty)
                    {
                        foreach (uctSoru GrupSoru in MySoruList.Where(o => o.GrupAdi == uctsoru.GrupAdi))
                        {
                            if (GrupSoru.Guid != uctsoru.Guid)
                            {
                                MyPanel.Controls.Add(GrupSoru);
                                GrupSoru.Visible = true;
                            }
                        }
                    }
                }
            }

            // This uses the same 1..n numbering as the drop handler, now over the regrouped order.
            int MySoruNo = 1;
            foreach (Control x in MyPanel.Controls)
            {
                uctSoru MyFlowControl = x as uctSoru;
                if (Kitapcik.Tur == "B")
                {
                    MyFlowControl.SoruNoB = MySoruNo;
                }
                if (Kitapcik.Tur == "C")
                {
                    MyFlowControl.SoruNoC = MySoruNo;
                }
                if (Kitapcik.Tur == "D")
                {
                    MyFlowControl.SoruNoD = MySoruNo;
                }

                MySoruNo += 1;
            }
        }

        private void cmdKaydet_Click(object sender, EventArgs e)
        {
            // Saving expects a form named frmSinavEkle to be open.
            var MyForm = (frmSinavEkle)Application.OpenForms["frmSinavEkle"];

            foreach (TabPage MyTab in tabSinav.TabPages)
            {
                // Tab i maps to Bolumler[i] and to the panel named flpBolum{i+1}.
                var MyPanel = (FlowLayoutPanel)MyTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(MyTab) + 1).ToString()];
                Bolum MyBolum = MyFunctions.currentSinav.Bolumler[tabSinav.TabPages.IndexOf(MyTab)];

                foreach (Control x in MyPanel.Controls)
                {
                    uctSoru MySoru = x as uctSoru;
                    if (Kitapcik.Tur == "B")
                    {
                        // Only the edited variant's number is written back; First throws if a
                        // card's Guid is missing from the section.
                        MyBolum.Sorular.Where(o => o.Guid == MySoru.Guid).First().SoruNoB = MySoru.SoruNoB;
                    }
                    if (Kitapcik.Tur == "C")
                    {
                        MyBolum.Sorular.Where(o => o.Guid == MySoru.Guid).First().SoruNoC = MySoru.SoruNoC;
                    }
                    if (Kitapcik.Tur == "D")
                    {
                        MyBolum.Sorular.Where(o => o.Guid == MySoru.Guid).First().SoruNoD = MySoru.SoruNoD;
                    }


                }


            }

            // The variant letter is passed on only after every section has been updated.
            MyForm.KitapcikKaydet(Kitapcik.Tur);
            this.Close();
        }

        private void SoruSec(Guid guid)
        {
            // Substring(8) drops the eight-character "tabBolum" prefix, leaving the BolumNo suffix
            // used in the panel name.
            var MyPanel = (FlowLayoutPanel)tabSinav.SelectedTab.Controls["flpBolum" + tabSinav.SelectedTab.Name.Substring(8)];
            foreach (Control x in MyPanel.Controls)
            {
                uctSoru MyCtl = x as uctSoru;
                if (MyCtl.Guid == guid)
                {
                    if (AktifSoruCtl != null)
                    {
                        // The previous card is un-highlighted only when a different card is
                        // chosen.
                        if (AktifSoruCtl != MyCtl)
                        {
                            AktifSoruCtl.Aktif = false;
                        }
                    }

                    // The A number is always shown, and B, C and D are added according to the
                    // exam's booklet count; for example, a count of 3 shows "A:x B:y C:z".
                    lblSoruNo.Text = string.Format("A:{0}", MyCtl.SoruNo);
                    if (MyFunctions.currentSinav.Kitapcik > 1)
                    {
                        lblSoruNo.Text += string.Format(" B:{0}", MyCtl.SoruNoB);
                    }
                    if (MyFunctions.currentSinav.Kitapcik > 2)
                    {
                        lblSoruNo.Text += string.Format(" C:{0}", MyCtl.SoruNoC);
                    }
                    if (MyFunctions.currentSinav.Kitapcik > 3)
                    {
                        lblSoruNo.Text += string.Format(" D:{0}", MyCtl.SoruNoD);
                    }

                    MyCtl.Aktif = true;
                    AktifSoruCtl = MyCtl;
                    break;
                }
            }
        }

    }
}
