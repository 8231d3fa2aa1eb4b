/*
 * Drives the template dialogs through their click handlers. One test adds a template from the main
 * window with page, margin, column and header settings plus a drawn and styled exam header, then
 * reads it back from the database, the combo box and the edit dialog. Others edit a template in
 * place, save a copy, refuse empty or taken names, and delete a template. Before each click that
 * opens a dialog, a handler is queued with Answer, and that handler queues the next one for the
 * dialog it opens in turn: the template dialog opens frmDiagram, which opens frmNodeEdit. The
 * remaining tests cover frmNodeEdit on its own, the landscape checkbox, Turkish capitals in a
 * rendered drawing and the diagram editor's guard messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;
using Xunit;
using static TestMatik.Tests.TestHelpers;
using Diagram = Syncfusion.Windows.Forms.Diagram.Controls.Diagram;
using DRectangle = Syncfusion.Windows.Forms.Diagram.Rectangle;

namespace TestMatik.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// Calls the handler the way the event would, with the form as sender and EventArgs.Empty.
        /// </summary>
        static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);
        static void Set(Form f, string name, decimal value) => Get<NumericUpDown>(f, name).Value = value;
        static Diagram Dgr(Form f, string name) => Get<Diagram>(f, name);

        /// <summary>Adds a template named name through cmdSablonEkle; more fills the dialog further first.</summary>
        static void AddTemplate(frmSinavEkle main, string name, Action<Form> more = null)
        {
            Answer(f =>
            {
                Get<TextBox>(f, "txtSablonAdi").Text = name;
                more?.Invoke(f);
                // The save runs inside the dialog's handler after the name and any extra settings
                // are filled in. The handler is queued before cmdSablonEkle_Click opens the
                // dialog.
                Click(f, "cmdKaydet_Click");
            });
            Click(main, "cmdSablonEkle_Click");
        }

        /// <summary>Opens the selected template in cmdSablonDuzenle; edit acts on the dialog and closes it.</summary>
        static void Edit(frmSinavEkle main, Action<Form> edit)
        {
            Answer(edit);
            Click(main, "cmdSablonDuzenle_Click");
        }

        /// <summary>Opens frmDiagram with the dialog's button, adds the nodes, runs more and saves the drawing.</summary>
        static void Draw(Form f, string button, Action<Form> more, params Node[] nodes)
        {
            Answer(d =>
            {
                foreach (var node in nodes)
                    Dgr(d, "dgrMain").Model.Nodes.Add(node);
                more?.Invoke(d);
                // Nodes go into dgrMain first, then more may select or style them, and
                // cmdKaydet_Click saves the drawing back to the template dialog.
                Click(d, "cmdKaydet_Click");
            });
            Click(f, button);
        }

        [Fact]
        public void TemplateAddedFromTheMainWindowLoadsBackWithItsSettingsAndDrawings()
        {
            var main = StartMain();
            var fill = Color.FromArgb(120, 200, 255);
            AddTemplate(main, "Deneme Şablonu", f =>
            {
                Get<CheckBox>(f, "chkYatay").Checked = true;
                Get<ComboBox>(f, "cmbSayfa").SelectedIndex = 1; // A5, landscape
                Set(f, "txtKbSol", 12); Set(f, "txtKbSag", 15); Set(f, "txtKbUst", 8); Set(f, "txtKbAlt", 20);
                Set(f, "txtSutunSayisi", 3); Set(f, "txtSutunMesafe", 7); Set(f, "txtGenisSoru", 5);
                Set(f, "txtSorularArasiMesafe", 4);
                Get<CheckBox>(f, "chkSutun").Checked = false;
                Get<CheckBox>(f, "chkBolum").Checked = true;
                Get<CheckBox>(f, "chkNumaraUstte").Checked = true;
                Get<CheckBox>(f, "chkSinavBaslik").Checked = true;
                Set(f, "txtSinavBaslikEn", 3); Set(f, "txtSinavBaslikBoy", 30);
                // The exam header is drawn in frmDiagram; its rectangle is styled in frmNodeEdit.
                var rect = new DRectangle(new RectangleF(5, 5, 100, 90));
                var text = new TextNode(new RectangleF(320, 5, 190, 40)) { Text = "<Sınav Adı>", HorizontalAlignment = StringAlignment.Center };
                text.FontStyle.Style = FontStyle.Bold;
                Draw(f, "cmdSinavBaslik_Click", d =>
                {
                    // The rectangle is put in the selection list so cmdOzellikler_Click edits it.
                    // The Answer queued next fills frmNodeEdit and confirms with OK.
                    Dgr(d, "dgrMain").View.SelectionList.Add(rect);
                    Answer(n =>
                    {
                        Get<PictureBox>(n, "picDolgu").BackColor = fill;
                        // Index 3 comes back on the saved rectangle as DashStyle.DashDot, as the
                        // edit check further down shows.
                        Get<ComboBox>(n, "cmbCizgiStili").SelectedIndex = 3;
                        Set(n, "txtCizgiKalinligi", 2.5m);
                        n.DialogResult = DialogResult.OK;
                    });
                    Click(d, "cmdOzellikler_Click");
                }, rect, new Ellipse(new RectangleF(110, 10, 70, 90)), new Line(new PointF(200, 20), new PointF(300, 80)),
                    text, new BitmapNode(new RectangleF(600, 5, 80, 90), new Bitmap(8, 8)));
                // The preview is the page of 3 × (210 − 12 − 15) / 3 = 183 by 30 mm at 96 dpi.
                Assert.Equal(new Size(692, 113), Get<PictureBox>(f, "picSinavBaslik").Image.Size);
            });
            Assert.Equal("Deneme Şablonu", Get<ToolStripComboBox>(main, "cmbSablonlar").Text);

            // Selecting the template in the list loads it from the database.
            MyFunctions.currentSablon = null;
            var list = Get<ToolStripComboBox>(main, "cmbSablonlar");
            list.SelectedIndex = -1;
            list.SelectedIndex = 0;
            var s = MyFunctions.currentSablon;
            // Landscape A5 is stored as width 210 and height 148. The unchecked chkSutun arrives
            // as SutunCizgi false.
            Assert.Equal(new object[] { "A5", true, 210, 148, 12, 15, 8, 20, 3, 7, false, 3, 4, true, true },
                new object[] { s.KagitBoyutu, s.Yatay, s.Genislik, s.Yukseklik, s.KbSol, s.KbSag, s.KbUst, s.KbAlt,
                    s.SutunSayisi, s.SutunMesafe, s.SutunCizgi, s.GenisSoruSutunSayisi, s.SorularArasiMesafe, s.BolumYeniSayfa, s.NumaraUstte });
            // All six header rows exist, in this fixed order of kinds, even though only the exam
            // header was drawn.
            Assert.Equal(new[] { "SinavBaslik", "BolumBaslik", "SayfaBaslik", "SinavAltBilgi", "BolumAltBilgi", "SayfaAltBilgi" },
                s.Basliklar.Select(b => b.BaslikTuru));

            // The edit dialog shows it again, drawing included.
            Edit(main, f =>
            {
                Assert.Equal(new decimal[] { 210, 148, 12, 3, 30 }, new[] { "txtEn", "txtBoy", "txtKbSol", "txtSinavBaslikEn", "txtSinavBaslikBoy" }
                    .Select(n => Get<NumericUpDown>(f, n).Value));
                Assert.True(Get<CheckBox>(f, "chkSinavBaslik").Checked && Get<CheckBox>(f, "chkYatay").Checked);
                Assert.Equal("A5", Get<ComboBox>(f, "cmbSayfa").Text);
                var nodes = Dgr(f, "dgrSinavBaslik").Model.Nodes;
                // The five node kinds load back in the order they were added.
                Assert.Equal(new[] { "Rectangle", "Ellipse", "Line", "TextNode", "BitmapNode" }, nodes.Select(n => n.GetType().Name));
                var rect = (DRectangle)nodes[0];
                Assert.Equal(fill.ToArgb(), rect.FillStyle.Color.ToArgb());
                Assert.Equal(DashStyle.DashDot, rect.LineStyle.DashStyle);
                Assert.Equal(2.5f, rect.LineStyle.LineWidth);
                var text = (TextNode)nodes[3];
                Assert.Equal("<Sınav Adı>", text.Text);
                Assert.True(text.FontStyle.Bold);
                Assert.Equal(StringAlignment.Center, text.HorizontalAlignment);
                // A header that was never drawn loads as an empty diagram.
                Assert.Empty(Dgr(f, "dgrBolumBaslik").Model.Nodes);
                f.DialogResult = DialogResult.Cancel;
            });
            main.Close();
        }

        [Fact]
        public void NodeEditWritesTheChosenStylesOntoANodeOnlyOnSave()
        {
            // First round: choices are made and the dialog is closed without saving, so the node's
            // background stays transparent and its line width stays 0.
            var node = new TextNode(new RectangleF(0, 0, 100, 30));
            Action<Form> choose = n =>
            {
                foreach (var (button, color) in new[] { ("cmdDolguRengi", Color.Yellow), ("cmdCizgiRengi", Color.Red) })
                {
                    Get<Syncfusion.Windows.Forms.ColorPickerButton>(n, button).SelectedColor = color;
                    // The ColorSelected handler is called by name right after setting
                    // SelectedColor, so the form takes the colour as if it had been picked.
                    Call(n, button + "_ColorSelected", n, EventArgs.Empty);
                }
                var style = Get<ComboBox>(n, "cmbCizgiStili");
                style.SelectedIndex = 2;
                // Index 2 reads "Noktalı" and is saved as DashStyle.Dot.
                Assert.Equal("Noktalı", style.Text);
                Set(n, "txtCizgiKalinligi", 1.5m);
                Get<TextBox>(n, "txtFont").Font = new Font("DejaVu Sans", 14, FontStyle.Italic | FontStyle.Underline);
                Get<TextBox>(n, "txtFont").ForeColor = Color.Navy;
                Get<ComboBox>(n, "cmbYatayHizalama").SelectedIndex = 2;
                // Horizontal index 2 is saved as StringAlignment.Far, and vertical index 1 as
                // Center.
                Get<ComboBox>(n, "cmbDuseyHizalama").SelectedIndex = 1;
            };
            Answer(n => { choose(n); n.Close(); });
            new frmNodeEdit(node).ShowDialog();
            Assert.Equal(Color.Transparent, node.BackgroundStyle.Color);
            Assert.Equal(0f, node.LineStyle.LineWidth);

            // The same choices, confirmed this time with cmdKaydet, are all written onto the node.
            Answer(n => { choose(n); Get<Button>(n, "cmdKaydet").PerformClick(); });
            new frmNodeEdit(node).ShowDialog();
            Assert.Equal(new[] { Color.Yellow, Color.Red, Color.Navy }.Select(c => c.ToArgb()),
                new[] { node.BackgroundStyle.Color, node.LineStyle.LineColor, node.FontColorStyle.Color }.Select(c => c.ToArgb()));
            Assert.Equal(DashStyle.Dot, node.LineStyle.DashStyle);
            Assert.Equal(1.5f, node.LineStyle.LineWidth);
            Assert.Equal(("DejaVu Sans", 14f, FontStyle.Italic | FontStyle.Underline), (node.FontStyle.Family, node.FontStyle.Size, node.FontStyle.Style));
            Assert.Equal((StringAlignment.Far, StringAlignment.Center), (node.HorizontalAlignment, node.VerticalAlignment));

            // The font dialog opens with the text's colour, so confirming it unchanged keeps that colour.
            Answer(n =>
            {
                // The nested answer searches every descendant control of the font dialog for the
                // button captioned OK and clicks it.
                Answer(d => All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Call(n, "cmdFont_Click_1", n, EventArgs.Empty);
                Get<Button>(n, "cmdKaydet").PerformClick();
            });
            new frmNodeEdit(node).ShowDialog();
            Assert.Equal(Color.Navy.ToArgb(), node.FontColorStyle.Color.ToArgb());
        }

        /// <summary>
        /// Each child is yielded ahead of its own descendants, so the whole control tree is walked
        /// depth-first.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(k => All(k).Prepend(k));

        [Fact]
        public void EditSavedWithOKUpdatesTheTemplateInPlace()
        {
            var main = StartMain();
            AddTemplate(main, "Eski");
            Edit(main, f =>
            {
                Get<TextBox>(f, "txtSablonAdi").Text = "Yeni";
                Set(f, "txtKbSol", 30);
                Set(f, "txtGenisSoru", 1);
                // The drawing added inside the edit is kept by the edit dialog until
                // cmdKaydet_Click saves all the changes at once.
                Draw(f, "cmdBolumBaslik_Click", null, new Ellipse(new RectangleF(0, 0, 20, 20)));
                Click(f, "cmdKaydet_Click");
            });
            // Name, left margin and wide-question columns change in the single existing row, so
            // the concatenation gives one value.
            Assert.Equal("Yeni/30/1", Scalar("select SablonAdi || '/' || KbSol || '/' || GenisSoruSutunSayisi from Sablonlar"));
            Assert.Equal("BolumBaslik", Scalar("select group_concat(BaslikTuru) from Basliklar where Data is not null"));
            // Still six header rows, so the update rewrote the existing ones rather than adding a
            // second set.
            Assert.Equal(6L, Scalar("select count(*) from Basliklar"));
            Assert.Equal(new[] { "Yeni" }, Get<ToolStripComboBox>(main, "cmbSablonlar").Items.Cast<string>());
            main.Close();
        }

        [Fact]
        public void SaveAsStoresACopyWithItsDrawingsUnderTheNewName()
        {
            var main = StartMain();
            // The original gets a page footer drawing that holds a page-number placeholder.
            AddTemplate(main, "Asıl", f => Draw(f, "cmdSayfaAltBilgi_Click", null, new TextNode(new RectangleF(0, 0, 90, 20)) { Text = "<Sayfa No>" }));
            Edit(main, f =>
            {
                Assert.True(Get<Button>(f, "cmdFarkliKaydet").Visible);
                Get<TextBox>(f, "txtSablonAdi").Text = "Kopya";
                Set(f, "txtKbSol", 25);
                Click(f, "cmdFarkliKaydet_Click");
            });
            // The original keeps its left margin of 10, while the copy stores 25.
            Assert.Equal("Asıl/10,Kopya/25", Scalar("select group_concat(SablonAdi || '/' || KbSol) from Sablonlar"));
            Assert.Equal("SayfaAltBilgi,SayfaAltBilgi", Scalar("select group_concat(BaslikTuru) from Basliklar where Data is not null"));
            // Both templates hold a footer drawing, and a distinct count of 1 shows that the
            // copy's bytes equal the original's.
            Assert.Equal(1L, Scalar("select count(distinct Data) from Basliklar where Data is not null"));
            Assert.Equal("Kopya", Get<ToolStripComboBox>(main, "cmbSablonlar").Text);
            main.Close();
        }

        [Fact]
        public void SaveAndSaveAsRefuseAMissingOrTakenName()
        {
            var main = StartMain();
            Messages.Clear();
            Answer(f =>
            {
                // Saving a new template with an empty name is refused first, and the dialog is
                // then cancelled.
                Answer(Close(DialogResult.OK));
                Click(f, "cmdKaydet_Click");
                f.DialogResult = DialogResult.Cancel;
            });
            Click(main, "cmdSablonEkle_Click");
            // Two templates are saved to give later names something to clash with; İki, added
            // last, is the one Edit opens.
            AddTemplate(main, "Bir");
            AddTemplate(main, "İki");
            // A new template may not take a name in use either.
            Answer(f =>
            {
                Get<TextBox>(f, "txtSablonAdi").Text = "Bir";
                Answer(Close(DialogResult.OK));
                Click(f, "cmdKaydet_Click");
                f.DialogResult = DialogResult.Cancel;
            });
            Click(main, "cmdSablonEkle_Click");
            Edit(main, f =>
            {
                var name = Get<TextBox>(f, "txtSablonAdi");
                Answer(Close(DialogResult.OK));
                // Save As while the name is still İki is refused, because a copy needs a name
                // different from its own. After that, "Bir" is refused by both buttons.
                Click(f, "cmdFarkliKaydet_Click");
                name.Text = "Bir";
                Answer(Close(DialogResult.OK));
                Click(f, "cmdKaydet_Click");
                Answer(Close(DialogResult.OK));
                Click(f, "cmdFarkliKaydet_Click");
                // Keeping its own name is no clash.
                name.Text = "İki";
                Click(f, "cmdKaydet_Click");
            });
            // Five messages, in order: empty name, clash on a new template, Save As needing
            // another name, then the two clashes with Bir.
            Assert.Equal(new[] { "Lütfen şablona bir  isim veriniz.", "Bu isimde bir kayıt mevcut.", "Kopyasını kaydedebilmek için Lütfen şablona farklı bir isim veriniz.",
                "Bu isimde bir kayıt mevcut.", "Bu isimde bir kayıt mevcut." }, Messages);
            // Only the two valid templates exist, and İki kept its name after the final save.
            Assert.Equal("Bir,İki", Scalar("select group_concat(SablonAdi) from Sablonlar"));
            main.Close();
        }

        [Fact]
        public void DeletingTheSelectedTemplateRemovesItAndItsHeaders()
        {
            var main = StartMain();
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            // Deleting with no template saved gives the no-template message and nothing more.
            Click(main, "cmdSablonSil_Click");
            AddTemplate(main, "Silinecek");
            // Answering No to the confirmation keeps the row; the Yes that follows deletes it.
            Answer(Close(DialogResult.No));
            Click(main, "cmdSablonSil_Click");
            Assert.Equal(1L, Scalar("select count(*) from Sablonlar"));
            Answer(Close(DialogResult.Yes));
            Click(main, "cmdSablonSil_Click");
            Assert.Equal(new[] { "Kayıtlı şablon yok.", "Silinecek isimli şablonu silmeyi gerçekten istiyor musunuz?",
                "Silinecek isimli şablonu silmeyi gerçekten istiyor musunuz?" }, Messages);
            // One query adds both table counts, so 0 proves the header rows were removed with
            // their template.
            Assert.Equal(0L, Scalar("select (select count(*) from Sablonlar) + (select count(*) from Basliklar)"));
            Assert.Empty(Get<ToolStripComboBox>(main, "cmbSablonlar").Items);
            Assert.Null(MyFunctions.currentSablon);
            main.Close();
        }

        [Fact]
        public void ClickingYatayTurnsTheChosenPage()
        {
            var main = StartMain();
            var sizes = new List<string>();
            AddTemplate(main, "Yatay", f =>
            {
                var yatay = Get<CheckBox>(f, "chkYatay");
                // The checkbox is clicked once for each page size. The first click turns landscape
                // on for A5, giving 210x148; the second turns it off for A4, giving 210x297.
                foreach (int sayfa in new[] { 1, 0 })
                {
                    Get<ComboBox>(f, "cmbSayfa").SelectedIndex = sayfa;
                    // What a click of the mouse does, which under Mono can come before the box has focus.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(yatay, new object[] { EventArgs.Empty });
                    sizes.Add($"{Get<NumericUpDown>(f, "txtEn").Value}x{Get<NumericUpDown>(f, "txtBoy").Value}");
                }
            });
            Assert.Equal(new[] { "210x148", "210x297" }, sizes);
            main.Close();
        }

        [Fact]
        public void TurkishCapitalsKeepTheirMarksInADrawing()
        {
            // The highest row with ink in a drawing of one text node.
            int Top(string text)
            {
                var d = new Diagram();
                d.Model.LineStyle.LineWidth = 0;
                d.Model.Nodes.Add(new TextNode(new RectangleF(4, 4, 300, 40)) { Text = text });
                // The node is rendered with line width 0, and the rows are scanned from the top
                // for the first pixel whose red channel is under 128.
                var image = (Bitmap)d.ExportDiagramAsImage(false);
                for (int y = 0; ; y++)
                    for (int x = 0; x < 300; x++)
                        if (image.GetPixel(x, y).R < 128) return y;
            }
            // The marks above Ğ, İ, Ö and Ü put ink higher than on G, I, O and U, so a smaller top
            // row shows the marks were drawn.
            Assert.True(Top("ĞİÖÜ") < Top("GIOU"));
        }

        [Fact]
        public void DiagramEditorAsksForANodeOrAnOpenTextFirst()
        {
            Messages.Clear();
            Answer(d =>
            {
                // Two OK answers are queued, one for each message box: properties with nothing
                // selected, then the page-number item with no text area opened.
                Answer(Close(DialogResult.OK), Close(DialogResult.OK));
                Click(d, "cmdOzellikler_Click");
                Click(d, "sayfaNoToolStripMenuItem_Click");
                d.Close();
            });
            // frmDiagram is shown on its own, with an empty drawing and no node selected.
            new frmDiagram().ShowDialog();
            Assert.Equal(new[] { "Lütfen bir nesne seçiniz.", "Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız." }, Messages);
        }
    }
}
