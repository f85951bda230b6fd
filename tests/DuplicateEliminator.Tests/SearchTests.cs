/*
 * These tests check duplicate search through Form1 as a user would drive it, and also through
 * Locator and FileList directly, on temporary trees built by TestFiles. Locator searches while the
 * caller polls IsRunning and reads Duplicates. The form tests click the search button and pump
 * messages until its text turns back. The cases cover grouping for each compare method, unreadable
 * files, overlapping patterns, subfolders, speed, stopping and column sorting.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator.Core;
using pridaLia.Duplicate_Eliminator.GUI;
using Xunit;
using static DuplicateEliminator.Tests.TestFiles;

namespace DuplicateEliminator.Tests
{
    public class SearchTests
    {
        [Fact]
        public void SearchListsEachGroupAndSelectAllChecksEveryRow()
        {
            using (TestFiles files = new TestFiles().WithTwoGroups())
            using (Form1 form = ShowForm1(files.Root + ";", false, 0))
            {
                ListView list = Search(form);

                // Rows are grouped by the group column (sub item 3). The small pair counts because
                // ShowForm1 sets the minimum size to 0, the .dat pair is filtered out by ".txt;",
                // and c.txt has no partner. That leaves three groups and "Dups: 6". "Dirs
                // Searched: 2" counts the root and "sub".
                var groups = list.Items.Cast<ListViewItem>()
                    .GroupBy(item => item.SubItems[3].Text, item => Path.GetFileName(item.Text))
                    .Select(group => string.Join(",", group.OrderBy(name => name)))
                    .OrderBy(names => names);
                Assert.Equal(new[] { "a1.txt,a2.txt", "b1.txt,b2.txt", "small1.txt,small2.txt" }, groups);
                // Sub item 4 holds the compare value; this is the CRC32 value that the theory
                // expects for the a-group.
                Assert.Contains(list.Items.Cast<ListViewItem>(), item => item.SubItems[4].Text == "3421780262");
                StatusStrip status = Find<StatusStrip>(form, "statusStrip1");
                Assert.Equal("Dirs Searched: 2", MenuItem(status, "toolStripStatusLabelDirs").Text);
                Assert.Equal("Dups: 6", MenuItem(status, "toolStripStatusLabelDups").Text);

                MenuItem(list.ContextMenuStrip, "allFilesToolStripMenuItem", "selectAllFilesToolStripMenuItem1").PerformClick();
                Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
                MenuItem(list.ContextMenuStrip, "allFilesToolStripMenuItem", "deSelectAllFilesToolStripMenuItem1").PerformClick();
                Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.False(item.Checked));
            }
        }

        /// <summary>
        /// The minimum size of 5 leaves out the four-byte small pair.
        /// </summary>
        static List<FileType> RunLocator(string root, bool recursive, CompareTypeEnum compare)
        {
            Locator locator = new Locator();
            locator.SearchForDuplicates(new[] { root }, recursive, compare, new[] { "*.txt" }, 5);
            List<FileType> found = new List<FileType>();
            // Exact counts in the tests rely on each read of Duplicates returning only files not
            // returned before.
            do
            {
                Thread.Sleep(50);
                found.AddRange(locator.Duplicates);
            } while (locator.IsRunning);
            // One more read after IsRunning turns false picks up files added after the last read
            // in the loop.
            found.AddRange(locator.Duplicates);
            return found;
        }

        [Theory]
        [InlineData(CompareTypeEnum.CRC32, "3421780262")]
        [InlineData(CompareTypeEnum.MD5, "F7C3BC1D808E04732ADF679965CCC34CA7AE3441")]
        [InlineData(CompareTypeEnum.BYTE, "")]
        public void EachMethodFindsBothGroupsOfOneSize(CompareTypeEnum compare, string valueOfFirstGroup)
        {
            using (TestFiles files = new TestFiles().WithTwoGroups())
            {
                List<FileType> found = RunLocator(files.Root, true, compare);

                var groups = found.GroupBy(file => file.DuplicateGroup).ToList();
                // Two groups, because c.txt has the same size but other content, the small files
                // are under the minimum and the .dat files do not match "*.txt".
                Assert.Equal(2, groups.Count);
                var first = groups.Single(group => group.Any(file => file.Location.EndsWith("a1.txt")));
                var second = groups.Single(group => group.Any(file => file.Location.EndsWith("b1.txt")));
                Assert.Equal(new[] { "a1.txt", "a2.txt" }, first.Select(file => Path.GetFileName(file.Location)).OrderBy(name => name));
                Assert.Equal(new[] { "b1.txt", "b2.txt" }, second.Select(file => Path.GetFileName(file.Location)).OrderBy(name => name));
                Assert.All(first, file => Assert.Equal(valueOfFirstGroup, file.CompareValue));
                Assert.All(found, file => Assert.Equal(9, file.Size));
            }
        }

        [Theory]
        [InlineData(CompareTypeEnum.CRC32)]
        [InlineData(CompareTypeEnum.MD5)]
        [InlineData(CompareTypeEnum.BYTE)]
        public void FilesThatCannotBeReadAreNotDuplicates(CompareTypeEnum compare)
        {
            // FileShare.None keeps both nine-byte files locked, so no compare method can read
            // them, and the search must not report them.
            using (TestFiles files = new TestFiles())
            using (new FileStream(files.Write("a.txt", "123456789"), FileMode.Open, FileAccess.Read, FileShare.None))
            using (new FileStream(files.Write("b.txt", "abcdefghi"), FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.Empty(RunLocator(files.Root, false, compare));
            }
        }

        [Fact]
        public void AFileMatchingTwoPatternsIsListedOnce()
        {
            using (TestFiles files = new TestFiles())
            {
                files.Write("a.txt", "123456789");
                // a.txt matches both patterns, yet the list must hold it once.
                FileList list = new FileList(false, new[] { "*.txt", "a.*" }, 0);
                list.CompileFileList(new[] { files.Root });

                Assert.Single(list.ListFilesFound);
            }
        }

        [Fact]
        public void SubfoldersAreLeftOutWithoutTheSwitch()
        {
            using (TestFiles files = new TestFiles().WithTwoGroups())
            {
                // Without recursion, a2.txt in "sub" is never seen, so a1.txt has no partner and
                // only the b-group remains.
                List<FileType> found = RunLocator(files.Root, false, CompareTypeEnum.CRC32);

                Assert.Equal(new[] { "b1.txt", "b2.txt" }, found.Select(file => Path.GetFileName(file.Location)).OrderBy(name => name));
            }
        }

        [Fact]
        public void SearchDoesNotPauseForEachFile()
        {
            using (TestFiles files = new TestFiles())
            {
                // Sizes 1 to 60 are all different, so no file has a partner and the three-second
                // bound measures only the scan itself.
                for (int i = 1; i <= 60; i++)
                    files.Write("f" + i + ".txt", new string('x', i));
                Stopwatch watch = Stopwatch.StartNew();

                Assert.Empty(RunLocator(files.Root, false, CompareTypeEnum.CRC32));
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(3));
            }
        }

        [Fact]
        public void StopEndsARunningSearch()
        {
            using (TestFiles files = new TestFiles())
            {
                // 400 six-byte files of distinct content all share one size, which gives the byte
                // compare enough work to still be running after 300 ms.
                for (int i = 0; i < 400; i++)
                    files.Write("f" + i + ".txt", i.ToString("D6"));
                Locator locator = new Locator();
                locator.SearchForDuplicates(new[] { files.Root }, false, CompareTypeEnum.BYTE, new[] { "*.txt" }, 0);
                Thread.Sleep(300);
                Assert.True(locator.IsRunning);

                locator.TerminateThread();

                PumpUntil(() => !locator.IsRunning);
                Assert.Empty(locator.Duplicates);
                // SearchTime must include at least the 300 ms that passed before the stop.
                Assert.True(locator.SearchTime >= TimeSpan.FromMilliseconds(300));
            }
        }

        [Fact]
        public void RowsStayByGroupAndAColumnClickSortsNumbersAsNumbersAndTextAsTextBothWays()
        {
            using (TestFiles files = new TestFiles())
            {
                // These sizes make text order differ from numeric order; for example "100" sorts
                // before "20" as text, and "9" sorts after "10".
                int[] sizes = { 100, 9, 10, 20, 21, 22, 23, 24, 25, 26, 27 };
                foreach (int size in sizes)
                {
                    files.Write("x" + size + "-1.txt", new string('x', size));
                    files.Write("x" + size + "-2.txt", new string('x', size));
                }
                using (Form1 form = ShowForm1(files.Root + ";", false, 0))
                {
                    ListView list = Search(form);
                    string[] Column(int column)
                    {
                        return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
                    }
                    void ClickHeader(int column)
                    {
                        // OnColumnClick is protected, so it is invoked through reflection to raise
                        // ColumnClick as a header click would.
                        typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(list, new object[] { new ColumnClickEventArgs(column) });
                    }
                    string[] bySize = sizes.OrderBy(size => size).SelectMany(size => new[] { size.ToString(), size.ToString() }).ToArray();

                    // Before any click, column 3 must read 1,1,2,2 … 11,11, which means each pair
                    // stays together and the groups are numbered in order.
                    Assert.Equal(Enumerable.Range(1, sizes.Length).SelectMany(group => new[] { group.ToString(), group.ToString() }), Column(3));
                    ClickHeader(2);
                    Assert.Equal(bySize, Column(2));
                    // A second click on the same column must reverse the order.
                    ClickHeader(2);
                    Assert.Equal(bySize.Reverse(), Column(2));
                    ClickHeader(0);
                    // Names are compared in the current culture, as the list is expected to sort
                    // them.
                    Assert.Equal(Column(0).OrderBy(name => name, StringComparer.CurrentCulture), Column(0));
                    ClickHeader(0);
                    Assert.Equal(Column(0).OrderByDescending(name => name, StringComparer.CurrentCulture), Column(0));
                }
            }
        }
    }
}
