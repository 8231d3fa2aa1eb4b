/*
 * Dialog that creates an exam. cmdTamam_Click trims the name and the class and rejects an empty
 * name or one already in Sinavlar. It then inserts the exam with Kitapcik 1, adds a first row to
 * Bolumler and stores the exam as MyFunctions.currentSinav before closing with OK. Cancel or
 * Escape closes through the designer's CancelButton without touching the database.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// Creates a new exam with booklet A and its first section, and makes it the current exam.
    /// </summary>
    public partial class frmYeniSinav : Form
    {
        public frmYeniSinav()
        {
            InitializeComponent();
            // The class box suggests entries from the shared MyFunctions.Siniflar list; only the
            // name is required, so an empty class is stored as an empty string.
            txtSinif.AutoCompleteCustomSource = MyFunctions.Siniflar;
        }

        private void cmdTamam_Click(object sender, EventArgs e)
        {
            string SinavAdi = txtSinavAdi.Text.Trim();
            string Sinif = txtSinif.Text.Trim();
            if (string.IsNullOrEmpty(SinavAdi))
            {
                MessageBox.Show("Lütfen sınavın adını yazınız.", "Uyarı");
                txtSinavAdi.Focus();
                return;
            }
            using (SQLiteConnection Conn = new SQLiteConnection(MyFunctions.ConnString))
            {
                Conn.Open();
                // Names must stay unique, as in the rename of frmSinavEkle.
                SQLiteCommand MyCommand = new SQLiteCommand("Select count(*) from Sinavlar where SinavAdi=@SinavAdi", Conn);
                MyCommand.Parameters.AddWithValue("@SinavAdi", SinavAdi);
                if (Convert.ToInt32(MyCommand.ExecuteScalar()) > 0)
                {
                    MessageBox.Show("Daha önce bu isimde bir sınav kaydetmişsiniz. Lütfen başka bir isim verin.", "Uyarı");
                    txtSinavAdi.Focus();
                    return;
                }
                // Both statements run in one command on the same connection, so ExecuteScalar
                // returns the rowid that last_insert_rowid() gives for this insert, and that value
                // becomes the exam's Id.
                SQLiteCommand MyInsert = new SQLiteCommand("insert into Sinavlar(SinavAdi,Sinif,Kitapcik) values(@SinavAdi,@Sinif,@Kitapcik); Select last_insert_rowid();", Conn);
                MyInsert.Parameters.AddWithValue("@SinavAdi", SinavAdi);
                MyInsert.Parameters.AddWithValue("@Sinif", Sinif);
                MyInsert.Parameters.AddWithValue("@Kitapcik", 1);
                long Id = Convert.ToInt64(MyInsert.ExecuteScalar());
                // The new exam starts with section 1, named "Bolum 1", linked through the Id just
                // read.
                SQLiteCommand BolumInsert = new SQLiteCommand("insert into Bolumler(BolumNo,BolumAdi,SinavId) values(@BolumNo,@BolumAdi,@SinavId)", Conn);
                BolumInsert.Parameters.AddWithValue("@BolumNo", 1);
                BolumInsert.Parameters.AddWithValue("@BolumAdi", "Bolum 1");
                BolumInsert.Parameters.AddWithValue("@SinavId", Id);
                BolumInsert.ExecuteNonQuery();
                MyFunctions.currentSinav = new Sinav() { Id = Id, SinavAdi = SinavAdi, Sinif = Sinif, Kitapcik = 1 };
            }
            // Setting DialogResult closes a form shown with ShowDialog; the early returns above
            // leave the dialog open for another try.
            DialogResult = DialogResult.OK;
        }
    }
}
