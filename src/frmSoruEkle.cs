/*
 * Lets the user mark question areas on page images by dragging rectangles, crop them into question
 * controls listed in a side panel, and pass that list to another open form. A page comes either
 * from a PDF rendered through pdvMain or from a supplied image list; SayfaYukle puts it into
 * picMain and stretches the transparent overlay picSecim over it. The picSecim mouse handlers
 * track X1..Y2 and draw a red preview, and a release of at least 50 by 50 pixels places MyFc over
 * picMain, whose bounds Ekle or Yenile then crop. TumunuCiz repaints a blue box for each question
 * on the current page from its "X|Y|W|H" Koordinatlar string. AktifSoruCtl, MyFc's placement and
 * picSecim's image are shared state that most handlers reset before changing anything.
 */
using Syncfusion.Windows.Forms.PdfViewer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Syncfusion;
using eDBYS;

namespace TestMatik
{
    public partial class frmSoruEkle : Form
    {
        /// <summary>
        /// Adds an extended style bit to the creation parameters the base form returns; being a
        /// getter, it is applied whenever WinForms reads the parameters to create the window
        /// handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the question with the given Guid from the side panel, hides and detaches the
        /// frame, renumbers the rest and redraws the page's boxes. It is wired to each new
        /// question's Sil event in cmdSoruEkle_Click; a Guid with no match still hides the frame
        /// and redraws.
        /// </summary>
        private void SoruSil(Guid guid)
        {
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                if (uct.Guid == guid)
                {
                    flpSoru.Controls.Remove(uct);
                    // Leaving the loop right after Remove keeps the enumeration from going on over
                    // the collection it has just changed.
                    break;
                }
            }
            MyFc.Visible = false;
            if (picMain.Controls.Contains(MyFc))
            {
                picMain.Controls.Remove(MyFc);
            }
            YenidenNumaralandir();
            TumunuCiz();
        }

