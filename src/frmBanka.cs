/*
 * Lets the user search the question bank, pick questions into a side selection list and delete
 * questions from the SQLite database. On load the form fills the search box's autocomplete list
 * from tags, exam names and classes, then lists questions through SoruListele, which runs again
 * when Enter is pressed in the search box and after a bulk delete. cmdSec_Click copies checked
 * questions in flpBanka into flpSecim and into Sorular, and these two are kept in step: each
 * removal path takes a question out of both and renumbers flpSecim from 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmBanka : Form
    {
        private string mostRecentText;

        /// <summary>
        /// Questions picked so far, each with a matching card in flpSecim; cmdSec_Click adds a
        /// SoruId only if none with that Id is present yet.
        /// </summary>
        public List<Soru> Sorular = new List<Soru>();

        public frmBanka()
        {
            InitializeComponent();
        }

        private void frmBanka_Load(object sender, EventArgs e)
        {
            // One suggestion list gathers three sorted queries in turn: distinct non-empty tags,
            // exam names and non-empty classes.
            AutoCompleteStringCollection Etiketler = new AutoCompleteStringCollection();
            using SQLiteConnection SQLiteConn = new SQLiteConnection(MyFunctions.ConnString);
            SQLiteConn.Open();

            SQLiteDataAdapter da = new SQLiteDataAdapter("Select distinct Etiket from Sorular where length(Etiket)>0 order by Etiket", SQLiteConn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            MyFunctions.Etiketler.Clear();
            string[] arr = dt.Rows.OfType<DataRow>().Select(k => k[0].ToString()).ToArray();
            Etiketler.AddRange(arr);

            da = new SQLiteDataAdapter("Select distinct SinavAdi from Sinavlar order by SinavAdi", SQLiteConn);
            dt = new DataTable();
            da.Fill(dt);
            MyFunctions.Siniflar.Clear();
            arr = dt.Rows.OfType<DataRow>().Select(k => k[0].ToString()).ToArray();
            Etiketler.AddRange(arr);

            da = new SQLiteDataAdapter("Select distinct Sinif from Sinavlar where length(Sinif)>0 order by Sinif", SQLiteConn);
            dt = new DataTable();
            da.Fill(dt);
            MyFunctions.Siniflar.Clear();
            arr = dt.Rows.OfType<DataRow>().Select(k => k[0].ToString()).ToArray();
            Etiketler.AddRange(arr);

            // SuggestAppend with a custom source both completes typed text inline and shows a
            // dropdown, drawing only from the collection built above.
            txtBul.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            txtBul.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtBul.AutoCompleteCustomSource = Etiketler;

            SoruListele("");
        }

        private void SoruListele(string sorgu = "")
        {
            this.Cursor = Cursors.WaitCursor;

            // The connection is not opened here because Fill opens a closed connection itself and
            // closes it again afterwards.
            SQLiteConnection SQLiteConn = new SQLiteConnection(MyFunctions.ConnString);
            SQLiteCommand command = new SQLiteCommand("Select * from Sorular where instr(Etiket,@Sorgu)>0 or Id in (Select SoruId from BolumSorular where BolumId in (Select Id from Bolumler where SinavId in (Select Id from Sinavlar where instr(SinavAdi,@Sorgu)>0 or instr(Sinif,@Sorgu)>0)))  Limit 20", SQLiteConn);
            command.Parameters.AddWithValue("@Sorgu", sorgu);
            SQLiteDataAdapter da = new SQLiteDataAdapter();
            da.SelectCommand = command;
            DataTable dt = new DataTable();
            da.Fill(dt);

            // Hiding the panel while cards are added avoids redrawing it for each card; it is
            // shown again once all are in.
            flpBanka.Controls.Clear();
            flpBanka.Visible = false;

            foreach (DataRow row in dt.Rows)
            {
                // Skips a row whose Id already has a card, so one question gets at most one card.
                bool var = false;
                foreach (var child in flpBanka.Controls)
                {
                    if ((child as uctSoru).SoruId == row.Field<long>("Id"))
                    {
                        var = true;
                        break;
                    }
                }
                if (!var)
                {
                    ImageConverter ic = new ImageConverter();
                    // Resim holds the stored image bytes, which ImageConverter turns back into an
                    // Image.
                    Image img = (Image)ic.ConvertFrom(row.Field<byte[]>("Resim"));
                    uctSoru soru = new uctSoru();
                    soru.SoruId = row.Field<long>("Id");
                    // Numbering follows the order of cards, starting at 1: the third card added
                    // gets 3.
                    soru.SoruNo = flpBanka.Controls.Count + 1;
                    soru.Resim = img;
                    soru.Kitapcik = "A";
                    soru.Cevap = row.Field<string>("Cevap");
                    soru.Etiket = row.Field<string>("Etiket");
                    soru.GenisSoru = row.Field<bool>("GenisSoru");
                    soru.SoruNoB = 0;
                    soru.SoruNoC = 0;
                    soru.SoruNoD = 0;
                    soru.Guid = Guid.NewGuid();
                    soru.GrupAdi = Guid.Empty;
                    // Bank cards show only a checkbox for picking, with the toolbar off;
                    // cmdSec_Click and button1_Click read that Checked state.
                    soru.ShowCheckbox = true;
                    soru.ShowToolbar = false;
                    soru.CevapAktif = false;
                    soru.EtiketAktif = false;
                    soru.Suruke = false;
                    soru.Aktif = false;
                    flpBanka.Controls.Add(soru);
                    soru.Visible = true;
                }
            }
            flpBanka.Visible = true;
            this.Cursor = Cursors.Default;
        }

        private async void txtBul_TextChangedAsync(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies every checked bank card whose SoruId is not yet in Sorular into the selection.
        /// The Soru from GetSoru goes into Sorular, and a new card with the same Id, image, answer,
        /// tag and Guid goes into flpSecim, numbered after the cards already there. Checking an
        /// already picked question adds nothing.
        /// </summary>
        private void cmdSec_Click(object sender, EventArgs e)
        {
            bool secildi = false;
            foreach (Control ctl in flpBanka.Controls)
            {
                if ((ctl as uctSoru).Checked)
                {
                    secildi = true;
                    if (Sorular.Where(o => o.SoruId == (ctl as uctSoru).SoruId).Count() == 0)
                    {
                        Sorular.Add((ctl as uctSoru).GetSoru());
                        uctSoru soru = new uctSoru();
                        soru.SoruId = (ctl as uctSoru).SoruId;
                        soru.SoruNo = flpSecim.Controls.Count + 1;
                        soru.Resim = (ctl as uctSoru).Resim;
                        soru.Cevap = (ctl as uctSoru).Cevap;
                        soru.Etiket = (ctl as uctSoru).Etiket;
                        soru.GenisSoru = (ctl as uctSoru).GenisSoru;
                        soru.SoruNoB = 0;
                        soru.SoruNoC = 0;
                        soru.SoruNoD = 0;
                        soru.Kitapcik = "A";
                        // Keeping the bank card's Guid is what lets SoruSil find this card when
                        // its Sil event passes that Guid back.
                        soru.Guid = (ctl as uctSoru).Guid;
                        soru.GrupAdi = Guid.Empty;
                        // Selection cards show a toolbar instead of a checkbox, with the
                        // wide-question and edit menu entries hidden; Sil is the only event wired
                        // here.
                        soru.ShowCheckbox = false;
                        soru.ShowToolbar = true;
                        soru.ShowMenuGenisSoru = false;
                        soru.ShowMenuDuzenle = false;
                        soru.CevapAktif = false;
                        soru.EtiketAktif = false;
                        soru.Suruke = false;
                        soru.Aktif = false;
                        soru.Sil += SoruSil;
                        flpSecim.Controls.Add(soru);
                        soru.Visible = true;
                    }
                }
            }
            // The warning appears only when no card was checked at all; checked cards that were
            // already in the selection still count as chosen.
            if (!secildi)
            {
                MessageBox.Show("Lütfen önce soru seçiniz.", "Uyarı");
                return;
            }
        }

        /// <summary>
        /// Handles a selection card's Sil event: removes the card with the matching Guid and the
        /// Sorular entry with that Guid, then renumbers the remaining cards by panel order, so
        /// removing card 2 of 3 turns the old 3 into 2.
        /// </summary>
        private void SoruSil(Guid guid)
        {
            foreach (Control ctl in flpSecim.Controls)
            {
                if ((ctl as uctSoru).Guid == guid)
                {
                    flpSecim.Controls.Remove(ctl);
                    Sorular.Remove(Sorular.Where(o => o.Guid == guid).First());
                }
            }
            foreach (Control ctl in flpSecim.Controls)
            {
                (ctl as uctSoru).SoruNo = flpSecim.Controls.IndexOf(ctl) + 1;
            }
        }

        /// <summary>
        /// Deletes checked bank questions one at a time. The not exists test leaves a question in
        /// place while BolumSorular still links it to an exam section; ExecuteNonQuery then returns
        /// 0 and the question counts as failed. A deleted question also leaves Sorular and
        /// flpSecim, and both panels are renumbered.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili sorular kalıcı olarak silinecek. Bunu yapmayı gerçekten istiyor musunuz?", "Soru Silme", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            using SQLiteConnection SQLiteConn = new SQLiteConnection(MyFunctions.ConnString);
            SQLiteConn.Open();
            int basarili = 0;
            int hatali = 0;
            bool secildi = false;
            // Iterates a copy because deleted cards are removed from flpBanka.Controls inside the
            // loop.
            foreach (Control ctl in flpBanka.Controls.Cast<Control>().ToList())
            {
                if ((ctl as uctSoru).Checked)
                {
                    secildi = true;
                    using SQLiteCommand command = new SQLiteCommand("Delete from Sorular where Id=@Id and not exists (Select SoruId from BolumSorular where SoruId=@Id)", SQLiteConn);
                    command.Parameters.AddWithValue("@Id", (ctl as uctSoru).SoruId);
                    long etkilenen = command.ExecuteNonQuery();
                    // With 3 checked cards of which one is used in an exam, basarili ends at 2 and
                    // hatali at 1.
                    if (etkilenen != 0)
                    {
                        if (Sorular.Where(o => o.SoruId == (ctl as uctSoru).SoruId).FirstOrDefault() != null)
                        {
                            Sorular.Remove(Sorular.Where(o => o.SoruId == (ctl as uctSoru).SoruId).First());
                            foreach (Control ctl2 in flpSecim.Controls)
                            {
                                if ((ctl2 as uctSoru).SoruId == (ctl as uctSoru).SoruId)
                                {
                                    flpSecim.Controls.Remove(ctl2);
                                }
                            }
                        }
                        flpBanka.Controls.Remove(ctl);
                        basarili++;
                    }
                    else
                    {
                        hatali++;
                    }
                }
            }
            if (!secildi)
            {
                MessageBox.Show("Lütfen önce soru seçiniz.", "Uyarı");
                return;
            }
            // Renumbering is needed only when at least one card was removed.
            if (basarili > 0)
            {
                foreach (Control ctl in flpSecim.Controls)
                {
                    (ctl as uctSoru).SoruNo = flpSecim.Controls.IndexOf(ctl) + 1;
                }
                foreach (Control ctl in flpBanka.Controls)
                {
                    (ctl as uctSoru).SoruNo = flpBanka.Controls.IndexOf(ctl) + 1;
                }
            }
            MessageBox.Show(String.Format("{0} adet soru silindi. {1} adet soru bir sınavın içinde yer aldığı için silinemedi.", basarili, hatali), "Sonuç");
        }

        /// <summary>
        /// Deletes, in one statement, every question that no exam section references, then drops
        /// from the selection each card whose row no longer exists, checked with count(*) per
        /// SoruId.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Soru bankanızda her hangi bir sınavın içinde yer almayan tüm sorular silinecek. Bunu yapmayı gerçekten istiyor musunuz?", "Soru Silme", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            using SQLiteConnection SQLiteConn = new SQLiteConnection(MyFunctions.ConnString);
            SQLiteConn.Open();
            using SQLiteCommand command = new SQLiteCommand("Delete from Sorular where not exists (Select SoruId from BolumSorular where SoruId=Sorular.Id)", SQLiteConn);
            // ExecuteNonQuery returns the number of deleted rows, which the result message shows.
            long basarili = command.ExecuteNonQuery();
            // Selected questions that were deleted leave the selection too, as in button1_Click.
            foreach (uctSoru ctl in flpSecim.Controls.Cast<uctSoru>().ToList())
            {
                using SQLiteCommand kalan = new SQLiteCommand("Select count(*) from Sorular where Id=@Id", SQLiteConn);
                kalan.Parameters.AddWithValue("@Id", ctl.SoruId);
                if ((long)kalan.ExecuteScalar() == 0)
                {
                    Sorular.RemoveAll(o => o.SoruId == ctl.SoruId);
                    flpSecim.Controls.Remove(ctl);
                }
            }
            foreach (Control ctl in flpSecim.Controls)
            {
                (ctl as uctSoru).SoruNo = flpSecim.Controls.IndexOf(ctl) + 1;
            }

            MessageBox.Show(String.Format("{0} adet soru silindi.", basarili), "Sonuç");
            // The bank list is rebuilt with the current search text only when rows were deleted,
            // so deleted cards stop showing.
            if (basarili > 0)
            {
                SoruListele(txtBul.Text.Trim());
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so the form closes with OK and Sorular holding the
        /// picked questions.
        /// </summary>
        private void cmdEkle_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBul_KeyUp(object sender, KeyEventArgs e)
        {
            // A search runs only on Enter and not on each keystroke.
            if (e.KeyCode == Keys.Enter)
            {
                SoruListele(txtBul.Text.Trim());
            }
        }
    }
}
