namespace TestMatik
{
    partial class uctSoru
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripButton cmdSil;
        private System.Windows.Forms.ToolStripButton cmdDuzenle;
        private System.Windows.Forms.ToolStripButton cmdGenisSoru;
        private System.Windows.Forms.ToolStripButton cmdGrupDuzenle;
        private System.Windows.Forms.PictureBox picResim;
        private System.Windows.Forms.Panel pnlAlt;
        private System.Windows.Forms.CheckBox chkSec;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.ComboBox cmbCevap;
        private System.Windows.Forms.TextBox txtEtiket;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.cmdSil = new System.Windows.Forms.ToolStripButton();
            this.cmdDuzenle = new System.Windows.Forms.ToolStripButton();
            this.cmdGenisSoru = new System.Windows.Forms.ToolStripButton();
            this.cmdGrupDuzenle = new System.Windows.Forms.ToolStripButton();
            this.picResim = new System.Windows.Forms.PictureBox();
            this.pnlAlt = new System.Windows.Forms.Panel();
            this.chkSec = new System.Windows.Forms.CheckBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.cmbCevap = new System.Windows.Forms.ComboBox();
            this.txtEtiket = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tsMenu
            // 
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmdSil,
            this.cmdDuzenle,
            this.cmdGenisSoru,
            this.cmdGrupDuzenle});
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsMenu.Size = new System.Drawing.Size(265, 25);
            // 
            // cmdSil
            // 
            this.cmdSil.Name = "cmdSil";
            this.cmdSil.Text = "Sil";
            // 
            // cmdDuzenle
            // 
            this.cmdDuzenle.Name = "cmdDuzenle";
            this.cmdDuzenle.Text = "Düzenle";
            // 
            // cmdGenisSoru
            // 
            this.cmdGenisSoru.CheckOnClick = true;
            this.cmdGenisSoru.Name = "cmdGenisSoru";
            this.cmdGenisSoru.Text = "Geniş";
            // 
            // cmdGrupDuzenle
            // 
            this.cmdGrupDuzenle.Name = "cmdGrupDuzenle";
            this.cmdGrupDuzenle.Text = "Grup";
            this.cmdGrupDuzenle.Visible = false;
            // 
            // picResim
            // 
            this.picResim.BackColor = System.Drawing.Color.White;
            this.picResim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picResim.Name = "picResim";
            this.picResim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pnlAlt
            // 
            this.pnlAlt.Controls.Add(this.txtEtiket);
            this.pnlAlt.Controls.Add(this.cmbCevap);
            this.pnlAlt.Controls.Add(this.lblNo);
            this.pnlAlt.Controls.Add(this.chkSec);
            this.pnlAlt.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAlt.Height = 26;
            this.pnlAlt.Name = "pnlAlt";
            // 
            // chkSec
            // 
            this.chkSec.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSec.Name = "chkSec";
            this.chkSec.Width = 20;
            // 
            // lblNo
            // 
            this.lblNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblNo.Name = "lblNo";
            this.lblNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNo.Width = 36;
            // 
            // cmbCevap
            // 
            this.cmbCevap.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbCevap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCevap.Name = "cmbCevap";
            this.cmbCevap.Width = 45;
            // 
            // txtEtiket
            // 
            this.txtEtiket.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtEtiket.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtEtiket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEtiket.Name = "txtEtiket";
            // 
            // uctSoru
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.picResim);
            this.Controls.Add(this.pnlAlt);
            this.Controls.Add(this.tsMenu);
            this.Name = "uctSoru";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(273, 213);
            this.ResumeLayout(false);
        }
    }
}
