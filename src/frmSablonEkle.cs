/*
 * Lets the user create or edit a print template: paper size and orientation, margins, column
 * layout, and six header and footer regions drawn as diagrams. When the form loads, it copies the
 * shared MyFunctions.currentSablon into the controls, or picks A4 for a new template. Each Düzenle
 * button opens frmDiagram at the region's size in millimetres, loads the result into a hidden
 * Diagram control, and shows an exported image of it in the matching PictureBox. Both save buttons
 * check the name against the Sablonlar table, write the controls back into
 * MyFunctions.currentSablon, turn each non-empty diagram into bytes, and close the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace TestMatik
{
    public partial class frmSablonEkle : Form
    {
        public frmSablonEkle()
        {
            InitializeComponent();
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the form from MyFunctions.currentSablon when a template is being edited. It sets
        /// the scalar settings first, then the six regions, each found by its BaslikTuru string.
        /// </summary>
        private void frmSablonEkle_Load(object sender, EventArgs e)
        {
            // Turns off the grid on all six diagrams before any of them is loaded or exported to a
            // preview image.
            dgrSinavBaslik.View.Grid.Visible = false;
            dgrBolumBaslik.View.Grid.Visible = false;
            dgrSayfaBaslik.View.Grid.Visible = false;

            dgrSinavAltBilgi.View.Grid.Visible = false;
            dgrBolumAltBilgi.View.Grid.Visible = false;
            dgrSayfaAltBilgi.View.Grid.Visible = false;

            // A non-null template means edit mode. Only in this mode is the copy button made
            // visible, which cmdFarkliKaydet_Click relies on when it reads
            // currentSablon.SablonAdi.
            if (MyFunctions.currentSablon != null)
            {
                cmdFarkliKaydet.Visible = true;
                txtSablonAdi.Text = MyFunctions.currentSablon.SablonAdi;
                // On a DropDownList combo, setting Text selects the matching item and raises
                // SelectedIndexChanged. That handler writes standard sizes into txtEn and txtBoy,
                // and for "Özel" it unchecks chkYatay. Because the saved orientation and sizes are
                // applied after this line, the stored values win over what the handler wrote.
                cmbSayfa.Text = MyFunctions.currentSablon.KagitBoyutu;
                // chkYatay_CheckedChanged answers only a click on the box, so restoring the
                // orientation does not resize the page.
                chkYatay.Checked = MyFunctions.currentSablon.Yatay;
                // NumericUpDown throws ArgumentOutOfRangeException for values outside its Minimum
                // and Maximum. Stored values must therefore fit the designer ranges: page 100–500,
                // margins 5–50, columns 1–5, column gap 2–20, question gap up to 40.
                txtEn.Value = MyFunctions.currentSablon.Genislik;
                txtBoy.Value = MyFunctions.currentSablon.Yukseklik;
                txtKbSol.Value = MyFunctions.currentSablon.KbSol;
                txtKbSag.Value = MyFunctions.currentSablon.KbSag;
                txtKbUst.Value = MyFunctions.currentSablon.KbUst;
                txtKbAlt.Value = MyFunctions.currentSablon.KbAlt;
                txtSutunSayisi.Value = MyFunctions.currentSablon.SutunSayisi;
                txtSutunMesafe.Value = MyFunctions.currentSablon.SutunMesafe;
                chkSutun.Checked = MyFunctions.currentSablon.SutunCizgi;
                chkBolum.Checked = MyFunctions.currentSablon.BolumYeniSayfa;
                txtGenisSoru.Value = MyFunctions.currentSablon.GenisSoruSutunSayisi;
                txtSorularArasiMesafe.Value= MyFunctions.currentSablon.SorularArasiMesafe;
                chkNumaraUstte.Checked = MyFunctions.currentSablon.NumaraUstte;

                // Regions are matched by the same six BaslikTuru literals that the save handlers
                // write, so the order of Basliklar does not matter here.
                var sinavBaslik = MyFunctions.currentSablon.Basliklar.Where(o=>o.BaslikTuru== "SinavBaslik").First();
                if (sinavBaslik != null)
                {
                    chkSinavBaslik.Checked = sinavBaslik.Aktif;
                    txtSinavBaslikBoy.Value = sinavBaslik.Yukseklik;
                    txtSinavBaslikEn.Value = sinavBaslik.Genislik;
                    if (sinavBaslik.Data != null)
                    {
                        // Wraps the saved bytes in a stream and loads them into the hidden
                        // diagram. That diagram is where the region's content lives until the next
                        // save, and its exported image becomes the preview. When Data is null, the
                        // diagram stays empty and the preview stays blank.
                        MemoryStream stream = new MemoryStream(sinavBaslik.Data, 0, sinavBaslik.Data.Length);
                        stream.Position = 0;
                        dgrSinavBaslik.LoadBinary(stream);
                        picSinavBaslik.Image = dgrSinavBaslik.ExportDiagramAsImage(false);

                    }
                }

                var bolumBaslik = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "BolumBaslik").First();
                if (bolumBaslik != null)
                {
                    chkBolumBaslik.Checked = bolumBaslik.Aktif;
                    txtBolumBaslikBoy.Value = bolumBaslik.Yukseklik;
                    txtBolumBaslikEn.Value = bolumBaslik.Genislik;
                    if (bolumBaslik.Data != null)
                    {
                        MemoryStream stream = new MemoryStream(bolumBaslik.Data, 0, bolumBaslik.Data.Length);
                        stream.Position = 0;
                        dgrBolumBaslik.LoadBinary(stream);
                        picBolumBaslik.Image = dgrBolumBaslik.ExportDiagramAsImage(false);

                    }
                }

                // The page header has no width control; the save handlers always store the column
                // count as its width.
                var sayfaBaslik = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "SayfaBaslik").First();
                if (sayfaBaslik!=null)
                {
                    chkSayfaBaslik.Checked = sayfaBaslik.Aktif;
                    txtSayfaBaslikBoy.Value = sayfaBaslik.Yukseklik;
                    if (sayfaBaslik.Data != null)
                    {
                        MemoryStream stream = new MemoryStream(sayfaBaslik.Data, 0, sayfaBaslik.Data.Length);
                        stream.Position = 0;
                        dgrSayfaBaslik.LoadBinary(stream);
                        picSayfaBaslik.Image = dgrSayfaBaslik.ExportDiagramAsImage(false);
                       
                    }
                }

                // Same restore steps as the exam header, for the exam footer.
                var sinavAltBilgi = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "SinavAltBilgi").First();
                if (sinavAltBilgi!=null)
                {
                    chkSinavAltBilgi.Checked = sinavAltBilgi.Aktif;
                    txtSinavAltBilgiBoy.Value = sinavAltBilgi.Yukseklik;
                    txtSinavAltBilgiEn.Value = sinavAltBilgi.Genislik;
                    if (sinavAltBilgi.Data != null)
                    {
                        MemoryStream stream = new MemoryStream(sinavAltBilgi.Data, 0, sinavAltBilgi.Data.Length);
                        stream.Position = 0;
                        dgrSinavAltBilgi.LoadBinary(stream);
                        picSinavAltBilgi.Image = dgrSinavAltBilgi.ExportDiagramAsImage(false);
                        
                    }
                }
                var BolumAltBilgi = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "BolumAltBilgi").First();
                if (BolumAltBilgi != null)
                {
                    chkBolumAltBilgi.Checked = BolumAltBilgi.Aktif;
                    txtBolumAltBilgiBoy.Value = BolumAltBilgi.Yukseklik;
                    txtBolumAltBilgiEn.Value = BolumAltBilgi.Genislik;
                    if (BolumAltBilgi.Data != null)
                    {
                        MemoryStream stream = new MemoryStream(BolumAltBilgi.Data, 0, BolumAltBilgi.Data.Length);
                        stream.Position = 0;
                        dgrBolumAltBilgi.LoadBinary(stream);
                        picBolumAltBilgi.Image = dgrBolumAltBilgi.ExportDiagramAsImage(false);

                    }
                }

                // The page footer, like the page header, restores only Aktif, height and content.
                var SayfaAltBilgi = MyFunctions.currentSablon.Basliklar.Where(o => o.BaslikTuru == "SayfaAltBilgi").First();
                if (SayfaAltBilgi!=null)
                {
                    chkSayfaAltBilgi.Checked = SayfaAltBilgi.Aktif;
                    txtSayfaAltBilgiBoy.Value = SayfaAltBilgi.Yukseklik;
                    if (SayfaAltBilgi.Data != null)
                    {
                        MemoryStream stream = new MemoryStream(SayfaAltBilgi.Data, 0, SayfaAltBilgi.Data.Length);
                        stream.Position = 0;
                        dgrSayfaAltBilgi.LoadBinary(stream);
                        picSayfaAltBilgi.Image = dgrSayfaAltBilgi.ExportDiagramAsImage(false);
                    }
                }

            }
            else
            {
                // For a new template, selecting index 0 raises SelectedIndexChanged. Since
                // chkYatay starts unchecked, this sets A4 portrait, 210 × 297 mm, and leaves the
                // size boxes disabled.
                cmbSayfa.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Opens the diagram editor for the exam header at the size it will occupy on the page. A
        /// confirmed result replaces the hidden diagram's content and its preview.
        /// </summary>
        private void cmdSinavBaslik_Click(object sender, EventArgs e)
        {
            // The width spans the chosen number of columns out of the usable page width. For
            // example, A4 with 10 mm margins and 2 columns gives 2 × (210 − 10 − 10) / 2 = 190 mm;
            // with 3 columns it gives 2 × 190 / 3 ≈ 126.7 mm. The column count's minimum of 1
            // keeps the divisor non-zero.
            float en_mm = (float)(txtSinavBaslikEn.Value * (txtEn.Value - txtKbSol.Value - txtKbSag.Value) / txtSutunSayisi.Value);
            float boy_mm = (float)txtSinavBaslikBoy.Value;
            
           

            MemoryStream stream = null;
            // The current content is serialized only when the diagram has nodes; otherwise
            // frmDiagram receives null.
            if (dgrSinavBaslik.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrSinavBaslik.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("SinavBaslik", en_mm, boy_mm,stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                // LoadBinary reads from the stream's current Position, so the returned stream is
                // rewound first. If the dialog is cancelled, neither the diagram nor the preview
                // changes.
                var str = frm.Data;
                str.Position = 0;
                dgrSinavBaslik.LoadBinary(str);
                picSinavBaslik.Image = dgrSinavBaslik.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// Validates the name, then writes every control into MyFunctions.currentSablon, either
        /// updating the loaded template or creating one. It then closes with DialogResult.OK. No
        /// row is written here; the result is passed back through the shared template and the
        /// dialog result.
        /// </summary>
        private void cmdKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSablonAdi.Text))
            {
                MessageBox.Show("Lütfen şablona bir  isim veriniz.", "Uyarı");
                return;
            }

            // The database is checked for a new template and when a loaded one is being renamed.
            // Keeping the same name would match the template's own row and always count as a
            // duplicate.
            if(MyFunctions.currentSablon == null || MyFunctions.currentSablon.SablonAdi!=txtSablonAdi.Text)
            {
                using SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
                conn.Open();

                using SQLiteCommand com = new SQLiteCommand("Select count(*) from Sablonlar where SablonAdi=@SablonAdi", conn);
                com.Parameters.AddWithValue("@SablonAdi", txtSablonAdi.Text);
                // SQLite returns count(*) as a 64-bit integer, hence the cast to long. The
                // connection and command are using declarations, so they are disposed when this if
                // block ends, including on the early return.
                if ((long)com.ExecuteScalar() > 0)
                {
                    MessageBox.Show("Bu isimde bir kayıt mevcut.", "Uyarı");
                    txtSablonAdi.Focus();
                    return;
                }
            }

            if (MyFunctions.currentSablon == null)
            {
                // Only a new template gets a fresh object. When editing, the loaded object is
                // changed in place, so any other holder of that reference sees the new values.
                MyFunctions.currentSablon = new Sablon();
            }
            MyFunctions.currentSablon.SablonAdi = txtSablonAdi.Text;
            MyFunctions.currentSablon.Genislik = (int)txtEn.Value;
            MyFunctions.currentSablon.Yukseklik = (int)txtBoy.Value;
            MyFunctions.currentSablon.KagitBoyutu = cmbSayfa.Text;
            MyFunctions.currentSablon.Yatay = chkYatay.Checked;
            MyFunctions.currentSablon.KbSol = (int)txtKbSol.Value;
            MyFunctions.currentSablon.KbSag = (int)txtKbSag.Value;
            MyFunctions.currentSablon.KbUst = (int)txtKbUst.Value;
            MyFunctions.currentSablon.KbAlt = (int)txtKbAlt.Value;
            MyFunctions.currentSablon.SutunSayisi = (int)txtSutunSayisi.Value;
            MyFunctions.currentSablon.SutunCizgi = chkSutun.Checked;
            MyFunctions.currentSablon.SutunMesafe = (int)txtSutunMesafe.Value;
            MyFunctions.currentSablon.GenisSoruSutunSayisi = (int)txtGenisSoru.Value;
            MyFunctions.currentSablon.SorularArasiMesafe = (int)txtSorularArasiMesafe.Value;
            MyFunctions.currentSablon.NumaraUstte = chkNumaraUstte.Checked;

            // A wide question cannot span more columns than the page has. For example, 4
            // wide-question columns on a 2-column page is stored as 2.
            if(MyFunctions.currentSablon.GenisSoruSutunSayisi > txtSutunSayisi.Value)
            {
                MyFunctions.currentSablon.GenisSoruSutunSayisi= (int)txtSutunSayisi.Value;
            }

            MyFunctions.currentSablon.BolumYeniSayfa = chkBolum.Checked;

            Baslik bsl;
            bsl = new Baslik();
            bsl.Aktif = chkSinavBaslik.Checked;
            bsl.Genislik= (int)txtSinavBaslikEn.Value;
            // The same clamp applies to each region's width in columns. For example, a header set
            // to 4 columns on a 3-column page is stored as 3.
            if(bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSinavBaslikBoy.Value;
            bsl.BaslikTuru = "SinavBaslik";
            // Bytes are stored only for a diagram with nodes. Otherwise Data is left as the new
            // Baslik has it, and the load code skips a null Data.
            if (dgrSinavBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSinavBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            // The list is replaced on every save, so the six regions are always rebuilt in this
            // fixed order, and nothing from an earlier list survives.
            MyFunctions.currentSablon.Basliklar = new List<Baslik>();
            MyFunctions.currentSablon.Basliklar.Add(bsl);


            bsl=new Baslik();
            bsl.Aktif = chkBolumBaslik.Checked;
            bsl.Genislik = (int)txtBolumBaslikEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtBolumBaslikBoy.Value;
            bsl.BaslikTuru = "BolumBaslik";
            if (dgrBolumBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrBolumBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);

            bsl = new Baslik();
            bsl.Aktif = chkSayfaBaslik.Checked;
            // The page-wide header takes the full column count as its width, so it needs no width
            // control of its own.
            bsl.Genislik = (int)txtSutunSayisi.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSayfaBaslikBoy.Value;
            bsl.BaslikTuru = "SayfaBaslik";
            if (dgrSayfaBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSayfaBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);




            // The exam footer follows the exam header's pattern: its own width, clamped to the
            // column count.
            bsl = new Baslik();
            bsl.Aktif = chkSinavAltBilgi.Checked;
            bsl.Genislik = (int)txtSinavAltBilgiEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSinavAltBilgiBoy.Value;
            bsl.BaslikTuru = "SinavAltBilgi";
            if (dgrSinavAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSinavAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);

            bsl = new Baslik();
            bsl.Aktif = chkBolumAltBilgi.Checked;
            bsl.Genislik = (int)txtBolumAltBilgiEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtBolumAltBilgiBoy.Value;
            bsl.BaslikTuru = "BolumAltBilgi";
            if (dgrBolumAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrBolumAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);


            // The page footer, like the page header, always spans every column.
            bsl = new Baslik();
            bsl.Aktif = chkSayfaAltBilgi.Checked;
            bsl.Genislik = (int)txtSutunSayisi.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSayfaAltBilgiBoy.Value;
            bsl.BaslikTuru = "SayfaAltBilgi";
            if (dgrSayfaAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSayfaAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);


            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller; Close is also called explicitly.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Items are "A4" (index 0), "A5" (index 1) and "Özel" (index 2). Only the custom size
        /// unlocks the width and height boxes. The two standard sizes fill them from the current
        /// orientation.
        /// </summary>
        private void cmbSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSayfa.SelectedIndex > 1)
            {
                txtEn.Enabled = true;
                txtBoy.Enabled = true;
                chkYatay.Enabled = false;
                // Custom pages have no orientation. Setting Checked from code does not raise
                // Click, so chkYatay_CheckedChanged does not run and the custom size is kept.
                chkYatay.Checked = false;
            }
            else
            {
                txtEn.Enabled = false;
                txtBoy.Enabled = false;
                chkYatay.Enabled = true;
            }
            // A4 is 210 × 297 mm; landscape swaps the values to 297 × 210.
            if (cmbSayfa.SelectedIndex == 0)
            {
                if (chkYatay.Checked)
                {
                    txtEn.Value = 297;
                    txtBoy.Value = 210;
                }
                else
                {
                    txtEn.Value = 210;
                    txtBoy.Value = 297;
                }
            }
            // A5 is 148 × 210 mm; landscape swaps the values to 210 × 148.
            if (cmbSayfa.SelectedIndex == 1)
            {
                if (chkYatay.Checked)
                {
                    txtEn.Value = 210;
                    txtBoy.Value = 148;
                }
                else
                {
                    txtEn.Value = 148;
                    txtBoy.Value = 210;
                }
            }


        }

        private void tabSinavBaslik_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow as cmdSinavBaslik_Click, for the section header. For example, 1 column out of
        /// 2 on A4 with 10 mm margins gives 1 × 190 / 2 = 95 mm.
        /// </summary>
        private void cmdBolumBaslik_Click(object sender, EventArgs e)
        {
            float en_mm = (float)(txtBolumBaslikEn.Value * (txtEn.Value - txtKbSol.Value - txtKbSag.Value) / txtSutunSayisi.Value);
            float boy_mm = (float)txtBolumBaslikBoy.Value;



            MemoryStream stream = null;
            if (dgrBolumBaslik.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrBolumBaslik.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("BolumBaslik", en_mm, boy_mm, stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                var str = frm.Data;
                str.Position = 0;
                dgrBolumBaslik.LoadBinary(str);
                picBolumBaslik.Image = dgrBolumBaslik.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// The page header always spans the full usable width, with no column factor. For example,
        /// 210 − 10 − 10 = 190 mm on portrait A4.
        /// </summary>
        private void cmdSayfaBaslik_Click(object sender, EventArgs e)
        {
            float en_mm = (float)(txtEn.Value - txtKbSol.Value - txtKbSag.Value);
            float boy_mm = (float)txtSayfaBaslikBoy.Value;



            MemoryStream stream = null;
            if (dgrSayfaBaslik.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrSayfaBaslik.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("SayfaBaslik", en_mm, boy_mm, stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                var str = frm.Data;
                str.Position = 0;
                dgrSayfaBaslik.LoadBinary(str);
                picSayfaBaslik.Image = dgrSayfaBaslik.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// Same flow as cmdSinavBaslik_Click, for the exam footer, whose height can reach 60 mm.
        /// </summary>
        private void cmdSinavAltBilgi_Click(object sender, EventArgs e)
        {
            float en_mm = (float)(txtSinavAltBilgiEn.Value * (txtEn.Value - txtKbSol.Value - txtKbSag.Value) / txtSutunSayisi.Value);
            float boy_mm = (float)txtSinavAltBilgiBoy.Value;



            MemoryStream stream = null;
            if (dgrSinavAltBilgi.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrSinavAltBilgi.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("SinavAltBilgi", en_mm, boy_mm, stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                var str = frm.Data;
                str.Position = 0;
                dgrSinavAltBilgi.LoadBinary(str);
                picSinavAltBilgi.Image = dgrSinavAltBilgi.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// Same flow as cmdSinavBaslik_Click, for the section footer.
        /// </summary>
        private void cmdBolumAltBilgi_Click(object sender, EventArgs e)
        {
            float en_mm = (float)(txtBolumAltBilgiEn.Value * (txtEn.Value - txtKbSol.Value - txtKbSag.Value) / txtSutunSayisi.Value);
            float boy_mm = (float)txtBolumAltBilgiBoy.Value;



            MemoryStream stream = null;
            if (dgrBolumAltBilgi.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrBolumAltBilgi.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("BolumAltBilgi", en_mm, boy_mm, stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                var str = frm.Data;
                str.Position = 0;
                dgrBolumAltBilgi.LoadBinary(str);
                picBolumAltBilgi.Image = dgrBolumAltBilgi.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// Like the page header, the page footer is sized to the full usable width. For example,
        /// 297 − 15 − 15 = 267 mm on landscape A4 with 15 mm side margins.
        /// </summary>
        private void cmdSayfaAltBilgi_Click(object sender, EventArgs e)
        {
            float en_mm = (float)(txtEn.Value - txtKbSol.Value - txtKbSag.Value);
            float boy_mm = (float)txtSayfaAltBilgiBoy.Value;



            MemoryStream stream = null;
            if (dgrSayfaAltBilgi.Model.Nodes.Count > 0)
            {
                stream = new MemoryStream();

                dgrSayfaAltBilgi.SaveBinary(stream);
            }


            frmDiagram frm = new frmDiagram("SayfaAltBilgi", en_mm, boy_mm, stream);
            if (DialogResult.OK == frm.ShowDialog(this))
            {
                var str = frm.Data;
                str.Position = 0;
                dgrSayfaAltBilgi.LoadBinary(str);
                picSayfaAltBilgi.Image = dgrSayfaAltBilgi.ExportDiagramAsImage(false);
            }
        }

        /// <summary>
        /// This handler is subscribed to Click, not CheckedChanged. A CheckBox toggles Checked
        /// before raising Click, so this reads the new state. When the state is set from code, the
        /// handler does not run. On "Özel" neither branch matches and the custom size stays.
        /// </summary>
        private void chkYatay_CheckedChanged(object sender, EventArgs e)
        {
            if (chkYatay.Checked)
            {
                if (cmbSayfa.SelectedIndex == 0)
                {
                    txtEn.Value = 297;
                    txtBoy.Value = 210;
                }

                if (cmbSayfa.SelectedIndex == 1)
                {
                    txtEn.Value = 210;
                    txtBoy.Value = 148;
                }
            }
            else
            {
                if (cmbSayfa.SelectedIndex == 0)
                {
                    txtEn.Value = 210;
                    txtBoy.Value = 297;
                }
                if (cmbSayfa.SelectedIndex == 1)
                {
                    txtEn.Value = 148;
                    txtBoy.Value = 210;
                }
            }

        }

        /// <summary>
        /// Saves the edited settings as a new template under a different name and closes with
        /// DialogResult.Yes, unlike the OK that cmdKaydet_Click returns.
        /// </summary>
        private void cmdFarkliKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSablonAdi.Text))
            {
                MessageBox.Show("Lütfen şablona bir  isim veriniz.", "Uyarı");
                return;
            }

            // currentSablon is non-null here because the button is made visible only when a loaded
            // template exists. Keeping the loaded name is refused outright.
            if (MyFunctions.currentSablon.SablonAdi== txtSablonAdi.Text)
            {
                MessageBox.Show("Kopyasını kaydedebilmek için Lütfen şablona farklı bir isim veriniz.", "Uyarı");
                return;
            }

            using SQLiteConnection conn = new SQLiteConnection(MyFunctions.ConnString);
            conn.Open();

            using SQLiteCommand com = new SQLiteCommand("Select count(*) from Sablonlar where SablonAdi=@SablonAdi", conn);
            com.Parameters.AddWithValue("@SablonAdi", txtSablonAdi.Text);
            if ((long)com.ExecuteScalar() > 0)
            {
                MessageBox.Show("Bu isimde bir kayıt mevcut.", "Uyarı");
                txtSablonAdi.Focus();
                return;
            }


            // A fresh Sablon replaces the shared reference. The loaded template's own fields are
            // left as they were, and from here the copy is built exactly as in cmdKaydet_Click.
            MyFunctions.currentSablon = new Sablon();
            
            MyFunctions.currentSablon.SablonAdi = txtSablonAdi.Text;
            MyFunctions.currentSablon.Genislik = (int)txtEn.Value;
            MyFunctions.currentSablon.Yukseklik = (int)txtBoy.Value;
            MyFunctions.currentSablon.KagitBoyutu = cmbSayfa.Text;
            MyFunctions.currentSablon.Yatay = chkYatay.Checked;
            MyFunctions.currentSablon.KbSol = (int)txtKbSol.Value;
            MyFunctions.currentSablon.KbSag = (int)txtKbSag.Value;
            MyFunctions.currentSablon.KbUst = (int)txtKbUst.Value;
            MyFunctions.currentSablon.KbAlt = (int)txtKbAlt.Value;
            MyFunctions.currentSablon.SutunSayisi = (int)txtSutunSayisi.Value;
            MyFunctions.currentSablon.SutunCizgi = chkSutun.Checked;
            MyFunctions.currentSablon.SutunMesafe = (int)txtSutunMesafe.Value;
            MyFunctions.currentSablon.GenisSoruSutunSayisi = (int)txtGenisSoru.Value;
            MyFunctions.currentSablon.SorularArasiMesafe = (int)txtSorularArasiMesafe.Value;
            MyFunctions.currentSablon.NumaraUstte = chkNumaraUstte.Checked;

            // Wide questions are clamped to the column count, as in a normal save.
            if (MyFunctions.currentSablon.GenisSoruSutunSayisi > txtSutunSayisi.Value)
            {
                MyFunctions.currentSablon.GenisSoruSutunSayisi = (int)txtSutunSayisi.Value;
            }

            MyFunctions.currentSablon.BolumYeniSayfa = chkBolum.Checked;

            Baslik bsl;
            bsl = new Baslik();
            bsl.Aktif = chkSinavBaslik.Checked;
            bsl.Genislik = (int)txtSinavBaslikEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSinavBaslikBoy.Value;
            bsl.BaslikTuru = "SinavBaslik";
            if (dgrSinavBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSinavBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            // The copy gets its own new list of six regions, rebuilt in the same fixed order, with
            // bytes taken from the hidden diagrams.
            MyFunctions.currentSablon.Basliklar = new List<Baslik>();
            MyFunctions.currentSablon.Basliklar.Add(bsl);


            bsl = new Baslik();
            bsl.Aktif = chkBolumBaslik.Checked;
            bsl.Genislik = (int)txtBolumBaslikEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtBolumBaslikBoy.Value;
            bsl.BaslikTuru = "BolumBaslik";
            if (dgrBolumBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrBolumBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);

            bsl = new Baslik();
            bsl.Aktif = chkSayfaBaslik.Checked;
            bsl.Genislik = (int)txtSutunSayisi.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSayfaBaslikBoy.Value;
            bsl.BaslikTuru = "SayfaBaslik";
            if (dgrSayfaBaslik.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSayfaBaslik.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);




            bsl = new Baslik();
            bsl.Aktif = chkSinavAltBilgi.Checked;
            bsl.Genislik = (int)txtSinavAltBilgiEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSinavAltBilgiBoy.Value;
            bsl.BaslikTuru = "SinavAltBilgi";
            if (dgrSinavAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSinavAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);

            bsl = new Baslik();
            bsl.Aktif = chkBolumAltBilgi.Checked;
            bsl.Genislik = (int)txtBolumAltBilgiEn.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtBolumAltBilgiBoy.Value;
            bsl.BaslikTuru = "BolumAltBilgi";
            if (dgrBolumAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrBolumAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);


            bsl = new Baslik();
            bsl.Aktif = chkSayfaAltBilgi.Checked;
            bsl.Genislik = (int)txtSutunSayisi.Value;
            if (bsl.Genislik > txtSutunSayisi.Value)
            {
                bsl.Genislik = (int)txtSutunSayisi.Value;
            }
            bsl.Yukseklik = (int)txtSayfaAltBilgiBoy.Value;
            bsl.BaslikTuru = "SayfaAltBilgi";
            if (dgrSayfaAltBilgi.Model.Nodes.Count > 0)
            {
                MemoryStream stream = new MemoryStream();

                dgrSayfaAltBilgi.SaveBinary(stream);
                byte[] bytes = stream.ToArray();
                bsl.Data = bytes;
            }
            MyFunctions.currentSablon.Basliklar.Add(bsl);




            // The Yes result marks the copy path; currentSablon now refers to the new template.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
    }
}
