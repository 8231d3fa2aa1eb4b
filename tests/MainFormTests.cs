/*
 * Checks the main window on a fresh database. The data folder and the database file must exist,
 * and the upgrade's column must be readable. The exam and template lists must start empty, the
 * section list must hold nine entries, and asking to find an exam with none saved must give only
 * the refusal message.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static TestMatik.Tests.TestHelpers;

namespace TestMatik.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainFormLoadsOnAFreshDatabase()
        {
            var frm = StartMain();
            Assert.EndsWith(@"\TestMatik", MyFunctions.MyAppDataFolder);
            // MyAppDataFolder uses backslashes, as the assertion above requires, so they are
            // swapped for '/' before the file is looked up.
            Assert.True(File.Exists(Path.Combine(MyFunctions.MyAppDataFolder.Replace('\\', '/'), "TestMatik.db")));
            // The upgrade ran: the column it adds is there and readable.
            Assert.Equal(0L, Scalar("Select count(NumaraUstte) from Sablonlar"));
            Assert.Empty(Get<ToolStripComboBox>(frm, "cmbSinav").Items);
            Assert.Empty(Get<ToolStripComboBox>(frm, "cmbSablonlar").Items);
            Assert.Equal(9, Get<ToolStripComboBox>(frm, "cmbBolum").Items.Count);
            frm.Close();
        }

        [Fact]
        public void FindingAnExamWithNoneSavedIsRefused()
        {
            var frm = StartMain();
            Messages.Clear();
            Answer(Close(DialogResult.OK));
            // The OK answer queued just before is taken by the message box this click raises, and
            // Messages records its text.
            Call(frm, "cmdSinavBul_Click", frm, System.EventArgs.Empty);
            Assert.Equal(new[] { "Kayıtlı sınav yok." }, Messages);
            frm.Close();
        }
    }
}
