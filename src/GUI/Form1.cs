/*
 * Runs the main window of a duplicate-file search. The user builds lists of directories and
 * extensions and picks a comparison method and a minimum size; buttonSearch_Click passes these to
 * a Locator, and a half-second timer then polls it, appending results to the list view and
 * updating the status strip until it stops running. Checked rows can be deleted or moved through a
 * Process dialog, whose per-file event removes the matching row; both actions first pass
 * ProtectedFeatureAccessible, which depends on the evaluation flag set from SharewareLicense in
 * the constructor. Search inputs, window bounds and column widths are restored from
 * Settings.Default at construction and written back when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pridaLia.Duplicate_Eliminator.Core;
using pridaLia.Duplicate_Eliminator.Shareware;

namespace pridaLia.Duplicate_Eliminator.GUI {
    public partial class Form1 : Form {
        
        #region Data Members
        /// <summary>
        /// Created once in the constructor and reused for every search; the stop branch of the
        /// search button, the timer and FormClosed all act on this same instance.
        /// </summary>
        private Locator locator;
        /// <summary>
        /// Holds the last bounds seen while the window was in the Normal state, since Move and
        /// Resize only update it then; closing while maximized or minimized therefore saves the
        /// restored size and position.
        /// </summary>
        private System.Drawing.Rectangle windowSettings;
        /// <summary>
        /// Shared by every column click; its SortColumn and Order persist between clicks, which is
        /// how a second click on the same column reverses the order.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Starts true and is cleared by the constructor's license check, manual registration or a
        /// successful Evaluation dialog; while true, remove and move show the Evaluation dialog
        /// first.
        /// </summary>
        private bool _evaluation = true;
        /// <summary>
        /// Bound as the combo box data source; the selected Value is the size threshold passed to
        /// the search, while the selected index is what gets saved, so reordering entries changes
        /// what saved indexes mean. Sizes are decimal, e.g. "1 KB" is 1000.
        /// </summary>
        private FileSizeRestrictions[] fileSizeRestriction = {new FileSizeRestrictions("No Restriction", 0),
            new FileSizeRestrictions("1 KB", 1000),
            new FileSizeRestrictions("10 KB", 10000),
            new FileSizeRestrictions("100 KB", 100000),
            new FileSizeRestrictions("1 MB", 1000000),
            new FileSizeRestrictions("10 MB", 10000000),
            new FileSizeRestrictions("100 MB", 100000000)
        };
        #endregion

        #region Constructors
        /// <summary>
        /// Order matters here: InitializeComponent creates the controls everything else touches,
        /// and the combo box is bound before LoadFormSettings sets its SelectedIndex.
        /// </summary>
        public Form1() {
            InitializeComponent();
            string sNumber = "";
            SharewareLicense sl = new SharewareLicense();
            // Only the returned flag is used, inverted into _evaluation; the serial number string
            // filled in by reference is not kept.
            _evaluation = !(sl.isRegistered(ref sNumber));
            UpdateActivationStatus();

            // DisplayMember and ValueMember name the struct's public properties, so SelectedValue
            // later yields the int Value of the chosen entry.
            comboBoxFileSizes.DataSource = fileSizeRestriction;
            comboBoxFileSizes.DisplayMember = "Name";
            comboBoxFileSizes.ValueMember = "Value";

            lvwColumnSorter = new ListViewColumnSorter();
            this.listViewDuplicates.ListViewItemSorter = lvwColumnSorter;

            // Seeded from the designer size and position so the saved bounds have values even if
            // the window is never moved or resized.
            windowSettings = new System.Drawing.Rectangle(this.DesktopLocation.X, this.DesktopLocation.Y, this.ClientSize.Width, this.ClientSize.Height);
            LoadFormSettings();

            locator = new Locator();

            // A Windows Forms timer, so Tick runs on the UI thread and can touch controls
            // directly; it stays disabled until a search starts.
            updateTimer = new Timer();
            updateTimer.Interval = 500; //Set up half second timer
            updateTimer.Enabled = false;
            updateTimer.Tick += new EventHandler(UpdateTimer_Tick);
		}
        #endregion

        #region Forms Event Handlers

        /// <summary>
        /// Each chosen folder is appended as a plain string; unlike file types, an already listed
        /// folder can be added again.
        /// </summary>
        private void linkLabelAddDir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            FolderBrowserDialog fDialog = new FolderBrowserDialog();
            if (fDialog.ShowDialog() == DialogResult.OK) {
                listBoxSearchDir.Items.Add(fDialog.SelectedPath);
            }

            // Disposed by hand because the dialog is not owned by the form's components container.
            fDialog.Dispose();
        }

        /// <summary>
        /// Each Remove shrinks SelectedItems, and SelectedItem returns the first entry still
        /// selected, so the loop ends once every selected directory is gone.
        /// </summary>
        private void linkLabelRemoveDir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            while (listBoxSearchDir.SelectedItems.Count > 0) {
                listBoxSearchDir.Items.Remove(listBoxSearchDir.SelectedItem);
            }
        }

        /// <summary>
        /// The button's text doubles as the running state: if it shows the stop text the current
        /// search is terminated, otherwise a new search starts. The Search menu item is wired to
        /// this same handler.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e) {
            //Get Search Dirs
            if (buttonSearch.Text.Equals(Properties.Resources.SearchButtonTextStop)) {
                locator.TerminateThread();
                buttonSearch.Text = Properties.Resources.SearchButtonTextStart;
            }
            else {
                this.Cursor = Cursors.WaitCursor;
                // Copies every listed directory, selected or not, into the array passed to the
                // search.
                string[] dirsToSearch = new string[listBoxSearchDir.Items.Count];
                for (int i = 0; i < dirsToSearch.Length; i++)
                    dirsToSearch[i] = listBoxSearchDir.Items[i].ToString();

                //Get Filetype to search
                string[] fileTypesToSearch;
                // With all file types on, a single "*.*" pattern is used; otherwise each stored
                // extension gets a leading "*", e.g. ".txt" becomes "*.txt". An empty extension
                // list gives an empty pattern array.
                if (checkBoxAllFileTypes.Checked) {
                    fileTypesToSearch = new string[1];
                    fileTypesToSearch[0] = "*.*";
                }
                else {
                    fileTypesToSearch = new string[listBoxFileTypes.Items.Count];
                    for (int i = 0; i < fileTypesToSearch.Length; i++)
                        fileTypesToSearch[i] = "*" + listBoxFileTypes.Items[i].ToString();
                }

                // Earlier results are cleared here because UpdateDuplicateListView only ever
                // appends rows.
                listViewDuplicates.Items.Clear();
                toolStripStatusLabel.Text = "";
                toolStripStatusLabelDirs.Text = "";
                toolStripStatusLabelDups.Text = "";

                // Started before SearchForDuplicates, but since ticks run on the UI thread none
                // can fire until this handler returns.
                StartDisplayUpdateThread();

                // The stored CompareType (0, 1 or 2, kept current by RBCheckChanged) is cast to
                // CompareTypeEnum, and SelectedValue is the chosen Value, e.g. 10000 for "10 KB".
                locator.SearchForDuplicates(dirsToSearch, checkBoxRecursive.Checked, (CompareTypeEnum)Settings.Default.CompareType, fileTypesToSearch, (int)comboBoxFileSizes.SelectedValue);
                buttonSearch.Text = Properties.Resources.SearchButtonTextStop;
            }
        }

        /// <summary>
        /// Starts no thread: it sets the status text and starts the half-second timer that does the
        /// polling on the UI thread.
        /// </summary>
        private void StartDisplayUpdateThread() {
            //Update our display here
            toolStripStatusLabel.Text = "Searching...";
            updateTimer.Start();
        }

        /// <summary>
        /// While the locator runs, each tick appends new results and advances the progress bar; the
        /// first tick that finds it stopped finishes the search display.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs eArgs) {

            if (locator.IsRunning) {
                //Update status of the search here
                UpdateDuplicateListView();

                // The bar cycles rather than measuring progress: with Maximum 20 from the designer
                // it runs 1 to 20, resets to 0 and steps to 1 again, one full cycle per 20 ticks
                // or about ten seconds.
                if (toolStripProgressBar1.Value == toolStripProgressBar1.Maximum)
                    toolStripProgressBar1.Value = toolStripProgressBar1.Minimum;
                toolStripProgressBar1.Value += 1;
            }
            else {
                //Means we are done
                toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                // Disabling the timer ends the polling; the final UpdateDuplicateListView picks up
                // results produced after the last tick.
                updateTimer.Enabled = false;
                // SearchTime is shown as milliseconds and DirectoryCount as the number of
                // directories searched.
                toolStripStatusLabel.Text = "Finished Searching, process took " + locator.SearchTime + " mS";
                toolStripStatusLabelDirs.Text = "Dirs Searched: " + locator.DirectoryCount;
                buttonSearch.Text = Properties.Resources.SearchButtonTextStart;
                UpdateDuplicateListView();
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Appends one row for each entry in locator.Duplicates without clearing or comparing
        /// against existing rows, so rows repeat across ticks unless Duplicates returns only
        /// entries not handed out before.
        /// </summary>
        private void UpdateDuplicateListView() {
            List<FileType> dup = locator.Duplicates;

            //Add any 'new' duplicates
            if (dup.Count > 0) {
                listViewDuplicates.BeginUpdate();
                int n = dup.Count;
                for (int k = 0; k < n; k++) {
                    FileType fil = dup[k];
                    ListViewItem item = new ListViewItem();
                    // Subitems are added in ColumnNames order: full path, creation date, size,
                    // group number and comparison value; the remove and move handlers read the
                    // path back from column 0.
                    item.Text = fil.Location;
                    item.SubItems.Add(fil.DateCreated);
                    item.SubItems.Add(fil.Size.ToString());
                    item.SubItems.Add(fil.DuplicateGroup.ToString());
                    item.SubItems.Add(fil.CompareValue);

                    // Striping uses the row count before the add, so rows added at counts 0, 2, 4
                    // and so on turn LightBlue, giving a blue first row as the column-click
                    // re-striping also does.
                    if ((listViewDuplicates.Items.Count % 2) == 0) {
                        item.BackColor = System.Drawing.Color.LightBlue;
                    }
                    listViewDuplicates.Items.Add(item);
                }
                listViewDuplicates.EndUpdate();
                //Update the count
                UpdateDupCountLabel(listViewDuplicates.Items.Count);
            }
            // Sets only the local variable to null.
            dup = null;
        }

        /// <summary>
        /// Called with the list view's row count, so after a remove or move it reflects the rows
        /// that are still listed.
        /// </summary>
        private void UpdateDupCountLabel(int count) {
            toolStripStatusLabelDups.Text = "Dups: " + count;

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Accepts only four-character text starting with a dot, e.g. ".jpg"; ".jpeg" or ".c" is
        /// rejected, and the text box's MaxLength of 4 caps input. An extension already listed with
        /// identical text is silently skipped.
        /// </summary>
        private void buttonAddFileType_Click(object sender, EventArgs e) {
            string str = textBoxNewFileType.Text;

            if (str.Length != 4 || str[0] != '.') {
                MessageBox.Show("File type format should be of the form '.***'", "Error");
                return;
            }
            if (!listBoxFileTypes.Items.Contains(str))
                listBoxFileTypes.Items.Add(str);
        }

        /// <summary>
        /// Removes only the single SelectedItem and reports an error if none is selected.
        /// </summary>
        private void buttonRemoveFileType_Click(object sender, EventArgs e) {
            //Get selected item
            object item = listBoxFileTypes.SelectedItem;
            if (item == null) {
                MessageBox.Show("Select a file type to remove", "Error");
                return;
            }
            listBoxFileTypes.Items.Remove(item);
        }

        /// <summary>
        /// Greys out the extension list while all file types are searched, matching the "*.*"
        /// pattern used in that case.
        /// </summary>
        private void checkBoxAllFileTypes_CheckedChanged(object sender, EventArgs e) {
            groupBoxFileTypes.Enabled = !checkBoxAllFileTypes.Checked;
        }

        /// <summary>
        /// Stops any running search before saving the settings as the form closes.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            locator.TerminateThread();
            SaveFormSettings();
        }
        /// <summary>
        /// Both lists are saved as one string with each entry followed by ';', e.g. "C:\a;D:\b;",
        /// which LoadFormSettings splits back on ';' with empty pieces dropped.
        /// </summary>
        private void SaveFormSettings() {
            string[] szDirs = new string[listBoxSearchDir.Items.Count];
            string buffer = "";
            if (listBoxSearchDir.Items.Count > 0) {

                // CopyTo into a string array needs every item to be a string; the items come from
                // folder dialog paths, text box entries and split settings strings.
                listBoxSearchDir.Items.CopyTo(szDirs, 0);
                foreach (string dir in szDirs) {
                    buffer += dir + @";";

                }
            }
            Settings.Default.SearchDirectories = buffer;


            string[] fileTypes = new string[listBoxFileTypes.Items.Count];
            buffer = "";
            if (listBoxFileTypes.Items.Count > 0) {

                listBoxFileTypes.Items.CopyTo(fileTypes, 0);
                foreach (string dir in fileTypes) {
                    buffer += dir + @";";

                }
            }
            Settings.Default.FileTypes = buffer;

            Settings.Default.SubdirSearch = checkBoxRecursive.Checked;
            Settings.Default.FileTypeSearchAll = checkBoxAllFileTypes.Checked;
            // The index is saved rather than the size value, so it is only meaningful against the
            // same fileSizeRestriction array.
            Settings.Default.SearchFileSize = comboBoxFileSizes.SelectedIndex;

            // Taken from windowSettings rather than the live bounds, so a maximized window still
            // saves its restored size and position.
            Settings.Default.WindowHeight = this.windowSettings.Height;
            Settings.Default.WindowWidth = this.windowSettings.Width;
            Settings.Default.WindowLeft = this.windowSettings.Left;
            Settings.Default.WindowTop = this.windowSettings.Top;
            // Widths are saved by column position 0 to 4, matching the Column1 to Column5 settings
            // read back in LoadFormSettings.
            Settings.Default.Column1 = this.listViewDuplicates.Columns[0].Width;
            Settings.Default.Column2 = this.listViewDuplicates.Columns[1].Width;
            Settings.Default.Column3 = this.listViewDuplicates.Columns[2].Width;
            Settings.Default.Column4 = this.listViewDuplicates.Columns[3].Width;
            Settings.Default.Column5 = this.listViewDuplicates.Columns[4].Width;
            

            // Until this Save, changes such as the CompareType written by RBCheckChanged exist
            // only in memory.
            Settings.Default.Save();
        }

        /// <summary>
        /// Positions of the list view subitems as UpdateDuplicateListView adds them; FILE_NAME is
        /// used to read a row's full path.
        /// </summary>
        enum ColumnNames {
            FILE_NAME = 0,
            DATE_CREATED,
            SIZE,
            DUPLICATE_GROUP,
            COMPARISON_VALUE
        }

        /// <summary>
        /// Read-only name and size pair for the combo box; data binding reads properties, which is
        /// why Name and Value are exposed as getters over the fields.
        /// </summary>
        struct FileSizeRestrictions {
            string _name;
            int _value;
            public FileSizeRestrictions(string name, int val) {
                _name = name;
                _value = val;
            }
            public string Name {
                get { return _name; }
            }
            public int Value {
                get { return _value; }
            }
        }

        /// <summary>
        /// A zero saved width or height is treated as "no saved window", leaving the designer's
        /// start position and size in place.
        /// </summary>
        private void LoadFormSettings() {
            //If the settings exist, do it
            if (Settings.Default.WindowWidth != 0 && Settings.Default.WindowHeight != 0) {
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.DesktopLocation = new Point(Settings.Default.WindowLeft, Settings.Default.WindowTop);
                this.ClientSize = new System.Drawing.Size(Settings.Default.WindowWidth, Settings.Default.WindowHeight);
            }
            //Load Form Settings
            checkBoxAllFileTypes.Checked = Settings.Default.FileTypeSearchAll;
            checkBoxRecursive.Checked = Settings.Default.SubdirSearch;
            // The saved index must fall within the seven bound entries, 0 to 6.
            comboBoxFileSizes.SelectedIndex = Settings.Default.SearchFileSize;

            // Maps 0 to CRC32, 1 to MD5 and 2 to byte comparison, and any other stored value to
            // CRC32. Setting Checked fires RBCheckChanged, which writes the matching value back,
            // so an unknown value is replaced by 0.
            switch (Settings.Default.CompareType){
                case 0:
                    radioButtonCRC32.Checked=true;
                    break;
                case 1:
                      radioButtonMD5.Checked=true;
                    break;
                case 2:
                      radioButtonByte.Checked=true;
                    break;
                default:
                    radioButtonCRC32.Checked=true;
                    break;

            }


            //Load the FileTypes
            string[] sTemp;
            // Every saved entry ends with ';', so a string without one holds nothing to restore;
            // RemoveEmptyEntries drops the piece after the last ';', e.g. ".txt;.jpg;" gives
            // ".txt" and ".jpg".
            if (Settings.Default.FileTypes.Contains(";")) {
                sTemp = Settings.Default.FileTypes.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                listBoxFileTypes.Items.AddRange(sTemp);
            }
            //Load the Search Dirs
            if (Settings.Default.SearchDirectories.Contains(";")) {
                // Same format and parsing as the file types above, applied to the directory list.
                sTemp = Settings.Default.SearchDirectories.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                listBoxSearchDir.Items.AddRange(sTemp);
            }
            //Load the Column Settings
            if (Settings.Default.Column1 != -1)
                this.listViewDuplicates.Columns[0].Width = Settings.Default.Column1;
            if (Settings.Default.Column2 != -1)
                this.listViewDuplicates.Columns[1].Width = Settings.Default.Column2;
            if (Settings.Default.Column3 != -1)
                this.listViewDuplicates.Columns[2].Width = Settings.Default.Column3;
            if (Settings.Default.Column4 != -1)
                this.listViewDuplicates.Columns[3].Width = Settings.Default.Column4;
            if (Settings.Default.Column5 != -1)
                this.listViewDuplicates.Columns[4].Width = Settings.Default.Column5;
        }

        /// <summary>
        /// Only the Normal state is recorded, so the position of a minimized or maximized window is
        /// not saved.
        /// </summary>
        private void Form1_Move(object sender, EventArgs e) {

            if (this.WindowState == FormWindowState.Normal) {
                this.windowSettings.X = this.DesktopLocation.X;
                this.windowSettings.Y = this.DesktopLocation.Y;
            }
        }

        /// <summary>
        /// Stores the client area size, which LoadFormSettings later reapplies as ClientSize.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e) {
            if (this.WindowState == FormWindowState.Normal) {
                this.windowSettings.Width = this.ClientSize.Width;
                this.windowSettings.Height = this.ClientSize.Height;
            }
        }

        /// <summary>
        /// A click on the current sort column flips the direction; a click on any other column
        /// sorts it ascending. After sorting, rows are re-striped from the top because the sort
        /// moves the colors added during the search out of alternation.
        /// </summary>
        private void listViewDuplicates_ColumnClick(object sender, ColumnClickEventArgs e) {
            bool switchColor=true;
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn) {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending) {
                    lvwColumnSorter.Order = SortOrder.Descending;
                } else {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            } else {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.listViewDuplicates.Sort();

            // Re-striping starts with LightBlue and sets the other rows to White explicitly, so
            // colors left from the previous order are overwritten.
            foreach (ListViewItem item in listViewDuplicates.Items) {
                if (switchColor) {
                    item.BackColor = System.Drawing.Color.LightBlue;
                }
                else {
                    item.BackColor = System.Drawing.Color.White;
                }
                switchColor = !switchColor;
					}
		}

        /// <summary>
        /// Shared by all three radio buttons and fired for the one being unchecked as well as the
        /// one being checked; it reads the current state, so whichever call sees a checked button
        /// stores its code, and if none is checked the setting is left unchanged.
        /// </summary>
        private void RBCheckChanged(object sender, EventArgs e)
        {
            if (radioButtonCRC32.Checked)
            {
                Settings.Default.CompareType = 0;
            }
            else if (radioButtonMD5.Checked)
            {
                Settings.Default.CompareType = 1;
            }
            else if (radioButtonByte.Checked)
            {
                Settings.Default.CompareType = 2;
            }

        }

        /// <summary>
        /// Opens each highlighted row, not each checked row, with the shell's default handler for
        /// its path; the try wraps the whole loop, so one failure stops the remaining files and is
        /// only logged.
        /// </summary>
        private void viewFileToolStripMenuItem_Click(object sender, EventArgs e) {
            //View the selected files
            try {
                foreach (int idx in listViewDuplicates.SelectedIndices) {
                    System.Diagnostics.Process.Start(listViewDuplicates.Items[idx].Text);
                }
            }
            catch (Exception ex) {
                LogFile.Write("Exception caught trying to open file {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Builds the folder by splitting the path on both separators and rejoining all but the
        /// last part with backslashes, e.g. "C:/data\x.txt" becomes "C:\data", then opens that
        /// folder through the shell. One failure ends the loop and is logged.
        /// </summary>
        private void exploreDirectoryToolStripMenuItem_Click(object sender, EventArgs e) {
            //Explore the selected files
            char[] splitter = { '\\', '/' };
            string[] pathParts;
            string dir;
            try {
                foreach (int idx in listViewDuplicates.SelectedIndices) {
                    //Have to get the directory.
                    pathParts = listViewDuplicates.Items[idx].Text.Split(splitter);
                    dir = String.Join(@"\", pathParts, 0, pathParts.Length - 1);

                    //Open the directory
                    System.Diagnostics.Process.Start(dir);
                }
            }
            catch (Exception ex) {
                LogFile.Write("Exception caught trying to explore to file directory {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Shows the About dialog modally with the serial number from SharewareLicense and disposes
        /// it when it closes.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            About about = new About(SharewareLicense.GetSerialNumber());
            about.ShowDialog();
            about.Dispose();
        }

        /// <summary>
        /// ManualRegistration fills SNstr with a message that is shown whether or not it succeeds;
        /// only on success is the evaluation flag cleared and the serial number menu item hidden.
        /// </summary>
        private void serialNumberToolStripMenuItem_Click(object sender, EventArgs e) {
            string SNstr = "";
            SerialNumber sn = new SerialNumber();
            if (sn.ShowDialog() == DialogResult.OK) {
                //Get the serial number out of the serial number window
                string SN = sn.SerialNumberStr;
                SharewareLicense sl = new SharewareLicense();
                if (sl.ManualRegistration(SN, ref SNstr)) {
                    _evaluation = false;
                    UpdateActivationStatus();
                }
                MessageBox.Show(SNstr, "Duplicate Eliminator Manual Registration");

            }
        }

        /// <summary>
        /// Opens the help page through the shell by appending the page name to the site address
        /// from the resources.
        /// </summary>
        private void heloToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(Properties.Resources.WebsiteURL + @"\dupelimHelp.htm");
        }

        /// <summary>
        /// When CheckForUpdate reports an update, the user may open the download page; otherwise
        /// the info text it returns is shown as both message and caption.
        /// </summary>
        private void updateToolStripMenuItem_Click(object sender, EventArgs e) {
            DialogResult dr;
            string info = "";
            SharewareLicense sl = new SharewareLicense();

            if (sl.CheckForUpdate(ref info)) {
                dr=MessageBox.Show("Update available. Would you like to download the update?", "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes) {
                    System.Diagnostics.Process.Start(Properties.Resources.WebsiteURL + @"/download.htm");
                }
            }
            else {
                MessageBox.Show(info, info);
            }
        }

        /// <summary>
        /// After the evaluation gate, collects the full paths of checked rows (not highlighted
        /// ones) and runs a modal Process dialog in delete mode; during it each
        /// DuplicateFileRemovedEvent removes the matching row, and the count label is refreshed
        /// afterwards.
        /// </summary>
        private void removeSelectedFilesToolStripMenuItem_Click(object sender, EventArgs e) {
            //Delete Files
            if (this.ProtectedFeatureAccessible()) {
                int cFileFailed = 0;

                if (listViewDuplicates.CheckedItems.Count == 0)
                    return; //No items selected.

                //Create an array to hold the locations of the files.

                string[] fileLocations = new string[listViewDuplicates.CheckedItems.Count];
                // If reading a row throws, the error is logged and that slot in fileLocations
                // stays null.
                for (int i = 0; i < fileLocations.Length; i++) {
                    try {
                        ListViewItem item = listViewDuplicates.CheckedItems[i];
                        fileLocations[i]=item.SubItems[(int)ColumnNames.FILE_NAME].Text;
                    }
                    catch (Exception ex) {
                        LogFile.Write("Exception adding files for deletion - {0}", ex.ToString());
                    }
                }


                //Start process to remove the files here
                Process proc = new Process(fileLocations, true, null);
                proc.Title = "File deletion processing";
                // Subscribed only while the dialog is open and unsubscribed before Dispose, so no
                // later event reaches this form through this dialog.
                proc.DuplicateFileRemovedEvent += new Process.DuplicateFileRemovedHandler(process_DuplicateFileRemovedEvent);
                proc.ShowDialog();
                proc.DuplicateFileRemovedEvent -= new Process.DuplicateFileRemovedHandler(process_DuplicateFileRemovedEvent);
                proc.Dispose();

                //Finally, show if file removal failed for any of the files (If it failed it would be because of permissions, which is 99% of the time when this would happen)
                if (cFileFailed != 0) {
                    MessageBox.Show("Could not delete " + cFileFailed + " files due to file permission settings", "Duplicate Eliminator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                //Update duplicate count
                UpdateDupCountLabel(listViewDuplicates.Items.Count);
            }
        }

        /// <summary>
        /// Matches the handler's signature so Invoke can re-run it on the UI thread.
        /// </summary>
        private delegate void process_DuplicateFileRemovedEventHandler(string fileLoc);

        /// <summary>
        /// Can be raised off the UI thread, so it calls itself again through Invoke, which blocks
        /// the raising thread until the row is removed. Only checked rows are searched, and the
        /// first whose text equals the path exactly is removed.
        /// </summary>
        private void process_DuplicateFileRemovedEvent(string fileLoc) {

            //Since event happens on a separate thread, might have to do the following: (all UI changes MUST be done on the UI thread
            if (this.InvokeRequired) {
                process_DuplicateFileRemovedEventHandler del = new process_DuplicateFileRemovedEventHandler(process_DuplicateFileRemovedEvent);
                this.Invoke(del, fileLoc);
                return;
            }

            //Remove the item from the list
            foreach (ListViewItem item in listViewDuplicates.CheckedItems) {
                if (item.Text.Equals(fileLoc)) {
                    item.Remove();
                    break;
                }
            }
        }

        /// <summary>
        /// Same flow as removal, except a destination folder is chosen first and Process is created
        /// in move mode with that path; cancelling the folder dialog skips the move but still
        /// refreshes the count label.
        /// </summary>
        private void moveSelectedFilesToolStripMenuItem_Click(object sender, EventArgs e) {

            if (this.ProtectedFeatureAccessible()) {
                int cFileFailed = 0;

                if (listViewDuplicates.CheckedItems.Count == 0)
                    return; //No items selected.

                FolderBrowserDialog fbDialog = new FolderBrowserDialog();
                fbDialog.Description = "Choose the destination directory of the files to move";
                if (fbDialog.ShowDialog() == DialogResult.OK) {
                    //Create an array to hold the locations of the files.

                    string[] fileLocations = new string[listViewDuplicates.CheckedItems.Count];
                    for (int i = 0; i < fileLocations.Length; i++) {
                        try {
                            ListViewItem item = listViewDuplicates.CheckedItems[i];
                            fileLocations[i]=item.SubItems[(int)ColumnNames.FILE_NAME].Text;
                        }
                        catch (Exception ex) {
                            LogFile.Write("Exception adding files for deletion - {0}", ex.ToString());
                        }

                    }

                    //Start process to move the files here
                    Process proc = new Process(fileLocations, false, fbDialog.SelectedPath);
                    proc.Title = "File move processing";
                    proc.DuplicateFileRemovedEvent += new Process.DuplicateFileRemovedHandler(process_DuplicateFileRemovedEvent);
                    proc.ShowDialog();
                    proc.DuplicateFileRemovedEvent -= new Process.DuplicateFileRemovedHandler(process_DuplicateFileRemovedEvent);
                    proc.Dispose();


                    //Finally, show if file removal failed for any of the files (If it failed it would be because of permissions, which is 99% of the time when this would happen)
                    if (cFileFailed != 0) {
                        MessageBox.Show("Could not move " + cFileFailed + " files due to file permission settings. See log file for more details.", "Duplicate Eliminator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                fbDialog.Dispose();
                //Update duplicate count
                UpdateDupCountLabel(listViewDuplicates.Items.Count);

            }
        }

        /// <summary>
        /// In evaluation mode shows the Evaluation dialog modally and returns true only if it
        /// reports registration, which also clears the flag so later calls skip the dialog; once
        /// registered it returns true at once.
        /// </summary>
        private bool ProtectedFeatureAccessible() {
            bool result = false;
            if (_evaluation) {
                Evaluation e = new Evaluation();
                e.ShowDialog();
                if (e.Registered) {
                    _evaluation = false;
                    result = true;
                }
                e.Dispose();

            }
            //Remove the protected feature lock here:
            else {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Only hides the serial number item; nothing here shows it again.
        /// </summary>
        private void UpdateActivationStatus() {
            //if the program has been activated already, we want to remove the manual activation button, since we don't need it anymore
            if (!_evaluation) {
                serialNumberToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Checks every row, whether visible or not, showing the wait cursor while it runs; an
        /// exception is logged and the cursor is reset either way.
        /// </summary>
        private void selectAllFilesToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try {
                //Check every file item
                foreach (ListViewItem item in listViewDuplicates.Items) {
                    item.Checked = true;
                }
            }
            catch (Exception ex) {
                LogFile.Write("Exception caught trying to select all files- {0}", ex.ToString());
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Mirror of select-all: unchecks every row with the same wait cursor and logging.
        /// </summary>
        private void deSelectAllFilesToolStripMenuItem1_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            try {
                //Uncheck every file item
                foreach (ListViewItem item in listViewDuplicates.Items) {
                    item.Checked = false;
                }
            }
            catch (Exception ex) {
                LogFile.Write("Exception caught trying to de-select all files- {0}", ex.ToString());
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the license purchase page in the shell's default handler for web addresses.
        /// </summary>
        private void toolStripMenuLicense_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("http://store.eSellerate.net/s.aspx?s=STORE_ID_PLACEHOLDER");
        }
        #endregion



    }
}
