namespace TestMatik
{
    partial class frmKitapcik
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKitapcik));
            this.tabSinav = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmdKaydet = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSoruNo = new System.Windows.Forms.Label();
            this.tabSinav.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSinav
            // 
            this.tabSinav.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSinav.Controls.Add(this.tabPage1);
            this.tabSinav.Controls.Add(this.tabPage2);
            this.tabSinav.ItemSize = new System.Drawing.Size(58, 25);
            this.tabSinav.Location = new System.Drawing.Point(0, 0);
            this.tabSinav.Name = "tabSinav";
            this.tabSinav.SelectedIndex = 0;
            this.tabSinav.Size = new System.Drawing.Size(851, 365);
            this.tabSinav.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(843, 332);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(843, 332);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.Location = new System.Drawing.Point(727, 367);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(120, 60);
            this.cmdKaydet.TabIndex = 4;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKaydet.UseVisualStyleBackColor = true;
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(4, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(508, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "Sürükle bırak yaparak soruların sırasını değiştirin ve Kaydet butonuna tıklayın.";
            // 
            // lblSoruNo
            // 
            this.lblSoruNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSoruNo.AutoSize = true;
            this.lblSoruNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSoruNo.ForeColor = System.Drawing.Color.Red;
            this.lblSoruNo.Location = new System.Drawing.Point(7, 413);
            this.lblSoruNo.Name = "lblSoruNo";
            this.lblSoruNo.Size = new System.Drawing.Size(53, 18);
            this.lblSoruNo.TabIndex = 6;
            this.lblSoruNo.Text = "         ";
            // 
            // frmKitapcik
            // 
            this.ClientSize = new System.Drawing.Size(851, 432);
            this.Controls.Add(this.lblSoruNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdKaydet);
            this.Controls.Add(this.tabSinav);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmKitapcik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kitapçık Düzenle";
            this.Load += new System.EventHandler(this.frmKitapcik_Load);
            this.tabSinav.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabSinav;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button cmdKaydet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSoruNo;
    }
}
