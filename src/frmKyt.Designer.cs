namespace TestMatik
{
    partial class frmKyt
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
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.lblLisansNo = new System.Windows.Forms.Label();
            this.txtLisansNo = new System.Windows.Forms.TextBox();
            this.lblKayitKodu = new System.Windows.Forms.Label();
            this.txtKayitKodu = new System.Windows.Forms.TextBox();
            this.cmdKaydet = new System.Windows.Forms.Button();
            this.cmdIptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Location = new System.Drawing.Point(12, 15);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(45, 13);
            this.lblSeriNo.TabIndex = 0;
            this.lblSeriNo.Text = "Seri No:";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Location = new System.Drawing.Point(90, 12);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.ReadOnly = true;
            this.txtSeriNo.Size = new System.Drawing.Size(290, 20);
            this.txtSeriNo.TabIndex = 1;
            this.txtSeriNo.TabStop = false;
            // 
            // lblLisansNo
            // 
            this.lblLisansNo.AutoSize = true;
            this.lblLisansNo.Location = new System.Drawing.Point(12, 45);
            this.lblLisansNo.Name = "lblLisansNo";
            this.lblLisansNo.Size = new System.Drawing.Size(57, 13);
            this.lblLisansNo.TabIndex = 2;
            this.lblLisansNo.Text = "Lisans No:";
            // 
            // txtLisansNo
            // 
            this.txtLisansNo.Location = new System.Drawing.Point(90, 42);
            this.txtLisansNo.Name = "txtLisansNo";
            this.txtLisansNo.Size = new System.Drawing.Size(290, 20);
            this.txtLisansNo.TabIndex = 3;
            // 
            // lblKayitKodu
            // 
            this.lblKayitKodu.AutoSize = true;
            this.lblKayitKodu.Location = new System.Drawing.Point(12, 75);
            this.lblKayitKodu.Name = "lblKayitKodu";
            this.lblKayitKodu.Size = new System.Drawing.Size(63, 13);
            this.lblKayitKodu.TabIndex = 4;
            this.lblKayitKodu.Text = "Kayıt Kodu:";
            // 
            // txtKayitKodu
            // 
            this.txtKayitKodu.Location = new System.Drawing.Point(90, 72);
            this.txtKayitKodu.Multiline = true;
            this.txtKayitKodu.Name = "txtKayitKodu";
            this.txtKayitKodu.Size = new System.Drawing.Size(290, 90);
            this.txtKayitKodu.TabIndex = 5;
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.Location = new System.Drawing.Point(224, 172);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(75, 28);
            this.cmdKaydet.TabIndex = 6;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.UseVisualStyleBackColor = true;
            this.cmdKaydet.Click += new System.EventHandler(this.cmdKaydet_Click);
            // 
            // cmdIptal
            // 
            this.cmdIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIptal.Location = new System.Drawing.Point(305, 172);
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Size = new System.Drawing.Size(75, 28);
            this.cmdIptal.TabIndex = 7;
            this.cmdIptal.Text = "İptal";
            this.cmdIptal.UseVisualStyleBackColor = true;
            // 
            // frmKyt
            // 
            this.AcceptButton = this.cmdKaydet;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIptal;
            this.ClientSize = new System.Drawing.Size(392, 212);
            this.Controls.Add(this.cmdIptal);
            this.Controls.Add(this.cmdKaydet);
            this.Controls.Add(this.txtKayitKodu);
            this.Controls.Add(this.lblKayitKodu);
            this.Controls.Add(this.txtLisansNo);
            this.Controls.Add(this.lblLisansNo);
            this.Controls.Add(this.txtSeriNo);
            this.Controls.Add(this.lblSeriNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKyt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kayıt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label lblLisansNo;
        private System.Windows.Forms.TextBox txtLisansNo;
        private System.Windows.Forms.Label lblKayitKodu;
        private System.Windows.Forms.TextBox txtKayitKodu;
        private System.Windows.Forms.Button cmdKaydet;
        private System.Windows.Forms.Button cmdIptal;
    }
}
