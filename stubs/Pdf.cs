// Stand-in for the third-party PDF library (Syncfusion.Pdf namespaces) that src/ was written
// against and that cannot be had. Written from the calls in src/ only; it hands the real work on
// to PDFsharp 6.2.4 (pages, drawing, Unicode-embedded fonts, saving). Fonts come from DejaVu Sans.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    public enum PdfPageOrientation { Portrait, Landscape }

    /// <summary>Paper sizes in points.</summary>
    public static class PdfPageSize
    {
        public static readonly SizeF A4 = new SizeF(595.28f, 841.89f);
        public static readonly SizeF A5 = new SizeF(419.53f, 595.28f);
    }

    public class PdfMargins
    {
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }

    /// <summary>Size, orientation and margins that the next added pages take.</summary>
    public class PdfPageSettings
    {
        public SizeF Size { get; set; } = PdfPageSize.A4;
        public PdfPageOrientation Orientation { get; set; }
        public PdfMargins Margins { get; } = new PdfMargins();
    }

    public class PdfDocumentInformation
    {
        readonly Sharp.PdfDocument doc;
        internal PdfDocumentInformation(Sharp.PdfDocument doc) { this.doc = doc; }
        public string Title { get => doc.Info.Title; set => doc.Info.Title = value; }
    }

    public class PdfDocument
    {
        internal readonly Sharp.PdfDocument Doc = new Sharp.PdfDocument();

        public PdfDocument()
        {
            Pages = new PdfPageCollection(this);
            DocumentInformation = new PdfDocumentInformation(Doc);
        }

        public PdfPageCollection Pages { get; }
        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
        public PdfDocumentInformation DocumentInformation { get; }

        public void Save(string path) => File.WriteAllBytes(path.Replace('\\', '/'), Bytes());

        /// <summary>Ends drawing on the pages and releases the document.</summary>
        public void Close(bool completely)
        {
            foreach (PdfPage page in Pages.List) page.Graphics.Close();
            Doc.Dispose();
        }

        public void Save(Stream stream)
        {
            byte[] bytes = Bytes();
            stream.Write(bytes, 0, bytes.Length);
        }

        // PDFsharp writes a document once; the bytes are kept for further saves. Drawing on a
        // page stays open until then.
        byte[] saved;
        byte[] Bytes()
        {
            if (saved == null)
            {
                foreach (PdfPage page in Pages.List) page.Graphics.Close();
                var ms = new MemoryStream();
                Doc.Save(ms, false);
                saved = ms.ToArray();
            }
            return saved;
        }
    }

    public class PdfPageCollection
    {
        readonly PdfDocument owner;
        internal readonly List<PdfPage> List = new List<PdfPage>();
        internal PdfPageCollection(PdfDocument owner) { this.owner = owner; }

        public int Count => List.Count;
        public PdfPage this[int index] => List[index];
        public int IndexOf(PdfPage page) => List.IndexOf(page);

        /// <summary>Adds a page with the document's current page settings.</summary>
        public PdfPage Add()
        {
            PdfPageSettings s = owner.PageSettings;
            SizeF size = s.Size;
            if (s.Orientation == PdfPageOrientation.Landscape && size.Width < size.Height)
                size = new SizeF(size.Height, size.Width);
            Sharp.PdfPage p = owner.Doc.AddPage();
            p.Width = XUnit.FromPoint(size.Width);
            p.Height = XUnit.FromPoint(size.Height);
            var page = new PdfPage(p, size, s.Margins);
            List.Add(page);
            return page;
        }
    }

    public class PdfPage
    {
        readonly SizeF clientSize;

        internal PdfPage(Sharp.PdfPage page, SizeF size, PdfMargins m)
        {
            clientSize = new SizeF(size.Width - m.Left - m.Right, size.Height - m.Top - m.Bottom);
            Graphics = new Syncfusion.Pdf.Graphics.PdfGraphics(page, m.Left, m.Top);
        }

        /// <summary>Drawing surface whose origin is the top-left corner inside the margins.</summary>
        public Syncfusion.Pdf.Graphics.PdfGraphics Graphics { get; }

        /// <summary>The page size less the margins, in points.</summary>
        public SizeF GetClientSize() => clientSize;
    }
}

namespace Syncfusion.Pdf.Parsing
{
    // Imported by src/ without any of its types being used.
    internal static class PdfParsingNamespace { }
}

