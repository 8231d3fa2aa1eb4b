namespace TestMatik
{
    partial class frmYeniSinav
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
            this.lblSinavAdi = new System.Windows.Forms.Label();
            this.txtSinavAdi = new System.Windows.Forms.TextBox();
            this.lblSinif = new System.Windows.Forms.Label();
            this.txtSinif = new System.Windows.Forms.TextBox();
            this.cmdTamam = new System.Windows.Forms.Button();
            this.cmdIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSinavAdi
            // 
            this.lblSinavAdi.AutoSize = true;
            this.lblSinavAdi.Location = new System.Drawing.Point(12, 15);
            this.lblSinavAdi.Name = "lblSinavAdi";
            this.lblSinavAdi.Size = new System.Drawing.Size(57, 13);
            this.lblSinavAdi.TabIndex = 0;
            this.lblSinavAdi.Text = "Sınav Adı:";
            // 
            // txtSinavAdi
            // 
            this.txtSinavAdi.Location = new System.Drawing.Point(80, 12);
            this.txtSinavAdi.Name = "txtSinavAdi";
            this.txtSinavAdi.Size = new System.Drawing.Size(220, 20);
            this.txtSinavAdi.TabIndex = 1;
            // 
            // lblSinif
            // 
            this.lblSinif.AutoSize = true;
            this.lblSinif.Location = new System.Drawing.Point(12, 45);
            this.lblSinif.Name = "lblSinif";
            this.lblSinif.Size = new System.Drawing.Size(33, 13);
            this.lblSinif.TabIndex = 2;
            this.lblSinif.Text = "Sınıf:";
            // 
            // txtSinif
            // 
            this.txtSinif.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtSinif.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSinif.Location = new System.Drawing.Point(80, 42);
            this.txtSinif.Name = "txtSinif";
            this.txtSinif.Size = new System.Drawing.Size(220, 20);
            this.txtSinif.TabIndex = 3;
            // 
            // cmdTamam
            // 
            this.cmdTamam.Location = new System.Drawing.Point(144, 78);
            this.cmdTamam.Name = "cmdTamam";
            this.cmdTamam.Size = new System.Drawing.Size(75, 28);
            this.cmdTamam.TabIndex = 4;
            this.cmdTamam.Text = "Tamam";
            this.cmdTamam.UseVisualStyleBackColor = true;
            this.cmdTamam.Click += new System.EventHandler(this.cmdTamam_Click);
            // 
            // cmdIptal
            // 
            this.cmdIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIptal.Location = new System.Drawing.Point(225, 78);
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Size = new System.Drawing.Size(75, 28);
            this.cmdIptal.TabIndex = 5;
            this.cmdIptal.Text = "İptal";
            this.cmdIptal.UseVisualStyleBackColor = true;
            // 
            // frmYeniSinav
            // 
            this.AcceptButton = this.cmdTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIptal;
            this.ClientSize = new System.Drawing.Size(312, 118);
            this.Controls.Add(this.cmdIptal);
            this.Controls.Add(this.cmdTamam);
            this.Controls.Add(this.txtSinif);
            this.Controls.Add(this.lblSinif);
            this.Controls.Add(this.txtSinavAdi);
            this.Controls.Add(this.lblSinavAdi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYeniSinav";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeni Sınav";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSinavAdi;
        private System.Windows.Forms.TextBox txtSinavAdi;
        private System.Windows.Forms.Label lblSinif;
        private System.Windows.Forms.TextBox txtSinif;
        private System.Windows.Forms.Button cmdTamam;
        private System.Windows.Forms.Button cmdIptal;
    }
}
