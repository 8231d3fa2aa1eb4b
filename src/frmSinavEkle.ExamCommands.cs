/*
 * Loads a layout template into MyFunctions.currentSablon, switches and finds exams, opens the
 * question-adding forms, resizes question cards and saves the whole exam in
 * MyFunctions.currentSinav back to SQLite. Saving builds booklets first, then writes groups in one
 * batched command and sections, section-question links and questions in a second. Placeholder
 * names in each batch are made unique by suffixing a group's list index or a section and question
 * number. After saving, the exam is shown again from the database and each new card takes its
 * file, page and coordinates from the old card in the same panel with the same number. YeniSayfa
 * resets the shared PDF layout fields (MyPage, Sutun, SonX, SonY) whenever a page is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Rectangle = System.Drawing.Rectangle;
using System.Data.SQLite;
using System.Drawing.Imaging;
using Color = System.Drawing.Color;
using Microsoft.VisualBasic;
using PdfGraphics = Syncfusion.Pdf.Graphics.PdfGraphics;
using PdfPage = Syncfusion.Pdf.PdfPage;
using PdfDocument = Syncfusion.Pdf.PdfDocument;
using ImageFormat = System.Drawing.Imaging.ImageFormat;

namespace TestMatik
{
    public partial class frmSinavEkle : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the template named SablonAdi and rebuilds MyFunctions.currentSablon from its first
        /// matching row, then fills its Basliklar list from the Basliklar rows whose SablonId is
        /// that template's Id. If no row matches, currentSablon is left as it was, so the
        /// previously loaded template stays in effect.
        /// </summary>
        private void SablonYukle(string SablonAdi)
        {
            using SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
            conn.Open();
            SQLiteCommand cmd = new SQLiteCommand("Select * from Sablonlar where SablonAdi=@SablonAdi", conn);
            cmd.Parameters.AddWithValue("@SablonAdi", SablonAdi);
            SQLiteDataAdapter da = new SQLiteDataAdapter();
            da.SelectCommand = cmd;
            DataTable dt = new DataTable();
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // A fresh object replaces the previous template, so any property not assigned
                // below keeps its default value.
                MyFunctions.currentSablon = new Sablon();
                MyFunctions.currentSablon.SablonAdi = SablonAdi;
                // Field<T> casts the column value exactly: Id must arrive as a 64-bit integer, the
                // flags as booleans and the sizes and margins as 32-bit ints, or the cast throws
                // InvalidCastException.
                MyFunctions.currentSablon.Id = dt.Rows[0].Field<Int64>("Id");
                MyFunctions.currentSablon.KagitBoyutu = dt.Rows[0].Field<string>("KagitBoyutu");
                MyFunctions.currentSablon.Yatay = dt.Rows[0].Field<bool>("Yatay");
                MyFunctions.currentSablon.Genislik = dt.Rows[0].Field<int>("Genislik");
                MyFunctions.currentSablon.Yukseklik = dt.Rows[0].Field<int>("Yukseklik");
                MyFunctions.currentSablon.KbSol = dt.Rows[0].Field<int>("KbSol");
                MyFunctions.currentSablon.KbSag = dt.Rows[0].Field<int>("KbSag");
                MyFunctions.currentSablon.KbUst = dt.Rows[0].Field<int>("KbUst");
                MyFunctions.currentSablon.KbAlt = dt.Rows[0].Field<int>("KbAlt");
                MyFunctions.currentSablon.SutunSayisi = dt.Rows[0].Field<int>("SutunSayisi");
                MyFunctions.currentSablon.SutunMesafe = dt.Rows[0].Field<int>("SutunMesafe");
                MyFunctions.currentSablon.SutunCizgi = dt.Rows[0].Field<bool>("SutunCizgi");
                MyFunctions.currentSablon.GenisSoruSutunSayisi = dt.Rows[0].Field<int>("GenisSoruSutunSayisi");
                MyFunctions.currentSablon.BolumYeniSayfa = dt.Rows[0].Field<bool>("BolumYeniSayfa");
                MyFunctions.currentSablon.SorularArasiMesafe = dt.Rows[0].Field<int>("SorularArasiMesafe");
                MyFunctions.currentSablon.NumaraUstte = dt.Rows[0].Field<bool>("NumaraUstte");
                // The header query reuses the open connection, and the id put into it is the
                // template row's own Id read above.
                SQLiteDataAdapter daBaslikGr = new SQLiteDataAdapter("Select * from Basliklar where SablonId=" + MyFunctions.currentSablon.Id.ToString(), conn);
                DataTable dtBaslik = new DataTable();
                daBaslikGr.Fill(dtBaslik);
                // The list is replaced rather than appended to, so headers from an earlier
                // template never carry over into this one.
                MyFunctions.currentSablon.Basliklar = new List<Baslik>();
                foreach (DataRow drBaslik in dtBaslik.Rows)
                {
                    Baslik baslik = new Baslik();
                    baslik.Aktif = drBaslik.Field<bool>("Aktif");
                    baslik.Yukseklik = drBaslik.Field<int>("Yukseklik");
                    baslik.Genislik = drBaslik.Field<int>("Genislik");
                    baslik.BaslikTuru = drBaslik.Field<string>("BaslikTuru");
                    // Data is kept as the raw blob and is not interpreted here.
                    baslik.Data = drBaslik.Field<byte[]>("Data");
                    MyFunctions.currentSablon.Basliklar.Add(baslik);
                }
            }
        }

        private void cmbSinav_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the combo box is not focused, such as setting Text or
            // SelectedIndex from code, return here, so only a user's own pick reloads the exam; a
            // cleared selection (-1) is ignored too.
            if (!cmbSinav.Focused) return;
            if (cmbSinav.SelectedIndex == -1) return;
            SinavGoster(cmbSinav.Text);
        }

        private void tspSinavAltPanel2_Click(object sender, EventArgs e)
        {

        }

        private void cmdSoruEkle_ButtonClick(object sender, EventArgs e)
        {
            // The license is checked again on every click from the stored registration settings
            // against MyFunctions.MySeriNo, and lic keeps the latest result.
            COwnerRegistration reg = new COwnerRegistration();
            String regKey = Interaction.GetSetting("TestMatik", "Lisans", "KayitKodu", "");
            String regNo = Interaction.GetSetting("TestMatik", "Lisans", "LisansNo", "");
            if (reg.IsKeyOK(regKey, regNo, MyFunctions.MySeriNo))
                lic = true;
            else
                lic = false;
            if (lic == false)
            {
                SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
                conn.Open();
                SQLiteCommand cmdCount = new SQLiteCommand("Select count(*) from Sorular", conn);
                Int64 SoruSayisi = (Int64)cmdCount.ExecuteScalar();
                // Without a license, adding is allowed while the Sorular table holds at most 150
                // rows; at 151 or more the user is offered frmKyt and the add is abandoned
                // whatever the answer.
                if (SoruSayisi > 150)
                {
                    if (MessageBox.Show("Programın demo sürümünü kullanıyorsunuz. Demo sürümde en fazla 150 soru kaydı yapabilirsiniz. Şimdi kayıt olmak ister misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        frmKyt frm = new frmKyt();
                        frm.ShowDialog(this);
                        return;
                    }
                    return;
                }
            }
            OpenFileDialog ofd = new OpenFileDialog();
            // Images and PDFs are offered; the chosen path and the questions DosyaSorular returns
            // for it are passed to frmSoruEkle with the "File" and "Sinav" arguments.
            ofd.Filter = "Desteklenen Dosyalar | *.jpg; *.jpeg; *.png; *.pdf";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // OK normally comes with a file name, so this only guards against an empty path.
                if (ofd.FileName != "")
                {
                    frmSoruEkle frm = new frmSoruEkle("File", null, false, ofd.FileName, DosyaSorular(ofd.FileName), "Sinav");
                    frm.ShowDialog(this);
                }
            }
        }

        private void ekranGörüntüsüToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies the same license check and 150-question limit as cmdSoruEkle_ButtonClick
            // before frmScreens is opened with an empty argument.
            COwnerRegistration reg = new COwnerRegistration();
            String regKey = Interaction.GetSetting("TestMatik", "Lisans", "KayitKodu", "");
            String regNo = Interaction.GetSetting("TestMatik", "Lisans", "LisansNo", "");
            if (reg.IsKeyOK(regKey, regNo, MyFunctions.MySeriNo))
                lic = true;
            else
                lic = false;
            if (lic == false)
            {
                SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
                conn.Open();
                SQLiteCommand cmdCount = new SQLiteCommand("Select count(*) from Sorular", conn);
                Int64 SoruSayisi = (Int64)cmdCount.ExecuteScalar();
                if (SoruSayisi > 150)
                {
                    if (MessageBox.Show("Programın demo sürümünü kullanıyorsunuz. Demo sürümde en fazla 150 soru kaydı yapabilirsiniz. Şimdi kayıt olmak ister misiniz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        frmKyt frm = new frmKyt();
                        frm.ShowDialog(this);
                        return;
                    }
                    return;
                }
            }
            frmScreens frmScreens = new frmScreens("");
            frmScreens.ShowDialog(this);
        }
        /// <summary>
        /// Saves the whole exam. A class name is required first; booklets are built before anything
        /// is written, then groups are synchronised in one command, then sections, links and
        /// questions in a second.
        /// </summary>
        private void cmdKaydet_ButtonClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSinif.Text))
            {
                MessageBox.Show("Lütfen sınıf bilgisini giriniz.", "Uyarı");
                txtSinif.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            KitapciklariOlustur();

            using SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
            conn.Open();
            String SqlKomutu = "";
            String GrupIds = "";
            // Collects the ids of groups still in the exam as a comma list, e.g. groups with ids 3
            // and 7 give "3,7".
            foreach (Grup gr in MyFunctions.currentSinav.Gruplar)
            {
                GrupIds += string.Format("{0}{1}", GrupIds.Length > 0 ? "," : "", gr.Id);
            }
            // With no groups the delete is not built, so SqlKomutu stays empty at this point and
            // no group rows are removed.
            if (GrupIds.Length > 0)
                SqlKomutu = string.Format("Delete from Gruplar where SinavId={0} and Id not in({1});", MyFunctions.currentSinav.Id, GrupIds);
            foreach (Grup gr in MyFunctions.currentSinav.Gruplar)
            {
                // A group whose Id already has a row is updated; otherwise it is inserted under
                // this exam's SinavId.
                if (Convert.ToInt16(new SQLiteCommand(string.Format("Select count(*) from Gruplar where Id={0}", gr.Id), conn).ExecuteScalar()) > 0)
                {
                    // Placeholders carry the group's position in Gruplar, e.g. the third group
                    // uses @BaslikText2, @BaslikResim2 and @Genis2.
                    SqlKomutu += "Update Gruplar set BaslikText=@BaslikText" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + ",BaslikResim=@BaslikResim" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + ", " + string.Format("Genis=@Genis{0} where Id={1};", MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString(), gr.Id);
                }
                else
                {
                    SqlKomutu += "Insert into Gruplar(GrupAdi,BaslikText,BaslikResim,SinavId,Genis) values(@GrupAdi" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + ",@BaslikText" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + ",@BaslikResim" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + "," + MyFunctions.currentSinav.Id + ",@Genis" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString() + ");";
                }
            }
            SQLiteCommand cmdGrup = new SQLiteCommand(SqlKomutu, conn);
            // Parameters are added for every group under the same index suffix, so each statement
            // built above finds its values.
            foreach (Grup gr in MyFunctions.currentSinav.Gruplar)
            {
                cmdGrup.Parameters.AddWithValue("@GrupAdi" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString(), gr.GrupAdi.ToString());
                cmdGrup.Parameters.AddWithValue("@BaslikText" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString(), gr.BaslikText);
                cmdGrup.Parameters.AddWithValue("@Genis" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString(), gr.Genis);
                ImageConverter converter = new ImageConverter();
                // A group without an image gets an empty blob (Mono converts null to a string).
                byte[] GrupData = gr.BaslikResim == null ? new byte[0] : (byte[])converter.ConvertTo(gr.BaslikResim, typeof(byte[]));
                cmdGrup.Parameters.AddWithValue("@BaslikResim" + MyFunctions.currentSinav.Gruplar.IndexOf(gr).ToString(), GrupData);
            }
            cmdGrup.ExecuteNonQuery();


            // The kept section ids and each question's BolumSoruId, the id of its row in
            // BolumSorular, are gathered so rows removed in the editor can be deleted.
            String SqlBolumIds = "";
            String SqlSoruIds = "";
            foreach (Bolum bl in MyFunctions.currentSinav.Bolumler)
            {
                SqlBolumIds += string.Format("{0}{1}", SqlBolumIds.Length > 0 ? "," : "", bl.Id);
                foreach (Soru soru in bl.Sorular)
                {
                    SqlSoruIds += string.Format("{0}{1}", SqlSoruIds.Length > 0 ? "," : "", soru.BolumSoruId);
                }
            }
            // The deletes sit at the front of the batch, so they run before any insert in it and
            // only ever remove rows that existed before this save.
            SqlKomutu = string.Format("Delete from Bolumler where SinavId={0} and ", MyFunctions.currentSinav.Id) + "Id not in (" + SqlBolumIds + ");";
            SqlKomutu += "Delete from BolumSorular where " + string.Format("BolumId in (Select Id from Bolumler where SinavId={0})", MyFunctions.currentSinav.Id) + " and Id not in (" + SqlSoruIds + ");";
            // Kitapcik is stored as the combo index plus one, so the first entry saves 1 and the
            // third saves 3.
            SqlKomutu += "Update Sinavlar set SinavAdi=@SinavAdi, Kitapcik=" + (cmbKitapcik.SelectedIndex + 1).ToString() + ",Sinif=@Sinif where Id=" + MyFunctions.currentSinav.Id.ToString() + ";";
            foreach (Bolum bl in MyFunctions.currentSinav.Bolumler)
            {
                // A section with Id 0 is inserted; one with an id only has its name updated. Its
                // placeholder uses BolumNo, e.g. section 2 reads @BolumAdi2.
                if (bl.Id == 0)
                {
                    SqlKomutu += "Insert into Bolumler(BolumNo,BolumAdi,SinavId) values(" + bl.BolumNo.ToString() + ",@BolumAdi" + bl.BolumNo.ToString() + "," + MyFunctions.currentSinav.Id + "); ";
                }
                else
                {
                    SqlKomutu += "Update Bolumler set BolumAdi=@BolumAdi" + bl.BolumNo.ToString() + string.Format(" where Id={0};", bl.Id);
                }
                foreach (Soru soru in bl.Sorular)
                {
                    // Answer, label and wide flag are read back from the card found on the
                    // section's tab page as child SoruNo - 1 of its first control, so the cards
                    // must stay in question-number order for each question to get its own values.
                    soru.Cevap = ((tabSinav.TabPages[MyFunctions.currentSinav.Bolumler.IndexOf(bl)].Controls[0].Controls[soru.SoruNo - 1]) as uctSoru).Cevap;
                    soru.Etiket = ((tabSinav.TabPages[MyFunctions.currentSinav.Bolumler.IndexOf(bl)].Controls[0].Controls[soru.SoruNo - 1]) as uctSoru).Etiket;
                    soru.GenisSoru = ((tabSinav.TabPages[MyFunctions.currentSinav.Bolumler.IndexOf(bl)].Controls[0].Controls[soru.SoruNo - 1]) as uctSoru).GenisSoru;
                    if (soru.SoruId == 0)
                    {
                        // A new question is linked by taking max(Id) from Sorular, so its link
                        // insert must follow its question insert within this batch; a new section
                        // is likewise referred to as the latest Bolumler row. Names end in section
                        // and question, e.g. section 2, question 5 uses @Etiket2_5.
                        SqlKomutu += "insert into Sorular(Etiket,Resim,Cevap,GenisSoru,DuseyOlcek,YatayOlcek) values(@Etiket" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + ",@Resim" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + ",@Cevap" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + "," + "@GenisSoru" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + "," + soru.DuseyOlcek.ToString() + "," + soru.YatayOlcek.ToString() + "); ";
                        SqlKomutu += "Insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) values((Select max(Id) from Sorular)," + soru.SoruNo.ToString() + "," + (bl.Id == 0 ? "(Select max(Id) from Bolumler)" : bl.Id.ToString()) + "," + soru.SoruNoB.ToString() + "," + soru.SoruNoC.ToString() + "," + soru.SoruNoD.ToString() + ",@GrupAdi" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + "); ";
                    }
                    else
                    {
                        SqlKomutu += "Update Sorular set Etiket=@Etiket" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + ",Resim=@Resim" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + ",Cevap=@Cevap" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + "," + string.Format("DuseyOlcek={0},", soru.DuseyOlcek) + string.Format("YatayOlcek={0},", soru.YatayOlcek) + "GenisSoru=@GenisSoru" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + string.Format(" where Id={0};", soru.SoruId);
                        // A stored question without a link row gets a new BolumSorular row; one
                        // that has a link has that row renumbered in place.
                        if (soru.BolumSoruId == 0)
                        {
                            SqlKomutu += string.Format("Insert into BolumSorular(SoruId,SoruNo,BolumId,SoruNoB,SoruNoC,SoruNoD,GrupAdi) ") + string.Format("values({0},{1},", soru.SoruId, soru.SoruNo.ToString()) + (bl.Id == 0 ? "(Select max(Id) from Bolumler)" : bl.Id.ToString()) + "," + soru.SoruNoB.ToString() + "," + soru.SoruNoC.ToString() + "," + soru.SoruNoD.ToString() + ",@GrupAdi" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + "); ";
                        }
                        else
                        {
                            // SoruNo, SoruNoB, SoruNoC, SoruNoD and GrupAdi are rewritten on every
                            // save, even when unchanged.
                            SqlKomutu += "Update BolumSorular set SoruNo=" + soru.SoruNo.ToString() + ",SoruNoB=" + soru.SoruNoB.ToString() + ",SoruNoC=" + soru.SoruNoC.ToString() + ",SoruNoD=" + soru.SoruNoD.ToString() + ",GrupAdi=@GrupAdi" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString() + " " + string.Format("where Id={0};", soru.BolumSoruId);
                        }
                    }
                }
            }
            // Parameters mirror the names built above: the exam name and class once, one name per
            // section and five values per question.
            SQLiteCommand cmd = new SQLiteCommand(SqlKomutu, conn);
            cmd.Parameters.AddWithValue("@SinavAdi", cmbSinav.Text);
            cmd.Parameters.AddWithValue("@Sinif", txtSinif.Text);
            foreach (Bolum bl in MyFunctions.currentSinav.Bolumler)
            {
                cmd.Parameters.AddWithValue("@BolumAdi" + bl.BolumNo.ToString(), bl.BolumAdi);
                foreach (Soru soru in bl.Sorular)
                {
                    cmd.Parameters.AddWithValue("@Etiket" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString(), soru.Etiket);
                    cmd.Parameters.AddWithValue("@GenisSoru" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString(), soru.GenisSoru);
                    // A missing answer is saved as an empty string.
                    cmd.Parameters.AddWithValue("@Cevap" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString(), soru.Cevap ?? "");
                    ImageConverter converter = new ImageConverter();
                    // ImageConverter turns each question image into encoded bytes for the Resim
                    // blob.
                    byte[] SoruData = (byte[])converter.ConvertTo(soru.Resim, typeof(byte[]));
                    cmd.Parameters.AddWithValue("@Resim" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString(), SoruData);
                    cmd.Parameters.AddWithValue("@GrupAdi" + bl.BolumNo.ToString() + "_" + soru.SoruNo.ToString(), soru.GrupAdi.ToString());
                }
            }
            // Groups and the rest run as separate commands, so the group changes are already
            // stored when this one runs.
            cmd.ExecuteNonQuery();
            // The exam is shown again from the database, so the new rows' ids reach currentSinav
            // and the next save updates them instead of inserting them again.
            // The file, page and frame of a question live only on its card, so each new card
            // takes them from the card that showed the same section and number before.
            int seciliBolum = tabSinav.SelectedIndex;
            // The panels' names are noted first, since SinavGoster releases the old cards.
            var eskiKartlar = tabSinav.TabPages.Cast<TabPage>().SelectMany(t => t.Controls[0].Controls.Cast<uctSoru>().Select(k => (Panel: t.Controls[0].Name, Kart: k))).ToList();
            SinavGoster(cmbSinav.Text);
            foreach (uctSoru kart in tabSinav.TabPages.Cast<TabPage>().SelectMany(t => t.Controls[0].Controls.Cast<uctSoru>()))
            {
                // A card is paired with the old card in the panel of the same name that has the
                // same SoruNo, e.g. question 4 of the second section's panel.
                uctSoru eski = eskiKartlar.Find(o => o.Panel == kart.Parent.Name && o.Kart.SoruNo == kart.SoruNo).Kart;
                kart.Dosya = eski.Dosya;
                kart.Sayfa = eski.Sayfa;
                kart.Koordinatlar = eski.Koordinatlar;
            }
            // The section tab that was open before saving is selected again after SinavGoster
            // replaced the cards.
            tabSinav.SelectedIndex = seciliBolum;
            EtiketYenile();
            Cursor = Cursors.Default;
        }

        private void bölümAdlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBolumAdlari frm = new frmBolumAdlari();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                foreach (TabPage MyTab in tabSinav.TabPages)
                {
                    // Each tab takes the name of the section whose BolumNo equals its index plus
                    // one, e.g. the first tab shows section 1's name.
                    MyTab.Text = MyFunctions.currentSinav.Bolumler.Where(o => o.BolumNo == tabSinav.TabPages.IndexOf(MyTab) + 1).FirstOrDefault().BolumAdi;
                }
            }
        }

        private void cmdSinavEkle_Click(object sender, EventArgs e)
        {
            frmYeniSinav frm = new frmYeniSinav();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // After OK the list and the display are both driven by
                // MyFunctions.currentSinav.SinavAdi, so the new exam is taken from there.
                SinavListele(MyFunctions.currentSinav.SinavAdi);
                SinavGoster(MyFunctions.currentSinav.SinavAdi);
            }
        }

        private void cmdSinavBul_Click(object sender, EventArgs e)
        {
            if (cmbSinav.Items.Count == 0)
            {
                MessageBox.Show("Kayıtlı sınav yok.", "Uyarı");
                return;
            }
            // Focus moves off cmbSinav first, so setting its Text below fails the Focused check in
            // cmbSinav_SelectedIndexChanged, and the exam is shown once, explicitly.
            txtSinif.Focus();
            frmSinavBul frm = new frmSinavBul();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                cmbSinav.Text = frm.SinavAdi;
                SinavGoster(cmbSinav.Text);
            }
        }

        private void SablonListele()
        {
            SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
            // Fill opens and closes the connection itself when it is closed, so no Open call is
            // needed; names are listed alphabetically.
            SQLiteDataAdapter da = new SQLiteDataAdapter("Select Id,SablonAdi from Sablonlar order by SablonAdi", conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            cmbSablonlar.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                cmbSablonlar.Items.Add(dr.Field<string>("SablonAdi"));
            }
        }

        private void tbiZoom_Click(object sender, EventArgs e)
        {
        }

        private void tbiZoom_ValueChanged(object sender, EventArgs e)
        {
            // Resizes every card on the visible section to the zoom percent of a 273 by 213 base
            // using integer division, e.g. 150 gives 409 by 319.
            foreach (Control ctr in (tabSinav.SelectedTab.Controls[0] as FlowLayoutPanel).Controls)
            {
                int width = 273;
                int height = 213;
                ctr.Width = width * tbiZoom.Value / 100;
                ctr.Height = height * tbiZoom.Value / 100;
            }
        }

        /// <summary>
        /// Picks an opaque colour whose channels each fall between 0 and 254, since the upper bound
        /// of Next is exclusive.
        /// </summary>
        private Color RandomColor()
        {
            int x;
            int y;
            int z;
            Random ran = new Random();
            x = ran.Next(0, 255);
            y = ran.Next(0, 255);
            z = ran.Next(0, 255);
            // If the first pick equals OncekiRenk the channels are drawn once more; the result is
            // stored as the new OncekiRenk and returned.
            if (OncekiRenk == Color.FromArgb(255, x, y, z))
            {
                x = ran.Next(0, 255);
                y = ran.Next(0, 255);
                z = ran.Next(0, 255);
            }
            OncekiRenk = Color.FromArgb(255, x, y, z);
            return Color.FromArgb(255, x, y, z);
        }

        private void toolStripPanelItem7_Click(object sender, EventArgs e)
        {

        }
        private void cmdYazdir_Click(object sender, EventArgs e)
        {
        }
        private void YeniSayfa(int BolumNo = 1, string Kitapcik = "A")
        {
            // The size is taken from the current page before it is replaced, so the new page is
            // laid out with the same client size, and WaterMark is called while MyPage is still
            // the old page.
            SizeF PageSize = MyPage.GetClientSize();
            WaterMark();
            MyPage = MyPdf.Pages.Add();
            CizgiCiz(PageSize, MyPage);
            // The layout cursor restarts at column 1 at the origin of the new page.
            Sutun = 1;
            SonX = 0;
            SonY = 0;
            // BaslikYaz returns the height it used, so adding it makes content start below the
            // page header; the footer's return value is not used.
            SonY += BaslikYaz("SayfaBaslik", BolumNo, PageSize, Kitapcik);
            BaslikYaz("SayfaAltBilgi", BolumNo, PageSize, Kitapcik);
        }

    }
}
