/*
 * Lets the user adjust a question's picture with brightness, contrast and sharpening sliders,
 * erase a dragged rectangle to white, reset to the starting picture, and on an OK close write the
 * result back. On Load, _soru.Resim is copied into OrgBitmap. Every later redraw builds a new
 * preview from OrgBitmap into picSoru, and sharpening and erasing write into OrgBitmap itself so
 * they last across slider changes. A transparent overlay, picSecim, covers picSoru and catches the
 * mouse: a drag paints a translucent red box, and the release places a FrameControl that the Sil
 * button fills white.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmImageEdit : Form
    {
        /// <summary>
        /// Question whose Resim is edited. Its picture is read on Load and on reset, and replaced
        /// only when the form closes with OK.
        /// </summary>
        Soru _soru;
        /// <summary>
        /// Frame placed over a finished selection. Its bounds are what cmdSil_Click erases, and its
        /// Tag becomes "Aktif" only while a selection is placed.
        /// </summary>
        FrameControl MyFc = new FrameControl();
        /// <summary>
        /// Result exposed to the caller. It is set only when the form closes with DialogResult.OK,
        /// so it stays null after a cancel.
        /// </summary>
        public Soru Soru;
        /// <summary>
        /// True from a left-button press on the overlay until the release, and it gates the move
        /// and release handlers.
        /// </summary>
        public bool isSecim;
        /// <summary>
        /// Drag start corner, in overlay pixels. The overlay sits at 0,0 inside picSoru, so these
        /// are also picSoru coordinates.
        /// </summary>
        public int X1;
        public int Y1;
        /// <summary>
        /// Drag corner that follows the mouse. It may lie left of or above X1/Y1, so each user of
        /// the corners normalises them first.
        /// </summary>
        public int X2;
        public int Y2;

        #region fields
        /// <summary>
        /// Working base image. Each preview starts from it, and sharpening and erasing change it in
        /// place.
        /// </summary>
        Bitmap OrgBitmap;
        /// <summary>
        /// Channel copy of OrgBitmap laid out as [channel 0=R 1=G 2=B, row, column], filled by
        /// ReadPixels.
        /// </summary>
        int[,,] buffer;
        #endregion

        #region form
        public frmImageEdit(Soru soru)
        {
            InitializeComponent();
            _soru = soru;
        }


        private void frmImageEdit_Load(object sender, EventArgs e)
        {
            // The copy gives the form its own bitmap to change, so _soru.Resim stays untouched
            // until OK.
            OrgBitmap = new Bitmap(_soru.Resim.Width, _soru.Resim.Height);
            using (Graphics g = Graphics.FromImage(OrgBitmap)) g.DrawImage(_soru.Resim, 0, 0);
            picSoru.Image = OrgBitmap;
            picSecim.Image = null;
            // Making picSecim a child of picSoru at 0,0 with an empty bitmap of the same size lets
            // it take every mouse event over the picture while its transparent pixels show the
            // picture beneath.
            picSecim.Parent = picSoru;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.Image = new Bitmap(picSoru.Image.Width, picSoru.Image.Height);
            picSecim.BackColor = Color.Transparent;
            picSecim.Width = picSecim.Image.Width;
            picSecim.Height = picSecim.Image.Height;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.BringToFront();
            picSecim.Visible = true;
        }

        /// <summary>
        /// Renders the preview from OrgBitmap with the current sliders. When Netlik is true and its
        /// slider is non-zero, it first sharpens OrgBitmap in place.
        /// </summary>
        private void ResimAyarlar(bool Netlik = false)
        {
            Cursor = Cursors.WaitCursor;
            Bitmap bt = new Bitmap(_soru.Resim.Width, _soru.Resim.Height);

            if (Netlik)
            {
                if (trbNetlik.Value!=0)
                {
                    // Example: slider 4 gives weight 2. A red value of 100 whose upper-left
                    // neighbour is 80 becomes 100 + 2*(100-80) = 140.
                    double filterWeight = trbNetlik.Value / 2d;
                    // Neighbours are read from this snapshot and not from OrgBitmap, which is
                    // overwritten as the loop goes, so an already-sharpened pixel never feeds into
                    // the next one.
                    ReadPixels(OrgBitmap);
                    // Loops start at 1 because each pixel needs its upper-left neighbour, and they
                    // stop one short of the far edges, so the outermost rows and columns are left
                    // unchanged.
                    for (int i = 1; i < OrgBitmap.Height - 1; i++)
                    {
                        for (int j = 1; j < OrgBitmap.Width - 1; j++)
                        {
                            // modify the pixels
                            int R = 0, G = 0, B = 0;

                            R = (int)(buffer[0, i, j] + filterWeight * (buffer[0, i, j] - buffer[0, i - 1, j - 1]));
                            G = (int)(buffer[1, i, j] + filterWeight * (buffer[1, i, j] - buffer[1, i - 1, j - 1]));
                            B = (int)(buffer[2, i, j] + filterWeight * (buffer[2, i, j] - buffer[2, i - 1, j - 1]));
                            // Each channel is clamped to 0..255, because Color.FromArgb throws
                            // outside that range and a strong difference can overshoot either way.
                            if (R > 255)
                            {
                                R = 255;
                            }

                            if (R < 0)
                            {
                                R = 0;
                            }

                            if (B > 255)
                            {
                                B = 255;
                            }

                            if (B < 0)
                            {
                                B = 0;
                            }

                            if (G > 255)
                            {
                                G = 255;
                            }

                            if (G < 0)
                            {
                                G = 0;
                            }

                            Color newColor = Color.FromArgb(R, G, B);
                            // Writing into OrgBitmap makes the sharpening part of the base, so
                            // later brightness or contrast changes keep it. Moving the slider
                            // again sharpens the already sharpened image.
                            OrgBitmap.SetPixel(j, i, newColor);
                        }
                    }
                }
            }
            // Slider range -100..100 maps to an offset of -1..1, in units where 1 is full channel
            // intensity.
            float brightness = tbParlaklik.Value / 100.0f;
            // Contrast slider -100..100 maps to a channel scale C of 0..2. Example: 50 gives 1.5,
            // and 0 leaves channels unchanged.
            float C = ((tbKarsitlik.Value + 100) / 100.0f);
            float gamma = 1;
            // The diagonal scales R, G and B by C, alpha stays 1, and the last row adds the
            // brightness offset to each colour channel.
            float[][] colorMatrixElements = {
                new float[] {C, 0, 0, 0, 0},
                new float[] {0, C, 0, 0, 0},
                new float[] {0, 0, C, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {brightness, brightness, brightness, 0, 1}};

            using ImageAttributes imgAttributes = new ImageAttributes();
            imgAttributes.ClearColorMatrix();
            imgAttributes.SetColorMatrix(new ColorMatrix(colorMatrixElements),
                                         ColorMatrixFlag.Default,
                                         ColorAdjustType.Bitmap);
            imgAttributes.SetGamma(gamma, ColorAdjustType.Bitmap);

            // Under Mono a channel that the matrix takes below 0 wraps round to a light value
            // instead of stopping at 0, so a darkened image is worked out pixel by pixel, as the
            // matrix means.
            if (brightness < 0)
            {
                // Same formula as the matrix in 0..255 units, clamped. Example: v=200, C=1,
                // brightness -0.5 gives 200 - 127.5 = 72.5, stored as 72.
                int Kanal(int v) => Math.Max(0, Math.Min(255, (int)(C * v + brightness * 255)));
                for (int i = 0; i < bt.Height; i++)
                {
                    for (int j = 0; j < bt.Width; j++)
                    {
                        Color c = OrgBitmap.GetPixel(j, i);
                        bt.SetPixel(j, i, Color.FromArgb(c.A, Kanal(c.R), Kanal(c.G), Kanal(c.B)));
                    }
                }
            }
            else
                using (Graphics g = Graphics.FromImage(bt)) g.DrawImage(OrgBitmap, new Rectangle(0, 0, bt.Width, bt.Height), 0, 0, OrgBitmap.Width, OrgBitmap.Height, GraphicsUnit.Pixel, imgAttributes);
            // The previous preview is released; OrgBitmap stays, since every redraw starts from it.
            Image onceki = picSoru.Image;
            picSoru.Image = bt;
            // The first preview after Load or reset is OrgBitmap itself, so that one is kept. Any
            // earlier generated preview is released.
            if (onceki != OrgBitmap) onceki.Dispose();
            Cursor = Cursors.Default;
        }
        private void tbParlaklik_Scroll(object sender, EventArgs e)
        {
            // The image is re-rendered only while this bar has the focus.
            if (!tbParlaklik.Focused)
            {
                return;
            }
            ResimAyarlar();
        }

        /// <summary>
        /// Tracks the drag corner on picSoru the same way picSecim_MouseMove does.
        /// </summary>
        private void picSoru_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isSecim)
            {
                return;
            }
            X2 = e.X;
            Y2 = e.Y;
            sbSecimCiz();
        }


        /// <summary>
        /// Redraws the selection overlay. It releases the old overlay bitmap, makes a fresh
        /// transparent one the size of the picture, and paints the normalised drag rectangle in red
        /// at alpha 100 so the picture shows through.
        /// </summary>
        public void sbSecimCiz()
        {
            picSecim.Image?.Dispose();
            picSecim.Image = null;
            picSecim.Parent = picSoru;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.Image = new Bitmap(picSoru.Image.Width, picSoru.Image.Height);
            picSecim.BackColor = Color.Transparent;
            picSecim.Width = picSecim.Image.Width;
            picSecim.Height = picSecim.Image.Height;
            picSecim.Left = 0;
            picSecim.Top = 0;
            picSecim.BringToFront();
            picSecim.Visible = true;

            int ny;
            int nx;
            // Normalising the corners: X1=50, X2=20 gives nx=20 and w=30, so dragging up or left
            // still gives a positive size.
            if (X1 < X2)
            {
                nx = X1;
            }
            else
            {
                nx = X2;
            }

            if (Y1 < Y2)
            {
                ny = Y1;
            }
            else
            {
                ny = Y2;
            }

            int w;
            if (X1 < X2)
            {
                w = X2 - X1;
            }
            else
            {
                w = X1 - X2;
            }

            int h;
            if (Y1 < Y2)
            {
                h = Y2 - Y1;
            }
            else
            {
                h = Y1 - Y2;
            }

            using (Graphics gr = Graphics.FromImage(picSecim.Image))
            {
                Rectangle rect = new Rectangle();
                rect.X = nx;
                rect.Y = ny;
                rect.Height = h;
                rect.Width = w;
                using SolidBrush sb = new SolidBrush(Color.FromArgb(100, Color.Red));
                gr.FillRectangle(sb, rect);
            }
        }
        /// <summary>
        /// Same release logic as picSecim_MouseUp, except that it does not enable the Sil button.
        /// </summary>
        private void picSoru_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isSecim)
            {
                return;
            }
            isSecim = false;

            int ny;
            int nx;
            if (X1 < X2)
            {
                nx = X1;
            }
            else
            {
                nx = X2;
            }

            if (Y1 < Y2)
            {
                ny = Y1;
            }
            else
            {
                ny = Y2;
            }


            int w;
            if (X1 < X2)
            {
                w = X2 - X1;
            }
            else
            {
                w = X1 - X2;
            }

            int h;
            if (Y1 < Y2)
            {
                h = Y2 - Y1;
            }
            else
            {
                h = Y1 - Y2;
            }

            // Under 2 pixels in either direction counts as a click and not a selection, so any
            // placed frame is taken away.
            if (w < 2 || h < 2)
            {
                picSecim.Image = null;
                if (picSoru.Controls.Contains(MyFc))
                {
                    picSoru.Controls.Remove(MyFc);
                }

                MyFc.Visible = false;
                return;
            }

            MyFc.Location = new Point(nx, ny);
            MyFc.Size = new Size(w, h);
            MyFc.Tag = "Aktif";
            picSoru.Controls.Add(MyFc);
            MyFc.Visible = true;
            MyFc.BringToFront();

            picSecim.Image = null;
        }

        /// <summary>
        /// Only a left press starts a selection. The old frame is removed and Sil is disabled until
        /// a new selection is placed.
        /// </summary>
        private void picSecim_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            isSecim = true;
            MyFc.Tag = "";

            X1 = e.X;
            Y1 = e.Y;
            // Both corners start at the press point, so a press with no movement gives a zero-size
            // rectangle.
            X2 = e.X;
            Y2 = e.Y;

            if (picSoru.Controls.Contains(MyFc))
            {
                picSoru.Controls.Remove(MyFc);
            }

            cmdSil.Enabled = false;
        }

        /// <summary>
        /// Moves the live corner and repaints the red box on each mouse move while dragging.
        /// </summary>
        private void picSecim_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isSecim)
            {
                return;
            }

            X2 = e.X;
            Y2 = e.Y;
            sbSecimCiz();
        }

        /// <summary>
        /// Ends the drag. A rectangle at least 2 by 2 pixels gets the frame, which is made a child
        /// of picSoru at the same coordinates because the overlay sits at 0,0. The red box is
        /// cleared and Sil is enabled.
        /// </summary>
        private void picSecim_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isSecim)
            {
                return;
            }
            isSecim = false;

            int ny;
            int nx;
            if (X1 < X2)
            {
                nx = X1;
            }
            else
            {
                nx = X2;
            }

            if (Y1 < Y2)
            {
                ny = Y1;
            }
            else
            {
                ny = Y2;
            }

            int w;
            if (X1 < X2)
            {
                w = X2 - X1;
            }
            else
            {
                w = X1 - X2;
            }

            int h;
            if (Y1 < Y2)
            {
                h = Y2 - Y1;
            }
            else
            {
                h = Y1 - Y2;
            }

            if (w < 2 || h < 2)
            {
                picSecim.Image = null;
                if (picSoru.Controls.Contains(MyFc))
                {
                    picSoru.Controls.Remove(MyFc);
                }
                MyFc.Visible = false;
                return;
            }

            MyFc.Location = new Point(nx, ny);
            MyFc.Size = new Size(w, h);
            MyFc.Tag = "Aktif";
            picSoru.Controls.Add(MyFc);
            MyFc.Visible = true;
            MyFc.BringToFront();
            picSecim.Image = null;
            cmdSil.Enabled = true;
        }

        /// <summary>
        /// Erases the frame's current bounds to white. It does this only while the frame is
        /// visible, and then hides and removes the frame.
        /// </summary>
        private void cmdSil_Click(object sender, EventArgs e)
        {
            if (MyFc.Visible)
            {
                MyFc.Visible = false;
                int orgY = MyFc.Top;
                int orgX = MyFc.Left;
                int orgW = MyFc.Width;
                int orgH = MyFc.Height;
                if (picSoru.Controls.Contains(MyFc))
                {
                    picSoru.Controls.Remove(MyFc);
                }

                Rectangle rect = new Rectangle(orgX, orgY, orgW, orgH);
                // The white fill goes into OrgBitmap, so later slider changes, which all start
                // from OrgBitmap, keep the erased area. The preview is then made again from it
                // with the sliders' brightness and contrast.
                using (Graphics g = Graphics.FromImage(OrgBitmap)) g.FillRectangle(Brushes.White, rect);
                // Called without Netlik, so the sharpening already stored in OrgBitmap is not
                // applied again.
                ResimAyarlar();
                cmdSil.Enabled = false;
            }
        }

        /// <summary>
        /// Rebuilds OrgBitmap from the question's picture, which discards all sharpening and
        /// erasing, and shows it directly. With every slider back at 0 the unadjusted base is the
        /// correct preview.
        /// </summary>
        private void cmdYenidenYukle_Click(object sender, EventArgs e)
        {
            Bitmap eski = OrgBitmap;
            OrgBitmap = new Bitmap(_soru.Resim.Width, _soru.Resim.Height);
            using (Graphics g = Graphics.FromImage(OrgBitmap)) g.DrawImage(_soru.Resim, 0, 0);
            picSoru.Image = OrgBitmap;
            eski.Dispose();
            // Values set in code do not raise Scroll, so these resets do not trigger another
            // render.
            tbKarsitlik.Value = 0;
            tbParlaklik.Value = 0;
            trbNetlik.Value = 0;
        }

        private void tbKarsitlik_Scroll(object sender, EventArgs e)
        {
            if (!tbKarsitlik.Focused)
            {
                return;
            }
            ResimAyarlar();
        }

        #endregion



        #region event

        private void trbNetlik_Scroll(object sender, EventArgs e)
        {
            if (!trbNetlik.Focused)
            {
                return;
            }
            ResimAyarlar(true);
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// cmdKaydet has DialogResult.OK, so only that close path copies the current preview, with
        /// its adjustments, into the question.
        /// </summary>
        private void frmImageEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                _soru.Resim = picSoru.Image;
                Soru = _soru;
            }
        }

        private void picSoru_MouseDown(object sender, MouseEventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Copies the R, G and B values of every pixel into buffer and drops alpha. The buffer is
        /// sized to this bitmap, so it is rebuilt on each sharpening pass.
        /// </summary>
        void ReadPixels(Bitmap bitmap)
        {
            buffer = new int[3, bitmap.Height, bitmap.Width];

            for (int i = 0; i < bitmap.Height; i++)
            {
                for (int j = 0; j < bitmap.Width; j++)
                {
                    // get one pixel color
                    Color pixel = bitmap.GetPixel(j, i);

                    buffer[0, i, j] = pixel.R;
                    buffer[1, i, j] = pixel.G;
                    buffer[2, i, j] = pixel.B;
                }
            }
        }
    }
}
