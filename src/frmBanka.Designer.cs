namespace TestMatik
{
    partial class frmBanka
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBanka));
            this.flpBanka = new System.Windows.Forms.FlowLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdSec = new System.Windows.Forms.Button();
            this.txtBul = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.flpSecim = new System.Windows.Forms.FlowLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmdEkle = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpBanka
            // 
            this.flpBanka.AutoScroll = true;
            this.flpBanka.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBanka.Location = new System.Drawing.Point(0, 0);
            this.flpBanka.Name = "flpBanka";
            this.flpBanka.Size = new System.Drawing.Size(699, 414);
            this.flpBanka.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(292, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Etiket, sınav adı ya da sınıf bilgisine göre arama yapabilirsiniz.";
            // 
            // cmdSec
            // 
            this.cmdSec.Image = ((System.Drawing.Image)(resources.GetObject("cmdSec.Image")));
            this.cmdSec.Location = new System.Drawing.Point(322, 12);
            this.cmdSec.Name = "cmdSec";
            this.cmdSec.Size = new System.Drawing.Size(80, 41);
            this.cmdSec.TabIndex = 22;
            this.cmdSec.Text = "Seç";
            this.cmdSec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSec.UseVisualStyleBackColor = true;
            this.cmdSec.Click += new System.EventHandler(this.cmdSec_Click);
            // 
            // txtBul
            // 
            this.txtBul.Location = new System.Drawing.Point(46, 29);
            this.txtBul.Name = "txtBul";
            this.txtBul.Size = new System.Drawing.Size(260, 20);
            this.txtBul.TabIndex = 21;
            this.txtBul.TextChanged += new System.EventHandler(this.txtBul_TextChangedAsync);
            this.txtBul.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBul_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Ara:";
            // 
            // flpSecim
            // 
            this.flpSecim.AutoScroll = true;
            this.flpSecim.BackColor = System.Drawing.Color.Silver;
            this.flpSecim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpSecim.Location = new System.Drawing.Point(0, 0);
            this.flpSecim.Name = "flpSecim";
            this.flpSecim.Size = new System.Drawing.Size(307, 414);
            this.flpSecim.TabIndex = 24;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(408, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(107, 41);
            this.button1.TabIndex = 25;
            this.button1.Text = "Bankadan Sil";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cmdEkle
            // 
            this.cmdEkle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEkle.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdEkle.Image = ((System.Drawing.Image)(resources.GetObject("cmdEkle.Image")));
            this.cmdEkle.Location = new System.Drawing.Point(897, 12);
            this.cmdEkle.Name = "cmdEkle";
            this.cmdEkle.Size = new System.Drawing.Size(101, 41);
            this.cmdEkle.TabIndex = 26;
            this.cmdEkle.Text = "Sınava Ekle";
            this.cmdEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEkle.UseVisualStyleBackColor = true;
            this.cmdEkle.Click += new System.EventHandler(this.cmdEkle_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 62);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.flpBanka);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.flpSecim);
            this.splitContainer1.Panel2MinSize = 300;
            this.splitContainer1.Size = new System.Drawing.Size(1010, 414);
            this.splitContainer1.SplitterDistance = 699;
            this.splitContainer1.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmdEkle);
            this.panel1.Controls.Add(this.cmdSec);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.txtBul);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 62);
            this.panel1.TabIndex = 28;
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(521, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(154, 41);
            this.button2.TabIndex = 27;
            this.button2.Text = "Bir sınavda yer almayan tüm soruları sil";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmBanka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 476);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBanka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Soru Bankası";
            this.Load += new System.EventHandler(this.frmBanka_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flpBanka;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button cmdSec;
        private System.Windows.Forms.TextBox txtBul;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flpSecim;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button cmdEkle;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
    }
}
