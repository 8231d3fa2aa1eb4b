/*
 * Exercises the licence checks of the main window by calling its handlers through reflection. The
 * machine serial must come out the same on repeated computation. A made-up licence number and
 * registration code must be refused, and nothing may be stored in the registry. The demo must
 * still open the question file dialog at 150 stored questions, but show its demo message and then
 * the registration form once a 151st exists. Dispose closes every form still open, so one test's
 * windows do not carry into the next.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;
using static TestMatik.Tests.TestHelpers;

namespace TestMatik.Tests
{
    public class LicenceTests : IDisposable
    {
        public void Dispose()
        {
            // ToList copies the open forms first, because closing a form takes it out of
            // Application.OpenForms while the loop is walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        [Fact]
        public void TheSerialIsTheSameOnEveryCall()
        {
            // fncSrn is run twice, and MySeriNo is read after each run, so the second computation
            // must reproduce the first non-empty value exactly.
            MyFunctions.fncSrn();
            string first = MyFunctions.MySeriNo;
            MyFunctions.fncSrn();
            Assert.NotEmpty(first);
            Assert.Equal(first, MyFunctions.MySeriNo);
        }

        [Fact]
        public void AMadeUpKeyIsRefusedAndNotSaved()
        {
            var main = StartMain();
            Messages.Clear();
            Form kyt = null;
            Answer(f =>
            {
                kyt = f;
                Get<TextBox>(f, "txtLisansNo").Text = "TM-1";
                Get<TextBox>(f, "txtKayitKodu").Text = Convert.ToBase64String(new byte[256]);
                // The save raises a message box, so its OK answer is queued before cmdKaydet_Click
                // runs. Setting Cancel afterwards ends the registration dialog, which lets
                // toolStripButton1_Click return.
                Answer(Close(DialogResult.OK));
                Call(f, "cmdKaydet_Click", f, EventArgs.Empty);
                f.DialogResult = DialogResult.Cancel;
            });
            Call(main, "toolStripButton1_Click", main, EventArgs.Empty);
            // The serial box is read after the dialog has ended but before Dispose, and it must
            // show the same value that fncSrn left in MySeriNo.
            string seri = Get<TextBox>(kyt, "txtSeriNo").Text;
            kyt.Dispose();
            Assert.Equal(MyFunctions.MySeriNo, seri);
            Assert.Equal(new[] { "Kayıt kodu hatalı." }, Messages);
            // Both settings under TestMatik/Lisans still give back the supplied default, so the
            // refused key left nothing saved.
            Assert.Equal("", Interaction.GetSetting("TestMatik", "Lisans", "KayitKodu", ""));
            Assert.Equal("", Interaction.GetSetting("TestMatik", "Lisans", "LisansNo", ""));
        }

        [Fact]
        public void TheDemoAllows150QuestionsAndRefusesMore()
        {
            var main = StartMain();
            void AddQuestions(int n)
            {
                using (var conn = new SQLiteConnection(MyFunctions.ConnString))
                {
                    conn.Open();
                    using (var tr = conn.BeginTransaction())
                    {
                        // One command is reused for all n inserts inside one transaction, so
                        // AddQuestions(150) writes its 150 rows with a single commit.
                        var cmd = new SQLiteCommand("insert into Sorular(Etiket,Cevap) values(@e,@c)", conn, tr);
                        cmd.Parameters.AddWithValue("@e", "");
                        cmd.Parameters.AddWithValue("@c", "A");
                        for (int i = 0; i < n; i++) cmd.ExecuteNonQuery();
                        tr.Commit();
                    }
                }
            }
            Form shown = null;
            AddQuestions(150);
            Messages.Clear();
            // The file dialog lists its folder on a worker thread: close it once the list is filled.
            Answer(f =>
            {
                var list = f.Controls.OfType<ListView>().FirstOrDefault();
                // Polls at most 100 times with 20 ms between polls, about two seconds in all. If
                // the dialog has no ListView, list?.Items.Count is null, null == 0 is false, and
                // the loop ends at once.
                for (int i = 0; i < 100 && list?.Items.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(20); }
                shown = f;
                f.DialogResult = DialogResult.Cancel;
            });
            Call(main, "cmdSoruEkle_ButtonClick", main, EventArgs.Empty);
            shown.Dispose();
            Assert.Empty(Messages);
            // The form caught is a type nested in CommonDialog, which shows that at exactly 150
            // questions the file dialog opened rather than the demo message.
            Assert.Equal(typeof(CommonDialog), shown.GetType().DeclaringType);

            AddQuestions(1);
            // The 151st question passes the limit. The first queued answer says Yes to the demo
            // message, and the second catches the form shown after it and cancels it.
            Answer(Close(DialogResult.Yes), f => { shown = f; f.DialogResult = DialogResult.Cancel; });
            Call(main, "cmdSoruEkle_ButtonClick", main, EventArgs.Empty);
            Assert.StartsWith("Programın demo sürümünü kullanıyorsunuz.", Messages.Single());
            shown.Dispose();
            Assert.IsType<frmKyt>(shown);
        }
    }
}
