/*
 * Loads every exam's name and class once from the SQLite Sinavlar table. Each keystroke then
 * rebuilds the list from that cached table, without querying the database again. The OK button,
 * the Enter key and a double click all go through cmdTamam_Click.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// Lists the saved exams, narrowed by the typed text over name and class, and returns the
    /// chosen exam's name in SinavAdi.
    /// </summary>
    public partial class frmSinavBul : Form
    {
        /// <summary>
        /// This table is filled only in Load and only read by Listele.
        /// </summary>
        private DataTable dtSinavlar = new DataTable();

        public string SinavAdi { get; private set; }

        public frmSinavBul()
        {
            InitializeComponent();
        }

        private void frmSinavBul_Load(object sender, EventArgs e)
        {
            using (SQLiteConnection Conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                SQLiteDataAdapter adapter = new SQLiteDataAdapter("Select SinavAdi,Sinif from Sinavlar order by SinavAdi", Conn);
                adapter.Fill(dtSinavlar);
            }
            Listele();
        }

        private void Listele()
        {
            CultureInfo tr = new CultureInfo("tr-TR");
            string Sorgu = txtBul.Text.Trim().ToLower(tr);
            lvwSinavlar.BeginUpdate();
            lvwSinavlar.Items.Clear();
            foreach (DataRow MyRow in dtSinavlar.Rows)
            {
                // Field returns null for DBNull, so missing values become "" and the calls below
                // never receive null.
                string Adi = MyRow.Field<string>("SinavAdi") ?? "";
                string Sinif = MyRow.Field<string>("Sinif") ?? "";
                if (Adi.ToLower(tr).Contains(Sorgu) || Sinif.ToLower(tr).Contains(Sorgu))
                {
                    lvwSinavlar.Items.Add(new ListViewItem(new string[] { Adi, Sinif }));
                }
            }
            lvwSinavlar.EndUpdate();
            // Preselecting the first match lets Enter, the AcceptButton, choose it at once.
            if (lvwSinavlar.Items.Count > 0) lvwSinavlar.Items[0].Selected = true;
        }

        private void txtBul_TextChanged(object sender, EventArgs e)
        {
            Listele();
        }

        private void cmdTamam_Click(object sender, EventArgs e)
        {
            if (lvwSinavlar.SelectedItems.Count == 0)
            {
                MessageBox.Show("Lütfen bir sınav seçiniz.", "Uyarı");
                return;
            }
            // Only the first column, the exam name, is returned. The class is not.
            SinavAdi = lvwSinavlar.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }

        private void lvwSinavlar_DoubleClick(object sender, EventArgs e)
        {
            cmdTamam_Click(sender, e);
        }
    }
}
