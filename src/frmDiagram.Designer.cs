namespace TestMatik
{
    partial class frmDiagram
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
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Diagram.Binding binding2 = new Syncfusion.Windows.Forms.Diagram.Binding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiagram));
            this.dgrMain = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.model1 = new Syncfusion.Windows.Forms.Diagram.Model(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmdDikdortgen = new System.Windows.Forms.ToolStripButton();
            this.cmdDaire = new System.Windows.Forms.ToolStripButton();
            this.cmdResim = new System.Windows.Forms.ToolStripButton();
            this.cmdMetin = new System.Windows.Forms.ToolStripButton();
            this.cmdCizgi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.sınavAdıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sınıfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kitapçıkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sınavSoruSayısıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bölümAdıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bölümSoruSayısıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdOzellikler = new System.Windows.Forms.ToolStripButton();
            this.cmdKaydet = new System.Windows.Forms.ToolStripButton();
            this.sayfaNoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgrMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgrMain
            // 
            binding2.DefaultConnector = null;
            binding2.DefaultNode = null;
            binding2.Diagram = this.dgrMain;
            binding2.Id = null;
            binding2.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding2.Label")));
            binding2.ParentId = null;
            this.dgrMain.Binding = binding2;
            ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrMain.Controller)).Constraint = ((Syncfusion.Windows.Forms.Diagram.Constraints)((Syncfusion.Windows.Forms.Diagram.Constraints.PageHeight | Syncfusion.Windows.Forms.Diagram.Constraints.PageWidth)));
            ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrMain.Controller)).DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.OrgLineConnectorTool;
            this.dgrMain.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrMain.EnableTouchMode = false;
            this.dgrMain.HScroll = true;
            this.dgrMain.LayoutManager = null;
            this.dgrMain.Location = new System.Drawing.Point(0, 72);
            this.dgrMain.Model = this.model1;
            this.dgrMain.Name = "dgrMain";
            this.dgrMain.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrMain.ScrollVirtualBounds")));
            this.dgrMain.Size = new System.Drawing.Size(880, 387);
            this.dgrMain.SmartSizeBox = false;
            this.dgrMain.TabIndex = 0;
            this.dgrMain.Text = "diagram1";
            this.dgrMain.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrMain.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrMain.Controller));
            this.dgrMain.View.Grid.MinPixelSpacing = 4F;
            this.dgrMain.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds")));
            this.dgrMain.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.Center;
            this.dgrMain.VScroll = true;
            // 
            // model1
            // 
            this.model1.AlignmentType = Syncfusion.Windows.Forms.Diagram.AlignmentType.CenterPin;
            this.model1.BackgroundStyle.PathBrushStyle = Syncfusion.Windows.Forms.Diagram.PathGradientBrushStyle.RectangleCenter;
            ((Syncfusion.Windows.Forms.Diagram.MeasureSize)(this.model1.DocumentScale)).DisplayName = "No Scale";
            this.model1.DocumentScale.Height = 1F;
            this.model1.DocumentScale.Width = 1F;
            this.model1.DocumentSize.Height = 1169F;
            this.model1.DocumentSize.Width = 827F;
            this.model1.LineStyle.DashPattern = null;
            this.model1.LineStyle.LineColor = System.Drawing.Color.Black;
            this.model1.LogicalSize = new System.Drawing.SizeF(827F, 1169F);
            this.model1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.model1.ShadowStyle.Color = System.Drawing.Color.FromArgb(128, 105, 105, 105);
            this.model1.ShadowStyle.ForeColor = System.Drawing.Color.FromArgb(128, 105, 105, 105);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdDikdortgen,
            this.cmdDaire,
            this.cmdResim,
            this.cmdMetin,
            this.cmdCizgi,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.cmdOzellikler,
            this.cmdKaydet});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(880, 72);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmdDikdortgen
            // 
            this.cmdDikdortgen.AutoSize = false;
            this.cmdDikdortgen.BackColor = System.Drawing.Color.Transparent;
            this.cmdDikdortgen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdDikdortgen.Image = ((System.Drawing.Image)(resources.GetObject("cmdDikdortgen.Image")));
            this.cmdDikdortgen.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdDikdortgen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdDikdortgen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDikdortgen.Name = "cmdDikdortgen";
            this.cmdDikdortgen.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdDikdortgen.Size = new System.Drawing.Size(84, 60);
            this.cmdDikdortgen.Text = "Dikdörtgen";
            this.cmdDikdortgen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDikdortgen.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdDikdortgen.ToolTipText = "Rectangle Tool";
            this.cmdDikdortgen.Click += new System.EventHandler(this.cmdDikdortgen_Click);
            // 
            // cmdDaire
            // 
            this.cmdDaire.AutoSize = false;
            this.cmdDaire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdDaire.Image = ((System.Drawing.Image)(resources.GetObject("cmdDaire.Image")));
            this.cmdDaire.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdDaire.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdDaire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdDaire.Name = "cmdDaire";
            this.cmdDaire.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdDaire.Size = new System.Drawing.Size(70, 60);
            this.cmdDaire.Text = "Daire";
            this.cmdDaire.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdDaire.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdDaire.ToolTipText = "Ellipse Tool";
            this.cmdDaire.Click += new System.EventHandler(this.cmdDaire_Click);
            // 
            // cmdResim
            // 
            this.cmdResim.AutoSize = false;
            this.cmdResim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdResim.Image = ((System.Drawing.Image)(resources.GetObject("cmdResim.Image")));
            this.cmdResim.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdResim.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdResim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdResim.Name = "cmdResim";
            this.cmdResim.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdResim.Size = new System.Drawing.Size(70, 60);
            this.cmdResim.Text = "Resim";
            this.cmdResim.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdResim.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdResim.ToolTipText = "Bitmap  Tool";
            this.cmdResim.Click += new System.EventHandler(this.cmdResim_Click);
            // 
            // cmdMetin
            // 
            this.cmdMetin.AutoSize = false;
            this.cmdMetin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdMetin.Image = ((System.Drawing.Image)(resources.GetObject("cmdMetin.Image")));
            this.cmdMetin.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdMetin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdMetin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdMetin.Name = "cmdMetin";
            this.cmdMetin.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdMetin.Size = new System.Drawing.Size(75, 60);
            this.cmdMetin.Text = "Metin";
            this.cmdMetin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdMetin.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdMetin.ToolTipText = "TextNode Tool";
            this.cmdMetin.Click += new System.EventHandler(this.cmdMetin_Click);
            // 
            // cmdCizgi
            // 
            this.cmdCizgi.AutoSize = false;
            this.cmdCizgi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdCizgi.Image = ((System.Drawing.Image)(resources.GetObject("cmdCizgi.Image")));
            this.cmdCizgi.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdCizgi.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdCizgi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCizgi.Name = "cmdCizgi";
            this.cmdCizgi.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdCizgi.Size = new System.Drawing.Size(70, 60);
            this.cmdCizgi.Text = "Çizgi";
            this.cmdCizgi.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdCizgi.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdCizgi.ToolTipText = "Line Tool";
            this.cmdCizgi.Click += new System.EventHandler(this.cmdCizgi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 72);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sınavAdıToolStripMenuItem,
            this.sınıfToolStripMenuItem,
            this.kitapçıkToolStripMenuItem,
            this.sınavSoruSayısıToolStripMenuItem,
            this.bölümAdıToolStripMenuItem,
            this.bölümSoruSayısıToolStripMenuItem,
            this.sayfaNoToolStripMenuItem});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.toolStripButton1.Size = new System.Drawing.Size(120, 70);
            this.toolStripButton1.Text = "Sınav Bilgisi Ekle";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton1.ToolTipText = "Line Tool";
            // 
            // sınavAdıToolStripMenuItem
            // 
            this.sınavAdıToolStripMenuItem.Name = "sınavAdıToolStripMenuItem";
            this.sınavAdıToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sınavAdıToolStripMenuItem.Text = "Sınav Adı";
            this.sınavAdıToolStripMenuItem.Click += new System.EventHandler(this.sınavAdıToolStripMenuItem_Click);
            // 
            // sınıfToolStripMenuItem
            // 
            this.sınıfToolStripMenuItem.Name = "sınıfToolStripMenuItem";
            this.sınıfToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sınıfToolStripMenuItem.Text = "Sınıf";
            this.sınıfToolStripMenuItem.Click += new System.EventHandler(this.sınıfToolStripMenuItem_Click);
            // 
            // kitapçıkToolStripMenuItem
            // 
            this.kitapçıkToolStripMenuItem.Name = "kitapçıkToolStripMenuItem";
            this.kitapçıkToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kitapçıkToolStripMenuItem.Text = "Kitapçık";
            this.kitapçıkToolStripMenuItem.Click += new System.EventHandler(this.kitapçıkToolStripMenuItem_Click);
            // 
            // sınavSoruSayısıToolStripMenuItem
            // 
            this.sınavSoruSayısıToolStripMenuItem.Name = "sınavSoruSayısıToolStripMenuItem";
            this.sınavSoruSayısıToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sınavSoruSayısıToolStripMenuItem.Text = "Sınav Soru Sayısı";
            this.sınavSoruSayısıToolStripMenuItem.Click += new System.EventHandler(this.sınavSoruSayısıToolStripMenuItem_Click);
            // 
            // bölümAdıToolStripMenuItem
            // 
            this.bölümAdıToolStripMenuItem.Name = "bölümAdıToolStripMenuItem";
            this.bölümAdıToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bölümAdıToolStripMenuItem.Text = "Bölüm Adı";
            this.bölümAdıToolStripMenuItem.Click += new System.EventHandler(this.bölümAdıToolStripMenuItem_Click);
            // 
            // bölümSoruSayısıToolStripMenuItem
            // 
            this.bölümSoruSayısıToolStripMenuItem.Name = "bölümSoruSayısıToolStripMenuItem";
            this.bölümSoruSayısıToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.bölümSoruSayısıToolStripMenuItem.Text = "Bölüm Soru Sayısı";
            this.bölümSoruSayısıToolStripMenuItem.Click += new System.EventHandler(this.bölümSoruSayısıToolStripMenuItem_Click);
            // 
            // cmdOzellikler
            // 
            this.cmdOzellikler.AutoSize = false;
            this.cmdOzellikler.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdOzellikler.Image = ((System.Drawing.Image)(resources.GetObject("cmdOzellikler.Image")));
            this.cmdOzellikler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdOzellikler.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdOzellikler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdOzellikler.Name = "cmdOzellikler";
            this.cmdOzellikler.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdOzellikler.Size = new System.Drawing.Size(70, 70);
            this.cmdOzellikler.Text = "Özellikler";
            this.cmdOzellikler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdOzellikler.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdOzellikler.ToolTipText = "Line Tool";
            this.cmdOzellikler.Click += new System.EventHandler(this.cmdOzellikler_Click);
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.AutoSize = false;
            this.cmdKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmdKaydet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdKaydet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.cmdKaydet.Size = new System.Drawing.Size(70, 70);
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.cmdKaydet.ToolTipText = "Line Tool";
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // sayfaNoToolStripMenuItem
            // 
            this.sayfaNoToolStripMenuItem.Name = "sayfaNoToolStripMenuItem";
            this.sayfaNoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sayfaNoToolStripMenuItem.Text = "Sayfa No";
            this.sayfaNoToolStripMenuItem.Click += new System.EventHandler(this.sayfaNoToolStripMenuItem_Click);
            // 
            // frmDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 459);
            this.Controls.Add(this.dgrMain);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmDiagram";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Çizim";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDiagram_FormClosing);
            this.Load += new System.EventHandler(this.frmDiagram_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrMain;
        private Syncfusion.Windows.Forms.Diagram.Model model1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cmdDikdortgen;
        private System.Windows.Forms.ToolStripButton cmdDaire;
        private System.Windows.Forms.ToolStripButton cmdResim;
        private System.Windows.Forms.ToolStripButton cmdMetin;
        private System.Windows.Forms.ToolStripButton cmdCizgi;
        private System.Windows.Forms.ToolStripButton cmdOzellikler;
        private System.Windows.Forms.ToolStripButton cmdKaydet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem sınavAdıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sınıfToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kitapçıkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sınavSoruSayısıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bölümAdıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bölümSoruSayısıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sayfaNoToolStripMenuItem;
    }
}
