/*
 * Handles question grouping, booklet variants and layout templates for the exam form, sharing
 * state through the static members of MyFunctions. Grouping takes the checked question controls
 * from the selected section panel and shows a dialog that fills MyFunctions.currentGrup. It then
 * stamps the group onto the controls and the currentSinav model, and GrupSirala reorders and
 * renumbers the panel. The booklet combo sets how many booklets exist; matching Kitapcik entries
 * are pruned or created in currentSinav.Kitapciklar. The template dialog fills
 * MyFunctions.currentSablon, which is written to SQLite as one batch of Sablonlar and Basliklar
 * statements.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using eDBYS;
using System.Resources;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.PdfViewer;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace TestMatik
{
    public partial class frmSinavEkle : Form
    {
        /// <summary>
        /// Rebuilds the selected tab's panel so grouped questions sit together, then renumbers
        /// every question from 1. Example: questions 1 and 4 share a group and 2 and 3 have none.
        /// Sorting gives 1,2,3,4; adding 1 pulls in 4, so the order becomes 1,4,2,3. The numbers
        /// then become 1,2,3,4 in that new order.
        /// </summary>
        private void GrupSirala()
        {
            // Takes a snapshot first, because the panel is cleared and refilled below and its own
            // collection can't be used as the source.
            List<uctSoru> SoruList = new List<uctSoru>();
            // The panel is looked up by the name "flpBolum" plus the 1-based tab index, so tab i
            // must contain a direct child with the name flpBolum(i+1). The foreach casts every
            // control, so the panel may hold only uctSoru controls.
            foreach (uctSoru SelectedSoru in tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()].Controls)
            {
                SoruList.Add(SelectedSoru);
            }
            (tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()] as FlowLayoutPanel).Controls.Clear();
            // OrderBy is a stable sort, so questions with equal SoruNo keep their earlier panel
            // order.
            foreach (uctSoru item in SoruList.OrderBy(o => o.SoruNo).ToList())
            {
                //eğer bu soru zaten listede varsa ekleme
                bool Eklenecek = false;
                // Eklenecek ends up true when the question is already in the panel. That happens
                // when it was pulled in earlier as a member of another question's group, and it is
                // then skipped.
                foreach (uctSoru Eklendiler in (tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()] as FlowLayoutPanel).Controls)
                {
                    if (Eklendiler.Guid == item.Guid)
                    {
                        Eklenecek = true;
                        break;
                    }
                }
                if (Eklenecek == false)
                {
                    (tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()] as FlowLayoutPanel).Controls.Add(item);
                    item.Visible = true;
                    // Guid.Empty marks a question with no group; only grouped questions pull their
                    // other members in behind them.
                    if (item.GrupAdi != Guid.Empty)
                    {
                        // Members are taken from SoruList, which still holds the panel order from
                        // before the clear, not the sorted order. So group members follow the
                        // first member in their old relative order.
                        foreach (uctSoru itemGroup in SoruList.Where(o => o.GrupAdi == item.GrupAdi))
                        {
                            // Skips the question itself, which was added just above.
                            if (itemGroup.Guid != item.Guid)
                            {
                                (tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()] as FlowLayoutPanel).Controls.Add(itemGroup);
                                itemGroup.Visible = true;
                            }
                        }
                    }
                }
            }
            //numaraları son halini ver
            int SoruNo = 1;
            // Final numbering follows the panel order built above, counting 1, 2, 3 and so on.
            foreach (var uSoru in (tabSinav.SelectedTab.Controls["flpBolum" + (tabSinav.TabPages.IndexOf(tabSinav.SelectedTab) + 1).ToString()] as FlowLayoutPanel).Controls)
            {
                uctSoru u = (uSoru as uctSoru);
                u.SoruNo = SoruNo;
                //currentSinav'daki ilgili soruyu da bul ve numarayi ekle
                Soru sinavSoru = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == u.Guid).FirstOrDefault();
                // FirstOrDefault gives null when no question in currentSinav has this Guid, so
                // every control's Guid must also exist in the model.
                sinavSoru.SoruNo = SoruNo;
                SoruNo += 1;
            }

        }
        /// <summary>
        /// Combo index 0 to 3 means 1 to 4 booklets. Index 0 is booklet A alone, and each higher
        /// index adds B, then C, then D.
        /// </summary>
        private void cmbKitapcik_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides all booklet menu items first; the checks below then show them cumulatively.
            // Example: index 2 shows B and C but not D.
            mnuKitapcikB.Visible = false;
            mnuKitapcikC.Visible = false;
            mnuKitapcikD.Visible = false;
            if (cmbKitapcik.SelectedIndex > 0)
            {
                mnuKitapcikB.Visible = true;
            }
            if (cmbKitapcik.SelectedIndex > 1)
            {
                mnuKitapcikC.Visible = true;
            }
            if (cmbKitapcik.SelectedIndex > 2)
            {
                mnuKitapcikD.Visible = true;
            }

            // Stored count is index + 1; for example, index 2 gives 3 booklets.
            MyFunctions.currentSinav.Kitapcik = cmbKitapcik.SelectedIndex + 1;

            // Removes booklet entries above the new count, checking from D down. Example: a count
            // of 2 removes D and C but keeps B.
            if (MyFunctions.currentSinav.Kitapcik < 4)
            {
                MyFunctions.currentSinav.Kitapciklar.RemoveAll(o => o.Tur == "D");
            }
            if (MyFunctions.currentSinav.Kitapcik < 3)
            {
                MyFunctions.currentSinav.Kitapciklar.RemoveAll(o => o.Tur == "C");
            }
            if (MyFunctions.currentSinav.Kitapcik < 2)
            {
                MyFunctions.currentSinav.Kitapciklar.RemoveAll(o => o.Tur == "B");
            }

            // Runs after pruning, so it only adds entries that are still missing for the kept
            // booklets.
            KitapciklariOlustur();
        }
        /// <summary>
        /// Makes sure a type B booklet entry exists, then opens the booklet dialog on it as a modal
        /// child of this form.
        /// </summary>
        private void mnuKitapcikB_Click(object sender, EventArgs e)
        {
            // The condition is true whenever no entry has Tur "B", whether or not the list is
            // empty.
            if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "B").ToList().Count == 0)
            {
                Kitapcik newKitapcik = new Kitapcik();
                newKitapcik.Tur = "B";
                // KitapcikOlustur("B") is called once here. KitapciklariOlustur calls it once per
                // section instead.
                new MyFunctions().KitapcikOlustur("B");
                MyFunctions.currentSinav.Kitapciklar.Add(newKitapcik);
            }

            // By this point a B entry exists, so FirstOrDefault returns the first entry of type B.
            frmKitapcik frmKitapcik = new frmKitapcik(MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "B").FirstOrDefault());
            frmKitapcik.ShowDialog(this);

        }
        /// <summary>
        /// Copies the booklet-specific question number (SoruNoB, SoruNoC or SoruNoD) from the
        /// currentSinav model onto every question control in every tab. Any other KitapcikTuru
        /// value changes nothing.
        /// </summary>
        public void KitapcikKaydet(string KitapcikTuru)
        {
            foreach (TabPage item in tabSinav.TabPages)
            {
                // The character at index 8 of the tab's Name is read as the section number. Only
                // one digit is read, so only sections 1 to 9 work, and a non-digit there makes
                // Convert throw.
                int BolumNo = Convert.ToInt16(item.Name.Substring(8, 1));
                // Uses a direct child lookup by name. If no such child exists, the cast gives null
                // and the loop throws.
                foreach (var SoruControl in (item.Controls["flpBolum" + BolumNo.ToString()] as FlowLayoutPanel).Controls)
                {
                    uctSoru u = (SoruControl as uctSoru);
                    //kitapcik türünde olan yerlere soruNoB yaz
                    if (KitapcikTuru == "B")
                    {
                        // Each control's Guid must match a question in the model, or
                        // FirstOrDefault returns null and reading SoruNoB throws.
                        u.SoruNoB = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == u.Guid).FirstOrDefault().SoruNoB;
                    }
                    if (KitapcikTuru == "C")
                    {
                        u.SoruNoC = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == u.Guid).FirstOrDefault().SoruNoC;
                    }
                    if (KitapcikTuru == "D")
                    {
                        u.SoruNoD = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == u.Guid).FirstOrDefault().SoruNoD;
                    }
                }
            }
        }

        /// <summary>
        /// Groups the checked questions of the selected section. It needs at least two checked
        /// questions and an OK from the group dialog; then it writes the group into the model and
        /// the controls and reorders the panel.
        /// </summary>
        private void cmdGrup_Click_1(object sender, EventArgs e)
        {
            TabPage selectedTabPage = tabSinav.SelectedTab;
            // Same single-digit section number rule as in KitapcikKaydet.
            int BolumNo = Convert.ToInt16(selectedTabPage.Name.Substring(8, 1));
            // Find with searchAllChildren true also finds the panel when it is nested deeper
            // inside the tab.
            FlowLayoutPanel flpBolum = selectedTabPage.Controls.Find("flpBolum" + BolumNo.ToString(), true).FirstOrDefault() as FlowLayoutPanel;
            int SoruCnt = 0;
            foreach (uctSoru so in flpBolum.Controls)
            {
                if (so.Checked)
                {
                    SoruCnt++;
                }
            }
            // With zero or one question checked, a warning is shown and nothing changes.
            if (SoruCnt < 2)
            {
                MessageBox.Show("Gruplandırmak için en az 2 soru seçmelisiniz.", "Uyarı");
                return;
            }

            List<uctSoru> selectedSorular = new List<uctSoru>();
            foreach (uctSoru u in flpBolum.Controls)
            {
                if (u.Checked)
                {
                    selectedSorular.Add(u);
                }
            }
            frmGrup frmGrup = new frmGrup(selectedSorular);
            // Clears currentGrup before the dialog opens, so the group read after OK is the one
            // that dialog set.
            MyFunctions.currentGrup = null;
            DialogResult dr = frmGrup.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                return;
            }
            // After OK, the dialog must have set currentGrup; the group is added to
            // currentSinav.Gruplar as it is.
            MyFunctions.currentSinav.Gruplar.Add(MyFunctions.currentGrup);
            foreach (uctSoru u in flpBolum.Controls)
            {
                // Membership comes from the group's ListSoru by Guid, not from the Checked flags,
                // so the dialog's final list decides which controls get grouped.
                if (MyFunctions.currentGrup.ListSoru.Find(o => o.Guid == u.Guid) != null)
                {
                    u.GrupAdi = MyFunctions.currentGrup.GrupAdi;
                    u.GrupColor = MyFunctions.currentGrup.GrupRenk;
                    u.ShowToolbar = true;
                    u.EtiketAktif = true;
                    u.CevapAktif = true;
                    // Writes GrupAdi into the model too, so the grouping stays stored on the exam
                    // and not only on the control.
                    MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == u.Guid).FirstOrDefault().GrupAdi = u.GrupAdi;

                }
            }
            // Called before GrupSirala, so GrupSirala's reordering and renumbering runs last.
            GrupKontrol();
            GrupSirala();
        }
        /// <summary>
        /// Adds a missing Kitapcik entry for each booklet type that the combo index includes.
        /// Example: index 3 ensures B, C and D entries. An existing entry of a type is never added
        /// twice.
        /// </summary>
        private void KitapciklariOlustur()
        {
            if (cmbKitapcik.SelectedIndex > 0)
            {
                //kitapcik ekleme işlemi
                if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "B").ToList().Count == 0)
                {
                    Kitapcik newKitapcik = new Kitapcik();
                    newKitapcik.Tur = "B";
                    // KitapcikOlustur is called once per section in currentSinav.Bolumler; the
                    // loop variable itself is not used. With zero sections it is not called, but
                    // the entry is still added.
                    foreach (Bolum bolum in MyFunctions.currentSinav.Bolumler)
                    {
                        new MyFunctions().KitapcikOlustur("B");
                    }
                    MyFunctions.currentSinav.Kitapciklar.Add(newKitapcik);
                }
            }

            if (cmbKitapcik.SelectedIndex > 1)
            {
                //kitapcik ekleme işlemi
                if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "C").ToList().Count == 0)
                {
                    Kitapcik newKitapcik = new Kitapcik();
                    newKitapcik.Tur = "C";
                    foreach (Bolum bolum in MyFunctions.currentSinav.Bolumler)
                    {
                        new MyFunctions().KitapcikOlustur("C");
                    }
                    MyFunctions.currentSinav.Kitapciklar.Add(newKitapcik);
                }
            }

            if (cmbKitapcik.SelectedIndex > 2)
            {
                //kitapcik ekleme işlemi
                if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "D").ToList().Count == 0)
                {
                    Kitapcik newKitapcik = new Kitapcik();
                    newKitapcik.Tur = "D";
                    foreach (Bolum bolum in MyFunctions.currentSinav.Bolumler)
                    {
                        new MyFunctions().KitapcikOlustur("D");
                    }
                    MyFunctions.currentSinav.Kitapciklar.Add(newKitapcik);
                }
            }
        }

        #region Sablon İşlemleri
        /// <summary>
        /// Clears currentSablon, so the new-template dialog starts empty. The dialog fills
        /// currentSablon, and on OK it is inserted as a new template row with its header rows.
        /// </summary>
        private void cmdSablonEkle_Click(object sender, EventArgs e)
        {
            MyFunctions.currentSablon = null;
            frmSablonEkle sablonEkle = new frmSablonEkle();
            if (sablonEkle.ShowDialog(this) == DialogResult.OK)
            {
                using SQLiteConnection cnn = new SQLiteConnection(MyFunctions.ConnString);
                cnn.Open();

                // Size, margin, column and spacing values are concatenated into the SQL text with
                // their default ToString. The name, paper size and flag fields are bound as
                // parameters.
                string SqlSablon = "Insert into Sablonlar(SablonAdi,KagitBoyutu,Genislik,Yukseklik,Yatay,KbSol,KbSag,KbUst,KbAlt,SutunSayisi,SutunCizgi,SutunMesafe,GenisSoruSutunSayisi,BolumYeniSayfa,SorularArasiMesafe,NumaraUstte) values(@SablonAdi,@KagitBoyutu," + MyFunctions.currentSablon.Genislik + "," + MyFunctions.currentSablon.Yukseklik + ",@Yatay," + MyFunctions.currentSablon.KbSol + "," +
                    string.Format("{0},{1},", MyFunctions.currentSablon.KbSag, MyFunctions.currentSablon.KbUst) +
                    string.Format("{0},{1},", MyFunctions.currentSablon.KbAlt, MyFunctions.currentSablon.SutunSayisi) + "@SutunCizgi," + MyFunctions.currentSablon.SutunMesafe + "," + MyFunctions.currentSablon.GenisSoruSutunSayisi + ",@BolumYeniSayfa," + MyFunctions.currentSablon.SorularArasiMesafe + ",@NumaraUstte);";
                foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                {
                    // Each header row gets SablonId from (Select Max(Id) from Sablonlar),
                    // evaluated when the batch runs, after the Sablonlar insert before it.
                    // Parameter names carry the header's list index, for example @Aktif0 and
                    // @Data1.
                    SqlSablon += "Insert into Basliklar(Aktif,SablonId,BaslikTuru,Data,Genislik,Yukseklik) values(@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + ",(Select Max(Id) from Sablonlar),@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," + "@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," +
                        b.Genislik + "," + b.Yukseklik + ");";
                }


                using SQLiteCommand cmd = new SQLiteCommand(SqlSablon, cnn);
                cmd.Parameters.AddWithValue("@SablonAdi", MyFunctions.currentSablon.SablonAdi);
                cmd.Parameters.AddWithValue("@KagitBoyutu", MyFunctions.currentSablon.KagitBoyutu);
                cmd.Parameters.AddWithValue("@Yatay", MyFunctions.currentSablon.Yatay);
                cmd.Parameters.AddWithValue("@SutunCizgi", MyFunctions.currentSablon.SutunCizgi);
                cmd.Parameters.AddWithValue("@BolumYeniSayfa", MyFunctions.currentSablon.BolumYeniSayfa);
                cmd.Parameters.AddWithValue("@NumaraUstte", MyFunctions.currentSablon.NumaraUstte);
                // Binds the header parameters with the same index suffixes used when the SQL text
                // was built, so each name matches its placeholder.
                foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                {
                    cmd.Parameters.AddWithValue("@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Aktif);
                    cmd.Parameters.AddWithValue("@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.BaslikTuru);
                    cmd.Parameters.AddWithValue("@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Data);
                }
                // One ExecuteNonQuery runs the whole semicolon-separated batch: the template
                // insert followed by all header inserts.
                cmd.ExecuteNonQuery();


                // Reloads the template list, then selects the new template by its name.
                SablonListele();
                cmbSablonlar.Text = MyFunctions.currentSablon.SablonAdi;
            }

        }

        /// <summary>
        /// Edits the selected template. OK from the dialog updates the existing row by Id. Yes
        /// saves the edited values as a new template instead. Any other result leaves the database
        /// unchanged.
        /// </summary>
        private void cmdSablonDuzenle_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no template is chosen; then only a warning is shown.
            if (cmbSablonlar.SelectedIndex == -1)
            {
                MessageBox.Show("Lütfen önce bir şablon seçiniz.", "Uyarı");
                return;
            }


            // The null check below depends on SablonYukle leaving MyFunctions.currentSablon set
            // for the chosen name.
            SablonYukle(cmbSablonlar.Text);

            if (MyFunctions.currentSablon != null)
            {
                frmSablonEkle sablonEkle = new frmSablonEkle();
                // Unlike the add path, this dialog is shown without an owner form.
                DialogResult dr = sablonEkle.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    using SQLiteConnection cnn = new SQLiteConnection(MyFunctions.ConnString);
                    cnn.Open();

                    // Updates every column of the row whose Id is currentSablon.Id. Here
                    // GenisSoruSutunSayisi is a parameter, while the insert statements concatenate
                    // it into the text.
                    string QuerySablon = "Update Sablonlar set SablonAdi=@SablonAdi,KagitBoyutu=@KagitBoyutu,Genislik=" + MyFunctions.currentSablon.Genislik + ",Yukseklik=" + MyFunctions.currentSablon.Yukseklik + ",Yatay=@Yatay,KbSol=" + MyFunctions.currentSablon.KbSol +
                        ",KbSag=" + MyFunctions.currentSablon.KbSag + ",KbUst=" + MyFunctions.currentSablon.KbUst + ",KbAlt=" + MyFunctions.currentSablon.KbAlt + ",SutunSayisi=" + MyFunctions.currentSablon.SutunSayisi + ",SutunCizgi=@SutunCizgi,BolumYeniSayfa=@BolumYeniSayfa,SutunMesafe=" + MyFunctions.currentSablon.SutunMesafe + ",GenisSoruSutunSayisi=@GenisSoruSutunSayisi" +
                        ",SorularArasiMesafe=" + MyFunctions.currentSablon.SorularArasiMesafe + ",NumaraUstte=@NumaraUstte where Id=" + MyFunctions.currentSablon.Id + ";";
                    //Başlıkları da update edebilmek için önce başlıkları delete edip tekrar ekliyoruz.
                    QuerySablon += "Delete from Basliklar where SablonId=" + MyFunctions.currentSablon.Id + ";";
                    // Headers are replaced, not updated in place: the delete just above removes
                    // this template's rows, then one insert per header adds them back with the
                    // literal Id.
                    foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                    {
                        QuerySablon += "Insert into Basliklar(Aktif,SablonId,BaslikTuru,Data,Genislik,Yukseklik) values(@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + ","
                         + MyFunctions.currentSablon.Id + ",@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," + "@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," +
                         b.Genislik + "," + b.Yukseklik + ");";
                    }

                    using SQLiteCommand cmd = new SQLiteCommand(QuerySablon, cnn);
                    cmd.Parameters.AddWithValue("@SablonAdi", MyFunctions.currentSablon.SablonAdi);
                    cmd.Parameters.AddWithValue("@KagitBoyutu", MyFunctions.currentSablon.KagitBoyutu);
                    cmd.Parameters.AddWithValue("@Yatay", MyFunctions.currentSablon.Yatay);
                    cmd.Parameters.AddWithValue("@SutunCizgi", MyFunctions.currentSablon.SutunCizgi);
                    cmd.Parameters.AddWithValue("@BolumYeniSayfa", MyFunctions.currentSablon.BolumYeniSayfa);
                    cmd.Parameters.AddWithValue("@NumaraUstte", MyFunctions.currentSablon.NumaraUstte);
                    // This parameter exists only for the update statement.
                    cmd.Parameters.AddWithValue("@GenisSoruSutunSayisi", MyFunctions.currentSablon.GenisSoruSutunSayisi);
                    // Header parameters use the same index suffixes as in the insert statements
                    // built above.
                    foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                    {
                        cmd.Parameters.AddWithValue("@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Aktif);
                        cmd.Parameters.AddWithValue("@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.BaslikTuru);
                        cmd.Parameters.AddWithValue("@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Data);
                    }

                    cmd.ExecuteNonQuery();


                    
                    // Replaces the combo item at the same index with the possibly renamed template
                    // and reselects it, instead of reloading the whole list.
                    int si = cmbSablonlar.SelectedIndex;
                    cmbSablonlar.Items.RemoveAt(si);
                    cmbSablonlar.Items.Insert(si, MyFunctions.currentSablon.SablonAdi);
                    cmbSablonlar.SelectedIndex = si;
                }
                else if (dr == DialogResult.Yes)
                {
                    using SQLiteConnection cnn = new SQLiteConnection(MyFunctions.ConnString);
                    cnn.Open();

                    // The Yes result saves the edited values as a new template, using the same
                    // insert batch as cmdSablonEkle_Click, so the original row is left unchanged.
                    string SqlSablon = "Insert into Sablonlar(SablonAdi,KagitBoyutu,Genislik,Yukseklik,Yatay,KbSol,KbSag,KbUst,KbAlt,SutunSayisi,SutunCizgi,SutunMesafe,GenisSoruSutunSayisi,BolumYeniSayfa,SorularArasiMesafe,NumaraUstte) values(@SablonAdi,@KagitBoyutu," + MyFunctions.currentSablon.Genislik + "," + MyFunctions.currentSablon.Yukseklik + ",@Yatay," + MyFunctions.currentSablon.KbSol + "," +
                    string.Format("{0},{1},", MyFunctions.currentSablon.KbSag, MyFunctions.currentSablon.KbUst) +
                    string.Format("{0},{1},", MyFunctions.currentSablon.KbAlt, MyFunctions.currentSablon.SutunSayisi) + "@SutunCizgi," + MyFunctions.currentSablon.SutunMesafe + "," + MyFunctions.currentSablon.GenisSoruSutunSayisi + ",@BolumYeniSayfa," + MyFunctions.currentSablon.SorularArasiMesafe + ",@NumaraUstte);";
                    foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                    {
                        SqlSablon += "Insert into Basliklar(Aktif,SablonId,BaslikTuru,Data,Genislik,Yukseklik) values(@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + ",(Select Max(Id) from Sablonlar),@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," + "@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b) + "," +
                        b.Genislik + "," + b.Yukseklik + ");";
                    }
                   
                    using SQLiteCommand cmd = new SQLiteCommand(SqlSablon, cnn);
                    cmd.Parameters.AddWithValue("@SablonAdi", MyFunctions.currentSablon.SablonAdi);
                    cmd.Parameters.AddWithValue("@KagitBoyutu", MyFunctions.currentSablon.KagitBoyutu);
                    cmd.Parameters.AddWithValue("@Yatay", MyFunctions.currentSablon.Yatay);
                    cmd.Parameters.AddWithValue("@SutunCizgi", MyFunctions.currentSablon.SutunCizgi);
                    cmd.Parameters.AddWithValue("@BolumYeniSayfa", MyFunctions.currentSablon.BolumYeniSayfa);
                    cmd.Parameters.AddWithValue("@NumaraUstte", MyFunctions.currentSablon.NumaraUstte);
                    foreach (Baslik b in MyFunctions.currentSablon.Basliklar)
                    {
                        cmd.Parameters.AddWithValue("@Aktif" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Aktif);
                        cmd.Parameters.AddWithValue("@BaslikTuru" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.BaslikTuru);
                        cmd.Parameters.AddWithValue("@Data" + MyFunctions.currentSablon.Basliklar.IndexOf(b), b.Data);
                    }
                    // Runs the insert batch. The combo is then reloaded and the copy is selected
                    // by name.
                    cmd.ExecuteNonQuery();


                    SablonListele();
                    cmbSablonlar.Text = MyFunctions.currentSablon.SablonAdi;
                }
            }
        }
        #endregion
    }
}
