namespace TestMatik
{
    partial class frmBolumAdlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBolumAdlari));
            this.cmdKaydet = new System.Windows.Forms.Button();
            this.pnlBolum = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.Location = new System.Drawing.Point(191, 336);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(109, 54);
            this.cmdKaydet.TabIndex = 0;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKaydet.UseVisualStyleBackColor = true;
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // pnlBolum
            // 
            this.pnlBolum.AutoScroll = true;
            this.pnlBolum.Location = new System.Drawing.Point(13, 13);
            this.pnlBolum.Name = "pnlBolum";
            this.pnlBolum.Size = new System.Drawing.Size(287, 317);
            this.pnlBolum.TabIndex = 1;
            // 
            // frmBolumAdlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 402);
            this.Controls.Add(this.pnlBolum);
            this.Controls.Add(this.cmdKaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmBolumAdlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bölüm İsimlari";
            this.Load += new System.EventHandler(this.frmBolumAdlari_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdKaydet;
        private System.Windows.Forms.Panel pnlBolum;
    }
}
