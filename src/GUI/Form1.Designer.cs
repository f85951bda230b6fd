namespace pridaLia.Duplicate_Eliminator.GUI {
    partial class Form1 {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.deDupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeSelectedFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.moveSelectedFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.heloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.serialNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDirs = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelDups = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxFileSizes = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listBoxSearchDir = new System.Windows.Forms.ListBox();
            this.linkLabelRemoveDir = new System.Windows.Forms.LinkLabel();
            this.linkLabelAddDir = new System.Windows.Forms.LinkLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAllFileTypes = new System.Windows.Forms.CheckBox();
            this.checkBoxRecursive = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonByte = new System.Windows.Forms.RadioButton();
            this.radioButtonMD5 = new System.Windows.Forms.RadioButton();
            this.radioButtonCRC32 = new System.Windows.Forms.RadioButton();
            this.groupBoxFileTypes = new System.Windows.Forms.GroupBox();
            this.listBoxFileTypes = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNewFileType = new System.Windows.Forms.TextBox();
            this.buttonRemoveFileType = new System.Windows.Forms.Button();
            this.buttonAddFileType = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exploreDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.viewFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.allFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.deSelectAllFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewDuplicates = new ListViewNF();
            this.cHName = new System.Windows.Forms.ColumnHeader();
            this.cHDateCreated = new System.Windows.Forms.ColumnHeader();
            this.cHSize = new System.Windows.Forms.ColumnHeader();
            this.columnDupGroup = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCalc = new System.Windows.Forms.ColumnHeader();
            this.toolStripMenuLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxFileTypes.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deDupToolStripMenuItem,
            this.actionToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(917, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // deDupToolStripMenuItem
            // 
            this.deDupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.deDupToolStripMenuItem.Name = "deDupToolStripMenuItem";
            this.deDupToolStripMenuItem.Size = new System.Drawing.Size(126, 20);
            this.deDupToolStripMenuItem.Text = "Duplicate Eliminator";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(106, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // actionToolStripMenuItem
            // 
            this.actionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeSelectedFilesToolStripMenuItem,
            this.toolStripSeparator4,
            this.moveSelectedFilesToolStripMenuItem});
            this.actionToolStripMenuItem.Name = "actionToolStripMenuItem";
            this.actionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionToolStripMenuItem.Text = "Action";
            // 
            // removeSelectedFilesToolStripMenuItem
            // 
            this.removeSelectedFilesToolStripMenuItem.Name = "removeSelectedFilesToolStripMenuItem";
            this.removeSelectedFilesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removeSelectedFilesToolStripMenuItem.Text = "Remove Selected Files";
            this.removeSelectedFilesToolStripMenuItem.Click += new System.EventHandler(this.removeSelectedFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(187, 6);
            // 
            // moveSelectedFilesToolStripMenuItem
            // 
            this.moveSelectedFilesToolStripMenuItem.Name = "moveSelectedFilesToolStripMenuItem";
            this.moveSelectedFilesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.moveSelectedFilesToolStripMenuItem.Text = "Move Selected Files";
            this.moveSelectedFilesToolStripMenuItem.Click += new System.EventHandler(this.moveSelectedFilesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.heloToolStripMenuItem,
            this.toolStripSeparator6,
            this.serialNumberToolStripMenuItem,
            this.toolStripMenuLicense,
            this.updateToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // heloToolStripMenuItem
            // 
            this.heloToolStripMenuItem.Name = "heloToolStripMenuItem";
            this.heloToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.heloToolStripMenuItem.Text = "Help";
            this.heloToolStripMenuItem.Click += new System.EventHandler(this.heloToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(185, 6);
            // 
            // serialNumberToolStripMenuItem
            // 
            this.serialNumberToolStripMenuItem.Name = "serialNumberToolStripMenuItem";
            this.serialNumberToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.serialNumberToolStripMenuItem.Text = "Enter a Serial Number";
            this.serialNumberToolStripMenuItem.Click += new System.EventHandler(this.serialNumberToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.updateToolStripMenuItem.Text = "Check for Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripStatusLabelDirs,
            this.toolStripStatusLabelDups,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 742);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(917, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(752, 17);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelDirs
            // 
            this.toolStripStatusLabelDirs.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabelDirs.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabelDirs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelDirs.Name = "toolStripStatusLabelDirs";
            this.toolStripStatusLabelDirs.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripStatusLabelDirs.Size = new System.Drawing.Size(24, 17);
            // 
            // toolStripStatusLabelDups
            // 
            this.toolStripStatusLabelDups.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabelDups.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.toolStripStatusLabelDups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelDups.Name = "toolStripStatusLabelDups";
            this.toolStripStatusLabelDups.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripStatusLabelDups.Size = new System.Drawing.Size(24, 17);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Maximum = 20;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBoxFileTypes);
            this.panel1.Controls.Add(this.buttonSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 220);
            this.panel1.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.comboBoxFileSizes);
            this.groupBox4.Location = new System.Drawing.Point(387, 160);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(221, 51);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "File Size Restrictions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Find files greater than";
            // 
            // comboBoxFileSizes
            // 
            this.comboBoxFileSizes.FormattingEnabled = true;
            this.comboBoxFileSizes.Location = new System.Drawing.Point(120, 19);
            this.comboBoxFileSizes.Name = "comboBoxFileSizes";
            this.comboBoxFileSizes.Size = new System.Drawing.Size(94, 21);
            this.comboBoxFileSizes.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listBoxSearchDir);
            this.groupBox3.Controls.Add(this.linkLabelRemoveDir);
            this.groupBox3.Controls.Add(this.linkLabelAddDir);
            this.groupBox3.Location = new System.Drawing.Point(12, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(363, 203);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Directories to Search";
            // 
            // listBoxSearchDir
            // 
            this.listBoxSearchDir.FormattingEnabled = true;
            this.listBoxSearchDir.Location = new System.Drawing.Point(7, 16);
            this.listBoxSearchDir.Name = "listBoxSearchDir";
            this.listBoxSearchDir.Size = new System.Drawing.Size(350, 160);
            this.listBoxSearchDir.TabIndex = 2;
            // 
            // linkLabelRemoveDir
            // 
            this.linkLabelRemoveDir.AutoSize = true;
            this.linkLabelRemoveDir.Location = new System.Drawing.Point(190, 179);
            this.linkLabelRemoveDir.Name = "linkLabelRemoveDir";
            this.linkLabelRemoveDir.Size = new System.Drawing.Size(92, 13);
            this.linkLabelRemoveDir.TabIndex = 3;
            this.linkLabelRemoveDir.TabStop = true;
            this.linkLabelRemoveDir.Text = "Remove Directory";
            this.linkLabelRemoveDir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRemoveDir_LinkClicked);
            // 
            // linkLabelAddDir
            // 
            this.linkLabelAddDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelAddDir.AutoSize = true;
            this.linkLabelAddDir.Location = new System.Drawing.Point(286, 179);
            this.linkLabelAddDir.Name = "linkLabelAddDir";
            this.linkLabelAddDir.Size = new System.Drawing.Size(71, 13);
            this.linkLabelAddDir.TabIndex = 4;
            this.linkLabelAddDir.TabStop = true;
            this.linkLabelAddDir.Text = "Add Directory";
            this.linkLabelAddDir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAddDir_LinkClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAllFileTypes);
            this.groupBox1.Controls.Add(this.checkBoxRecursive);
            this.groupBox1.Location = new System.Drawing.Point(619, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(178, 82);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Directory Searching Options";
            // 
            // checkBoxAllFileTypes
            // 
            this.checkBoxAllFileTypes.AutoSize = true;
            this.checkBoxAllFileTypes.Location = new System.Drawing.Point(6, 52);
            this.checkBoxAllFileTypes.Name = "checkBoxAllFileTypes";
            this.checkBoxAllFileTypes.Size = new System.Drawing.Size(117, 17);
            this.checkBoxAllFileTypes.TabIndex = 6;
            this.checkBoxAllFileTypes.Text = "Search all file types";
            this.checkBoxAllFileTypes.UseVisualStyleBackColor = true;
            this.checkBoxAllFileTypes.CheckedChanged += new System.EventHandler(this.checkBoxAllFileTypes_CheckedChanged);
            // 
            // checkBoxRecursive
            // 
            this.checkBoxRecursive.AutoSize = true;
            this.checkBoxRecursive.Location = new System.Drawing.Point(6, 28);
            this.checkBoxRecursive.Name = "checkBoxRecursive";
            this.checkBoxRecursive.Size = new System.Drawing.Size(128, 17);
            this.checkBoxRecursive.TabIndex = 5;
            this.checkBoxRecursive.Text = "Search subdirectories";
            this.checkBoxRecursive.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonByte);
            this.groupBox2.Controls.Add(this.radioButtonMD5);
            this.groupBox2.Controls.Add(this.radioButtonCRC32);
            this.groupBox2.Location = new System.Drawing.Point(619, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(178, 94);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Comparison Method";
            // 
            // radioButtonByte
            // 
            this.radioButtonByte.AutoSize = true;
            this.radioButtonByte.Location = new System.Drawing.Point(10, 67);
            this.radioButtonByte.Name = "radioButtonByte";
            this.radioButtonByte.Size = new System.Drawing.Size(136, 17);
            this.radioButtonByte.TabIndex = 3;
            this.radioButtonByte.TabStop = true;
            this.radioButtonByte.Text = "Byte Comparison (Slow)";
            this.radioButtonByte.UseVisualStyleBackColor = true;
            this.radioButtonByte.CheckedChanged += new System.EventHandler(this.RBCheckChanged);
            // 
            // radioButtonMD5
            // 
            this.radioButtonMD5.AutoSize = true;
            this.radioButtonMD5.Location = new System.Drawing.Point(10, 43);
            this.radioButtonMD5.Name = "radioButtonMD5";
            this.radioButtonMD5.Size = new System.Drawing.Size(135, 17);
            this.radioButtonMD5.TabIndex = 2;
            this.radioButtonMD5.TabStop = true;
            this.radioButtonMD5.Text = "MD5 Comparison (Fast)";
            this.radioButtonMD5.UseVisualStyleBackColor = true;
            this.radioButtonMD5.CheckedChanged += new System.EventHandler(this.RBCheckChanged);
            // 
            // radioButtonCRC32
            // 
            this.radioButtonCRC32.AutoSize = true;
            this.radioButtonCRC32.Location = new System.Drawing.Point(10, 20);
            this.radioButtonCRC32.Name = "radioButtonCRC32";
            this.radioButtonCRC32.Size = new System.Drawing.Size(163, 17);
            this.radioButtonCRC32.TabIndex = 0;
            this.radioButtonCRC32.TabStop = true;
            this.radioButtonCRC32.Text = "CRC-32 Comparison (Fastest)";
            this.radioButtonCRC32.UseVisualStyleBackColor = true;
            this.radioButtonCRC32.CheckedChanged += new System.EventHandler(this.RBCheckChanged);
            // 
            // groupBoxFileTypes
            // 
            this.groupBoxFileTypes.Controls.Add(this.listBoxFileTypes);
            this.groupBoxFileTypes.Controls.Add(this.label2);
            this.groupBoxFileTypes.Controls.Add(this.label1);
            this.groupBoxFileTypes.Controls.Add(this.textBoxNewFileType);
            this.groupBoxFileTypes.Controls.Add(this.buttonRemoveFileType);
            this.groupBoxFileTypes.Controls.Add(this.buttonAddFileType);
            this.groupBoxFileTypes.Location = new System.Drawing.Point(381, 8);
            this.groupBoxFileTypes.Name = "groupBoxFileTypes";
            this.groupBoxFileTypes.Size = new System.Drawing.Size(227, 145);
            this.groupBoxFileTypes.TabIndex = 7;
            this.groupBoxFileTypes.TabStop = false;
            this.groupBoxFileTypes.Text = "Included File Types";
            // 
            // listBoxFileTypes
            // 
            this.listBoxFileTypes.FormattingEnabled = true;
            this.listBoxFileTypes.Location = new System.Drawing.Point(6, 38);
            this.listBoxFileTypes.Name = "listBoxFileTypes";
            this.listBoxFileTypes.Size = new System.Drawing.Size(100, 95);
            this.listBoxFileTypes.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(115, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "New File Type";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "File Type List";
            // 
            // textBoxNewFileType
            // 
            this.textBoxNewFileType.Location = new System.Drawing.Point(112, 38);
            this.textBoxNewFileType.MaxLength = 4;
            this.textBoxNewFileType.Name = "textBoxNewFileType";
            this.textBoxNewFileType.Size = new System.Drawing.Size(100, 20);
            this.textBoxNewFileType.TabIndex = 3;
            this.textBoxNewFileType.Text = ".txt";
            // 
            // buttonRemoveFileType
            // 
            this.buttonRemoveFileType.Location = new System.Drawing.Point(112, 93);
            this.buttonRemoveFileType.Name = "buttonRemoveFileType";
            this.buttonRemoveFileType.Size = new System.Drawing.Size(108, 23);
            this.buttonRemoveFileType.TabIndex = 2;
            this.buttonRemoveFileType.Text = "Remove Selected";
            this.buttonRemoveFileType.UseVisualStyleBackColor = true;
            this.buttonRemoveFileType.Click += new System.EventHandler(this.buttonRemoveFileType_Click);
            // 
            // buttonAddFileType
            // 
            this.buttonAddFileType.Location = new System.Drawing.Point(112, 64);
            this.buttonAddFileType.Name = "buttonAddFileType";
            this.buttonAddFileType.Size = new System.Drawing.Size(108, 23);
            this.buttonAddFileType.TabIndex = 1;
            this.buttonAddFileType.Text = "Add File Type";
            this.buttonAddFileType.UseVisualStyleBackColor = true;
            this.buttonAddFileType.Click += new System.EventHandler(this.buttonAddFileType_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSearch.Location = new System.Drawing.Point(803, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(102, 182);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Begin Searching";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 244);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(917, 3);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exploreDirectoryToolStripMenuItem,
            this.toolStripSeparator5,
            this.viewFileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.allFilesToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 82);
            // 
            // exploreDirectoryToolStripMenuItem
            // 
            this.exploreDirectoryToolStripMenuItem.Name = "exploreDirectoryToolStripMenuItem";
            this.exploreDirectoryToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exploreDirectoryToolStripMenuItem.Text = "Explore Directory";
            this.exploreDirectoryToolStripMenuItem.Click += new System.EventHandler(this.exploreDirectoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(160, 6);
            // 
            // viewFileToolStripMenuItem
            // 
            this.viewFileToolStripMenuItem.Name = "viewFileToolStripMenuItem";
            this.viewFileToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.viewFileToolStripMenuItem.Text = "View File";
            this.viewFileToolStripMenuItem.Click += new System.EventHandler(this.viewFileToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 6);
            // 
            // allFilesToolStripMenuItem
            // 
            this.allFilesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllFilesToolStripMenuItem1,
            this.toolStripSeparator3,
            this.deSelectAllFilesToolStripMenuItem1});
            this.allFilesToolStripMenuItem.Name = "allFilesToolStripMenuItem";
            this.allFilesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.allFilesToolStripMenuItem.Text = "File Selection";
            // 
            // selectAllFilesToolStripMenuItem1
            // 
            this.selectAllFilesToolStripMenuItem1.Name = "selectAllFilesToolStripMenuItem1";
            this.selectAllFilesToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.selectAllFilesToolStripMenuItem1.Text = "Select All Files";
            this.selectAllFilesToolStripMenuItem1.Click += new System.EventHandler(this.selectAllFilesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(158, 6);
            // 
            // deSelectAllFilesToolStripMenuItem1
            // 
            this.deSelectAllFilesToolStripMenuItem1.Name = "deSelectAllFilesToolStripMenuItem1";
            this.deSelectAllFilesToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.deSelectAllFilesToolStripMenuItem1.Text = "Deselect All Files";
            this.deSelectAllFilesToolStripMenuItem1.Click += new System.EventHandler(this.deSelectAllFilesToolStripMenuItem1_Click);
            // 
            // listViewDuplicates
            // 
            this.listViewDuplicates.CheckBoxes = true;
            this.listViewDuplicates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cHName,
            this.cHDateCreated,
            this.cHSize,
            this.columnDupGroup,
            this.columnHeaderCalc});
            this.listViewDuplicates.ContextMenuStrip = this.contextMenuStrip1;
            this.listViewDuplicates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewDuplicates.FullRowSelect = true;
            this.listViewDuplicates.Location = new System.Drawing.Point(0, 244);
            this.listViewDuplicates.Name = "listViewDuplicates";
            this.listViewDuplicates.Size = new System.Drawing.Size(917, 498);
            this.listViewDuplicates.TabIndex = 0;
            this.listViewDuplicates.UseCompatibleStateImageBehavior = false;
            this.listViewDuplicates.View = System.Windows.Forms.View.Details;
            this.listViewDuplicates.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDuplicates_ColumnClick);
            // 
            // cHName
            // 
            this.cHName.Text = "File Name";
            this.cHName.Width = 370;
            // 
            // cHDateCreated
            // 
            this.cHDateCreated.Text = "Date Created";
            this.cHDateCreated.Width = 122;
            // 
            // cHSize
            // 
            this.cHSize.Text = "Size";
            // 
            // columnDupGroup
            // 
            this.columnDupGroup.Text = "Duplicate Group";
            this.columnDupGroup.Width = 100;
            // 
            // columnHeaderCalc
            // 
            this.columnHeaderCalc.Text = "Comparison Calculation";
            // 
            // toolStripMenuLicense
            // 
            this.toolStripMenuLicense.Name = "toolStripMenuLicense";
            this.toolStripMenuLicense.Size = new System.Drawing.Size(188, 22);
            this.toolStripMenuLicense.Text = "Purchase a License";
            this.toolStripMenuLicense.Click += new System.EventHandler(this.toolStripMenuLicense_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 764);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.listViewDuplicates);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Duplicate Eliminator";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Move += new System.EventHandler(this.Form1_Move);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxFileTypes.ResumeLayout(false);
            this.groupBoxFileTypes.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListViewNF listViewDuplicates;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ColumnHeader cHName;
        private System.Windows.Forms.ToolStripMenuItem deDupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.ListBox listBoxSearchDir;
        private System.Windows.Forms.LinkLabel linkLabelAddDir;
        private System.Windows.Forms.LinkLabel linkLabelRemoveDir;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDirs;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelDups;
        private System.Windows.Forms.ColumnHeader cHDateCreated;
        private System.Windows.Forms.ColumnHeader cHSize;
        private System.Windows.Forms.ToolStripMenuItem actionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeSelectedFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem moveSelectedFilesToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxFileTypes;
        private System.Windows.Forms.Button buttonRemoveFileType;
        private System.Windows.Forms.Button buttonAddFileType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNewFileType;
        private System.Windows.Forms.ListBox listBoxFileTypes;
        private System.Windows.Forms.ColumnHeader columnDupGroup;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButtonCRC32;
        private System.Windows.Forms.RadioButton radioButtonMD5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxAllFileTypes;
        private System.Windows.Forms.CheckBox checkBoxRecursive;
        private System.Windows.Forms.ColumnHeader columnHeaderCalc;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem exploreDirectoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem viewFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem heloToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem serialNumberToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButtonByte;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxFileSizes;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllFilesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem deSelectAllFilesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuLicense;
        private System.Windows.Forms.Timer updateTimer;
    }
}
