// Stand-in for the third-party diagram control library (namespaces Syncfusion.Windows.Forms.Diagram
// and Syncfusion.Windows.Forms.Diagram.Controls) that src/ was written against and that cannot be
// had. Written from the calls in src/ only: a small drawing surface with rectangle, ellipse, line,
// text and bitmap nodes, a simple binary format of its own and an image export. The properties the
// designers set and nothing reads are plain properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Diagram
{
    public enum MeasureUnits { Pixel, Millimeter }
    public enum AlignmentType { CenterPin, WhileMoving }
    public enum PathGradientBrushStyle { RectangleCenter, Background }
    public enum ZoomType { Center, FitNone }
    public enum ConnectorTool { OrgLineConnectorTool, MultiSegmentLine }
    [Flags] public enum Constraints { PageWidth = 1, PageHeight = 2, InteractivePaste = 4 }

    /// <summary>The outline of a node, or of the page for the model's own style; a width of 0 draws none.</summary>
    public class LineStyle
    {
        public Color LineColor { get; set; } = Color.Black;
        public float LineWidth { get; set; } = 1;
        public DashStyle DashStyle { get; set; }
        public float[] DashPattern { get; set; }

        internal Pen CreatePen() => LineWidth > 0 ? new Pen(LineColor, LineWidth) { DashStyle = DashStyle } : null;

        internal void Write(BinaryWriter w)
        {
            w.Write(LineColor.ToArgb());
            w.Write(LineWidth);
            w.Write((int)DashStyle);
        }

        internal void Read(BinaryReader r)
        {
            LineColor = Color.FromArgb(r.ReadInt32());
            LineWidth = r.ReadSingle();
            DashStyle = (DashStyle)r.ReadInt32();
        }
    }

    /// <summary>A solid colour: the fill of a shape, the background or the font colour of a text.</summary>
    public class FillStyle
    {
        public Color Color { get; set; } = Color.White;
        public PathGradientBrushStyle PathBrushStyle { get; set; }
    }

    public class ShadowStyle
    {
        public Color Color { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>The font of a text node; Size is in points.</summary>
    public class TextFontStyle
    {
        public string Family { get; set; } = "Arial";
        public float Size { get; set; } = 10;
        public System.Drawing.FontStyle Style { get; set; }
        public bool Bold => (Style & System.Drawing.FontStyle.Bold) != 0;
        public bool Italic => (Style & System.Drawing.FontStyle.Italic) != 0;
        public bool Underline => (Style & System.Drawing.FontStyle.Underline) != 0;
        public bool Strikeout => (Style & System.Drawing.FontStyle.Strikeout) != 0;
    }

    public class MeasureSize
    {
        public float Width { get; set; }
        public float Height { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>A shape on the page. Positions are in pixels at 96 dpi from the page's top left.</summary>
    public abstract class Node
    {
        /// <summary>For a line, Location is the start and Location + Size the end.</summary>
        internal RectangleF Bounds;

        public string Name { get; set; }
        public LineStyle LineStyle { get; } = new LineStyle();

        internal RectangleF Box => RectangleF.FromLTRB(Math.Min(Bounds.Left, Bounds.Right), Math.Min(Bounds.Top, Bounds.Bottom),
            Math.Max(Bounds.Left, Bounds.Right), Math.Max(Bounds.Top, Bounds.Bottom));

        internal virtual bool Contains(PointF p) => Box.Contains(p);
        internal abstract void Draw(Graphics g);
        internal virtual void WriteStyles(BinaryWriter w) { }
        internal virtual void ReadStyles(BinaryReader r) { }

        internal void DrawOutline(Graphics g)
        {
            using (Pen pen = LineStyle.CreatePen())
                if (pen != null)
                    g.DrawRectangle(pen, Box.X, Box.Y, Box.Width, Box.Height);
        }
    }

    public class Rectangle : Node
    {
        public Rectangle(RectangleF bounds) { Bounds = bounds; }

        public FillStyle FillStyle { get; } = new FillStyle();

        internal override void Draw(Graphics g)
        {
            using (Brush brush = new SolidBrush(FillStyle.Color))
                g.FillRectangle(brush, Box);
            DrawOutline(g);
        }

        internal override void WriteStyles(BinaryWriter w) => w.Write(FillStyle.Color.ToArgb());
        internal override void ReadStyles(BinaryReader r) => FillStyle.Color = Color.FromArgb(r.ReadInt32());
    }

    public class Ellipse : Node
    {
        public Ellipse(RectangleF bounds) { Bounds = bounds; }

        public FillStyle FillStyle { get; } = new FillStyle();

        internal override void Draw(Graphics g)
        {
            using (Brush brush = new SolidBrush(FillStyle.Color))
                g.FillEllipse(brush, Box);
            using (Pen pen = LineStyle.CreatePen())
                if (pen != null)
                    g.DrawEllipse(pen, Box);
        }

        internal override bool Contains(PointF p)
        {
            RectangleF b = Box;
            float dx = (p.X - b.X - b.Width / 2) / (b.Width / 2), dy = (p.Y - b.Y - b.Height / 2) / (b.Height / 2);
            return dx * dx + dy * dy <= 1;
        }

        internal override void WriteStyles(BinaryWriter w) => w.Write(FillStyle.Color.ToArgb());
        internal override void ReadStyles(BinaryReader r) => FillStyle.Color = Color.FromArgb(r.ReadInt32());
    }

    public class Line : Node
    {
        public Line(PointF start, PointF end) { Bounds = new RectangleF(start, new SizeF(end.X - start.X, end.Y - start.Y)); }

        PointF End => new PointF(Bounds.Right, Bounds.Bottom);

        internal override void Draw(Graphics g)
        {
            using (Pen pen = LineStyle.CreatePen())
                if (pen != null)
                    g.DrawLine(pen, Bounds.Location, End);
        }

        /// <summary>True within a few pixels of the segment.</summary>
        internal override bool Contains(PointF p)
        {
            PointF a = Bounds.Location;
            float dx = Bounds.Width, dy = Bounds.Height, len = dx * dx + dy * dy;
            float t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len));
            float ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
            return ex * ex + ey * ey <= Math.Pow(Math.Max(4, LineStyle.LineWidth / 2 + 2), 2);
        }
    }

    /// <summary>A text in a box; the box has no outline and no background unless they are set.</summary>
    public class TextNode : Node
    {
        public TextNode(RectangleF bounds)
        {
            Bounds = bounds;
            LineStyle.LineWidth = 0;
        }

        public string Text { get; set; } = "";
        public TextFontStyle FontStyle { get; } = new TextFontStyle();
        public FillStyle FontColorStyle { get; } = new FillStyle { Color = Color.Black };
        public FillStyle BackgroundStyle { get; } = new FillStyle { Color = Color.Transparent };
        public StringAlignment HorizontalAlignment { get; set; }
        public StringAlignment VerticalAlignment { get; set; }

        internal Font CreateFont() => new Font(FontStyle.Family, FontStyle.Size, FontStyle.Style);

        internal override void Draw(Graphics g)
        {
            using (Brush back = new SolidBrush(BackgroundStyle.Color))
                g.FillRectangle(back, Box);
            using (Font font = CreateFont())
            using (Brush fore = new SolidBrush(FontColorStyle.Color))
            using (StringFormat format = new StringFormat { Alignment = HorizontalAlignment, LineAlignment = VerticalAlignment, FormatFlags = StringFormatFlags.NoClip })
                g.DrawString(Text, font, fore, Box, format);
            DrawOutline(g);
        }

        internal override void WriteStyles(BinaryWriter w)
        {
            w.Write(Text ?? "");
            w.Write(FontStyle.Family ?? "");
            w.Write(FontStyle.Size);
            w.Write((int)FontStyle.Style);
            w.Write(FontColorStyle.Color.ToArgb());
            w.Write(BackgroundStyle.Color.ToArgb());
            w.Write((int)HorizontalAlignment);
            w.Write((int)VerticalAlignment);
        }

        internal override void ReadStyles(BinaryReader r)
        {
            Text = r.ReadString();
            FontStyle.Family = r.ReadString();
            FontStyle.Size = r.ReadSingle();
            FontStyle.Style = (System.Drawing.FontStyle)r.ReadInt32();
            FontColorStyle.Color = Color.FromArgb(r.ReadInt32());
            BackgroundStyle.Color = Color.FromArgb(r.ReadInt32());
            HorizontalAlignment = (StringAlignment)r.ReadInt32();
            VerticalAlignment = (StringAlignment)r.ReadInt32();
        }
    }

    /// <summary>A picture stretched over its box; stored as PNG bytes.</summary>
    public class BitmapNode : Node
    {
        internal Image Image;

        public BitmapNode(RectangleF bounds, Image image)
        {
            Bounds = bounds;
            Image = image;
            LineStyle.LineWidth = 0;
        }

        internal override void Draw(Graphics g)
        {
            if (Image != null)
                g.DrawImage(Image, Box);
            DrawOutline(g);
        }

        internal override void WriteStyles(BinaryWriter w)
        {
            byte[] png = new byte[0];
            if (Image != null)
                using (MemoryStream ms = new MemoryStream())
                {
                    Image.Save(ms, ImageFormat.Png);
                    png = ms.ToArray();
                }
            w.Write(png.Length);
            w.Write(png);
        }

        internal override void ReadStyles(BinaryReader r)
        {
            byte[] png = r.ReadBytes(r.ReadInt32());
            Image = png.Length == 0 ? null : Load(png);
        }

        /// <summary>A copy that needs neither the bytes' stream nor a file to stay open.</summary>
        internal static Image Load(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            using (Image image = Image.FromStream(ms))
                return new Bitmap(image);
        }
    }

    /// <summary>The nodes of a model, or the selected ones of a view.</summary>
    public class NodeCollection : Collection<Node>
    {
        readonly bool nameNodes;
        internal Action Changed;

        internal NodeCollection(bool nameNodes) { this.nameNodes = nameNodes; }

        public Node FindNodeByName(string name)
        {
            foreach (Node node in this)
                if (node.Name == name)
                    return node;
            return null;
        }

        /// <summary>A node added to a model without a name gets its type name and the first free number.</summary>
        protected override void InsertItem(int index, Node item)
        {
            if (nameNodes && string.IsNullOrEmpty(item.Name))
            {
                int i = 1;
                while (FindNodeByName(item.GetType().Name + i) != null)
                    i++;
                item.Name = item.GetType().Name + i;
            }
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void SetItem(int index, Node item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>The document: its nodes, its page size in MeasurementUnits and the page's outline style.</summary>
    public class Model : Component, ISupportInitialize
    {
        const string Format = "TestMatik.Diagram/1";

        public Model() { }
        public Model(IContainer container) { container.Add(this); }

        public NodeCollection Nodes { get; } = new NodeCollection(true);
        public MeasureUnits MeasurementUnits { get; set; }
        public MeasureSize DocumentSize { get; } = new MeasureSize { Width = 827, Height = 1169 };
        public MeasureSize DocumentScale { get; } = new MeasureSize { Width = 1, Height = 1 };
        public LineStyle LineStyle { get; } = new LineStyle();
        public FillStyle BackgroundStyle { get; } = new FillStyle();
        public ShadowStyle ShadowStyle { get; } = new ShadowStyle();
        public AlignmentType AlignmentType { get; set; }
        public SizeF LogicalSize { get; set; }
        public Padding Padding { get; set; }

        /// <summary>The page in pixels at 96 dpi, at least one pixel each way.</summary>
        internal Size PageSize
        {
            get
            {
                float scale = MeasurementUnits == MeasureUnits.Millimeter ? 96 / 25.4f : 1;
                return new Size(Math.Max(1, (int)Math.Round(DocumentSize.Width * scale)), Math.Max(1, (int)Math.Round(DocumentSize.Height * scale)));
            }
        }

        internal void Draw(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Node node in Nodes)
                node.Draw(g);
            using (Pen pen = LineStyle.CreatePen())
                if (pen != null)
                    g.DrawRectangle(pen, 0, 0, PageSize.Width - 1, PageSize.Height - 1);
        }

        internal void Write(BinaryWriter w)
        {
            w.Write(Format);
            w.Write((int)MeasurementUnits);
            w.Write(DocumentSize.Width);
            w.Write(DocumentSize.Height);
            LineStyle.Write(w);
            w.Write(Nodes.Count);
            foreach (Node node in Nodes)
            {
                w.Write(node.GetType().Name);
                w.Write(node.Name ?? "");
                w.Write(node.Bounds.X);
                w.Write(node.Bounds.Y);
                w.Write(node.Bounds.Width);
                w.Write(node.Bounds.Height);
                node.LineStyle.Write(w);
                node.WriteStyles(w);
            }
        }

        internal static Model Read(BinaryReader r)
        {
            // This stub reads only streams that start with its own Format string and throws
            // InvalidDataException for anything else, so diagrams saved by the library's own
            // SaveBinary do not load here.
            if (r.ReadString() != Format)
                throw new InvalidDataException("The stream holds no saved diagram.");
            Model model = new Model { MeasurementUnits = (MeasureUnits)r.ReadInt32() };
            model.DocumentSize.Width = r.ReadSingle();
            model.DocumentSize.Height = r.ReadSingle();
            model.LineStyle.Read(r);
            for (int count = r.ReadInt32(); count > 0; count--)
            {
                string type = r.ReadString();
                Node node = type == nameof(Rectangle) ? new Rectangle(RectangleF.Empty)
                    : type == nameof(Ellipse) ? new Ellipse(RectangleF.Empty)
                    : type == nameof(Line) ? new Line(PointF.Empty, PointF.Empty)
                    : type == nameof(TextNode) ? new TextNode(RectangleF.Empty)
                    : type == nameof(BitmapNode) ? (Node)new BitmapNode(RectangleF.Empty, null)
                    : throw new InvalidDataException("Unknown node type " + type + ".");
                node.Name = r.ReadString();
                node.Bounds = new RectangleF(r.ReadSingle(), r.ReadSingle(), r.ReadSingle(), r.ReadSingle());
                node.LineStyle.Read(r);
                node.ReadStyles(r);
                model.Nodes.Add(node);
            }
            return model;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The dot grid of the view, ten pixels apart; SnapToGrid rounds drawn points to it.</summary>
    public class Grid
    {
        internal const int Spacing = 10;

        public bool Visible { get; set; } = true;
        public bool SnapToGrid { get; set; } = true;
        public float MinPixelSpacing { get; set; }
    }

    /// <summary>What the diagram shows: the grid and the selected nodes.</summary>
    public class View
    {
        internal View(Controls.Diagram diagram)
        {
            SelectionList.Changed = diagram.Invalidate;
            Controller = diagram.Controller;
        }

        public Grid Grid { get; } = new Grid();
        public NodeCollection SelectionList { get; } = new NodeCollection(false);
        public Controller Controller { get; set; }
        public System.Drawing.Rectangle ClientRectangle { get; set; }
        public RectangleF ScrollVirtualBounds { get; set; }
        public ZoomType ZoomType { get; set; }
    }

    /// <summary>The tool that the next mouse drag uses, and the in-place text editor.</summary>
    public class Controller
    {
        static readonly string[] Tools = { "RectangleTool", "EllipseTool", "LineTool", "TextTool", "BitmapTool" };
        readonly Controls.Diagram diagram;

        internal Controller(Controls.Diagram diagram)
        {
            this.diagram = diagram;
            TextEditor = new TextEditor(diagram);
        }

        /// <summary>One of Tools, or null when a click selects and a drag moves.</summary>
        internal string ActiveTool { get; private set; }

        public TextEditor TextEditor { get; }
        /// <summary>When true, a text node drawn with the TextTool opens for editing at once.</summary>
        public bool InPlaceEditing { get; set; } = true;
        public Constraints Constraint { get; set; }
        public ConnectorTool DefaultConnectorTool { get; set; }
        public SizeF PasteOffset { get; set; }

        /// <summary>Makes the next drag draw a node of the named tool; any other name goes back to selecting.</summary>
        public void ActivateTool(string toolName)
        {
            TextEditor.End();
            ActiveTool = Array.IndexOf(Tools, toolName) >= 0 ? toolName : null;
            diagram.Cursor = ActiveTool == null ? Cursors.Default : Cursors.Cross;
        }
    }

    /// <summary>Edits a text node's text in a TextBox laid over it, until the diagram is clicked or saved.</summary>
    public class TextEditor
    {
        readonly Controls.Diagram diagram;
        TextBox box;
        TextNode node;

        internal TextEditor(Controls.Diagram diagram) { this.diagram = diagram; }

        public bool IsEditing => node != null;

        /// <summary>The editor's text; setting it while not editing does nothing.</summary>
        public string CurrentText
        {
            get => box?.Text;
            set { if (box != null) box.Text = value; }
        }

        internal void Begin(TextNode textNode)
        {
            End();
            node = textNode;
            RectangleF b = textNode.Box;
            box = new TextBox { Multiline = true, AcceptsReturn = true, Text = textNode.Text, Font = textNode.CreateFont() };
            box.Bounds = new System.Drawing.Rectangle((int)b.X + diagram.AutoScrollPosition.X, (int)b.Y + diagram.AutoScrollPosition.Y,
                Math.Max(60, (int)b.Width), Math.Max(box.Font.Height + 8, (int)b.Height));
            diagram.Controls.Add(box);
            box.Focus();
            box.SelectAll();
        }

        /// <summary>Writes the edited text into the node and removes the TextBox.</summary>
        internal void End()
        {
            if (node == null)
                return;
            node.Text = box.Text;
            diagram.Controls.Remove(box);
            box.Dispose();
            box = null;
            node = null;
            diagram.Invalidate();
        }
    }

    public delegate void NodeMouseEventHandler(NodeMouseEventArgs evtArgs);

    public class NodeMouseEventArgs : EventArgs
    {
        public NodeMouseEventArgs(Node node) { Node = node; }

        public Node Node { get; }
    }

    public class EventSink
    {
        /// <summary>Raised when a node other than a text node is double-clicked.</summary>
        public event NodeMouseEventHandler NodeDoubleClick;

        internal void RaiseNodeDoubleClick(Node node) => NodeDoubleClick?.Invoke(new NodeMouseEventArgs(node));
    }

    /// <summary>Data binding settings the designers set; nothing reads them here.</summary>
    public class Binding
    {
        public object DefaultConnector { get; set; }
        public object DefaultNode { get; set; }
        public Controls.Diagram Diagram { get; set; }
        public string Id { get; set; }
        public List<string> Label { get; set; }
        public string ParentId { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Diagram.Controls
{
    /// <summary>
    /// The drawing surface. With a tool active a drag draws a node; otherwise a click selects the
    /// node under the mouse, a drag moves it and Delete removes the selection. A double-click opens
    /// a text node's editor or raises EventSink.NodeDoubleClick for any other node.
    /// </summary>
    public class Diagram : ScrollableControl, ISupportInitialize
    {
        Model model;
        bool drawing;
        Node moving;
        PointF dragStart, dragEnd;

        public Diagram()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            Controller = new Controller(this);
            View = new View(this);
            Model = new Model();
        }

        public Diagram(IContainer container) : this() { }

        /// <summary>Setting it ends any text editing and clears the selection.</summary>
        public Model Model
        {
            get => model;
            set
            {
                Controller.TextEditor.End();
                model = value;
                View.SelectionList.Clear();
                Invalidate();
            }
        }

        public View View { get; }
        public Controller Controller { get; }
        public EventSink EventSink { get; } = new EventSink();
        public Binding Binding { get; set; }
        public bool EnableTouchMode { get; set; }
        public new bool HScroll { get; set; }
        public new bool VScroll { get; set; }
        public object LayoutManager { get; set; }
        public RectangleF ScrollVirtualBounds { get; set; }
        public bool SmartSizeBox { get; set; }

        /// <summary>Writes the model at the stream's position; the stream stays open.</summary>
        public void SaveBinary(Stream stream)
        {
            Controller.TextEditor.End();
            using (BinaryWriter w = new BinaryWriter(stream, Encoding.UTF8, true))
                Model.Write(w);
        }

        /// <summary>Reads a model from the stream's position and makes it this diagram's own.</summary>
        public void LoadBinary(Stream stream)
        {
            using (BinaryReader r = new BinaryReader(stream, Encoding.UTF8, true))
                Model = Model.Read(r);
        }

        /// <summary>The page at its DocumentSize (96 dpi) on white, without grid or selection.</summary>
        public Image ExportDiagramAsImage(bool unused)
        {
            Controller.TextEditor.End();
            Size size = Model.PageSize;
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            bitmap.SetResolution(96, 96);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                Model.Draw(g);
            }
            return bitmap;
        }

        public void BeginInit() { }
        public void EndInit() { }

        PointF ToPage(System.Drawing.Point p) => new PointF(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);

        PointF Snap(PointF p) => !View.Grid.SnapToGrid ? p
            : new PointF((float)Math.Round(p.X / Grid.Spacing) * Grid.Spacing, (float)Math.Round(p.Y / Grid.Spacing) * Grid.Spacing);

        Node HitTest(PointF p)
        {
            for (int i = Model.Nodes.Count - 1; i >= 0; i--)
                if (Model.Nodes[i].Contains(p))
                    return Model.Nodes[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            Controller.TextEditor.End();
            if (e.Button != MouseButtons.Left || e.Clicks > 1)
                return;
            PointF p = ToPage(e.Location);
            if (Controller.ActiveTool != null)
            {
                drawing = true;
                dragStart = dragEnd = Snap(p);
                return;
            }
            dragEnd = p;
            moving = HitTest(p);
            View.SelectionList.Clear();
            if (moving != null)
                View.SelectionList.Add(moving);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            PointF p = ToPage(e.Location);
            if (drawing)
            {
                dragEnd = Snap(p);
                Invalidate();
            }
            else if (moving != null && e.Button == MouseButtons.Left)
            {
                moving.Bounds.Offset(p.X - dragEnd.X, p.Y - dragEnd.Y);
                dragEnd = p;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            moving = null;
            if (!drawing)
                return;
            drawing = false;
            Invalidate();
            Node node = CreateNode(Controller.ActiveTool, dragStart, dragEnd);
            if (node == null)
                return;
            Controller.ActivateTool(null);
            Model.Nodes.Add(node);
            View.SelectionList.Clear();
            View.SelectionList.Add(node);
            if (node is TextNode text && Controller.InPlaceEditing)
                Controller.TextEditor.Begin(text);
        }

        /// <summary>The node a drag from a to b draws with the tool; null for a mere click or a cancelled file choice.</summary>
        Node CreateNode(string tool, PointF a, PointF b)
        {
            RectangleF r = RectangleF.FromLTRB(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Max(a.X, b.X), Math.Max(a.Y, b.Y));
            if (r.Width < 4 && r.Height < 4)
                return null;
            switch (tool)
            {
                case "RectangleTool": return new Rectangle(r);
                case "EllipseTool": return new Ellipse(r);
                case "LineTool": return new Line(a, b);
                case "TextTool": return new TextNode(r);
                case "BitmapTool":
                    using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Resim dosyaları|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Tüm dosyalar|*.*" })
                        return dlg.ShowDialog(FindForm()) == DialogResult.OK ? new BitmapNode(r, BitmapNode.Load(File.ReadAllBytes(dlg.FileName))) : null;
            }
            return null;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (Controller.ActiveTool != null || e.Button != MouseButtons.Left)
                return;
            Node node = HitTest(ToPage(e.Location));
            if (node is TextNode text)
                Controller.TextEditor.Begin(text);
            else if (node != null)
                EventSink.RaiseNodeDoubleClick(node);
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete)
                return;
            foreach (Node node in View.SelectionList)
                Model.Nodes.Remove(node);
            View.SelectionList.Clear();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Size page = Model.PageSize;
            if (AutoScrollMinSize != page)
                AutoScrollMinSize = page;
            Graphics g = e.Graphics;
            g.Clear(SystemColors.AppWorkspace);
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            g.FillRectangle(Brushes.White, 0, 0, page.Width, page.Height);
            if (View.Grid.Visible)
                for (int x = 0; x < page.Width; x += Grid.Spacing)
                    for (int y = 0; y < page.Height; y += Grid.Spacing)
                        g.FillRectangle(Brushes.Silver, x, y, 1, 1);
            Model.Draw(g);
            // Text boxes get a faint frame so that an empty or borderless one can still be found.
            using (Pen hint = new Pen(Color.Silver) { DashStyle = DashStyle.Dot })
                foreach (Node node in Model.Nodes)
                    if (node is TextNode)
                        g.DrawRectangle(hint, node.Box.X, node.Box.Y, node.Box.Width, node.Box.Height);
            using (Pen selection = new Pen(Color.DodgerBlue) { DashStyle = DashStyle.Dash })
            {
                foreach (Node node in View.SelectionList)
                    g.DrawRectangle(selection, node.Box.X - 2, node.Box.Y - 2, node.Box.Width + 4, node.Box.Height + 4);
                if (!drawing)
                    return;
                RectangleF r = RectangleF.FromLTRB(Math.Min(dragStart.X, dragEnd.X), Math.Min(dragStart.Y, dragEnd.Y),
                    Math.Max(dragStart.X, dragEnd.X), Math.Max(dragStart.Y, dragEnd.Y));
                if (Controller.ActiveTool == "LineTool")
                    g.DrawLine(selection, dragStart, dragEnd);
                else if (Controller.ActiveTool == "EllipseTool")
                    g.DrawEllipse(selection, r);
                else
                    g.DrawRectangle(selection, r.X, r.Y, r.Width, r.Height);
            }
        }
    }
}
