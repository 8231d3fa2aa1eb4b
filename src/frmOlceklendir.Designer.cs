namespace TestMatik
{
    partial class frmOlceklendir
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
            this.lblYatayOlcek = new System.Windows.Forms.Label();
            this.nudYatayOlcek = new System.Windows.Forms.NumericUpDown();
            this.lblDuseyOlcek = new System.Windows.Forms.Label();
            this.nudDuseyOlcek = new System.Windows.Forms.NumericUpDown();
            this.cmdTamam = new System.Windows.Forms.Button();
            this.cmdIptal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudYatayOlcek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuseyOlcek)).BeginInit();
            this.SuspendLayout();
            // 
            // lblYatayOlcek
            // 
            this.lblYatayOlcek.AutoSize = true;
            this.lblYatayOlcek.Location = new System.Drawing.Point(12, 15);
            this.lblYatayOlcek.Name = "lblYatayOlcek";
            this.lblYatayOlcek.Size = new System.Drawing.Size(90, 13);
            this.lblYatayOlcek.TabIndex = 0;
            this.lblYatayOlcek.Text = "Yatay Ölçek (%):";
            // 
            // nudYatayOlcek
            // 
            this.nudYatayOlcek.Location = new System.Drawing.Point(120, 12);
            this.nudYatayOlcek.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudYatayOlcek.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudYatayOlcek.Name = "nudYatayOlcek";
            this.nudYatayOlcek.Size = new System.Drawing.Size(80, 20);
            this.nudYatayOlcek.TabIndex = 1;
            this.nudYatayOlcek.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblDuseyOlcek
            // 
            this.lblDuseyOlcek.AutoSize = true;
            this.lblDuseyOlcek.Location = new System.Drawing.Point(12, 45);
            this.lblDuseyOlcek.Name = "lblDuseyOlcek";
            this.lblDuseyOlcek.Size = new System.Drawing.Size(92, 13);
            this.lblDuseyOlcek.TabIndex = 2;
            this.lblDuseyOlcek.Text = "Düşey Ölçek (%):";
            // 
            // nudDuseyOlcek
            // 
            this.nudDuseyOlcek.Location = new System.Drawing.Point(120, 42);
            this.nudDuseyOlcek.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudDuseyOlcek.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDuseyOlcek.Name = "nudDuseyOlcek";
            this.nudDuseyOlcek.Size = new System.Drawing.Size(80, 20);
            this.nudDuseyOlcek.TabIndex = 3;
            this.nudDuseyOlcek.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // cmdTamam
            // 
            this.cmdTamam.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdTamam.Location = new System.Drawing.Point(44, 78);
            this.cmdTamam.Name = "cmdTamam";
            this.cmdTamam.Size = new System.Drawing.Size(75, 28);
            this.cmdTamam.TabIndex = 4;
            this.cmdTamam.Text = "Tamam";
            this.cmdTamam.UseVisualStyleBackColor = true;
            // 
            // cmdIptal
            // 
            this.cmdIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdIptal.Location = new System.Drawing.Point(125, 78);
            this.cmdIptal.Name = "cmdIptal";
            this.cmdIptal.Size = new System.Drawing.Size(75, 28);
            this.cmdIptal.TabIndex = 5;
            this.cmdIptal.Text = "İptal";
            this.cmdIptal.UseVisualStyleBackColor = true;
            // 
            // frmOlceklendir
            // 
            this.AcceptButton = this.cmdTamam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdIptal;
            this.ClientSize = new System.Drawing.Size(212, 118);
            this.Controls.Add(this.cmdIptal);
            this.Controls.Add(this.cmdTamam);
            this.Controls.Add(this.nudDuseyOlcek);
            this.Controls.Add(this.lblDuseyOlcek);
            this.Controls.Add(this.nudYatayOlcek);
            this.Controls.Add(this.lblYatayOlcek);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOlceklendir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ölçeklendir";
            ((System.ComponentModel.ISupportInitialize)(this.nudYatayOlcek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDuseyOlcek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblYatayOlcek;
        private System.Windows.Forms.NumericUpDown nudYatayOlcek;
        private System.Windows.Forms.Label lblDuseyOlcek;
        private System.Windows.Forms.NumericUpDown nudDuseyOlcek;
        private System.Windows.Forms.Button cmdTamam;
        private System.Windows.Forms.Button cmdIptal;
    }
}
