using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator.GUI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DuplicateEliminator.Tests
{
    /// <summary>
    /// A temporary folder tree that is removed again, and helpers to drive Form1 as a user would.
    /// </summary>
    class TestFiles : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "dupelim-" + Guid.NewGuid().ToString("N"));

        public TestFiles()
        {
            Directory.CreateDirectory(Root);
        }

        public string Write(string name, string content)
        {
            string path = Path.Combine(Root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Two groups of nine bytes (one file of a group in a subfolder), a third file of that
        /// size with other content, a pair under the minimum size of 5 and a .dat pair.
        /// </summary>
        public TestFiles WithTwoGroups()
        {
            Write("a1.txt", "123456789");
            Write(Path.Combine("sub", "a2.txt"), "123456789");
            Write("b1.txt", "abcdefghi");
            Write("b2.txt", "abcdefghi");
            Write("c.txt", "zzzzzzzzz");
            Write("small1.txt", "tiny");
            Write("small2.txt", "tiny");
            Write("d1.dat", "123456789");
            Write("d2.dat", "123456789");
            return this;
        }

        public void Dispose()
        {
            Directory.Delete(Root, true);
        }

        /// <summary>
        /// Stores the options Form1 restores at start, then creates and shows it as Program does.
        /// </summary>
        public static Form1 ShowForm1(string directories, bool allFileTypes, int compareType)
        {
            Settings.Default.SearchDirectories = directories;
            Settings.Default.FileTypes = ".txt;";
            Settings.Default.SubdirSearch = true;
            Settings.Default.FileTypeSearchAll = allFileTypes;
            Settings.Default.CompareType = compareType;
            Settings.Default.SearchFileSize = 0;
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : class
        {
            return form.Controls.Find(name, true).Single() as T;
        }

        /// <summary>
        /// The item at the end of the given path of names, each in the drop-down of the one before.
        /// </summary>
        public static ToolStripItem MenuItem(ToolStrip strip, params string[] path)
        {
            ToolStripItem item = strip.Items[path[0]];
            foreach (string name in path.Skip(1))
                item = ((ToolStripMenuItem)item).DropDownItems[name];
            return item;
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Clicks Begin Searching and pumps messages until the search has finished.
        /// </summary>
        public static ListView Search(Form1 form)
        {
            Button search = Find<Button>(form, "buttonSearch");
            search.PerformClick();
            Assert.Equal("Stop Searching", search.Text);
            PumpUntil(() => search.Text == "Begin Searching");
            return Find<ListView>(form, "listViewDuplicates");
        }
    }
}
