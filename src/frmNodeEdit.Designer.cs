namespace TestMatik
{
    partial class frmNodeEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNodeEdit));
            this.label1 = new System.Windows.Forms.Label();
            this.picDolgu = new System.Windows.Forms.PictureBox();
            this.cmdDolguRengi = new Syncfusion.Windows.Forms.ColorPickerButton();
            this.cmdKaydet = new System.Windows.Forms.Button();
            this.cmdCizgiRengi = new Syncfusion.Windows.Forms.ColorPickerButton();
            this.picCizgi = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbCizgiStili = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCizgiKalinligi = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFont = new System.Windows.Forms.TextBox();
            this.cmbYatayHizalama = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDuseyHizalama = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmdFont = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picDolgu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCizgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCizgiKalinligi)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Dolgu Rengi:";
            // 
            // picDolgu
            // 
            this.picDolgu.Location = new System.Drawing.Point(88, 12);
            this.picDolgu.Name = "picDolgu";
            this.picDolgu.Size = new System.Drawing.Size(45, 29);
            this.picDolgu.TabIndex = 1;
            this.picDolgu.TabStop = false;
            // 
            // cmdDolguRengi
            // 
            this.cmdDolguRengi.BeforeTouchSize = new System.Drawing.Size(60, 31);
            this.cmdDolguRengi.Location = new System.Drawing.Point(139, 12);
            this.cmdDolguRengi.Name = "cmdDolguRengi";
            this.cmdDolguRengi.Size = new System.Drawing.Size(60, 31);
            this.cmdDolguRengi.TabIndex = 2;
            this.cmdDolguRengi.Text = "Değiştir";
            this.cmdDolguRengi.ColorSelected += new System.EventHandler(this.cmdDolguRengi_ColorSelected);
            // 
            // cmdKaydet
            // 
            this.cmdKaydet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdKaydet.Image = ((System.Drawing.Image)(resources.GetObject("cmdKaydet.Image")));
            this.cmdKaydet.Location = new System.Drawing.Point(290, 134);
            this.cmdKaydet.Name = "cmdKaydet";
            this.cmdKaydet.Size = new System.Drawing.Size(120, 60);
            this.cmdKaydet.TabIndex = 6;
            this.cmdKaydet.Text = "Kaydet";
            this.cmdKaydet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdKaydet.UseVisualStyleBackColor = true;
            // 
            // cmdCizgiRengi
            // 
            this.cmdCizgiRengi.BeforeTouchSize = new System.Drawing.Size(54, 31);
            this.cmdCizgiRengi.Location = new System.Drawing.Point(356, 14);
            this.cmdCizgiRengi.Name = "cmdCizgiRengi";
            this.cmdCizgiRengi.Size = new System.Drawing.Size(54, 31);
            this.cmdCizgiRengi.TabIndex = 9;
            this.cmdCizgiRengi.Text = "Değiştir";
            this.cmdCizgiRengi.ColorSelected += new System.EventHandler(this.cmdCizgiRengi_ColorSelected);
            // 
            // picCizgi
            // 
            this.picCizgi.Location = new System.Drawing.Point(306, 14);
            this.picCizgi.Name = "picCizgi";
            this.picCizgi.Size = new System.Drawing.Size(45, 29);
            this.picCizgi.TabIndex = 8;
            this.picCizgi.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Çizgi Rengi:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Çizgi Stili:";
            // 
            // cmbCizgiStili
            // 
            this.cmbCizgiStili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCizgiStili.FormattingEnabled = true;
            this.cmbCizgiStili.Items.AddRange(new object[] {
            "Düz",
            "Çizgili",
            "Noktalı",
            "Çizgi ve Tek Nokta",
            "Çizgi ve İki Nokta"});
            this.cmbCizgiStili.Location = new System.Drawing.Point(88, 57);
            this.cmbCizgiStili.Name = "cmbCizgiStili";
            this.cmbCizgiStili.Size = new System.Drawing.Size(111, 21);
            this.cmbCizgiStili.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(286, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Çizgi Kalınlığı:";
            // 
            // txtCizgiKalinligi
            // 
            this.txtCizgiKalinligi.DecimalPlaces = 1;
            this.txtCizgiKalinligi.Location = new System.Drawing.Point(362, 53);
            this.txtCizgiKalinligi.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.txtCizgiKalinligi.Name = "txtCizgiKalinligi";
            this.txtCizgiKalinligi.Size = new System.Drawing.Size(48, 20);
            this.txtCizgiKalinligi.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Yazı Stili ve Rengi:";
            // 
            // txtFont
            // 
            this.txtFont.ForeColor = System.Drawing.Color.RosyBrown;
            this.txtFont.Location = new System.Drawing.Point(107, 101);
            this.txtFont.Name = "txtFont";
            this.txtFont.Size = new System.Drawing.Size(244, 20);
            this.txtFont.TabIndex = 16;
            this.txtFont.Text = "Metin";
            // 
            // cmbYatayHizalama
            // 
            this.cmbYatayHizalama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYatayHizalama.FormattingEnabled = true;
            this.cmbYatayHizalama.Items.AddRange(new object[] {
            "Sol",
            "Orta",
            "Sağ"});
            this.cmbYatayHizalama.Location = new System.Drawing.Point(127, 146);
            this.cmbYatayHizalama.Name = "cmbYatayHizalama";
            this.cmbYatayHizalama.Size = new System.Drawing.Size(140, 21);
            this.cmbYatayHizalama.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Metin Yatay Hizalama:";
            // 
            // cmbDuseyHizalama
            // 
            this.cmbDuseyHizalama.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDuseyHizalama.FormattingEnabled = true;
            this.cmbDuseyHizalama.Items.AddRange(new object[] {
            "Üst",
            "Orta",
            "Alt"});
            this.cmbDuseyHizalama.Location = new System.Drawing.Point(127, 173);
            this.cmbDuseyHizalama.Name = "cmbDuseyHizalama";
            this.cmbDuseyHizalama.Size = new System.Drawing.Size(140, 21);
            this.cmbDuseyHizalama.TabIndex = 21;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(115, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Metin Düşey Hizalama:";
            // 
            // cmdFont
            // 
            this.cmdFont.Location = new System.Drawing.Point(354, 96);
            this.cmdFont.Name = "cmdFont";
            this.cmdFont.Size = new System.Drawing.Size(56, 29);
            this.cmdFont.TabIndex = 22;
            this.cmdFont.Text = "Değiştir";
            this.cmdFont.UseVisualStyleBackColor = true;
            this.cmdFont.Click += new System.EventHandler(this.cmdFont_Click_1);
            // 
            // frmNodeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 202);
            this.Controls.Add(this.cmdFont);
            this.Controls.Add(this.cmbDuseyHizalama);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbYatayHizalama);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFont);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtCizgiKalinligi);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbCizgiStili);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmdCizgiRengi);
            this.Controls.Add(this.picCizgi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmdKaydet);
            this.Controls.Add(this.cmdDolguRengi);
            this.Controls.Add(this.picDolgu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmNodeEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Özellikler";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNodeEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmNodeEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picDolgu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCizgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCizgiKalinligi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picDolgu;
        private Syncfusion.Windows.Forms.ColorPickerButton cmdDolguRengi;
        private System.Windows.Forms.Button cmdKaydet;
        private Syncfusion.Windows.Forms.ColorPickerButton cmdCizgiRengi;
        private System.Windows.Forms.PictureBox picCizgi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbCizgiStili;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown txtCizgiKalinligi;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFont;
        private System.Windows.Forms.ComboBox cmbYatayHizalama;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDuseyHizalama;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button cmdFont;
    }
}
