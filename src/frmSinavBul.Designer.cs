namespace TestMatik
{
    partial class frmSinavBul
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
            this.lblBul = new System.Windows.Forms.Label();
            this.txtBul = new System.Windows.Forms.TextBox();
            this.lvwSinavlar = new System.Windows.Forms.ListView();
            this.colSinavAdi = new System.Windows.Forms.ColumnHeader();
            this.colSinif = new System.Windows.Forms.ColumnHeader();
            this.cmdTamam = new System.Windows.Forms.Button();
            this.cmdIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBul
            // 
            this.lblBul.AutoSize = true;
            this.lblBul.Location = new System.Drawing.Point(12, 15);
            this.lblBul.Name = "lblBul";
            this.lblBul.Size = new System.Drawing.Size(23, 13);
            this.lblBul.TabIndex = 0;
            this.lblBul.Text = "Ara:";
            // 
            // txtBul
            // 
            this.txtBul.Location = new System.Drawing.Point(50, 12);
            this.txtBul.Name = "txtBul";
            this.txtBul.Size = new System.Drawing.Size(310, 20);
            this.txtBul.TabIndex = 1;
            this.txtBul.TextChanged += new System.EventHandler(this.txtBul_TextChanged);
            // 
            // lvwSinavlar
            // 
            this.lvwSinavlar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSinavAdi,
            this.colSinif});
            this.lvwSinavlar.FullRowSelect = true;
            this.lvwSinavlar.HideSelection = false;
            this.lvwSinavlar.Location = new System.Drawing.Point(12, 40);
            this.lvwSinavlar.MultiSelect = false;
            this.lvwSinavlar.Name = "lvwSinavlar";
            this.lvwSinavlar.Size = new System.Drawing.Size(348, 250);
            this.lvwSinavlar.TabIndex = 2;
            this.lvwSinavlar.UseCompatibleStateImageBehavior = false;
            this.lvwSinavlar.View = System.Windows.Forms.View.Details;
            this.lvwSinavlar.DoubleClick += new System.EventHandler(this.lvwSinavlar_DoubleClick);
            // 
            // colSinavAdi
            // 
            this.colSinavAdi.Text = "Sınav Adı";
            this.colSinavAdi.Width = 220;
            // 
            // colSinif
            // 
            this.colSinif.Text = "Sınıf";
            this.colSinif.Width = 100;
            // 
            // cmdTamam
            // 
            this.cmdTamam.Location = new System.Drawing.Point(204, 300);
            this.cmdTamam.Name = "cmdTamam";
            this.cmdTamam.Size = new System.Drawing.Size(75, 28);
            this.cmdTamam.TabIndex = 3;
            this.cmdTamam.Text = "Tamam";
            this.cmdTamam.UseVisualStyleBackColor = true;
            this.cmdTamam.Click += new System.EventHandler(this.cmdTamam_Click);
            // 
            // cmdIptal
            // 
            this.cmdIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIptal.Location = new System.Drawing.Point(285, 300);
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Size = new System.Drawing.Size(75, 28);
            this.cmdIptal.TabIndex = 4;
            this.cmdIptal.Text = "İptal";
            this.cmdIptal.UseVisualStyleBackColor = true;
            // 
            // frmSinavBul
            // 
            this.AcceptButton = this.cmdTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIptal;
            this.ClientSize = new System.Drawing.Size(372, 340);
            this.Controls.Add(this.cmdIptal);
            this.Controls.Add(this.cmdTamam);
            this.Controls.Add(this.lvwSinavlar);
            this.Controls.Add(this.txtBul);
            this.Controls.Add(this.lblBul);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSinavBul";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sınav Bul";
            this.Load += new System.EventHandler(this.frmSinavBul_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBul;
        private System.Windows.Forms.TextBox txtBul;
        private System.Windows.Forms.ListView lvwSinavlar;
        private System.Windows.Forms.ColumnHeader colSinavAdi;
        private System.Windows.Forms.ColumnHeader colSinif;
        private System.Windows.Forms.Button cmdTamam;
        private System.Windows.Forms.Button cmdIptal;
    }
}
