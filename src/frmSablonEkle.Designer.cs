namespace TestMatik
{
    partial class frmSablonEkle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Syncfusion.Windows.Forms.Diagram.Binding binding1 = new Syncfusion.Windows.Forms.Diagram.Binding();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSablonEkle));
            Syncfusion.Windows.Forms.Diagram.Binding binding2 = new Syncfusion.Windows.Forms.Diagram.Binding();
            Syncfusion.Windows.Forms.Diagram.Binding binding3 = new Syncfusion.Windows.Forms.Diagram.Binding();
            Syncfusion.Windows.Forms.Diagram.Binding binding4 = new Syncfusion.Windows.Forms.Diagram.Binding();
            Syncfusion.Windows.Forms.Diagram.Binding binding5 = new Syncfusion.Windows.Forms.Diagram.Binding();
            Syncfusion.Windows.Forms.Diagram.Binding binding6 = new Syncfusion.Windows.Forms.Diagram.Binding();
            this.dgrSinavBaslik = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.model1 = new Syncfusion.Windows.Forms.Diagram.Model(this.components);
            this.dgrBolumBaslik = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.dgrSayfaBaslik = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.dgrSinavAltBilgi = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.dgrBolumAltBilgi = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.dgrSayfaAltBilgi = new Syncfusion.Windows.Forms.Diagram.Controls.Diagram(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSayfa = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEn = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBoy = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.chkYatay = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtKbAlt = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtKbUst = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtKbSag = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKbSol = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkBolum = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtSorularArasiMesafe = new System.Windows.Forms.NumericUpDown();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtGenisSoru = new System.Windows.Forms.NumericUpDown();
            this.chkSutun = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSutunMesafe = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSutunSayisi = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSablonAdi = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSinavBaslik = new System.Windows.Forms.TabPage();
            this.picSinavBaslik = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSinavBaslikBoy = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.cmdSinavBaslik = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSinavBaslikEn = new System.Windows.Forms.NumericUpDown();
            this.chkSinavBaslik = new System.Windows.Forms.CheckBox();
            this.tabBolumBaslik = new System.Windows.Forms.TabPage();
            this.picBolumBaslik = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtBolumBaslikBoy = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.cmdBolumBaslik = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtBolumBaslikEn = new System.Windows.Forms.NumericUpDown();
            this.chkBolumBaslik = new System.Windows.Forms.CheckBox();
            this.tabSayfa = new System.Windows.Forms.TabPage();
            this.picSayfaBaslik = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSayfaBaslikBoy = new System.Windows.Forms.NumericUpDown();
            this.label27 = new System.Windows.Forms.Label();
            this.cmdSayfaBaslik = new System.Windows.Forms.Button();
            this.chkSayfaBaslik = new System.Windows.Forms.CheckBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.picSinavAltBilgi = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtSinavAltBilgiBoy = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.cmdSinavAltBilgi = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSinavAltBilgiEn = new System.Windows.Forms.NumericUpDown();
            this.chkSinavAltBilgi = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.picBolumAltBilgi = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtBolumAltBilgiBoy = new System.Windows.Forms.NumericUpDown();
            this.label35 = new System.Windows.Forms.Label();
            this.cmdBolumAltBilgi = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtBolumAltBilgiEn = new System.Windows.Forms.NumericUpDown();
            this.chkBolumAltBilgi = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.picSayfaAltBilgi = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtSayfaAltBilgiBoy = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.cmdSayfaAltBilgi = new System.Windows.Forms.Button();
            this.chkSayfaAltBilgi = new System.Windows.Forms.CheckBox();
            this.cmdKaydet = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cmdFarkliKaydet = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.chkNumaraUstte = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSinavBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrBolumBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSayfaBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSinavAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrBolumAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSayfaAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbAlt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbUst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbSag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbSol)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSorularArasiMesafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenisSoru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutunMesafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutunSayisi)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabSinavBaslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSinavBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavBaslikBoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavBaslikEn)).BeginInit();
            this.tabBolumBaslik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBolumBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumBaslikBoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumBaslikEn)).BeginInit();
            this.tabSayfa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSayfaBaslik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfaBaslikBoy)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSinavAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavAltBilgiBoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavAltBilgiEn)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBolumAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumAltBilgiBoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumAltBilgiEn)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSayfaAltBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfaAltBilgiBoy)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgrSinavBaslik
            // 
            binding1.DefaultConnector = null;
            binding1.DefaultNode = null;
            binding1.Diagram = this.dgrSinavBaslik;
            binding1.Id = null;
            binding1.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding1.Label")));
            binding1.ParentId = null;
            this.dgrSinavBaslik.Binding = binding1;
            this.dgrSinavBaslik.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrSinavBaslik.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrSinavBaslik.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrSinavBaslik.Enabled = false;
            this.dgrSinavBaslik.EnableTouchMode = false;
            this.dgrSinavBaslik.LayoutManager = null;
            this.dgrSinavBaslik.Location = new System.Drawing.Point(6, 31);
            this.dgrSinavBaslik.Model = this.model1;
            this.dgrSinavBaslik.Name = "dgrSinavBaslik";
            this.dgrSinavBaslik.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrSinavBaslik.ScrollVirtualBounds")));
            this.dgrSinavBaslik.Size = new System.Drawing.Size(748, 124);
            this.dgrSinavBaslik.SmartSizeBox = false;
            this.dgrSinavBaslik.TabIndex = 0;
            this.dgrSinavBaslik.Text = "diagram1";
            this.dgrSinavBaslik.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrSinavBaslik.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrSinavBaslik.Controller));
            this.dgrSinavBaslik.View.Grid.MinPixelSpacing = 4F;
            this.dgrSinavBaslik.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds")));
            this.dgrSinavBaslik.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrSinavBaslik.Visible = false;
            // 
            // model1
            // 
            this.model1.AlignmentType = Syncfusion.Windows.Forms.Diagram.AlignmentType.WhileMoving;
            this.model1.BackgroundStyle.PathBrushStyle = Syncfusion.Windows.Forms.Diagram.PathGradientBrushStyle.Background;
            this.model1.DocumentScale.DisplayName = "No Scale";
            this.model1.DocumentScale.Height = 1F;
            this.model1.DocumentScale.Width = 1F;
            this.model1.DocumentSize.Height = 1169F;
            this.model1.DocumentSize.Width = 827F;
            this.model1.LineStyle.DashPattern = null;
            this.model1.LineStyle.LineColor = System.Drawing.Color.Black;
            this.model1.LogicalSize = new System.Drawing.SizeF(827F, 1169F);
            this.model1.Padding = new System.Windows.Forms.Padding(0);
            this.model1.ShadowStyle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            this.model1.ShadowStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))), ((int)(((byte)(105)))));
            // 
            // dgrBolumBaslik
            // 
            binding2.DefaultConnector = null;
            binding2.DefaultNode = null;
            binding2.Diagram = this.dgrBolumBaslik;
            binding2.Id = null;
            binding2.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding2.Label")));
            binding2.ParentId = null;
            this.dgrBolumBaslik.Binding = binding2;
            this.dgrBolumBaslik.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrBolumBaslik.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrBolumBaslik.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrBolumBaslik.Enabled = false;
            this.dgrBolumBaslik.EnableTouchMode = false;
            this.dgrBolumBaslik.LayoutManager = null;
            this.dgrBolumBaslik.Location = new System.Drawing.Point(6, 31);
            this.dgrBolumBaslik.Model = this.model1;
            this.dgrBolumBaslik.Name = "dgrBolumBaslik";
            this.dgrBolumBaslik.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrBolumBaslik.ScrollVirtualBounds")));
            this.dgrBolumBaslik.Size = new System.Drawing.Size(748, 124);
            this.dgrBolumBaslik.SmartSizeBox = false;
            this.dgrBolumBaslik.TabIndex = 13;
            this.dgrBolumBaslik.Text = "diagram1";
            this.dgrBolumBaslik.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrBolumBaslik.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrBolumBaslik.Controller));
            this.dgrBolumBaslik.View.Grid.MinPixelSpacing = 4F;
            this.dgrBolumBaslik.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds1")));
            this.dgrBolumBaslik.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrBolumBaslik.Visible = false;
            // 
            // dgrSayfaBaslik
            // 
            binding3.DefaultConnector = null;
            binding3.DefaultNode = null;
            binding3.Diagram = this.dgrSayfaBaslik;
            binding3.Id = null;
            binding3.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding3.Label")));
            binding3.ParentId = null;
            this.dgrSayfaBaslik.Binding = binding3;
            this.dgrSayfaBaslik.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrSayfaBaslik.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrSayfaBaslik.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrSayfaBaslik.Enabled = false;
            this.dgrSayfaBaslik.EnableTouchMode = false;
            this.dgrSayfaBaslik.LayoutManager = null;
            this.dgrSayfaBaslik.Location = new System.Drawing.Point(6, 31);
            this.dgrSayfaBaslik.Model = this.model1;
            this.dgrSayfaBaslik.Name = "dgrSayfaBaslik";
            this.dgrSayfaBaslik.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrSayfaBaslik.ScrollVirtualBounds")));
            this.dgrSayfaBaslik.Size = new System.Drawing.Size(751, 127);
            this.dgrSayfaBaslik.SmartSizeBox = false;
            this.dgrSayfaBaslik.TabIndex = 13;
            this.dgrSayfaBaslik.Text = "diagram1";
            this.dgrSayfaBaslik.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrSayfaBaslik.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrSayfaBaslik.Controller));
            this.dgrSayfaBaslik.View.Grid.MinPixelSpacing = 4F;
            this.dgrSayfaBaslik.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds2")));
            this.dgrSayfaBaslik.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrSayfaBaslik.Visible = false;
            // 
            // dgrSinavAltBilgi
            // 
            binding4.DefaultConnector = null;
            binding4.DefaultNode = null;
            binding4.Diagram = this.dgrSinavAltBilgi;
            binding4.Id = null;
            binding4.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding4.Label")));
            binding4.ParentId = null;
            this.dgrSinavAltBilgi.Binding = binding4;
            this.dgrSinavAltBilgi.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrSinavAltBilgi.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrSinavAltBilgi.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrSinavAltBilgi.Enabled = false;
            this.dgrSinavAltBilgi.EnableTouchMode = false;
            this.dgrSinavAltBilgi.LayoutManager = null;
            this.dgrSinavAltBilgi.Location = new System.Drawing.Point(6, 31);
            this.dgrSinavAltBilgi.Model = this.model1;
            this.dgrSinavAltBilgi.Name = "dgrSinavAltBilgi";
            this.dgrSinavAltBilgi.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrSinavAltBilgi.ScrollVirtualBounds")));
            this.dgrSinavAltBilgi.Size = new System.Drawing.Size(748, 124);
            this.dgrSinavAltBilgi.SmartSizeBox = false;
            this.dgrSinavAltBilgi.TabIndex = 0;
            this.dgrSinavAltBilgi.Text = "diagram1";
            this.dgrSinavAltBilgi.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrSinavAltBilgi.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrSinavAltBilgi.Controller));
            this.dgrSinavAltBilgi.View.Grid.MinPixelSpacing = 4F;
            this.dgrSinavAltBilgi.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds3")));
            this.dgrSinavAltBilgi.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrSinavAltBilgi.Visible = false;
            // 
            // dgrBolumAltBilgi
            // 
            binding5.DefaultConnector = null;
            binding5.DefaultNode = null;
            binding5.Diagram = this.dgrBolumAltBilgi;
            binding5.Id = null;
            binding5.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding5.Label")));
            binding5.ParentId = null;
            this.dgrBolumAltBilgi.Binding = binding5;
            this.dgrBolumAltBilgi.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrBolumAltBilgi.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrBolumAltBilgi.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrBolumAltBilgi.Enabled = false;
            this.dgrBolumAltBilgi.EnableTouchMode = false;
            this.dgrBolumAltBilgi.LayoutManager = null;
            this.dgrBolumAltBilgi.Location = new System.Drawing.Point(6, 31);
            this.dgrBolumAltBilgi.Model = this.model1;
            this.dgrBolumAltBilgi.Name = "dgrBolumAltBilgi";
            this.dgrBolumAltBilgi.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrBolumAltBilgi.ScrollVirtualBounds")));
            this.dgrBolumAltBilgi.Size = new System.Drawing.Size(748, 124);
            this.dgrBolumAltBilgi.SmartSizeBox = false;
            this.dgrBolumAltBilgi.TabIndex = 13;
            this.dgrBolumAltBilgi.Text = "diagram4";
            this.dgrBolumAltBilgi.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrBolumAltBilgi.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrBolumAltBilgi.Controller));
            this.dgrBolumAltBilgi.View.Grid.MinPixelSpacing = 4F;
            this.dgrBolumAltBilgi.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds4")));
            this.dgrBolumAltBilgi.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrBolumAltBilgi.Visible = false;
            // 
            // dgrSayfaAltBilgi
            // 
            binding6.DefaultConnector = null;
            binding6.DefaultNode = null;
            binding6.Diagram = this.dgrSayfaAltBilgi;
            binding6.Id = null;
            binding6.Label = ((System.Collections.Generic.List<string>)(resources.GetObject("binding6.Label")));
            binding6.ParentId = null;
            this.dgrSayfaAltBilgi.Binding = binding6;
            this.dgrSayfaAltBilgi.Controller.Constraint = Syncfusion.Windows.Forms.Diagram.Constraints.InteractivePaste;
            this.dgrSayfaAltBilgi.Controller.DefaultConnectorTool = Syncfusion.Windows.Forms.Diagram.ConnectorTool.MultiSegmentLine;
            this.dgrSayfaAltBilgi.Controller.PasteOffset = new System.Drawing.SizeF(10F, 10F);
            this.dgrSayfaAltBilgi.Enabled = false;
            this.dgrSayfaAltBilgi.EnableTouchMode = false;
            this.dgrSayfaAltBilgi.LayoutManager = null;
            this.dgrSayfaAltBilgi.Location = new System.Drawing.Point(6, 31);
            this.dgrSayfaAltBilgi.Model = this.model1;
            this.dgrSayfaAltBilgi.Name = "dgrSayfaAltBilgi";
            this.dgrSayfaAltBilgi.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("dgrSayfaAltBilgi.ScrollVirtualBounds")));
            this.dgrSayfaAltBilgi.Size = new System.Drawing.Size(751, 127);
            this.dgrSayfaAltBilgi.SmartSizeBox = false;
            this.dgrSayfaAltBilgi.TabIndex = 13;
            this.dgrSayfaAltBilgi.Text = "diagram1";
            this.dgrSayfaAltBilgi.View.ClientRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dgrSayfaAltBilgi.View.Controller = ((Syncfusion.Windows.Forms.Diagram.Controller)(this.dgrSayfaAltBilgi.Controller));
            this.dgrSayfaAltBilgi.View.Grid.MinPixelSpacing = 4F;
            this.dgrSayfaAltBilgi.View.ScrollVirtualBounds = ((System.Drawing.RectangleF)(resources.GetObject("resource.ScrollVirtualBounds5")));
            this.dgrSayfaAltBilgi.View.ZoomType = Syncfusion.Windows.Forms.Diagram.ZoomType.FitNone;
            this.dgrSayfaAltBilgi.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kağıt Boyutu:";
            // 
            // cmbSayfa
            // 
            this.cmbSayfa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSayfa.FormattingEnabled = true;
            this.cmbSayfa.Items.AddRange(new object[] {
            "A4",
            "A5",
            "Özel"});
            this.cmbSayfa.Location = new System.Drawing.Point(82, 22);
            this.cmbSayfa.Name = "cmbSayfa";
            this.cmbSayfa.Size = new System.Drawing.Size(69, 21);
            this.cmbSayfa.TabIndex = 1;
            this.cmbSayfa.SelectedIndexChanged += new System.EventHandler(this.cmbSayfa_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "En:";
            // 
            // txtEn
            // 
            this.txtEn.Enabled = false;
            this.txtEn.Location = new System.Drawing.Point(35, 52);
            this.txtEn.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.txtEn.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtEn.Name = "txtEn";
            this.txtEn.Size = new System.Drawing.Size(50, 20);
            this.txtEn.TabIndex = 3;
            this.txtEn.Value = new decimal(new int[] {
            210,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(93, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "mm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(227, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "mm";
            // 
            // txtBoy
            // 
            this.txtBoy.Enabled = false;
            this.txtBoy.Location = new System.Drawing.Point(171, 50);
            this.txtBoy.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.txtBoy.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtBoy.Name = "txtBoy";
            this.txtBoy.Size = new System.Drawing.Size(50, 20);
            this.txtBoy.TabIndex = 6;
            this.txtBoy.Value = new decimal(new int[] {
            297,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Boy";
            // 
            // chkYatay
            // 
            this.chkYatay.AutoSize = true;
            this.chkYatay.Location = new System.Drawing.Point(171, 24);
            this.chkYatay.Name = "chkYatay";
            this.chkYatay.Size = new System.Drawing.Size(53, 17);
            this.chkYatay.TabIndex = 8;
            this.chkYatay.Text = "Yatay";
            this.chkYatay.UseVisualStyleBackColor = true;
            this.chkYatay.Click += new System.EventHandler(this.chkYatay_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtKbAlt);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtKbUst);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtKbSag);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtKbSol);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(266, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(525, 49);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kenar Boşlukları";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(493, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "mm";
            // 
            // txtKbAlt
            // 
            this.txtKbAlt.Location = new System.Drawing.Point(437, 19);
            this.txtKbAlt.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtKbAlt.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtKbAlt.Name = "txtKbAlt";
            this.txtKbAlt.Size = new System.Drawing.Size(50, 20);
            this.txtKbAlt.TabIndex = 18;
            this.txtKbAlt.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(408, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Alt";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(354, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "mm";
            // 
            // txtKbUst
            // 
            this.txtKbUst.Location = new System.Drawing.Point(298, 19);
            this.txtKbUst.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtKbUst.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtKbUst.Name = "txtKbUst";
            this.txtKbUst.Size = new System.Drawing.Size(50, 20);
            this.txtKbUst.TabIndex = 15;
            this.txtKbUst.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(272, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Üst";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(233, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "mm";
            // 
            // txtKbSag
            // 
            this.txtKbSag.Location = new System.Drawing.Point(177, 19);
            this.txtKbSag.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtKbSag.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtKbSag.Name = "txtKbSag";
            this.txtKbSag.Size = new System.Drawing.Size(50, 20);
            this.txtKbSag.TabIndex = 12;
            this.txtKbSag.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(148, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Sağ:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(94, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "mm";
            // 
            // txtKbSol
            // 
            this.txtKbSol.Location = new System.Drawing.Point(38, 19);
            this.txtKbSol.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtKbSol.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtKbSol.Name = "txtKbSol";
            this.txtKbSol.Size = new System.Drawing.Size(50, 20);
            this.txtKbSol.TabIndex = 9;
            this.txtKbSol.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Sol:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkBolum);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cmbSayfa);
            this.groupBox2.Controls.Add(this.chkYatay);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtEn);
            this.groupBox2.Controls.Add(this.txtBoy);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(6, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 106);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sayfa Yapısı";
            // 
            // chkBolum
            // 
            this.chkBolum.AutoSize = true;
            this.chkBolum.Location = new System.Drawing.Point(9, 83);
            this.chkBolum.Name = "chkBolum";
            this.chkBolum.Size = new System.Drawing.Size(167, 17);
            this.chkBolum.TabIndex = 9;
            this.chkBolum.Text = "Bölümleri yeni sayfadan başlat";
            this.chkBolum.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.txtSorularArasiMesafe);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.txtGenisSoru);
            this.groupBox3.Controls.Add(this.chkSutun);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtSutunMesafe);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtSutunSayisi);
            this.groupBox3.Location = new System.Drawing.Point(266, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(525, 81);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sütunlar";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(488, 52);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(23, 13);
            this.label44.TabIndex = 14;
            this.label44.Text = "mm";
            // 
            // txtSorularArasiMesafe
            // 
            this.txtSorularArasiMesafe.Location = new System.Drawing.Point(432, 50);
            this.txtSorularArasiMesafe.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.txtSorularArasiMesafe.Name = "txtSorularArasiMesafe";
            this.txtSorularArasiMesafe.Size = new System.Drawing.Size(50, 20);
            this.txtSorularArasiMesafe.TabIndex = 13;
            this.txtSorularArasiMesafe.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(319, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(105, 13);
            this.label43.TabIndex = 12;
            this.label43.Text = "Sorular arası mesafe:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(9, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(147, 13);
            this.label42.TabIndex = 10;
            this.label42.Text = "Geniş sorular için sütun sayısı:";
            // 
            // txtGenisSoru
            // 
            this.txtGenisSoru.Location = new System.Drawing.Point(162, 50);
            this.txtGenisSoru.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtGenisSoru.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtGenisSoru.Name = "txtGenisSoru";
            this.txtGenisSoru.Size = new System.Drawing.Size(50, 20);
            this.txtGenisSoru.TabIndex = 11;
            this.txtGenisSoru.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkSutun
            // 
            this.chkSutun.AutoSize = true;
            this.chkSutun.Checked = true;
            this.chkSutun.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSutun.Location = new System.Drawing.Point(151, 22);
            this.chkSutun.Name = "chkSutun";
            this.chkSutun.Size = new System.Drawing.Size(99, 17);
            this.chkSutun.TabIndex = 9;
            this.chkSutun.Text = "Araya Çizgi Koy";
            this.chkSutun.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(488, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "mm";
            // 
            // txtSutunMesafe
            // 
            this.txtSutunMesafe.Location = new System.Drawing.Point(432, 17);
            this.txtSutunMesafe.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.txtSutunMesafe.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtSutunMesafe.Name = "txtSutunMesafe";
            this.txtSutunMesafe.Size = new System.Drawing.Size(50, 20);
            this.txtSutunMesafe.TabIndex = 7;
            this.txtSutunMesafe.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(319, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(122, 18);
            this.label15.TabIndex = 6;
            this.label15.Text = "Sütunlar Arası Mesafe:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Sütun Sayısı:";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // txtSutunSayisi
            // 
            this.txtSutunSayisi.Location = new System.Drawing.Point(83, 21);
            this.txtSutunSayisi.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSutunSayisi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSutunSayisi.Name = "txtSutunSayisi";
            this.txtSutunSayisi.Size = new System.Drawing.Size(50, 20);
            this.txtSutunSayisi.TabIndex = 5;
            this.txtSutunSayisi.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtSutunSayisi.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Şablon Adı:";
            // 
            // txtSablonAdi
            // 
            this.txtSablonAdi.Location = new System.Drawing.Point(6, 23);
            this.txtSablonAdi.Name = "txtSablonAdi";
            this.txtSablonAdi.Size = new System.Drawing.Size(250, 20);
            this.txtSablonAdi.TabIndex = 13;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSinavBaslik);
            this.tabControl1.Controls.Add(this.tabBolumBaslik);
            this.tabControl1.Controls.Add(this.tabSayfa);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(788, 187);
            this.tabControl1.TabIndex = 0;
            // 
            // tabSinavBaslik
            // 
            this.tabSinavBaslik.Controls.Add(this.picSinavBaslik);
            this.tabSinavBaslik.Controls.Add(this.label20);
            this.tabSinavBaslik.Controls.Add(this.txtSinavBaslikBoy);
            this.tabSinavBaslik.Controls.Add(this.label21);
            this.tabSinavBaslik.Controls.Add(this.cmdSinavBaslik);
            this.tabSinavBaslik.Controls.Add(this.label19);
            this.tabSinavBaslik.Controls.Add(this.label18);
            this.tabSinavBaslik.Controls.Add(this.txtSinavBaslikEn);
            this.tabSinavBaslik.Controls.Add(this.chkSinavBaslik);
            this.tabSinavBaslik.Controls.Add(this.dgrSinavBaslik);
            this.tabSinavBaslik.Location = new System.Drawing.Point(4, 22);
            this.tabSinavBaslik.Name = "tabSinavBaslik";
            this.tabSinavBaslik.Padding = new System.Windows.Forms.Padding(3);
            this.tabSinavBaslik.Size = new System.Drawing.Size(780, 161);
            this.tabSinavBaslik.TabIndex = 0;
            this.tabSinavBaslik.Text = "Sınav";
            this.tabSinavBaslik.UseVisualStyleBackColor = true;
            this.tabSinavBaslik.Click += new System.EventHandler(this.tabSinavBaslik_Click);
            // 
            // picSinavBaslik
            // 
            this.picSinavBaslik.Location = new System.Drawing.Point(7, 31);
            this.picSinavBaslik.Name = "picSinavBaslik";
            this.picSinavBaslik.Size = new System.Drawing.Size(767, 125);
            this.picSinavBaslik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSinavBaslik.TabIndex = 13;
            this.picSinavBaslik.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(205, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 10;
            this.label20.Text = "Yükseklik:";
            // 
            // txtSinavBaslikBoy
            // 
            this.txtSinavBaslikBoy.Location = new System.Drawing.Point(266, 8);
            this.txtSinavBaslikBoy.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtSinavBaslikBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSinavBaslikBoy.Name = "txtSinavBaslikBoy";
            this.txtSinavBaslikBoy.Size = new System.Drawing.Size(50, 20);
            this.txtSinavBaslikBoy.TabIndex = 11;
            this.txtSinavBaslikBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(320, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "mm";
            // 
            // cmdSinavBaslik
            // 
            this.cmdSinavBaslik.Location = new System.Drawing.Point(699, 6);
            this.cmdSinavBaslik.Name = "cmdSinavBaslik";
            this.cmdSinavBaslik.Size = new System.Drawing.Size(75, 23);
            this.cmdSinavBaslik.TabIndex = 9;
            this.cmdSinavBaslik.Text = "Düzenle";
            this.cmdSinavBaslik.UseVisualStyleBackColor = true;
            this.cmdSinavBaslik.Click += new System.EventHandler(this.cmdSinavBaslik_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(166, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(33, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "sütun";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(60, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 6;
            this.label18.Text = "Genişlik:";
            // 
            // txtSinavBaslikEn
            // 
            this.txtSinavBaslikEn.Location = new System.Drawing.Point(113, 7);
            this.txtSinavBaslikEn.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSinavBaslikEn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSinavBaslikEn.Name = "txtSinavBaslikEn";
            this.txtSinavBaslikEn.Size = new System.Drawing.Size(50, 20);
            this.txtSinavBaslikEn.TabIndex = 7;
            this.txtSinavBaslikEn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkSinavBaslik
            // 
            this.chkSinavBaslik.AutoSize = true;
            this.chkSinavBaslik.Location = new System.Drawing.Point(7, 8);
            this.chkSinavBaslik.Name = "chkSinavBaslik";
            this.chkSinavBaslik.Size = new System.Drawing.Size(47, 17);
            this.chkSinavBaslik.TabIndex = 1;
            this.chkSinavBaslik.Text = "Aktif";
            this.chkSinavBaslik.UseVisualStyleBackColor = true;
            // 
            // tabBolumBaslik
            // 
            this.tabBolumBaslik.Controls.Add(this.picBolumBaslik);
            this.tabBolumBaslik.Controls.Add(this.label22);
            this.tabBolumBaslik.Controls.Add(this.txtBolumBaslikBoy);
            this.tabBolumBaslik.Controls.Add(this.label23);
            this.tabBolumBaslik.Controls.Add(this.cmdBolumBaslik);
            this.tabBolumBaslik.Controls.Add(this.label24);
            this.tabBolumBaslik.Controls.Add(this.label25);
            this.tabBolumBaslik.Controls.Add(this.txtBolumBaslikEn);
            this.tabBolumBaslik.Controls.Add(this.chkBolumBaslik);
            this.tabBolumBaslik.Controls.Add(this.dgrBolumBaslik);
            this.tabBolumBaslik.Location = new System.Drawing.Point(4, 22);
            this.tabBolumBaslik.Name = "tabBolumBaslik";
            this.tabBolumBaslik.Padding = new System.Windows.Forms.Padding(3);
            this.tabBolumBaslik.Size = new System.Drawing.Size(780, 161);
            this.tabBolumBaslik.TabIndex = 1;
            this.tabBolumBaslik.Text = "Bölüm";
            this.tabBolumBaslik.UseVisualStyleBackColor = true;
            // 
            // picBolumBaslik
            // 
            this.picBolumBaslik.Location = new System.Drawing.Point(7, 31);
            this.picBolumBaslik.Name = "picBolumBaslik";
            this.picBolumBaslik.Size = new System.Drawing.Size(767, 125);
            this.picBolumBaslik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBolumBaslik.TabIndex = 22;
            this.picBolumBaslik.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(205, 12);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "Yükseklik:";
            // 
            // txtBolumBaslikBoy
            // 
            this.txtBolumBaslikBoy.Location = new System.Drawing.Point(266, 8);
            this.txtBolumBaslikBoy.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtBolumBaslikBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtBolumBaslikBoy.Name = "txtBolumBaslikBoy";
            this.txtBolumBaslikBoy.Size = new System.Drawing.Size(50, 20);
            this.txtBolumBaslikBoy.TabIndex = 20;
            this.txtBolumBaslikBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 13);
            this.label23.TabIndex = 21;
            this.label23.Text = "mm";
            // 
            // cmdBolumBaslik
            // 
            this.cmdBolumBaslik.Location = new System.Drawing.Point(699, 7);
            this.cmdBolumBaslik.Name = "cmdBolumBaslik";
            this.cmdBolumBaslik.Size = new System.Drawing.Size(75, 23);
            this.cmdBolumBaslik.TabIndex = 18;
            this.cmdBolumBaslik.Text = "Düzenle";
            this.cmdBolumBaslik.UseVisualStyleBackColor = true;
            this.cmdBolumBaslik.Click += new System.EventHandler(this.cmdBolumBaslik_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(166, 12);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(33, 13);
            this.label24.TabIndex = 17;
            this.label24.Text = "sütun";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(60, 12);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 13);
            this.label25.TabIndex = 15;
            this.label25.Text = "Genişlik:";
            // 
            // txtBolumBaslikEn
            // 
            this.txtBolumBaslikEn.Location = new System.Drawing.Point(113, 7);
            this.txtBolumBaslikEn.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtBolumBaslikEn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBolumBaslikEn.Name = "txtBolumBaslikEn";
            this.txtBolumBaslikEn.Size = new System.Drawing.Size(50, 20);
            this.txtBolumBaslikEn.TabIndex = 16;
            this.txtBolumBaslikEn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkBolumBaslik
            // 
            this.chkBolumBaslik.AutoSize = true;
            this.chkBolumBaslik.Location = new System.Drawing.Point(7, 8);
            this.chkBolumBaslik.Name = "chkBolumBaslik";
            this.chkBolumBaslik.Size = new System.Drawing.Size(47, 17);
            this.chkBolumBaslik.TabIndex = 14;
            this.chkBolumBaslik.Text = "Aktif";
            this.chkBolumBaslik.UseVisualStyleBackColor = true;
            // 
            // tabSayfa
            // 
            this.tabSayfa.Controls.Add(this.picSayfaBaslik);
            this.tabSayfa.Controls.Add(this.label26);
            this.tabSayfa.Controls.Add(this.txtSayfaBaslikBoy);
            this.tabSayfa.Controls.Add(this.label27);
            this.tabSayfa.Controls.Add(this.cmdSayfaBaslik);
            this.tabSayfa.Controls.Add(this.chkSayfaBaslik);
            this.tabSayfa.Controls.Add(this.dgrSayfaBaslik);
            this.tabSayfa.Location = new System.Drawing.Point(4, 22);
            this.tabSayfa.Name = "tabSayfa";
            this.tabSayfa.Size = new System.Drawing.Size(780, 161);
            this.tabSayfa.TabIndex = 2;
            this.tabSayfa.Text = "Sayfa";
            this.tabSayfa.UseVisualStyleBackColor = true;
            // 
            // picSayfaBaslik
            // 
            this.picSayfaBaslik.Location = new System.Drawing.Point(7, 31);
            this.picSayfaBaslik.Name = "picSayfaBaslik";
            this.picSayfaBaslik.Size = new System.Drawing.Size(770, 125);
            this.picSayfaBaslik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSayfaBaslik.TabIndex = 22;
            this.picSayfaBaslik.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(107, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 19;
            this.label26.Text = "Yükseklik:";
            // 
            // txtSayfaBaslikBoy
            // 
            this.txtSayfaBaslikBoy.Location = new System.Drawing.Point(168, 8);
            this.txtSayfaBaslikBoy.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtSayfaBaslikBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSayfaBaslikBoy.Name = "txtSayfaBaslikBoy";
            this.txtSayfaBaslikBoy.Size = new System.Drawing.Size(49, 20);
            this.txtSayfaBaslikBoy.TabIndex = 20;
            this.txtSayfaBaslikBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(222, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 13);
            this.label27.TabIndex = 21;
            this.label27.Text = "mm";
            // 
            // cmdSayfaBaslik
            // 
            this.cmdSayfaBaslik.Location = new System.Drawing.Point(702, 7);
            this.cmdSayfaBaslik.Name = "cmdSayfaBaslik";
            this.cmdSayfaBaslik.Size = new System.Drawing.Size(75, 23);
            this.cmdSayfaBaslik.TabIndex = 18;
            this.cmdSayfaBaslik.Text = "Düzenle";
            this.cmdSayfaBaslik.UseVisualStyleBackColor = true;
            this.cmdSayfaBaslik.Click += new System.EventHandler(this.cmdSayfaBaslik_Click);
            // 
            // chkSayfaBaslik
            // 
            this.chkSayfaBaslik.AutoSize = true;
            this.chkSayfaBaslik.Location = new System.Drawing.Point(7, 8);
            this.chkSayfaBaslik.Name = "chkSayfaBaslik";
            this.chkSayfaBaslik.Size = new System.Drawing.Size(47, 17);
            this.chkSayfaBaslik.TabIndex = 14;
            this.chkSayfaBaslik.Text = "Aktif";
            this.chkSayfaBaslik.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Location = new System.Drawing.Point(9, 11);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(780, 187);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.picSinavAltBilgi);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.txtSinavAltBilgiBoy);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.cmdSinavAltBilgi);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.txtSinavAltBilgiEn);
            this.tabPage1.Controls.Add(this.chkSinavAltBilgi);
            this.tabPage1.Controls.Add(this.dgrSinavAltBilgi);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(772, 161);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Sınav";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // picSinavAltBilgi
            // 
            this.picSinavAltBilgi.Location = new System.Drawing.Point(7, 31);
            this.picSinavAltBilgi.Name = "picSinavAltBilgi";
            this.picSinavAltBilgi.Size = new System.Drawing.Size(757, 125);
            this.picSinavAltBilgi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSinavAltBilgi.TabIndex = 14;
            this.picSinavAltBilgi.TabStop = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(205, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 13);
            this.label30.TabIndex = 10;
            this.label30.Text = "Yükseklik:";
            // 
            // txtSinavAltBilgiBoy
            // 
            this.txtSinavAltBilgiBoy.Location = new System.Drawing.Point(266, 8);
            this.txtSinavAltBilgiBoy.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtSinavAltBilgiBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSinavAltBilgiBoy.Name = "txtSinavAltBilgiBoy";
            this.txtSinavAltBilgiBoy.Size = new System.Drawing.Size(50, 20);
            this.txtSinavAltBilgiBoy.TabIndex = 11;
            this.txtSinavAltBilgiBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(320, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 13);
            this.label31.TabIndex = 12;
            this.label31.Text = "mm";
            // 
            // cmdSinavAltBilgi
            // 
            this.cmdSinavAltBilgi.Location = new System.Drawing.Point(679, 6);
            this.cmdSinavAltBilgi.Name = "cmdSinavAltBilgi";
            this.cmdSinavAltBilgi.Size = new System.Drawing.Size(75, 23);
            this.cmdSinavAltBilgi.TabIndex = 9;
            this.cmdSinavAltBilgi.Text = "Düzenle";
            this.cmdSinavAltBilgi.UseVisualStyleBackColor = true;
            this.cmdSinavAltBilgi.Click += new System.EventHandler(this.cmdSinavAltBilgi_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(166, 12);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 8;
            this.label32.Text = "sütun";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(60, 12);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "Genişlik:";
            // 
            // txtSinavAltBilgiEn
            // 
            this.txtSinavAltBilgiEn.Location = new System.Drawing.Point(113, 7);
            this.txtSinavAltBilgiEn.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSinavAltBilgiEn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtSinavAltBilgiEn.Name = "txtSinavAltBilgiEn";
            this.txtSinavAltBilgiEn.Size = new System.Drawing.Size(50, 20);
            this.txtSinavAltBilgiEn.TabIndex = 7;
            this.txtSinavAltBilgiEn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkSinavAltBilgi
            // 
            this.chkSinavAltBilgi.AutoSize = true;
            this.chkSinavAltBilgi.Location = new System.Drawing.Point(7, 8);
            this.chkSinavAltBilgi.Name = "chkSinavAltBilgi";
            this.chkSinavAltBilgi.Size = new System.Drawing.Size(47, 17);
            this.chkSinavAltBilgi.TabIndex = 1;
            this.chkSinavAltBilgi.Text = "Aktif";
            this.chkSinavAltBilgi.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.picBolumAltBilgi);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.txtBolumAltBilgiBoy);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.cmdBolumAltBilgi);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.txtBolumAltBilgiEn);
            this.tabPage2.Controls.Add(this.chkBolumAltBilgi);
            this.tabPage2.Controls.Add(this.dgrBolumAltBilgi);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(772, 161);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Bölüm";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // picBolumAltBilgi
            // 
            this.picBolumAltBilgi.Location = new System.Drawing.Point(7, 33);
            this.picBolumAltBilgi.Name = "picBolumAltBilgi";
            this.picBolumAltBilgi.Size = new System.Drawing.Size(758, 125);
            this.picBolumAltBilgi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBolumAltBilgi.TabIndex = 22;
            this.picBolumAltBilgi.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(205, 12);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 13);
            this.label34.TabIndex = 19;
            this.label34.Text = "Yükseklik:";
            // 
            // txtBolumAltBilgiBoy
            // 
            this.txtBolumAltBilgiBoy.Location = new System.Drawing.Point(266, 8);
            this.txtBolumAltBilgiBoy.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtBolumAltBilgiBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtBolumAltBilgiBoy.Name = "txtBolumAltBilgiBoy";
            this.txtBolumAltBilgiBoy.Size = new System.Drawing.Size(50, 20);
            this.txtBolumAltBilgiBoy.TabIndex = 20;
            this.txtBolumAltBilgiBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(320, 12);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 13);
            this.label35.TabIndex = 21;
            this.label35.Text = "mm";
            // 
            // cmdBolumAltBilgi
            // 
            this.cmdBolumAltBilgi.Location = new System.Drawing.Point(690, 7);
            this.cmdBolumAltBilgi.Name = "cmdBolumAltBilgi";
            this.cmdBolumAltBilgi.Size = new System.Drawing.Size(75, 23);
            this.cmdBolumAltBilgi.TabIndex = 18;
            this.cmdBolumAltBilgi.Text = "Düzenle";
            this.cmdBolumAltBilgi.UseVisualStyleBackColor = true;
            this.cmdBolumAltBilgi.Click += new System.EventHandler(this.cmdBolumAltBilgi_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(166, 12);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(33, 13);
            this.label36.TabIndex = 17;
            this.label36.Text = "sütun";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(60, 12);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Genişlik:";
            // 
            // txtBolumAltBilgiEn
            // 
            this.txtBolumAltBilgiEn.Location = new System.Drawing.Point(113, 7);
            this.txtBolumAltBilgiEn.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtBolumAltBilgiEn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBolumAltBilgiEn.Name = "txtBolumAltBilgiEn";
            this.txtBolumAltBilgiEn.Size = new System.Drawing.Size(50, 20);
            this.txtBolumAltBilgiEn.TabIndex = 16;
            this.txtBolumAltBilgiEn.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // chkBolumAltBilgi
            // 
            this.chkBolumAltBilgi.AutoSize = true;
            this.chkBolumAltBilgi.Location = new System.Drawing.Point(7, 8);
            this.chkBolumAltBilgi.Name = "chkBolumAltBilgi";
            this.chkBolumAltBilgi.Size = new System.Drawing.Size(47, 17);
            this.chkBolumAltBilgi.TabIndex = 14;
            this.chkBolumAltBilgi.Text = "Aktif";
            this.chkBolumAltBilgi.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.picSayfaAltBilgi);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage3.Controls.Add(this.txtSayfaAltBilgiBoy);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.cmdSayfaAltBilgi);
            this.tabPage3.Controls.Add(this.chkSayfaAltBilgi);
            this.tabPage3.Controls.Add(this.dgrSayfaAltBilgi);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(772, 161);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sayfa";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // picSayfaAltBilgi
            // 
            this.picSayfaAltBilgi.Location = new System.Drawing.Point(7, 33);
            this.picSayfaAltBilgi.Name = "picSayfaAltBilgi";
            this.picSayfaAltBilgi.Size = new System.Drawing.Size(758, 125);
            this.picSayfaAltBilgi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSayfaAltBilgi.TabIndex = 22;
            this.picSayfaAltBilgi.TabStop = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(107, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(56, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Yükseklik:";
            // 
            // txtSayfaAltBilgiBoy
            // 
            this.txtSayfaAltBilgiBoy.Location = new System.Drawing.Point(168, 8);
            this.txtSayfaAltBilgiBoy.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.txtSayfaAltBilgiBoy.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtSayfaAltBilgiBoy.Name = "txtSayfaAltBilgiBoy";
            this.txtSayfaAltBilgiBoy.Size = new System.Drawing.Size(50, 20);
            this.txtSayfaAltBilgiBoy.TabIndex = 20;
            this.txtSayfaAltBilgiBoy.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(222, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(23, 13);
            this.label39.TabIndex = 21;
            this.label39.Text = "mm";
            // 
            // cmdSayfaAltBilgi
            // 
            this.cmdSayfaAltBilgi.Location = new System.Drawing.Point(690, 7);
            this.cmdSayfaAltBilgi.Name = "cmdSayfaAltBilgi";
            this.cmdSayfaAltBilgi.Size = new System.Drawing.Size(75, 23);
            this.cmdSayfaAltBilgi.TabIndex = 18;
            this.cmdSayfaAltBilgi.Text = "Düzenle";
            this.cmdSayfaAltBilgi.UseVisualStyleBackColor = true;
            this.cmdSayfaAltBilgi.Click += new System.EventHandler(this.cmdSayfaAltBilgi_Click);
            // 
            // chkSayfaAltBilgi
            // 
            this.chkSayfaAltBilgi.AutoSize = true;
            this.chkSayfaAltBilgi.Location = new System.Drawing.Point(7, 8);
            this.chkSayfaAltBilgi.Name = "chkSayfaAltBilgi";
            this.chkSayfaAltBilgi.Size = new System.Drawing.Size(47, 17);
            this.chkSayfaAltBilgi.TabIndex = 14;
            this.chkSayfaAltBilgi.Text = "Aktif";
            this.chkSayfaAltBilgi.UseVisualStyleBackColor = true;
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.Location = new System.Drawing.Point(686, 234);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(120, 60);
            this.cmdKaydet.TabIndex = 16;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKaydet.UseVisualStyleBackColor = true;
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabControl3.Controls.Add(this.tabPage6);
            this.tabControl3.Location = new System.Drawing.Point(2, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(808, 225);
            this.tabControl3.TabIndex = 17;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chkNumaraUstte);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.groupBox1);
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.txtSablonAdi);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(800, 199);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Genel Ayarlar";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tabControl1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(800, 199);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Başlıklar";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cmdFarkliKaydet
            // 
            this.cmdFarkliKaydet.Location = new System.Drawing.Point(560, 234);
            this.cmdFarkliKaydet.Name = "cmdFarkliKaydet";
            this.cmdFarkliKaydet.Size = new System.Drawing.Size(120, 60);
            this.cmdFarkliKaydet.TabIndex = 18;
            this.cmdFarkliKaydet.Text = "Kopyasını Kaydet";
            this.cmdFarkliKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFarkliKaydet.UseVisualStyleBackColor = true;
            this.cmdFarkliKaydet.Visible = false;
            this.cmdFarkliKaydet.Click += new System.EventHandler(this.cmdFarkliKaydet_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tabControl2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(800, 199);
            this.tabPage6.TabIndex = 2;
            this.tabPage6.Text = "Alt Bilgiler";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // chkNumaraUstte
            // 
            this.chkNumaraUstte.AutoSize = true;
            this.chkNumaraUstte.Location = new System.Drawing.Point(15, 170);
            this.chkNumaraUstte.Name = "chkNumaraUstte";
            this.chkNumaraUstte.Size = new System.Drawing.Size(245, 17);
            this.chkNumaraUstte.TabIndex = 14;
            this.chkNumaraUstte.Text = "Soru numaraları sorunun üst tarafında yer alsın.";
            this.chkNumaraUstte.UseVisualStyleBackColor = true;
            // 
            // frmSablonEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 299);
            this.Controls.Add(this.cmdFarkliKaydet);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.cmdKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSablonEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yazdırma Şablonu Ekle & Düzenle";
            this.Load += new System.EventHandler(this.frmSablonEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrSinavBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.model1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrBolumBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSayfaBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSinavAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrBolumAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgrSayfaAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbUst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbSag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKbSol)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSorularArasiMesafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenisSoru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutunMesafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSutunSayisi)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabSinavBaslik.ResumeLayout(false);
            this.tabSinavBaslik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSinavBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavBaslikBoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavBaslikEn)).EndInit();
            this.tabBolumBaslik.ResumeLayout(false);
            this.tabBolumBaslik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBolumBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumBaslikBoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumBaslikEn)).EndInit();
            this.tabSayfa.ResumeLayout(false);
            this.tabSayfa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSayfaBaslik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfaBaslikBoy)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSinavAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavAltBilgiBoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSinavAltBilgiEn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBolumAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumAltBilgiBoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBolumAltBilgiEn)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSayfaAltBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSayfaAltBilgiBoy)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSayfa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown txtEn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown txtBoy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkYatay;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown txtKbAlt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown txtKbUst;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown txtKbSag;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown txtKbSol;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown txtSutunSayisi;
        private System.Windows.Forms.CheckBox chkSutun;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown txtSutunMesafe;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtSablonAdi;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabSinavBaslik;
        private System.Windows.Forms.Button cmdSinavBaslik;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown txtSinavBaslikEn;
        private System.Windows.Forms.CheckBox chkSinavBaslik;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrSinavBaslik;
        private Syncfusion.Windows.Forms.Diagram.Model model1;
        private System.Windows.Forms.TabPage tabBolumBaslik;
        private System.Windows.Forms.TabPage tabSayfa;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown txtSinavBaslikBoy;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown txtBolumBaslikBoy;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button cmdBolumBaslik;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown txtBolumBaslikEn;
        private System.Windows.Forms.CheckBox chkBolumBaslik;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrBolumBaslik;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown txtSayfaBaslikBoy;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button cmdSayfaBaslik;
        private System.Windows.Forms.CheckBox chkSayfaBaslik;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrSayfaBaslik;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.NumericUpDown txtSinavAltBilgiBoy;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button cmdSinavAltBilgi;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown txtSinavAltBilgiEn;
        private System.Windows.Forms.CheckBox chkSinavAltBilgi;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrSinavAltBilgi;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown txtBolumAltBilgiBoy;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button cmdBolumAltBilgi;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.NumericUpDown txtBolumAltBilgiEn;
        private System.Windows.Forms.CheckBox chkBolumAltBilgi;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrBolumAltBilgi;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.NumericUpDown txtSayfaAltBilgiBoy;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button cmdSayfaAltBilgi;
        private System.Windows.Forms.CheckBox chkSayfaAltBilgi;
        private Syncfusion.Windows.Forms.Diagram.Controls.Diagram dgrSayfaAltBilgi;
        private System.Windows.Forms.Button cmdKaydet;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown txtGenisSoru;
        private System.Windows.Forms.CheckBox chkBolum;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown txtSorularArasiMesafe;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox picSinavBaslik;
        private System.Windows.Forms.PictureBox picBolumBaslik;
        private System.Windows.Forms.PictureBox picSayfaBaslik;
        private System.Windows.Forms.PictureBox picSinavAltBilgi;
        private System.Windows.Forms.PictureBox picBolumAltBilgi;
        private System.Windows.Forms.PictureBox picSayfaAltBilgi;
        private System.Windows.Forms.Button cmdFarkliKaydet;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.CheckBox chkNumaraUstte;
    }
}
