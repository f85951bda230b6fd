using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace pridaLia.Duplicate_Eliminator.GUI {
    /// <summary>
    /// Deletes the given files, or moves them into the destination folder under their own names,
    /// on a worker thread while the dialog shows the progress, and closes itself when done.
    /// </summary>
    public partial class Process : Form {

        public delegate void DuplicateFileRemovedHandler(string fileLoc);

        /// <summary>
        /// Raised on the worker thread for each file deleted or moved.
        /// </summary>
        public event DuplicateFileRemovedHandler DuplicateFileRemovedEvent;

        private string[] _fileLocations;
        private bool _delete;
        private string _destination;

        public Process(string[] fileLocations, bool delete, string destination) {
            InitializeComponent();
            _fileLocations = fileLocations;
            _delete = delete;
            _destination = destination;
            progressBar.Maximum = fileLocations.Length;
        }

        public string Title {
            get { return this.Text; }
            set { this.Text = value; }
        }

        private void Process_Shown(object sender, EventArgs e) {
            Thread workerThread = new Thread(new ThreadStart(ProcessFiles));
            workerThread.IsBackground = true;
            workerThread.Start();
        }

        private void ProcessFiles() {
            foreach (string fileLoc in _fileLocations) {
                try {
                    if (_delete)
                        File.Delete(fileLoc);
                    else
                        File.Move(fileLoc, Path.Combine(_destination, Path.GetFileName(fileLoc)));

                    if (DuplicateFileRemovedEvent != null)
                        DuplicateFileRemovedEvent(fileLoc);
                }
                catch (Exception ex) {
                    LogFile.Write("Exception processing file {0} - {1}", fileLoc, ex.ToString());
                }
                this.Invoke(new MethodInvoker(progressBar.PerformStep));
            }
            this.BeginInvoke(new MethodInvoker(this.Close));
        }
    }
}
