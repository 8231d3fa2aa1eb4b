namespace TestMatik
{
    partial class frmSinavEkle
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rpmSinav = new Syncfusion.Windows.Forms.Tools.RibbonPanelMergeContainer();
            this.toolStripEx1 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.tspSinavAnaPanel = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmbSinav = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripPanelItem8 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.cmdSinavEkle = new System.Windows.Forms.ToolStripButton();
            this.cmdSinavSil = new System.Windows.Forms.ToolStripButton();
            this.cmdSinavBul = new System.Windows.Forms.ToolStripButton();
            this.toolStripPanelItem2 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtSinif = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdKaydet = new System.Windows.Forms.ToolStripSplitButton();
            this.isimDeğiştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bölümAdlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textMakerİçinKaydetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEx3 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.cmdSoruEkle = new System.Windows.Forms.ToolStripSplitButton();
            this.ekranGörüntüsüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBanka = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdSoruSil = new System.Windows.Forms.ToolStripButton();
            this.cmdGrup = new System.Windows.Forms.ToolStripButton();
            this.cmdOlcekle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPanelItem1 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tbiZoom = new Syncfusion.Windows.Forms.Tools.TrackBarItem();
            this.toolStripEx4 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.tspSinavAltPanel2 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.cmbBolum = new System.Windows.Forms.ToolStripComboBox();
            this.tspSinavAltPanel1 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.cmbKitapcik = new System.Windows.Forms.ToolStripComboBox();
            this.cmdKitapciklar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuKitapcikB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKitapcikC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuKitapcikD = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEx5 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.toolStripPanelItem6 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.cmbSablonlar = new Syncfusion.Windows.Forms.Tools.ToolStripComboBoxEx();
            this.toolStripPanelItem7 = new Syncfusion.Windows.Forms.Tools.ToolStripPanelItem();
            this.cmdSablonEkle = new System.Windows.Forms.ToolStripButton();
            this.cmdSablonDuzenle = new System.Windows.Forms.ToolStripButton();
            this.cmdSablonSil = new System.Windows.Forms.ToolStripButton();
            this.toolStripEx6 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.cmdYazdir = new System.Windows.Forms.ToolStripSplitButton();
            this.sonDosyalarıGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripEx7 = new Syncfusion.Windows.Forms.Tools.ToolStripEx();
            this.cmdYardim = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSoruSayisi = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSoruNo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tspSinav = new System.Windows.Forms.ToolStripProgressBar();
            this.tabSinav = new System.Windows.Forms.TabControl();
            this.tabBolum1 = new System.Windows.Forms.TabPage();
            this.flpBolum1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rpmSinav.SuspendLayout();
            this.toolStripEx1.SuspendLayout();
            this.toolStripEx3.SuspendLayout();
            this.toolStripEx4.SuspendLayout();
            this.toolStripEx5.SuspendLayout();
            this.toolStripEx6.SuspendLayout();
            this.toolStripEx7.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabSinav.SuspendLayout();
            this.tabBolum1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rpmSinav
            // 
            this.rpmSinav.AutoSize = true;
            this.rpmSinav.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rpmSinav.Controls.Add(this.toolStripEx1);
            this.rpmSinav.Controls.Add(this.toolStripEx3);
            this.rpmSinav.Controls.Add(this.toolStripEx4);
            this.rpmSinav.Controls.Add(this.toolStripEx5);
            this.rpmSinav.Controls.Add(this.toolStripEx6);
            this.rpmSinav.Controls.Add(this.toolStripEx7);
            this.rpmSinav.Dock = System.Windows.Forms.DockStyle.Top;
            this.rpmSinav.Location = new System.Drawing.Point(0, 0);
            this.rpmSinav.Name = "rpmSinav";
            this.rpmSinav.Size = new System.Drawing.Size(1200, 62);
            this.rpmSinav.TabIndex = 0;
            // 
            // toolStripEx1
            // 
            this.toolStripEx1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspSinavAnaPanel,
            this.toolStripPanelItem8,
            this.toolStripPanelItem2,
            this.toolStripSeparator1,
            this.cmdKaydet});
            this.toolStripEx1.Location = new System.Drawing.Point(3, 0);
            this.toolStripEx1.Name = "toolStripEx1";
            this.toolStripEx1.Office12Mode = false;
            this.toolStripEx1.ShowCaption = true;
            this.toolStripEx1.ShowLauncher = false;
            this.toolStripEx1.Size = new System.Drawing.Size(640, 31);
            this.toolStripEx1.TabIndex = 0;
            this.toolStripEx1.Text = "Sınav";
            this.toolStripEx1.ThemeName = "Office2016White";
            this.toolStripEx1.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // tspSinavAnaPanel
            // 
            this.tspSinavAnaPanel.CausesValidation = false;
            this.tspSinavAnaPanel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tspSinavAnaPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cmbSinav});
            this.tspSinavAnaPanel.Name = "tspSinavAnaPanel";
            this.tspSinavAnaPanel.RowCount = 1;
            this.tspSinavAnaPanel.Size = new System.Drawing.Size(250, 28);
            this.tspSinavAnaPanel.Text = "tspSinavAnaPanel";
            this.tspSinavAnaPanel.Transparent = true;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(38, 22);
            this.toolStripLabel1.Text = "Sınav:";
            // 
            // cmbSinav
            // 
            this.cmbSinav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSinav.Name = "cmbSinav";
            this.cmbSinav.Size = new System.Drawing.Size(200, 25);
            this.cmbSinav.SelectedIndexChanged += new System.EventHandler(this.cmbSinav_SelectedIndexChanged);
            // 
            // toolStripPanelItem8
            // 
            this.toolStripPanelItem8.CausesValidation = false;
            this.toolStripPanelItem8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSinavEkle,
            this.cmdSinavSil,
            this.cmdSinavBul});
            this.toolStripPanelItem8.Name = "toolStripPanelItem8";
            this.toolStripPanelItem8.RowCount = 1;
            this.toolStripPanelItem8.Size = new System.Drawing.Size(130, 28);
            this.toolStripPanelItem8.Text = "toolStripPanelItem8";
            this.toolStripPanelItem8.Transparent = true;
            // 
            // cmdSinavEkle
            // 
            this.cmdSinavEkle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSinavEkle.Name = "cmdSinavEkle";
            this.cmdSinavEkle.Size = new System.Drawing.Size(35, 22);
            this.cmdSinavEkle.Text = "Yeni";
            this.cmdSinavEkle.ToolTipText = "Yeni sınav ekle";
            this.cmdSinavEkle.Click += new System.EventHandler(this.cmdSinavEkle_Click);
            // 
            // cmdSinavSil
            // 
            this.cmdSinavSil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSinavSil.Name = "cmdSinavSil";
            this.cmdSinavSil.Size = new System.Drawing.Size(25, 22);
            this.cmdSinavSil.Text = "Sil";
            this.cmdSinavSil.ToolTipText = "Seçili sınavı sil";
            this.cmdSinavSil.Click += new System.EventHandler(this.cmdSinavSil_Click);
            // 
            // cmdSinavBul
            // 
            this.cmdSinavBul.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSinavBul.Name = "cmdSinavBul";
            this.cmdSinavBul.Size = new System.Drawing.Size(29, 22);
            this.cmdSinavBul.Text = "Bul";
            this.cmdSinavBul.ToolTipText = "Sınav bul";
            this.cmdSinavBul.Click += new System.EventHandler(this.cmdSinavBul_Click);
            // 
            // toolStripPanelItem2
            // 
            this.toolStripPanelItem2.CausesValidation = false;
            this.toolStripPanelItem2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.txtSinif});
            this.toolStripPanelItem2.Name = "toolStripPanelItem2";
            this.toolStripPanelItem2.RowCount = 1;
            this.toolStripPanelItem2.Size = new System.Drawing.Size(150, 28);
            this.toolStripPanelItem2.Text = "toolStripPanelItem2";
            this.toolStripPanelItem2.Transparent = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(34, 22);
            this.toolStripLabel2.Text = "Sınıf:";
            // 
            // txtSinif
            // 
            this.txtSinif.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSinif.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSinif.Name = "txtSinif";
            this.txtSinif.Size = new System.Drawing.Size(100, 25);
            // Mono sizes a tool strip text box by its text, so an empty one would get no width.
            this.txtSinif.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdKaydet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.isimDeğiştirToolStripMenuItem,
            this.bölümAdlarıToolStripMenuItem,
            this.textMakerİçinKaydetToolStripMenuItem});
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(60, 28);
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.ButtonClick += new System.EventHandler(this.cmdKaydet_ButtonClick);
            // 
            // isimDeğiştirToolStripMenuItem
            // 
            this.isimDeğiştirToolStripMenuItem.Name = "isimDeğiştirToolStripMenuItem";
            this.isimDeğiştirToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.isimDeğiştirToolStripMenuItem.Text = "İsim Değiştir";
            this.isimDeğiştirToolStripMenuItem.Click += new System.EventHandler(this.isimDeğiştirToolStripMenuItem_Click);
            // 
            // bölümAdlarıToolStripMenuItem
            // 
            this.bölümAdlarıToolStripMenuItem.Name = "bölümAdlarıToolStripMenuItem";
            this.bölümAdlarıToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.bölümAdlarıToolStripMenuItem.Text = "Bölüm Adları";
            this.bölümAdlarıToolStripMenuItem.Click += new System.EventHandler(this.bölümAdlarıToolStripMenuItem_Click);
            // 
            // textMakerİçinKaydetToolStripMenuItem
            // 
            this.textMakerİçinKaydetToolStripMenuItem.Name = "textMakerİçinKaydetToolStripMenuItem";
            this.textMakerİçinKaydetToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.textMakerİçinKaydetToolStripMenuItem.Text = "TextMaker İçin Kaydet";
            this.textMakerİçinKaydetToolStripMenuItem.Click += new System.EventHandler(this.textMakerİçinKaydetToolStripMenuItem_Click);
            // 
            // toolStripEx3
            // 
            this.toolStripEx3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSoruEkle,
            this.cmdSoruSil,
            this.cmdGrup,
            this.cmdOlcekle,
            this.toolStripSeparator2,
            this.toolStripPanelItem1});
            this.toolStripEx3.Location = new System.Drawing.Point(646, 0);
            this.toolStripEx3.Name = "toolStripEx3";
            this.toolStripEx3.Office12Mode = false;
            this.toolStripEx3.ShowCaption = true;
            this.toolStripEx3.ShowLauncher = false;
            this.toolStripEx3.Size = new System.Drawing.Size(460, 31);
            this.toolStripEx3.TabIndex = 1;
            this.toolStripEx3.Text = "Sorular";
            this.toolStripEx3.ThemeName = "Office2016White";
            this.toolStripEx3.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // cmdSoruEkle
            // 
            this.cmdSoruEkle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSoruEkle.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ekranGörüntüsüToolStripMenuItem,
            this.mnuBanka});
            this.cmdSoruEkle.Name = "cmdSoruEkle";
            this.cmdSoruEkle.Size = new System.Drawing.Size(75, 28);
            this.cmdSoruEkle.Text = "Soru Ekle";
            this.cmdSoruEkle.ToolTipText = "Dosyadan soru ekle";
            this.cmdSoruEkle.ButtonClick += new System.EventHandler(this.cmdSoruEkle_ButtonClick);
            // 
            // ekranGörüntüsüToolStripMenuItem
            // 
            this.ekranGörüntüsüToolStripMenuItem.Name = "ekranGörüntüsüToolStripMenuItem";
            this.ekranGörüntüsüToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ekranGörüntüsüToolStripMenuItem.Text = "Ekran Görüntüsü";
            this.ekranGörüntüsüToolStripMenuItem.Click += new System.EventHandler(this.ekranGörüntüsüToolStripMenuItem_Click);
            // 
            // mnuBanka
            // 
            this.mnuBanka.Name = "mnuBanka";
            this.mnuBanka.Size = new System.Drawing.Size(180, 22);
            this.mnuBanka.Text = "Soru Bankasından";
            this.mnuBanka.Click += new System.EventHandler(this.mnuBanka_Click);
            // 
            // cmdSoruSil
            // 
            this.cmdSoruSil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSoruSil.Name = "cmdSoruSil";
            this.cmdSoruSil.Size = new System.Drawing.Size(55, 28);
            this.cmdSoruSil.Text = "Soru Sil";
            this.cmdSoruSil.ToolTipText = "Seçili soruları sınavdan çıkar";
            this.cmdSoruSil.Click += new System.EventHandler(this.cmdSoruSil_Click);
            // 
            // cmdGrup
            // 
            this.cmdGrup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdGrup.Name = "cmdGrup";
            this.cmdGrup.Size = new System.Drawing.Size(50, 28);
            this.cmdGrup.Text = "Grupla";
            this.cmdGrup.ToolTipText = "Seçili soruları gruplandır";
            this.cmdGrup.Click += new System.EventHandler(this.cmdGrup_Click_1);
            // 
            // cmdOlcekle
            // 
            this.cmdOlcekle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdOlcekle.Name = "cmdOlcekle";
            this.cmdOlcekle.Size = new System.Drawing.Size(55, 28);
            this.cmdOlcekle.Text = "Ölçekle";
            this.cmdOlcekle.ToolTipText = "Seçili soruları ölçeklendir";
            this.cmdOlcekle.Click += new System.EventHandler(this.cmdOlcekle_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripPanelItem1
            // 
            this.toolStripPanelItem1.CausesValidation = false;
            this.toolStripPanelItem1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3,
            this.tbiZoom});
            this.toolStripPanelItem1.Name = "toolStripPanelItem1";
            this.toolStripPanelItem1.RowCount = 1;
            this.toolStripPanelItem1.Size = new System.Drawing.Size(185, 28);
            this.toolStripPanelItem1.Text = "toolStripPanelItem1";
            this.toolStripPanelItem1.Transparent = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(70, 22);
            this.toolStripLabel3.Text = "Yakınlaştır:";
            // 
            // tbiZoom
            // 
            this.tbiZoom.Maximum = 200;
            this.tbiZoom.Minimum = 50;
            this.tbiZoom.Name = "tbiZoom";
            this.tbiZoom.Size = new System.Drawing.Size(110, 24);
            this.tbiZoom.ToolTipText = "Soruların ekrandaki boyutu (%)";
            this.tbiZoom.Value = 100;
            this.tbiZoom.ValueChanged += new System.EventHandler(this.tbiZoom_ValueChanged);
            // 
            // toolStripEx4
            // 
            this.toolStripEx4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspSinavAltPanel2,
            this.tspSinavAltPanel1,
            this.cmdKitapciklar});
            this.toolStripEx4.Location = new System.Drawing.Point(3, 31);
            this.toolStripEx4.Name = "toolStripEx4";
            this.toolStripEx4.Office12Mode = false;
            this.toolStripEx4.ShowCaption = true;
            this.toolStripEx4.ShowLauncher = false;
            this.toolStripEx4.Size = new System.Drawing.Size(330, 31);
            this.toolStripEx4.TabIndex = 2;
            this.toolStripEx4.Text = "Bölüm / Kitapçık";
            this.toolStripEx4.ThemeName = "Office2016White";
            this.toolStripEx4.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // tspSinavAltPanel2
            // 
            this.tspSinavAltPanel2.CausesValidation = false;
            this.tspSinavAltPanel2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tspSinavAltPanel2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.cmbBolum});
            this.tspSinavAltPanel2.Name = "tspSinavAltPanel2";
            this.tspSinavAltPanel2.RowCount = 1;
            this.tspSinavAltPanel2.Size = new System.Drawing.Size(110, 28);
            this.tspSinavAltPanel2.Text = "tspSinavAltPanel2";
            this.tspSinavAltPanel2.Transparent = true;
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(50, 22);
            this.toolStripLabel5.Text = "Bölüm:";
            // 
            // cmbBolum
            // 
            this.cmbBolum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBolum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbBolum.Name = "cmbBolum";
            this.cmbBolum.Size = new System.Drawing.Size(45, 25);
            this.cmbBolum.ToolTipText = "Bölüm sayısı";
            this.cmbBolum.SelectedIndexChanged += new System.EventHandler(this.cmbBolum_SelectedIndexChanged);
            // 
            // tspSinavAltPanel1
            // 
            this.tspSinavAltPanel1.CausesValidation = false;
            this.tspSinavAltPanel1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.tspSinavAltPanel1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel4,
            this.cmbKitapcik});
            this.tspSinavAltPanel1.Name = "tspSinavAltPanel1";
            this.tspSinavAltPanel1.RowCount = 1;
            this.tspSinavAltPanel1.Size = new System.Drawing.Size(135, 28);
            this.tspSinavAltPanel1.Text = "tspSinavAltPanel1";
            this.tspSinavAltPanel1.Transparent = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(55, 22);
            this.toolStripLabel4.Text = "Kitapçık:";
            // 
            // cmbKitapcik
            // 
            this.cmbKitapcik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKitapcik.Items.AddRange(new object[] {
            "A",
            "A,B",
            "A,B,C",
            "A,B,C,D"});
            this.cmbKitapcik.Name = "cmbKitapcik";
            this.cmbKitapcik.Size = new System.Drawing.Size(75, 25);
            this.cmbKitapcik.ToolTipText = "Kitapçık türleri";
            this.cmbKitapcik.SelectedIndexChanged += new System.EventHandler(this.cmbKitapcik_SelectedIndexChanged);
            // 
            // cmdKitapciklar
            // 
            this.cmdKitapciklar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdKitapciklar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuKitapcikB,
            this.mnuKitapcikC,
            this.mnuKitapcikD});
            this.cmdKitapciklar.Name = "cmdKitapciklar";
            this.cmdKitapciklar.Size = new System.Drawing.Size(80, 28);
            this.cmdKitapciklar.Text = "Kitapçıklar";
            // 
            // mnuKitapcikB
            // 
            this.mnuKitapcikB.Name = "mnuKitapcikB";
            this.mnuKitapcikB.Size = new System.Drawing.Size(150, 22);
            this.mnuKitapcikB.Text = "B Kitapçığı";
            this.mnuKitapcikB.Visible = false;
            this.mnuKitapcikB.Click += new System.EventHandler(this.mnuKitapcikB_Click_1);
            // 
            // mnuKitapcikC
            // 
            this.mnuKitapcikC.Name = "mnuKitapcikC";
            this.mnuKitapcikC.Size = new System.Drawing.Size(150, 22);
            this.mnuKitapcikC.Text = "C Kitapçığı";
            this.mnuKitapcikC.Visible = false;
            this.mnuKitapcikC.Click += new System.EventHandler(this.mnuKitapcikC_Click_1);
            // 
            // mnuKitapcikD
            // 
            this.mnuKitapcikD.Name = "mnuKitapcikD";
            this.mnuKitapcikD.Size = new System.Drawing.Size(150, 22);
            this.mnuKitapcikD.Text = "D Kitapçığı";
            this.mnuKitapcikD.Visible = false;
            this.mnuKitapcikD.Click += new System.EventHandler(this.mnuKitapcikD_Click_1);
            // 
            // toolStripEx5
            // 
            this.toolStripEx5.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripPanelItem6,
            this.toolStripPanelItem7});
            this.toolStripEx5.Location = new System.Drawing.Point(339, 31);
            this.toolStripEx5.Name = "toolStripEx5";
            this.toolStripEx5.Office12Mode = false;
            this.toolStripEx5.ShowCaption = true;
            this.toolStripEx5.ShowLauncher = false;
            this.toolStripEx5.Size = new System.Drawing.Size(400, 31);
            this.toolStripEx5.TabIndex = 3;
            this.toolStripEx5.Text = "Şablon";
            this.toolStripEx5.ThemeName = "Office2016White";
            this.toolStripEx5.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // toolStripPanelItem6
            // 
            this.toolStripPanelItem6.CausesValidation = false;
            this.toolStripPanelItem6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel6,
            this.cmbSablonlar});
            this.toolStripPanelItem6.Name = "toolStripPanelItem6";
            this.toolStripPanelItem6.RowCount = 1;
            this.toolStripPanelItem6.Size = new System.Drawing.Size(230, 28);
            this.toolStripPanelItem6.Text = "toolStripPanelItem6";
            this.toolStripPanelItem6.Transparent = true;
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(47, 22);
            this.toolStripLabel6.Text = "Şablon:";
            // 
            // cmbSablonlar
            // 
            this.cmbSablonlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSablonlar.Name = "cmbSablonlar";
            this.cmbSablonlar.Size = new System.Drawing.Size(170, 25);
            this.cmbSablonlar.SelectedIndexChanged += new System.EventHandler(this.cmbSablonlar_SelectedIndexChanged);
            // 
            // toolStripPanelItem7
            // 
            this.toolStripPanelItem7.CausesValidation = false;
            this.toolStripPanelItem7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripPanelItem7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSablonEkle,
            this.cmdSablonDuzenle,
            this.cmdSablonSil});
            this.toolStripPanelItem7.Name = "toolStripPanelItem7";
            this.toolStripPanelItem7.RowCount = 1;
            this.toolStripPanelItem7.Size = new System.Drawing.Size(150, 28);
            this.toolStripPanelItem7.Text = "toolStripPanelItem7";
            this.toolStripPanelItem7.Transparent = true;
            // 
            // cmdSablonEkle
            // 
            this.cmdSablonEkle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSablonEkle.Name = "cmdSablonEkle";
            this.cmdSablonEkle.Size = new System.Drawing.Size(35, 22);
            this.cmdSablonEkle.Text = "Ekle";
            this.cmdSablonEkle.ToolTipText = "Yeni şablon ekle";
            this.cmdSablonEkle.Click += new System.EventHandler(this.cmdSablonEkle_Click);
            // 
            // cmdSablonDuzenle
            // 
            this.cmdSablonDuzenle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSablonDuzenle.Name = "cmdSablonDuzenle";
            this.cmdSablonDuzenle.Size = new System.Drawing.Size(55, 22);
            this.cmdSablonDuzenle.Text = "Düzenle";
            this.cmdSablonDuzenle.ToolTipText = "Seçili şablonu düzenle";
            this.cmdSablonDuzenle.Click += new System.EventHandler(this.cmdSablonDuzenle_Click);
            // 
            // cmdSablonSil
            // 
            this.cmdSablonSil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSablonSil.Name = "cmdSablonSil";
            this.cmdSablonSil.Size = new System.Drawing.Size(25, 22);
            this.cmdSablonSil.Text = "Sil";
            this.cmdSablonSil.ToolTipText = "Seçili şablonu sil";
            this.cmdSablonSil.Click += new System.EventHandler(this.cmdSablonSil_Click);
            // 
            // toolStripEx6
            // 
            this.toolStripEx6.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdYazdir});
            this.toolStripEx6.Location = new System.Drawing.Point(745, 31);
            this.toolStripEx6.Name = "toolStripEx6";
            this.toolStripEx6.Office12Mode = false;
            this.toolStripEx6.ShowCaption = true;
            this.toolStripEx6.ShowLauncher = false;
            this.toolStripEx6.Size = new System.Drawing.Size(70, 31);
            this.toolStripEx6.TabIndex = 4;
            this.toolStripEx6.Text = "Yazdır";
            this.toolStripEx6.ThemeName = "Office2016White";
            this.toolStripEx6.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // cmdYazdir
            // 
            this.cmdYazdir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdYazdir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sonDosyalarıGösterToolStripMenuItem});
            this.cmdYazdir.Name = "cmdYazdir";
            this.cmdYazdir.Size = new System.Drawing.Size(60, 28);
            this.cmdYazdir.Text = "Yazdır";
            this.cmdYazdir.ToolTipText = "Kitapçıkları ve cevap anahtarını PDF olarak oluştur";
            this.cmdYazdir.ButtonClick += new System.EventHandler(this.cmdYazdir_ButtonClick);
            // 
            // sonDosyalarıGösterToolStripMenuItem
            // 
            this.sonDosyalarıGösterToolStripMenuItem.Name = "sonDosyalarıGösterToolStripMenuItem";
            this.sonDosyalarıGösterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.sonDosyalarıGösterToolStripMenuItem.Text = "Son Dosyaları Göster";
            this.sonDosyalarıGösterToolStripMenuItem.Click += new System.EventHandler(this.sonDosyalarıGösterToolStripMenuItem_Click);
            // 
            // toolStripEx7
            // 
            this.toolStripEx7.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripEx7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.toolStripEx7.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEx7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdYardim,
            this.toolStripSeparator3,
            this.toolStripButton1});
            this.toolStripEx7.Location = new System.Drawing.Point(821, 31);
            this.toolStripEx7.Name = "toolStripEx7";
            this.toolStripEx7.Office12Mode = false;
            this.toolStripEx7.ShowCaption = true;
            this.toolStripEx7.ShowLauncher = false;
            this.toolStripEx7.Size = new System.Drawing.Size(100, 31);
            this.toolStripEx7.TabIndex = 5;
            this.toolStripEx7.Text = "Yardım";
            this.toolStripEx7.ThemeName = "Office2016White";
            this.toolStripEx7.VisualStyle = Syncfusion.Windows.Forms.Tools.ToolStripExStyle.Office2016White;
            // 
            // cmdYardim
            // 
            this.cmdYardim.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdYardim.Name = "cmdYardim";
            this.cmdYardim.Size = new System.Drawing.Size(50, 28);
            this.cmdYardim.Text = "Yardım";
            this.cmdYardim.Click += new System.EventHandler(this.cmdYardim_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(35, 28);
            this.toolStripButton1.Text = "Kayıt";
            this.toolStripButton1.ToolTipText = "Program kaydı";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSoruSayisi,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.lblSoruNo,
            this.tspSinav});
            this.statusStrip1.Location = new System.Drawing.Point(0, 728);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblSoruSayisi
            // 
            this.lblSoruSayisi.Name = "lblSoruSayisi";
            this.lblSoruSayisi.Size = new System.Drawing.Size(115, 17);
            this.lblSoruSayisi.Text = "Bölüm Soru Sayısı: 0";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(800, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(52, 17);
            this.toolStripStatusLabel2.Text = "Soru No:";
            // 
            // lblSoruNo
            // 
            this.lblSoruNo.Name = "lblSoruNo";
            this.lblSoruNo.Size = new System.Drawing.Size(0, 17);
            // 
            // tspSinav
            // 
            this.tspSinav.Name = "tspSinav";
            this.tspSinav.Size = new System.Drawing.Size(200, 16);
            // 
            // tabSinav
            // 
            this.tabSinav.Controls.Add(this.tabBolum1);
            this.tabSinav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSinav.Location = new System.Drawing.Point(0, 62);
            this.tabSinav.Name = "tabSinav";
            this.tabSinav.SelectedIndex = 0;
            this.tabSinav.Size = new System.Drawing.Size(1200, 666);
            this.tabSinav.TabIndex = 1;
            this.tabSinav.SelectedIndexChanged += new System.EventHandler(this.tabSinav_SelectedIndexChanged);
            // 
            // tabBolum1
            // 
            this.tabBolum1.Controls.Add(this.flpBolum1);
            this.tabBolum1.Location = new System.Drawing.Point(4, 22);
            this.tabBolum1.Name = "tabBolum1";
            this.tabBolum1.Padding = new System.Windows.Forms.Padding(3);
            this.tabBolum1.Size = new System.Drawing.Size(1192, 640);
            this.tabBolum1.TabIndex = 0;
            this.tabBolum1.Text = "Bölüm 1";
            this.tabBolum1.UseVisualStyleBackColor = true;
            // 
            // flpBolum1
            // 
            this.flpBolum1.AllowDrop = true;
            this.flpBolum1.AutoScroll = true;
            this.flpBolum1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBolum1.Location = new System.Drawing.Point(3, 3);
            this.flpBolum1.Name = "flpBolum1";
            this.flpBolum1.Size = new System.Drawing.Size(1186, 634);
            this.flpBolum1.TabIndex = 0;
            this.flpBolum1.DragDrop += new System.Windows.Forms.DragEventHandler(this.flpBolum1_DragDrop);
            this.flpBolum1.DragEnter += new System.Windows.Forms.DragEventHandler(this.flpBolum1_DragEnter);
            // 
            // frmSinavEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 750);
            this.Controls.Add(this.tabSinav);
            this.Controls.Add(this.rpmSinav);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmSinavEkle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TestMatik";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Load += new System.EventHandler(this.frmSinavEkle_Load);
            this.rpmSinav.ResumeLayout(false);
            this.rpmSinav.PerformLayout();
            this.toolStripEx1.ResumeLayout(false);
            this.toolStripEx1.PerformLayout();
            this.toolStripEx3.ResumeLayout(false);
            this.toolStripEx3.PerformLayout();
            this.toolStripEx4.ResumeLayout(false);
            this.toolStripEx4.PerformLayout();
            this.toolStripEx5.ResumeLayout(false);
            this.toolStripEx5.PerformLayout();
            this.toolStripEx6.ResumeLayout(false);
            this.toolStripEx6.PerformLayout();
            this.toolStripEx7.ResumeLayout(false);
            this.toolStripEx7.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabSinav.ResumeLayout(false);
            this.tabBolum1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
