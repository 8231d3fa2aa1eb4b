/*
 * Builds the exam PDF and handles several exam and template commands on this form. Header and
 * footer templates are stored as diagram bytes: their text placeholders are filled in, the diagram
 * is rendered to a bitmap and the bitmap is drawn on the page. Placement runs on shared form
 * state: the PDF document MyPdf, the current page MyPage, the cursor SonX/SonY, the column Sutun
 * and the PrintedAreas list. BaslikYaz draws an item and records its rectangle in PrintedAreas.
 * YerBul then scans for free space against PrintedAreas, moving the cursor to the next column or
 * onto a new page when it finds none. The remaining handlers rename or delete exams through
 * SQLite, delete templates, add bank questions to the open section and open booklet B.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Windows.Forms.Diagram;
using Syncfusion.Windows.Forms.Diagram.Controls;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rectangle = System.Drawing.Rectangle;

namespace TestMatik
{
    public partial class frmSinavEkle : Form
    {
        /// <summary>
        /// Draws the template header of the given kind and returns its height in points, or 0 when
        /// that header is inactive or has no data. The footer ("SayfaAltBilgi") is anchored at the
        /// page's bottom-left corner, and every other kind is drawn at the cursor (SonX, SonY). The
        /// drawn rectangle is added to PrintedAreas so that YerBul steps around it. Callers that
        /// place a page header add the returned height to SonY, so that content starts below it.
        /// </summary>
        private float BaslikYaz(string BaslikTuru, int BolumNo, SizeF PageSize, string Kitapcik = "A")
        {
            PdfUnitConvertor Birim = new PdfUnitConvertor();
            // First throws InvalidOperationException when the template has no header of this kind,
            // so every kind requested here must exist in the current template.
            Baslik MyBaslik = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == BaslikTuru).First();
            // The 1-based position of MyPage in the document, used for the <Sayfa No> placeholder.
            int PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1;
            if (MyBaslik != null && MyBaslik.Aktif && MyBaslik.Data != null)
            {
                Diagram MyDiagram = new Diagram();
                MemoryStream ms = new MemoryStream(MyBaslik.Data, 0, MyBaslik.Data.Length);
                ms.Position = 0;
                MyDiagram.LoadBinary(ms);
                MyDiagram.Model.LineStyle.LineWidth = 0;
                foreach (Node node in MyDiagram.Model.Nodes)
                {
                    // This is an exact type comparison, so nodes of a type derived from TextNode
                    // are left untouched.
                    if (node.GetType() == typeof(TextNode))
                    {
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınav Adı>", MyFunctions.currentSinav.SinavAdi);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınıf>", MyFunctions.currentSinav.Sinif);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Kitapçık>", Kitapcik);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınav Soru Sayısı>", MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count().ToString());
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Bölüm Soru Sayısı>", MyFunctions.currentSinav.Bolumler[BolumNo - 1].Sorular.Count().ToString());
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Bölüm Adı>", MyFunctions.currentSinav.Bolumler[BolumNo - 1].BolumAdi);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sayfa No>", PageNumber.ToString());
                    }
                }
                Birim.ConvertUnits(MyDiagram.Model.DocumentSize.Width, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Pixel);
                Birim.ConvertUnits(MyDiagram.Model.DocumentSize.Height, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Pixel);
                using Image Resim = MyDiagram.ExportDiagramAsImage(false);
                //Beyaz kenarlı olması sayesinde sorular arası net görünüm sağlıyor
                using Graphics graph = Graphics.FromImage(Resim);
                Rectangle rectangle = new Rectangle();

                // This rectangle starts 2 pixels above the bottom and runs past the image edge, so
                // in effect only the last two pixel rows are painted white. For a 300x100 image
                // that is rows 98 and 99.
                rectangle.Y = Resim.Height - 2;
                rectangle.Width = Resim.Width;
                rectangle.X = 0;
                rectangle.Height = Resim.Height - 2;
                graph.FillRectangle(Brushes.White, rectangle);
                // The second fill paints the last two pixel columns white. For a 300-pixel-wide
                // image that is columns 298 and 299.
                rectangle.X = Resim.Width - 2;
                rectangle.Width = 2;
                rectangle.Y = 0;
                rectangle.Height = Resim.Height;
                graph.FillRectangle(Brushes.White, rectangle);
                PdfBitmap PdfBitmap = new PdfBitmap(Resim);
                // Width is the header's column span times the column width. With Genislik 2, a
                // 500-point page and 2 columns, the header is 2 * 500 / 2 = 500 points wide,
                // covering both columns.
                float Genislik = MyBaslik.Genislik * PageSize.Width / MyFunctions.currentSablon.SutunSayisi;
                // Millimetres become points at 72/25.4 per mm, so a 10 mm header is about 28.35
                // points tall.
                float Yukseklik = Birim.ConvertUnits(MyBaslik.Yukseklik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
                // Keeps the page header and footer heights in form fields, so they remain
                // available after the call.
                if (MyBaslik.BaslikTuru == "SayfaBaslik") SayfaBaslikYukseklik = Yukseklik;
                if (MyBaslik.BaslikTuru == "SayfaAltBilgi") SayfaAltBilgiYukseklik = Yukseklik;
                MyPage.Graphics.DrawImage(PdfBitmap, new PointF(BaslikTuru == "SayfaAltBilgi" ? 0 : SonX, BaslikTuru == "SayfaAltBilgi" ? PageSize.Height - Yukseklik : SonY), new SizeF(Genislik, Yukseklik));
                // Recorded with Tur "Baslik" and an empty group, so section queries that filter on
                // Tur "Soru" skip it while collision checks still treat it as occupied.
                PrintedAreas.Add(new PrintedArea() { X = BaslikTuru == "SayfaAltBilgi" ? 0 : SonX, Y = BaslikTuru == "SayfaAltBilgi" ? PageSize.Height - Yukseklik : SonY, Width = Genislik, Height = Yukseklik, PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1, Sutun = Sutun, Grup = Guid.Empty, Tur = "Baslik", BolumNo = BolumNo });
                return Yukseklik;
            }
            return 0;
        }
        /// <summary>
        /// Renders a header the same way BaslikYaz does but draws nothing: it returns the bitmap,
        /// or null when the header is inactive or empty. Booklet is always "A" and &lt;Sayfa No&gt;
        /// is not replaced, because there is no page context here.
        /// </summary>
        private PdfImage AltBilgiOlustur(string BaslikTuru, int BolumNo)
        {
            PdfUnitConvertor Birim = new PdfUnitConvertor();
            Baslik MyBaslik = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == BaslikTuru).First();
            if (MyBaslik != null && MyBaslik.Aktif && MyBaslik.Data != null)
            {
                Diagram MyDiagram = new Diagram();
                using MemoryStream ms = new MemoryStream(MyBaslik.Data, 0, MyBaslik.Data.Length);
                ms.Position = 0;
                MyDiagram.LoadBinary(ms);
                MyDiagram.Model.LineStyle.LineWidth = 0;
                foreach (Node node in MyDiagram.Model.Nodes)
                {
                    if (node.GetType() == typeof(TextNode))
                    {
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınav Adı>", MyFunctions.currentSinav.SinavAdi);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınıf>", MyFunctions.currentSinav.Sinif);
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Kitapçık>", "A");
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Sınav Soru Sayısı>", MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count().ToString());
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Bölüm Soru Sayısı>", MyFunctions.currentSinav.Bolumler[BolumNo - 1].Sorular.Count().ToString());
                        (node as TextNode).Text = (node as TextNode).Text.Replace("<Bölüm Adı>", MyFunctions.currentSinav.Bolumler[BolumNo - 1].BolumAdi);
                    }
                }
                Birim.ConvertUnits(MyDiagram.Model.DocumentSize.Width, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Pixel);
                Birim.ConvertUnits(MyDiagram.Model.DocumentSize.Height, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Pixel);
                Image Resim = MyDiagram.ExportDiagramAsImage(false);
                //Beyaz kenarlı olması sayesinde sorular arası net görünüm sağlıyor
                using Graphics graph = Graphics.FromImage(Resim);
                Rectangle rectangle = new Rectangle();

                rectangle.Y = Resim.Height - 2;
                rectangle.Width = Resim.Width;
                rectangle.X = 0;
                rectangle.Height = Resim.Height - 2;
                graph.FillRectangle(Brushes.White, rectangle);
                rectangle.X = Resim.Width - 2;
                rectangle.Width = 2;
                rectangle.Y = 0;
                rectangle.Height = Resim.Height;
                graph.FillRectangle(Brushes.White, rectangle);
                PdfBitmap PdfBitmap = new PdfBitmap(Resim);
                return PdfBitmap;
            }
            return null;
        }

        /// <summary>
        /// Returns the first Y at or below SonY, stepping by one point, where a box of Genislik x
        /// Yukseklik at SonX collides with no recorded area on PageNumber. It returns -1 when the
        /// box would reach the page bottom first. The first overlap clause catches an area that
        /// spans MyY, and the second catches an area whose top falls inside the box, each only when
        /// the horizontal ranges meet. The PrintedAreas parameter hides the field of the same name.
        /// </summary>
        private float YBul(List<PrintedArea> PrintedAreas, float SonY, float SonX, float Genislik, float Yukseklik, SizeF PageSize, int PageNumber)
        {
            float MySonY = -1;
            for (float MyY = SonY; (MyY + Yukseklik < PageSize.Height); MyY++)
            {
                if (PrintedAreas.Where(o => o.PageNumber == PageNumber && ((o.Y <= MyY && o.Y + o.Height >= MyY &&
                                                                  o.X <= SonX + Genislik && o.X + o.Width >= SonX) ||
                                                                  (MyY <= o.Y && MyY + Yukseklik >= o.Y &&
                                                                 SonX <= o.X + o.Width && SonX + Genislik >= o.X))).Count() == 0)
                {
                    MySonY = MyY;
                    break;
                }
            }
            return MySonY;
        }

        /// <summary>
        /// Finds room for an item of Genislik x Yukseklik and moves SonX, SonY, Sutun and, when
        /// needed, MyPage to it. It first looks in the current column below SonY, then in the next
        /// column, and finally on a new page. It returns false only when even the fresh position
        /// has no room, for example when the item is taller than the usable page.
        /// </summary>
        private bool YerBul(float Genislik, float Yukseklik, SizeF PageSize, int BolumNo, bool Otomatik = false)
        {
            bool Bitti = false;
            PdfUnitConvertor Birim = new PdfUnitConvertor();
            Otomatik = false; //Şimdilik otomatik dolduru özelliğini kullanmıyorum. 
            // When the template puts numbers on top, 15 more units of height are reserved, so the
            // number area is included in the collision test.
            if (MyFunctions.currentSablon.NumaraUstte) Yukseklik = Yukseklik + 15;
            //Önce ilk yazdırdığı noktadan itibaren mevcut sayfanın tamamında boş yer arıyor
            //sonrasında mevcut sütunda aşağı doğru devam ediyor
            //akabinde ilk yazdırdığımız noktaya yakın olduğu için akabinde sayfamızı sağ tarafta bulunan başka sütuna yazabilir miyiz diye kontrol ediyor.
            //Eğer varsa oradan devam ediyor. Yoksa yeni sayfaya geçip oradan devam ediyor.
            if (Otomatik && PrintedAreas.Where(o => o.BolumNo == BolumNo && o.Tur == "Soru").Count() > 0)
            {
                int MinPageNumber = PrintedAreas.Where(o => o.BolumNo == BolumNo && o.Tur == "Soru").Min(o => o.PageNumber);
                int MinSutun = PrintedAreas.Where(o => o.PageNumber == MinPageNumber && o.BolumNo == BolumNo && o.Tur == "Soru").Min(o => o.Sutun);
                float MySonY = PrintedAreas.Where(o => o.PageNumber == MinPageNumber && o.BolumNo == BolumNo && o.Sutun == MinSutun && o.Tur == "Soru").Min(o => o.Y);
                for (int MyPageNumber = MinPageNumber; MyPageNumber <= MyPdf.Pages.Count; MyPageNumber++)
                {
                    int StartSutun = 1;
                    if (MyPageNumber == MinPageNumber) StartSutun = MinSutun;
                    for (int MySutun = StartSutun; MySutun <= MyFunctions.currentSablon.SutunSayisi; MySutun++)
                    {
                        float MinX = (MySutun - 1) * PageSize.Width / MyFunctions.currentSablon.SutunSayisi;
                        if (MyPageNumber != MinPageNumber || MySutun != MinSutun) MySonY = 0;
                        for (float MyY = MySonY; MyY + Yukseklik <= PageSize.Height + 1; MyY++)
                        {
                            if (PrintedAreas.Where(o => o.PageNumber == MyPageNumber && ((o.X <= MinX + Genislik + 1 && o.X + o.Width + 1 >= MinX && o.Y <= MyY + Yukseklik + 1 && o.Y + o.Height + 1 >= MyY))).Count() == 0)
                            {
                                SonY = MyY;
                                SonX = MinX;
                                Sutun = MySutun;
                                MyPage = MyPdf.Pages[MyPageNumber - 1];
                                Bitti = true;
                                return true;
                            }
                        }
                    }
                }
            }

            // Scans down the current column one point at a time. Every edge is widened by 1 point,
            // so an area that touches the candidate box or lies within 1 point of it counts as a
            // collision. The bottom bound also allows 1 point of overhang.
            for (float MyY = SonY; MyY + Yukseklik <= PageSize.Height + 1; MyY++)
            {
                if (PrintedAreas.Where(o => o.PageNumber == MyPdf.Pages.IndexOf(MyPage) + 1 &&
                                                                      ((o.X <= SonX + Genislik + 1 && o.X + o.Width + 1 >= SonX
                                                                                      && o.Y <= MyY + Yukseklik + 1 && o.Y + o.Height + 1 >= MyY))).Count() == 0)
                {
                    SonY = MyY;
                    Bitti = true;
                    break;
                }

            }
            // No room is left and this is the last column, so a new page is started. If the search
            // on the new page also fails, Sutun is now 1, and the next block can still try column
            // 2 of that page.
            if (!Bitti && Sutun == MyFunctions.currentSablon.SutunSayisi)
            {
                //Eğer aynı sütunda yer kalmadıysa bir sonraki sayfaya geçiyor.
                WaterMark();
                MyPage = MyPdf.Pages.Add();
                this.CizgiCiz(PageSize, MyPage);
                Sutun = 1;
                SonX = 0;
                SonY = 0;
                //Yeni bir sayfa olduğu için başlık, alt bilgi ekliyoruz.
                SonY += BaslikYaz("SayfaBaslik", BolumNo, PageSize);
                BaslikYaz("SayfaAltBilgi", BolumNo, PageSize);
                for (float MyY = SonY; MyY + Yukseklik <= PageSize.Height + 1; MyY++) //Aynı sütunda boş yer kalmadı şuan. O yüzden yeni sütuna geçiyoruz.
                {
                    if (PrintedAreas.Where(o => o.PageNumber == MyPdf.Pages.IndexOf(MyPage) + 1 &&    //Hepsi aynı sayfada
                                                                          ((o.X <= SonX + Genislik + 1 && o.X + o.Width + 1 >= SonX //Eğer dikey pozisyonu diğer nesneninkiyle çakışmıyorsa dönüyor.
                                                                          && o.Y <= MyY + Yukseklik + 1 && o.Y + o.Height + 1 >= MyY)
                                                                          )).Count() == 0)
                    {
                        SonY = MyY;
                        Bitti = true;
                        break;
                    }
                }

            }
            // Moves to the next column on the same page and searches from its top. Any recorded
            // header that reaches across into this column pushes the result below the header.
            if (!Bitti && Sutun < MyFunctions.currentSablon.SutunSayisi)
            {
                Sutun++;
                SonX = (Sutun - 1) * PageSize.Width / MyFunctions.currentSablon.SutunSayisi;
                // Columns after the first are shifted right by half the configured gap. With 2
                // columns on a 500-point page and a 10 mm gap, column 2 starts at 250 + 28.35 / 2
                // ≈ 264.2 points.
                if (Sutun > 1) SonX = SonX + (Birim.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2);
                SonY = 0;
                // This scan and the one on the new page below use a bound of PageSize.Height
                // without the 1-point overhang allowed in the scans above.
                for (float MyY = SonY; MyY + Yukseklik <= PageSize.Height; MyY++) //Aynı sütunda boş yer kalmadı şuan. O yüzden yeni sütuna geçiyoruz.
                {
                    if (PrintedAreas.Where(o => o.PageNumber == MyPdf.Pages.IndexOf(MyPage) + 1 &&    //Hepsi aynı sayfada
                                                          ((o.X <= SonX + Genislik + 1 && o.X + o.Width + 1 >= SonX //Eğer dikey pozisyonu diğer nesneninkiyle çakışmıyorsa dönüyor.
                                                          && o.Y <= MyY + Yukseklik + 1 && o.Y + o.Height + 1 >= MyY)
                                                          )).Count() == 0)
                    {
                        SonY = MyY;
                        Bitti = true;
                        break;
                    }
                }
                // The new column is full as well, so a fresh page is started at column 1 under its
                // header. Sutun stays 1 even if this last scan fails.
                if (!Bitti)
                {
                    WaterMark();
                    MyPage = MyPdf.Pages.Add();

                    this.CizgiCiz(PageSize, MyPage);
                    Sutun = 1;
                    SonX = 0;
                    SonY = 0;
                    //Yeni bir sayfa olduğu için başlık, alt bilgi ekliyoruz.
                    SonY += BaslikYaz("SayfaBaslik", BolumNo, PageSize);
                    BaslikYaz("SayfaAltBilgi", BolumNo, PageSize);
                    for (float MyY = SonY; MyY + Yukseklik <= PageSize.Height; MyY++) //Aynı sütunda boş yer kalmadı şuan. O yüzden yeni sütuna geçiyoruz.
                    {
                        if (PrintedAreas.Where(o => o.PageNumber == MyPdf.Pages.IndexOf(MyPage) + 1 &&    //Hepsi aynı sayfada
                                                              ((o.X <= SonX + Genislik + 1 && o.X + o.Width + 1 >= SonX //Eğer dikey pozisyonu diğer nesneninkiyle çakışmıyorsa dönüyor.
                                                              && o.Y <= MyY + Yukseklik + 1 && o.Y + o.Height + 1 >= MyY)
                                                              )).Count() == 0)
                        {
                            SonY = MyY;
                            Bitti = true;
                            break;
                        }
                    }
                }

            }

            // True once any of the scans has set SonY, and false otherwise.
            return Bitti;

        }
        /// <summary>
        /// Renames the current exam after checking that the new name is unique. InputBox returns an
        /// empty string on Cancel, so Cancel and an empty name both stop here, as does an unchanged
        /// name.
        /// </summary>
        private void isimDeğiştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Isim = Microsoft.VisualBasic.Interaction.InputBox("Lütfen sınavın yeni adını yazınız." , "İsim Değiştir", cmbSinav.Text);
            if (string.IsNullOrEmpty(Isim)) return;
            if (Isim == cmbSinav.Text) return;
            string SqlKomutu = "Select count(*) from Sinavlar where SinavAdi=@SinavAdi";
            using SQLiteConnection Conn = new SQLiteConnection(MyFunctions.ConnString);
            Conn.Open();
            using SQLiteCommand MyCommand = new SQLiteCommand(SqlKomutu, Conn);
            MyCommand.Parameters.AddWithValue("@SinavAdi", Isim);
            // COUNT(*) always yields one row. Any value above zero means another exam already uses
            // the name.
            Object ObjRec = MyCommand.ExecuteScalar();
            if (ObjRec != null && Convert.ToInt32(ObjRec) > 0)
            {
                MessageBox.Show("Daha önce bu isimde bir sınav kaydetmişsiniz. Lütfen başka bir isim verin.", "Uyarı");
                return;
            }
            using SQLiteCommand MyUpdate = new SQLiteCommand("Update Sinavlar set SinavAdi=@SinavAdi where Id=@Id", Conn);
            MyUpdate.Parameters.AddWithValue("@SinavAdi", Isim);
            // The row is found by the Id of MyFunctions.currentSinav, so that exam must be the one
            // shown in cmbSinav.
            MyUpdate.Parameters.AddWithValue("@Id", MyFunctions.currentSinav.Id);
            MyUpdate.ExecuteNonQuery();
            // The old item is removed and the new name inserted at the same index, so the list
            // keeps its order and the renamed exam stays selected.
            var SelectedIndex = cmbSinav.SelectedIndex;
            cmbSinav.Items.Remove(cmbSinav.SelectedItem);
            cmbSinav.Items.Insert(SelectedIndex, Isim);
            cmbSinav.SelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Deletes the selected exam and its dependent rows after confirmation, then selects a
        /// neighbouring exam.
        /// </summary>
        private void cmdSinavSil_Click(object sender, EventArgs e)
        {
            if (MyFunctions.currentSinav == null || cmbSinav.SelectedIndex == -1)
            {
                MessageBox.Show("Seçili bir sınav yok.", "Uyarı");
                return;
            }
            if (MessageBox.Show("Seçili sınavı silmeyi gerçekten istiyor musunuz?", "Sınav Sil", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;
            using SQLiteConnection Conn = new SQLiteConnection(MyFunctions.ConnString);
            Conn.Open();
            // BolumSorular rows are found through Bolumler, so they must be deleted before
            // Bolumler, or the subquery would match nothing and leave those rows behind.
            SQLiteCommand cmd = new SQLiteCommand("Delete from BolumSorular where BolumId in (Select Id from Bolumler where SinavId=@Id)", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSinav.Id);
            cmd.ExecuteNonQuery();
            cmd = new SQLiteCommand("Delete from Bolumler where SinavId=@Id", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSinav.Id);
            cmd.ExecuteNonQuery();
            cmd = new SQLiteCommand("Delete from Gruplar where SinavId=@Id", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSinav.Id);
            cmd.ExecuteNonQuery();
            cmd = new SQLiteCommand("Delete from Sinavlar where Id=@Id", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSinav.Id);
            cmd.ExecuteNonQuery();
            var SelectedIndex = cmbSinav.SelectedIndex;
            cmbSinav.Items.Remove(cmbSinav.SelectedItem);
            if (cmbSinav.Items.Count > 0)
            {
                // Keeps the same position unless the last item was removed. With 3 items and index
                // 2 deleted, 2 items remain and index 1 is selected. With index 0 deleted, index 0
                // now holds the next exam.
                cmbSinav.SelectedIndex = SelectedIndex > cmbSinav.Items.Count - 1 ? SelectedIndex - 1 : SelectedIndex;
                SinavGoster(cmbSinav.Text);
            }

        }

        
        /// <summary>
        /// Opens booklet B, first creating it when the exam has no booklet of type "B".
        /// KitapcikOlustur("B") is called before the new entry is added to Kitapciklar.
        /// </summary>
        private void mnuKitapcikB_Click_1(object sender, EventArgs e)
        {
            if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "B").ToList().Count == 0)
            {
                Kitapcik kitapcik = new Kitapcik();
                kitapcik.Tur = "B";
                new MyFunctions().KitapcikOlustur("B");
                MyFunctions.currentSinav.Kitapciklar.Add(kitapcik);
            }
            // FirstOrDefault finds the B booklet that either existed already or was added just
            // above.
            frmKitapcik MyForm = new frmKitapcik(MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "B").FirstOrDefault());
            MyForm.ShowDialog(this);

        }

        private void cmdKitapcik_Click(object sender, EventArgs e)
        {

        }

        private void mnuKitapcikC_Click(object sender, EventArgs e)
        {

        }

        private void mnuKitapcikD_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the questions chosen in the question bank to the section on the selected tab,
        /// skipping those whose SoruId is already in that section.
        /// </summary>
        private void mnuBanka_Click(object sender, EventArgs e)
        {
            frmBanka MyFormBanka = new frmBanka();
            if (MyFormBanka.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                TabPage MyTabPage = tabSinav.SelectedTab;
                // Only the character at index 8 of the tab name is parsed, so just one-digit
                // section numbers from 1 to 9 can be read.
                int BolumNo = Convert.ToInt16(MyTabPage.Name.Substring(8, 1));
                FlowLayoutPanel MyPanel = (MyTabPage.Controls.Find("flpBolum" + BolumNo.ToString(), true).FirstOrDefault() as FlowLayoutPanel);
                Bolum bolum = MyFunctions.currentSinav.Bolumler.Where(o => o.BolumNo == BolumNo).FirstOrDefault();
                foreach (Soru MySoru in MyFormBanka.Sorular)
                {
                    if (bolum.Sorular.Where(o => o.SoruId == MySoru.SoruId).Count() == 0)
                    {
                        uctSoru MyUctSoru = new uctSoru();
                        // Numbers continue after the questions already in the panel. The B, C and
                        // D numbers start equal to the A number, and the booklet is "A".
                        MyUctSoru.SoruNo = MyPanel.Controls.Count + 1;
                        MyUctSoru.SoruNoB = MyUctSoru.SoruNo;
                        MyUctSoru.SoruNoC = MyUctSoru.SoruNo;
                        MyUctSoru.SoruNoD = MyUctSoru.SoruNo;
                        MyUctSoru.Kitapcik = "A";
                        MyUctSoru.Resim = MySoru.Resim;
                        MyUctSoru.SoruId = MySoru.SoruId;
                        MyUctSoru.Cevap = MySoru.Cevap;
                        MyUctSoru.Etiket = MySoru.Etiket;
                        MyUctSoru.GenisSoru = MySoru.GenisSoru;
                        // Each added control gets a new Guid and no group (Guid.Empty). Its events
                        // are wired to this form's handlers before its data is added to the
                        // section.
                        MyUctSoru.Guid = Guid.NewGuid();
                        MyUctSoru.ShowToolbar = true;
                        MyUctSoru.ShowMenuGenisSoru = true;
                        MyUctSoru.ShowMenuDuzenle = true;
                        MyUctSoru.Suruke = true;
                        MyUctSoru.GrupAdi = Guid.Empty;
                        MyPanel.Controls.Add(MyUctSoru);
                        MyUctSoru.Visible = true;
                        MyUctSoru.CevapAktif = true;
                        MyUctSoru.EtiketAktif = true;
                        MyUctSoru.Sil += SoruSil;
                        MyUctSoru.GrupDuzenle += GrupDuzenle;
                        MyUctSoru.Duzenle += SoruDuzenle;
                        MyUctSoru.Sec += SoruSec;
                        bolum.Sorular.Add(MyUctSoru.GetSoru());
                        // Clearing the booklets after each addition means that
                        // mnuKitapcikB_Click_1 finds no B booklet and builds it again.
                        MyFunctions.currentSinav.Kitapciklar.Clear();
                    }
                }
                // The section count is taken from the controls of the first child of the selected
                // tab, while the total is counted from the sections' question lists.
                lblSoruSayisi.Text = string.Format("Bölüm Soru Sayısı: {0}" , tabSinav.SelectedTab.Controls[0].Controls.Count);
                lblSoruSayisi.Text = string.Format("{0}  Toplam Soru Sayısı: {1}", lblSoruSayisi.Text, MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count());
            }
        }

        /// <summary>
        /// Deletes the selected template after confirmation. Its Basliklar rows are removed before
        /// the Sablonlar row, then the combo item is removed and currentSablon is set to null.
        /// </summary>
        private void cmdSablonSil_Click(object sender, EventArgs e)
        {
            if (cmbSablonlar.Items.Count == 0)
            {
                MessageBox.Show("Kayıtlı şablon yok.", "Uyarı");
                return;
            }
            if (cmbSablonlar.SelectedIndex == -1 || MyFunctions.currentSablon == null)
            {
                MessageBox.Show("Henüz bir şablon seçmediniz.", "Uyarı");
                return;
            }
            if (MessageBox.Show(MyFunctions.currentSablon.SablonAdi + " isimli şablonu silmeyi gerçekten istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No) return;

            using SQLiteConnection Conn = new SQLiteConnection(MyFunctions.ConnString);
            Conn.Open();
            SQLiteCommand cmd = new SQLiteCommand("Delete from Basliklar where SablonId=@Id", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSablon.Id);
            cmd.ExecuteNonQuery();
            cmd = new SQLiteCommand("Delete from Sablonlar where Id=@Id", Conn);
            cmd.Parameters.AddWithValue("@Id", MyFunctions.currentSablon.Id);
            cmd.ExecuteNonQuery();
            int SelectedIndex = cmbSablonlar.SelectedIndex;
            cmbSablonlar.Items.RemoveAt(SelectedIndex);
            MyFunctions.currentSablon = null;
        }
    }
}
