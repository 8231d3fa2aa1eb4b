namespace eDBYS
{
    partial class frmGrup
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
            this.lblSorular = new System.Windows.Forms.Label();
            this.flpSorular = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.txtBaslik = new System.Windows.Forms.TextBox();
            this.cmdSoruNumaralari = new System.Windows.Forms.Button();
            this.cmdSoruSayisi = new System.Windows.Forms.Button();
            this.lblBaslikResim = new System.Windows.Forms.Label();
            this.picBaslik = new System.Windows.Forms.PictureBox();
            this.cmdResimSec = new System.Windows.Forms.Button();
            this.cmdResimSil = new System.Windows.Forms.Button();
            this.chkGenis = new System.Windows.Forms.CheckBox();
            this.cmdTamam = new System.Windows.Forms.Button();
            this.cmdIptal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBaslik)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSorular
            // 
            this.lblSorular.AutoSize = true;
            this.lblSorular.Location = new System.Drawing.Point(12, 9);
            this.lblSorular.Name = "lblSorular";
            this.lblSorular.TabIndex = 0;
            this.lblSorular.Text = "Gruptaki Sorular";
            // 
            // flpSorular
            // 
            this.flpSorular.AutoScroll = true;
            this.flpSorular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpSorular.Location = new System.Drawing.Point(12, 27);
            this.flpSorular.Name = "flpSorular";
            this.flpSorular.Size = new System.Drawing.Size(616, 160);
            this.flpSorular.TabIndex = 1;
            // 
            // lblBaslik
            // 
            this.lblBaslik.AutoSize = true;
            this.lblBaslik.Location = new System.Drawing.Point(12, 197);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.TabIndex = 2;
            this.lblBaslik.Text = "Başlık Metni";
            // 
            // txtBaslik
            // 
            this.txtBaslik.Location = new System.Drawing.Point(12, 215);
            this.txtBaslik.Multiline = true;
            this.txtBaslik.Name = "txtBaslik";
            this.txtBaslik.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBaslik.Size = new System.Drawing.Size(460, 70);
            this.txtBaslik.TabIndex = 3;
            // 
            // cmdSoruNumaralari
            // 
            this.cmdSoruNumaralari.Location = new System.Drawing.Point(480, 215);
            this.cmdSoruNumaralari.Name = "cmdSoruNumaralari";
            this.cmdSoruNumaralari.Size = new System.Drawing.Size(148, 30);
            this.cmdSoruNumaralari.TabIndex = 4;
            this.cmdSoruNumaralari.Text = "Soru Numaraları";
            this.cmdSoruNumaralari.UseVisualStyleBackColor = true;
            this.cmdSoruNumaralari.Click += new System.EventHandler(this.cmdSoruNumaralari_Click);
            // 
            // cmdSoruSayisi
            // 
            this.cmdSoruSayisi.Location = new System.Drawing.Point(480, 251);
            this.cmdSoruSayisi.Name = "cmdSoruSayisi";
            this.cmdSoruSayisi.Size = new System.Drawing.Size(148, 30);
            this.cmdSoruSayisi.TabIndex = 5;
            this.cmdSoruSayisi.Text = "Soru Sayısı";
            this.cmdSoruSayisi.UseVisualStyleBackColor = true;
            this.cmdSoruSayisi.Click += new System.EventHandler(this.cmdSoruSayisi_Click);
            // 
            // lblBaslikResim
            // 
            this.lblBaslikResim.AutoSize = true;
            this.lblBaslikResim.Location = new System.Drawing.Point(12, 295);
            this.lblBaslikResim.Name = "lblBaslikResim";
            this.lblBaslikResim.TabIndex = 6;
            this.lblBaslikResim.Text = "Başlık Resmi";
            // 
            // picBaslik
            // 
            this.picBaslik.BackColor = System.Drawing.Color.White;
            this.picBaslik.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBaslik.Location = new System.Drawing.Point(12, 313);
            this.picBaslik.Name = "picBaslik";
            this.picBaslik.Size = new System.Drawing.Size(460, 110);
            this.picBaslik.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBaslik.TabIndex = 7;
            this.picBaslik.TabStop = false;
            // 
            // cmdResimSec
            // 
            this.cmdResimSec.Location = new System.Drawing.Point(480, 313);
            this.cmdResimSec.Name = "cmdResimSec";
            this.cmdResimSec.Size = new System.Drawing.Size(148, 30);
            this.cmdResimSec.TabIndex = 8;
            this.cmdResimSec.Text = "Resim Seç";
            this.cmdResimSec.UseVisualStyleBackColor = true;
            this.cmdResimSec.Click += new System.EventHandler(this.cmdResimSec_Click);
            // 
            // cmdResimSil
            // 
            this.cmdResimSil.Location = new System.Drawing.Point(480, 349);
            this.cmdResimSil.Name = "cmdResimSil";
            this.cmdResimSil.Size = new System.Drawing.Size(148, 30);
            this.cmdResimSil.TabIndex = 9;
            this.cmdResimSil.Text = "Resmi Kaldır";
            this.cmdResimSil.UseVisualStyleBackColor = true;
            this.cmdResimSil.Click += new System.EventHandler(this.cmdResimSil_Click);
            // 
            // chkGenis
            // 
            this.chkGenis.AutoSize = true;
            this.chkGenis.Location = new System.Drawing.Point(12, 433);
            this.chkGenis.Name = "chkGenis";
            this.chkGenis.TabIndex = 10;
            this.chkGenis.Text = "Geniş Grup";
            this.chkGenis.UseVisualStyleBackColor = true;
            // 
            // cmdTamam
            // 
            this.cmdTamam.Location = new System.Drawing.Point(416, 460);
            this.cmdTamam.Name = "cmdTamam";
            this.cmdTamam.Size = new System.Drawing.Size(100, 34);
            this.cmdTamam.TabIndex = 11;
            this.cmdTamam.Text = "Tamam";
            this.cmdTamam.UseVisualStyleBackColor = true;
            this.cmdTamam.Click += new System.EventHandler(this.cmdTamam_Click);
            // 
            // cmdIptal
            // 
            this.cmdIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIptal.Location = new System.Drawing.Point(528, 460);
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Size = new System.Drawing.Size(100, 34);
            this.cmdIptal.TabIndex = 12;
            this.cmdIptal.Text = "İptal";
            this.cmdIptal.UseVisualStyleBackColor = true;
            // 
            // frmGrup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIptal;
            this.ClientSize = new System.Drawing.Size(640, 506);
            this.Controls.Add(this.cmdIptal);
            this.Controls.Add(this.cmdTamam);
            this.Controls.Add(this.chkGenis);
            this.Controls.Add(this.cmdResimSil);
            this.Controls.Add(this.cmdResimSec);
            this.Controls.Add(this.picBaslik);
            this.Controls.Add(this.lblBaslikResim);
            this.Controls.Add(this.cmdSoruSayisi);
            this.Controls.Add(this.cmdSoruNumaralari);
            this.Controls.Add(this.txtBaslik);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.flpSorular);
            this.Controls.Add(this.lblSorular);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Soru Grubu";
            this.Load += new System.EventHandler(this.frmGrup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBaslik)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSorular;
        private System.Windows.Forms.FlowLayoutPanel flpSorular;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.TextBox txtBaslik;
        private System.Windows.Forms.Button cmdSoruNumaralari;
        private System.Windows.Forms.Button cmdSoruSayisi;
        private System.Windows.Forms.Label lblBaslikResim;
        private System.Windows.Forms.PictureBox picBaslik;
        private System.Windows.Forms.Button cmdResimSec;
        private System.Windows.Forms.Button cmdResimSil;
        private System.Windows.Forms.CheckBox chkGenis;
        private System.Windows.Forms.Button cmdTamam;
        private System.Windows.Forms.Button cmdIptal;
    }
}
