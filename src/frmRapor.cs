using Syncfusion.Pdf;
using Syncfusion.Windows.Forms.PdfViewer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// Saves the printed documents (booklets and answer key) as "Title.pdf" in the exam's folder
    /// and shows each on a tab of its own.
    /// </summary>
    public partial class frmRapor : Form
    {
        List<PdfDocument> MyPdfler;

        public frmRapor(List<PdfDocument> Pdfler)
        {
            MyPdfler = Pdfler;
            InitializeComponent();
        }

        private void frmRapor_Load(object sender, EventArgs e)
        {
            /// Dosyalar sınavın klasörüne kaydedilir (Son Dosyaları Göster bu klasörü açar).
            string klasor = MyFunctions.MyAppDataFolder + @"\" + MyFunctions.currentSinav.Id;
            Directory.CreateDirectory(klasor);
            foreach (PdfDocument pdf in MyPdfler)
            {
                string dosya = klasor + @"\" + pdf.DocumentInformation.Title + ".pdf";
                pdf.Save(dosya);
                TabPage tab = new TabPage(pdf.DocumentInformation.Title);
                PdfDocumentView pdv = new PdfDocumentView();
                pdv.Dock = DockStyle.Fill;
                tab.Controls.Add(pdv);
                tabRapor.TabPages.Add(tab);
                pdv.Load(dosya);
            }
        }
    }
}
