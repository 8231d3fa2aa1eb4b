/*
 * Tests grouping questions on the exam form: grouping checked cards, refusals and cancels,
 * regrouping, groups in separate sections, editing a group's header, wide flag and members,
 * dissolving a one-question group, dragging grouped cards, and saving and reloading groups. Exam
 * creates the exam Gruplu through the form's own dialog, adds the questions straight into SQLite
 * and shows it again. The tests expect SoruId 1, 2, 3 and so on to follow insertion order. Cards,
 * Card and Order read only the selected tab, while Model looks a card's question up by Guid in
 * every section.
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
    public class GroupTests
    {
        /// <summary>Makes an exam through Yeni, puts the given numbers of questions into its sections and shows it again.</summary>
        static frmSinavEkle Exam(params int[] sections)
        {
            var frm = StartMain();
            Answer(f =>
            {
                Get<TextBox>(f, "txtSinavAdi").Text = "Gruplu";
                Get<TextBox>(f, "txtSinif").Text = "9A";
                Call(f, "cmdTamam_Click", f, EventArgs.Empty);
            });
            // Creating the exam through the dialog also makes its first section, which the first
            // section's questions then join.
            Call(frm, "cmdSinavEkle_Click", frm, EventArgs.Empty);
            var ms = new MemoryStream();
            new Bitmap(20, 20).Save(ms, ImageFormat.Png);
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                for (int b = 1; b <= sections.Length; b++)
                for (int i = 1; i <= sections[b - 1]; i++)
                {
                    // The first question of each later section also inserts that section's row, so
                    // a later section given zero questions gets no row at all. last_insert_rowid()
                    // in the link insert refers to the question inserted just before it.
                    var cmd = new SQLiteCommand((b > 1 && i == 1 ? "insert into Bolumler(BolumNo,BolumAdi,SinavId) values(@BolumNo,'',(select max(Id) from Sinavlar));" : "") +
                        "insert into Sorular(Etiket,Resim,Cevap,GenisSoru,DuseyOlcek,YatayOlcek) values('',@Resim,'A',0,100,100);" +
                        "insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) values(last_insert_rowid(),@SoruNo,(select max(Id) from Bolumler),0,0,0,@GrupAdi)", conn);
                    cmd.Parameters.AddWithValue("@Resim", ms.ToArray());
                    cmd.Parameters.AddWithValue("@SoruNo", i);
                    cmd.Parameters.AddWithValue("@BolumNo", b);
                    cmd.Parameters.AddWithValue("@GrupAdi", Guid.Empty.ToString());
                    cmd.ExecuteNonQuery();
                }
            }
            frm.SinavGoster("Gruplu");
            return frm;
        }

        /// <summary>
        /// Read from the selected tab, so the same SoruId lookups follow whichever section is
        /// shown.
        /// </summary>
        static List<uctSoru> Cards(frmSinavEkle frm) => Get<TabControl>(frm, "tabSinav").SelectedTab.Controls[0].Controls.Cast<uctSoru>().ToList();

        static uctSoru Card(frmSinavEkle frm, long soruId) => Cards(frm).First(o => o.SoruId == soruId);

        static long[] Order(frmSinavEkle frm) => Cards(frm).Select(o => o.SoruId).ToArray();

        /// <summary>
        /// Single runs over all sections, so a Guid found twice or not at all throws.
        /// </summary>
        static Soru Model(uctSoru card) => MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Single(o => o.Guid == card.Guid);

        /// <summary>Checks the given questions and groups them, answering the dialog with handler.</summary>
        static void Group(frmSinavEkle frm, Action<Form> handler, params long[] soruIds)
        {
            // Every card's check box is set, which clears earlier checks, so only the listed
            // questions are grouped.
            foreach (var card in Cards(frm)) card.Checked = soruIds.Contains(card.SoruId);
            Answer(handler);
            Call(frm, "cmdGrup_Click_1", frm, EventArgs.Empty);
        }

        static readonly Action<Form> Ok = f => Get<Button>(f, "cmdTamam").PerformClick();

        /// <summary>
        /// The handlers are queued before the click on the card's edit button, which opens the
        /// group dialog.
        /// </summary>
        static void EditGroup(uctSoru card, params Action<Form>[] handlers)
        {
            Answer(handlers);
            Get<ToolStripButton>(card, "cmdGrupDuzenle").PerformClick();
        }

        /// <summary>
        /// Each member in the dialog's list carries one button, and clicking it takes that member
        /// out.
        /// </summary>
        static void DropMember(Form frmGrup, int index) =>
            Get<FlowLayoutPanel>(frmGrup, "flpSorular").Controls[index].Controls.OfType<Button>().Single().PerformClick();

        [Fact]
        public void GroupingCheckedQuestionsColoursThemAndBringsThemTogether()
        {
            var frm = Exam(4);
            // Grouping 1 and 3 pulls 3 up behind 1, giving the order 1, 3, 2, 4, and numbers are
            // reassigned 1 to 4 by position.
            Group(frm, Ok, 1, 3);
            var grup = Assert.Single(MyFunctions.currentSinav.Gruplar);
            Assert.NotEqual(Guid.Empty, grup.GrupAdi);
            Assert.Equal(new long[] { 1, 3 }, grup.ListSoru.Select(o => o.SoruId));
            Assert.Equal(new long[] { 1, 3, 2, 4 }, Order(frm));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Cards(frm).Select(o => Model(o).SoruNo));
            foreach (long id in new long[] { 1, 3 })
            {
                Assert.Equal(grup.GrupAdi, Card(frm, id).GrupAdi);
                Assert.Equal(grup.GrupAdi, Model(Card(frm, id)).GrupAdi);
                // Members share the group's Guid on both card and model, and take its colour as
                // their background.
                Assert.Equal(grup.GrupRenk, Card(frm, id).BackColor);
            }
            Assert.Equal(Guid.Empty, Model(Card(frm, 2)).GrupAdi);
            frm.Close();
        }

        [Fact]
        public void GroupingFewerThanTwoOrCancellingMakesNoGroup()
        {
            var frm = Exam(3);
            Messages.Clear();
            // One checked question brings a message, answered with OK; the next call cancels the
            // group dialog, so neither call makes a group.
            Group(frm, Close(DialogResult.OK), 2);
            Assert.Equal(new[] { "Gruplandırmak için en az 2 soru seçmelisiniz." }, Messages);
            Group(frm, Close(DialogResult.Cancel), 2, 3);
            Assert.Empty(MyFunctions.currentSinav.Gruplar);
            Assert.All(Cards(frm), o => Assert.Equal(Guid.Empty, o.GrupAdi));
            frm.Close();
        }

        [Fact]
        public void RegroupingDissolvesTheGroupLeftWithOneQuestion()
        {
            var frm = Exam(3);
            Group(frm, Ok, 1, 2);
            // Question 2 moves to the new group, leaving the first group with only question 1, so
            // that group is removed and card 1 returns to the plain control colour.
            Group(frm, Ok, 2, 3);
            var grup = Assert.Single(MyFunctions.currentSinav.Gruplar);
            Assert.Equal(Guid.Empty, Card(frm, 1).GrupAdi);
            Assert.Equal(Guid.Empty, Model(Card(frm, 1)).GrupAdi);
            Assert.Equal(SystemColors.Control, Card(frm, 1).BackColor);
            Assert.Equal(grup.GrupAdi, Card(frm, 2).GrupAdi);
            Assert.Equal(grup.GrupAdi, Card(frm, 3).GrupAdi);
            frm.Close();
        }

        [Fact]
        public void GroupingInOneSectionLeavesTheGroupsOfAnotherAlone()
        {
            // Two sections of two questions each, so the second section holds SoruIds 3 and 4.
            var frm = Exam(2, 2);
            var tabs = Get<TabControl>(frm, "tabSinav");
            tabs.SelectedIndex = 1;
            Group(frm, Ok, 3, 4);
            var other = Assert.Single(MyFunctions.currentSinav.Gruplar);
            tabs.SelectedIndex = 0;
            Group(frm, Ok, 1, 2);
            // Grouping in the first section adds a group and leaves the other section's group and
            // its members as they were.
            Assert.Equal(2, MyFunctions.currentSinav.Gruplar.Count);
            Assert.Contains(other, MyFunctions.currentSinav.Gruplar);
            tabs.SelectedIndex = 1;
            Assert.All(Cards(frm), o => Assert.Equal(other.GrupAdi, Model(o).GrupAdi));
            // The booklet window finds every card's group.
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            Answer(Close(DialogResult.OK));
            // The window opens under a handler that closes it with OK; the test only needs it to
            // open without throwing.
            Call(frm, "mnuKitapcikB_Click_1", frm, EventArgs.Empty);
            frm.Close();
        }

        [Fact]
        public void EditingAGroupSetsItsHeaderWideFlagAndDropsAMember()
        {
            var frm = Exam(3);
            Group(frm, Ok, 1, 2, 3);
            // A 200 by 150 red image saved to a temp file serves as the picture the header is cut
            // from.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bmp = new Bitmap(200, 150))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Red);
                bmp.Save(file, ImageFormat.Png);
            }
            // The dialogs it opens are answered by the next handlers, after this one has returned.
            EditGroup(Card(frm, 1), f => f.BeginInvoke(new Action(() =>
            {
                // Text typed around the two insert buttons builds the header Sorular <Soru
                // Numaraları> / <Soru Sayısı>.
                Get<TextBox>(f, "txtBaslik").AppendText("Sorular ");
                Get<Button>(f, "cmdSoruNumaralari").PerformClick();
                Get<TextBox>(f, "txtBaslik").AppendText(" / ");
                Get<Button>(f, "cmdSoruSayisi").PerformClick();
                Get<CheckBox>(f, "chkGenis").Checked = true;
                DropMember(f, 1);
                // What Resim Seç opens once a file is chosen; Mono's file dialog can hang when it
                // closes while drawing thumbnails, so it is left out here.
                new frmSoruEkle("File", null, false, file, null, "Grup").ShowDialog(f);
                // Ok confirms the group dialog only after the picture window has closed, since
                // ShowDialog blocks until then.
                Ok(f);
            })), f =>
            {
                // frmSoruEkle in group mode: a frame drawn with the mouse, then Ekle.
                var pic = Get<PictureBox>(f, "picSecim");
                // Dragging from (10, 10) to (70, 60) marks a 60 by 50 frame, which becomes the
                // header image; its middle pixel at (30, 25) must be red.
                Call(f, "picSecim_MouseDown", pic, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Call(f, "picSecim_MouseMove", pic, new MouseEventArgs(MouseButtons.Left, 1, 70, 60, 0));
                Call(f, "picSecim_MouseUp", pic, new MouseEventArgs(MouseButtons.Left, 1, 70, 60, 0));
                Call(f, "cmdSoruEkle_Click", f, EventArgs.Empty);
            });
            var grup = Assert.Single(MyFunctions.currentSinav.Gruplar);
            Assert.Equal("Sorular <Soru Numaraları> / <Soru Sayısı>", grup.BaslikText);
            Assert.True(grup.Genis);
            Assert.Equal(new Size(60, 50), grup.BaslikResim.Size);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)grup.BaslikResim).GetPixel(30, 25).ToArgb());
            // After the edit, question 2 is out of the group on both card and model, and questions
            // 1 and 3 stay in it.
            Assert.Equal(new long[] { 1, 3 }, grup.ListSoru.Select(o => o.SoruId));
            Assert.Equal(Guid.Empty, Card(frm, 2).GrupAdi);
            Assert.Equal(Guid.Empty, Model(Card(frm, 2)).GrupAdi);
            Assert.Equal(grup.GrupAdi, Card(frm, 3).GrupAdi);
            frm.Close();
        }

        [Fact]
        public void CancellingAGroupEditKeepsItsMembers()
        {
            var frm = Exam(2);
            Group(frm, Ok, 1, 2);
            // The member drop and the header text are made, then cancelled, so the group keeps
            // both members and an empty header.
            EditGroup(Card(frm, 2), f => { DropMember(f, 0); Get<TextBox>(f, "txtBaslik").Text = "x"; Get<Button>(f, "cmdIptal").PerformClick(); });
            var grup = Assert.Single(MyFunctions.currentSinav.Gruplar);
            Assert.Equal(2, grup.ListSoru.Count);
            Assert.Equal("", grup.BaslikText);
            Assert.All(Cards(frm), o => Assert.Equal(grup.GrupAdi, o.GrupAdi));
            frm.Close();
        }

        [Fact]
        public void EditingAGroupLeftWithOneQuestionDissolvesItWithoutTheDialog()
        {
            var frm = Exam(3);
            Group(frm, Ok, 1, 2);
            Get<ToolStripButton>(Card(frm, 2), "cmdSil").PerformClick();
            Messages.Clear();
            // Closes the group dialog, should it open, so that the test fails rather than waits.
            bool opened = false;
            // A WinForms Timer ticks on the UI thread while the message box runs its loop, so
            // every 300 ms it cancels any group dialog that has opened and records that it did.
            var guard = new Timer { Interval = 300 };
            guard.Tick += (s, e) => Application.OpenForms.OfType<eDBYS.frmGrup>().ToList().ForEach(g => { opened = true; g.DialogResult = DialogResult.Cancel; });
            guard.Start();
            // Editing shows a message instead of the dialog and dissolves the group.
            EditGroup(Card(frm, 1), Close(DialogResult.OK));
            guard.Stop();
            Assert.False(opened);
            Assert.Equal(new[] { "Bir grupta en az 2 soru olmalıdır." }, Messages);
            Assert.Empty(MyFunctions.currentSinav.Gruplar);
            Assert.Equal(Guid.Empty, Card(frm, 1).GrupAdi);
            Assert.Equal(Guid.Empty, Model(Card(frm, 1)).GrupAdi);
            frm.Close();
        }

        [Fact]
        public void DraggingAGroupedCardKeepsItsGroupTogether()
        {
            var frm = Exam(4);
            Group(frm, Ok, 1, 3);
            var panel = (FlowLayoutPanel)Card(frm, 1).Parent;
            Point drop = Card(frm, 4).PointToScreen(new Point(10, 10));
            // Card 1 is dropped on card 4 and the group stays together, giving the order 3, 1, 2,
            // 4, with numbers reassigned 1 to 4 on cards and model.
            Call(frm, "MyFlp_DragDrop", panel, new DragEventArgs(new DataObject(Card(frm, 1)), 0, drop.X, drop.Y, DragDropEffects.All, DragDropEffects.Move));
            Assert.Equal(new long[] { 3, 1, 2, 4 }, Order(frm));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Cards(frm).Select(o => o.SoruNo));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Cards(frm).Select(o => Model(o).SoruNo));
            frm.Close();
        }

        [Fact]
        public void GroupsAreSavedWithTheExamAndLoadedAgain()
        {
            var frm = Exam(4);
            Group(frm, Ok, 1, 2);
            Group(frm, Ok, 3, 4);
            var first = MyFunctions.currentSinav.Gruplar[0];
            // Only the first group gets a header text, a 30 by 20 image and the wide flag, so the
            // reload can show that the second keeps none of them.
            first.BaslikText = "<Soru Sayısı> soru";
            first.BaslikResim = new Bitmap(30, 20);
            first.Genis = true;
            Call(frm, "cmdKaydet_ButtonClick", frm, EventArgs.Empty);
            frm.SinavGoster("Gruplu");
            // Groups are sorted by stored Id, and the edited group is expected to have the lower
            // one.
            var gruplar = MyFunctions.currentSinav.Gruplar.OrderBy(o => o.Id).ToList();
            Assert.Equal(2, gruplar.Count);
            Assert.Equal("<Soru Sayısı> soru", gruplar[0].BaslikText);
            Assert.Equal(new Size(30, 20), gruplar[0].BaslikResim.Size);
            Assert.True(gruplar[0].Genis);
            Assert.Null(gruplar[1].BaslikResim);
            Assert.False(gruplar[1].Genis);
            // The cards show the first group twice and then the second twice, and card 4 takes the
            // second group's colour.
            Assert.Equal(new[] { gruplar[0].GrupAdi, gruplar[0].GrupAdi, gruplar[1].GrupAdi, gruplar[1].GrupAdi }, Cards(frm).Select(o => o.GrupAdi));
            Assert.Equal(gruplar[1].GrupRenk, Cards(frm)[3].BackColor);
            // Saved again, a loaded group is updated in place.
            gruplar[1].BaslikText = "yeni";
            Call(frm, "cmdKaydet_ButtonClick", frm, EventArgs.Empty);
            // The second save keeps two group rows and changes the text in the row with the loaded
            // Id.
            Assert.Equal(2L, Scalar("Select count(*) from Gruplar"));
            Assert.Equal("yeni", Scalar("Select BaslikText from Gruplar where Id=" + gruplar[1].Id));
            frm.Close();
        }
    }
}
