// Stand-in for the third-party colour picker button that src/ was written against and that cannot
// be had. Written from the calls in src/ only: a plain button that opens a ColorDialog.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    /// <summary>A button that lets the user pick a colour and reports it through ColorSelected.</summary>
    public class ColorPickerButton : Button
    {
        public Size BeforeTouchSize { get; set; }
        public Color SelectedColor { get; set; } = Color.Black;

        /// <summary>Raised after the user picks a colour; SelectedColor holds it.</summary>
        public event EventHandler ColorSelected;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dlg = new ColorDialog { Color = SelectedColor, FullOpen = true })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                SelectedColor = dlg.Color;
            }
            ColorSelected?.Invoke(this, EventArgs.Empty);
        }
    }
}
