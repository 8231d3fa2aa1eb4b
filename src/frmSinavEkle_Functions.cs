/*
 * Keeps the exam editor's section tabs and question cards in step with the shared exam object held
 * in MyFunctions.currentSinav. SinavGoster reads an exam from the SQLite database (the exam row,
 * then its groups, sections and questions) and builds one tab per section, each holding a
 * FlowLayoutPanel of uctSoru cards whose Sil, GrupDuzenle, Duzenle and Sec events are wired to
 * this form. Cards and model questions are matched by a Guid made fresh at each load, not by
 * database id. Deleting, dragging and group cleanup change the cards and the model together,
 * renumbering questions 1..n in panel order. Most handlers find the current panel from the
 * character after "tabBolum" in the selected tab's name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmSinavEkle : Form
    {
        /// <summary>
        /// Bir soruyu sinavdan siler.
        /// </summary>
        private void SoruSil(Guid guid)
        {
            // RemoveAll runs over every section, so the question leaves the model whichever
            // section holds it.
            foreach (Bolum MyBolum in MyFunctions.currentSinav.Bolumler)
            {
                MyBolum.Sorular.RemoveAll(o => o.Guid == guid);
            }

            // Substring(8, 1) takes the single character after "tabBolum", so the tab "tabBolum3"
            // leads to the panel "flpBolum3".
            FlowLayoutPanel MyPanel = tabSinav.SelectedTab.Controls["flpBolum" + tabSinav.SelectedTab.Name.Substring(8, 1)] as FlowLayoutPanel;
            // Each child of the panel is treated as a uctSoru card; the panels built in this form
            // hold nothing else.
            foreach (Control MyCtl in MyPanel.Controls)
            {
                uctSoru MySoru = MyCtl as uctSoru;
                if (MySoru.Guid == guid)
                {
                    // The card is taken out of the panel before it is disposed, so the panel stops
                    // laying it out.
                    MyPanel.Controls.Remove(MyCtl);
                    // The card and its image belong to no other place, so both are released.
                    MySoru.Resim.Dispose();
                    MyCtl.Dispose();

                    // The booklet list is emptied whenever a card is removed, so the B/C/D entries
                    // built before the deletion no longer exist afterward.
                    MyFunctions.currentSinav.Kitapciklar.Clear();

                    // Only the first matching card is removed, and enumeration ends right after
                    // the collection changed.
                    break;
                }
            }

            // The remaining cards are renumbered in display order on screen and in the model;
            // deleting card 2 of 4 turns the old 3 and 4 into 2 and 3.
            int SiraNo = 1;
            foreach (Control MyCtl in MyPanel.Controls)
            {
                uctSoru MySoru = MyCtl as uctSoru;
                MySoru.SoruNo = SiraNo;
                // First() throws if no model question has the card's Guid, so every card must have
                // its question in currentSinav.
                MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(t => t.Guid == MySoru.Guid).First().SoruNo = SiraNo;

                SiraNo += 1;
            }

            // Controls[0] is the panel added to each tab, so its child count is the number of
            // questions in the shown section; the second part counts questions in all sections.
            lblSoruSayisi.Text = string.Format("Bölüm Soru Sayısı: {0}", tabSinav.SelectedTab.Controls[0].Controls.Count);
            lblSoruSayisi.Text += string.Format("  Toplam Soru Sayısı: {0}", MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count());
        }

        /// <summary>
        /// Ekran görüntüsü formunu açar.
        /// </summary>
        private void cmdScreenShot_Click(object sender, EventArgs e)
        {
            // The screenshot form is opened modally with an empty string argument and blocks this
            // form until it closes.
            var frmScreens = new frmScreens("");
            frmScreens.ShowDialog(this);
        }

        /// <summary>
        /// Bölüm sayisi seçildiğinde gerekli tab lar oluşturuluyor
        /// </summary>
        private void BolumleriAyarla(int BolumSayisi)
        {
            // Growing adds tabs numbered after the current count: going from 2 to 4 adds
            // "tabBolum3" and "tabBolum4", each with an empty model section and a panel.
            if (tabSinav.TabPages.Count < BolumSayisi)
            {
                for (int i = tabSinav.TabPages.Count + 1; i <= BolumSayisi; i++)
                {
                    TabPage myTabPage = new TabPage();
                    myTabPage.Name = "tabBolum" + i.ToString();
                    myTabPage.Text = "Bolum " + i.ToString();
                    tabSinav.TabPages.Add(myTabPage);

                    // New sections get Id 0, whereas sections read in SinavGoster carry their
                    // database Id.
                    MyFunctions.currentSinav.Bolumler.Add(new Bolum()
                    {
                        BolumAdi = "Bolum " + i.ToString(),
                        BolumNo = i,
                        Id = 0,
                        Sorular = new List<Soru>()
                    });

                    FlowLayoutPanel MyPanel = new FlowLayoutPanel();
                    MyPanel.Name = "flpBolum" + i.ToString();
                    MyPanel.Dock = DockStyle.Fill;
                    myTabPage.Controls.Add(MyPanel);
                    MyPanel.AllowDrop = true;
                    MyPanel.AutoScroll = true;
                    // The same drag handlers as in SinavGoster let cards be dropped and reordered
                    // on the new panel.
                    MyPanel.DragDrop += MyFlp_DragDrop;
                    MyPanel.DragEnter += MyFlp_DragEnter;
                    MyPanel.Visible = true;
                }
            }
            // Shrinking removes tabs from BolumSayisi+1 up to the old count, together with their
            // model sections and the questions in them; going from 4 to 2 removes sections 3 and
            // 4.
            if (tabSinav.TabPages.Count > BolumSayisi)
            {
                // The count is saved first because each removal lowers TabPages.Count while the
                // loop runs.
                int Toplam = tabSinav.TabPages.Count;
                for (int i = BolumSayisi + 1; i <= Toplam; i++)
                {
                    Control MyCtl = (tabSinav.Controls.Find("tabBolum" + i.ToString(), true)).FirstOrDefault();
                    if (MyCtl.Name == "tabBolum" + i.ToString())
                    {
                        // The model section is matched by BolumNo; if none matches, only the tab
                        // is removed.
                        var myBolum = MyFunctions.currentSinav.Bolumler.Where(o => o.BolumNo == i).FirstOrDefault();
                        if (myBolum != null)
                        {
                            MyFunctions.currentSinav.Bolumler.Remove(myBolum);
                        }

                        TabPage MyTabPage = MyCtl as TabPage;
                        tabSinav.TabPages.Remove(MyTabPage);
                    }
                }
            }
        }

        private void MyFlp_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over a section panel is accepted, whatever its data.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Bir sorunun taşınması.
        /// </summary>
        private void MyFlp_DragDrop(object sender, DragEventArgs e)
        {
            // The dragged card is read back from the drag data, and its current parent panel is
            // compared with the panel it was dropped on.
            uctSoru MyCtl = (uctSoru)e.Data.GetData(typeof(uctSoru));

            FlowLayoutPanel oldFlp = (FlowLayoutPanel)MyCtl.Parent;

            FlowLayoutPanel newFlp = (FlowLayoutPanel)sender;

            // Reordering happens only when the drop lands on the card's own panel; in both cases
            // the target panel is renumbered below.
            if (oldFlp == newFlp)
            {
                // e.X and e.Y are screen coordinates and are converted to the panel's client space
                // before hit-testing.
                Point p = newFlp.PointToClient(new Point(e.X, e.Y));
                Control other = newFlp.GetChildAtPoint(p);
                // With false, GetChildIndex returns -1 instead of throwing when the point is not
                // over a child; -1 is turned into the last index, which moves the control to the end.
                int idx = newFlp.Controls.GetChildIndex(other, false);
                // Dropping on the third card gives index 2, and the dragged card takes that slot
                // while the others shift.
                newFlp.Controls.SetChildIndex(MyCtl, idx < 0 ? newFlp.Controls.Count - 1 : idx);
                newFlp.Invalidate();
            }

            // Cards of the target panel get SoruNo 1..n in their new order, on the card and on the
            // model question with the same Guid.
            int i = 1;
            foreach (Control ctl in newFlp.Controls)
            {
                var MyUctSoru = ctl as uctSoru;

                MyUctSoru.SoruNo = i;
                MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == MyUctSoru.Guid).FirstOrDefault().SoruNo = i;
                i += 1;
            }

            // Moving a grouped card calls GrupSirala; ungrouped cards skip it.
            if (MyCtl.GrupAdi != Guid.Empty) GrupSirala();
        }

        private void cmdKaydet_Click(object sender, EventArgs e)
        {
        }

        public void SinavListele(string SinavAdi="")
        {
            // DbDataAdapter.Fill opens a closed connection itself and closes it again once the
            // rows are read.
            SQLiteConnection connection = new SQLiteConnection(MyFunctions.ConnString);

            SQLiteDataAdapter adapter = new SQLiteDataAdapter("Select Id,SinavAdi,Sinif,Kitapcik from Sinavlar order by SinavAdi", connection);

            DataTable dt = new DataTable();
            adapter.Fill(dt);
            cmbSinav.Items.Clear();
            foreach (DataRow MyRow in dt.Rows)
            {
                // Only the names go into the combo box, sorted by the query's ORDER BY.
                cmbSinav.Items.Add(MyRow.Field<string>("SinavAdi"));
            }
            // With the default empty argument the combo text is left as it is; otherwise the given
            // exam name is set as its text.
            if (!string.IsNullOrEmpty(SinavAdi))
            {
                cmbSinav.Text = SinavAdi;
            }
        }

        /// <summary>
        /// Seçili sinavı ekranda gösteriyorum
        /// </summary>
        public void SinavGoster(string SinavAdi)
        {
            // The wait cursor is reset at the end of the method, also when no exam row is found.
            Cursor = Cursors.WaitCursor;

            // The tabs shown before are released with their panels and cards.
            foreach (TabPage eskiTab in tabSinav.TabPages.Cast<TabPage>().ToList()) eskiTab.Dispose();
            // The emptied collection is then ready for the tabs built from the database.
            tabSinav.TabPages.Clear();

            SQLiteConnection connection = new SQLiteConnection(MyFunctions.ConnString);
            // The subquery counts the exam's sections, so the section count arrives in the same
            // row as the exam.
            SQLiteCommand cmd = new SQLiteCommand("Select Sinavlar.*,(Select count(*) from Bolumler where SinavId=Sinavlar.Id) as BolumSayisi from Sinavlar where SinavAdi=@SinavAdi", connection);
            cmd.Parameters.AddWithValue("@SinavAdi", SinavAdi);

            SQLiteDataAdapter MyAdapter = new SQLiteDataAdapter();
            MyAdapter.SelectCommand = cmd;

            DataTable dt = new DataTable();
            MyAdapter.Fill(dt);
            // If no exam has this name, currentSinav is left as it was and the tabs stay empty.
            if (dt.Rows.Count>0)
            {
            MyFunctions.currentSinav = new Sinav()
            {
                SinavAdi = dt.Rows[0].Field<string>("SinavAdi"),
                Sinif = dt.Rows[0].Field<string>("Sinif"),
                Id = dt.Rows[0].Field<long>("Id"),
                Kitapcik = dt.Rows[0].Field<int>("Kitapcik"),
                BolumSayisi=Convert.ToInt16(dt.Rows[0]["BolumSayisi"])
            };

            txtSinif.Text = MyFunctions.currentSinav.Sinif;

            // The combo index is the section count minus one. Setting it raises
            // SelectedIndexChanged, but cmbBolum_SelectedIndexChanged returns when the combo has
            // no focus, so no tabs are added or removed here.
            cmbBolum.SelectedIndex = MyFunctions.currentSinav.BolumSayisi - 1;

            // Booklet A is never in the list: a booklet count of 1 adds nothing, 2 adds B, 3 adds
            // B and C, and 4 adds B, C and D.
            MyFunctions.currentSinav.Kitapciklar = new List<Kitapcik>();
            if (MyFunctions.currentSinav.Kitapcik > 1) MyFunctions.currentSinav.Kitapciklar.Add(new Kitapcik() { Tur = "B" });
            if (MyFunctions.currentSinav.Kitapcik > 2) MyFunctions.currentSinav.Kitapciklar.Add(new Kitapcik() { Tur = "C" });
            if (MyFunctions.currentSinav.Kitapcik > 3) MyFunctions.currentSinav.Kitapciklar.Add(new Kitapcik() { Tur = "D" });
            // The booklet combo index is the count minus one; SoruSec uses it to decide which
            // extra numbers to show.
            cmbKitapcik.SelectedIndex = MyFunctions.currentSinav.Kitapcik - 1;

                // Groups are loaded before the cards are built, because each grouped card takes
                // its color from its group.
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("Select * from Gruplar where SinavId=@SinavId", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@SinavId", MyFunctions.currentSinav.Id);

                DataTable dt3 = new DataTable();
                adapter.Fill(dt3);
                MyFunctions.currentSinav.Gruplar = new List<Grup>();
                foreach (DataRow GrupRow in dt3.Rows)
                {
                    ImageConverter converter = new ImageConverter();
                    Image MyImage = null;
                    try
                    {
                        // A group image that fails to convert is ignored, and the group keeps a
                        // null header image.
                        MyImage = (Image)converter.ConvertFrom(GrupRow["BaslikResim"]);
                    }
                    catch { }
                    MyFunctions.currentSinav.Gruplar.Add(new Grup()
                    {
                        GrupAdi = new Guid(GrupRow.Field<string>("GrupAdi")),
                        GrupRenk = RandomColor(),
                        BaslikResim = MyImage,
                        BaslikText = GrupRow.Field<string>("BaslikText"),
                        Genis = GrupRow.Field<bool>("Genis"),
                        Id = GrupRow.Field<long>("Id")
                    });
                }

                // Bölümleri okuyor
                adapter = new SQLiteDataAdapter("Select * from Bolumler where SinavId=@SinavId order by BolumNo", connection);
                adapter.SelectCommand.Parameters.AddWithValue("@SinavId", MyFunctions.currentSinav.Id);

                DataTable dt2 = new DataTable();
                adapter.Fill(dt2);

                MyFunctions.currentSinav.Bolumler = new List<Bolum>();
                foreach (DataRow MyBolumRow in dt2.Rows)
                {
                    MyFunctions.currentSinav.Bolumler.Add(new Bolum()
                    {
                        BolumAdi = MyBolumRow.Field<string>("BolumAdi"),
                        BolumNo = MyBolumRow.Field<int>("BolumNo"),
                        Id = MyBolumRow.Field<long>("Id"),
                        Sorular = new List<Soru>()
                    });

                    // The left join from BolumSorular to Sorular is ordered by SoruNo, so cards
                    // appear in their stored booklet A order.
                    adapter = new SQLiteDataAdapter("Select BolumSorular.Id as BolumSoruId,BolumSorular.SoruNo,BolumSorular.SoruNoB,BolumSorular.SoruNoC,BolumSorular.SoruNoD,BolumSorular.GrupAdi,Sorular.Id,Sorular.Cevap,Sorular.Etiket,Sorular.Resim,Sorular.GenisSoru,Sorular.DuseyOlcek,Sorular.YatayOlcek from BolumSorular left join Sorular on BolumSorular.SoruId=Sorular.Id where BolumSorular.BolumId=@BolumId order by BolumSorular.SoruNo", connection);
                    adapter.SelectCommand.Parameters.AddWithValue("@BolumId", MyBolumRow.Field<long>("Id"));
                    DataTable dt1 = new DataTable();
                    adapter.Fill(dt1);

                    foreach (DataRow MyRow in dt1.Rows)
                    {
                        ImageConverter converter = new ImageConverter();
                        // Unlike the group image, the question image conversion has no try/catch
                        // around it.
                        Image MyImage = (Image)converter.ConvertFrom(MyRow.Field<byte[]>("Resim"));

                        Soru MySoru = new Soru();
                        MySoru.SoruId = MyRow.Field<long>("Id");
                        MySoru.BolumSoruId= MyRow.Field<long>("BolumSoruId");
                        MySoru.SoruNo = MyRow.Field<int>("SoruNo");
                        MySoru.Resim = MyImage;
                        MySoru.Cevap = MyRow.Field<string>("Cevap");
                        MySoru.Etiket = MyRow.Field<string>("Etiket");
                        MySoru.GenisSoru = MyRow.Field<bool>("GenisSoru");
                        MySoru.SoruNoB = MyRow.Field<int>("SoruNoB");
                        MySoru.SoruNoC = MyRow.Field<int>("SoruNoC");
                        MySoru.SoruNoD = MyRow.Field<int>("SoruNoD");

                        // A new Guid is made per question at each load; it is the key that ties a
                        // card to its model question.
                        MySoru.Guid = Guid.NewGuid();
                        // GrupAdi is stored as text and parsed into a Guid here.
                        MySoru.GrupAdi = new Guid(MyRow.Field<string>("GrupAdi"));

                        MySoru.DuseyOlcek = MyRow.Field<int>("DuseyOlcek");
                        MySoru.YatayOlcek = MyRow.Field<int>("YatayOlcek");

                        // The question goes to the model section whose Id matches the section row
                        // being read.
                        MyFunctions.currentSinav.Bolumler.Where(o => o.Id == MyBolumRow.Field<long>("Id")).FirstOrDefault().Sorular.Add(MySoru);
                    }
                }

                // One tab and one panel are built per model section, named with BolumNo so later
                // lookups by "flpBolum" + digit find them.
                foreach (Bolum MyBolum in MyFunctions.currentSinav.Bolumler)
                {
                    TabPage myTabPage = new TabPage();
                    myTabPage.Name = "tabBolum" + MyBolum.BolumNo.ToString();
                    myTabPage.Text = MyBolum.BolumAdi;

                    FlowLayoutPanel MyPanel = new FlowLayoutPanel();
                    MyPanel.Name = "flpBolum" + MyBolum.BolumNo.ToString();
                    // The panel stays hidden while its cards are added and is shown after the
                    // loop.
                    MyPanel.Visible = false;
                    MyPanel.AutoScroll = true;
                    myTabPage.Controls.Add(MyPanel);
                    MyPanel.Dock = DockStyle.Fill;
                    MyPanel.AllowDrop = true;
                    MyPanel.DragDrop += MyFlp_DragDrop;
                    MyPanel.DragEnter += MyFlp_DragEnter;
                    tabSinav.TabPages.Add(myTabPage);

                    foreach (Soru MySoru in MyBolum.Sorular)
                    {
                        var uctSoru = new uctSoru();
                        uctSoru.SoruId = MySoru.SoruId;
                        uctSoru.Etiket = MySoru.Etiket;
                        uctSoru.SoruNo = MySoru.SoruNo;
                        uctSoru.SoruNoB = MySoru.SoruNoB;
                        uctSoru.SoruNoC = MySoru.SoruNoC;
                        uctSoru.SoruNoD = MySoru.SoruNoD;
                        uctSoru.Cevap = MySoru.Cevap;
                        uctSoru.GenisSoru = MySoru.GenisSoru;
                        uctSoru.Resim = MySoru.Resim;
                        // Cards show booklet A; the B, C and D numbers are kept on the card for
                        // SoruSec.
                        uctSoru.Kitapcik = "A";
                        uctSoru.Guid = MySoru.Guid;
                        uctSoru.GrupAdi = MySoru.GrupAdi;
                        uctSoru.ShowCheckbox = true;
                        uctSoru.ShowToolbar = true;
                        uctSoru.CevapAktif = true;
                        uctSoru.EtiketAktif = true;
                        uctSoru.Suruke = true;
                        uctSoru.Aktif = false;

                        MyPanel.Controls.Add(uctSoru);

                        uctSoru.Visible = true;

                        if (uctSoru.GrupAdi != Guid.Empty)
                        {
                            // The color comes from the group with the same Guid in the list loaded
                            // above.
                            uctSoru.GrupColor = MyFunctions.currentSinav.Gruplar.Find(o => o.GrupAdi == uctSoru.GrupAdi).GrupRenk;
                        }
                        // These handlers tie the card's delete, group, edit and select actions
                        // back to this form.
                        uctSoru.Sil += SoruSil;
                        uctSoru.GrupDuzenle += GrupDuzenle;
                        uctSoru.Duzenle += SoruDuzenle;
                        uctSoru.Sec += SoruSec;
                    }
                    MyPanel.Visible = true;
                }

                // The first added tab is the one selected here, so the section count shown is for
                // the first section.
                lblSoruSayisi.Text = string.Format("Bölüm Soru Sayısı: {0}", tabSinav.SelectedTab.Controls[0].Controls.Count);
                lblSoruSayisi.Text += string.Format("  Toplam Soru Sayısı: {0}", MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count());

                lblSoruNo.Text = "";
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Soruyu seçiyor
        /// </summary>
        private void SoruSec(Guid guid)
        {
            // Only the selected tab's panel is searched, so a Guid from another section matches no
            // card.
            FlowLayoutPanel MyPanel = tabSinav.SelectedTab.Controls["flpBolum" + tabSinav.SelectedTab.Name.Substring(8, 1)] as FlowLayoutPanel;
            foreach (Control MyCtl in MyPanel.Controls)
            {
                uctSoru MySoru = MyCtl as uctSoru;

                if (MySoru.Guid == guid)
                {
                    // The card that was active before is switched off, so at most one card stays
                    // active through AktifSoruCtl.
                    if (AktifSoruCtl !=null && AktifSoruCtl!=MySoru)
                    {
                        AktifSoruCtl.Aktif = false;
                    }

                    // Booklet combo index 0 shows only "A:n"; index 2 shows "A:n B:n C:n", one
                    // extra number per booklet.
                    lblSoruNo.Text = string.Format("A:{0}", MySoru.SoruNo);
                    if (cmbKitapcik.SelectedIndex > 0) lblSoruNo.Text += string.Format(" B:{0}", MySoru.SoruNoB);
                    if (cmbKitapcik.SelectedIndex > 1) lblSoruNo.Text += string.Format(" C:{0}", MySoru.SoruNoC);
                    if (cmbKitapcik.SelectedIndex > 2) lblSoruNo.Text += string.Format(" D:{0}", MySoru.SoruNoD);

                    MySoru.Aktif = true;
                    AktifSoruCtl = MySoru;
                    // The panel scrolls so that the newly active card is in view.
                    MyPanel.ScrollControlIntoView(MySoru);
                    break;
                }
            }
        }

        private void flpBolum1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every drag over the flpBolum1 panel, like MyFlp_DragEnter.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Same steps as MyFlp_DragDrop, except that the index from GetChildIndex is passed to
        /// SetChildIndex as it is.
        /// </summary>
        private void flpBolum1_DragDrop(object sender, DragEventArgs e)
        {
            uctSoru MyCtl = (uctSoru)e.Data.GetData(typeof(uctSoru));

            FlowLayoutPanel oldFlp = (FlowLayoutPanel)MyCtl.Parent;

            FlowLayoutPanel newFlp = (FlowLayoutPanel)sender;

            if (oldFlp == newFlp)
            {
                Point p = newFlp.PointToClient(new Point(e.X, e.Y));
                Control other = newFlp.GetChildAtPoint(p);
                int idx = newFlp.Controls.GetChildIndex(other, false);
                newFlp.Controls.SetChildIndex(MyCtl, idx);
                newFlp.Invalidate();
            }

            int i = 1;
            foreach (Control ctl in newFlp.Controls)
            {
                var MyUctSoru = ctl as uctSoru;

                MyUctSoru.SoruNo = i;
                MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == MyUctSoru.Guid).FirstOrDefault().SoruNo = i;
                i += 1;
            }

            if (MyCtl.GrupAdi != Guid.Empty) GrupSirala();
        }

        private void cmdGrup_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grubu siler
        /// </summary>
        public void GrupSil(Grup grup)
        {
            // The section number is the digit after "tabBolum"; only cards in the selected section
            // are ungrouped.
            TabPage MyTabPage = tabSinav.SelectedTab;
            int BolumNo = Convert.ToInt16(MyTabPage.Name.Substring(8, 1));
            foreach (Control MyCtl in ((MyTabPage.Controls.Find("flpBolum" + BolumNo.ToString(), true)).FirstOrDefault() as FlowLayoutPanel).Controls)
            {
                uctSoru MyUctSoru = MyCtl as uctSoru;
                if (MyUctSoru.GrupAdi == grup.GrupAdi)
                {
                    MyUctSoru.GrupAdi = Guid.Empty;
                    // The model question is ungrouped together with its card, so both hold
                    // Guid.Empty.
                    MyFunctions.currentSinav.Bolumler.SelectMany(i => i.Sorular).Where(s => s.Guid == MyUctSoru.Guid).First().GrupAdi = Guid.Empty;
                }
            }

            // After its cards in this section are freed, the group itself leaves the exam's group
            // list.
            MyFunctions.currentSinav.Gruplar.Remove(MyFunctions.currentSinav.Gruplar.Find(o => o.GrupAdi == grup.GrupAdi));
        }

        /// <summary>
        /// Aynı dosyadan eklenmiş soruları bulur
        /// </summary>
        public List<uctSoru> DosyaSorular(string fileName)
        {
            // Cards from every tab are gathered whose Dosya equals fileName, compared with
            // case-sensitive string equality.
            List<uctSoru> uctList = new List<uctSoru>();

            foreach (TabPage page in tabSinav.TabPages)
            {
                FlowLayoutPanel myPanel = (page.Controls["flpBolum" + page.Name.Substring(8, 1)]) as FlowLayoutPanel;

                foreach (Control MyCtl in myPanel.Controls)
                {
                    uctSoru MyUctSoru = MyCtl as uctSoru;
                    if (MyUctSoru.Dosya == fileName)
                    {
                        uctList.Add(MyUctSoru);
                    }
                }
            }

            return uctList;
        }

        private void cmdSoruEkle_Click(object sender, EventArgs e)
        {
        }

        private void tspSinavAltPanel2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only a click on the item named "cmbBolum" changes the sections, using that item's
            // text as the count.
            if (e.ClickedItem.Name == "cmbBolum")
            {
                BolumleriAyarla(Convert.ToInt16(e.ClickedItem.Text));
            }
        }

        private void cmbBolum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made in code, such as the SelectedIndex set in SinavGoster, are ignored;
            // only a combo with focus resizes the sections.
            if (!cmbBolum.Focused)
                return;

            BolumleriAyarla(Convert.ToInt16(cmbBolum.Text));
        }

        private void cmdBolumAdlari_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Bölüm tabindeki isimi güncelliyor
        /// </summary>
        public void BolumleriAdlandir(List<Bolum> Bolumler)
        {
            foreach (Bolum MyBolum in Bolumler)
            {
                // Tab index BolumNo-1 is used, so the tabs must sit in BolumNo order starting from
                // 1.
                tabSinav.TabPages[MyBolum.BolumNo - 1].Text = MyBolum.BolumAdi;
            }
        }

        /// <summary>
        /// İkiden az sorusu kalan grupları ve grubu bulunmayan soruların grup bilgisini temizler.
        /// </summary>
        private void GrupKontrol()
        {
            Control.ControlCollection ctrls = tabSinav.SelectedTab.Controls;
            string strFlp = "flpBolum";
            // The section number here comes from the tab's position and not from its name.
            int bolumNo = tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1;
            FlowLayoutPanel Flp = ctrls[strFlp + bolumNo.ToString()] as FlowLayoutPanel;

            List<uctSoru> uctList = new List<uctSoru>();
            foreach (Control ctl in Flp.Controls)
            {
                uctList.Add(ctl as uctSoru);
            }

            // Groups to drop are collected first and removed after the loop, because removing
            // items from a List while enumerating it throws.
            List<Grup> KaldirilacakGrup = new List<Grup>();
            foreach (Grup MyGrup in MyFunctions.currentSinav.Gruplar)
            {
                // With one card here and none elsewhere the group is dissolved; with none here and
                // three in section 2 it is skipped; with one here and two elsewhere it is still
                // dissolved, and only this section's card is cleared.
                List<uctSoru> uctTempList = uctList.Where(o => o.GrupAdi == MyGrup.GrupAdi).ToList();
                // A group whose questions stand in another section is left alone. A group with
                // fewer than two questions in the selected section is dissolved and its questions
                // become ungrouped.
                if (uctTempList.Count == 0 && MyFunctions.currentSinav.Bolumler.Where(o => o.BolumNo != bolumNo).SelectMany(o => o.Sorular).Any(o => o.GrupAdi == MyGrup.GrupAdi))
                    continue;
                if (uctTempList.Count < 2)
                {
                    foreach (uctSoru uctsoru in uctTempList)
                    {
                        uctsoru.GrupAdi = Guid.Empty;
                        MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == uctsoru.Guid).FirstOrDefault().GrupAdi = Guid.Empty;
                    }
                    KaldirilacakGrup.Add(MyGrup);
                }
            }

            foreach (Grup MyGrup in KaldirilacakGrup)
            {
                MyFunctions.currentSinav.Gruplar.Remove(MyGrup);
            }
            
            // Grubu olmayanları bulup gidermek
            foreach (uctSoru uctsoru in uctList)
            {
                if (MyFunctions.currentSinav.Gruplar.Where(o => o.GrupAdi == uctsoru.GrupAdi).ToList().Count() == 0)
                {
                    uctsoru.GrupAdi = Guid.Empty;
                    MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == uctsoru.Guid).FirstOrDefault().GrupAdi = Guid.Empty;
                }
            }
        }
    }
}
