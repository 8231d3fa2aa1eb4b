/*
 * Edits the look of one diagram node in a dialog. On load, the node's fill colour, line colour,
 * dash style and line width, and for text nodes its font, text colour and alignment, are copied
 * into the controls. When the dialog closes with OK, the control values are written back into the
 * same node object. Between those two steps, the two picture boxes and the font text box hold the
 * chosen colours and font, and the colour pickers and font dialog only update them. Five node
 * types are recognised, each by exact runtime type, and the edited node is returned through Node.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Diagram;

namespace TestMatik
{
    public partial class frmNodeEdit : Form
    {
        /// <summary>
        /// The node being edited. The constructor sets it, and FormClosing changes it in place;
        /// every later assignment stores the same object back.
        /// </summary>
        Syncfusion.Windows.Forms.Diagram.Node _node;
        /// <summary>
        /// The node is stored before InitializeComponent; the Load handler that reads it runs
        /// later, when the form is shown.
        /// </summary>
        public frmNodeEdit(Syncfusion.Windows.Forms.Diagram.Node node)
        {
            _node = node;
            InitializeComponent();
        }

        /// <summary>
        /// Returns the instance passed to the constructor, carrying any edits applied when the
        /// dialog closed with OK.
        /// </summary>
        public Syncfusion.Windows.Forms.Diagram.Node Node
        {
            get { return _node; }
        }

        /// <summary>
        /// Fills the controls from the node. Each branch compares GetType() for equality, so a
        /// subclass of a listed type matches no branch and leaves every control at its designer
        /// default. Line and BitmapNode also disable the fill picker, and every type but TextNode
        /// disables the font and alignment controls.
        /// </summary>
        private void frmNodeEdit_Load(object sender, EventArgs e)
        {
            if (_node.GetType() == typeof(Syncfusion.Windows.Forms.Diagram.Rectangle))
            {
                Syncfusion.Windows.Forms.Diagram.Rectangle rect = _node as Syncfusion.Windows.Forms.Diagram.Rectangle;
                picDolgu.BackColor = rect.FillStyle.Color;
                picCizgi.BackColor = rect.LineStyle.LineColor;
                // The DashStyle value is used directly as the item index: Solid 0, Dash 1, Dot 2,
                // DashDot 3 and DashDotDot 4 line up with the five items, so Dot selects item 2.
                // Only those five values have an item.
                cmbCizgiStili.SelectedIndex = (int)rect.LineStyle.DashStyle;
                // NumericUpDown accepts only values inside its range, here 0 to 3 with one decimal
                // place; a width of 1.5f shows as 1.5.
                txtCizgiKalinligi.Value = (decimal)rect.LineStyle.LineWidth;
                cmdFont.Enabled = false;
                cmbYatayHizalama.Enabled = false;
                cmbDuseyHizalama.Enabled = false;
            }
            if (_node.GetType() == typeof(TextNode))
            {
                TextNode text = _node as TextNode;
                picDolgu.BackColor = text.BackgroundStyle.Color;
                picCizgi.BackColor = text.LineStyle.LineColor;
                cmbCizgiStili.SelectedIndex = (int)text.LineStyle.DashStyle;
                txtCizgiKalinligi.Value = (decimal)text.LineStyle.LineWidth;
                // The font is first built from the node's family name and size in the regular
                // style. Each style flag the node has is then OR-ed in by creating a new Font from
                // the previous one, so a bold italic node ends with Bold | Italic in the text box.
                Font fnt = new Font(text.FontStyle.Family.ToString(), text.FontStyle.Size);
                txtFont.Font = fnt;
                if (text.FontStyle.Bold)
                {
                    txtFont.Font = new Font(txtFont.Font, txtFont.Font.Style | System.Drawing.FontStyle.Bold);
                }
                if (text.FontStyle.Italic)
                {
                    txtFont.Font = new Font(txtFont.Font, txtFont.Font.Style | System.Drawing.FontStyle.Italic);
                }
                if (text.FontStyle.Underline)
                {
                    txtFont.Font = new Font(txtFont.Font, txtFont.Font.Style | System.Drawing.FontStyle.Underline);
                }
                if (text.FontStyle.Strikeout)
                {
                    txtFont.Font = new Font(txtFont.Font, txtFont.Font.Style | System.Drawing.FontStyle.Strikeout);
                }
                txtFont.ForeColor = text.FontColorStyle.Color;
                // StringAlignment Near 0, Center 1 and Far 2 match the item order left, middle,
                // right and top, middle, bottom, so Center selects item 1 in either box.
                cmbYatayHizalama.SelectedIndex = (int)text.HorizontalAlignment;
                cmbDuseyHizalama.SelectedIndex = (int)text.VerticalAlignment;
            }
            if (_node.GetType() == typeof(Line))
            {
                Line line = _node as Line;
                // A line has no fill, so picDolgu keeps its default colour and the fill picker is
                // disabled below; FormClosing also writes no fill for Line.
                picCizgi.BackColor = line.LineStyle.LineColor;
                cmbCizgiStili.SelectedIndex = (int)line.LineStyle.DashStyle;
                txtCizgiKalinligi.Value = (decimal)line.LineStyle.LineWidth;
                cmdFont.Enabled = false;
                cmbYatayHizalama.Enabled = false;
                cmbDuseyHizalama.Enabled = false;
                this.cmdDolguRengi.Enabled = false;
            }

            if (_node.GetType() == typeof(Ellipse))
            {
                Ellipse elipse = _node as Ellipse;
                picDolgu.BackColor = elipse.FillStyle.Color;
                picCizgi.BackColor = elipse.LineStyle.LineColor;
                cmbCizgiStili.SelectedIndex = (int)elipse.LineStyle.DashStyle;
                txtCizgiKalinligi.Value = (decimal)elipse.LineStyle.LineWidth;
                cmdFont.Enabled = false;
                cmbYatayHizalama.Enabled = false;
                cmbDuseyHizalama.Enabled = false;
            }
            if (_node.GetType() == typeof(Syncfusion.Windows.Forms.Diagram.BitmapNode))
            {
                Syncfusion.Windows.Forms.Diagram.BitmapNode bitmap = _node as Syncfusion.Windows.Forms.Diagram.BitmapNode;
                picCizgi.BackColor = bitmap.LineStyle.LineColor;
                cmbCizgiStili.SelectedIndex = (int)bitmap.LineStyle.DashStyle;
                txtCizgiKalinligi.Value = (decimal)bitmap.LineStyle.LineWidth;
                cmdFont.Enabled = false;
                cmbYatayHizalama.Enabled = false;
                cmbDuseyHizalama.Enabled = false;
                this.cmdDolguRengi.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the control values back only when DialogResult is OK, which the save button sets;
        /// closing any other way leaves the node untouched. The type checks run one after another
        /// on the same object, so at most one branch applies.
        /// </summary>
        private void frmNodeEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                if (_node.GetType() == typeof(Syncfusion.Windows.Forms.Diagram.Rectangle))
                {
                    Syncfusion.Windows.Forms.Diagram.Rectangle rect = _node as Syncfusion.Windows.Forms.Diagram.Rectangle;
                    rect.FillStyle.Color = picDolgu.BackColor;
                    rect.LineStyle.LineColor = picCizgi.BackColor;
                    // Each index maps back to the DashStyle that Load took it from. With no
                    // selection (-1), none of these tests pass and the node keeps its dash style.
                    if (cmbCizgiStili.SelectedIndex == 0)
                    {
                        rect.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    }
                    if (cmbCizgiStili.SelectedIndex == 1)
                    {
                        rect.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    if (cmbCizgiStili.SelectedIndex == 2)
                    {
                        rect.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 3)
                    {
                        rect.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 4)
                    {
                        rect.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    }

                    // The decimal value is converted back to float, for example 1.5m to 1.5f.
                    rect.LineStyle.LineWidth = (float)txtCizgiKalinligi.Value;
                    // Stores the same object back into _node; the edit has already happened in
                    // place.
                    _node = rect;
                }
                if (_node.GetType() == typeof(TextNode))
                {
                    TextNode text = _node as TextNode;
                    text.BackgroundStyle.Color = picDolgu.BackColor;
                    text.LineStyle.LineColor = picCizgi.BackColor;
                    if (cmbCizgiStili.SelectedIndex == 0)
                    {
                        text.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    }
                    if (cmbCizgiStili.SelectedIndex == 1)
                    {
                        text.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    if (cmbCizgiStili.SelectedIndex == 2)
                    {
                        text.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 3)
                    {
                        text.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 4)
                    {
                        text.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    }
                    text.LineStyle.LineWidth = (float)txtCizgiKalinligi.Value;
                    // Family, size and the whole set of style flags are copied from the text box's
                    // font, so flags cleared in the font dialog are cleared on the node too. The
                    // text colour comes from the text box's ForeColor.
                    text.FontStyle.Family = txtFont.Font.FontFamily.Name;
                    text.FontStyle.Size = txtFont.Font.Size;
                    text.FontStyle.Style = txtFont.Font.Style;
                    text.FontColorStyle.Color = txtFont.ForeColor;

                    // Indexes 0, 1 and 2 become Near, Center and Far for both directions; with no
                    // selection, the alignment is left as it was.
                    if (cmbYatayHizalama.SelectedIndex == 0)
                    {
                        text.HorizontalAlignment = StringAlignment.Near;
                    }
                    if (cmbYatayHizalama.SelectedIndex == 1)
                    {

                        text.HorizontalAlignment = StringAlignment.Center;
                    }
                    if (cmbYatayHizalama.SelectedIndex == 2)
                    {
                        text.HorizontalAlignment = StringAlignment.Far;
                    }
                    if (cmbDuseyHizalama.SelectedIndex == 0)
                    {
                        text.VerticalAlignment = StringAlignment.Near;
                    }
                    if (cmbDuseyHizalama.SelectedIndex == 1)
                    {
                        text.VerticalAlignment = StringAlignment.Center;
                    }
                    if (cmbDuseyHizalama.SelectedIndex == 2)
                    {
                        text.VerticalAlignment = StringAlignment.Far;
                    }
                    _node = text;
                }
                if (_node.GetType() == typeof(Ellipse))
                {
                    Ellipse elipse = _node as Ellipse;
                    elipse.FillStyle.Color = picDolgu.BackColor;
                    elipse.LineStyle.LineColor = picCizgi.BackColor;
                    if (cmbCizgiStili.SelectedIndex == 0)
                    {
                        elipse.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    }
                    if (cmbCizgiStili.SelectedIndex == 1)
                    {
                        elipse.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    if (cmbCizgiStili.SelectedIndex == 2)
                    {
                        elipse.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 3)
                    {
                        elipse.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 4)
                    {
                        elipse.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    }
                    elipse.LineStyle.LineWidth = (float)txtCizgiKalinligi.Value;
                    _node = elipse;
                }
                if (_node.GetType() == typeof(Line))
                {
                    Line line = _node as Line;

                    line.LineStyle.LineColor = picCizgi.BackColor;
                    if (cmbCizgiStili.SelectedIndex == 0)
                    {
                        line.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    }
                    if (cmbCizgiStili.SelectedIndex == 1)
                    {
                        line.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    if (cmbCizgiStili.SelectedIndex == 2)
                    {
                        line.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 3)
                    {
                        line.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 4)
                    {
                        line.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    }
                    line.LineStyle.LineWidth = (float)txtCizgiKalinligi.Value;
                    _node = line;
                }
                // BitmapNode here is the same type that Load names in full through the Diagram
                // namespace. Only the border is written, matching Load, which leaves the fill
                // picker disabled for this type.
                if (_node.GetType() == typeof(BitmapNode))
                {
                    Syncfusion.Windows.Forms.Diagram.BitmapNode bitmap = _node as Syncfusion.Windows.Forms.Diagram.BitmapNode;
                    
                    bitmap.LineStyle.LineColor = picCizgi.BackColor;
                    if (cmbCizgiStili.SelectedIndex == 0)
                    {
                        bitmap.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    }
                    if (cmbCizgiStili.SelectedIndex == 1)
                    {
                        bitmap.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    }
                    if (cmbCizgiStili.SelectedIndex == 2)
                    {
                        bitmap.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 3)
                    {
                        bitmap.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    }
                    if (cmbCizgiStili.SelectedIndex == 4)
                    {
                        bitmap.LineStyle.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    }
                    bitmap.LineStyle.LineWidth = (float)txtCizgiKalinligi.Value;
                    _node = bitmap;
                }
            }
        }

        /// <summary>
        /// The picture box colour is the value FormClosing saves as the fill, so picking a colour
        /// only changes the preview until the dialog closes with OK.
        /// </summary>
        private void cmdDolguRengi_ColorSelected(object sender, EventArgs e)
        {
            picDolgu.BackColor = cmdDolguRengi.SelectedColor;
        }

        /// <summary>
        /// The picture box colour is the value FormClosing saves as the line colour; nothing
        /// reaches the node before then.
        /// </summary>
        private void cmdCizgiRengi_ColorSelected(object sender, EventArgs e)
        {
            picCizgi.BackColor = cmdCizgiRengi.SelectedColor;
        }

        private void cmdFont_Click(object sender, EventArgs e)
        {
        }

        private void cmdFont_Click_1(object sender, EventArgs e)
        {
            using FontDialog dlg = new FontDialog();
            // The dialog starts from the current font and text colour. ShowColor makes dlg.Color
            // the text colour. On cancel, neither the font nor the colour changes.
            dlg.Font = txtFont.Font;
            dlg.Color = txtFont.ForeColor;
            dlg.ShowColor = true;
            // After OK, txtFont carries the font and colour that FormClosing copies into a
            // TextNode. The button is disabled for every other node type, so only text nodes reach
            // this.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.txtFont.Font = dlg.Font;
                this.txtFont.ForeColor = dlg.Color;
            }
        }
    }
}
