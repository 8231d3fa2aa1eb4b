/*
 * Lays out one exam booklet as a PDF and adds it to the caller's list. Page size, orientation and
 * margins come from the current template, converted from millimetres to points. The code then
 * walks the sections and their questions in that booklet's own order and places each item. Group
 * header images and text appear once per group, followed by question images with their numbers,
 * optional section footers and a closing exam footer. Placement uses the form fields MyPage,
 * Sutun, SonX and SonY as a shared cursor that YerBul, YeniSayfa and BaslikYaz also receive or
 * depend on, and every group or question rectangle drawn is logged in PrintedAreas. WaterMark
 * stamps a page before it is left behind and at the end, and CizgiCiz draws the column separators
 * on the first page.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmSinavEkle : Form
    {

        #region Sınav Hazırlama


        /// <summary>
        /// Seçilen Kitapçık İçin Sınavı Hazırlar ve Pdf Listesine Ekler.
        /// </summary>
        /// <param name="pdfDocuments">Pdf Documents</param>
        /// <param name="Kitapcik">Kitapçık Türü A-B-C-D</param>
        private void Yazdir(List<PdfDocument> pdfDocuments, string Kitapcik = "A")
        {

            // PrintedAreas is replaced, not cleared, so each booklet gets a fresh log of page,
            // position and size for every drawn item. YazilanGruplar lives only for this call, so
            // a group header is printed again in the next booklet.
            PrintedAreas = new List<PrintedArea>();
            List<Grup> YazilanGruplar = new List<Grup>();
            // The template stores all lengths in millimetres, while PDF drawing uses points. At 72
            // points per inch, 1 mm is about 2.835 pt.
            PdfUnitConvertor MyConvertor = new PdfUnitConvertor();

            MyPdf = new PdfDocument();
            MyPdf.DocumentInformation.Title = "Kitapçık " + Kitapcik;

            //Sayfa Boyutlarını Kontrol et
            if (MyFunctions.currentSablon.KagitBoyutu == "A4")
            {
                // A4 and A5 use the library's standard sizes plus the template's landscape flag. A
                // paper size matching none of the three names leaves the document's default page
                // size in place.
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
                // A custom size is built from width and height alone and the orientation flag is
                // not applied. For example, Genislik 210 and Yukseklik 297 give about 595.3 by
                // 841.9 points.
                float w = MyConvertor.ConvertUnits(MyFunctions.currentSablon.Genislik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
                float h = MyConvertor.ConvertUnits(MyFunctions.currentSablon.Yukseklik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
                MyPdf.PageSettings.Size = new SizeF(w, h);
            }


            //Kâğıt Üstü ve Altı Kenar Boşluklarını Ayarla
            MyPdf.PageSettings.Margins.Left = MyConvertor.ConvertUnits(MyFunctions.currentSablon.KbSol, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            // Margins are set on the document settings before the first page is added below, so
            // that page is created with them.
            MyPdf.PageSettings.Margins.Right = MyConvertor.ConvertUnits(MyFunctions.currentSablon.KbSag, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPdf.PageSettings.Margins.Top = MyConvertor.ConvertUnits(MyFunctions.currentSablon.KbUst, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);
            MyPdf.PageSettings.Margins.Bottom = MyConvertor.ConvertUnits(MyFunctions.currentSablon.KbAlt, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);

            // Sutun is 1-based: column 1 starts at x 0 and column n starts at
            // (n-1)·width/SutunSayisi.
            MyPage = MyPdf.Pages.Add();
            Sutun = 1;

            // The vertical gap added after every question image is converted once here and reused
            // for every question.
            float SoruMesafe = MyConvertor.ConvertUnits(MyFunctions.currentSablon.SorularArasiMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);

            // The client size excludes the margins, so every column, width and overflow limit
            // below is measured inside them, with (0,0) at the top-left of the printable area.
            SizeF MyPageSize = MyPage.GetClientSize();

            //Sutun Çizgilerini Çiz
            CizgiCiz(MyPageSize, MyPage);

            // SonX and SonY are the drawing cursor: the left edge of the current column and the
            // first free y in it.
            SonY = 0;
            SonX = 0;

            // The page header and exam title heights returned by BaslikYaz push the cursor down.
            // The footer's return value is ignored, so SonY stays just below the two headers.
            SonY += BaslikYaz("SayfaBaslik", 1, MyPageSize, Kitapcik);
            SonY += BaslikYaz("SinavBaslik", 1, MyPageSize, Kitapcik);
            BaslikYaz("SayfaAltBilgi", 1, MyPageSize, Kitapcik);

            foreach (Bolum MyBolum in MyFunctions.currentSinav.Bolumler)
            {
                // Section 1 always continues on the first page. Later sections start a page only
                // when the template asks for it; otherwise they continue wherever the cursor is.
                if (MyBolum.BolumNo > 1)
                {
                    if (MyFunctions.currentSablon.BolumYeniSayfa)
                    {
                        YeniSayfa(MyBolum.BolumNo, Kitapcik);
                    }
                }

                SonY += BaslikYaz("BolumBaslik", MyBolum.BolumNo, MyPageSize, Kitapcik);

                // Booklet A, and any letter other than B, C or D, is ordered by SoruNo. B, C and D
                // reorder the same questions by their own numbers, so the content is identical but
                // the sequence differs.
                List<Soru> MySorular = MyBolum.Sorular.OrderBy(o => o.SoruNo).ToList();
                if (Kitapcik == "B")
                {
                    MySorular = MyBolum.Sorular.OrderBy(o => o.SoruNoB).ToList();
                }
                if (Kitapcik == "C")
                {
                    MySorular = MyBolum.Sorular.OrderBy(o => o.SoruNoC).ToList();
                }
                if (Kitapcik == "D")
                {
                    MySorular = MyBolum.Sorular.OrderBy(o => o.SoruNoD).ToList();
                }

                foreach (Soru MySoru in MySorular)
                {
                    // The progress bar advances once per question, so its maximum must cover every
                    // question of every booklet printed.
                    tspSinav.Value++;
                    //Soru Grubunu Yaz

                    if (MySoru.GrupAdi != Guid.Empty)
                    {
                        // Questions refer to their group by the GrupAdi Guid. A value of
                        // Guid.Empty means the question stands alone and skips this whole block.
                        Grup MyGrup = MyFunctions.currentSinav.Gruplar.Where(o => o.GrupAdi == MySoru.GrupAdi).First();

                        if (MyGrup != null)
                        {
                            // The header is printed before the first question of the group in this
                            // booklet's order. Later questions of the same group find it in
                            // YazilanGruplar and skip straight to their own image.
                            if (!YazilanGruplar.Contains(MyGrup))
                            {

                                if (MyGrup.BaslikResim != null)
                                {

                                    PdfImage img = new PdfBitmap(MyGrup.BaslikResim);

                                    // Width is the columns spanned (GenisSoruSutunSayisi for wide
                                    // groups, else 1) times the column width. Half the column gap
                                    // comes off whenever there are several columns and the item
                                    // does not span all of them, then 15 pt comes off for the
                                    // indent. Example: client width 500, 2 columns, 10 mm gap
                                    // (about 28.35 pt), narrow gives 250 − 14.17 − 15 = 220.83.
                                    float SoruKenarGenisligi = (MyGrup.Genis ? MyFunctions.currentSablon.GenisSoruSutunSayisi : 1) * MyPageSize.Width / MyFunctions.currentSablon.SutunSayisi - (MyFunctions.currentSablon.SutunSayisi > 1 && (!MyGrup.Genis || (MyGrup.Genis && MyFunctions.currentSablon.GenisSoruSutunSayisi < MyFunctions.currentSablon.SutunSayisi)) ? MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2 : 0) - 15;

                                    float MyRatio = SoruKenarGenisligi / img.Width;


                                    float MyImageHeight = img.Height * MyRatio;

                                    // The image is scaled to fit the width, but it may not be
                                    // taller than the area between page header and footer. When it
                                    // is, the height is capped one point under that space and the
                                    // width shrinks by the same ratio to keep the aspect ratio.
                                    if (MyImageHeight > MyPageSize.Height - SayfaBaslikYukseklik - SayfaAltBilgiYukseklik)
                                    {
                                        MyImageHeight = MyPageSize.Height - SayfaBaslikYukseklik - SayfaAltBilgiYukseklik - 1;
                                        MyRatio = MyImageHeight / img.Height;
                                        SoruKenarGenisligi = img.Width * MyRatio;
                                    }



                                    // A wide group header that would run past the right edge from
                                    // the current column cannot move to a later column, so it goes
                                    // to a new page instead.
                                    if (MyGrup.Genis && SonX + SoruKenarGenisligi > MyPageSize.Width)
                                    {
                                        YeniSayfa(MyBolum.BolumNo, Kitapcik);
                                    }

                                    // On vertical overflow the cursor moves to the top of the next
                                    // column. The next column starts at its left edge plus half
                                    // the gap; in the last column a new page is started instead.
                                    // Example: 3 columns over 600 pt put column 3 at 400 + gap/2.
                                    // The extra 1 pt absorbs rounding.
                                    if (SonY + MyImageHeight > MyPageSize.Height - SayfaAltBilgiYukseklik + 1)
                                    {
                                        if (Sutun < MyFunctions.currentSablon.SutunSayisi)
                                        {
                                            Sutun++;
                                            SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                                            if (Sutun > 1)
                                            {
                                                SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                                            }
                                            SonY = 0;
                                            if (MyGrup.Genis && SonX + SoruKenarGenisligi > MyPageSize.Width)
                                            {
                                                YeniSayfa(MyBolum.BolumNo, Kitapcik);
                                            }
                                        }
                                        else
                                        {
                                            YeniSayfa(MyBolum.BolumNo, Kitapcik);
                                        }
                                    }

                                    // The parameters are passed by value, so YerBul cannot change
                                    // the width or height used below. If it fails, the method
                                    // returns before pdfDocuments.Add at the end, so this booklet
                                    // is not added to the list.
                                    if (!YerBul(SoruKenarGenisligi, MyImageHeight, MyPageSize, MyBolum.BolumNo))
                                    {
                                        MessageBox.Show("Beklenmedik bir hata oluştu.", "Uyarı");
                                        return;
                                    }

                                    // The header image is drawn 15 pt right of the cursor,
                                    // matching the 15 pt already taken off its width.
                                    MyPage.Graphics.DrawImage(img, new PointF(SonX + 15, SonY), new SizeF(SoruKenarGenisligi, MyImageHeight));

                                    // PageNumber is 1-based, taken from the position of the
                                    // current page in the document.
                                    PrintedAreas.Add(new PrintedArea()
                                    {
                                        PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1,
                                        X = SonX + 15,
                                        Y = SonY,
                                        Height = MyImageHeight,
                                        Width = SoruKenarGenisligi,
                                        Tur = "GrupImage",
                                        Grup = MyGrup.GrupAdi,
                                        BolumNo = MyBolum.BolumNo
                                    });

                                    // A fixed 10 pt gap separates the group header from what
                                    // follows.
                                    SonY += MyImageHeight + 10;

                                }

                                if (MyGrup.BaslikText.Length > 0)
                                {

                                    string SoruNumaraları = "";
                                    // Only questions of the current section are listed, in this
                                    // booklet's order, and each is shown with this booklet's
                                    // number.
                                    List<Soru> GrupSorulari = MySorular.Where(o => o.GrupAdi == MyGrup.GrupAdi).ToList();
                                    // This picks the booklet-specific number the same way as the
                                    // ordering above, falling back to SoruNo for A.
                                    Func<Soru, int> KitapcikNo = o => Kitapcik == "B" ? o.SoruNoB : Kitapcik == "C" ? o.SoruNoC : Kitapcik == "D" ? o.SoruNoD : o.SoruNo;
                                    int SoruSayisi = GrupSorulari.Count();

                                    foreach (Soru MyGrupSoru in GrupSorulari)
                                    {
                                        // Numbers are joined as "a, b ve c": the last one gets "
                                        // ve " unless it is also the first. Example: 3, 4, 5 give
                                        // "3, 4 ve 5"; 7, 8 give "7 ve 8"; a single 9 gives "9".
                                        if (GrupSorulari.IndexOf(MyGrupSoru) == GrupSorulari.Count - 1 && SoruNumaraları.Length > 0)
                                        {
                                            SoruNumaraları += " ve " + KitapcikNo(MyGrupSoru);
                                        }
                                        else
                                        {
                                            SoruNumaraları += (SoruNumaraları.Length > 0 ? ", " : "") + KitapcikNo(MyGrupSoru);
                                        }
                                    }

                                    // The header text can hold two placeholders, which are filled
                                    // with the joined numbers and the count.
                                    string Yazi = MyGrup.BaslikText.Replace("<Soru Numaraları>", SoruNumaraları).Replace("<Soru Sayısı>", SoruSayisi.ToString());
                                    
                                    PdfFont MyFont = new PdfTrueTypeFont(new Font("Arial", 11, FontStyle.Bold), true);
                                    PdfTextElement MyTextElement = new PdfTextElement(Yazi, MyFont, PdfBrushes.Black);
                                    // Header text is always one column wide, whether or not the
                                    // group is wide: column width minus half the gap minus 10 pt.
                                    // Example: 250 − 14.17 − 10 = 225.83.
                                    float ResGenislik = MyPageSize.Width / MyFunctions.currentSablon.SutunSayisi - MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2 - 10;

                                    // The text is drawn once into a throwaway document just to
                                    // learn its wrapped height at ResGenislik. That document is
                                    // closed before the real draw.
                                    PdfDocument MyDocument = new PdfDocument();
                                    PdfPage MyMeasurePage = MyDocument.Pages.Add();
                                    float ResHeight = MyTextElement.Draw(MyMeasurePage, new RectangleF(0, 0, ResGenislik, MyMeasurePage.GetClientSize().Height)).Bounds.Bottom;
                                    MyDocument.Close(true);

                                    // This overflow test compares against the full client height
                                    // without subtracting the footer, and it does not check
                                    // horizontal fit. Otherwise it moves to the next column or a
                                    // new page just like the image case.
                                    if (SonY + ResHeight > MyPageSize.Height + 1)
                                    {
                                        if (Sutun < MyFunctions.currentSablon.SutunSayisi)
                                        {
                                            Sutun++;
                                            SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                                            if (Sutun > 1)
                                            {
                                                SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                                            }
                                            SonY = 0;
                                        }
                                        else
                                        {
                                            YeniSayfa(MyBolum.BolumNo, Kitapcik);
                                        }
                                    }

                                    if (!YerBul(ResGenislik, ResHeight, MyPageSize, MyBolum.BolumNo))
                                    {
                                        MessageBox.Show("Beklenmedik bir hata oluştu.", "Uyarı");
                                        return;
                                    }

                                    // Text starts at SonX with no 15 pt indent, unlike the header
                                    // image.
                                    MyTextElement.Draw(MyPage, new RectangleF(SonX, SonY, ResGenislik, ResHeight));

                                    PrintedAreas.Add(new PrintedArea()
                                    {
                                        PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1,
                                        X = SonX,
                                        Y = SonY,
                                        Height = ResHeight,
                                        Width = ResGenislik,
                                        Tur = "GrupText",
                                        Grup = MyGrup.GrupAdi,
                                        BolumNo = MyBolum.BolumNo
                                    });

                                    SonY += ResHeight + 10;
                                }

                                // The group is marked printed after its image and text, so no
                                // other question in this booklet repeats them.
                                YazilanGruplar.Add(MyGrup);
                            }



                        }
                    }


                    PdfImage SoruImg = new PdfBitmap(MySoru.Resim);

                    // This follows the same width rule as group images, except the 15 pt indent is
                    // only removed when the number sits beside the image. When NumaraUstte is set,
                    // the image keeps the full width and moves 15 pt down instead.
                    float SoruGenisligi = (MySoru.GenisSoru ? MyFunctions.currentSablon.GenisSoruSutunSayisi : 1) * MyPageSize.Width / MyFunctions.currentSablon.SutunSayisi - (MyFunctions.currentSablon.SutunSayisi > 1 && (!MySoru.GenisSoru || (MySoru.GenisSoru && MyFunctions.currentSablon.GenisSoruSutunSayisi < MyFunctions.currentSablon.SutunSayisi)) ? MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2 : 0) - (!MyFunctions.currentSablon.NumaraUstte ? 15 : 0);
                    // YatayOlcek is a percentage of the computed width. Example: 80 turns 220.83
                    // into 176.66.
                    SoruGenisligi = MySoru.YatayOlcek * SoruGenisligi / 100;
                    float SoruRatio = SoruGenisligi / SoruImg.Width;


                    float SoruImageHeight = SoruImg.Height * SoruRatio;
                    // DuseyOlcek is a percentage applied on top of the aspect-ratio height, so 100
                    // keeps the image's proportions.
                    SoruImageHeight = MySoru.DuseyOlcek * SoruImageHeight / 100;

                    // The height is capped to the space between page header and footer, and the
                    // width is scaled back to match.
                    if (SoruImageHeight > MyPageSize.Height - SayfaBaslikYukseklik - SayfaAltBilgiYukseklik)
                    {
                        SoruImageHeight = MyPageSize.Height - SayfaBaslikYukseklik - SayfaAltBilgiYukseklik - 1;
                        SoruRatio = SoruImageHeight / SoruImg.Height;
                        SoruGenisligi = SoruImg.Width * SoruRatio;
                    }

                    if (MySoru.GenisSoru && SonX + SoruGenisligi > MyPageSize.Width + 1)
                    {
                        YeniSayfa(MyBolum.BolumNo, Kitapcik);
                    }

                    // The 15 pt above the image for a top number is included, so the number and
                    // image always stay together in one column.
                    if (SonY + SoruImageHeight + (MyFunctions.currentSablon.NumaraUstte ? 15 : 0) > MyPageSize.Height - SayfaAltBilgiYukseklik + 1)
                    {
                        if (Sutun < MyFunctions.currentSablon.SutunSayisi)
                        {
                            Sutun++;
                            SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                            if (Sutun > 1)
                            {
                                SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                            }
                            SonY = 0;
                            if (MySoru.GenisSoru && SonX + SoruGenisligi > MyPageSize.Width + 1)
                            {
                                YeniSayfa(MyBolum.BolumNo, Kitapcik);
                            }
                        }
                        else
                        {
                            YeniSayfa(MyBolum.BolumNo, Kitapcik);
                        }
                    }

                    // Middle columns (neither first nor last) have a neighbour gap on both sides,
                    // so they lose a second half gap. Example: with 3 columns, only column 2 is
                    // narrowed.
                    if (Sutun > 1 && Sutun < MyFunctions.currentSablon.SutunSayisi)
                    {
                        SoruGenisligi -= MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                    }

                    if (!YerBul(SoruGenisligi, SoruImageHeight, MyPageSize, MyBolum.BolumNo))
                    {
                        MessageBox.Show("Beklenmedik bir hata oluştu.", "Uyarı");
                        return;
                    }


                    // The height follows the width found above, scaled once by DuseyOlcek.
                    SoruRatio = SoruGenisligi / SoruImg.Width;
                    // After a middle-column narrowing the height shrinks with the width. Example:
                    // width 206.66 on a 413.3 pt wide image of height 300 gives ratio 0.5 and, at
                    // DuseyOlcek 100, height 150.
                    SoruImageHeight = MySoru.DuseyOlcek * (SoruImg.Height * SoruRatio) / 100;

                    PdfBrush fntBrush = PdfBrushes.Black;

                    // This uses the same booklet number rule as the ordering, so the printed
                    // number matches the sequence.
                    int SoruNo = MySoru.SoruNo;

                    if (Kitapcik == "B")
                    {
                        SoruNo = MySoru.SoruNoB;
                    }
                    if (Kitapcik == "C")
                    {
                        SoruNo = MySoru.SoruNoC;
                    }
                    if (Kitapcik == "D")
                    {
                        SoruNo = MySoru.SoruNoD;
                    }

                    // The number is drawn at the cursor itself. The image goes 15 pt to its right,
                    // or 15 pt below it when NumaraUstte is set.
                    MyPage.Graphics.DrawString(string.Format("{0}.", SoruNo), new PdfTrueTypeFont(new Font("Arial", 11, FontStyle.Bold), true), fntBrush, new PointF(SonX, SonY));
                    MyPage.Graphics.DrawImage(SoruImg, new PointF(SonX + (!MyFunctions.currentSablon.NumaraUstte ? 15 : 0), SonY + (MyFunctions.currentSablon.NumaraUstte ? 15 : 0)), new SizeF(SoruGenisligi, SoruImageHeight));

                    // The logged rectangle covers only the image, not the number, and also records
                    // the column it landed in.
                    PrintedAreas.Add(new PrintedArea()
                    {
                        PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1,
                        X = SonX + (!MyFunctions.currentSablon.NumaraUstte ? 15 : 0),
                        Y = SonY + (MyFunctions.currentSablon.NumaraUstte ? 15 : 0),
                        Height = SoruImageHeight,
                        Width = SoruGenisligi,
                        Tur = "Soru",
                        Grup = MySoru.GrupAdi,
                        BolumNo = MyBolum.BolumNo,
                        Sutun = Sutun
                    });

                    // The cursor advances past the image, the template's question spacing and, for
                    // a top number, the 15 pt it used.
                    SonY += SoruImageHeight + SoruMesafe + (MyFunctions.currentSablon.NumaraUstte ? 15 : 0);
                }


                // A missing, inactive or data-less BolumAltBilgi entry means sections end without
                // a footer.
                Baslik MyAltBilgi = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "BolumAltBilgi").FirstOrDefault();

                if (MyAltBilgi != null)
                {
                    if (MyAltBilgi.Aktif && MyAltBilgi.Data != null)
                    {
                        PdfImage img = AltBilgiOlustur("BolumAltBilgi", MyBolum.BolumNo);

                        // Genislik counts columns. Example: 2 with 3 columns over 600 pt gives
                        // 400, minus half the gap when there is more than one column.
                        float ImgWidth = MyAltBilgi.Genislik * MyPageSize.Width / MyFunctions.currentSablon.SutunSayisi;
                        if (MyFunctions.currentSablon.SutunSayisi > 1)
                        {
                            ImgWidth -= MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                        }
                        // Unlike question images, the footer height is fixed by the template in
                        // millimetres rather than taken from the image's proportions.
                        float ImgHeight = MyConvertor.ConvertUnits(MyAltBilgi.Yukseklik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);

                        // The footer is aligned to the left edge of the current column, dropping
                        // any indent, before its fit is checked.
                        SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                        if (Sutun > 1)
                        {
                            SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                        }

                        // A footer wider than the space left to the right edge is moved to a new
                        // page.
                        if (SonX + ImgWidth > MyPageSize.Width + 1)
                        {
                            YeniSayfa(MyBolum.BolumNo, Kitapcik);
                        }

                        // The vertical check uses the full client height, not the space above the
                        // page footer.
                        if (SonY + ImgHeight > MyPageSize.Height + 1)
                        {
                            if (Sutun < MyFunctions.currentSablon.SutunSayisi)
                            {
                                Sutun++;
                                SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                                if (Sutun > 1)
                                {
                                    SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                                }
                                SonY = 0;
                                if (SonX + ImgWidth > MyPageSize.Width)
                                {
                                    YeniSayfa(MyBolum.BolumNo, Kitapcik);
                                }
                            }
                            else
                            {
                                YeniSayfa(MyBolum.BolumNo, Kitapcik);
                            }
                        }

                        MyPage.Graphics.DrawImage(img, new PointF(SonX, SonY), new SizeF(ImgWidth, ImgHeight));

                        PrintedAreas.Add(new PrintedArea()
                        {
                            PageNumber = MyPdf.Pages.IndexOf(MyPage) + 1,
                            X = SonX,
                            Y = SonY,
                            Height = ImgHeight,
                            Width = ImgWidth,
                            Tur = "AltBilgi",
                            Grup = Guid.Empty,
                            BolumNo = MyBolum.BolumNo,
                            Sutun = Sutun
                        });

                        // No spacing is added after a section footer; the next section's title
                        // starts right below it.
                        SonY += ImgHeight;
                    }
                }
            }


            // The exam footer is placed once after all sections, with section number 1. It is
            // drawn but not logged in PrintedAreas.
            Baslik MyAltBilgiS = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "SinavAltBilgi").FirstOrDefault();

            if (MyAltBilgiS != null)
            {
                if (MyAltBilgiS.Aktif && MyAltBilgiS.Data != null)
                {
                    PdfImage img = AltBilgiOlustur("SinavAltBilgi", 1);

                    float ImgWidth = MyAltBilgiS.Genislik * MyPageSize.Width / MyFunctions.currentSablon.SutunSayisi;
                    if (MyFunctions.currentSablon.SutunSayisi > 1)
                    {
                        ImgWidth -= MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                    }
                    float ImgHeight = MyConvertor.ConvertUnits(MyAltBilgiS.Yukseklik, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point);

                    SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                    if (Sutun > 1)
                    {
                        SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                    }

                    // Here page breaks are done inline rather than through YeniSayfa. The old page
                    // is watermarked, a page is added, the column and cursor are reset, and the
                    // page header and footer are written again. The exam title and column lines
                    // are not repeated here.
                    if (SonX + ImgWidth > MyPageSize.Width + 1)
                    {
                        WaterMark();

                        MyPage = MyPdf.Pages.Add();
                        Sutun = 1;
                        SonX = 0;
                        SonY = 0;

                        SonY += BaslikYaz("SayfaBaslik", 1, MyPageSize, Kitapcik);
                        BaslikYaz("SayfaAltBilgi", 1, MyPageSize, Kitapcik);
                    }

                    if (SonY + ImgHeight > MyPageSize.Height + 1)
                    {
                        if (Sutun < MyFunctions.currentSablon.SutunSayisi)
                        {
                            Sutun++;
                            SonX = ((Sutun - 1) * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                            if (Sutun > 1)
                            {
                                SonX += MyConvertor.ConvertUnits(MyFunctions.currentSablon.SutunMesafe, PdfGraphicsUnit.Millimeter, PdfGraphicsUnit.Point) / 2;
                            }
                            SonY = 0;
                            if (SonX + ImgWidth > MyPageSize.Width)
                            {
                                WaterMark();

                                MyPage = MyPdf.Pages.Add();
                                Sutun = 1;
                                SonX = 0;
                                SonY = 0;

                                SonY += BaslikYaz("SayfaBaslik", 1, MyPageSize, Kitapcik);
                                BaslikYaz("SayfaAltBilgi", 1, MyPageSize, Kitapcik);
                            }
                        }
                        else
                        {
                            WaterMark();

                            MyPage = MyPdf.Pages.Add();
                            Sutun = 1;
                            SonX = 0;
                            SonY = 0;

                            SonY += BaslikYaz("SayfaBaslik", 1, MyPageSize, Kitapcik);
                            BaslikYaz("SayfaAltBilgi", 1, MyPageSize, Kitapcik);
                        }
                    }

                    MyPage.Graphics.DrawImage(img, new PointF(SonX, SonY), new SizeF(ImgWidth, ImgHeight));

                }
            }

            // The last page is watermarked here, since no later page break would do it. The
            // booklet reaches the caller's list only if no placement failed earlier.
            WaterMark();
            pdfDocuments.Add(MyPdf);
        }

        #endregion


        /// <summary>
        /// A cleared selection reports index −1 and is ignored. Otherwise the template is loaded by
        /// the text shown in the combo box.
        /// </summary>
        private void cmbSablonlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSablonlar.SelectedIndex == -1)
            {
                return;
            }

            SablonYukle(cmbSablonlar.Text);
        }

        /// <summary>
        /// Does nothing when lic is set. Otherwise it tiles "DEMO" over the current page at 25%
        /// opacity.
        /// </summary>
        private void WaterMark()
        {

            if (lic) { return; }

            PdfGraphics g = MyPage.Graphics;
            PdfFont font = new PdfStandardFont(PdfFontFamily.Courier, 36, PdfFontStyle.Bold);

            SizeF MyPageSize = MyPage.GetClientSize();

            g.SetTransparency(0.25f);
            // The grid steps 200 pt both ways from the top-left. Example: a client width of 515
            // gives x = 0, 200 and 400.
            for (float x = 0; x < MyPageSize.Width; x += 200)
            {
                for (float y = 0; y < MyPageSize.Height; y += 200)
                {
                    g.DrawString("DEMO", font, PdfBrushes.Red, new PointF(x, y));
                }
            }
        }

        /// <summary>
        /// Draws SutunSayisi − 1 half-point vertical lines at the column boundaries, spanning the
        /// full client height, only when the template enables them. Example: 3 columns over 600 pt
        /// put lines at 200 and 400, and a single column draws none.
        /// </summary>
        private void CizgiCiz(SizeF MyPageSize, PdfPage MyPage)
        {

            if (MyFunctions.currentSablon.SutunCizgi)
            {
                for (int i = 1; i < MyFunctions.currentSablon.SutunSayisi; i++)
                {
                    float xCoordinate = (i * MyPageSize.Width) / MyFunctions.currentSablon.SutunSayisi;
                    MyPage.Graphics.DrawLine(new PdfPen(Color.Black, 0.5f), new PointF(xCoordinate, 0), new PointF(xCoordinate, MyPageSize.Height));
                }
            }
        }
    }
}
