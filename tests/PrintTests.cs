/*
 * Drives printing in the exam window from start to finish and reads the resulting PDFs back with
 * the command-line pdftotext, pdfinfo and pdfimages tools. ChooseTemplate inserts an A4 template
 * with six header rows, only one of them active and holding a saved diagram, and SmallExam builds
 * an exam in memory. The tests then press the print button and check file names, page counts,
 * images per page, header pictures, watermark counts and answer-key text. Further tests cover the
 * refusal without a template, the recent-files and help commands, and YerBul's placement search,
 * run directly against a hand-built PdfDocument by setting private fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Syncfusion.Pdf;
using Syncfusion.Windows.Forms.Diagram;
using Xunit;
using static TestMatik.Tests.TestHelpers;
using DiagramControl = Syncfusion.Windows.Forms.Diagram.Controls.Diagram;

namespace TestMatik.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// The six header kinds; ChooseTemplate writes one Basliklar row for each entry.
        /// </summary>
        static readonly string[] Turler = { "SinavBaslik", "BolumBaslik", "SayfaBaslik", "SinavAltBilgi", "BolumAltBilgi", "SayfaAltBilgi" };
        /// <summary>
        /// Header text with placeholders. Shows later expects the printed header to read, for
        /// example, "Fen Sınavı 9-A Kitapçık A" for booklet A of SmallExam.
        /// </summary>
        const string Baslik = "<Sınav Adı> <Sınıf> Kitapçık <Kitapçık>";

        /// <summary>A header drawing of one text node, saved as the template designer saves it.</summary>
        static byte[] Drawing(string text)
        {
            var d = new DiagramControl();
            d.Model.MeasurementUnits = MeasureUnits.Millimeter;
            d.Model.DocumentSize.Width = 190;
            d.Model.DocumentSize.Height = 15;
            d.Model.Nodes.Add(new TextNode(new RectangleF(4, 4, 700, 40)) { Text = text });
            var ms = new MemoryStream();
            // The bytes SaveBinary writes are what the Data column stores, and Shows reloads the
            // same bytes with LoadBinary to render the expected picture.
            d.SaveBinary(ms);
            return ms.ToArray();
        }

        /// <summary>Saves an A4 template of two columns (10 mm margins and gap) with one header (the exam's) and chooses it.</summary>
        static void ChooseTemplate(frmSinavEkle frm, string aktif = "SinavBaslik")
        {
            using (var conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                conn.Open();
                var cmd = new SQLiteCommand("Insert into Sablonlar(SablonAdi,KagitBoyutu,Genislik,Yukseklik,Yatay,KbSol,KbSag,KbUst,KbAlt,SutunSayisi,SutunCizgi,SutunMesafe,GenisSoruSutunSayisi,BolumYeniSayfa,SorularArasiMesafe,NumaraUstte) " +
                    "values('Deneme','A4',210,297,0,10,10,10,10,2,1,10,2,1,5,0); Select last_insert_rowid()", conn);
                // Select last_insert_rowid() runs in the same command, so ExecuteScalar returns
                // the new template's id as a long for the header rows to point at.
                long id = (long)cmd.ExecuteScalar();
                foreach (string tur in Turler)
                {
                    cmd = new SQLiteCommand("Insert into Basliklar(Aktif,SablonId,BaslikTuru,Data,Genislik,Yukseklik) values(@Aktif,@Id,@Tur,@Data,2,15)", conn);
                    // Only the kind named by aktif is active and gets a drawing; the other five
                    // rows are stored with null Data.
                    cmd.Parameters.AddWithValue("@Aktif", tur == aktif);
                    cmd.Parameters.AddWithValue("@Id", id);
                    cmd.Parameters.AddWithValue("@Tur", tur);
                    cmd.Parameters.AddWithValue("@Data", tur == aktif ? Drawing(Baslik) : null);
                    cmd.ExecuteNonQuery();
                }
            }
            // SablonListele refills cmbSablonlar from the database, so index 0 then selects the
            // template just inserted, the only one on a fresh database.
            Call(frm, "SablonListele");
            Get<ToolStripComboBox>(frm, "cmbSablonlar").SelectedIndex = 0;
        }

        /// <summary>
        /// Each question carries a blank 300 by 200 bitmap, which fixes the printed shape checked
        /// later, and a new Guid. grup defaults to Guid.Empty, which is the value the tests filter
        /// on for a question outside any group.
        /// </summary>
        static Soru Question(int no, int noB, string cevap, Guid grup = default) => new Soru
        {
            SoruNo = no, SoruNoB = noB, Cevap = cevap, Resim = new Bitmap(300, 200), Guid = Guid.NewGuid(), GrupAdi = grup
        };

        /// <summary>An exam (Id 7) of two sections; the first holds a group of two questions.</summary>
        static Sinav SmallExam()
        {
            var grup = new Grup { GrupAdi = Guid.NewGuid(), BaslikText = "<Soru Numaraları> soruları metne göre cevaplayınız.", BaslikResim = new Bitmap(400, 80) };
            var sinav = new Sinav { Id = 7, SinavAdi = "Fen Sınavı", Sinif = "9-A", Gruplar = { grup } };
            // In Fizik, questions 1 and 2 share the group and become 2 and 3 in booklet B, while
            // question 3 moves to 1. Kimya swaps its two questions.
            sinav.Bolumler.Add(new Bolum { BolumNo = 1, BolumAdi = "Fizik", Sorular = { Question(1, 2, "A", grup.GrupAdi), Question(2, 3, "B", grup.GrupAdi), Question(3, 1, "C") } });
            sinav.Bolumler.Add(new Bolum { BolumNo = 2, BolumAdi = "Kimya", Sorular = { Question(1, 2, "D"), Question(2, 1, "E") } });
            return sinav;
        }

        static string Run(string program, string args)
        {
            var psi = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                // Standard output is read to its end before WaitForExit, so a full pipe cannot
                // hold the child process up while the test waits on it.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>The text of one page, its white space folded to single spaces.</summary>
        static string Text(string pdf, int page) =>
            Regex.Replace(Run("pdftotext", $"-layout -f {page} -l {page} \"{pdf}\" -"), @"\s+", " ").Trim();

        /// <summary>The page's text less its watermark, and how many times the watermark is there.</summary>
        static (string, int) Marked(string pdf, int page)
        {
            string text = Text(pdf, page);
            // The watermark word is counted in the raw page text first. It is then removed and the
            // spacing folded again, so the remaining text can be compared exactly.
            return (Regex.Replace(text.Replace("DEMO", ""), @"\s+", " ").Trim(), Regex.Matches(text, "DEMO").Count);
        }

        /// <summary>
        /// If pdfinfo prints no "Pages:" line, the group is empty and int.Parse throws instead of
        /// returning a count.
        /// </summary>
        static int Pages(string pdf) => int.Parse(Regex.Match(Run("pdfinfo", $"\"{pdf}\""), @"Pages:\s*(\d+)").Groups[1].Value);

        /// <summary>The first image drawn on page 1, as pdfimages extracts it.</summary>
        static Bitmap FirstImage(string pdf)
        {
            // The random prefix keeps runs apart. pdfimages numbers its outputs from -000, so only
            // the first image of page 1 is opened.
            string prefix = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Run("pdfimages", $"-png -f 1 -l 1 \"{pdf}\" \"{prefix}\"");
            // The Bitmap copy lets the using block release the file, which Image.FromFile keeps
            // open while the image lives.
            using (var img = Image.FromFile(prefix + "-000.png")) return new Bitmap(img);
        }

        /// <summary>True when the header image shows the drawing with the given text (the 2-pixel white edges left aside).</summary>
        static bool Shows(Bitmap header, string text)
        {
            var d = new DiagramControl();
            d.LoadBinary(new MemoryStream(Drawing(text)));
            d.Model.LineStyle.LineWidth = 0;
            var expected = (Bitmap)d.ExportDiagramAsImage(false);
            if (expected.Size != header.Size) return false;
            for (int x = 0; x < header.Width - 2; x++)
                for (int y = 0; y < header.Height - 2; y++)
                    if (expected.GetPixel(x, y).ToArgb() != header.GetPixel(x, y).ToArgb()) return false;
            return true;
        }

        [Fact]
        public void PrintingMakesTheBookletsAndTheAnswerKey()
        {
            var frm = StartMain();
            ChooseTemplate(frm);
            MyFunctions.currentSinav = SmallExam();
            MyFunctions.currentSinav.Bolumler[0].Sorular[2].DuseyOlcek = 80;
            // Index 1 of cmbKitapcik asks for two booklets, as the report tabs "Kitapçık A" and
            // "Kitapçık B" asserted below confirm.
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            // Choosing two booklets shuffles booklet B; the test sets its order back.
            var b = new Dictionary<string, int> { ["A"] = 2, ["B"] = 3, ["C"] = 1, ["D"] = 2, ["E"] = 1 };
            // Every answer letter is unique in SmallExam, so the letter works as a key: A→2, B→3
            // and C→1 restore Fizik's booklet-B order, and D→2 and E→1 restore Kimya's.
            foreach (Soru s in MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular)) s.SoruNoB = b[s.Cevap];
            var shown = new List<string>();
            int maximum = 0;
            Form rapor = null;
            Answer(f =>
            {
                // The progress bar's maximum is read while the report dialog is up, that is,
                // during the print call.
                maximum = Get<ToolStripProgressBar>(frm, "tspSinav").Maximum;
                shown.AddRange(Get<TabControl>(f, "tabRapor").TabPages.Cast<TabPage>().Select(o => o.Text));
                (rapor = f).Close();
            });
            Call(frm, "cmdYazdir_ButtonClick", frm, EventArgs.Empty);
            rapor.Dispose();

            // The question scaled to 80 % in height is drawn at 80 % of its 300 x 200 shape, in both booklets.
            var scaled = Get<List<PrintedArea>>(frm, "PrintedAreas").Single(o => o.Tur == "Soru" && o.BolumNo == 1 && o.Grup == Guid.Empty);
            // For the 300 by 200 image drawn at width w, the height must be w × 2/3 × 0.8. For
            // example, w = 150 needs height 80, to two decimals.
            Assert.Equal(scaled.Width * 2 / 3 * 0.8f, scaled.Height, 2);
            Assert.Equal(new[] { "Kitapçık A", "Kitapçık B", "Cevap Anahtarı" }, shown);
            Assert.Equal(10, maximum);
            string dir = Path.Combine(MyFunctions.MyAppDataFolder.Replace('\\', '/'), "7");
            string a = Path.Combine(dir, "Kitapçık A.pdf"), kb = Path.Combine(dir, "Kitapçık B.pdf"), key = Path.Combine(dir, "Cevap Anahtarı.pdf");
            // Exactly the two booklets and the answer key are written, into a folder named after
            // exam Id 7. Sorting both sides makes the comparison ignore file order.
            Assert.Equal(new[] { a, key, kb }.OrderBy(o => o), Directory.GetFiles(dir).OrderBy(o => o));
            // Runs of spaces in the pdfinfo output are folded so the size line matches. 210 mm /
            // 25.4 × 72 = 595.28 points, and 297 mm gives 841.89.
            Assert.Contains("Page size: 595.28 x 841.89 pts (A4)", Regex.Replace(Run("pdfinfo", $"\"{a}\""), @" +", " "));

            // Section 2 starts a new page; page 1 holds the header, the group's image and 3 questions.
            Assert.Equal(2, Pages(a));
            string images = Run("pdfimages", $"-list \"{a}\"");
            // The pdfimages list prints one row per image, with the page number first. Page 1 has
            // 1 + 1 + 3 = 5 images, and page 2 has Kimya's two questions.
            Assert.Equal(5, Regex.Matches(images, @"^\s+1\s+\d+ image", RegexOptions.Multiline).Count);
            Assert.Equal(2, Regex.Matches(images, @"^\s+2\s+\d+ image", RegexOptions.Multiline).Count);
            Assert.True(Shows(FirstImage(a), "Fen Sınavı 9-A Kitapçık A"));
            Assert.True(Shows(FirstImage(kb), "Fen Sınavı 9-A Kitapçık B"));
            // Without a licence every page carries the watermark (3 by 4 on A4), the last one too.
            Assert.Equal(("1 ve 2 soruları metne göre cevaplayınız. 1. 2. 3.", 12), Marked(a, 1));
            Assert.Equal(("1. 2.", 12), Marked(a, 2));
            Assert.Equal(("1. 2 ve 3 soruları metne göre cevaplayınız. 2. 3.", 12), Marked(kb, 1));
            Assert.Equal(("1. 2.", 12), Marked(kb, 2));

            // Each key page sets the sections side by side in booklet order. In B, Fizik's 1, 2
            // and 3 carry C, A and B, the answers of the questions that moved there.
            Assert.Equal("CEVAP ANAHTARI A KİTAPÇIĞI Fizik Kimya 1. A 1. D 2. B 2. E 3. C", Text(key, 1));
            Assert.Equal("CEVAP ANAHTARI B KİTAPÇIĞI Fizik Kimya 1. C 1. E 2. A 2. D 3. B", Text(key, 2));
            frm.Close();
        }

        [Fact]
        public void AnAnswerKeyColumnRunsOnToTheNextPageAndTheNextSectionStaysBesideIt()
        {
            var frm = StartMain();
            ChooseTemplate(frm);
            var sinav = new Sinav { Id = 7, SinavAdi = "Uzun", Sinif = "9-A" };
            sinav.Bolumler.Add(new Bolum { BolumNo = 1, BolumAdi = "Fizik" });
            sinav.Bolumler.Add(new Bolum { BolumNo = 2, BolumAdi = "Kimya", Sorular = { Question(1, 0, "D") } });
            // Fizik gets 70 questions, enough to run its key column past page 1, while Kimya has
            // just one, so Kimya's column stays short.
            for (int i = 1; i <= 70; i++) sinav.Bolumler[0].Sorular.Add(Question(i, 0, "A"));
            MyFunctions.currentSinav = sinav;
            // Index 0 prints a single booklet, and only one dialog, the report, is answered by
            // closing it.
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 0;
            Answer(f => f.Close());
            Call(frm, "cmdYazdir_ButtonClick", frm, EventArgs.Empty);
            string key = Path.Combine(MyFunctions.MyAppDataFolder.Replace('\\', '/'), "7", "Cevap Anahtarı.pdf");
            Assert.Equal(2, Pages(key));
            // Page 1 shows both section headings, with Kimya's only answer next to Fizik's first.
            // Page 2 carries Fizik's remainder up to 70 with no Kimya heading.
            Assert.Contains("Fizik Kimya 1. A 1. D 2. A", Text(key, 1));
            Assert.DoesNotContain("Kimya", Text(key, 2));
            Assert.Contains("70.A", Text(key, 2));
            frm.Close();
        }

        [Fact]
        public void EachBookletsSectionHeaderShowsItsOwnLetter()
        {
            var frm = StartMain();
            // Only the section header is active, so the first image in booklet B comes from
            // BolumBaslik and must still carry booklet B's letter.
            ChooseTemplate(frm, "BolumBaslik");
            MyFunctions.currentSinav = SmallExam();
            Get<ToolStripComboBox>(frm, "cmbKitapcik").SelectedIndex = 1;
            Form rapor = null;
            Answer(f => (rapor = f).Close());
            Call(frm, "cmdYazdir_ButtonClick", frm, EventArgs.Empty);
            rapor.Dispose();
            string kb = Path.Combine(MyFunctions.MyAppDataFolder.Replace('\\', '/'), "7", "Kitapçık B.pdf");
            Assert.True(Shows(FirstImage(kb), "Fen Sınavı 9-A Kitapçık B"));
            frm.Close();
        }

        [Fact]
        public void PrintingWithoutATemplateIsRefused()
        {
            var frm = StartMain();
            MyFunctions.currentSinav = SmallExam();
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            Call(frm, "cmdYazdir_ButtonClick", frm, EventArgs.Empty);
            Assert.Equal(new[] { "Lütfen önce bir şablon seçiniz." }, Messages);
            // A refused print creates no exam folder.
            Assert.False(Directory.Exists(Path.Combine(MyFunctions.MyAppDataFolder.Replace('\\', '/'), "7")));
            frm.Close();
        }

        /// <summary>Waits for the shell stand-ins (stubs/shell) to record the line.</summary>
        static bool Recorded(string line)
        {
            // The log path follows TMPDIR and falls back to /tmp. The check is repeated up to 100
            // times, 50 ms apart, about five seconds, since the line may arrive after the click
            // has returned.
            string log = Path.Combine(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", "testmatik-shell.log");
            // The sleep sits in the loop's iterator, so the first check runs at once and a wait
            // follows each failed check.
            for (int i = 0; i < 100; i++, Thread.Sleep(50))
                if (File.Exists(log) && File.ReadAllLines(log).Contains(line)) return true;
            return false;
        }

        [Fact]
        public void RecentFilesOpenTheExamFolderOnceFilesWereMade()
        {
            var frm = StartMain();
            MyFunctions.currentSinav = SmallExam();
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            Call(frm, "sonDosyalarıGösterToolStripMenuItem_Click", frm, EventArgs.Empty);
            Assert.Equal(new[] { "Daha önce bu sınavda dosya oluşturulmamış." }, Messages);

            // The folder path is built with a backslash, the same form the recorded explorer line
            // must contain.
            string folder = MyFunctions.MyAppDataFolder + @"\7";
            Directory.CreateDirectory(folder);
            Call(frm, "sonDosyalarıGösterToolStripMenuItem_Click", frm, EventArgs.Empty);
            // Only once the folder exists does the same click record an explorer line with the
            // folder's path instead of showing the message.
            Assert.True(Recorded("explorer.exe " + folder));
            frm.Close();
        }

        [Fact]
        public void HelpOpensItsAddress()
        {
            var frm = StartMain();
            Call(frm, "cmdYardim_Click", frm, EventArgs.Empty);
            Assert.True(Recorded("xdg-open https://help.example/IcerikListele.aspx?Katid=50&AnaKatId=38"));
            frm.Close();
        }

        /// <summary>
        /// Reflection writes a private instance field. GetField returns null for a misspelt name,
        /// so such a call fails with a NullReferenceException.
        /// </summary>
        static void Set(object obj, string name, object value) =>
            typeof(frmSinavEkle).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(obj, value);

        [Fact]
        public void APlaceIsFoundBelowTheAreasThenInTheNextColumnThenOnANewPage()
        {
            var frm = StartMain();
            ChooseTemplate(frm);
            MyFunctions.currentSinav = SmallExam();
            var pdf = new PdfDocument();
            // 28.35 points is 10 mm (10 / 25.4 × 72), the same margin as the template, so the
            // client size matches what printing would use.
            pdf.PageSettings.Margins.Left = pdf.PageSettings.Margins.Right = pdf.PageSettings.Margins.Top = pdf.PageSettings.Margins.Bottom = 28.35f;
            Set(frm, "MyPdf", pdf);
            Set(frm, "MyPage", pdf.Pages.Add());
            SizeF size = pdf.Pages[0].GetClientSize();
            var areas = new List<PrintedArea> { new PrintedArea { PageNumber = 1, X = 0, Y = 0, Width = 250, Height = 100 } };
            Set(frm, "PrintedAreas", areas);
            Set(frm, "SonY", 0f);
            // Place runs YerBul on page 1 with 200 and the given height, the client size and
            // false, and returns YerBul's bool result.
            bool Place(float height) => (bool)Call(frm, "YerBul", 200f, height, size, 1, false);

            // Below an area, with a point between them.
            Assert.True(Place(100));
            Assert.Equal(102f, Get<float>(frm, "SonY"));
            // YBul finds the first free Y at 101, one past the area's bottom at 100. Asked for the
            // full client height, it finds no room and returns -1.
            Assert.Equal(101f, Call(frm, "YBul", areas, 0f, 0f, 200f, 100f, size, 1));
            Assert.Equal(-1f, Call(frm, "YBul", areas, 0f, 0f, 200f, size.Height, size, 1));

            // Too tall for the rest of column 1: the top of column 2, half the 10 mm gap after the middle.
            areas[0].Height = 600;
            Set(frm, "SonY", 600f);
            Assert.True(Place(300));
            Assert.Equal(2, Get<int>(frm, "Sutun"));
            // 14.17 is half of 28.35, the 10 mm gap, to the two decimals compared.
            Assert.Equal(size.Width / 2 + 14.17f, Get<float>(frm, "SonX"), 2);
            Assert.Equal(0f, Get<float>(frm, "SonY"));

            // Column 2 is full too: a new page, watermarked like the one left.
            areas.Add(new PrintedArea { PageNumber = 1, X = Get<float>(frm, "SonX"), Y = 0, Width = 200, Height = 600 });
            Set(frm, "SonY", 600f);
            Assert.True(Place(300));
            Assert.Equal(2, pdf.Pages.Count);
            Assert.Same(pdf.Pages[1], Get<PdfPage>(frm, "MyPage"));
            // On the new page, placement starts again in column 1 at 0, 0.
            Assert.Equal(new[] { 1, 0, 0 }, new[] { Get<int>(frm, "Sutun"), (int)Get<float>(frm, "SonX"), (int)Get<float>(frm, "SonY") });
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            pdf.Save(file);
            // The old document is saved and page 1, the page that was left, is read back to see
            // the watermark on it.
            Assert.Contains("DEMO", Text(file, 1));
            frm.Close();
        }
    }
}