        /// <summary>
        /// Numbers the questions in panel order: after the second of four is removed, the remaining
        /// three become 1, 2 and 3.
        /// </summary>
        private void YenidenNumaralandir()
        {
            int sayi = 1;
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                uct.SoruNo = sayi;
                sayi++;
            }
        }

        /// <summary>
        /// Handler for a question's Sec event. Choosing the question that is already active toggles
        /// it off; any other choice clears all selections, moves to that question's page if needed,
        /// rebuilds the frame from its coordinates, and enables Yenile while disabling Ekle.
        /// </summary>
        private void SoruSec(Guid guid)
        {
            if (AktifSoruCtl != null && AktifSoruCtl.Guid == guid)
            {
                /// Bu durumda sadece seçimi kaldır
                foreach (var item in flpSoru.Controls)
                {
                    uctSoru uct = item as uctSoru;
                    if (uct.Guid == guid)
                    {
                        uct.Aktif = false;
                        AktifSoruCtl = null;
                        MyFc.Visible = false;
                        if (picMain.Controls.Contains(MyFc))
                        {
                            picMain.Controls.Remove(MyFc);
                        }
                        cmdGuncelle.Enabled = false;
                        TumunuCiz();
                        return;
                    }
                }
            }
            /// Seçimleri kaldır
            SecimiKaldir();
            /// Arayıp buluyoruz
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                if (uct.Guid == guid)
                {
                    // Changing the page fires cmbSayfa_SelectedIndexChanged and so SayfaYukle,
                    // which removes MyFc and disables Yenile; that is why the frame is placed and
                    // Yenile enabled only after this step.
                    if (uct.Sayfa != cmbSayfa.SelectedIndex)
                    {
                        cmbSayfa.SelectedIndex = uct.Sayfa;
                    }
                    uct.Aktif = true;
                    // Koordinatlar holds image pixels as "X|Y|W|H": "40|120|300|90" gives location
                    // (40,120) and size 300×90. Convert.ToInt16 throws OverflowException for any
                    // part above 32767.
                    string[] katlar = uct.Koordinatlar.Split('|');
                    MyFc.Location = new Point(Convert.ToInt16(katlar[0]), Convert.ToInt16(katlar[1]));
                    MyFc.Size = new Size(Convert.ToInt16(katlar[2]), Convert.ToInt16(katlar[3]));
                    picMain.Controls.Add(MyFc);
                    MyFc.Visible = true;
                    MyFc.BringToFront();
                    // Clearing the overlay hides the blue boxes while the frame is shown; the next
                    // TumunuCiz draws them again.
                    picSecim.Image = null;
                    cmdGuncelle.Enabled = true;
                    cmdSoruEkle.Enabled = false;
                    AktifSoruCtl = uct;
                    break;
                }
            }
        }

        /// <summary>
        /// Dims the whole page with 100-alpha black except the frame's bounds, which ExcludeClip
        /// leaves untouched so the chosen area stands out; nothing is painted while the frame is
        /// hidden.
        /// </summary>
        private void picMain_Paint(object sender, PaintEventArgs e)
        {
            if (!MyFc.Visible) { return; }
            Rectangle r = MyFc.Bounds;
            e.Graphics.ExcludeClip(r);
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(100, Color.Black)))
            {
                e.Graphics.FillRectangle(sb, picMain.ClientRectangle);
            }
        }

        /// <summary>
        /// MyGorev "File" loads MyDosyaAdi and "screen" pages through MyImgList; MyDosyaTuru
        /// becomes "pdf" only for a PDF file and picks the viewer in SayfaYukle; MyHedef "Grup"
        /// sends a single crop to frmGrup and hides save, update and delete.
        /// </summary>
        string MyGorev = "File";
        string MyDosyaTuru = "";
        string MyHedef = "Soru";
        /// <summary>
        /// One frame control reused for every selection; it is added to picMain's Controls only
        /// while shown, and the handlers remove it again before changing state.
        /// </summary>
        FrameControl MyFc = new FrameControl();

        /// <summary>
        /// Only stores the arguments; everything that uses them runs later in frmSoruEkle_Load.
        /// </summary>
        public frmSoruEkle(string Gorev = "File", List<Image> ImgList = null, Boolean Duzenle = false, string DosyaAdi = "", List<uctSoru> lstUctSoru = null, string Hedef = "Sinav")
        {
            MyGorev = Gorev;
            MyImgList = ImgList;
            MyDuzenle = Duzenle;
            MyDosyaAdi = DosyaAdi;
            MyLstUctsoru = lstUctSoru;
            MyHedef = Hedef;
            InitializeComponent();
        }

        /// <summary>
        /// Page images for the "screen" mode, indexed by cmbSayfa.SelectedIndex.
        /// </summary>
        List<Image> MyImgList;
        bool MyDuzenle;
        /// <summary>
        /// Questions to preload; Load copies their fields into new controls instead of adding these
        /// instances.
        /// </summary>
        List<uctSoru> MyLstUctsoru;
        /// <summary>
        /// Question currently shown in the frame, or null. Yenile is enabled only in SoruSec right
        /// after this is set, and cmdGuncelle_Click writes into it.
        /// </summary>
        uctSoru AktifSoruCtl;
        string MyDosyaAdi;
        /// <summary>
        /// Çizim işlemlerinde true
        /// </summary>
        public bool isSecim = false;
        /// <summary>
        /// Drag start (X1,Y1) and latest point (X2,Y2) in picSecim coordinates, which equal image
        /// pixels because the overlay sits at 0,0 sized to the auto-sized picMain image.
        /// </summary>
        public int X1, Y1, X2, Y2;

        /// <summary>
        /// Left button only; starts a zero-size drag at the pointer, detaches the frame and clears
        /// every question selection.
        /// </summary>
        private void picSecim_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) { return; }
            isSecim = true;
            MyFc.Tag = "";
            X1 = e.X;
            Y1 = e.Y;
            X2 = e.X;
            Y2 = e.Y;
            if (picMain.Controls.Contains(MyFc))
            {
                picMain.Controls.Remove(MyFc);
            }
            SecimiKaldir();
        }

        /// <summary>
        /// Clears AktifSoruCtl and each control's Aktif flag; the frame is hidden only when some
        /// control was active. It disables Yenile but does not redraw.
        /// </summary>
        void SecimiKaldir()
        {
            /// Tüm seçimleri kaldırır
            AktifSoruCtl = null;
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                if (uct.Aktif)
                {
                    if (picMain.Controls.Contains(MyFc))
                    {
                        picMain.Controls.Remove(MyFc);
                    }
                    MyFc.Visible = false;
                }
                uct.Aktif = false;
            }
            cmdGuncelle.Enabled = false;
        }

        /// <summary>
        /// Ignores moves outside a left-button drag; each move rebuilds the whole preview bitmap.
        /// </summary>
        private void picSecim_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isSecim) { return; }
            X2 = e.X;
            Y2 = e.Y;
            sbSecimCiz();
        }

        /// <summary>
        /// Normalizes the corners so any drag direction gives the same rectangle: X1=200, X2=80,
        /// Y1=50, Y2=170 yields X=80, Y=50, W=120, H=120.
        /// </summary>
        private void picSecim_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isSecim) { return; }
            isSecim = false;
            int Y, X;
            if (X1 < X2) { X = X1; } else { X = X2; }
            if (Y1 < Y2) { Y = Y1; } else { Y = Y2; }
            int W, H;
            if (X1 < X2) { W = X2 - X1; } else { W = X1 - X2; }
            if (Y1 < Y2) { H = Y2 - Y1; } else { H = Y1 - Y2; }

            // A side under 50 pixels rejects the selection: 120×40 fails, the preview is cleared
            // and Ekle disabled.
            if (W < 50 || H < 50) {
                /// Seçim Geçersiz
                /// Geçersiz olduğundan büyükse ekranı bile kapatmamalıyız ki seçme üzerinde tekrar deneme yapılabilsin.
                picSecim.Image = null;
                if(picMain.Controls.Contains(MyFc))
                {
                    picMain.Controls.Remove(MyFc);
                }
                MyFc.Visible = false;
                cmdSoruEkle.Enabled = false;
                return;
            }
            // Frame coordinates in picMain equal the overlay coordinates, so the drag rectangle
            // maps directly; clearing picSecim.Image removes the red preview.
            MyFc.Location = new Point(X, Y);
            MyFc.Size = new Size(W, H);
            MyFc.Tag = "Aktif";
            picMain.Controls.Add(MyFc);
            MyFc.Visible = true;
            MyFc.BringToFront();
            picSecim.Image = null;
            cmdSoruEkle.Enabled = true;
        }

        /// <summary>
        /// Replaces the overlay image with a fresh transparent bitmap the size of the page,
        /// disposing the old one, then fills a 100-alpha blue box for each question whose Sayfa is
        /// the current page. picMain.Image must already be set.
        /// </summary>
        void TumunuCiz()
        {
            /// Önce boyama yapan PictureBox kapatılır.
            /// Sonra çerçeveler çizilir
            picSecim.Image?.Dispose();
            picSecim.Image = null;
            // With picMain as parent, the overlay's transparent background shows the page beneath
            // instead of the split panel.
            picSecim.Parent = picMain;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.Image = new Bitmap(picMain.Image.Width, picMain.Image.Height);
            picSecim.BackColor = Color.Transparent;
            picSecim.Width = picSecim.Image.Width;
            picSecim.Height = picSecim.Image.Height;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.BringToFront();
            picSecim.Visible = true;
            using (Graphics g = Graphics.FromImage(picSecim.Image))
            {
                foreach (var item in flpSoru.Controls)
                {
                    uctSoru uct = item as uctSoru;
                    if (uct.Sayfa == cmbSayfa.SelectedIndex)
                    {
                        string[] katlar = uct.Koordinatlar.Split('|');
                        Rectangle r = new Rectangle();
                        r.X = Convert.ToInt16(katlar[0]);
                        r.Y = Convert.ToInt16(katlar[1]);
                        r.Height = Convert.ToInt16(katlar[3]);
                        r.Width = Convert.ToInt16(katlar[2]);
                        using SolidBrush sb = new SolidBrush(Color.FromArgb(100, Color.Blue));
                        g.FillRectangle(sb, r);
                    }
                }
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {

        }

        private void frmSoruEkle_Activated(object sender, EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Crops the frame's current bounds from the page into a new bitmap and writes those
        /// coordinates and the image back into AktifSoruCtl, then deselects and redraws.
        /// </summary>
        private void cmdGuncelle_Click(object sender, EventArgs e)
        {
            MyFc.Visible = false;
            int Y = MyFc.Top;
            int X = MyFc.Left;
            int W = MyFc.Width;
            int H = MyFc.Height;
            if (picMain.Controls.Contains(MyFc))
            {
                picMain.Controls.Remove(MyFc);
            }

            Image clipImg = new Bitmap(W, H);
            using Graphics g = Graphics.FromImage(clipImg);
            // Source and destination rectangles have the same size, so the pixels are copied one
            // to one onto a white background.
            g.Clear(Color.White);
            g.DrawImage(picMain.Image, new Rectangle(0, 0, clipImg.Width, clipImg.Height), new Rectangle(X, Y, W, H), GraphicsUnit.Pixel);

            /// Görsel Güncellenmiş oldu.
            AktifSoruCtl.Koordinatlar = string.Format("{0}|{1}|{2}|{3}", X, Y, W, H);
            /// Artık kordinatlar güncellenmiş oldu
            AktifSoruCtl.Resim = clipImg;
            /// Artık resimde güncellenmiş oldu.
            AktifSoruCtl.Aktif = false;
            AktifSoruCtl = null;
            cmdGuncelle.Enabled = false;
            /// Artık seçimi de kaldırmış olduk.
            TumunuCiz();
        }

        private void cmbSayfa_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the form hidden while building. In "File" mode a PDF fills one combo entry per
        /// page, while any other file loads as one image with the combo disabled; preloaded
        /// questions follow. "screen" mode pages through MyImgList.
        /// </summary>
        private void frmSoruEkle_Load(object sender, EventArgs e)
        {
            /// Önce JPG ve PDF için farklı görselleri açalım
            /// cmbSayfa doldurulsun
            this.Visible = false;
            if (MyGorev == "File")
            {
                MyDosyaTuru = Path.GetExtension(MyDosyaAdi);
                // Only these three spellings count as PDF; ".pDf" falls to the image branch.
                if (MyDosyaTuru == ".pdf" || MyDosyaTuru == ".PDF" || MyDosyaTuru == ".Pdf")
                {
                    MyDosyaTuru = "pdf";
                    //Load the PDF document into the PDF viewer  
                    pdvMain.Load(MyDosyaAdi);
                    int SayfaAdet = pdvMain.PageCount;
                    for (int a = 1; a <= SayfaAdet; a++)
                    { cmbSayfa.Items.Add(a); }
                    // A single page disables the combo, and its EnabledChanged handler disables
                    // Önceki and Sonraki too.
                    if (SayfaAdet == 1) { cmbSayfa.Enabled = false; }
                    // Moving from -1 to 0 fires SelectedIndexChanged, so SayfaYukle(0) renders the
                    // first page here.
                    cmbSayfa.SelectedIndex = 0;
                }
                else
                {
                    // MyDosyaTuru keeps the raw extension here, so SayfaYukle never takes the PDF
                    // branch for this file.
                    cmbSayfa.Text = "1";
                    cmbSayfa.Enabled = false;
                    picMain.Load(MyDosyaAdi);
                    // A 32-bit copy: Mono paints no 24-bit (JPEG) image on screen.
                    picMain.Image = new Bitmap(picMain.Image);
                    TumunuCiz();
                }

                // Preloaded questions are numbered from 1 in list order and pointed at the current
                // file; they get a Sec handler only in "File" mode.
                if (MyLstUctsoru != null && MyLstUctsoru.Count > 0)
                {
                    int YeniSoruNo = 1;
                    foreach (var item in MyLstUctsoru)
                    {
                        /// Soruları Flow Layout Panele Yüklüyoruz
                        uctSoru NewUc = new uctSoru();
                        flpSoru.Controls.Add(NewUc);
                        NewUc.SoruNo = YeniSoruNo;
                        NewUc.Visible = true;
                        NewUc.Guid = item.Guid;
                        NewUc.Koordinatlar = item.Koordinatlar;
                        NewUc.Dosya = MyDosyaAdi;
                        NewUc.Sayfa = item.Sayfa;
                        NewUc.Suruke = false;
                        NewUc.ShowToolbar = false;
                        NewUc.ShowCheckbox = false;
                        NewUc.Resim = item.Resim;
                        NewUc.Cevap = item.Cevap;
                        NewUc.Etiket = item.Etiket;
                        NewUc.SoruId = item.SoruId;
                        NewUc.GenisSoru = item.GenisSoru;

                        if (MyGorev == "File")
                        {
                            NewUc.Sec += SoruSec;
                        }

                        if (MyHedef == "Grup")
                        {
                            NewUc.CevapAktif = false;
                            NewUc.EtiketAktif = false;
                            NewUc.ShowToolbar = false;
                        }
                        // Runs once per loaded question; the last pass leaves every box drawn. The
                        // page image exists by now because loading happened above.
                        SecimiKaldir();
                        TumunuCiz();
                        /// Son Soru Numarasını Artırıyoruz.
                        YeniSoruNo++;
                    }
                }
            }
            // MyDosyaTuru stays empty in this mode, so SayfaYukle takes the list branch; setting
            // index 0 shows the first image.
            if (MyGorev == "screen")
            {
                int SayfaAdet = MyImgList.Count;
                for (int a = 1; a <= SayfaAdet; a++)
                { cmbSayfa.Items.Add(a); }
                if (SayfaAdet == 1) { cmbSayfa.Enabled = false; }
                cmbSayfa.SelectedIndex = 0;
            }
            if (MyHedef == "Grup")
            {
                cmdKaydet.Visible = false;
                cmdGuncelle.Visible = false;
                cmdSil.Visible = false;
            }
            MyFc.Visible = false;
            if (picMain.Controls.Contains(MyFc))
            {
                picMain.Controls.Remove(MyFc);
            }
            // Set only here, after the page and questions are in place.
            Hazir = true;
            this.Visible = true;
        }

        private void flpSoru_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Bounds-checked; the page change itself runs through SelectedIndexChanged.
        /// </summary>
        private void cmdOncekiSayfa_Click(object sender, EventArgs e)
        {
            if (cmbSayfa.SelectedIndex > 0)
            {
                cmbSayfa.SelectedIndex -= 1;
            }
        }

        /// <summary>
        /// With 5 pages the last index is 4, so Sonraki does nothing there.
        /// </summary>
        private void cmdSonraki_Click(object sender, EventArgs e)
        {
            if (cmbSayfa.SelectedIndex < cmbSayfa.Items.Count - 1)
            {
                cmbSayfa.SelectedIndex += 1;
            }
        }

        private void cmdGuncelle_EnabledChanged(object sender, EventArgs e)
        {
        }

        public bool Hazir = false;

        /// <summary>
        /// Keeps the navigation buttons in step with the combo; SayfaYukle later refines them for
        /// first and last pages.
        /// </summary>
        private void cmbSayfa_EnabledChanged(object sender, EventArgs e)
        {
            cmdOncekiSayfa.Enabled = cmbSayfa.Enabled;
            cmdSonraki.Enabled = cmdOncekiSayfa.Enabled;
        }

        /// <summary>
        /// Collects every question control in panel order, hands the list to the open frmSinavEkle
        /// found by form name, then closes.
        /// </summary>
        private void cmdKaydet_Click(object sender, EventArgs e)
        {
            /// Önce SınavEkle formunu bulalım
            frmSinavEkle frm = (frmSinavEkle)Application.OpenForms["frmSinavEkle"];
            List<uctSoru> lstSoru = new List<uctSoru>();
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                lstSoru.Add(uct);
            }
            frm.SoruEkle(lstSoru);
            this.Close();
        }

        /// <summary>
        /// Deletes checked questions after confirmation; renumbering and redrawing run whichever
        /// answer is given.
        /// </summary>
        private void cmdSil_Click(object sender, EventArgs e)
        {
            /// Seçilme Kontrolü
            /// Seçimli Silme Engeli
            if (flpSoru.Controls.Count == 0)
            {
                MessageBox.Show("Eklenmiş hiç bir soru bulunmuyor.", "Uyarı");
                return;
            }
            int SoruCnt = 0;
            foreach (var item in flpSoru.Controls)
            {
                uctSoru uct = item as uctSoru;
                if (uct.Checked) { SoruCnt++; }
            }
            if (SoruCnt == 0)
            {
                MessageBox.Show("Seçilmiş hiç bir soru yok.", "Uyarı");
                return;
            }
            if (MessageBox.Show($"Seçili {SoruCnt} adet soruyu silmeyi gerçekten istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Iterates a ToList copy because controls are removed from the live collection
                // inside the loop.
                foreach (var item in flpSoru.Controls.Cast<Control>().ToList())
                {
                    {
                        uctSoru uct = item as uctSoru;
                        if (uct.Checked)
                        {
                            // A deleted question that is selected takes its frame with it.
                            if (uct == AktifSoruCtl) SecimiKaldir();
                            flpSoru.Controls.Remove(uct);
                        }
                    }
                }
            }
            YenidenNumaralandir();
            TumunuCiz();
        }

        /// <summary>
        /// Acts only while the frame is visible. For "Grup" the crop goes to the open frmGrup and
        /// the form closes; otherwise a new question gets a fresh Guid, the current page, default
        /// answer "A" and Sil and Sec handlers.
        /// </summary>
        private void cmdSoruEkle_Click(object sender, EventArgs e)
        {
            if (MyFc.Visible)
            {
                MyFc.Visible = false;
                int Y = MyFc.Top;
                int X = MyFc.Left;
                int W = MyFc.Width;
                int H = MyFc.Height;
                if (picMain.Controls.Contains(MyFc))
                {
                    picMain.Controls.Remove(MyFc);
                }

                Image clipImg = new Bitmap(W, H);
                using Graphics g = Graphics.FromImage(clipImg);
                g.Clear(Color.White);
                g.DrawImage(picMain.Image, new Rectangle(0, 0, clipImg.Width, clipImg.Height), new Rectangle(X, Y, W, H), GraphicsUnit.Pixel);
                if (MyHedef == "Grup")
                {
                    frmGrup frm = (frmGrup)Application.OpenForms["frmGrup"];
                    frm.ResimYukle(clipImg);
                    this.Close();
                    return;
                }
                uctSoru NewUc = new uctSoru();
                NewUc.Guid = Guid.NewGuid();
                NewUc.Dosya = MyDosyaAdi;
                NewUc.Sayfa = cmbSayfa.SelectedIndex;
                NewUc.Koordinatlar = string.Format("{0}|{1}|{2}|{3}", X, Y, W, H);
                // Numbered before it is added: with 3 questions listed the new one gets 4,
                // matching YenidenNumaralandir.
                NewUc.SoruNo = flpSoru.Controls.Count + 1;
                NewUc.SoruId = 0;
                NewUc.Cevap = "A";
                NewUc.Etiket = "";
                NewUc.Resim = clipImg;
                NewUc.GenisSoru = false;
                NewUc.Aktif = false;
                NewUc.Suruke = false;
                NewUc.GrupAdi = Guid.Empty;
                NewUc.CevapAktif = true;
                NewUc.EtiketAktif = true;
                NewUc.ShowMenuDuzenle = false;
                NewUc.ShowMenuGenisSoru = false;
                flpSoru.Controls.Add(NewUc);
                NewUc.Sil += SoruSil;
                NewUc.Sec += SoruSec;
                cmdSoruEkle.Enabled = false;
                cmdGuncelle.Enabled = false;
                flpSoru.ScrollControlIntoView(NewUc);
                TumunuCiz();
            }

        }

        /// <summary>
        /// Renders a PDF page with ExportAsImage or takes the list image, refits the overlay,
        /// redraws boxes, sets the navigation buttons and hides the frame.
        /// </summary>
        private void SayfaYukle(int sayfaNo)
        {

            if ((MyGorev == "File" || MyGorev == "Grup") && MyDosyaTuru == "pdf")
            {
                Bitmap img = pdvMain.ExportAsImage(sayfaNo);
                // The page shown before was rendered for this form alone, so it is released.
                picMain.Image?.Dispose();
                picMain.Image = img;
            }
            else
            {
                // List images are shown directly and stay in the list, so paging back reuses the
                // same object.
                picMain.Image = MyImgList[sayfaNo];
            }

            picSecim.Image = null;
            picSecim.Parent = picMain;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.Width = picMain.Image.Width;
            picSecim.Height = picMain.Image.Height;
            picSecim.BackColor = Color.Transparent;
            picSecim.BringToFront();
            picSecim.Visible = true;
            TumunuCiz();
            if (cmbSayfa.Enabled == true)
            {
                cmdOncekiSayfa.Enabled = true;
                cmdSonraki.Enabled = true;
                // With 5 pages, index 4 disables Sonraki and index 0 disables Önceki.
                if (sayfaNo == cmbSayfa.Items.Count - 1)
                {
                    cmdSonraki.Enabled = false;
                }
                if (sayfaNo == 0)
                {
                    cmdOncekiSayfa.Enabled = false;
                }
            }
            cmdGuncelle.Enabled = false;
            if (picMain.Controls.Contains(MyFc))
            {
                picMain.Controls.Remove(MyFc);
            }
            MyFc.Visible = false;
        }

        private void cmbSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {
            SayfaYukle(cmbSayfa.SelectedIndex);
        }

        /// <summary>
        /// Rebuilds the overlay like TumunuCiz but fills only the current drag rectangle in
        /// 100-alpha red, so question boxes are hidden during a drag; corners are normalized as in
        /// MouseUp.
        /// </summary>
        public void sbSecimCiz()
        {
            picSecim.Image?.Dispose();
            picSecim.Image = null;
            picSecim.Parent = picMain;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.Image = new Bitmap(picMain.Image.Width, picMain.Image.Height);
            picSecim.BackColor = Color.Transparent;
            picSecim.Width = picSecim.Image.Width;
            picSecim.Height = picSecim.Image.Height;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.BringToFront();
            picSecim.Visible = true;
            int Y, X;
            if (X1 < X2) { X = X1; } else { X = X2; }
            if (Y1 < Y2) { Y = Y1; } else { Y = Y2; }
            int W, H;
            if (X1 < X2) { W = X2 - X1; } else { W = X1 - X2; }
            if (Y1 < Y2) { H = Y2 - Y1; } else { H = Y1 - Y2; }
            using (Graphics g = Graphics.FromImage(picSecim.Image))
            {
                Rectangle r = new Rectangle();
                r.X = X;
                r.Y = Y;
                r.Height = H;
                r.Width = W;

                using SolidBrush sb = new SolidBrush(Color.FromArgb(100, Color.Red));
                g.FillRectangle(sb, r);
            }
        }
    }
}
