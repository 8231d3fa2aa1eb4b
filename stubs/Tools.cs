// Stand-in for the third-party ribbon/toolbar controls (Syncfusion.Windows.Forms.Tools) that
// src/ was written against and that cannot be had. Written from the calls in src/ only: plain
// Windows Forms tool strips and hosted controls that do the same job.
using System;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public enum ToolStripExStyle { Default, Office2007, Office2010, Office2016White, Office2016Colorful, Office }

    /// <summary>A tool strip; the look properties the designers set are plain properties.</summary>
    public class ToolStripEx : ToolStrip
    {
        public bool Office12Mode { get; set; }
        public bool ShowCaption { get; set; }
        public bool ShowLauncher { get; set; }
        public string ThemeName { get; set; }
        public ToolStripExStyle VisualStyle { get; set; }
        public System.Drawing.Image Image { get; set; }
    }

    /// <summary>A combo box item of a tool strip.</summary>
    public class ToolStripComboBoxEx : ToolStripComboBox
    {
    }

    /// <summary>An item that hosts the items put into it, laid out in a row on a tool strip of its own.</summary>
    public class ToolStripPanelItem : ToolStripControlHost
    {
        public ToolStripPanelItem()
            : base(new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = true, CanOverflow = false, BackColor = System.Drawing.Color.Transparent })
        {
            AutoSize = true;
        }

        public ToolStripItemCollection Items => ((ToolStrip)Control).Items;
        public int RowCount { get; set; }
        public bool Transparent { get; set; }
    }

    /// <summary>A track bar hosted on a tool strip.</summary>
    public class TrackBarItem : ToolStripControlHost
    {
        public TrackBarItem() : base(new TrackBar { TickStyle = TickStyle.None, AutoSize = false, Height = 24 })
        {
            Bar.ValueChanged += (s, e) => ValueChanged?.Invoke(this, e);
        }

        TrackBar Bar => (TrackBar)Control;
        public int Value { get => Bar.Value; set => Bar.Value = value; }
        public int Minimum { get => Bar.Minimum; set => Bar.Minimum = value; }
        public int Maximum { get => Bar.Maximum; set => Bar.Maximum = value; }
        public event EventHandler ValueChanged;
    }

    /// <summary>The panel that holds a form's ribbon tool strips.</summary>
    public class RibbonPanelMergeContainer : FlowLayoutPanel
    {
    }
}
