using System.Windows.Forms;
namespace Fenvorio.Argus
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Folders", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Files", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDictionary = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMacroEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSearchTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFilterTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClearHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuLvwScope = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuRemoveAllScope = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuLvwResults = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuMacros = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuMacroEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cboSearchTerm = new System.Windows.Forms.ComboBox();
            this.pnlSearchTerm = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClearHistory = new System.Windows.Forms.Button();
            this.lblSearchTerms = new System.Windows.Forms.Label();
            this.pnlWaitResults = new System.Windows.Forms.Panel();
            this.pgbSearch = new System.Windows.Forms.ProgressBar();
            this.lblWaitSearch = new System.Windows.Forms.Label();
            this.btnCancelSearch = new System.Windows.Forms.Button();
            this.pnlWaitAddingFiles = new System.Windows.Forms.Panel();
            this.pgbAddFiles = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCancelAddFiles = new System.Windows.Forms.Button();
            this.pnlResults = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lvwResults = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.lblSearchResults = new System.Windows.Forms.Label();
            this.pnlContext = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rtfContext = new System.Windows.Forms.RichTextBox();
            this.lblContextView = new System.Windows.Forms.Label();
            this.pnlScope = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lvwScope = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.cboFilterTemplate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFilterTemplateManager = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.lblSearchScope = new System.Windows.Forms.Label();
            this.pnlSearchOptions = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lstSearchTemplateSummary = new System.Windows.Forms.ListBox();
            this.btnSearchTemplateManager = new System.Windows.Forms.Button();
            this.cboSearchTemplate = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.slblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.cmnuLvwScope.SuspendLayout();
            this.cmnuLvwResults.SuspendLayout();
            this.pnlSearchTerm.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlWaitResults.SuspendLayout();
            this.pnlWaitAddingFiles.SuspendLayout();
            this.pnlResults.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlContext.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnlScope.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlSearchOptions.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuTools,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.Size = new System.Drawing.Size(610, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSave,
            this.mnuLoad,
            this.toolStripMenuItem2,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(35, 20);
            this.mnuFile.Text = "&File";
            // 
            // mnuSave
            // 
            this.mnuSave.Image = global::Fenvorio.Argus.Properties.Resources.save16_h;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuSave.Size = new System.Drawing.Size(223, 22);
            this.mnuSave.Text = "&Save current state";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuLoad
            // 
            this.mnuLoad.Image = global::Fenvorio.Argus.Properties.Resources.open_document16_h;
            this.mnuLoad.Name = "mnuLoad";
            this.mnuLoad.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuLoad.Size = new System.Drawing.Size(223, 22);
            this.mnuLoad.Text = "&Open saved state...";
            this.mnuLoad.Click += new System.EventHandler(this.mnuLoad_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(220, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuExit.Size = new System.Drawing.Size(223, 22);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDictionary,
            this.mnuMacroEditor,
            this.mnuSearchTemplate,
            this.mnuFilterTemplate,
            this.toolStripMenuItem1,
            this.mnuClearHistory});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new System.Drawing.Size(44, 20);
            this.mnuTools.Text = "&Tools";
            // 
            // mnuDictionary
            // 
            this.mnuDictionary.Image = global::Fenvorio.Argus.Properties.Resources.favorites16_h;
            this.mnuDictionary.Name = "mnuDictionary";
            this.mnuDictionary.Size = new System.Drawing.Size(222, 22);
            this.mnuDictionary.Text = "&Dictionary";
            // 
            // mnuMacroEditor
            // 
            this.mnuMacroEditor.Image = global::Fenvorio.Argus.Properties.Resources.views16_h;
            this.mnuMacroEditor.Name = "mnuMacroEditor";
            this.mnuMacroEditor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMacroEditor.Size = new System.Drawing.Size(222, 22);
            this.mnuMacroEditor.Text = "&Macro Editor...";
            this.mnuMacroEditor.Click += new System.EventHandler(this.mnuMacroEditor_Click);
            // 
            // mnuSearchTemplate
            // 
            this.mnuSearchTemplate.Name = "mnuSearchTemplate";
            this.mnuSearchTemplate.Size = new System.Drawing.Size(222, 22);
            this.mnuSearchTemplate.Text = "&Search Template Manager...";
            this.mnuSearchTemplate.Click += new System.EventHandler(this.mnuSearchTemplate_Click);
            // 
            // mnuFilterTemplate
            // 
            this.mnuFilterTemplate.Name = "mnuFilterTemplate";
            this.mnuFilterTemplate.Size = new System.Drawing.Size(222, 22);
            this.mnuFilterTemplate.Text = "&Filter Template Manager...";
            this.mnuFilterTemplate.Click += new System.EventHandler(this.mnuFilterTemplate_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuClearHistory
            // 
            this.mnuClearHistory.Image = global::Fenvorio.Argus.Properties.Resources.delete_x16_h;
            this.mnuClearHistory.Name = "mnuClearHistory";
            this.mnuClearHistory.Size = new System.Drawing.Size(222, 22);
            this.mnuClearHistory.Text = "&Clear search history";
            this.mnuClearHistory.Click += new System.EventHandler(this.mnuClearHistory_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(40, 20);
            this.mnuHelp.Text = "&Help";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::Fenvorio.Argus.Properties.Resources.favorites16_h;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(126, 22);
            this.mnuAbout.Text = "&About...";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // cmnuLvwScope
            // 
            this.cmnuLvwScope.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuRemoveAllScope});
            this.cmnuLvwScope.Name = "cmnuLvwScope";
            this.cmnuLvwScope.Size = new System.Drawing.Size(185, 26);
            // 
            // cmnuRemoveAllScope
            // 
            this.cmnuRemoveAllScope.Image = global::Fenvorio.Argus.Properties.Resources.delete_x16_h;
            this.cmnuRemoveAllScope.Name = "cmnuRemoveAllScope";
            this.cmnuRemoveAllScope.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete)));
            this.cmnuRemoveAllScope.Size = new System.Drawing.Size(184, 22);
            this.cmnuRemoveAllScope.Text = "Remove &all";
            this.cmnuRemoveAllScope.Click += new System.EventHandler(this.cmnuRemoveAllScope_Click);
            // 
            // cmnuLvwResults
            // 
            this.cmnuLvwResults.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuMacros,
            this.cmnuMacroEditor});
            this.cmnuLvwResults.Name = "cmnuLvwResults";
            this.cmnuLvwResults.Size = new System.Drawing.Size(158, 48);
            // 
            // cmnuMacros
            // 
            this.cmnuMacros.Image = global::Fenvorio.Argus.Properties.Resources.views16_h;
            this.cmnuMacros.Name = "cmnuMacros";
            this.cmnuMacros.Size = new System.Drawing.Size(157, 22);
            this.cmnuMacros.Text = "Run &Macro";
            // 
            // cmnuMacroEditor
            // 
            this.cmnuMacroEditor.Name = "cmnuMacroEditor";
            this.cmnuMacroEditor.Size = new System.Drawing.Size(157, 22);
            this.cmnuMacroEditor.Text = "&Macro Editor...";
            this.cmnuMacroEditor.Click += new System.EventHandler(this.cmnuMacroEditor_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(513, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(84, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboSearchTerm
            // 
            this.cboSearchTerm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearchTerm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cboSearchTerm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSearchTerm.ForeColor = System.Drawing.Color.Black;
            this.cboSearchTerm.FormattingEnabled = true;
            this.cboSearchTerm.Location = new System.Drawing.Point(11, 5);
            this.cboSearchTerm.Name = "cboSearchTerm";
            this.cboSearchTerm.Size = new System.Drawing.Size(406, 21);
            this.cboSearchTerm.TabIndex = 8;
            this.cboSearchTerm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cboSearchTerm_KeyUp);
            // 
            // pnlSearchTerm
            // 
            this.pnlSearchTerm.BackColor = System.Drawing.Color.AliceBlue;
            this.pnlSearchTerm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearchTerm.Controls.Add(this.panel1);
            this.pnlSearchTerm.Controls.Add(this.lblSearchTerms);
            this.pnlSearchTerm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchTerm.Location = new System.Drawing.Point(0, 24);
            this.pnlSearchTerm.Name = "pnlSearchTerm";
            this.pnlSearchTerm.Size = new System.Drawing.Size(610, 54);
            this.pnlSearchTerm.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClearHistory);
            this.panel1.Controls.Add(this.cboSearchTerm);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 32);
            this.panel1.TabIndex = 2;
            // 
            // btnClearHistory
            // 
            this.btnClearHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearHistory.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClearHistory.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnClearHistory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClearHistory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PaleGreen;
            this.btnClearHistory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearHistory.ForeColor = System.Drawing.Color.Black;
            this.btnClearHistory.Location = new System.Drawing.Point(423, 5);
            this.btnClearHistory.Name = "btnClearHistory";
            this.btnClearHistory.Size = new System.Drawing.Size(84, 23);
            this.btnClearHistory.TabIndex = 13;
            this.btnClearHistory.Text = "Clear History";
            this.btnClearHistory.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearHistory.UseVisualStyleBackColor = false;
            this.btnClearHistory.Click += new System.EventHandler(this.mnuClearHistory_Click);
            // 
            // lblSearchTerms
            // 
            this.lblSearchTerms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSearchTerms.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchTerms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSearchTerms.ForeColor = System.Drawing.Color.Black;
            this.lblSearchTerms.Location = new System.Drawing.Point(0, 0);
            this.lblSearchTerms.Name = "lblSearchTerms";
            this.lblSearchTerms.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblSearchTerms.Size = new System.Drawing.Size(608, 20);
            this.lblSearchTerms.TabIndex = 1;
            this.lblSearchTerms.Text = "Search Terms";
            this.lblSearchTerms.UseMnemonic = false;
            this.lblSearchTerms.Click += new System.EventHandler(this.lblSearchTerms_Click);
            // 
            // pnlWaitResults
            // 
            this.pnlWaitResults.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlWaitResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaitResults.Controls.Add(this.pgbSearch);
            this.pnlWaitResults.Controls.Add(this.lblWaitSearch);
            this.pnlWaitResults.Controls.Add(this.btnCancelSearch);
            this.pnlWaitResults.Location = new System.Drawing.Point(10, 375);
            this.pnlWaitResults.Name = "pnlWaitResults";
            this.pnlWaitResults.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.pnlWaitResults.Size = new System.Drawing.Size(281, 129);
            this.pnlWaitResults.TabIndex = 23;
            this.pnlWaitResults.Visible = false;
            // 
            // pgbSearch
            // 
            this.pgbSearch.ForeColor = System.Drawing.Color.AliceBlue;
            this.pgbSearch.Location = new System.Drawing.Point(11, 62);
            this.pgbSearch.Name = "pgbSearch";
            this.pgbSearch.Size = new System.Drawing.Size(256, 21);
            this.pgbSearch.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pgbSearch.TabIndex = 3;
            // 
            // lblWaitSearch
            // 
            this.lblWaitSearch.Location = new System.Drawing.Point(11, 8);
            this.lblWaitSearch.Name = "lblWaitSearch";
            this.lblWaitSearch.Size = new System.Drawing.Size(256, 51);
            this.lblWaitSearch.TabIndex = 2;
            this.lblWaitSearch.Text = "Please wait... Search in progress...\r\n\r\nFile x of n";
            // 
            // btnCancelSearch
            // 
            this.btnCancelSearch.BackColor = System.Drawing.Color.AliceBlue;
            this.btnCancelSearch.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCancelSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancelSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btnCancelSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelSearch.ForeColor = System.Drawing.Color.Black;
            this.btnCancelSearch.Location = new System.Drawing.Point(96, 91);
            this.btnCancelSearch.Name = "btnCancelSearch";
            this.btnCancelSearch.Size = new System.Drawing.Size(85, 27);
            this.btnCancelSearch.TabIndex = 1;
            this.btnCancelSearch.Text = "Cancel";
            this.btnCancelSearch.UseVisualStyleBackColor = false;
            this.btnCancelSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // pnlWaitAddingFiles
            // 
            this.pnlWaitAddingFiles.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlWaitAddingFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWaitAddingFiles.Controls.Add(this.pgbAddFiles);
            this.pnlWaitAddingFiles.Controls.Add(this.label3);
            this.pnlWaitAddingFiles.Controls.Add(this.btnCancelAddFiles);
            this.pnlWaitAddingFiles.Location = new System.Drawing.Point(162, 247);
            this.pnlWaitAddingFiles.Name = "pnlWaitAddingFiles";
            this.pnlWaitAddingFiles.Padding = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.pnlWaitAddingFiles.Size = new System.Drawing.Size(281, 102);
            this.pnlWaitAddingFiles.TabIndex = 22;
            this.pnlWaitAddingFiles.Visible = false;
            // 
            // pgbAddFiles
            // 
            this.pgbAddFiles.ForeColor = System.Drawing.Color.AliceBlue;
            this.pgbAddFiles.Location = new System.Drawing.Point(11, 35);
            this.pgbAddFiles.Name = "pgbAddFiles";
            this.pgbAddFiles.Size = new System.Drawing.Size(256, 20);
            this.pgbAddFiles.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(255, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Please wait... Adding files from selected folder(s)...";
            // 
            // btnCancelAddFiles
            // 
            this.btnCancelAddFiles.BackColor = System.Drawing.Color.AliceBlue;
            this.btnCancelAddFiles.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCancelAddFiles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancelAddFiles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btnCancelAddFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelAddFiles.ForeColor = System.Drawing.Color.Black;
            this.btnCancelAddFiles.Location = new System.Drawing.Point(97, 62);
            this.btnCancelAddFiles.Name = "btnCancelAddFiles";
            this.btnCancelAddFiles.Size = new System.Drawing.Size(85, 27);
            this.btnCancelAddFiles.TabIndex = 1;
            this.btnCancelAddFiles.Text = "Cancel";
            this.btnCancelAddFiles.UseVisualStyleBackColor = false;
            this.btnCancelAddFiles.Click += new System.EventHandler(this.btnCancelAddFiles_Click);
            // 
            // pnlResults
            // 
            this.pnlResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResults.Controls.Add(this.panel9);
            this.pnlResults.Controls.Add(this.lblSearchResults);
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.Location = new System.Drawing.Point(0, 336);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Size = new System.Drawing.Size(610, 108);
            this.pnlResults.TabIndex = 21;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lvwResults);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 20);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(608, 86);
            this.panel9.TabIndex = 1;
            // 
            // lvwResults
            // 
            this.lvwResults.BackColor = System.Drawing.Color.AliceBlue;
            this.lvwResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvwResults.ContextMenuStrip = this.cmnuLvwResults;
            this.lvwResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwResults.ForeColor = System.Drawing.Color.Black;
            this.lvwResults.FullRowSelect = true;
            this.lvwResults.HideSelection = false;
            this.lvwResults.Location = new System.Drawing.Point(0, 0);
            this.lvwResults.MultiSelect = false;
            this.lvwResults.Name = "lvwResults";
            this.lvwResults.Size = new System.Drawing.Size(608, 86);
            this.lvwResults.TabIndex = 0;
            this.lvwResults.UseCompatibleStateImageBehavior = false;
            this.lvwResults.View = System.Windows.Forms.View.Details;
            this.lvwResults.SelectedIndexChanged += new System.EventHandler(this.lvwResults_SelectedIndexChanged);
            this.lvwResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvwResults_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Folder";
            this.columnHeader1.Width = 204;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File";
            this.columnHeader2.Width = 126;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Line";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Column";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Score";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Match";
            this.columnHeader6.Width = 101;
            // 
            // lblSearchResults
            // 
            this.lblSearchResults.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSearchResults.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchResults.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSearchResults.ForeColor = System.Drawing.Color.Black;
            this.lblSearchResults.Location = new System.Drawing.Point(0, 0);
            this.lblSearchResults.Name = "lblSearchResults";
            this.lblSearchResults.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblSearchResults.Size = new System.Drawing.Size(608, 20);
            this.lblSearchResults.TabIndex = 0;
            this.lblSearchResults.Text = "Search Results";
            this.lblSearchResults.UseMnemonic = false;
            // 
            // pnlContext
            // 
            this.pnlContext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContext.Controls.Add(this.panel7);
            this.pnlContext.Controls.Add(this.lblContextView);
            this.pnlContext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContext.Location = new System.Drawing.Point(0, 444);
            this.pnlContext.Name = "pnlContext";
            this.pnlContext.Size = new System.Drawing.Size(610, 111);
            this.pnlContext.TabIndex = 20;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rtfContext);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 20);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(608, 89);
            this.panel7.TabIndex = 1;
            // 
            // rtfContext
            // 
            this.rtfContext.BackColor = System.Drawing.Color.AliceBlue;
            this.rtfContext.DetectUrls = false;
            this.rtfContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtfContext.ForeColor = System.Drawing.Color.Black;
            this.rtfContext.Location = new System.Drawing.Point(0, 0);
            this.rtfContext.Name = "rtfContext";
            this.rtfContext.ReadOnly = true;
            this.rtfContext.ShowSelectionMargin = true;
            this.rtfContext.Size = new System.Drawing.Size(608, 89);
            this.rtfContext.TabIndex = 0;
            this.rtfContext.Text = "";
            // 
            // lblContextView
            // 
            this.lblContextView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblContextView.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblContextView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblContextView.ForeColor = System.Drawing.Color.Black;
            this.lblContextView.Location = new System.Drawing.Point(0, 0);
            this.lblContextView.Name = "lblContextView";
            this.lblContextView.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblContextView.Size = new System.Drawing.Size(608, 20);
            this.lblContextView.TabIndex = 0;
            this.lblContextView.Text = "Result Context View";
            this.lblContextView.UseMnemonic = false;
            this.lblContextView.Click += new System.EventHandler(this.lblContextView_Click);
            // 
            // pnlScope
            // 
            this.pnlScope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlScope.Controls.Add(this.panel3);
            this.pnlScope.Controls.Add(this.lblSearchScope);
            this.pnlScope.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlScope.Location = new System.Drawing.Point(0, 178);
            this.pnlScope.Name = "pnlScope";
            this.pnlScope.Size = new System.Drawing.Size(610, 158);
            this.pnlScope.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.AliceBlue;
            this.panel3.Controls.Add(this.lvwScope);
            this.panel3.Controls.Add(this.cboFilterTemplate);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.btnFilterTemplateManager);
            this.panel3.Controls.Add(this.btnAddFile);
            this.panel3.Controls.Add(this.btnAddFolder);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 20);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.panel3.Size = new System.Drawing.Size(608, 136);
            this.panel3.TabIndex = 1;
            // 
            // lvwScope
            // 
            this.lvwScope.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwScope.BackColor = System.Drawing.Color.AliceBlue;
            this.lvwScope.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwScope.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader7});
            this.lvwScope.ContextMenuStrip = this.cmnuLvwScope;
            this.lvwScope.ForeColor = System.Drawing.Color.Black;
            this.lvwScope.FullRowSelect = true;
            listViewGroup1.Header = "Folders";
            listViewGroup1.Name = "grpFolders";
            listViewGroup2.Header = "Files";
            listViewGroup2.Name = "grpFiles";
            this.lvwScope.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.lvwScope.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwScope.HideSelection = false;
            this.lvwScope.Location = new System.Drawing.Point(153, 9);
            this.lvwScope.Name = "lvwScope";
            this.lvwScope.Size = new System.Drawing.Size(444, 121);
            this.lvwScope.TabIndex = 14;
            this.lvwScope.UseCompatibleStateImageBehavior = false;
            this.lvwScope.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Location";
            this.columnHeader8.Width = 197;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Info";
            this.columnHeader9.Width = 118;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Filter Template";
            this.columnHeader7.Width = 124;
            // 
            // cboFilterTemplate
            // 
            this.cboFilterTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFilterTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFilterTemplate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cboFilterTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterTemplate.DropDownWidth = 250;
            this.cboFilterTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboFilterTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboFilterTemplate.FormattingEnabled = true;
            this.cboFilterTemplate.Items.AddRange(new object[] {
            "All Files",
            "Text Files"});
            this.cboFilterTemplate.Location = new System.Drawing.Point(11, 80);
            this.cboFilterTemplate.Name = "cboFilterTemplate";
            this.cboFilterTemplate.Size = new System.Drawing.Size(136, 21);
            this.cboFilterTemplate.TabIndex = 13;
            this.cboFilterTemplate.SelectedIndexChanged += new System.EventHandler(this.cboFilterTemplate_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Filter Template:";
            // 
            // btnFilterTemplateManager
            // 
            this.btnFilterTemplateManager.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnFilterTemplateManager.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFilterTemplateManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnFilterTemplateManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnFilterTemplateManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFilterTemplateManager.ForeColor = System.Drawing.Color.Black;
            this.btnFilterTemplateManager.Location = new System.Drawing.Point(11, 107);
            this.btnFilterTemplateManager.Name = "btnFilterTemplateManager";
            this.btnFilterTemplateManager.Size = new System.Drawing.Size(136, 23);
            this.btnFilterTemplateManager.TabIndex = 11;
            this.btnFilterTemplateManager.Text = "Manage Filters...";
            this.btnFilterTemplateManager.UseVisualStyleBackColor = false;
            this.btnFilterTemplateManager.Click += new System.EventHandler(this.btnFilterTemplateManager_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddFile.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFile.ForeColor = System.Drawing.Color.Black;
            this.btnAddFile.Location = new System.Drawing.Point(11, 38);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(136, 23);
            this.btnAddFile.TabIndex = 6;
            this.btnAddFile.Text = "Add File(s)...";
            this.btnAddFile.UseVisualStyleBackColor = false;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddFolder.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnAddFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnAddFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFolder.ForeColor = System.Drawing.Color.Black;
            this.btnAddFolder.Location = new System.Drawing.Point(11, 9);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(136, 23);
            this.btnAddFolder.TabIndex = 5;
            this.btnAddFolder.Text = "Add Folder(s)...";
            this.btnAddFolder.UseVisualStyleBackColor = false;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // lblSearchScope
            // 
            this.lblSearchScope.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSearchScope.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchScope.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSearchScope.ForeColor = System.Drawing.Color.Black;
            this.lblSearchScope.Location = new System.Drawing.Point(0, 0);
            this.lblSearchScope.Name = "lblSearchScope";
            this.lblSearchScope.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblSearchScope.Size = new System.Drawing.Size(608, 20);
            this.lblSearchScope.TabIndex = 0;
            this.lblSearchScope.Text = "Search Scope";
            this.lblSearchScope.UseMnemonic = false;
            this.lblSearchScope.Click += new System.EventHandler(this.lblSearchScope_Click);
            // 
            // pnlSearchOptions
            // 
            this.pnlSearchOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearchOptions.Controls.Add(this.panel2);
            this.pnlSearchOptions.Controls.Add(this.lblSearchOptions);
            this.pnlSearchOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchOptions.Location = new System.Drawing.Point(0, 78);
            this.pnlSearchOptions.Name = "pnlSearchOptions";
            this.pnlSearchOptions.Size = new System.Drawing.Size(610, 100);
            this.pnlSearchOptions.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.panel2.Controls.Add(this.lstSearchTemplateSummary);
            this.panel2.Controls.Add(this.btnSearchTemplateManager);
            this.panel2.Controls.Add(this.cboSearchTemplate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 6, 2, 2);
            this.panel2.Size = new System.Drawing.Size(608, 78);
            this.panel2.TabIndex = 1;
            // 
            // lstSearchTemplateSummary
            // 
            this.lstSearchTemplateSummary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSearchTemplateSummary.BackColor = System.Drawing.Color.AliceBlue;
            this.lstSearchTemplateSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSearchTemplateSummary.Font = new System.Drawing.Font("Courier New", 9F);
            this.lstSearchTemplateSummary.ForeColor = System.Drawing.Color.Black;
            this.lstSearchTemplateSummary.FormattingEnabled = true;
            this.lstSearchTemplateSummary.IntegralHeight = false;
            this.lstSearchTemplateSummary.ItemHeight = 15;
            this.lstSearchTemplateSummary.Location = new System.Drawing.Point(153, 6);
            this.lstSearchTemplateSummary.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.lstSearchTemplateSummary.Name = "lstSearchTemplateSummary";
            this.lstSearchTemplateSummary.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.lstSearchTemplateSummary.Size = new System.Drawing.Size(444, 66);
            this.lstSearchTemplateSummary.TabIndex = 5;
            // 
            // btnSearchTemplateManager
            // 
            this.btnSearchTemplateManager.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSearchTemplateManager.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnSearchTemplateManager.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSearchTemplateManager.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.btnSearchTemplateManager.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchTemplateManager.ForeColor = System.Drawing.Color.Black;
            this.btnSearchTemplateManager.Location = new System.Drawing.Point(11, 49);
            this.btnSearchTemplateManager.Name = "btnSearchTemplateManager";
            this.btnSearchTemplateManager.Size = new System.Drawing.Size(136, 23);
            this.btnSearchTemplateManager.TabIndex = 4;
            this.btnSearchTemplateManager.Text = "Manage Templates...";
            this.btnSearchTemplateManager.UseVisualStyleBackColor = false;
            this.btnSearchTemplateManager.Click += new System.EventHandler(this.btnSearchTemplateManager_Click);
            // 
            // cboSearchTemplate
            // 
            this.cboSearchTemplate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchTemplate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchTemplate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cboSearchTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSearchTemplate.DropDownWidth = 250;
            this.cboSearchTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboSearchTemplate.ForeColor = System.Drawing.Color.Black;
            this.cboSearchTemplate.FormattingEnabled = true;
            this.cboSearchTemplate.Location = new System.Drawing.Point(11, 22);
            this.cboSearchTemplate.Name = "cboSearchTemplate";
            this.cboSearchTemplate.Size = new System.Drawing.Size(136, 21);
            this.cboSearchTemplate.TabIndex = 3;
            this.cboSearchTemplate.SelectedIndexChanged += new System.EventHandler(this.cboSearchTemplate_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Search Template:";
            // 
            // lblSearchOptions
            // 
            this.lblSearchOptions.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblSearchOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSearchOptions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSearchOptions.ForeColor = System.Drawing.Color.Black;
            this.lblSearchOptions.Location = new System.Drawing.Point(0, 0);
            this.lblSearchOptions.Name = "lblSearchOptions";
            this.lblSearchOptions.Padding = new System.Windows.Forms.Padding(6, 3, 0, 0);
            this.lblSearchOptions.Size = new System.Drawing.Size(608, 20);
            this.lblSearchOptions.TabIndex = 0;
            this.lblSearchOptions.Text = "Search Options";
            this.lblSearchOptions.UseMnemonic = false;
            this.lblSearchOptions.Click += new System.EventHandler(this.lblSearchOptions_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 555);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(610, 22);
            this.statusStrip1.TabIndex = 17;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // slblStatus
            // 
            this.slblStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.slblStatus.Name = "slblStatus";
            this.slblStatus.Size = new System.Drawing.Size(595, 17);
            this.slblStatus.Spring = true;
            this.slblStatus.Text = "Ready...";
            this.slblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(610, 577);
            this.Controls.Add(this.pnlWaitResults);
            this.Controls.Add(this.pnlWaitAddingFiles);
            this.Controls.Add(this.pnlResults);
            this.Controls.Add(this.pnlContext);
            this.Controls.Add(this.pnlScope);
            this.Controls.Add(this.pnlSearchOptions);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pnlSearchTerm);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(570, 540);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Argus";
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cmnuLvwScope.ResumeLayout(false);
            this.cmnuLvwResults.ResumeLayout(false);
            this.pnlSearchTerm.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlWaitResults.ResumeLayout(false);
            this.pnlWaitAddingFiles.ResumeLayout(false);
            this.pnlWaitAddingFiles.PerformLayout();
            this.pnlResults.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.pnlContext.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnlScope.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlSearchOptions.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuAbout;
        private Button btnSearch;
        private ContextMenuStrip cmnuLvwScope;
        private ToolStripMenuItem cmnuRemoveAllScope;
        private ComboBox cboSearchTerm;
        private ToolStripMenuItem mnuDictionary;
        private ContextMenuStrip cmnuLvwResults;
        private ToolStripMenuItem cmnuMacros;
        private ToolStripMenuItem mnuMacroEditor;
        private ToolStripMenuItem cmnuMacroEditor;
        private ToolStripMenuItem mnuSearchTemplate;
        private ToolStripMenuItem mnuFilterTemplate;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuClearHistory;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuSave;
        private ToolStripMenuItem mnuLoad;
        private Panel pnlSearchTerm;
        private Panel pnlWaitResults;
        private ProgressBar pgbSearch;
        private Label lblWaitSearch;
        private Button btnCancelSearch;
        private Panel pnlWaitAddingFiles;
        private ProgressBar pgbAddFiles;
        private Label label3;
        private Button btnCancelAddFiles;
        private Panel pnlResults;
        private Panel panel9;
        private ListView lvwResults;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Label lblSearchResults;
        private Panel pnlContext;
        private Panel panel7;
        private RichTextBox rtfContext;
        private Label lblContextView;
        private Panel pnlScope;
        private Panel panel3;
        private ListView lvwScope;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader7;
        private ComboBox cboFilterTemplate;
        private Label label2;
        private Button btnFilterTemplateManager;
        private Button btnAddFile;
        private Button btnAddFolder;
        private Label lblSearchScope;
        private Panel pnlSearchOptions;
        private Panel panel2;
        private ListBox lstSearchTemplateSummary;
        private Button btnSearchTemplateManager;
        private ComboBox cboSearchTemplate;
        private Label label1;
        private Label lblSearchOptions;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel slblStatus;
        private Label lblSearchTerms;
        private Panel panel1;
        private Button btnClearHistory;
    }
}
