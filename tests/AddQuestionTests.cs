using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TestMatik.Tests.TestHelpers;

namespace TestMatik.Tests
{
    /// <summary>Questions added from files, screenshots and the bank; image edit; scale.</summary>
    public class AddQuestionTests
    {
        static string Data(string name) => Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../data/questions", name));

        /// <summary>The main window with an empty one-section exam in the model; the designer's tab is section 1.</summary>
        static frmSinavEkle Main()
        {
            var frm = StartMain();
            MyFunctions.currentSinav = new Sinav { Bolumler = { new Bolum { BolumNo = 1 } } };
            return frm;
        }

        static List<Soru> Model => MyFunctions.currentSinav.Bolumler[0].Sorular;

        static List<uctSoru> Cards(Control owner, string panel) => Get<Control>(owner, panel).Controls.Cast<uctSoru>().ToList();

        static void Click(Form f, string handler) => Call(f, handler, f, EventArgs.Empty);

        /// <summary>Raises a protected mouse or click event of a control, as the mouse does.</summary>
        static void Raise(Control c, string what, int x = 0, int y = 0) =>
            typeof(Control).GetMethod("On" + what, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { what == "Click" ? EventArgs.Empty : new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        /// <summary>Drags on the page overlay from one point to another.</summary>
        static void Drag(Form f, int x1, int y1, int x2, int y2)
        {
            Call(f, "picSecim_MouseDown", f, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            Call(f, "picSecim_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, x2, y2, 0));
            Call(f, "picSecim_MouseUp", f, new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        /// <summary>
        /// Types a path into the open-file dialog and presses its Open button. Mono's dialog waits
        /// on its thumbnail maker when it closes, and that maker waits on this thread: holding its
        /// lock (taken while messages are pumped) keeps the two from blocking each other.
        /// </summary>
        static Action<Form> Pick(string path) => d =>
        {
            var view = d.Controls.Cast<Control>().First(c => c.GetType().Name == "MWFFileView");
            object maker = view.GetType().GetField("thumbCreator", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            object busy = maker?.GetType().GetField("lockobject", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(maker) ?? new object();
            while (!System.Threading.Monitor.TryEnter(busy)) Application.DoEvents();
            d.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
            d.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            System.Threading.Monitor.Exit(busy);
        };

        static long Insert(string sql, params object[] values)
        {
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                var cmd = new SQLiteCommand(sql + "; select last_insert_rowid()", conn);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return (long)cmd.ExecuteScalar();
            }
        }

        static long BankQuestion(string etiket) =>
            Insert("insert into Sorular(Etiket,Resim,Cevap,GenisSoru,DuseyOlcek,YatayOlcek) values(@p0,@p1,'B',0,100,100)", etiket, File.ReadAllBytes(Data("q.png")));

        [Fact]
        public void QuestionsCutFromAnImageFileAreNumberedOnAndTheFileShowsThemAgain()
        {
            var frm = Main();
            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = new Bitmap(10, 10) } });
            Size overlay = default;
            Answer(Pick(Data("q.jpg")), f =>
            {
                overlay = Get<PictureBox>(f, "picSecim").Size;
                Drag(f, 10, 10, 200, 140);
                Click(f, "cmdSoruEkle_Click");
                Drag(f, 250, 150, 350, 250);
                Click(f, "cmdSoruEkle_Click");
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "cmdSoruEkle_ButtonClick");
            Assert.Equal(new Size(400, 300), overlay);
            var cards = Cards(frm, "flpBolum1");
            Assert.Equal(new[] { 1, 2, 3 }, cards.Select(c => c.SoruNo));
            Assert.Equal(new Size(190, 130), cards[1].Resim.Size);
            Assert.Equal(3, Model.Count);

            // Opening the file again shows its two questions; the first, cut again, keeps its number and answer.
            cards[1].Cevap = "C";
            var shown = new List<string>();
            Answer(Pick(Data("q.jpg")), f =>
            {
                var again = Cards(f, "flpSoru");
                shown.AddRange(again.Select(c => c.Koordinatlar + " " + c.Cevap));
                Raise(Get<PictureBox>(again[0], "picResim"), "Click");
                Get<FrameControl>(f, "MyFc").Left = 20;
                Click(f, "cmdGuncelle_Click");
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "cmdSoruEkle_ButtonClick");
            Assert.Equal(new[] { "10|10|190|130 C", "250|150|100|100 A" }, shown);
            cards = Cards(frm, "flpBolum1");
            Assert.Equal(3, cards.Count);
            Assert.Equal((2, "C", "20|10|190|130"), (cards[1].SoruNo, cards[1].Cevap, cards[1].Koordinatlar));
            Assert.Same(cards[1].Resim, Model[1].Resim);
            frm.Close();
        }

        [Fact]
        public void PdfPagesAreTurnedAndACardsFrameIsMovedResizedAndCutAgain()
        {
            var frm = Main();
            var seen = new List<object>();
            Answer(Pick(Data("q.pdf")), f =>
            {
                var pages = Get<ToolStripComboBox>(f, "cmbSayfa");
                Click(f, "cmdSonraki_Click");
                Drag(f, 190, 95, 370, 250);
                Click(f, "cmdSoruEkle_Click");
                pages.SelectedIndex = 0;
                Drag(f, 20, 40, 200, 170);
                Click(f, "cmdSoruEkle_Click");
                var cards = Cards(f, "flpSoru");
                Raise(Get<PictureBox>(cards[0], "picResim"), "Click");
                seen.Add(pages.Items.Count);
                seen.Add(pages.SelectedIndex);
                var fc = Get<FrameControl>(f, "MyFc");
                Raise(fc, "MouseDown", 90, 77);
                Raise(fc, "MouseMove", 50, 57);
                Raise(fc, "MouseUp", 50, 57);
                Raise(fc, "MouseDown", 1, 1);
                Raise(fc, "MouseMove", -9, -9);
                Raise(fc, "MouseUp", -9, -9);
                Click(f, "cmdGuncelle_Click");
                seen.Add(cards[0].Koordinatlar);
                cards[1].Checked = true;
                Answer(Close(DialogResult.Yes));
                Click(f, "cmdSil_Click");
                seen.Add(Cards(f, "flpSoru").Count);
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "cmdSoruEkle_ButtonClick");
            Assert.Equal(new object[] { 2, 1, "140|65|190|165", 1 }, seen);
            var card = Cards(frm, "flpBolum1").Single();
            Assert.Equal((1, 1, new Size(190, 165)), (card.SoruNo, card.Sayfa, card.Resim.Size));
            frm.Close();
        }

        [Fact]
        public void ASavedExamStillListsTheQuestionsOfAFileWithTheirPageAndFrame()
        {
            var frm = StartMain();
            Insert("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values('Deneme','9A',1)");
            Insert("insert into Bolumler(BolumNo,BolumAdi,SinavId) values(1,'Bolum 1',(select max(Id) from Sinavlar))");
            Call(frm, "SinavListele", "Deneme");
            Call(frm, "SinavGoster", "Deneme");
            Answer(Pick(Data("q.pdf")), f =>
            {
                Click(f, "cmdSonraki_Click");
                Drag(f, 190, 95, 370, 250);
                Click(f, "cmdSoruEkle_Click");
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "cmdSoruEkle_ButtonClick");
            Click(frm, "cmdKaydet_ButtonClick");
            Click(frm, "cmdKaydet_ButtonClick");
            var seen = new List<object>();
            Answer(Pick(Data("q.pdf")), f =>
            {
                var again = Cards(f, "flpSoru");
                seen.Add(again.Count);
                if (again.Count > 0) Raise(Get<PictureBox>(again[0], "picResim"), "Click");
                seen.Add(Get<ToolStripComboBox>(f, "cmbSayfa").SelectedIndex);
                seen.Add(Get<FrameControl>(f, "MyFc").Bounds);
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "cmdSoruEkle_ButtonClick");
            Click(frm, "cmdKaydet_ButtonClick");
            Assert.Equal(new object[] { 1, 1, new Rectangle(190, 95, 180, 155) }, seen);
            Assert.Equal("1|1", Scalar("select (select count(*) from Sorular)||'|'||(select count(*) from BolumSorular)"));
            frm.Close();
        }

        [Fact]
        public void AFrameIsNormalisedRefusedUnder50PxAndCroppedFromItsCoordinates()
        {
            var page = new Bitmap(300, 200);
            page.SetPixel(100, 50, Color.Red);
            var f = new frmSoruEkle("screen", new List<Image> { page });
            f.Show();
            Drag(f, 220, 130, 100, 50);
            var fc = Get<FrameControl>(f, "MyFc");
            Assert.Equal(new Rectangle(100, 50, 120, 80), fc.Bounds);
            Click(f, "cmdSoruEkle_Click");
            var card = Cards(f, "flpSoru").Single();
            Assert.Equal("100|50|120|80", card.Koordinatlar);
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)card.Resim).GetPixel(0, 0).ToArgb());

            // Each move of a drag draws a new overlay and releases the one before.
            Call(f, "picSecim_MouseDown", f, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Call(f, "picSecim_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, 30, 30, 0));
            Image overlay = Get<PictureBox>(f, "picSecim").Image;
            Call(f, "picSecim_MouseMove", f, new MouseEventArgs(MouseButtons.Left, 0, 40, 40, 0));
            Assert.Throws<ArgumentException>(() => overlay.Width);
            Drag(f, 10, 10, 40, 150);
            Assert.False(fc.Visible);
            Assert.False(Get<ToolStripItem>(f, "cmdSoruEkle").Enabled);
            Click(f, "cmdSoruEkle_Click");
            Assert.Single(Cards(f, "flpSoru"));
            f.Close();
        }

        [Fact]
        public void AScreenshotIsTakenAndAQuestionCutFromIt()
        {
            var frm = Main();
            string count = null;
            Answer(f =>
            {
                Click(f, "cmdEkranGoruntusu_Click");
                count = Get<Label>(f, "lblSayi").Text;
                f.BeginInvoke((Action)(() => Click(f, "cmdSoruSec_Click")));
            }, f =>
            {
                Drag(f, 100, 100, 300, 200);
                Click(f, "cmdSoruEkle_Click");
                Click(f, "cmdKaydet_Click");
            });
            Click(frm, "ekranGörüntüsüToolStripMenuItem_Click");
            Assert.Equal("Ekran Görüntüsü Sayısı: 1", count);
            Assert.Equal(new Size(200, 100), Cards(frm, "flpBolum1").Single().Resim.Size);
            frm.Close();
        }

        [Fact]
        public void TheBankIsSearchedOnEnterAndItsChosenQuestionsAddedOnceToTheSection()
        {
            var frm = Main();
            long kare = BankQuestion("kare"), d1 = BankQuestion("daire"), d2 = BankQuestion("daire");
            var seen = new List<int>();
            Action<Form> choose(string search, int remove) => f =>
            {
                var txt = Get<TextBox>(f, "txtBul");
                txt.Text = search;
                Call(f, "txtBul_KeyUp", txt, new KeyEventArgs(Keys.Enter));
                Cards(f, "flpBanka").ForEach(c => c.Checked = true);
                Click(f, "cmdSec_Click");
                Click(f, "cmdSec_Click");
                if (remove >= 0) Get<ToolStripItem>(Cards(f, "flpSecim")[remove], "cmdSil").PerformClick();
                seen.AddRange(Cards(f, "flpSecim").Select(c => c.SoruNo));
                Get<Button>(f, "cmdEkle").PerformClick();
            };
            Answer(choose("daire", -1));
            Click(frm, "mnuBanka_Click");
            Assert.Equal(new[] { d1, d2 }, Model.Select(s => s.SoruId));

            // All three listed and chosen, the last removed: the one already in the section is skipped.
            Answer(choose("", 2));
            Click(frm, "mnuBanka_Click");
            Assert.Equal(new[] { 1, 2, 1, 2 }, seen);
            Assert.Equal(new[] { d1, d2, kare }, Model.Select(s => s.SoruId));
            Assert.Equal(new[] { 1, 2, 3 }, Cards(frm, "flpBolum1").Select(c => c.SoruNo));
            frm.Close();
        }

        [Fact]
        public void TheBankFindsByExamAndClassRefusesToDeleteUsedQuestionsAndPurgesUnusedOnes()
        {
            var frm = Main();
            long used = BankQuestion("x"), free1 = BankQuestion("y"), free2 = BankQuestion("z");
            long sinav = Insert("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values(@p0,@p1,1)", "Deneme", "9A");
            long bolum = Insert("insert into Bolumler(BolumNo,BolumAdi,SinavId) values(1,'B',@p0)", sinav);
            Insert("insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) values(@p0,1,@p1,0,0,0,'')", used, bolum);
            var f = new frmBanka();
            f.Show();
            var txt = Get<TextBox>(f, "txtBul");
            var found = new List<long>();
            foreach (var search in new[] { "Deneme", "9A", "" })
            {
                txt.Text = search;
                Call(f, "txtBul_KeyUp", txt, new KeyEventArgs(Keys.Enter));
                found.AddRange(Cards(f, "flpBanka").Select(c => c.SoruId));
            }
            Assert.Equal(new[] { used, used, used, free1, free2 }, found);

            Cards(f, "flpBanka").Take(2).ToList().ForEach(c => c.Checked = true);
            Messages.Clear();
            Answer(Close(DialogResult.Yes), Close(DialogResult.OK));
            Click(f, "button1_Click");
            // A chosen question that the purge deletes leaves the choice too.
            Cards(f, "flpBanka").ForEach(c => c.Checked = c.SoruId == free2);
            Click(f, "cmdSec_Click");
            Answer(Close(DialogResult.Yes), Close(DialogResult.OK));
            Click(f, "button2_Click");
            Assert.Empty(Cards(f, "flpSecim"));
            Assert.Empty(f.Sorular);
            Assert.Equal("1 adet soru silindi. 1 adet soru bir sınavın içinde yer aldığı için silinemedi.", Messages[1]);
            Assert.Equal("1 adet soru silindi.", Messages[3]);
            Assert.Equal(new[] { used }, Cards(f, "flpBanka").Select(c => c.SoruId));
            Assert.Equal(1L, Scalar("select count(*) from Sorular"));
            f.Close();
            frm.Close();
        }

        [Fact]
        public void TheImageEditorBrightensSharpensErasesReloadsAndUpdatesCardAndModel()
        {
            var frm = Main();
            var img = new Bitmap(60, 40);
            using (var g = Graphics.FromImage(img))
            {
                g.Clear(Color.FromArgb(100, 100, 100));
                g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 200)), 30, 0, 30, 40);
            }
            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = img } });
            var seen = new List<int>();
            Answer(f =>
            {
                Func<int, int> pixel = x => ((Bitmap)Get<PictureBox>(f, "picSoru").Image).GetPixel(x, 10).R;
                foreach (var (bar, value) in new[] { ("trbNetlik", 4), ("tbParlaklik", 20), ("tbKarsitlik", -50) })
                {
                    var tb = Get<TrackBar>(f, bar);
                    tb.Value = value;
                    tb.Focus();
                    Call(f, bar + "_Scroll", tb, EventArgs.Empty);
                    seen.Add(pixel(30));
                }
                Click(f, "cmdYenidenYukle_Click");
                seen.Add(pixel(30));
                Drag(f, 2, 2, 12, 20);
                Click(f, "cmdSil_Click");
                seen.Add(pixel(5));
                // Erasing keeps the brightness set before it.
                var bright = Get<TrackBar>(f, "tbParlaklik");
                bright.Value = 20;
                bright.Focus();
                Call(f, "tbParlaklik_Scroll", bright, EventArgs.Empty);
                Drag(f, 40, 2, 50, 20);
                Click(f, "cmdSil_Click");
                seen.Add(pixel(30));
                Get<Button>(f, "cmdKaydet").PerformClick();
            });
            // The card's edit button stands on its toolbar, right of Sil.
            var edit = Get<ToolStripItem>(Cards(frm, "flpBolum1")[0], "cmdDuzenle");
            Assert.True(edit.Placement == ToolStripItemPlacement.Main && edit.Bounds.Left >= edit.Owner.Items[0].Bounds.Right);
            edit.PerformClick();
            // The edge sharpened to white, brightened (+51), contrast halved (255 / 2 + 51); reloaded; erased; brightened and erased elsewhere.
            Assert.Equal(new[] { 255, 255, 178, 200, 255, 251 }, seen);
            var card = Cards(frm, "flpBolum1")[0];
            Assert.Equal(255, ((Bitmap)card.Resim).GetPixel(5, 10).R);
            Assert.Same(card.Resim, Model[0].Resim);
            frm.Close();
        }

        [Fact]
        public void DarkeningAnImageLowersEachChannelAndHoldsItAtZero()
        {
            var frm = Main();
            var img = new Bitmap(20, 10);
            using (var g = Graphics.FromImage(img))
            {
                g.Clear(Color.Black);
                g.FillRectangle(Brushes.Blue, 10, 0, 10, 10);
            }
            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = img } });
            Answer(f =>
            {
                var tb = Get<TrackBar>(f, "tbParlaklik");
                tb.Value = -10;
                tb.Focus();
                Call(f, "tbParlaklik_Scroll", tb, EventArgs.Empty);
                Get<Button>(f, "cmdKaydet").PerformClick();
            });
            Get<ToolStripItem>(Cards(frm, "flpBolum1")[0], "cmdDuzenle").PerformClick();
            var card = (Bitmap)Cards(frm, "flpBolum1")[0].Resim;
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), card.GetPixel(5, 5).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 229).ToArgb(), card.GetPixel(15, 5).ToArgb());
            frm.Close();
        }

        [Fact]
        public void ScaleOpensWithOneQuestionsOwnValuesOrWith100ForSeveral()
        {
            var frm = Main();
            frm.SoruEkle(new List<uctSoru> { new uctSoru { Resim = new Bitmap(9, 9) }, new uctSoru { Resim = new Bitmap(9, 9) } });
            var cards = Cards(frm, "flpBolum1");
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            Click(frm, "cmdOlcekle_Click");
            Assert.Equal("Lütfen ölçeklendirmek istediğiniz soruları seçiniz.", Messages.Single());

            var opened = new List<int>();
            Action<Form> set(int yatay, int dusey) => f =>
            {
                var o = (frmOlceklendir)f;
                opened.Add(o.YatayOlcek);
                opened.Add(o.DuseyOlcek);
                (o.YatayOlcek, o.DuseyOlcek) = (yatay, dusey);
                Get<Button>(o, "cmdTamam").PerformClick();
            };
            cards[0].Checked = true;
            Answer(set(80, 70));
            Click(frm, "cmdOlcekle_Click");
            Answer(set(60, 50));
            Click(frm, "cmdOlcekle_Click");
            cards[1].Checked = true;
            Answer(set(90, 120));
            Click(frm, "cmdOlcekle_Click");
            Assert.Equal(new[] { 100, 100, 80, 70, 100, 100 }, opened);
            Assert.Equal(new[] { 90, 120, 90, 120 }, Model.SelectMany(s => new[] { s.YatayOlcek, s.DuseyOlcek }));

            // Saving the exam stores the scales with its questions.
            MyFunctions.currentSinav.Id = Insert("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values('S','9A',1)");
            Get<ToolStripTextBox>(frm, "txtSinif").Text = "9A";
            Click(frm, "cmdKaydet_ButtonClick");
            Assert.Equal(2L, Scalar("select count(*) from Sorular where YatayOlcek=90 and DuseyOlcek=120"));
            frm.Close();
        }
    }
}
