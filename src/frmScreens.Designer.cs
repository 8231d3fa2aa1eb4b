namespace TestMatik
{
    partial class frmScreens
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
            this.cmdEkranGoruntusu = new System.Windows.Forms.Button();
            this.cmdSoruSec = new System.Windows.Forms.Button();
            this.lblSayi = new System.Windows.Forms.Label();
            this.flpResimler = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // cmdEkranGoruntusu
            // 
            this.cmdEkranGoruntusu.Location = new System.Drawing.Point(12, 12);
            this.cmdEkranGoruntusu.Name = "cmdEkranGoruntusu";
            this.cmdEkranGoruntusu.Size = new System.Drawing.Size(150, 40);
            this.cmdEkranGoruntusu.TabIndex = 0;
            this.cmdEkranGoruntusu.Text = "Ekran Görüntüsü Al";
            this.cmdEkranGoruntusu.UseVisualStyleBackColor = true;
            this.cmdEkranGoruntusu.Click += new System.EventHandler(this.cmdEkranGoruntusu_Click);
            // 
            // cmdSoruSec
            // 
            this.cmdSoruSec.Enabled = false;
            this.cmdSoruSec.Location = new System.Drawing.Point(168, 12);
            this.cmdSoruSec.Name = "cmdSoruSec";
            this.cmdSoruSec.Size = new System.Drawing.Size(150, 40);
            this.cmdSoruSec.TabIndex = 1;
            this.cmdSoruSec.Text = "Soruları Seç";
            this.cmdSoruSec.UseVisualStyleBackColor = true;
            this.cmdSoruSec.Click += new System.EventHandler(this.cmdSoruSec_Click);
            // 
            // lblSayi
            // 
            this.lblSayi.AutoSize = true;
            this.lblSayi.Location = new System.Drawing.Point(330, 26);
            this.lblSayi.Name = "lblSayi";
            this.lblSayi.TabIndex = 2;
            this.lblSayi.Text = "Ekran Görüntüsü Sayısı: 0";
            // 
            // flpResimler
            // 
            this.flpResimler.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpResimler.AutoScroll = true;
            this.flpResimler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpResimler.Location = new System.Drawing.Point(12, 60);
            this.flpResimler.Name = "flpResimler";
            this.flpResimler.Size = new System.Drawing.Size(600, 290);
            this.flpResimler.TabIndex = 3;
            // 
            // frmScreens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 362);
            this.Controls.Add(this.flpResimler);
            this.Controls.Add(this.lblSayi);
            this.Controls.Add(this.cmdSoruSec);
            this.Controls.Add(this.cmdEkranGoruntusu);
            this.MinimizeBox = false;
            this.Name = "frmScreens";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ekran Görüntüsü";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cmdEkranGoruntusu;
        private System.Windows.Forms.Button cmdSoruSec;
        private System.Windows.Forms.Label lblSayi;
        private System.Windows.Forms.FlowLayoutPanel flpResimler;
    }
}
