/*
 * Checks the typed licence number and registration key against this machine's serial. Both values
 * are trimmed before the check, so the strings that pass are the ones saved.
 * Interaction.SaveSetting stores them in the Visual Basic per-user settings, under the TestMatik
 * application and the Lisans section.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace TestMatik
{
    /// <summary>
    /// Registration: shows this machine's serial and saves the licence number and key only when
    /// COwnerRegistration accepts them.
    /// </summary>
    public partial class frmKyt : Form
    {
        public frmKyt()
        {
            InitializeComponent();
            txtSeriNo.Text = MyFunctions.MySeriNo;
        }

        private void cmdKaydet_Click(object sender, EventArgs e)
        {
            string LisansNo = txtLisansNo.Text.Trim();
            string KayitKodu = txtKayitKodu.Text.Trim();
            if (!new COwnerRegistration().IsKeyOK(KayitKodu, LisansNo, MyFunctions.MySeriNo))
            {
                MessageBox.Show("Kayıt kodu hatalı.", "Uyarı");
                // A rejected key leaves the dialog open, with the cursor in the key box so it can
                // be retyped.
                txtKayitKodu.Focus();
                return;
            }
            Interaction.SaveSetting("TestMatik", "Lisans", "LisansNo", LisansNo);
            Interaction.SaveSetting("TestMatik", "Lisans", "KayitKodu", KayitKodu);
            MessageBox.Show("Kayıt işlemi tamamlandı.", "Bilgi");
            // On a modal form, setting DialogResult closes it, so the caller sees OK only after
            // both values are stored.
            DialogResult = DialogResult.OK;
        }
    }
}
