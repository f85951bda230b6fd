/*
 * Drives the main form through its named controls to check three things: saved settings load at
 * start and are written back on close, the log creates its folder on a fresh profile, and adding
 * the same file type twice lists it once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator;
using pridaLia.Duplicate_Eliminator.GUI;
using Xunit;
using static DuplicateEliminator.Tests.TestFiles;

namespace DuplicateEliminator.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void SavedSettingsComeBackAtStartAndAreWrittenOnClose()
        {
            // These values are set before the form is shown, so what its controls show next must
            // come from them.
            Settings.Default.SearchDirectories = "/one;/two;";
            Settings.Default.FileTypes = ".txt;";
            Settings.Default.SubdirSearch = true;
            Settings.Default.FileTypeSearchAll = true;
            Settings.Default.CompareType = 2;
            Settings.Default.SearchFileSize = 3;
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal(new[] { "/one", "/two" }, Find<ListBox>(form, "listBoxSearchDir").Items.Cast<string>());
                Assert.Equal(new[] { ".txt" }, Find<ListBox>(form, "listBoxFileTypes").Items.Cast<string>());
                Assert.True(Find<CheckBox>(form, "checkBoxRecursive").Checked);
                Assert.True(Find<CheckBox>(form, "checkBoxAllFileTypes").Checked);
                // With every file type searched, the file type group is disabled.
                Assert.False(Find<GroupBox>(form, "groupBoxFileTypes").Enabled);
                Assert.True(Find<RadioButton>(form, "radioButtonByte").Checked);
                Assert.Equal(3, Find<ComboBox>(form, "comboBoxFileSizes").SelectedIndex);

                // Each change here maps to one saved value checked after Reload: MD5 to
                // CompareType 1, unchecked recursion to false, the combo box to index 4, and a
                // third directory appended to the string.
                Find<RadioButton>(form, "radioButtonMD5").Checked = true;
                Find<CheckBox>(form, "checkBoxRecursive").Checked = false;
                Find<ComboBox>(form, "comboBoxFileSizes").SelectedIndex = 4;
                Find<ListBox>(form, "listBoxSearchDir").Items.Add("/three");
                form.Close();
            }

            // Reload drops the in-memory values and reads the stored ones, so the asserts below
            // pass only if closing the form saved them.
            Settings.Default.Reload();
            Assert.Equal("/one;/two;/three;", Settings.Default.SearchDirectories);
            Assert.Equal(".txt;", Settings.Default.FileTypes);
            Assert.False(Settings.Default.SubdirSearch);
            Assert.True(Settings.Default.FileTypeSearchAll);
            Assert.Equal(1, Settings.Default.CompareType);
            Assert.Equal(4, Settings.Default.SearchFileSize);
            Assert.NotEqual(0, Settings.Default.WindowWidth);
        }

        /// <summary>
        /// Static, so it can be passed to DoCallBack and run inside another application domain
        /// without marshalling an object.
        /// </summary>
        static void WriteTheLogAndClose()
        {
            LogFile.Write("first run");
            LogFile.Close();
        }

        /// <summary>
        /// A new application domain opens the log anew, with the application-data folder (Mono's
        /// XDG_CONFIG_HOME) in a profile that has no folder of the program's yet.
        /// </summary>
        [Fact]
        public void TheLogOpensOnAProfileWithoutItsFolder()
        {
            using (TestFiles files = new TestFiles())
            {
                string before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
                // The variable is process-wide, so the new domain sees the empty test root as its
                // application-data folder; the old value is kept so it can be restored.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", files.Root);
                // A new domain starts LogFile's static state afresh, while the copied setup makes
                // it load the same assemblies.
                AppDomain firstRun = AppDomain.CreateDomain("first run", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    firstRun.DoCallBack(WriteTheLogAndClose);
                }
                finally
                {
                    // Unloading and restoring inside finally keeps later tests off the test root
                    // even if the callback throws.
                    AppDomain.Unload(firstRun);
                    Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
                }

                // Exactly one .log file under the program's folder shows that the log created the
                // missing folder itself.
                Assert.Single(Directory.GetFiles(Path.Combine(files.Root, "Duplicate Eliminator"), "*.log"));
            }
        }

        [Fact]
        public void FileTypeAddedTwiceIsListedOnce()
        {
            using (Form1 form = ShowForm1("", false, 0))
            {
                // The second click adds the same text again; the list must still end with a single
                // .xyz after the entry already there.
                Find<TextBox>(form, "textBoxNewFileType").Text = ".xyz";
                Find<Button>(form, "buttonAddFileType").PerformClick();
                Find<Button>(form, "buttonAddFileType").PerformClick();

                Assert.Equal(new[] { ".txt", ".xyz" }, Find<ListBox>(form, "listBoxFileTypes").Items.Cast<string>());
            }
        }
    }
}
