/*
 * Handlers for the exam form's toolbar and menus work on the shared MyFunctions.currentSinav model
 * and on the uctSoru controls in each section tab's FlowLayoutPanel. Section handlers find the
 * active tab's panel from a digit in the tab's name, act on the checked question controls, and
 * refresh the count label. Printing and export check the stored registration, render booklet A
 * plus as many of B, C and D as cmbKitapcik's index asks for, add an answer key, and show the PDFs
 * in a report form before closing them. Other handlers open booklet, scaling, registration and
 * help windows, open the exam's output folder, or write the exam's rows to XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Pdf;

namespace TestMatik;

public partial class frmSinavEkle : Form
{
    private void cmdSoruSil_Click(object sender, EventArgs e)
    {
        TabPage selectedTab = tabSinav.SelectedTab;
        // The ninth character of the tab name (index 8) is read as the section number, so only one
        // digit counts: a '3' there gives 3 and the panel "flpBolum3".
        int BolumNo = Convert.ToInt16(selectedTab.Name.Substring(8, 1));
        FlowLayoutPanel flpBolum = selectedTab.Controls.Find("flpBolum" + BolumNo, true).FirstOrDefault() as FlowLayoutPanel;
        int SoruCnt = 0;
        foreach (Control control in flpBolum.Controls)
        {
            // Counting comes first so that the warning and the confirmation are shown before
            // anything is removed.
            if ((control as uctSoru).Checked)
            {
                SoruCnt++;
            }
        }
        if (SoruCnt == 0)
        {
            MessageBox.Show("Lütfen önce soru seçiniz.", "Uyarı");
            return;
        }
        if (MessageBox.Show("Seçili soruları sınavdan çıkarılacak. Bunu yapmayı gerçekten istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo) == DialogResult.No)
        {
            return;
        }
        // The checked controls are copied to their own list, so the removals below do not run
        // while the panel's collection is being enumerated.
        List<uctSoru> selectedSorular = new List<uctSoru>();
        foreach (Control control in flpBolum.Controls)
        {
            uctSoru uctSoru = control as uctSoru;
            if (uctSoru.Checked)
            {
                selectedSorular.Add(uctSoru);
            }
        }
        foreach (uctSoru item in selectedSorular)
        {
            SoruSil(item.Guid);
            // Matching is by Guid across every section, not just the current one, so each question
            // with that Guid leaves the exam.
            foreach (Bolum bolum in MyFunctions.currentSinav.Bolumler)
            {
                bolum.Sorular.RemoveAll(o => o.Guid == item.Guid);
            }
        }
        // Booklets are dropped because they were built from the old question set; the C and D menu
        // handlers build a new one when it is next asked for.
        MyFunctions.currentSinav.Kitapciklar.Clear();
        // The section count is the number of controls in the tab's first child, while the total
        // comes from the model.
        lblSoruSayisi.Text = $"Bölüm Soru Sayısı: {tabSinav.SelectedTab.Controls[0].Controls.Count}";
        lblSoruSayisi.Text += $"  Toplam Soru Sayısı: {MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count()}";
    }

    private void mnuKitapcikC_Click_1(object sender, EventArgs e)
    {
        // A "C" booklet is created only when none exists, so later clicks reuse it.
        // KitapcikOlustur("C") runs before the new object joins the list.
        if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "C").ToList().Count == 0)
        {
            Kitapcik kitapcik = new Kitapcik();
            kitapcik.Tur = "C";
            new MyFunctions().KitapcikOlustur("C");
            MyFunctions.currentSinav.Kitapciklar.Add(kitapcik);
        }
        // If several "C" booklets exist, the first is the one opened.
        new frmKitapcik(MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "C").FirstOrDefault()).ShowDialog(this);
    }

    private void mnuKitapcikD_Click_1(object sender, EventArgs e)
    {
        // Same as the C handler, with booklet type "D".
        if (MyFunctions.currentSinav.Kitapciklar.Count == 0 || MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "D").ToList().Count == 0)
        {
            Kitapcik kitapcik = new Kitapcik();
            kitapcik.Tur = "D";
            new MyFunctions().KitapcikOlustur("D");
            MyFunctions.currentSinav.Kitapciklar.Add(kitapcik);
        }
        new frmKitapcik(MyFunctions.currentSinav.Kitapciklar.Where(o => o.Tur == "D").FirstOrDefault()).ShowDialog(this);
    }

    private void tabSinav_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Returns when there is no tab or no selection, because the label reads the selected tab's
        // first control.
        if (tabSinav.TabPages.Count == 0 || tabSinav.SelectedTab == null)
        {
            return;
        }
        lblSoruSayisi.Text = $"Bölüm Soru Sayısı: {tabSinav.SelectedTab.Controls[0].Controls.Count}";
        lblSoruSayisi.Text += $"  Toplam Soru Sayısı: {MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count()}";
    }

    private void cmdYazdir_ButtonClick(object sender, EventArgs e)
    {
        if (cmbSablonlar.SelectedIndex == -1)
        {
            MessageBox.Show("Lütfen önce bir şablon seçiniz.", "Uyarı");
            cmbSablonlar.Focus();
            return;
        }
        Cursor = Cursors.WaitCursor;
        COwnerRegistration cOwnerRegistration = new COwnerRegistration();
        string saveKeyCode = Microsoft.VisualBasic.Interaction.GetSetting("TestMatik", "Lisans", "KayitKodu", "");
        string saveLicNo = Microsoft.VisualBasic.Interaction.GetSetting("TestMatik", "Lisans", "LisansNo", "");
        // The form field lic holds the result of checking the stored key code and licence number
        // against MySeriNo, and it is set before the first Yazdir call.
        lic = cOwnerRegistration.IsKeyOK(saveKeyCode, saveLicNo, MyFunctions.MySeriNo) ? true : false;
        List<PdfDocument> pdfDocuments = new List<PdfDocument>();
        tspSinav.Value = 0;
        // The booklet count is the combo index plus one, and each booklet counts once per
        // question: index 2 (three booklets) with 40 questions gives a maximum of 120.
        tspSinav.Maximum = (cmbKitapcik.SelectedIndex + 1) * MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count();
        Yazdir(pdfDocuments, "A");
        // The thresholds add up: index 0 prints A only, 1 adds B, 2 adds C, 3 adds D.
        if (cmbKitapcik.SelectedIndex > 0)
        {
            Yazdir(pdfDocuments, "B");
        }
        if (cmbKitapcik.SelectedIndex > 1)
        {
            Yazdir(pdfDocuments, "C");
        }
        if (cmbKitapcik.SelectedIndex > 2)
        {
            Yazdir(pdfDocuments, "D");
        }
        // The answer key is added after all booklets, so it is the last document in the list.
        CevapAnahtariYazdir(pdfDocuments);
        frmRapor frmRapor = new frmRapor(pdfDocuments);
        // The cursor and the progress bar are reset before the modal report opens, so they are not
        // left busy while it is shown.
        Cursor = Cursors.Default;
        tspSinav.Value = 0;
        frmRapor.ShowDialog(this);
        // The report and its documents are released once it is closed.
        frmRapor.Dispose();
        // The documents are closed only after the report is closed, since the report shows them;
        // Close(true) closes each one completely.
        pdfDocuments.ForEach(o => o.Close(true));
    }

    private void sonDosyalarıGösterToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Output for an exam lives in a folder named by its Id under the application data folder.
        if (Directory.Exists($"{MyFunctions.MyAppDataFolder}\\{MyFunctions.currentSinav.Id}"))
        {
            // The path is quoted so that it reaches the program whole: with spaces on Windows, and with
            // its backslashes where the arguments are split like a shell's (Mono).
            System.Diagnostics.Process.Start("explorer.exe", $"\"{MyFunctions.MyAppDataFolder}\\{MyFunctions.currentSinav.Id}\"");
        }
        else
        {
            MessageBox.Show("Daha önce bu sınavda dosya oluşturulmamış.", "Uyarı");
        }
    }

    private void toolStripButton1_Click(object sender, EventArgs e)
    {
        // Opens the registration form modally.
        new frmKyt().ShowDialog(this);
    }

    private void textMakerİçinKaydetToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveFileDialog saveFileDialog = new SaveFileDialog();
        saveFileDialog.Filter = "Xml Dosyaları (*.xml)|*.xml";
        saveFileDialog.Title = "TextMaker İçin Kaydet";
        if (saveFileDialog.ShowDialog() == DialogResult.OK)
        {
            // Each BolumSorular row is joined to its question, section, exam and header group
            // (matched by GrupAdi), and rows come ordered by section number, then question number.
            string strSql = "Select BolumSorular.SoruNo,BolumSorular.SoruId,BolumSorular.BolumId,BolumSorular.SoruNoB,BolumSorular.SoruNoC,BolumSorular.SoruNoD,BolumSorular.GrupAdi,Sorular.Etiket,Sorular.Resim,Sorular.Cevap,Gruplar.BaslikResim,Bolumler.BolumNo,Bolumler.BolumAdi,Sinavlar.SinavAdi,Sinavlar.Kitapcik from BolumSorular left join Sorular on BolumSorular.SoruId=Sorular.Id left join Bolumler on BolumSorular.BolumId=Bolumler.Id left join Sinavlar on Bolumler.SinavId=Sinavlar.Id left join Gruplar on BolumSorular.GrupAdi=Gruplar.GrupAdi " + "where Sinavlar.Id=@SinavId order by BolumNo,SoruNo";
            using SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
            conn.Open();
            using SQLiteDataAdapter da = new SQLiteDataAdapter(strSql, conn);
            // The exam Id is passed as a parameter, not pasted into the SQL text.
            da.SelectCommand.Parameters.AddWithValue("@SinavId", MyFunctions.currentSinav.Id);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // The table name becomes the element name of each row in the XML.
            dt.TableName = "TestMatikSinav";
            dt.WriteXml(saveFileDialog.FileName, writeHierarchy: true);
            MessageBox.Show("Dosya başarıyla kaydedildi.");
        }
    }

    /// <summary>
    /// Runs the same steps as cmdYazdir_ButtonClick, so the result is the same PDF report.
    /// </summary>
    private void wordeAktarToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (cmbSablonlar.SelectedIndex == -1)
        {
            MessageBox.Show("Lütfen önce bir şablon seçiniz.", "Uyarı");
            cmbSablonlar.Focus();
            return;
        }
        Cursor = Cursors.WaitCursor;
        COwnerRegistration cOwnerRegistration = new COwnerRegistration();
        string saveKeyCode = Microsoft.VisualBasic.Interaction.GetSetting("TestMatik", "Lisans", "KayitKodu", "");
        string saveLicNo = Microsoft.VisualBasic.Interaction.GetSetting("TestMatik", "Lisans", "LisansNo", "");
        lic = cOwnerRegistration.IsKeyOK(saveKeyCode, saveLicNo, MyFunctions.MySeriNo) ? true : false;
        List<PdfDocument> pdfDocuments = new List<PdfDocument>();
        tspSinav.Value = 0;
        tspSinav.Maximum = (cmbKitapcik.SelectedIndex + 1) * MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Count();
        Yazdir(pdfDocuments, "A");
        if (cmbKitapcik.SelectedIndex > 0)
        {
            Yazdir(pdfDocuments, "B");
        }
        if (cmbKitapcik.SelectedIndex > 1)
        {
            Yazdir(pdfDocuments, "C");
        }
        if (cmbKitapcik.SelectedIndex > 2)
        {
            Yazdir(pdfDocuments, "D");
        }
        CevapAnahtariYazdir(pdfDocuments);
        frmRapor frmRapor = new frmRapor(pdfDocuments);
        Cursor = Cursors.Default;
        tspSinav.Value = 0;
        frmRapor.ShowDialog(this);
        // The report and its documents are released once it is closed.
        frmRapor.Dispose();
        pdfDocuments.ForEach(o => o.Close(true));
    }

    private void cmdOlcekle_Click(object sender, EventArgs e)
    {
        TabPage selectedTab = tabSinav.SelectedTab;
        int BolumNo = Convert.ToInt16(selectedTab.Name.Substring(8, 1));
        FlowLayoutPanel flpBolum = selectedTab.Controls.Find("flpBolum" + BolumNo, true).FirstOrDefault() as FlowLayoutPanel;
        int SoruCnt = 0;
        // The new uctSoru only gives IlkSoru a value; the loop replaces it with the first checked
        // control.
        uctSoru IlkSoru = new uctSoru();
        foreach (Control control in flpBolum.Controls)
        {
            uctSoru uctSoru = control as uctSoru;
            if (uctSoru.Checked)
            {
                if (SoruCnt == 0)
                {
                    IlkSoru = uctSoru;
                }
                SoruCnt++;
            }
        }
        if (SoruCnt == 0)
        {
            MessageBox.Show("Lütfen ölçeklendirmek istediğiniz soruları seçiniz.", "Uyarı");
            return;
        }
        frmOlceklendir frmOlceklendir = new frmOlceklendir();
        // With one question checked, the dialog opens at that question's scales; with several,
        // both scales open at 100.
        if (SoruCnt == 1)
        {
            Soru soru = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == IlkSoru.Guid)
                .FirstOrDefault();
            frmOlceklendir.YatayOlcek = soru.YatayOlcek;
            frmOlceklendir.DuseyOlcek = soru.DuseyOlcek;
        }
        else
        {
            frmOlceklendir.YatayOlcek = 100;
            frmOlceklendir.DuseyOlcek = 100;
        }
        if (frmOlceklendir.ShowDialog(this) == DialogResult.OK)
        {
            // The chosen scales go to every checked question, each found in the model by its Guid.
            foreach (Control control in flpBolum.Controls)
            {
                uctSoru uctSoru = control as uctSoru;
                if (uctSoru.Checked)
                {
                    Soru soru = MyFunctions.currentSinav.Bolumler.SelectMany(o => o.Sorular).Where(o => o.Guid == uctSoru.Guid)
                        .FirstOrDefault();
                    soru.DuseyOlcek = frmOlceklendir.DuseyOlcek;
                    soru.YatayOlcek = frmOlceklendir.YatayOlcek;
                }
            }
        }
        // The dialog is disposed only after its values have been read.
        frmOlceklendir.Dispose();
    }

    private void cmdYardim_Click(object sender, EventArgs e)
    {
        string adres = "https://help.example/IcerikListele.aspx?Katid=50&AnaKatId=38";
        try
        {
            // Opens the help page through the shell's default handler for web addresses.
            System.Diagnostics.Process.Start(adres);
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // Mono 6 no longer hands an address to the desktop's opener; xdg-open opens it there.
            System.Diagnostics.Process.Start("xdg-open", adres);
        }
    }

    /// <summary>
    /// Frees the designer's components container when disposing, then lets the base form release
    /// the rest.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
