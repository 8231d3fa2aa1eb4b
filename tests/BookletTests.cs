/*
 * Checks how booklet numbering is built, shown, reordered, saved and dropped on the exam form.
 * OpenExam writes one exam straight into SQLite, with four questions of which the second and third
 * share a group, then lists and shows it. The tests then work on the model the form loads into the
 * static MyFunctions.currentSinav; only the first test builds that model in memory. Dispose, which
 * xUnit runs after each test, closes the windows the test left open.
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
    public class BookletTests : IDisposable
    {
        /// <summary>Closes the windows a test leaves open, so that a failure does not carry over.</summary>
        public void Dispose()
        {
            // The open forms are copied to a list first, because closing a form takes it out of
            // Application.OpenForms, and the loop would otherwise walk a collection that changes
            // under it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>Saves an exam of one section with four questions (2 and 3 grouped) and opens it.</summary>
        static frmSinavEkle OpenExam()
        {
            var frm = StartMain();
            byte[] png;
            using (var bmp = new Bitmap(20, 20))
            using (var ms = new MemoryStream()) { bmp.Save(ms, ImageFormat.Png); png = ms.ToArray(); }
            // The same Guid string goes into the group row and into the link rows of questions 2
            // and 3, and that shared value is what ties those questions to the group.
            string grup = Guid.NewGuid().ToString();
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                // Appending select last_insert_rowid() makes ExecuteScalar return the Id of the
                // row just inserted. It is cast to long since SQLite hands back integers as Int64,
                // and the values are bound as @p0, @p1 and so on in order.
                long Ins(string sql, params object[] v)
                {
                    var cmd = new SQLiteCommand(sql + "; select last_insert_rowid()", conn);
                    for (int i = 0; i < v.Length; i++) cmd.Parameters.AddWithValue("@p" + i, v[i]);
                    return (long)cmd.ExecuteScalar();
                }
                long sinav = Ins("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values('Deneme','9A',1)");
                Ins("insert into Gruplar(GrupAdi,BaslikText,BaslikResim,SinavId,Genis) values(@p0,'',@p1,@p2,0)", grup, png, sinav);
                long bolum = Ins("insert into Bolumler(BolumNo,BolumAdi,SinavId) values(1,'Bolum 1',@p0)", sinav);
                // Questions are numbered 1 to 4 in section order with all booklet numbers at zero;
                // questions 1 and 4 get the empty Guid and so stay ungrouped.
                for (int no = 1; no <= 4; no++)
                {
                    long soru = Ins("insert into Sorular(Etiket,Resim,Cevap,GenisSoru,DuseyOlcek,YatayOlcek) values('',@p0,'A',0,100,100)", png);
                    Ins("insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) values(@p0,@p1,@p2,0,0,0,@p3)",
                        soru, no, bolum, no == 2 || no == 3 ? grup : Guid.Empty.ToString());
                }
            }
            frm.SinavListele("Deneme");
            frm.SinavGoster("Deneme");
            return frm;
        }

        static List<uctSoru> Cards(Form frm) =>
            ((FlowLayoutPanel)frm.Controls.Find("flpBolum1", true)[0]).Controls.Cast<uctSoru>().ToList();

        static List<Soru> Sorular => MyFunctions.currentSinav.Bolumler[0].Sorular;

        static void AssertGroupTogether(IList<Guid> order)
        {
            // Takes the display positions of the grouped questions and sorts them: positions 1 and
            // 2 pass, while 0 and 2 fail. Only the first two are compared, which fits the
            // two-member group OpenExam makes, and fewer than two grouped questions would make the
            // index lookup throw.
            var idx = Sorular.Where(o => o.GrupAdi != Guid.Empty).Select(o => order.IndexOf(o.Guid)).OrderBy(i => i).ToList();
            Assert.Equal(idx[0] + 1, idx[1]);
        }

        [Fact]
        public void KitapcikOlusturShufflesEachSectionIntoOneToNKeepingGroupsInARun()
        {
            var g = Guid.NewGuid();
            Soru S(int no, Guid grup) => new Soru { SoruNo = no, Guid = Guid.NewGuid(), GrupAdi = grup };
            // The group g holds questions 2, 4 and 5, listed out of order with ungrouped questions
            // between them, and a second section is added so each section must be numbered on its
            // own.
            var b1 = new Bolum { Sorular = { S(2, g), S(1, Guid.Empty), S(5, g), S(3, Guid.Empty), S(4, g) } };
            var b2 = new Bolum { Sorular = { S(1, Guid.Empty), S(2, Guid.Empty) } };
            MyFunctions.currentSinav = new Sinav { Bolumler = { b1, b2 } };
            var orders = new HashSet<string>();
            for (int i = 0; i < 20; i++)
            {
                new MyFunctions().KitapcikOlustur("C");
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, b1.Sorular.Select(o => o.SoruNoC).OrderBy(o => o));
                Assert.Equal(new[] { 1, 2 }, b2.Sorular.Select(o => o.SoruNoC).OrderBy(o => o));
                // The group's members follow each other, in their A order.
                var grup = b1.Sorular.Where(o => o.GrupAdi == g).OrderBy(o => o.SoruNo).Select(o => o.SoruNoC).ToList();
                // The group's C numbers, taken in their A order, must rise by one from the first:
                // C numbers 2, 3, 4 pass, while 2, 4, 3 fail.
                Assert.Equal(Enumerable.Range(grup[0], 3), grup);
                Assert.All(b1.Sorular, o => Assert.Equal(0, o.SoruNoB + o.SoruNoD));
                orders.Add(string.Join(",", b1.Sorular.Select(o => o.SoruNoC)));
            }
            // At least two distinct orders across the twenty runs show that the numbering is
            // shuffled rather than fixed.
            Assert.True(orders.Count > 1);
        }

        [Fact]
        public void BookletCountCreatesBookletsMenusAndNumbersShownForACard()
        {
            var frm = OpenExam();
            var cmb = Get<ToolStripComboBox>(frm, "cmbKitapcik");
            cmb.SelectedIndex = 2;
            Assert.Equal(new[] { "B", "C" }, MyFunctions.currentSinav.Kitapciklar.Select(o => o.Tur));
            Assert.True(Get<ToolStripMenuItem>(frm, "mnuKitapcikC").Available);
            Assert.False(Get<ToolStripMenuItem>(frm, "mnuKitapcikD").Available);
            // The fourth card is the ungrouped question 4, so the status label reads A:4 followed
            // by its B and C numbers.
            var card = Cards(frm)[3];
            Call(frm, "SoruSec", card.Guid);
            var soru = Sorular.Single(o => o.Guid == card.Guid);
            Assert.Equal($"A:4 B:{soru.SoruNoB} C:{soru.SoruNoC}", Get<ToolStripStatusLabel>(frm, "lblSoruNo").Text);
            Assert.NotEqual(0, soru.SoruNoB);

            // Going back to index 0 empties the booklet list and hides menu B again.
            cmb.SelectedIndex = 0;
            Assert.Empty(MyFunctions.currentSinav.Kitapciklar);
            Assert.False(Get<ToolStripMenuItem>(frm, "mnuKitapcikB").Available);
        }

        [Fact]
        public void DraggingACardInBookletBReordersItAndKaydetWritesItBack()
        {
            var frm = OpenExam();
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            uctSoru dragged = null, first = null, ungrouped = null, last = null;
            List<Guid> order = null;
            // The handler fills the booklet B window that mnuKitapcikB_Click_1 opens below, so it
            // is queued before that call.
            Answer(f =>
            {
                var cards = Cards(f);
                var flp = cards[0].Parent;
                void Drop(uctSoru c, Point p) =>
                    Call(f, "MyFlp_DragDrop", flp, new DragEventArgs(new DataObject(c), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
                dragged = cards[3];
                Drop(dragged, cards[0].PointToScreen(new Point(10, 10)));
                first = Cards(f)[0];
                // A drop past the last card moves an ungrouped card to the end.
                ungrouped = Cards(f).First(c => c.GrupAdi == Guid.Empty);
                Drop(ungrouped, flp.PointToScreen(new Point(flp.ClientSize.Width - 5, flp.ClientSize.Height - 5)));
                last = Cards(f).Last();
                order = Cards(f).Select(o => o.Guid).ToList();
                Call(f, "cmdKaydet_Click", f, EventArgs.Empty);
            });
            Call(frm, "mnuKitapcikB_Click_1", frm, EventArgs.Empty);

            Assert.Same(dragged, first);
            Assert.Same(ungrouped, last);
            AssertGroupTogether(order);
            // Sorting the model by its B numbers must give exactly the order the window ended
            // with, and the main form's cards must show the same B numbers as the model.
            Assert.Equal(order, Sorular.OrderBy(o => o.SoruNoB).Select(o => o.Guid));
            Assert.All(Cards(frm), c => Assert.Equal(Sorular.Single(o => o.Guid == c.Guid).SoruNoB, c.SoruNoB));
        }

        [Fact]
        public void BookletNumbersAreSavedWithTheExamAndLoadedAgain()
        {
            var frm = OpenExam();
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            var b = Sorular.Select(o => o.SoruNoB).ToList();
            Call(frm, "cmdKaydet_ButtonClick", frm, EventArgs.Empty);

            frm.SinavGoster("Deneme");
            // Kitapcik is stored as 2 for the setting with one extra booklet, and the reloaded B
            // numbers must match both in the model and on the cards, together forming the numbers
            // 1 to 4.
            Assert.Equal(2, MyFunctions.currentSinav.Kitapcik);
            Assert.Equal(b, Sorular.Select(o => o.SoruNoB));
            Assert.Equal(b, Cards(frm).Select(o => o.SoruNoB));
            Assert.Equal(new[] { 1, 2, 3, 4 }, b.OrderBy(o => o));
        }

        [Fact]
        public void RemovingOrAddingAQuestionDropsTheBookletsToBeMadeAgain()
        {
            var frm = OpenExam();
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            Cards(frm)[3].Checked = true;
            Answer(Close(DialogResult.Yes));
            Call(frm, "cmdSoruSil_Click", frm, EventArgs.Empty);
            Assert.Empty(MyFunctions.currentSinav.Kitapciklar);

            // Saving makes booklet B again, over the three questions left.
            Call(frm, "cmdKaydet_ButtonClick", frm, EventArgs.Empty);
            Assert.Equal(new[] { 1, 2, 3 }, Sorular.Select(o => o.SoruNoB).OrderBy(o => o));

            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = new Bitmap(20, 20), Guid = Guid.NewGuid() } });
            Assert.Empty(MyFunctions.currentSinav.Kitapciklar);
        }
    }
}
