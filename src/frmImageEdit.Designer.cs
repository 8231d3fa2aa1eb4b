using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TestMatik
{
    partial class frmImageEdit
    {
        private IContainer components = null;
        private PictureBox picSoru;
        private TrackBar tbParlaklik;
        private TrackBar tbKarsitlik;
        private Button cmdKaydet;
        private PictureBox picSecim;
        private Panel panel1;
        private Button cmdSil;
        private Button cmdYenidenYukle;
        private Label label1;
        private Label label2;
        private Label label3;
        private TrackBar trbNetlik;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region  Buillder

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImageEdit));
            this.picSoru = new PictureBox();
            this.tbParlaklik = new TrackBar();
            this.tbKarsitlik = new TrackBar();
            this.cmdKaydet = new Button();
            this.picSecim = new PictureBox();
            this.panel1 = new Panel();
            this.cmdSil = new Button();
            this.cmdYenidenYukle = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.trbNetlik = new TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.picSoru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbParlaklik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKarsitlik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecim)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbNetlik)).BeginInit();
            this.SuspendLayout();
            // 
            // picSoru
            // 
            this.picSoru.Cursor = Cursors.Default;
            this.picSoru.Location = new Point(3, 3);
            this.picSoru.Name = "picSoru";
            this.picSoru.Size = new Size(355, 354);
            this.picSoru.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSoru.TabIndex = 0;
            this.picSoru.TabStop = false;
            // 
            // tbParlaklik
            // 
            this.tbParlaklik.Location = new Point(501, 40);
            this.tbParlaklik.Maximum = 100;
            this.tbParlaklik.Minimum = -100;
            this.tbParlaklik.Name = "tbParlaklik";
            this.tbParlaklik.Size = new Size(208, 45);
            this.tbParlaklik.TabIndex = 1;
            this.tbParlaklik.Scroll += new System.EventHandler(this.tbParlaklik_Scroll);
            // 
            // tbKarsitlik
            // 
            this.tbKarsitlik.Location = new Point(501, 139);
            this.tbKarsitlik.Maximum = 100;
            this.tbKarsitlik.Minimum = -100;
            this.tbKarsitlik.Name = "tbKarsitlik";
            this.tbKarsitlik.Size = new Size(208, 45);
            this.tbKarsitlik.TabIndex = 2;
            this.tbKarsitlik.Scroll += new System.EventHandler(this.tbKarsitlik_Scroll);
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdKaydet.DialogResult = DialogResult.OK;
            this.cmdKaydet.Image = ((Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.Location = new Point(589, 387);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new Size(120, 60);
            this.cmdKaydet.TabIndex = 5;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdKaydet.UseVisualStyleBackColor = true;
            // 
            // picSecim
            // 
            this.picSecim.BackColor = Color.Transparent;
            this.picSecim.Cursor = Cursors.Cross;
            this.picSecim.Location = new Point(11, 10);
            this.picSecim.Name = "picSecim";
            this.picSecim.Size = new Size(191, 131);
            this.picSecim.TabIndex = 6;
            this.picSecim.TabStop = false;
            this.picSecim.MouseDown += new MouseEventHandler(this.picSecim_MouseDown);
            this.picSecim.MouseMove += new MouseEventHandler(this.picSecim_MouseMove);
            this.picSecim.MouseUp += new MouseEventHandler(this.picSecim_MouseUp);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.DimGray;
            this.panel1.Controls.Add(this.picSecim);
            this.panel1.Controls.Add(this.picSoru);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(505, 459);
            this.panel1.TabIndex = 7;
            // 
            // cmdSil
            // 
            this.cmdSil.Enabled = false;
            this.cmdSil.Location = new Point(517, 294);
            this.cmdSil.Name = "cmdSil";
            this.cmdSil.Size = new Size(75, 38);
            this.cmdSil.TabIndex = 8;
            this.cmdSil.Text = "Sil";
            this.cmdSil.UseVisualStyleBackColor = true;
            this.cmdSil.Click += new System.EventHandler(this.cmdSil_Click);
            // 
            // cmdYenidenYukle
            // 
            this.cmdYenidenYukle.Location = new Point(634, 294);
            this.cmdYenidenYukle.Name = "cmdYenidenYukle";
            this.cmdYenidenYukle.Size = new Size(75, 38);
            this.cmdYenidenYukle.TabIndex = 9;
            this.cmdYenidenYukle.Text = "Sıfırla";
            this.cmdYenidenYukle.UseVisualStyleBackColor = true;
            this.cmdYenidenYukle.Click += new System.EventHandler(this.cmdYenidenYukle_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(511, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Parlaklık";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(511, 123);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Karşıtlık";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(515, 204);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Netlik";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // trbNetlik
            // 
            this.trbNetlik.Location = new Point(505, 220);
            this.trbNetlik.Name = "trbNetlik";
            this.trbNetlik.Size = new Size(208, 45);
            this.trbNetlik.TabIndex = 12;
            this.trbNetlik.Scroll += new System.EventHandler(this.trbNetlik_Scroll);
            // 
            // frmImageEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(721, 459);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.trbNetlik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdYenidenYukle);
            this.Controls.Add(this.cmdSil);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdKaydet);
            this.Controls.Add(this.tbKarsitlik);
            this.Controls.Add(this.tbParlaklik);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmImageEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Resim Düzenle";
            this.FormClosing += new FormClosingEventHandler(this.frmImageEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmImageEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picSoru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbParlaklik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbKarsitlik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSecim)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbNetlik)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
