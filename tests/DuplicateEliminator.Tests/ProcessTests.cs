/*
 * These tests run the Process dialog on real temporary files and check which removals it reports.
 * In one test it deletes the files; in the other it moves them into a destination folder. Run
 * collects the locations from the removal event. The move test also listens to the static LogFile
 * event to check that a name clash is logged while the clashing file stays where it is.
 */
using System.Collections.Generic;
using System.IO;
using pridaLia.Duplicate_Eliminator;
using pridaLia.Duplicate_Eliminator.GUI;
using Xunit;

namespace DuplicateEliminator.Tests
{
    public class ProcessTests
    {
        static List<string> Run(string[] fileLocations, bool delete, string destination)
        {
            List<string> removed = new List<string>();
            // The test relies on the dialog closing itself when its work ends, because ShowDialog
            // blocks until then and the using then disposes the Process.
            using (Process proc = new Process(fileLocations, delete, destination))
            {
                // The handler is attached before ShowDialog so that no removal is missed, and it
                // locks the list in case the event fires from another thread.
                proc.DuplicateFileRemovedEvent += fileLoc => { lock (removed) removed.Add(fileLoc); };
                proc.ShowDialog();
            }
            return removed;
        }

        [Fact]
        public void DeleteRemovesEachFileWithOneEventPerFile()
        {
            using (TestFiles files = new TestFiles())
            {
                string[] locations = { files.Write("a.txt", "a"), files.Write("b.txt", "b") };

                // Equal compares order as well, so the events must arrive in the order of the
                // given locations. A null destination is passed because deleting needs none.
                Assert.Equal(locations, Run(locations, true, null));
                Assert.False(File.Exists(locations[0]));
                Assert.False(File.Exists(locations[1]));
            }
        }

        [Fact]
        public void MoveKeepsTheNameAndLogsANameTheFolderAlreadyHolds()
        {
            using (TestFiles files = new TestFiles())
            {
                string destination = Path.Combine(files.Root, "dest");
                // The destination already holds a b.txt, so moving the second file must clash.
                string taken = files.Write(Path.Combine("dest", "b.txt"), "already here");
                string[] locations = { files.Write("a.txt", "a"), files.Write("b.txt", "b") };
                List<string> logged = new List<string>();
                LogFile.LogFileWriteHandler log = text => logged.Add(text);
                LogFile.LogFileWriteEvent += log;
                try
                {
                    Assert.Equal(new[] { locations[0] }, Run(locations, false, destination));
                }
                finally
                {
                    // LogFile's event is static, so the handler is removed in finally to keep it
                    // from firing in later tests.
                    LogFile.LogFileWriteEvent -= log;
                }

                Assert.Equal("a", File.ReadAllText(Path.Combine(destination, "a.txt")));
                Assert.False(File.Exists(locations[0]));
                Assert.Equal("b", File.ReadAllText(locations[1]));
                Assert.Equal("already here", File.ReadAllText(taken));
                Assert.Contains(logged, text => text.Contains(locations[1]));
            }
        }
    }
}
