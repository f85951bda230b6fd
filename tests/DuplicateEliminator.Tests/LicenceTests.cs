using System.IO;
using System.Linq;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator.GUI;
using pridaLia.Duplicate_Eliminator.Shareware;
using Xunit;
using static DuplicateEliminator.Tests.TestFiles;

namespace DuplicateEliminator.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void StandInEngineRefusesEverySerialNumberAndEveryPurchase()
        {
            SharewareLicense sl = new SharewareLicense();
            string response = "";

            // The serial number reads "nonreg" both before and after the refused manual
            // registration, so a failed registration stores nothing.
            Assert.Equal("nonreg", SharewareLicense.GetSerialNumber());
            Assert.False(sl.isRegistered(ref response));
            Assert.False(sl.ManualRegistration("DUPELIM-0000-0000", ref response));
            Assert.Equal("Product activation for Duplicate Eliminator failed. Serial number is not valid.", response);
            Assert.Equal("nonreg", SharewareLicense.GetSerialNumber());
            Assert.False(sl.Register(ref response));
            Assert.Equal("Activation canceled.", response);
            Assert.False(sl.CheckForUpdate(ref response));
            Assert.Equal("No internet connection detected", response);
        }

        [Fact]
        public void RemoveSelectedFilesStopsAtTheEvaluationDialog()
        {
            using (TestFiles files = new TestFiles().WithTwoGroups())
            using (Form1 form = ShowForm1(files.Root + ";", false, 0))
            {
                ListView list = Search(form);
                MenuItem(list.ContextMenuStrip, "allFilesToolStripMenuItem", "selectAllFilesToolStripMenuItem1").PerformClick();
                bool evaluationShown = false;
                // A Windows Forms timer ticks on the UI thread through its message loop, which
                // keeps running while a modal dialog is up, so it can find and close the
                // evaluation dialog that the menu click opens.
                Timer closer = new Timer { Interval = 100 };
                closer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, since closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Evaluation evaluation in Application.OpenForms.OfType<Evaluation>().ToList())
                    {
                        evaluationShown = true;
                        Find<Button>(evaluation, "buttonClose").PerformClick();
                    }
                };
                closer.Start();

                MenuItem(form.MainMenuStrip, "actionToolStripMenuItem", "removeSelectedFilesToolStripMenuItem").PerformClick();
                closer.Stop();

                Assert.True(evaluationShown);
                // All six rows of the two groups remain and every file still exists, so nothing
                // was deleted or moved.
                Assert.Equal(6, list.Items.Count);
                Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.True(File.Exists(item.Text)));
            }
        }
    }
}
