/*
 * Windows Forms screen for building an exam out of question controls, with an answer key exported
 * as a PDF through Syncfusion. On load it fills the shared tag and class lists from SQLite, adds
 * any missing columns with default values, lists exams and templates and shows the first exam.
 * Each section is a tab page whose flow panel holds question controls, kept in step by Guid with
 * the question objects in MyFunctions.currentSinav. Adding questions, editing images and editing
 * groups change both the controls and that model, while the answer key reads only the model and
 * the template in MyFunctions.currentSablon.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Tables;
using Syncfusion.Windows.Forms.PdfViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static TestMatik.MyFunctions;
using eDBYS;

namespace TestMatik
{
    public partial class frmSinavEkle : Form
    {

        #region Variables

        Color OncekiRenk;
        uctSoru AktifSoruCtl;
        /// <summary>
        /// The PDF document and page being drawn. CevapAnahtariYazdir sets MyPdf to a new document
        /// on every call and moves MyPage across its pages as columns overflow, so these hold the
        /// last key built.
        /// </summary>
        PdfDocument MyPdf;
        PdfPage MyPage;
        /// <summary>
        /// Pen position in points inside the page's client area. CevapAnahtariYazdir sets SonX to
        /// the left edge of each section's column and resets SonY to 0 whenever it moves to another
        /// page.
        /// </summary>
        private float SonY;
        private float SonX;
        private float SayfaBaslikYukseklik;
        private float SayfaAltBilgiYukseklik;
        bool lic;
        List<PrintedArea> PrintedAreas;
        private int Sutun = 1;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabSinav;
        /// <summary>
        /// Section tabs follow the naming rule tabBolumN, each holding a panel named flpBolumN. The
        /// handlers below read N as the single character at index 8 of the tab name and look the
        /// panel up by that name, so new section tabs must keep this pattern.
        /// </summary>
        private System.Windows.Forms.TabPage tabBolum1;
        private System.Windows.Forms.FlowLayoutPanel flpBolum1;
        private Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer rpmSinav;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx3;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem tspSinavAnaPanel;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem tspSinavAltPanel1;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem tspSinavAltPanel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripComboBox cmbKitapcik;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripComboBox cmbBolum;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtSinif;
        private System.Windows.Forms.ToolStripButton cmdGrup;
        private System.Windows.Forms.ToolStripStatusLabel lblSoruSayisi;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem5;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx6;
        private System.Windows.Forms.TabControl tabControl1;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx7;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem6;
        private Syncfusion.Windows.Forms.Tools.ToolStripComboBoxEx cmbSablonlar;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem7;
        private System.Windows.Forms.ToolStripButton cmdSablonEkle;
        private System.Windows.Forms.ToolStripButton cmdSablonDuzenle;
        private System.Windows.Forms.ToolStripButton cmdSablonSil;
        private System.Windows.Forms.ToolStripComboBox cmbSinav;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem8;
        private System.Windows.Forms.ToolStripButton cmdSinavEkle;
        private System.Windows.Forms.ToolStripButton cmdSinavSil;
        private System.Windows.Forms.ToolStripSplitButton cmdSoruEkle;
        private System.Windows.Forms.ToolStripMenuItem ekranGörüntüsüToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuBanka;
        private System.Windows.Forms.ToolStripSplitButton cmdKaydet;
        private System.Windows.Forms.ToolStripButton cmdSoruSil;
        private System.Windows.Forms.ToolStripMenuItem isimDeğiştirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bölümAdlarıToolStripMenuItem;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem9;
        private System.Windows.Forms.ToolStripDropDownButton cmdKitapciklar;
        private System.Windows.Forms.ToolStripButton cmdSinavBul;
        private Syncfusion.Windows.Forms.Tools.TrackBarItem tbiZoom;
        private System.Windows.Forms.ToolStripMenuItem mnuKitapcikB;
        private System.Windows.Forms.ToolStripMenuItem mnuKitapcikC;
        private System.Windows.Forms.ToolStripMenuItem mnuKitapcikD;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel lblSoruNo;
        private System.Windows.Forms.ToolStripProgressBar tspSinav;
        private System.Windows.Forms.ToolStripSplitButton cmdYazdir;
        private System.Windows.Forms.ToolStripMenuItem sonDosyalarıGösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem textMakerİçinKaydetToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton cmdOlcekle;
        private System.Windows.Forms.ToolStripButton cmdYardim;

        #endregion

        #region Constructors

        /// <summary>
        /// Only builds the controls; the database work and the first exam display happen in
        /// frmSinavEkle_Load.
        /// </summary>
        public frmSinavEkle()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventhandlers

        /// <summary>
        /// Reloads the shared tag list from Sorular and the class list from Sinavlar, each as
        /// distinct, non-empty, sorted strings. The same collection objects are cleared and
        /// refilled rather than replaced, so anything holding them sees the new values, such as the
        /// class box's autocomplete source set in frmSinavEkle_Load. The using declaration closes
        /// the connection on leaving.
        /// </summary>
        private void EtiketYenile()
        {
            using SQLiteConnection myConn = new SQLiteConnection(MyFunctions.ConnString);
            myConn.Open();
            SQLiteDataAdapter myAdapter = new SQLiteDataAdapter("Select distinct Etiket from Sorular where length(Etiket)>0 order by Etiket", myConn);
            DataTable dtTable = new DataTable();
            myAdapter.Fill(dtTable);
            MyFunctions.Etiketler.Clear();
            var Etiketler = from DataRow dRow in dtTable.Rows select dRow[0].ToString();
            MyFunctions.Etiketler.AddRange(Etiketler.ToArray());

            myAdapter = new SQLiteDataAdapter("Select distinct Sinif from Sinavlar where length(Sinif)>0 order by Sinif", myConn);
            dtTable = new DataTable();
            myAdapter.Fill(dtTable);
            MyFunctions.Siniflar.Clear();
            // The Etiketler variable is reused here for the class values; from this point it no
            // longer holds tags.
            Etiketler = from DataRow dRow in dtTable.Rows select dRow[0].ToString();
            MyFunctions.Siniflar.AddRange(Etiketler.ToArray());
        }

        /// <summary>
        /// Builds a new answer-key PDF from the current exam and template and appends it to the
        /// caller's list, leaving saving or merging to the caller. Page size comes from the
        /// template's paper setting, and the margins are its millimetre values converted to points.
        /// Each section gets its own column across the page, listing question number and answer for
        /// booklet A. When the exam has more than one booklet, a second key for booklet B follows
        /// on a new page.
        /// </summary>
        private void CevapAnahtariYazdir(List<PdfDocument> pdfDocuments)
        {
            MyPdf = new PdfDocument();
            MyPdf.DocumentInformation.Title = "Cevap Anahtarı";
            PdfUnitConvertor uc = new PdfUnitConvertor();
            // Only the values A4, A5 and Özel set a size; with any other value the document keeps
            // the page size it started with. Orientation is set only for the two fixed sizes.
            if (MyFunctions.currentSablon.KagitBoyutu == "A4")
            {
                MyPdf.PageSettings.Size = PdfPageSize.A4;
                if (MyFunctions.currentSablon.Yatay)
                {
                    MyPdf.PageSettings.Orientation = PdfPageOrientation.Landscape;
                }
                else
                {
                    MyPdf.PageSettings.Orientation = PdfPageOrientation.Portrait;
                }
            }
            if (MyFunctions.currentSablon.KagitBoyutu == "A5")
            {
                MyPdf.PageSettings.Size = PdfPageSize.A5;
                if (MyFunctions.currentSablon.Yatay)
                {
                    MyPdf.PageSettings.Orientation = PdfPageOrientation.Landscape;
                }
                else
                {
                    MyPdf.PageSettings.Orientation = PdfPageOrientation.Portrait;
                }
            }
            if (MyFunctions.currentSablon.KagitBoyutu == "Özel")
            {
                // Custom sizes are stored in millimetres and PdfUnitConvertor turns them into
                // points, so 210 mm becomes about 595 pt.
                float w = uc.ConvertUnits(MyFunctions.currentSablon.Genislik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
                float h = uc.ConvertUnits(MyFunctions.currentSablon.Yukseklik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
                MyPdf.PageSettings.Size = new SizeF(w, h);
            }
            MyPdf.PageSettings.Margins.Left = uc.ConvertUnits(MyFunctions.currentSablon.KbSol, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPdf.PageSettings.Margins.Right = uc.ConvertUnits(MyFunctions.currentSablon.KbSag, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPdf.PageSettings.Margins.Top = uc.ConvertUnits(MyFunctions.currentSablon.KbUst, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPdf.PageSettings.Margins.Bottom = uc.ConvertUnits(MyFunctions.currentSablon.KbAlt, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPage = MyPdf.Pages.Add();
            // Client size is the page less its margins, so all coordinates below start at the
            // top-left margin corner and rect.Width is the usable width.
            var rect = MyPage.GetClientSize();
            SonY = 0;
            // The true argument turns on Unicode text, so characters such as İ and Ç in the
            // headings draw correctly.
            PdfFont boldFont = new PdfTrueTypeFont(new Font("Arial", 12, FontStyle.Bold), true);
            var stringSize = boldFont.MeasureString("CEVAP ANAHTARI");
            // Centres the heading: with 500 pt of usable width and a text 120 pt wide, it starts
            // at x = 190.
            var sonuc = new PointF((rect.Width - stringSize.Width) / 2, SonY);
            MyPage.Graphics.DrawString("CEVAP ANAHTARI", boldFont, PdfBrushes.Black, sonuc);
            SonY += stringSize.Height;
            PdfFont normalFont = new PdfTrueTypeFont(new Font("Arial", 11, FontStyle.Bold), true);
            stringSize = normalFont.MeasureString("A KİTAPÇIĞI");
            sonuc = new PointF((rect.Width - stringSize.Width) / 2, SonY);
            MyPage.Graphics.DrawString("A KİTAPÇIĞI", normalFont, PdfBrushes.Black, sonuc);
            SonY += stringSize.Height;
            float firstY = SonY;
            PdfPage ilkSayfa = MyPage;
            foreach (var item in MyFunctions.currentSinav.Bolumler)
            {
                // Every section column starts on the first page at the same height, just under
                // the two heading lines, and runs on over the pages that follow it.
                MyPage = ilkSayfa;
                SonY = firstY;
                // The column's left edge comes from the section number, which is taken to run from
                // 1 to the section count. With 3 sections and 510 pt of width, section 1 starts at
                // 0, section 2 at 170 and section 3 at 340.
                SonX = (item.BolumNo - 1) * rect.Width / MyFunctions.currentSinav.Bolumler.Count();
                PdfFont underlineFont = new PdfTrueTypeFont(new Font("Arial", 10, FontStyle.Underline), true);
                var size = underlineFont.MeasureString(item.BolumAdi);
                PointF point = new PointF(SonX, SonY);
                MyPage.Graphics.DrawString(item.BolumAdi, underlineFont, PdfBrushes.Black, point);
                SonY += size.Height;

                foreach (var soru in item.Sorular)
                {
                    PdfFont soruFont = new PdfTrueTypeFont(new Font("Arial", 9, FontStyle.Regular), true);
                    point = new PointF(SonX, SonY);
                    // The number goes at the column edge and the answer 15 pt to its right.
                    MyPage.Graphics.DrawString(string.Format("{0}.", soru.SoruNo), soruFont, PdfBrushes.Black, point);
                    point = new PointF(SonX + 15, SonY);
                    MyPage.Graphics.DrawString(soru.Cevap, soruFont, PdfBrushes.Black, point);
                    // Rows advance by the height measured for the 10 pt section heading, not the 9
                    // pt question font, so every row in every column has that same spacing.
                    SonY += size.Height;
                    // The column goes on to the next page once the pen passes 50 pt above the
                    // bottom of the client area; that page is added when it is not there yet.
                    if (SonY > rect.Height - 50)
                    {
                        // Moving on by page index lets a later section reuse the overflow pages an
                        // earlier section added. If section 1 ran onto page 2, section 2 restarts
                        // on page 1 and, when it overflows, draws on that same page 2 from the
                        // top.
                        int sonraki = MyPdf.Pages.IndexOf(MyPage) + 1;
                        MyPage = sonraki < MyPdf.Pages.Count ? MyPdf.Pages[sonraki] : MyPdf.Pages.Add();
                        SonY = 0;
                    }
                }
            }
            // Booklet B gets its own key, starting on a fresh page after every page booklet A used
            // and laid out the same way.
            if (currentSinav.Kitapcik > 1)
            {
                MyPage = MyPdf.Pages.Add();
                SonY = 0;

                stringSize = boldFont.MeasureString("CEVAP ANAHTARI");
                sonuc = new PointF((rect.Width - stringSize.Width) / 2, SonY);
                MyPage.Graphics.DrawString("CEVAP ANAHTARI", boldFont, PdfBrushes.Black, sonuc);
                SonY += stringSize.Height;
                stringSize = normalFont.MeasureString("B KİTAPÇIĞI");
                sonuc = new PointF((rect.Width - stringSize.Width) / 2, SonY);
                MyPage.Graphics.DrawString("B KİTAPÇIĞI", normalFont, PdfBrushes.Black, sonuc);
                SonY += stringSize.Height;
                firstY = SonY;
                ilkSayfa = MyPage;
                foreach (var item in MyFunctions.currentSinav.Bolumler)
                {
                    MyPage = ilkSayfa;
                    SonY = firstY;
                    SonX = (item.BolumNo - 1) * rect.Width / MyFunctions.currentSinav.Bolumler.Count();
                    PdfFont underlineFont = new PdfTrueTypeFont(new Font("Arial", 10, FontStyle.Underline), true);
                    var size = underlineFont.MeasureString(item.BolumAdi);
                    PointF point = new PointF(SonX, SonY);
                    MyPage.Graphics.DrawString(item.BolumAdi, underlineFont, PdfBrushes.Black, point);
                    SonY += size.Height;

                    // Questions are listed in booklet-B order by SoruNoB. OrderBy sorts a new
                    // sequence, so the section's own list keeps its order.
                    foreach (var soru in item.Sorular.OrderBy(o => o.SoruNoB).ToList())
                    {
                        PdfFont soruFont = new PdfTrueTypeFont(new Font("Arial", 9, FontStyle.Regular), true);
                        point = new PointF(SonX, SonY);
                        MyPage.Graphics.DrawString(string.Format("{0}.", soru.SoruNoB), soruFont, PdfBrushes.Black, point);
                        point = new PointF(SonX + 15, SonY);
                        MyPage.Graphics.DrawString(soru.Cevap, soruFont, PdfBrushes.Black, point);
                        SonY += size.Height;
                        if (SonY > rect.Height - 50)
                        {
                            int sonraki = MyPdf.Pages.IndexOf(MyPage) + 1;
                            MyPage = sonraki < MyPdf.Pages.Count ? MyPdf.Pages[sonraki] : MyPdf.Pages.Add();
                            SonY = 0;
                        }
                    }
                }
            }
            // The caller receives the same document object that MyPdf still refers to.
            pdfDocuments.Add(MyPdf);
        }

        /// <summary>
        /// Brings an older database up to the columns this form uses: NumaraUstte on Sablonlar, and
        /// DuseyOlcek and YatayOlcek on Sorular. Each step tries an ALTER TABLE and ignores any
        /// exception from it, for instance when the column is already there. It then fills rows
        /// whose value is still null with a default, so a later run changes only rows that are
        /// still null.
        /// </summary>
        private void VeriTabaniGuncelle()
        {
            using SQLiteConnection myConn = new SQLiteConnection(MyFunctions.ConnString);
            myConn.Open();
            SQLiteCommand myCommand = new SQLiteCommand("Alter Table Sablonlar add NumaraUstte BOOLEAN", myConn);
            // If the connection still is not open after a retry, the method stops without further
            // changes.
            if (myConn.State != ConnectionState.Open)
            {
                myConn.Open();
            }
            if (myConn.State != ConnectionState.Open)
            {
                return;
            }
            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            // Rows left null, such as those present before the column was added, get false.
            myCommand = new SQLiteCommand("Update Sablonlar set NumaraUstte=@Default where NumaraUstte is null", myConn);
            myCommand.Parameters.AddWithValue("@Default", false);
            myCommand.ExecuteNonQuery();

            myCommand = new SQLiteCommand("Alter Table Sorular add DuseyOlcek INT", myConn);
            if (myConn.State != ConnectionState.Open)
            {
                myConn.Open();
            }
            if (myConn.State != ConnectionState.Open)
            {
                return;
            }
            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            // Existing questions get a scale of 100, the same value SoruEkle gives to new ones.
            myCommand = new SQLiteCommand("Update Sorular set DuseyOlcek=100 where DuseyOlcek is null", myConn);
            myCommand.ExecuteNonQuery();

            myCommand = new SQLiteCommand("Alter Table Sorular add YatayOlcek INT", myConn);
            if (myConn.State != ConnectionState.Open)
            {
                myConn.Open();
            }
            if (myConn.State != ConnectionState.Open)
            {
                return;
            }
            try
            {
                myCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
            }
            myCommand = new SQLiteCommand("Update Sorular set YatayOlcek=100 where YatayOlcek is null", myConn);
            myCommand.ExecuteNonQuery();

        }

        #endregion

        #region Form

        /// <summary>
        /// Sets up the data folder, then runs the database steps in this order: tag and class
        /// lists, column upgrade, exam list. It then shows the first exam if there is one and lists
        /// the templates. The class box's autocomplete is tied to the shared class list last, after
        /// EtiketYenile has filled it.
        /// </summary>
        private void frmSinavEkle_Load(object sender, EventArgs e)
        {
            rpmSinav.Visible = true;
            // An empty folder setting falls back to the program's start-up folder; otherwise a
            // TestMatik subfolder under it is used and created if missing.
            if (MyFunctions.MyAppDataFolder.Length == 0)
            {
                MyFunctions.MyAppDataFolder = Application.StartupPath;
            }
            else
            {
                MyFunctions.MyAppDataFolder += @"\TestMatik";
                if (!Directory.Exists(MyFunctions.MyAppDataFolder))
                {
                    Directory.CreateDirectory(MyFunctions.MyAppDataFolder);
                }
            }

            MyFunctions.fncSrn();
            EtiketYenile();
            VeriTabaniGuncelle();
            SinavListele("");
            // With no saved exams, nothing is selected or shown.
            if (cmbSinav.Items.Count > 0)
            {
                cmbSinav.SelectedIndex = 0;
                SinavGoster(cmbSinav.Text);
            }
            tbiZoom.Visible = true;
            SablonListele();
            txtSinif.AutoCompleteCustomSource = MyFunctions.Siniflar;
        }

        #endregion

        #region Soru

        /// <summary>
        /// Adds the given question controls to the selected section, or updates the ones already on
        /// the form. A question counts as already present when any section panel holds a control
        /// with the same Guid; its image, answer, id, tag, wide flag and coordinates are then
        /// copied over. Other questions become new controls numbered on from the panel's current
        /// count, each with a fresh Guid, SoruId 0 and its event handlers wired. A matching
        /// question object at 100 % scale is added to the section in currentSinav.
        /// </summary>
        public void SoruEkle(List<uctSoru> lstSoru)
        {
            TabPage tabpage = tabSinav.SelectedTab;
            // The section number is the single character after "tabBolum": tab "tabBolum2" gives
            // 2, so this scheme covers sections 1 to 9.
            int bolumNo = Convert.ToInt16(tabpage.Name.Substring(8, 1));
            FlowLayoutPanel flowpanel = tabpage.Controls.Find("flpBolum" + bolumNo.ToString(), true).FirstOrDefault() as FlowLayoutPanel;
            // New questions are numbered after those already in the panel: with 4 controls
            // present, the first new one is 5 and the next 6.
            int YeniSoruNo = flowpanel.Controls.Count + 1;
            var currBolum = MyFunctions.currentSinav.Bolumler.Where(o => o.BolumNo == bolumNo).FirstOrDefault();
            foreach (uctSoru item in lstSoru)
            {
                bool ekleme = false;
                // A model question that already exists takes only the new image here; the other
                // fields are copied onto the matching control in the loop below.
                var yeniSoru = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == item.Guid).FirstOrDefault();
                if (yeniSoru != null)
                {
                    yeniSoru.Resim = item.Resim;
                }
                foreach (TabPage tab in tabSinav.TabPages)
                {
                    // Every control in a section panel is taken to be a uctSoru. The break ends
                    // only the search in the current tab, so the remaining tabs are still scanned.
                    foreach (Control cont in ((FlowLayoutPanel)tab.Controls["flpBolum" + tab.Name.Substring(8, 1)]).Controls)
                    {
                        var sr = cont as uctSoru;
                        if (sr.Guid == item.Guid)
                        {
                            sr.Resim = item.Resim;
                            sr.Cevap = item.Cevap;
                            sr.SoruId = item.SoruId;
                            sr.Etiket = item.Etiket;
                            sr.GenisSoru = item.GenisSoru;
                            sr.Koordinatlar = item.Koordinatlar;
                            ekleme = true;
                            break;
                        }
                    }
                }
                if (ekleme == false)
                {
                    uctSoru MyUctSoru = new uctSoru();
                    MyUctSoru.SoruNo = YeniSoruNo;
                    MyUctSoru.Resim = item.Resim;
                    MyUctSoru.SoruId = 0;
                    MyUctSoru.Cevap = item.Cevap;
                    MyUctSoru.Etiket = item.Etiket;
                    MyUctSoru.GenisSoru = item.GenisSoru;
                    MyUctSoru.Dosya = item.Dosya;
                    MyUctSoru.Koordinatlar = item.Koordinatlar;
                    // The new control gets its own Guid rather than the incoming one. SoruDuzenle
                    // and GrupDuzenle later look the model question up by the control's Guid.
                    MyUctSoru.Guid = Guid.NewGuid();
                    MyUctSoru.Sayfa = item.Sayfa;
                    MyUctSoru.ShowToolbar = true;
                    MyUctSoru.ShowMenuGenisSoru = true;
                    MyUctSoru.ShowMenuDuzenle = true;
                    MyUctSoru.Suruke = true;
                    // Guid.Empty marks a question that belongs to no group, as GrupDuzenle also
                    // uses it when ungrouping.
                    MyUctSoru.GrupAdi = Guid.Empty;
                    flowpanel.Controls.Add(MyUctSoru);
                    MyUctSoru.Visible = true;
                    MyUctSoru.CevapAktif = true;
                    MyUctSoru.EtiketAktif = true;
                    // The control's Sil, GrupDuzenle, Duzenle and Sec actions call back into this
                    // form with a Guid.
                    MyUctSoru.Sil += new Action<Guid>(SoruSil);
                    MyUctSoru.GrupDuzenle += new Action<Guid>(GrupDuzenle);
                    MyUctSoru.Duzenle += new Action<Guid>(SoruDuzenle);
                    MyUctSoru.Sec += new Action<Guid>(SoruSec);
                    var secilen = MyUctSoru.GetSoru();
                    secilen.DuseyOlcek = 100;
                    secilen.YatayOlcek = 100;
                    currBolum.Sorular.Add(secilen);
                    // Adding a question empties the exam's booklet list.
                    MyFunctions.currentSinav.Kitapciklar.Clear();
                    flowpanel.ScrollControlIntoView(MyUctSoru);
                    YeniSoruNo += 1;
                }
            }
            // Controls[0] of the selected tab is taken to be its section panel, while the total
            // counts questions in the model across all sections.
            lblSoruSayisi.Text = string.Format("Bölüm Soru Sayısı: {0}", tabSinav.SelectedTab.Controls[0].Controls.Count);
            lblSoruSayisi.Text += string.Format("  Toplam Soru Sayısı: {0}", MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count());

        }

        /// <summary>
        /// Opens the image editor for the question with this Guid in the selected section and, on
        /// OK, writes the edited image to both the control and the model question. Cancelling
        /// leaves both unchanged, and a Guid not found on the selected tab does nothing.
        /// </summary>
        private void SoruDuzenle(Guid guid)
        {
            FlowLayoutPanel flp = tabSinav.SelectedTab.Controls["flpBolum" + tabSinav.SelectedTab.Name.Substring(8, 1)] as FlowLayoutPanel;
            foreach (var item in flp.Controls)
            {
                var control = item as uctSoru;
                if (control.Guid == guid)
                {
                    using frmImageEdit frmF = new frmImageEdit(control.GetSoru());
                    if (frmF.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    control.Resim = frmF.Soru.Resim;
                    // First throws if the model holds no question with this Guid, so the control
                    // and the model must stay in step.
                    MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == guid).First().Resim = frmF.Soru.Resim;
                    break;
                }

            }
        }

        #endregion

        #region Grup

        /// <summary>
        /// Opens the group dialog for the group with this Guid, using the questions of the selected
        /// section that carry it. After OK, the header text, header image and question list in
        /// MyFunctions.currentGrup are copied to the exam's group. Questions still tagged with the
        /// group but no longer in its list are then ungrouped in both the control and the model.
        /// </summary>
        private void GrupDuzenle(Guid guid)
        {
            MyFunctions.currentGrup = MyFunctions.currentSinav.Gruplar.Where(o => o.GrupAdi == guid).FirstOrDefault();
            // A group that is gone leaves its questions ungrouped, as GrupKontrol does for them.
            if (MyFunctions.currentGrup == null)
            {
                GrupKontrol();
                return;
            }
            TabPage tabpage = tabSinav.SelectedTab;
            int bolumNo = Convert.ToInt16(tabpage.Name.Substring(8, 1));
            FlowLayoutPanel flowpanel = tabpage.Controls.Find("flpBolum" + bolumNo.ToString(), true).FirstOrDefault() as FlowLayoutPanel;
            List<uctSoru> ctrlSorular = new List<uctSoru>();
            // Only the selected tab's panel is searched, so members of this group in other
            // sections are not included.
            foreach (var item in flowpanel.Controls)
            {
                if ((item as uctSoru).GrupAdi == guid)
                {
                    ctrlSorular.Add(item as uctSoru);
                }
            }

            MyFunctions.currentGrup.ListSoru = ctrlSorular;
            // A group with fewer than two members is removed from the exam, its last member is
            // ungrouped and the dialog does not open.
            if (ctrlSorular.Count < 2)
            {
                MessageBox.Show("Bir grupta en az 2 soru olmalıdır.", "Uyarı");
                MyFunctions.currentSinav.Gruplar.RemoveAll(o => o.GrupAdi == guid);
                GrupKontrol();
                return;
            }
            using var frm = new frmGrup(ctrlSorular);

            if (frm.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            var grp = MyFunctions.currentSinav.Gruplar.Find(o => o.GrupAdi == guid);
            grp.BaslikText = MyFunctions.currentGrup.BaslikText;
            grp.BaslikResim = MyFunctions.currentGrup.BaslikResim;
            grp.ListSoru = MyFunctions.currentGrup.ListSoru;

            foreach (Control item in flowpanel.Controls)
            {
                uctSoru s = item as uctSoru;
                if (s.GrupAdi == guid && MyFunctions.currentGrup.ListSoru.Find(o => o.Guid == s.Guid) == null)
                {
                    // Each dropped control's model question, found by the same Guid, is cleared
                    // too, so both sides show it as ungrouped.
                    MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == s.Guid).FirstOrDefault().GrupAdi = Guid.Empty;
                    s.GrupAdi = Guid.Empty;
                }
            }
        }

        #endregion

    }
}