namespace Syncfusion.Pdf.Tables
{
    // Imported by src/ without any of its types being used.
    internal static class PdfTablesNamespace { }
}

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfGraphicsUnit { Point, Pixel, Millimeter }

    public class PdfUnitConvertor
    {
        static float PointsPer(PdfGraphicsUnit unit) =>
            unit == PdfGraphicsUnit.Millimeter ? 72f / 25.4f : unit == PdfGraphicsUnit.Pixel ? 72f / 96f : 1f;

        public float ConvertUnits(float value, PdfGraphicsUnit from, PdfGraphicsUnit to) =>
            value * PointsPer(from) / PointsPer(to);
    }

    public class PdfGraphics
    {
        readonly Sharp.PdfPage page;
        readonly float left, top;
        XGraphics gfx;
        int alpha = 255;

        internal PdfGraphics(Sharp.PdfPage page, float left, float top)
        {
            this.page = page;
            this.left = left;
            this.top = top;
        }

        XGraphics G
        {
            get
            {
                if (gfx == null)
                {
                    gfx = XGraphics.FromPdfPage(page);
                    gfx.TranslateTransform(left, top);
                }
                return gfx;
            }
        }

        internal void Close()
        {
            gfx?.Dispose();
            gfx = null;
        }

        XColor Fade(Color c) => XColor.FromArgb(c.A * alpha / 255, c.R, c.G, c.B);

        /// <summary>Opacity (0..1) of the text and lines drawn from now on.</summary>
        public void SetTransparency(float alpha) => this.alpha = (int)Math.Round(Math.Max(0, Math.Min(1, alpha)) * 255);

        /// <summary>Draws the text with its top-left corner at the point.</summary>
        public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point) =>
            G.DrawString(s ?? "", font.XFont, new XSolidBrush(Fade(brush.Color)), point.X, point.Y, XStringFormats.TopLeft);

        public void DrawImage(PdfImage image, PointF point, SizeF size) =>
            G.DrawImage(image.XImage, point.X, point.Y, size.Width, size.Height);

        public void DrawLine(PdfPen pen, PointF from, PointF to) =>
            G.DrawLine(new XPen(Fade(pen.Color), pen.Width), from.X, from.Y, to.X, to.Y);
    }

    public enum PdfFontFamily { Courier }

    [Flags]
    public enum PdfFontStyle { Regular = 0, Bold = 1 }

    public abstract class PdfFont
    {
        static readonly XGraphics measure = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards);

        internal XFont XFont { get; }

        protected PdfFont(string family, float size, XFontStyleEx style)
        {
            DejaVuFontResolver.Install();
            XFont = new XFont(family, size, style, new XPdfFontOptions(Sharp.PdfFontEncoding.Unicode));
        }

        /// <summary>Width and line height of the text in points.</summary>
        public SizeF MeasureString(string text)
        {
            XSize s;
            lock (measure) s = measure.MeasureString(text ?? "", XFont);
            return new SizeF((float)s.Width, (float)s.Height);
        }
    }

    /// <summary>A font made from a System.Drawing font; the text is embedded as Unicode.</summary>
    public class PdfTrueTypeFont : PdfFont
    {
        public PdfTrueTypeFont(Font font, bool unicode) : base(font.Name, font.SizeInPoints, (XFontStyleEx)(int)font.Style) { }
    }

    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size, PdfFontStyle style)
            : base(family.ToString(), size, style == PdfFontStyle.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular) { }
    }

    /// <summary>Maps every family to DejaVu Sans, which holds the Turkish letters.</summary>
    class DejaVuFontResolver : IFontResolver
    {
        const string Dir = "/usr/share/fonts/truetype/dejavu/";
        static readonly object sync = new object();

        internal static void Install()
        {
            lock (sync)
                if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic) =>
            new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans", false, italic);

        public byte[] GetFont(string faceName) => File.ReadAllBytes(Dir + faceName + ".ttf");
    }

    public class PdfBrush
    {
        internal Color Color { get; }
        public PdfBrush(Color color) { Color = color; }
    }

    public static class PdfBrushes
    {
        public static PdfBrush Black => new PdfBrush(Color.Black);
        public static PdfBrush Red => new PdfBrush(Color.Red);
    }

    public class PdfPen
    {
        internal Color Color { get; }
        internal float Width { get; }
        public PdfPen(Color color, float width) { Color = color; Width = width; }
    }

    public abstract class PdfImage
    {
        internal XImage XImage { get; set; }
        /// <summary>Size in pixels.</summary>
        public int Width { get; protected set; }
        public int Height { get; protected set; }
    }

    public class PdfBitmap : PdfImage
    {
        public PdfBitmap(Image image)
        {
            Width = image.Width;
            Height = image.Height;
            var ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            ms.Position = 0;
            XImage = XImage.FromStream(ms);
        }
    }

    public class PdfLayoutResult
    {
        internal PdfLayoutResult(PdfPage page, RectangleF bounds) { Page = page; Bounds = bounds; }
        public PdfPage Page { get; }
        /// <summary>The area the text took, from the rectangle's top to the last line's bottom.</summary>
        public RectangleF Bounds { get; }
    }

    /// <summary>Text that is wrapped at word ends to the width it is drawn in.</summary>
    public class PdfTextElement
    {
        readonly string text;
        readonly PdfFont font;
        readonly PdfBrush brush;

        public PdfTextElement(string text, PdfFont font, PdfBrush brush)
        {
            this.text = text ?? "";
            this.font = font;
            this.brush = brush;
        }

        /// <summary>Draws as many lines as fit in the rectangle.</summary>
        public PdfLayoutResult Draw(PdfPage page, RectangleF bounds)
        {
            float y = bounds.Y;
            foreach (string line in Wrap(bounds.Width))
            {
                float h = font.MeasureString(line).Height;
                // A little slack, so that a height measured on another page at another top still
                // takes its last line despite float rounding.
                if (y + h > bounds.Bottom + 0.01f) break;
                page.Graphics.DrawString(line, font, brush, new PointF(bounds.X, y));
                y += h;
            }
            return new PdfLayoutResult(page, new RectangleF(bounds.X, bounds.Y, bounds.Width, y - bounds.Y));
        }

        List<string> Wrap(float width)
        {
            var lines = new List<string>();
            foreach (string para in text.Replace("\r", "").Split('\n'))
            {
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && font.MeasureString(next).Width > width)
                    {
                        lines.Add(line);
                        next = word;
                    }
                    // A word wider than the line is broken between letters.
                    while (next.Length > 1 && font.MeasureString(next).Width > width)
                    {
                        int n = next.Length - 1;
                        while (n > 1 && font.MeasureString(next.Substring(0, n)).Width > width) n--;
                        lines.Add(next.Substring(0, n));
                        next = next.Substring(n);
                    }
                    line = next;
                }
                lines.Add(line);
            }
            return lines;
        }
    }
}
