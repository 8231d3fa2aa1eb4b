namespace TestMatik
{
    partial class frmSoruEkle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Syncfusion.Windows.Forms.PdfViewer.MessageBoxSettings messageBoxSettings1 = new Syncfusion.Windows.Forms.PdfViewer.MessageBoxSettings();
            Syncfusion.Windows.PdfViewer.PdfViewerPrinterSettings pdfViewerPrinterSettings1 = new Syncfusion.Windows.PdfViewer.PdfViewerPrinterSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoruEkle));
            Syncfusion.Windows.Forms.PdfViewer.TextSearchSettings textSearchSettings1 = new Syncfusion.Windows.Forms.PdfViewer.TextSearchSettings();
            this.pdvMain = new Syncfusion.Windows.Forms.PdfViewer.PdfDocumentView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.picSecim = new System.Windows.Forms.PictureBox();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.flpSoru = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripEx1 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.cmdSoruEkle = new System.Windows.Forms.ToolStripButton();
            this.cmdGuncelle = new System.Windows.Forms.ToolStripButton();
            this.cmdSil = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbSayfa = new Syncfusion.Windows.Forms.Tools.ToolStripComboBoxEx();
            this.cmdOncekiSayfa = new System.Windows.Forms.ToolStripButton();
            this.cmdSonraki = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdKaydet = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripPanelItem2 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSecim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.toolStripEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pdvMain
            // 
            this.pdvMain.BackColor = System.Drawing.Color.IndianRed;
            this.pdvMain.CursorMode = Syncfusion.Windows.Forms.PdfViewer.PdfViewerCursorMode.SelectTool;
            this.pdvMain.EnableContextMenu = true;
            this.pdvMain.HorizontalScrollOffset = 0;
            this.pdvMain.IsTextSearchEnabled = true;
            this.pdvMain.IsTextSelectionEnabled = true;
            this.pdvMain.Location = new System.Drawing.Point(628, 0);
            messageBoxSettings1.EnableNotification = true;
            this.pdvMain.MessageBoxSettings = messageBoxSettings1;
            this.pdvMain.MinimumZoomPercentage = 50;
            this.pdvMain.Name = "pdvMain";
            this.pdvMain.PageBorderThickness = 1;
            pdfViewerPrinterSettings1.Copies = 1;
            pdfViewerPrinterSettings1.PageOrientation = Syncfusion.Windows.PdfViewer.PdfViewerPrintOrientation.Auto;
            pdfViewerPrinterSettings1.PageSize = Syncfusion.Windows.PdfViewer.PdfViewerPrintSize.ActualSize;
            pdfViewerPrinterSettings1.PrintLocation = ((System.Drawing.PointF)(resources.GetObject("pdfViewerPrinterSettings1.PrintLocation")));
            pdfViewerPrinterSettings1.ShowPrintStatusDialog = true;
            this.pdvMain.PrinterSettings = pdfViewerPrinterSettings1;
            this.pdvMain.ReferencePath = null;
            this.pdvMain.ScrollDisplacementValue = 0;
            this.pdvMain.ShowHorizontalScrollBar = true;
            this.pdvMain.ShowVerticalScrollBar = true;
            this.pdvMain.Size = new System.Drawing.Size(150, 150);
            this.pdvMain.SpaceBetweenPages = 8;
            this.pdvMain.TabIndex = 0;
            textSearchSettings1.CurrentInstanceColor = System.Drawing.Color.FromArgb(127, 255, 171, 64);
            textSearchSettings1.HighlightAllInstance = true;
            textSearchSettings1.OtherInstanceColor = System.Drawing.Color.FromArgb(127, 254, 255, 0);
            this.pdvMain.TextSearchSettings = textSearchSettings1;
            this.pdvMain.ThemeName = "Default";
            this.pdvMain.VerticalScrollOffset = 0;
            this.pdvMain.Visible = false;
            this.pdvMain.VisualStyle = Syncfusion.Windows.Forms.PdfViewer.VisualStyle.Default;
            this.pdvMain.ZoomMode = Syncfusion.Windows.Forms.PdfViewer.ZoomMode.Default;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 74);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.picSecim);
            this.splitContainer1.Panel1.Controls.Add(this.picMain);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.flpSoru);
            this.splitContainer1.Panel2MinSize = 300;
            this.splitContainer1.Size = new System.Drawing.Size(937, 354);
            this.splitContainer1.SplitterDistance = 633;
            this.splitContainer1.TabIndex = 1;
            // 
            // picSecim
            // 
            this.picSecim.BackColor = System.Drawing.Color.Transparent;
            this.picSecim.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picSecim.Location = new System.Drawing.Point(35, 36);
            this.picSecim.Name = "picSecim";
            this.picSecim.Size = new System.Drawing.Size(191, 131);
            this.picSecim.TabIndex = 1;
            this.picSecim.TabStop = false;
            this.picSecim.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSecim_MouseDown);
            this.picSecim.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSecim_MouseMove);
            this.picSecim.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSecim_MouseUp);
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.Color.Transparent;
            this.picMain.Location = new System.Drawing.Point(6, 6);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(603, 355);
            this.picMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMain.TabIndex = 0;
            this.picMain.TabStop = false;
            this.picMain.WaitOnLoad = true;
            this.picMain.Paint += new System.Windows.Forms.PaintEventHandler(this.picMain_Paint);
            // 
            // flpSoru
            // 
            this.flpSoru.AutoScroll = true;
            this.flpSoru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSoru.Location = new System.Drawing.Point(0, 0);
            this.flpSoru.Name = "flpSoru";
            this.flpSoru.Size = new System.Drawing.Size(300, 354);
            this.flpSoru.TabIndex = 1;
            this.flpSoru.Paint += new System.Windows.Forms.PaintEventHandler(this.flpSoru_Paint);
            // 
            // toolStripEx1
            // 
            this.toolStripEx1.AutoSize = false;
            this.toolStripEx1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx1.Image = null;
            this.toolStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSoruEkle,
            this.cmdGuncelle,
            this.cmdSil,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.cmbSayfa,
            this.cmdOncekiSayfa,
            this.cmdSonraki,
            this.toolStripSeparator3,
            this.cmdKaydet});
            this.toolStripEx1.Location = new System.Drawing.Point(0, 0);
            this.toolStripEx1.Name = "toolStripEx1";
            this.toolStripEx1.Office12Mode = false;
            this.toolStripEx1.ShowCaption = false;
            this.toolStripEx1.ShowLauncher = true;
            this.toolStripEx1.Size = new System.Drawing.Size(937, 74);
            this.toolStripEx1.TabIndex = 2;
            this.toolStripEx1.Text = "toolStripEx1";
            this.toolStripEx1.ThemeName = "Office2016White";
            this.toolStripEx1.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // cmdSoruEkle
            // 
            this.cmdSoruEkle.Enabled = false;
            this.cmdSoruEkle.Image = ((System.Drawing.Image)(resources.GetObject("cmdSoruEkle.Image")));
            this.cmdSoruEkle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSoruEkle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSoruEkle.Name = "cmdSoruEkle";
            this.cmdSoruEkle.Size = new System.Drawing.Size(52, 71);
            this.cmdSoruEkle.Text = "Ekle";
            this.cmdSoruEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSoruEkle.Click += new System.EventHandler(this.cmdSoruEkle_Click);
            // 
            // cmdGuncelle
            // 
            this.cmdGuncelle.Enabled = false;
            this.cmdGuncelle.Image = ((System.Drawing.Image)(resources.GetObject("cmdGuncelle.Image")));
            this.cmdGuncelle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdGuncelle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdGuncelle.Name = "cmdGuncelle";
            this.cmdGuncelle.Size = new System.Drawing.Size(52, 71);
            this.cmdGuncelle.Text = "Yenile";
            this.cmdGuncelle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdGuncelle.Click += new System.EventHandler(this.cmdGuncelle_Click);
            this.cmdGuncelle.EnabledChanged += new System.EventHandler(this.cmdGuncelle_EnabledChanged);
            // 
            // cmdSil
            // 
            this.cmdSil.Image = ((System.Drawing.Image)(resources.GetObject("cmdSil.Image")));
            this.cmdSil.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSil.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSil.Name = "cmdSil";
            this.cmdSil.Size = new System.Drawing.Size(52, 71);
            this.cmdSil.Text = "Sil";
            this.cmdSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSil.Click += new System.EventHandler(this.cmdSil_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 74);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(38, 71);
            this.toolStripLabel1.Text = "Sayfa:";
            // 
            // cmbSayfa
            // 
            this.cmbSayfa.AutoSize = false;
            this.cmbSayfa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSayfa.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.cmbSayfa.MaxLength = 32767;
            this.cmbSayfa.Name = "cmbSayfa";
            this.cmbSayfa.Size = new System.Drawing.Size(40, 85);
            this.cmbSayfa.SelectedIndexChanged += new System.EventHandler(this.cmbSayfa_SelectedIndexChanged);
            this.cmbSayfa.Click += new System.EventHandler(this.cmbSayfa_Click);
            this.cmbSayfa.EnabledChanged += new System.EventHandler(this.cmbSayfa_EnabledChanged);
            // 
            // cmdOncekiSayfa
            // 
            this.cmdOncekiSayfa.Image = ((System.Drawing.Image)(resources.GetObject("cmdOncekiSayfa.Image")));
            this.cmdOncekiSayfa.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdOncekiSayfa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdOncekiSayfa.Name = "cmdOncekiSayfa";
            this.cmdOncekiSayfa.Size = new System.Drawing.Size(48, 71);
            this.cmdOncekiSayfa.Text = "Önceki";
            this.cmdOncekiSayfa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdOncekiSayfa.Click += new System.EventHandler(this.cmdOncekiSayfa_Click);
            // 
            // cmdSonraki
            // 
            this.cmdSonraki.Image = ((System.Drawing.Image)(resources.GetObject("cmdSonraki.Image")));
            this.cmdSonraki.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSonraki.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSonraki.Name = "cmdSonraki";
            this.cmdSonraki.Size = new System.Drawing.Size(50, 71);
            this.cmdSonraki.Text = "Sonraki";
            this.cmdSonraki.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdSonraki.Click += new System.EventHandler(this.cmdSonraki_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 74);
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdKaydet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(52, 71);
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 428);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(937, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripPanelItem2
            // 
            this.toolStripPanelItem2.CausesValidation = false;
            this.toolStripPanelItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4});
            this.toolStripPanelItem2.Name = "toolStripPanelItem2";
            this.toolStripPanelItem2.RowCount = 1;
            this.toolStripPanelItem2.Size = new System.Drawing.Size(59, 27);
            this.toolStripPanelItem2.Text = "toolStripPanelItem2";
            this.toolStripPanelItem2.Transparent = true;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton4.Text = "toolStripButton4";
            // 
            // frmSoruEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 450);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStripEx1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pdvMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSoruEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SoruEkle";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmSoruEkle_Activated);
            this.Load += new System.EventHandler(this.frmSoruEkle_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSecim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.toolStripEx1.ResumeLayout(false);
            this.toolStripEx1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Syncfusion.Windows.Forms.PdfViewer.PdfDocumentView pdvMain;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox picMain;
        private Syncfusion.Windows.Forms.Tools.ToolStripEx toolStripEx1;
        private System.Windows.Forms.ToolStripButton cmdSil;
        private System.Windows.Forms.FlowLayoutPanel flpSoru;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private Syncfusion.Windows.Forms.Tools.ToolStripComboBoxEx cmbSayfa;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.PictureBox picSecim;
        private System.Windows.Forms.ToolStripButton cmdGuncelle;
        private Syncfusion.Windows.Forms.Tools.ToolStripPanelItem toolStripPanelItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton cmdOncekiSayfa;
        private System.Windows.Forms.ToolStripButton cmdSonraki;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton cmdKaydet;
        private System.Windows.Forms.ToolStripButton cmdSoruEkle;
    }
}
