/*
 * Drives the exam form through whole-exam tasks: creating, refusing, opening, finding, renaming
 * and deleting exams, changing sections and class, saving question edits and order, moving,
 * removing and selecting cards, zoom, and XML export. Exam seeds rows through Exec, one connection
 * per statement, then lists and shows the exam named Deneme. Dialogs are answered by handlers
 * given to Answer before the call that opens them, one handler per dialog in turn. Messages is
 * cleared before an action whose message texts are then compared.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestMatik.Tests.TestHelpers;

namespace TestMatik.Tests
{
    public class ExamTests
    {
        static readonly EventArgs E = EventArgs.Empty;

        static void Exec(string sql, params object[] args)
        {
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                var cmd = new SQLiteCommand(sql, conn);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Saves exam rows with the given question counts per section, then opens the exam.</summary>
        static void AddExam(frmSinavEkle frm, string name, params int[] sections)
        {
            Exec("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values(@p0,'9A',1)", name);
            var png = new MemoryStream();
            new Bitmap(8, 8).Save(png, ImageFormat.Png);
            for (int b = 1; b <= sections.Length; b++)
            {
                // Sections and questions are linked to the newest exam, section and question by
                // the largest Id, which holds because the rows are inserted one after another.
                Exec("insert into Bolumler(BolumNo,BolumAdi,SinavId) values(@p0,@p1,(select max(Id) from Sinavlar))", b, "Bolum " + b);
                for (int s = 1; s <= sections[b - 1]; s++)
                {
                    // Tags run e1, e2 and so on within each section, so Etiketler of a fresh
                    // two-question section reads 1e1,2e2.
                    Exec("insert into Sorular(Etiket,Resim,Cevap,GenisSoru,DuseyOlcek,YatayOlcek) values(@p0,@p1,'A',0,100,100)", "e" + s, png.ToArray());
                    Exec("insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) values((select max(Id) from Sorular),@p0,(select max(Id) from Bolumler),0,0,0,@p1)", s, Guid.Empty.ToString());
                }
            }
            Call(frm, "SinavListele", name);
            Call(frm, "SinavGoster", name);
        }

        /// <summary>
        /// Exam(3, 1), for example, makes Deneme with two sections holding three and one questions,
        /// while Exam(0) makes one empty section.
        /// </summary>
        static frmSinavEkle Exam(params int[] sections)
        {
            var frm = StartMain();
            AddExam(frm, "Deneme", sections);
            return frm;
        }

        /// <summary>
        /// The first control on the tab page is taken as the panel that holds the cards, and its
        /// cards come back in display order.
        /// </summary>
        static uctSoru[] Cards(frmSinavEkle frm, int tab = 0) =>
            Get<TabControl>(frm, "tabSinav").TabPages[tab].Controls[0].Controls.Cast<uctSoru>().ToArray();

        static string Etiketler(frmSinavEkle frm) => string.Join(",", Cards(frm).Select(c => c.SoruNo + c.Etiket));

        // A closed dialog that keeps its owner breaks Mono's finalizers when the test domain unloads.
        static readonly Action<Form> Unowned = f => { f.Owner = null; f.DialogResult = DialogResult.OK; };

        static Action<Form> InputBox(string text) => f =>
        {
            f.Controls.OfType<TextBox>().Single().Text = text;
            f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        };

        [Fact]
        public void CreatingAnExamSavesListsAndShowsIt()
        {
            var frm = StartMain();
            // The handler fills the new exam dialog that cmdSinavEkle_Click opens, then confirms
            // it.
            Answer(f =>
            {
                Get<TextBox>(f, "txtSinavAdi").Text = "Fizik";
                Get<TextBox>(f, "txtSinif").Text = "10B";
                Call(f, "cmdTamam_Click", f, E);
            });
            Call(frm, "cmdSinavEkle_Click", frm, E);
            Assert.Equal("Fizik", Get<ToolStripComboBox>(frm, "cmbSinav").Text);
            Assert.Equal("10B", Get<ToolStripTextBox>(frm, "txtSinif").Text);
            Assert.Equal("Bolum 1", Get<TabControl>(frm, "tabSinav").TabPages.Cast<TabPage>().Single().Text);
            // The joined row shows the exam stored with Kitapcik 1 and a first section named Bolum
            // 1.
            Assert.Equal("Fizik|10B|1|Bolum 1", Scalar("select SinavAdi||'|'||Sinif||'|'||Kitapcik||'|'||BolumAdi from Sinavlar join Bolumler on SinavId=Sinavlar.Id where BolumNo=1"));
            frm.Close();
        }

        [Fact]
        public void CreatingAnExamWithATakenOrEmptyNameIsRefused()
        {
            var frm = Exam(0);
            Messages.Clear();
            // BeginInvoke lets the handler return while the dialog keeps running, so each refused
            // try can show its message box, closed by the two Unowned handlers in turn; the dialog
            // is then cancelled.
            Answer(f => f.BeginInvoke(new Action(() =>
            {
                // The first name is taken by the seeded exam and the second is blank, giving the
                // two messages in that order.
                foreach (var name in new[] { "Deneme", " " })
                {
                    Get<TextBox>(f, "txtSinavAdi").Text = name;
                    Call(f, "cmdTamam_Click", f, E);
                }
                f.DialogResult = DialogResult.Cancel;
            })), Unowned, Unowned);
            Call(frm, "cmdSinavEkle_Click", frm, E);
            Assert.Equal(new[] { "Daha önce bu isimde bir sınav kaydetmişsiniz. Lütfen başka bir isim verin.", "Lütfen sınavın adını yazınız." }, Messages);
            Assert.Equal(1L, Scalar("select count(*) from Sinavlar"));
            frm.Close();
        }

        [Fact]
        public void OpeningAnExamFromTheListShowsItsQuestions()
        {
            var frm = Exam(2);
            AddExam(frm, "Boş", 0);
            var cmb = Get<ToolStripComboBox>(frm, "cmbSinav");
            cmb.Focus();
            cmb.SelectedItem = "Deneme";
            Assert.Equal("Deneme", MyFunctions.currentSinav.SinavAdi);
            Assert.Equal("1e1,2e2", Etiketler(frm));
            Assert.Equal("Bölüm Soru Sayısı: 2  Toplam Soru Sayısı: 2", Get<ToolStripStatusLabel>(frm, "lblSoruSayisi").Text);
            frm.Close();
        }

        [Fact]
        public void FindingAnExamNarrowsByNameAndClassAndShowsIt()
        {
            var frm = Exam(1);
            AddExam(frm, "Kimya", 0);
            Exec("update Sinavlar set Sinif='11C' where SinavAdi='Kimya'");
            int listed = 0;
            Answer(f =>
            {
                // Lower case 11c still lists the 11C exam, so the search ignores case; the list
                // count is read before the dialog closes.
                Get<TextBox>(f, "txtBul").Text = "11c";
                listed = Get<ListView>(f, "lvwSinavlar").Items.Count;
                f.Owner = null;
                Call(f, "cmdTamam_Click", f, E);
            });
            Call(frm, "cmdSinavBul_Click", frm, E);
            Assert.Equal(1, listed);
            Assert.Equal("Kimya", Get<ToolStripComboBox>(frm, "cmbSinav").Text);
            Assert.Equal("Kimya", MyFunctions.currentSinav.SinavAdi);
            frm.Close();
        }

        [Fact]
        public void RenamingAnExamRefusesATakenName()
        {
            var frm = Exam(0);
            AddExam(frm, "Kimya", 0);
            Messages.Clear();
            // Kimya is the exam shown last, so it is the one renamed; the taken name Deneme brings
            // one message, answered by the second handler.
            Answer(InputBox("Deneme"), Close(DialogResult.OK));
            Call(frm, "isimDeğiştirToolStripMenuItem_Click", frm, E);
            Assert.Single(Messages);
            Answer(InputBox("Kimya 2"));
            Call(frm, "isimDeğiştirToolStripMenuItem_Click", frm, E);
            var cmb = Get<ToolStripComboBox>(frm, "cmbSinav");
            Assert.Equal(new object[] { "Deneme", "Kimya 2" }, cmb.Items.Cast<object>());
            Assert.Equal("Kimya 2", cmb.Text);
            Assert.Equal("Deneme,Kimya 2", Scalar("select group_concat(SinavAdi) from (select SinavAdi from Sinavlar order by SinavAdi)"));
            frm.Close();
        }

        [Fact]
        public void DeletingAnExamRemovesItsRowsAndShowsTheNextOne()
        {
            var frm = Exam(2);
            AddExam(frm, "Kimya", 1);
            // Three exams with 2, 1 and 1 questions give four link rows and three sections before
            // the delete.
            AddExam(frm, "Biyoloji", 1);
            var cmb = Get<ToolStripComboBox>(frm, "cmbSinav");
            cmb.SelectedItem = "Deneme";
            Call(frm, "SinavGoster", "Deneme");
            Answer(Close(DialogResult.Yes));
            Call(frm, "cmdSinavSil_Click", frm, E);
            Assert.Equal("Kimya", cmb.Text);
            Assert.Equal("Kimya", MyFunctions.currentSinav.SinavAdi);
            // After deleting Deneme the counts fall to two exams, two sections and two link rows,
            // so its section and both its question links go with it, and the next exam in the list
            // is shown.
            Assert.Equal("2|2|2", Scalar("select (select count(*) from Sinavlar)||'|'||(select count(*) from Bolumler)||'|'||(select count(*) from BolumSorular)"));
            frm.Close();
        }

        [Fact]
        public void SectionsAreAddedRemovedRenamedAndSaved()
        {
            var frm = Exam(1);
            var cmb = Get<ToolStripComboBox>(frm, "cmbBolum");
            var tabs = Get<TabControl>(frm, "tabSinav");
            cmb.Focus();
            // Index n gives n + 1 sections: index 3 shows four tabs, and index 2 then trims them
            // back to three.
            cmb.SelectedIndex = 3;
            Assert.Equal(4, tabs.TabPages.Count);
            cmb.SelectedIndex = 2;
            Assert.Equal(new[] { "Bolum 1", "Bolum 2", "Bolum 3" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // The names dialog's Load handler is called directly before its second box is renamed,
            // and the click on cmdKaydet applies the name to the second tab.
            Answer(f => { Call(f, "frmBolumAdlari_Load", f, E); Get<Panel>(f, "pnlBolum").Controls["txtBolum2"].Text = "Geometri"; Get<Button>(f, "cmdKaydet").PerformClick(); });
            Call(frm, "bölümAdlarıToolStripMenuItem_Click", frm, E);
            Assert.Equal("Geometri", tabs.TabPages[1].Text);
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            Call(frm, "SinavGoster", "Deneme");
            // After saving and reloading, the names, the section count index 2 and the single
            // question of the first section all come back.
            Assert.Equal(new[] { "Bolum 1", "Geometri", "Bolum 3" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            Assert.Equal(2, cmb.SelectedIndex);
            Assert.Single(Cards(frm));
            frm.Close();
        }

        [Fact]
        public void SavingWithoutAClassIsRefused()
        {
            var frm = Exam(1);
            Get<ToolStripTextBox>(frm, "txtSinif").Text = "";
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            Assert.Equal(new[] { "Lütfen sınıf bilgisini giriniz." }, Messages);
            Assert.Equal("9A", Scalar("select Sinif from Sinavlar"));
            frm.Close();
        }

        [Fact]
        public void SavedQuestionsReopenWithTheirAnswersTagsWideFlagsAndOrder()
        {
            var frm = Exam(3, 1);
            var c = Cards(frm);
            c[0].Cevap = "E";
            c[1].Etiket = "yeni";
            c[2].GenisSoru = true;
            var flp = (FlowLayoutPanel)c[0].Parent;
            var p = flp.PointToScreen(new Point(c[0].Left + 5, c[0].Top + 5));
            // The third card is dropped on the first card's top left corner, so it moves to the
            // front.
            Call(frm, "MyFlp_DragDrop", flp, new DragEventArgs(new DataObject(c[2]), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Move));
            Get<ToolStripTextBox>(frm, "txtSinif").Text = "10B";
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            Call(frm, "SinavGoster", "Deneme");
            // After saving and reloading, numbers follow the new order: the card tagged e3 is now
            // 1, the card tagged e1 is 2 and the retagged card is 3, each keeping its answer and
            // wide flag.
            Assert.Equal("1e3,2e1,3yeni", Etiketler(frm));
            Assert.Equal(new[] { "A", "E", "A" }, Cards(frm).Select(s => s.Cevap));
            Assert.Equal(new[] { true, false, false }, Cards(frm).Select(s => s.GenisSoru));
            Assert.Single(Cards(frm, 1));
            Assert.Equal("10B", Get<ToolStripTextBox>(frm, "txtSinif").Text);
            frm.Close();
        }

        [Fact]
        public void DroppingACardOnEmptySpaceMovesItToTheEnd()
        {
            var frm = Exam(3);
            var c = Cards(frm);
            var flp = (FlowLayoutPanel)c[0].Parent;
            var p = flp.PointToScreen(new Point(flp.Width - 5, flp.Height - 5));
            Call(frm, "MyFlp_DragDrop", flp, new DragEventArgs(new DataObject(c[0]), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.Equal("1e2,2e3,3e1", Etiketler(frm));
            // The model list keeps its order while its numbers change: the first item, tagged e1,
            // now has number 3.
            Assert.Equal(new[] { 3, 1, 2 }, MyFunctions.currentSinav.Bolumler[0].Sorular.Select(s => s.SoruNo));
            frm.Close();
        }

        [Fact]
        public void RemovingCheckedQuestionsRenumbersTheRestAndSaves()
        {
            var frm = Exam(4);
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            Call(frm, "cmdSoruSil_Click", frm, E);
            Assert.Equal(new[] { "Lütfen önce soru seçiniz." }, Messages);
            Cards(frm)[1].Checked = true;
            Answer(Close(DialogResult.Yes));
            Call(frm, "cmdSoruSil_Click", frm, E);
            // With the second card checked and the removal confirmed, the rest are renumbered 1 to
            // 3, and the saved rows read back in number order give the same list.
            Assert.Equal("1e1,2e3,3e4", Etiketler(frm));
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            Assert.Equal("1e1,2e3,3e4", Scalar("select group_concat(SoruNo||Etiket) from (select SoruNo,Etiket from BolumSorular join Sorular on SoruId=Sorular.Id order by SoruNo)"));
            frm.Close();
        }

        [Fact]
        public void SavingAnExamAgainKeepsOneRowPerNewQuestion()
        {
            var frm = Exam(0);
            var cmb = Get<ToolStripComboBox>(frm, "cmbBolum");
            cmb.Focus();
            // Index 1 adds a second, empty section and its tab is shown, so SoruEkle puts both new
            // cards there.
            cmb.SelectedIndex = 1;
            Get<TabControl>(frm, "tabSinav").SelectedIndex = 1;
            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = new Bitmap(8, 8) }, new uctSoru { Resim = new Bitmap(8, 8) } });
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            // Changing one value and saving again must update the existing row: the counts stay at
            // two questions, two links and two sections, with one row at YatayOlcek 80.
            MyFunctions.currentSinav.Bolumler[1].Sorular[0].YatayOlcek = 80;
            Call(frm, "cmdKaydet_ButtonClick", frm, E);
            Assert.Equal("2|2|2|1", Scalar("select (select count(*) from Sorular)||'|'||(select count(*) from BolumSorular)||'|'||(select count(*) from Bolumler)||'|'||(select count(*) from Sorular where YatayOlcek=80)"));
            Assert.Equal(1, Get<TabControl>(frm, "tabSinav").SelectedIndex);
            frm.Close();
        }

        [Fact]
        public void DeletingACardRenumbersTheRest()
        {
            var frm = Exam(3);
            // Clicking the card's own delete button removes it and renumbers the rest in the
            // cards, the model and the count label.
            Get<ToolStripButton>(Cards(frm)[0], "cmdSil").PerformClick();
            Assert.Equal("1e2,2e3", Etiketler(frm));
            Assert.Equal(new[] { 1, 2 }, MyFunctions.currentSinav.Bolumler[0].Sorular.Select(s => s.SoruNo));
            Assert.Equal("Bölüm Soru Sayısı: 2  Toplam Soru Sayısı: 2", Get<ToolStripStatusLabel>(frm, "lblSoruSayisi").Text);
            frm.Close();
        }

        [Fact]
        public void SelectingACardShowsItsNumberAndHighlightsOnlyIt()
        {
            var frm = Exam(3);
            var c = Cards(frm);
            // OnClick is raised directly on each card; the second click moves the highlight, so
            // only one card stays active and the label shows its A number.
            Call(c[0], "OnClick", E);
            Call(c[1], "OnClick", E);
            Assert.Equal("A:2", Get<ToolStripStatusLabel>(frm, "lblSoruNo").Text);
            Assert.Equal(new[] { false, true, false }, c.Select(s => s.Aktif));
            frm.Close();
        }

        [Fact]
        public void ZoomScalesTheCards()
        {
            var frm = Exam(2);
            Get<Syncfusion.Windows.Forms.Tools.TrackBarItem>(frm, "tbiZoom").Value = 150;
            Assert.All(Cards(frm), s => Assert.Equal(new Size(409, 319), s.Size));
            frm.Close();
        }

        [Fact]
        public void SavingForTextMakerWritesTheQuestionsAsXml()
        {
            var frm = Exam(2);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Answer(f =>
            {
                // The save dialog's file name goes into its only plain ComboBox with DropDown
                // style, and Save is clicked; the second handler closes the next dialog with OK.
                f.Controls.OfType<ComboBox>().Single(cb => cb.GetType() == typeof(ComboBox) && cb.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
            }, Close(DialogResult.OK));
            Call(frm, "textMakerİçinKaydetToolStripMenuItem_Click", frm, E);
            var ds = new System.Data.DataSet();
            ds.ReadXml(file);
            // The written XML reads back as a DataSet whose TestMatikSinav table holds one row per
            // question, with the tags e1 and e2.
            Assert.Equal(new[] { "e1", "e2" }, ds.Tables["TestMatikSinav"].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Etiket"]));
            File.Delete(file);
            frm.Close();
        }
    }
}
