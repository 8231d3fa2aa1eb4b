/*
 * Hosts a Syncfusion diagram editor where the user draws shapes on a page sized in millimetres,
 * and returns the result as a binary stream. The constructor stores the page type, the size and an
 * optional earlier stream. Load restores that stream and then applies the size and view settings.
 * Closing with an OK result serializes the diagram into a new stream, which the Data property
 * returns. Toolbar buttons switch the drawing tool, the properties button and node double-clicks
 * open frmNodeEdit, and the menu items write placeholder tokens into an active text edit.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Dynamic;
using Syncfusion.Windows.Forms.Diagram;
using Syncfusion.Windows.Forms.Diagram.Controls;

namespace TestMatik
{
    public partial class frmDiagram : Form
    {
        /// <summary>
        /// Page width and height in millimetres. They are applied after any loaded stream, so they
        /// override the size stored in it (defaults 210 by 50).
        /// </summary>
        private float _width;
        private float _height;
        /// <summary>
        /// Holds the caller's stream on entry. It is replaced by a new stream holding the saved
        /// diagram only when the form closes with DialogResult.OK.
        /// </summary>
        private MemoryStream _stream;
        private string _tur;


        /// <summary>
        /// The fields are set before InitializeComponent and read only in Load, so the designer's
        /// 827 by 1169 page is replaced there.
        /// </summary>
        public frmDiagram(string Tur = "SinavBaslik", float Width = 210, float Height = 50, MemoryStream stream = null)
        {
            _tur = Tur;
            _width = Width;
            _height = Height;
            _stream = stream;
            InitializeComponent();
        }

        /// <summary>
        /// Read this after the dialog closes. It returns the saved diagram after an OK close;
        /// otherwise it returns whatever stream was passed in, possibly null.
        /// </summary>
        public MemoryStream Data
        {
            get
            {
                return _stream;
            }
        }

        private void frmDiagram_Load(object sender, EventArgs e)
        {

            if (_stream != null)
            {
                // Rewinding is needed because a stream produced by FormClosing is left positioned
                // after its written data.
                _stream.Position = 0;
                dgrMain.LoadBinary(_stream);
            }

            // Units are set before the sizes so that, for example, 210 and 50 are taken as
            // millimetres.
            dgrMain.Model.MeasurementUnits = MeasureUnits.Millimeter;
            dgrMain.Model.DocumentSize.Width = _width;
            dgrMain.Model.DocumentSize.Height = _height;
            dgrMain.Model.LineStyle.LineWidth = 0;

            dgrMain.Controller.InPlaceEditing = false;
            dgrMain.View.Grid.Visible = false;
            dgrMain.View.Grid.SnapToGrid = false;

            dgrMain.EventSink.NodeDoubleClick += EventSink_NodeDoubleClick;
        }

        private void EventSink_NodeDoubleClick(NodeMouseEventArgs evtArgs)
        {
            // This is an exact type comparison: only nodes whose runtime type is TextNode itself
            // are skipped, so subclasses still open the node editor.
            if (evtArgs.Node.GetType() == typeof(TextNode))
                return;

            frmNodeEdit frmNodeEdit = new frmNodeEdit(evtArgs.Node);
            frmNodeEdit.ShowDialog(this);

        }

        private void frmDiagram_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancel or a window-button close leaves _stream untouched, so Data still returns
            // the caller's input.
            if (this.DialogResult != DialogResult.OK)
                return;

            // A fresh stream is created instead of writing into the caller's stream.
            _stream = new System.IO.MemoryStream();
            dgrMain.SaveBinary(_stream);

        }

        private void cmdArkaPlan_ColorSelected(object sender, EventArgs e)
        {

        }

        private void cmdOzellikler_Click(object sender, EventArgs e)
        {
            // Only the first selected node is edited; with nothing selected, a warning is shown
            // instead.
            if (dgrMain.View.SelectionList.Count == 0)
            {
                MessageBox.Show("Lütfen bir nesne seçiniz.", "Uyarı");
                return;
            }

            frmNodeEdit frmNodeEdit = new frmNodeEdit(dgrMain.View.SelectionList[0]);
            frmNodeEdit.ShowDialog(this);
            // The node from frmNodeEdit is written back into the selection whatever the dialog's
            // result was.
            dgrMain.View.SelectionList[0] = frmNodeEdit.Node;
        }

        private void cmdKaydet_Click(object sender, EventArgs e)
        {

            // Setting OK before Close is what makes FormClosing save the diagram.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        /// <summary>
        /// The name is passed to the controller as a plain string, such as "RectangleTool" or
        /// "LineTool".
        /// </summary>
        private void SetActiveTool(string toolName)
        {
            dgrMain.Controller.ActivateTool(toolName);
        }

        private void cmdDikdortgen_Click(object sender, EventArgs e)
        {
            SetActiveTool("RectangleTool");
        }

        private void cmdDaire_Click(object sender, EventArgs e)
        {
            SetActiveTool("EllipseTool");
        }

        private void cmdResim_Click(object sender, EventArgs e)
        {
            SetActiveTool("BitmapTool");
        }

        private void cmdMetin_Click(object sender, EventArgs e)
        {
            SetActiveTool("TextTool");
        }

        private void cmdCizgi_Click(object sender, EventArgs e)
        {
            SetActiveTool("LineTool");
        }

        private void sınavAdıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The token is assigned to the editor's current text only while a text edit is active;
            // otherwise the user is told to double-click a text field first.
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Sınav Adı>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        private void sınıfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Sınıf>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        private void kitapçıkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Kitapçık>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        private void sınavSoruSayısıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Sınav Soru Sayısı>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        private void bölümAdıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Bölüm Adı>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        private void bölümSoruSayısıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Bölüm Soru Sayısı>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }

        /// <summary>
        /// This follows the same pattern as the other placeholder items, using the "&lt;Sayfa
        /// No&gt;" token.
        /// </summary>
        private void sayfaNoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgrMain.Controller.TextEditor.IsEditing)
            {
                dgrMain.Controller.TextEditor.CurrentText = "<Sayfa No>";
            }
            else
            {
                MessageBox.Show("Bu işlemi gerçekleştirmek için önce bir metin alanına çift tıklamalısınız.", "Uyarı");
            }
        }
    }
}
