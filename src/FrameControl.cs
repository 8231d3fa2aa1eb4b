/*
 * Mouse-down records which edges are grabbed, the press point and the starting bounds. Each
 * following move rebuilds Bounds from those three values, so the frame is clamped afresh from its
 * start rather than step by step. Every size change rebuilds the hit region, and every size or
 * location change invalidates the parent. OnPaint draws the dashed line, the eight square handles
 * and a cross on the middle handle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// The selection frame laid over a page image. Only its border, the grab handles and a move
    /// handle in the middle are part of the control (through Region), so the page stays visible
    /// inside. Dragging an edge or corner resizes it, dragging anywhere else on it moves it; it
    /// stays inside its parent. The caller reads Location and Size back to crop.
    /// </summary>
    public class FrameControl : Control
    {
        const int Kalinlik = 3;
        const int Tutamac = 8;
        const int TasimaTutamaci = 16;
        const int EnKucuk = 20;
        /// <summary>
        /// Bit flags for the grabbed edges; a corner combines two, e.g. Sol | Ust is 5.
        /// </summary>
        const int Sol = 1, Sag = 2, Ust = 4, Alt = 8;

        int kenar;
        Point baslangic;
        Rectangle ilkSinir;

        public FrameControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Red;
            Size = new Size(100, 100);
        }

        Rectangle[] Tutamaclar()
        {
            int w = Width, h = Height, t = Tutamac;
            return new Rectangle[]
            {
                new Rectangle(0, 0, t, t), new Rectangle((w - t) / 2, 0, t, t), new Rectangle(w - t, 0, t, t),
                new Rectangle(0, (h - t) / 2, t, t), new Rectangle(w - t, (h - t) / 2, t, t),
                new Rectangle(0, h - t, t, t), new Rectangle((w - t) / 2, h - t, t, t), new Rectangle(w - t, h - t, t, t)
            };
        }

        Rectangle OrtaTutamac()
        {
            return new Rectangle((Width - TasimaTutamaci) / 2, (Height - TasimaTutamaci) / 2, TasimaTutamaci, TasimaTutamaci);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Region cerceve = new Region(ClientRectangle);
            // Cutting out the client area shrunk by Kalinlik on each side leaves a ring 3 pixels
            // wide; on a 100 by 100 frame the hole is 94 by 94.
            cerceve.Exclude(Rectangle.Inflate(ClientRectangle, -Kalinlik, -Kalinlik));
            foreach (Rectangle r in Tutamaclar())
            {
                cerceve.Union(r);
            }
            cerceve.Union(OrtaTutamac());
            Region eski = Region;
            Region = cerceve;
            eski?.Dispose();
            Parent?.Invalidate(true);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            // The parent dims everything outside the frame, so it is redrawn on every move.
            Parent?.Invalidate(true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen kesikli = new Pen(Color.White) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                // Drawn from 1 to Width - 2, the dashed line falls inside the 3-pixel border on
                // both sides.
                e.Graphics.DrawRectangle(kesikli, 1, 1, Width - 3, Height - 3);
            }
            foreach (Rectangle r in Tutamaclar())
            {
                e.Graphics.FillRectangle(Brushes.White, r);
                e.Graphics.DrawRectangle(Pens.Red, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            Rectangle o = OrtaTutamac();
            e.Graphics.FillRectangle(Brushes.White, o);
            e.Graphics.DrawRectangle(Pens.Red, o.X, o.Y, o.Width - 1, o.Height - 1);
            e.Graphics.DrawLine(Pens.Red, o.X + 3, o.Y + o.Height / 2, o.Right - 4, o.Y + o.Height / 2);
            e.Graphics.DrawLine(Pens.Red, o.X + o.Width / 2, o.Y + 3, o.X + o.Width / 2, o.Bottom - 4);
        }

        /// <summary>The edges under the point; 0 means the frame is moved.</summary>
        int KenarBul(Point p)
        {
            // The move handle is tested first; every border and handle pixel lies within Tutamac
            // of an edge, so 0 comes only from the move handle.
            if (OrtaTutamac().Contains(p)) { return 0; }
            int k = 0;
            // The else keeps at most one horizontal flag, and with the 20-pixel minimum width the
            // two tests can never both hold.
            if (p.X < Tutamac) { k |= Sol; } else if (p.X >= Width - Tutamac) { k |= Sag; }
            if (p.Y < Tutamac) { k |= Ust; } else if (p.Y >= Height - Tutamac) { k |= Alt; }
            return k;
        }

        static Cursor Imlec(int k)
        {
            if (k == (Sol | Ust) || k == (Sag | Alt)) { return Cursors.SizeNWSE; }
            if (k == (Sag | Ust) || k == (Sol | Alt)) { return Cursors.SizeNESW; }
            if (k == Sol || k == Sag) { return Cursors.SizeWE; }
            if (k == Ust || k == Alt) { return Cursors.SizeNS; }
            return Cursors.SizeAll;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) { return; }
            kenar = KenarBul(e.Location);
            // In parent coordinates, so the moving control does not shift the reference point.
            baslangic = new Point(e.X + Left, e.Y + Top);
            ilkSinir = Bounds;
            Capture = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // With no drag under way the move only sets the cursor for what lies under the mouse.
            if (e.Button != MouseButtons.Left || !Capture)
            {
                Cursor = Imlec(KenarBul(e.Location));
                return;
            }
            // Offsets from the press point in parent coordinates: pressed at client x 10 with Left
            // 50 gives 60, and after the frame slid to Left 70 a mouse at client x 5 gives dx 15.
            int dx = e.X + Left - baslangic.X;
            int dy = e.Y + Top - baslangic.Y;
            Rectangle r = ilkSinir;
            // Without a parent the limit is a fixed square 20000 pixels wide centred on the
            // origin.
            Rectangle alan = Parent == null ? new Rectangle(-10000, -10000, 20000, 20000) : Parent.ClientRectangle;
            if (kenar == 0)
            {
                // Clamped so the whole frame fits: in a parent 500 wide, a frame 100 wide at X +
                // dx = 450 stops at 400.
                r.X = Math.Max(alan.Left, Math.Min(alan.Right - r.Width, r.X + dx));
                r.Y = Math.Max(alan.Top, Math.Min(alan.Bottom - r.Height, r.Y + dy));
                Bounds = r;
                return;
            }
            // The right edge stays put: with X 50 and Width 100, dx 120 is held at X 130, leaving
            // Width at the minimum 20.
            if ((kenar & Sol) != 0) { r.X = Math.Max(alan.Left, Math.Min(ilkSinir.Right - EnKucuk, r.X + dx)); r.Width = ilkSinir.Right - r.X; }
            // Width is kept between EnKucuk and the room left to the parent's right edge.
            if ((kenar & Sag) != 0) { r.Width = Math.Max(EnKucuk, Math.Min(alan.Right - r.X, r.Width + dx)); }
            if ((kenar & Ust) != 0) { r.Y = Math.Max(alan.Top, Math.Min(ilkSinir.Bottom - EnKucuk, r.Y + dy)); r.Height = ilkSinir.Bottom - r.Y; }
            if ((kenar & Alt) != 0) { r.Height = Math.Max(EnKucuk, Math.Min(alan.Bottom - r.Y, r.Height + dy)); }
            Bounds = r;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing capture ends the drag, so later moves go back to setting the cursor.
            Capture = false;
        }
    }
}
