/*
 * Runs the main window of a file search tool: the user builds a list of files to search, picks a
 * search template and a term, and the hits appear in a result list with the matching line shown
 * below it. Templates, filter templates, macros, search history and window settings are read from
 * binary files beside the executable at start-up and written back when they change. A whole
 * session can be saved to a state file and restored from it. Adding a folder and running a search
 * each run on a BackgroundWorker, which fills _FilesToSearch or _SearchResults and hands status
 * text to the UI through a shared string field. The completion handler then re-enables the frozen
 * panels and, for searches, moves the collected rows into the list view. Result rows can be passed
 * to user macros, which start an external program with placeholders replaced by the hit's file,
 * line, column and matched text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Settings object read from Argus.Settings. It is loaded first in Initialize because panel
        /// heights, window bounds, the selected templates, the dictionary path and the file dialog
        /// filter index all come from it. Most handlers that change one of those values call
        /// SaveSettings at once, so the file follows the UI after each change.
        /// </summary>
        private Settings _Settings;

        /// <summary>
        /// Shared by every load and save helper, including the state file routines. Each helper
        /// opens the stream, reads or writes one object and closes it in its finally block within
        /// the same call, so no call leaves it open for the next.
        /// </summary>
        private FileStream fStream;
        private BinaryFormatter bFormatter;

        /// <summary>
        /// Word list loaded from the dictionary file named in the settings. _Spelling is
        /// constructed over it by ref, so replacing the dictionary means building a new
        /// SpellingTools as well; Initialize and mnuDictionaryItem_Click both do this, in that
        /// order.
        /// </summary>
        private WordCollection _Dictionary;
        private SpellingTools _Spelling;
        /// <summary>
        /// The template lists appear by name in the combo boxes. Lookups from a combo box back to a
        /// template compare the Name property, so when two templates share a name the first one in
        /// list order is used.
        /// </summary>
        private List<FilterTemplate> _FilterTemplates;
        private List<SearchTemplate> _SearchTemplates;
        private List<string> _SearchHistory;
        /// <summary>
        /// Full paths of the files every search walks. Folder rows in lvwScope only record where
        /// paths came from; the add-files worker expands them into this list. Both adding paths
        /// check Contains before Add. LoadState replaces the whole list with the saved one and then
        /// drops paths that no longer exist.
        /// </summary>
        private List<string> _FilesToSearch;
        private List<Macro> _Macros;

        private BackgroundWorker _AddFilesFromFolderBackgroundWorker;
        /// <summary>
        /// Status text written on the worker thread just before each ReportProgress call. The
        /// ProgressChanged handler copies it to the status bar on the UI thread; the progress
        /// number reported alongside it is ignored for this worker.
        /// </summary>
        private string _AddFilesFromFolderProgress;

        private BackgroundWorker _SearchBackgroundWorker;
        /// <summary>
        /// Same hand-off as _AddFilesFromFolderProgress, but for the search worker: the
        /// Perform*Search methods set it to the current file name and the ProgressChanged handler
        /// shows it.
        /// </summary>
        private string _SearchProgress;
        /// <summary>
        /// Rows produced by the search worker. They stay outside lvwResults while the worker runs,
        /// and the completion handler moves them into the control on the UI thread. Each
        /// Perform*Search method starts it as a new empty list.
        /// </summary>
        private List<ListViewItem> _SearchResults;
        /// <summary>
        /// Set as the sorter of lvwResults in Initialize. lvwResults_ColumnClick changes its
        /// column, direction and value kind, then asks the list view to sort again.
        /// </summary>
        private ListViewColumnSorter _ColumnSorter;
        /// <summary>
        /// Matches runs of ASCII letters, digits, underscore, apostrophe and characters in the À-ÿ
        /// range. So "don't" and "café" come out as single words, while a hyphen or space splits
        /// them: "well-known" gives "well" and "known". The Index of each match is the zero-based
        /// column stored in each result.
        /// </summary>
        private Regex _WordRx = new Regex(@"\b[A-Za-z0-9_'À-ÿ]+\b", RegexOptions.Compiled);

        /// <summary>
        /// Set when a search starts in btnSearch_Click. The completion handler subtracts its ticks
        /// from the current time to get _Elapsed for the status bar.
        /// </summary>
        private DateTime _StartTime;
        private TimeSpan _Elapsed;

        /// <summary>
        /// True only while the constructor runs Initialize. Setting Top, Left, Width and Height
        /// there can raise Move, and the Move and ResizeEnd handlers check this flag so they don't
        /// write half-applied window bounds back into the settings.
        /// </summary>
        private bool _FormInitializing;

        /// <summary>
        /// Creates a new form with the specified arguments.
        /// </summary>
        /// <param name="args">Arguments passed on the command line.</param>
        public MainForm(string[] args)
        {
            // InitializeComponent has to run first because Initialize fills and selects the
            // controls it creates. The flag is raised around Initialize so the Move and ResizeEnd
            // handlers skip saving while the stored bounds are being applied.
            InitializeComponent();
            _FormInitializing = true;
            Initialize();
            _FormInitializing = false;
        }

        #region Private methods

        #region Initialization

        /// <summary>
        /// Start-up sequence. Settings come first because the template updates read
        /// LastSearchTemplate and LastFilterTemplate from them. Each Load method leaves its field
        /// non-null, falling back to defaults, so the Update call after it can fill the matching
        /// control without a null check.
        /// </summary>
        private void Initialize()
        {
            // Load user settings
            LoadSettings();
            // Applies the four stored panel collapse flags to the panel heights, before the window
            // itself is sized.
            UpdateSettings();

            // Load Search Templates
            LoadSearchTemplates();
            // Selecting the last used template here raises cboSearchTemplate_SelectedIndexChanged,
            // which builds the summary list and saves the settings. _Spelling does not exist yet
            // at this point, which is why UpdateSearchTemplateInformation checks it for null
            // before copying the template's flags.
            UpdateSearchTemplates();

            // Load Filter Templates
            LoadFilterTemplates();
            // Selecting the stored filter template name raises
            // cboFilterTemplate_SelectedIndexChanged, which writes the same name back to the
            // settings.
            UpdateFilterTemplates();

            // Load Search History
            LoadSearchHistory();
            UpdateSearchHistory();

            // Load Macros
            LoadMacros();
            // Fills the Run Macro submenu of the results context menu with one item per loaded
            // macro.
            UpdateMacros();

            // Create the list view sorter
            this._ColumnSorter = new ListViewColumnSorter();
            // The sorter is attached before any rows exist, so it governs every later sort of the
            // result list.
            this.lvwResults.ListViewItemSorter = this._ColumnSorter;

            // Update user interface settings
            this.Text = "Argus v" + Application.ProductVersion + "ß Beta";
            // Restores the saved window bounds. Width and height are raised to the form's minimum
            // size, so a stored 0, or a width of 300 against the 570 minimum, becomes 570. These
            // assignments can raise Move, which is ignored while _FormInitializing is true.
            this.Top = this._Settings.FormTop;
            this.Left = this._Settings.FormLeft;
            this.Width = Math.Max(this._Settings.FormWidth, this.MinimumSize.Width);
            this.Height = Math.Max(this._Settings.FormHeight, this.MinimumSize.Height);

            // Maximizing is applied after the normal bounds are set, so the window has the saved
            // normal size and position to return to when restored.
            if (this._Settings.FormMaximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            // Initialize dictionary
            if (!File.Exists(_Settings.DictionaryFile))
            {
                // A missing or unset dictionary path falls back to en-US.dic in the Dictionaries
                // folder beside the executable. The fallback is only stored in the settings
                // object, and reaches disk with the next SaveSettings call.
                _Settings.DictionaryFile = Application.StartupPath + "\\Dictionaries\\en-US.dic";
            }

            // The dictionary is loaded only after the settings and templates, so any event raised
            // during the earlier steps sees _Dictionary and _Spelling as null.
            this._Dictionary = new WordCollection(this._Settings.DictionaryFile);
            // SpellingTools receives the field by ref, so the field and the SpellingTools instance
            // have to be replaced together.
            this._Spelling = new SpellingTools(ref this._Dictionary);
            // Starts empty: the search scope is not part of the settings and comes back only
            // through LoadState.
            this._FilesToSearch = new List<string>();

            // Loading available dictionaries
            string[] files = Directory.GetFiles(Application.StartupPath + "\\Dictionaries");
            // One menu item is created for each file in the Dictionaries folder, whatever its
            // extension.
            ToolStripMenuItem item;

            // Create the dictionary menu's items
            foreach (string file in files)
            {
                // The item shows the file name without its extension and keeps the full path in
                // Tag; for example ...\Dictionaries\en-US.dic appears as en-US.
                // mnuDictionaryItem_Click reads the path back from Tag.
                item = new ToolStripMenuItem(Path.GetFileNameWithoutExtension(file));
                item.Tag = file;
                item.Click += new System.EventHandler(this.mnuDictionaryItem_Click);

                // Plain string equality decides the check mark, so it appears only when the path
                // in Tag is spelled exactly like the dictionary's DictionaryFilename.
                if (file == this._Dictionary.DictionaryFilename)
                {
                    item.Checked = true;
                }

                this.mnuDictionary.DropDownItems.Add(item);
            }

        }

        #endregion

        #region Macros

        /// <summary>
        /// Rebuilds the Run Macro submenu from _Macros. Items carry only the macro name, and
        /// MacroItem_Click finds the macro again by comparing that text with each Name. After
        /// renaming a macro, this method has to run again to keep the menu in step.
        /// </summary>
        private void UpdateMacros()
        {
            this.cmnuMacros.DropDownItems.Clear();
            ToolStripMenuItem item;

            foreach(Macro macro in this._Macros){
                item = new ToolStripMenuItem(macro.Name);
                item.Click += new System.EventHandler(this.MacroItem_Click);
                this.cmnuMacros.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Starts the external program for one result. The special application value %assoc% opens
        /// the result file itself through the shell. Any other value is started directly, with the
        /// placeholders in Arguments replaced by the hit's details.
        /// </summary>
        private void RunMacro(Macro macro, string selectedFile, string match, int line, int column)
        {
            Process process;
            ProcessStartInfo info;

            // Check for default program
            if (macro.Application == "%assoc%")
            {
                // With UseShellExecute the file path goes to the shell, which opens it with the
                // program registered for its extension; Arguments are not used in this branch.
                info = new ProcessStartInfo(selectedFile);
                info.UseShellExecute = true;
            }
            else
            {
                info = new ProcessStartInfo(macro.Application);
                string arguments = macro.Arguments;

                // Merge macro with arguments
                arguments = arguments.Replace("%file%", "\"" + Path.GetFileName(selectedFile) + "\"");
                arguments = arguments.Replace("%dir%", "\"" + Path.GetDirectoryName(selectedFile) + "\"");
                arguments = arguments.Replace("%path%", "\"" + selectedFile + "\"");
                // %match% is inserted without surrounding quotes; only the double quotes inside it
                // get a backslash in front, so say"hi" becomes say\"hi\".
                arguments = arguments.Replace("%match%", match.Replace("\"", "\\\""));
                // %line% is the one-based line number and %col% the zero-based character index of
                // the match in that line, both taken from the result row.
                arguments = arguments.Replace("%line%", line.ToString());
                arguments = arguments.Replace("%col%", column.ToString());

                info.Arguments = arguments;
                // Without the shell, Application has to name an executable file that can be
                // started directly, not a document.
                info.UseShellExecute = false;
            }

            process = new Process();
            process.StartInfo = info;
            process.Start();
            // Disposing the Process object releases only this program's handle to it; the started
            // program keeps running.
            process.Dispose();
        }

        // Tries to load macros from Argus.Macros file
        private void LoadMacros()
        {
            // Reads the macro list from Argus.Macros beside the executable. A missing file is
            // silent, while a file that fails to deserialize, or any other error, shows a message.
            // In each failure case _Macros stays null and the default list is created below.
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.Macros", FileMode.Open, FileAccess.Read, FileShare.Read);
                bFormatter = new BinaryFormatter();
                this._Macros = (List<Macro>)bFormatter.Deserialize(fStream);
            }
            catch (FileNotFoundException)
            {
                // Do nothing.
            }
            catch (SerializationException)
            {
                MessageBox.Show("An error occured loading the macros for Argus." +
                                "\r\nYour Argus.Macros file is most likely corrupted." +
                                "\r\nThe default macros will now be used.",
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured loading the macros for Argus." +
                                "\r\nThe default macros will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }

            // Unlike the template loaders, this does not write the default macros to disk. The
            // file is created the first time the macro editor closes with OK.
            if (this._Macros == null)
            {
                CreateDefaultMacros();
            }
        }

        private void CreateDefaultMacros()
        {

            this._Macros = new List<Macro>();

            // The single default macro uses the %assoc% marker, so Run Macro opens the result file
            // in its registered program.
            Macro macro = new Macro("Launch File", "%assoc%", "");
            this._Macros.Add(macro);

        }

        /// <summary>
        /// FileMode.Create replaces any existing Argus.Macros with the current list. Errors are
        /// reported and swallowed, and the in-memory list stays as it is.
        /// </summary>
        private void SaveMacros()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.Macros", FileMode.Create, FileAccess.Write, FileShare.None);
                bFormatter = new BinaryFormatter();
                bFormatter.Serialize(fStream, this._Macros);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured saving the macros for Argus." +
                                "\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

        #endregion

        #region Search History

        /// <summary>
        /// Refills the search term drop-down from _SearchHistory in insertion order; the history is
        /// not sorted here.
        /// </summary>
        private void UpdateSearchHistory()
        {

            this.cboSearchTerm.Items.Clear();

            if (this._SearchHistory != null && this._SearchHistory.Count > 0)
            {

                foreach (string item in this._SearchHistory)
                {
                    this.cboSearchTerm.Items.Add(item);
                }

            }
        }

        /// <summary>
        /// Loads the list of past search terms. A missing or unreadable file leaves an empty
        /// history, which is not saved until a new term is searched or the history is cleared.
        /// </summary>
        private void LoadSearchHistory()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.SearchHistory", FileMode.Open, FileAccess.Read, FileShare.Read);
                bFormatter = new BinaryFormatter();
                this._SearchHistory = (List<string>)bFormatter.Deserialize(fStream);
            }
            catch (FileNotFoundException)
            {
                // Do nothing.
            }
            catch (SerializationException)
            {
                MessageBox.Show("An error occured loading the search history for Argus." +
                                "\r\nYour Argus.SearchHistory file is most likely corrupted." +
                                "\r\nThe default templates will now be used.",
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured loading the search history for Argus." +
                                "\r\nThe default templates will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }

            if (this._SearchHistory == null)
            {
                this._SearchHistory = new List<string>();
            }

        }

        /// <summary>
        /// Writes the whole history list, replacing the previous file.
        /// </summary>
        private void SaveSearchHistory()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.SearchHistory", FileMode.Create, FileAccess.Write, FileShare.None);
                bFormatter = new BinaryFormatter();
                bFormatter.Serialize(fStream, this._SearchHistory);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured saving the search history for Argus." +
                                "\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

        #endregion

        #region File Filter Templates

        /// <summary>
        /// Opens the filter template editor modally on the current list. Only an OK result takes
        /// the dialog's FilterTemplates, saves them and refreshes the combo box. The dialog is
        /// disposed explicitly because a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void OpenFilterTemplateManager()
        {

            FilterTemplateManagerForm ftmForm = new FilterTemplateManagerForm(this._FilterTemplates);

            if (ftmForm.ShowDialog() == DialogResult.OK)
            {
                this._FilterTemplates = ftmForm.FilterTemplates;
                SaveFilterTemplates();
                UpdateFilterTemplates();
            }

            ftmForm.Dispose();

        }

        /// <summary>
        /// Same load pattern as the other persisted lists. When nothing usable is read, the three
        /// default templates are created and written at once, so the file exists at the next start.
        /// </summary>
        private void LoadFilterTemplates()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.FilterTemplates", FileMode.Open, FileAccess.Read, FileShare.Read);
                bFormatter = new BinaryFormatter();
                this._FilterTemplates = (List<FilterTemplate>)bFormatter.Deserialize(fStream);
            }
            catch (FileNotFoundException)
            {
                // Do nothing.
            }
            catch (SerializationException)
            {
                MessageBox.Show("An error occured loading the filter templates for Argus." +
                                "\r\nYour Argus.FilterTemplates file is most likely corrupted." +
                                "\r\nThe default templates will now be used.",
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured loading the filter templates for Argus." +
                                "\r\nThe default templates will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }

            if (this._FilterTemplates == null)
            {
                CreateDefaultFilterTemplates();
                SaveFilterTemplates();
            }

        }

        /// <summary>
        /// Serializes the filter template list to Argus.FilterTemplates, replacing its previous
        /// content.
        /// </summary>
        private void SaveFilterTemplates()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.FilterTemplates", FileMode.Create, FileAccess.Write, FileShare.None);
                bFormatter = new BinaryFormatter();
                bFormatter.Serialize(fStream, this._FilterTemplates);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured saving the filter templates for Argus." +
                                "\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

        /// <summary>
        /// Builds the default filter templates. Each pattern string is a list of file masks joined
        /// by '|', the form AddFilesFromFolder splits a template's filters on;
        /// "*.txt|*.bat|*.nfo|*.csv" gives four masks.
        /// </summary>
        private void CreateDefaultFilterTemplates()
        {
            this._FilterTemplates = new List<FilterTemplate>();

            FilterTemplate FT1 = new FilterTemplate("All files", "*.*");
            this._FilterTemplates.Add(FT1);

            FilterTemplate FT2 = new FilterTemplate("All but executables", "*.*", "*.exe|*.dll|*.com");
            this._FilterTemplates.Add(FT2);

            FilterTemplate FT3 = new FilterTemplate("Text files", "*.txt|*.bat|*.nfo|*.csv");
            this._FilterTemplates.Add(FT3);

        }

        /// <summary>
        /// Refreshes the filter combo box. It sorts the list with the templates' own comparison,
        /// lists the names in that order and reselects the last used name. FindStringExact returns
        /// -1 when that name is gone, which leaves nothing selected.
        /// </summary>
        private void UpdateFilterTemplates()
        {
            this.cboFilterTemplate.Items.Clear();

            this._FilterTemplates.Sort();

            foreach (FilterTemplate item in this._FilterTemplates)
            {
                this.cboFilterTemplate.Items.Add(item.Name);
            }

            int index = this.cboFilterTemplate.FindStringExact(this._Settings.LastFilterTemplate);
            this.cboFilterTemplate.SelectedIndex = index;
        }

        #endregion

        #region Search Templates

        /// <summary>
        /// Search template counterpart of OpenFilterTemplateManager. On OK it replaces, saves and
        /// re-lists the templates; re-listing reselects LastSearchTemplate and, when that name
        /// still exists, refreshes the summary.
        /// </summary>
        private void OpenSearchTemplateManager()
        {

            SearchTemplateManagerForm stmForm = new SearchTemplateManagerForm(this._SearchTemplates);

            if (stmForm.ShowDialog() == DialogResult.OK)
            {
                this._SearchTemplates = stmForm.SearchTemplates;
                SaveSearchTemplates();
                UpdateSearchTemplates();
            }

            stmForm.Dispose();

        }

        /// <summary>
        /// Loads the search templates. On any failure the four defaults are created and saved
        /// immediately.
        /// </summary>
        private void LoadSearchTemplates()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.SearchTemplates", FileMode.Open, FileAccess.Read, FileShare.Read);
                bFormatter = new BinaryFormatter();
                this._SearchTemplates = (List<SearchTemplate>)bFormatter.Deserialize(fStream);
            }
            catch (FileNotFoundException)
            {
                // Do nothing.
            }
            catch (SerializationException)
            {
                MessageBox.Show("An error occured loading the search templates for Argus." +
                                "\r\nYour Argus.SearchTemplates file is most likely corrupted." +
                                "\r\nThe default templates will now be used.",
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured loading the search templates for Argus." +
                                "\r\nThe default templates will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }

            if (this._SearchTemplates == null)
            {
                CreateDefaultSearchTemplates();
                SaveSearchTemplates();
            }
        }

        /// <summary>
        /// Writes the whole template list to Argus.SearchTemplates, replacing the old file.
        /// </summary>
        private void SaveSearchTemplates()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.SearchTemplates", FileMode.Create, FileAccess.Write, FileShare.None);
                bFormatter = new BinaryFormatter();
                bFormatter.Serialize(fStream, this._SearchTemplates);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured saving the search templates for Argus." +
                                "\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

        private void CreateDefaultSearchTemplates()
        {

            this._SearchTemplates = new List<SearchTemplate>();

            // The search worker checks Exact, Phonetic, RegularExpressions and Extensive in that
            // order and runs only the first one that is true. So each default template turns on
            // exactly one of them: Exact here, then Phonetic, Extensive and RegularExpressions in
            // the three that follow.
            SearchTemplate ST1 = new SearchTemplate();

            ST1.Name = "Exact";
            ST1.BadChars = false;
            ST1.CaseSensitive = true;
            ST1.Exact = true;
            ST1.Extensive = false;
            ST1.ExtraChars = false;
            ST1.ForgottenChars = false;
            // IgnoreAllUppercase and IgnoreWordsWithDigits are copied into SpellingTools when the
            // template is selected and at the start of an extensive search.
            ST1.IgnoreAllUppercase = true;
            ST1.IgnoreWordsWithDigits = true;
            ST1.Phonetic = false;
            ST1.PhoneticExact = false;
            ST1.PhoneticNear = false;
            ST1.WholeWords = true;
            ST1.RegularExpressions = false;
            ST1.RegExCaseSensitive = false;

            this._SearchTemplates.Add(ST1);

            SearchTemplate ST2 = new SearchTemplate();

            ST2.Name = "Phonetic";
            ST2.BadChars = false;
            ST2.CaseSensitive = false;
            ST2.Exact = false;
            ST2.Extensive = false;
            ST2.ExtraChars = false;
            ST2.ForgottenChars = false;
            ST2.IgnoreAllUppercase = true;
            ST2.IgnoreWordsWithDigits = true;
            ST2.Phonetic = true;
            // PhoneticExact makes the phonetic search require equal codes, instead of one code
            // being a prefix of the other.
            ST2.PhoneticExact = true;
            ST2.PhoneticNear = false;
            ST2.WholeWords = true;
            ST2.RegularExpressions = false;
            ST2.RegExCaseSensitive = false;

            this._SearchTemplates.Add(ST2);

            SearchTemplate ST3 = new SearchTemplate();

            ST3.Name = "Extensive";
            ST3.BadChars = true;
            ST3.CaseSensitive = false;
            ST3.Exact = false;
            ST3.Extensive = true;
            ST3.ExtraChars = true;
            // The extensive search reads ForgottenChars, ExtraChars and BadChars; its swap,
            // replace, prefix and suffix checks run whatever the template says.
            ST3.ForgottenChars = true;
            ST3.IgnoreAllUppercase = false;
            ST3.IgnoreWordsWithDigits = false;
            ST3.Phonetic = false;
            ST3.PhoneticExact = false;
            ST3.PhoneticNear = false;
            ST3.WholeWords = false;
            ST3.RegularExpressions = false;
            ST3.RegExCaseSensitive = false;

            this._SearchTemplates.Add(ST3);

            SearchTemplate ST4 = new SearchTemplate();

            ST4.Name = "Regular Expression";
            ST4.BadChars = false;
            ST4.CaseSensitive = false;
            ST4.Exact = false;
            ST4.Extensive = false;
            ST4.ExtraChars = false;
            ST4.ForgottenChars = false;
            ST4.IgnoreAllUppercase = false;
            ST4.IgnoreWordsWithDigits = false;
            ST4.Phonetic = false;
            ST4.PhoneticExact = false;
            ST4.PhoneticNear = false;
            ST4.WholeWords = false;
            ST4.RegularExpressions = true;
            // RegExCaseSensitive decides whether the pattern is built with or without
            // RegexOptions.IgnoreCase.
            ST4.RegExCaseSensitive = true;

            this._SearchTemplates.Add(ST4);

        }

        /// <summary>
        /// Sorts the templates, lists their names and reselects LastSearchTemplate. A successful
        /// reselection raises SelectedIndexChanged and so refreshes the summary. If the name is
        /// gone, the selection stays empty and the summary keeps its previous lines.
        /// </summary>
        private void UpdateSearchTemplates()
        {
            this.cboSearchTemplate.Items.Clear();

            this._SearchTemplates.Sort();

            foreach (SearchTemplate item in this._SearchTemplates)
            {
                this.cboSearchTemplate.Items.Add(item.Name);
            }

            int index = this.cboSearchTemplate.FindStringExact(this._Settings.LastSearchTemplate);
            this.cboSearchTemplate.SelectedIndex = index;
        }


        /// <summary>
        /// Shows the flags of the template whose name equals the combo box text, copies its two
        /// word-filter flags into _Spelling and remembers the name as LastSearchTemplate. Only the
        /// first template with that name is used; with no match the list is just cleared.
        /// </summary>
        private void UpdateSearchTemplateInformation()
        {

            this.lstSearchTemplateSummary.Items.Clear();

            foreach (SearchTemplate st in this._SearchTemplates)
            {
                if (st.Name == this.cboSearchTemplate.Text)
                {

                    this.lstSearchTemplateSummary.Items.Add("Template summary for '" + st.Name + "'");
                    // The underline is as long as the heading in item 0. For the template Exact
                    // the heading "Template summary for 'Exact'" has 28 characters, so 28 dashes
                    // follow. Tabs in the later lines line up the values in the fixed-width
                    // Courier New font.
                    this.lstSearchTemplateSummary.Items.Add(new string('-', this.lstSearchTemplateSummary.Items[0].ToString().Length));
                    this.lstSearchTemplateSummary.Items.Add("Exact Matches Only:\t\t" + st.Exact.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Case Sensitive:\t\t\t" + st.CaseSensitive.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Whole Word Only:\t\t" + st.WholeWords.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Phonetic Matches:\t\t" + st.Phonetic.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Phonetic Exact:\t\t\t" + st.PhoneticExact.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Phonetic Near:\t\t\t" + st.PhoneticNear.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Extensive Search:\t\t" + st.Extensive.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Forgotten Characters:\t\t" + st.ForgottenChars.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Extra Characters:\t\t" + st.ExtraChars.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Bad Characters:\t\t\t" + st.BadChars.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Regular Expressions:\t\t" + st.RegularExpressions.ToString());
                    this.lstSearchTemplateSummary.Items.Add("RegEx Case Sensitive:\t\t" + st.RegExCaseSensitive.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Ignore All Uppercase:\t\t" + st.IgnoreAllUppercase.ToString());
                    this.lstSearchTemplateSummary.Items.Add("Ignore Word with Digits:\t" + st.IgnoreWordsWithDigits.ToString());

                    // _Spelling is still null while Initialize selects the stored template, so the
                    // flags are copied only once the dictionary exists. The extensive search sets
                    // them again from its own template before it runs.
                    if (this._Spelling != null)
                    {
                        this._Spelling.IgnoreAllUpperCase = st.IgnoreAllUppercase;
                        this._Spelling.IgnoreWordsWithDigits = st.IgnoreWordsWithDigits;
                    }

                    // Every template selection, including the one made during start-up, writes the
                    // settings file.
                    this._Settings.LastSearchTemplate = st.Name;
                    SaveSettings();

                    break;
                }
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Reads Argus.Settings. When nothing usable is read, a new Settings object with its
        /// default values is created and saved at once, so code running after this never sees
        /// _Settings as null.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.Settings", FileMode.Open, FileAccess.Read, FileShare.Read);
                bFormatter = new BinaryFormatter();
                this._Settings = (Settings)bFormatter.Deserialize(fStream);
            }
            catch (FileNotFoundException)
            {
                // Do nothing.
            }
            catch (SerializationException)
            {
                MessageBox.Show("An error occured loading the settings for Argus." +
                                "\r\nYour Argus.Settings file is most likely corrupted." +
                                "\r\nThe default settings will now be used.",
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured loading the settings for Argus." +
                                "\r\nThe default settings will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
            if (this._Settings == null)
            {
                this._Settings = new Settings();
                SaveSettings();
            }
        }

        /// <summary>
        /// Writes the settings object, replacing the file. It is called after almost every UI
        /// change that touches a setting, including window moves.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                fStream = new FileStream(Application.StartupPath + "\\Argus.Settings", FileMode.Create, FileAccess.Write, FileShare.None);
                bFormatter = new BinaryFormatter();
                bFormatter.Serialize(fStream, this._Settings);
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occured saving the settings for Argus." +
                                "\r\nThe default settings will now be used.\r\n\r\n" + ex.Message,
                                "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (fStream != null)
                {
                    fStream.Close();
                }
            }
        }

        /// <summary>
        /// Applies the stored collapse state of the four panels without saving, unlike the Toggle
        /// methods.
        /// </summary>
        private void UpdateSettings()
        {
            SetSearchOptionsPanel();
            SetSearchScopePanel();
            SetContextViewPanel();
            SetSearchTermPanel();
        }

        #endregion

        #region Load/Save State

        /// <summary>
        /// Saves a session to a file chosen in a save dialog. It stores the names of the selected
        /// templates, the list of files to search, every scope row and every result row as text,
        /// and the index of the selected result. An empty name from a cancelled dialog skips
        /// everything.
        /// </summary>
        private void SaveState()
        {
            string filename = GetSaveFilename();

            if (filename.Length > 0)
            {
                // Gather information
                State state = new State(this.cboSearchTemplate.Text, this.cboFilterTemplate.Text, this._FilesToSearch);

                foreach (ListViewItem item in this.lvwScope.Items)
                {
                    // Scope rows keep their three columns: location, info text and filter template
                    // name. LoadState later decides from the info text whether a row is a folder
                    // or a file.
                    state.ListviewScope.Add(new StateListviewScope(item.Text, item.SubItems[1].Text, item.SubItems[2].Text));
                }

                foreach (ListViewItem item in this.lvwResults.Items)
                {
                    // Result rows are stored as their six displayed strings (Folder, File, Line,
                    // Column, Score, Match), so scores are saved already formatted, such as
                    // 87.50%. The term kept in each row's Tag is not part of the saved row.
                    state.ListviewResults.Add(new StateListviewResults(item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text, item.SubItems[4].Text, item.SubItems[5].Text));
                }

                // With no selection the index 0 is stored, so loading selects the first result.
                if (this.lvwResults.SelectedItems.Count > 0)
                {
                    state.ResultsIndex = this.lvwResults.SelectedItems[0].Index;
                }
                else
                {
                    state.ResultsIndex = 0;
                }

                // Save the state
                try
                {
                    // FileMode.Create overwrites an existing state file; the save dialog has
                    // already asked before overwriting.
                    fStream = new FileStream(filename, FileMode.Create, FileAccess.Write);
                    bFormatter = new BinaryFormatter();
                    bFormatter.Serialize(fStream, state);
                    MessageBox.Show("The current state was succesfully saved.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An unknown error occured saving the current state of Argus." +
                                    "\r\n\r\n" + ex.Message,
                                    "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fStream != null)
                    {
                        fStream.Close();
                    }
                }


            }
        }

        /// <summary>
        /// Restores a session saved by SaveState. Both list views are cleared, the saved file list
        /// replaces _FilesToSearch, and the templates are reselected by name, falling back to the
        /// first entry. Rows whose filter template or file has disappeared are dropped, with a
        /// warning for each. Any exception, including a null state, is reported by the single catch
        /// below.
        /// </summary>
        private void LoadState()
        {

            string filename = GetOpenFileName("Argus States (*.State)|*.state", true, "State");

            if (filename.Length > 0)
            {

                // Load saved state
                try
                {
                    fStream = new FileStream(filename, FileMode.Open, FileAccess.Read);
                    bFormatter = new BinaryFormatter();
                    // The formatter consults its binder to map each type name in the stream to a
                    // type, so StateBinder governs which types the state file can be read into.
                    bFormatter.Binder = new StateBinder();

                    State state = (State)bFormatter.Deserialize(fStream);

                    if (state != null)
                    {
                        // Clear all data
                        this.lvwScope.Items.Clear();
                        // Rows are cleared before any template check, so a state whose templates
                        // are missing still replaces the current scope and results.
                        this.lvwResults.Items.Clear();

                        // Update
                        this._FilesToSearch = state.FileToSearch;

                        // FindStringExact returns -1 for a template deleted or renamed since the
                        // state was saved. The user is then warned, and the first listed template
                        // is selected if the list is not empty. A change of selection here also
                        // refreshes the summary and saves the settings.
                        if (this.cboSearchTemplate.FindStringExact(state.SearchTemplate) < 0)
                        {
                            MessageBox.Show("The Search Template specified by this state was\r\neither deleted or renamed.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            if (this.cboSearchTemplate.Items.Count > 0)
                            {
                                this.cboSearchTemplate.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            this.cboSearchTemplate.SelectedIndex = this.cboSearchTemplate.FindStringExact(state.SearchTemplate);
                        }

                        // Same fallback for the filter template; the selection change also stores
                        // the name as LastFilterTemplate.
                        if (this.cboFilterTemplate.FindStringExact(state.FilterTemplate) < 0)
                        {
                            MessageBox.Show("The Filter Template specified by this state was\r\neither deleted or renamed.", "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            if (this.cboFilterTemplate.Items.Count > 0)
                            {
                                this.cboFilterTemplate.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            this.cboFilterTemplate.SelectedIndex = this.cboFilterTemplate.FindStringExact(state.FilterTemplate);
                        }

                        ListViewItem item;

                        if (state.ListviewScope.Count > 0)
                        {
                            foreach (StateListviewScope entry in state.ListviewScope)
                            {
                                // Rows with an empty filter template name come from Add File(s),
                                // which records no template, so they are kept. Any row naming a
                                // template that no longer exists is dropped with a warning.
                                if ((this.cboFilterTemplate.FindStringExact(entry.FilterTemplate) >= 0 || entry.FilterTemplate.Length == 0))
                                {
                                    // Folder rows store "Include subfolders" or "Exclude
                                    // subfolders" in the info column, while file rows store the
                                    // file name there, so this prefix picks the group.
                                    if (entry.Information.StartsWith("Include") || entry.Information.StartsWith("Exclude"))
                                    {
                                        item = this.lvwScope.Items.Add(entry.Folder);
                                        item.SubItems.Add(entry.Information);
                                        item.SubItems.Add(entry.FilterTemplate);
                                        item.Group = this.lvwScope.Groups["grpFolders"];
                                    }
                                    else
                                    {

                                        item = this.lvwScope.Items.Add(entry.Folder);
                                        item.SubItems.Add(entry.Information);
                                        item.SubItems.Add(entry.FilterTemplate);
                                        item.Group = this.lvwScope.Groups["grpFiles"];

                                    }

                                }
                                else
                                {
                                    MessageBox.Show("This saved state contains a reference to Filter Template\r\n" +
                                                    entry.FilterTemplate + "\r\nwhich does not exist anymore.\r\n" +
                                                    "The result is now omitted from the search scope.", 
                                                    "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }

                        if (state.ListviewResults.Count > 0)
                        {

                            string path;
                            string file;

                            foreach (StateListviewResults entry in state.ListviewResults)
                            {

                                // The folder column comes from Path.GetDirectoryName, which for a
                                // root such as C:\ already ends with a backslash. The separator is
                                // added only when missing: C:\Docs plus a.txt gives C:\Docs\a.txt,
                                // and C:\ plus a.txt gives C:\a.txt.
                                path = entry.Folder;

                                if (!entry.Folder.EndsWith("\\"))
                                {
                                    path = entry.Folder + "\\";
                                }

                                file = entry.Filename;
                                
                                // Results that point at files which no longer exist are skipped,
                                // with one warning per skipped row.
                                if (!File.Exists(path + file))
                                {
                                    MessageBox.Show("This saved state contains a reference to\r\n" +
                                                    path + file + "\r\nwhich does not exist anymore.\r\n" +
                                                    "The result is now omitted from the results.", 
                                                    "Argus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // Add the item
                                    item = this.lvwResults.Items.Add(entry.Folder);
                                    item.SubItems.Add(entry.Filename);
                                    item.SubItems.Add(entry.Line);
                                    item.SubItems.Add(entry.Column);
                                    item.SubItems.Add(entry.Score);
                                    item.SubItems.Add(entry.Match);
                                }
                            }

                            // Set index
                            if (this.lvwResults.Items.Count > state.ResultsIndex)
                            {
                                // The saved selection index refers to the rows as they were when
                                // saved; it is applied only when it falls within the restored
                                // rows.
                                this.lvwResults.Items[state.ResultsIndex].Selected = true;
                            }
                        }

                        // Check missing files
                        foreach (string fil in new List<string>(this._FilesToSearch))
                        {
                            // The loop walks a copy of the list because entries are removed from
                            // _FilesToSearch inside it; removing from the list being enumerated
                            // would throw.
                            if (!File.Exists(fil))
                            {
                                this._FilesToSearch.Remove(fil);
                            }
                        }

                        // The scope count comes from _FilesToSearch, not from the rows in
                        // lvwScope, so a single folder row that expanded to 200 files reads as 200
                        // item(s).
                        this.lblSearchScope.Text = "Search Scope - " + this._FilesToSearch.Count + " item(s)";
                        this.lblSearchResults.Text = "Search Results - " + this.lvwResults.Items.Count + " item(s)";
                    }
                    else
                    {
                        // Thrown on purpose so a null state is reported through the same catch as
                        // any read failure.
                        throw new SerializationException("The loaded state was null.");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An unknown error occured loading the saved state of Argus." +
                                    "\r\n\r\n" + ex.Message,
                                    "Argus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (fStream != null)
                    {
                        fStream.Close();
                    }
                }

            }
        }

        #endregion

        #region Event: Label Clicks

        /// <summary>
        /// Clicking a panel's title label toggles that panel; passing false lets the click expand
        /// as well as collapse.
        /// </summary>
        private void lblSearchOptions_Click(object sender, System.EventArgs e)
        {
            ToggleSearchOptionsPanel(false);
        }

        private void lblSearchScope_Click(object sender, System.EventArgs e)
        {
            ToggleSearchScopePanel(false);
        }

        private void lblContextView_Click(object sender, System.EventArgs e)
        {
            ToggleContextViewPanel(false);
        }

        private void lblSearchTerms_Click(object sender, System.EventArgs e)
        {
            ToggleSearchTermsPanel(false);
        }

        #endregion

        #region File/Directory Operations

        /// <summary>
        /// Shows a Folder Browser and returns the selected path
        /// </summary>
        /// <returns>The path that was selected.</returns>
        private string GetFolderName()
        {
            // Returns an empty string when the dialog is cancelled; btnAddFolder_Click checks the
            // length before using the result.
            FolderBrowserDialog fbdDialog = new FolderBrowserDialog();
            string selectedPath = "";

            fbdDialog.Description = "Please select a folder...";
            fbdDialog.ShowNewFolderButton = false;

            if (fbdDialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = fbdDialog.SelectedPath;
            }

            fbdDialog.Dispose();

            return selectedPath;
        }

        /// <summary>
        /// Shows an Open File Dialog and returns the selected filename
        /// </summary>
        /// <param name="filter">Filter(s) to use for files</param>
        /// <param name="addExtension">Indicate if the default extension should be added when no extension is specified</param>
        /// <param name="defaultExtension">The default extension to add when no extension is specified</param>
        /// <returns>The filename that was selected.</returns>
        private string GetOpenFileName(string filter, bool addExtension, string defaultExtension)
        {
            // Returns the chosen path, or an empty string when cancelled. CheckFileExists makes
            // the dialog refuse names of files that do not exist, so a non-empty result names a
            // file that existed when it was picked.
            OpenFileDialog ofdDialog = new OpenFileDialog();
            string selectedFile = "";

            ofdDialog.AddExtension = addExtension;
            ofdDialog.DefaultExt = defaultExtension;
            ofdDialog.CheckFileExists = true;
            ofdDialog.CheckPathExists = true;
            ofdDialog.Filter = filter;
            ofdDialog.Multiselect = false;
            ofdDialog.ReadOnlyChecked = false;
            ofdDialog.ShowHelp = true;
            ofdDialog.ShowReadOnly = false;
            ofdDialog.SupportMultiDottedExtensions = true;
            ofdDialog.Title = "Select a file...";
            ofdDialog.ValidateNames = true;

            if (ofdDialog.ShowDialog() == DialogResult.OK)
            {
                selectedFile = ofdDialog.FileName;
            }

            ofdDialog.Dispose();

            return selectedFile;
        }

        /// <summary>
        /// Shows a Save File Dialog and returns the selected filename
        /// </summary>
        /// <returns>The filename that was selected.</returns>
        private string GetSaveFilename()
        {
            // Returns the chosen path, or an empty string. With AddExtension and DefaultExt
            // "State", a name typed without an extension gets .State appended, and OverwritePrompt
            // asks before an existing file is replaced.
            SaveFileDialog sfdDialog = new SaveFileDialog();
            string saveFile = "";

            sfdDialog.AddExtension = true;
            sfdDialog.CheckFileExists = false;
            sfdDialog.CheckPathExists = true;
            sfdDialog.CreatePrompt = false;
            sfdDialog.DefaultExt = "State";
            sfdDialog.Filter = "Argus States (*.State)|*.state";
            sfdDialog.OverwritePrompt = true;
            sfdDialog.ShowHelp = true;
            sfdDialog.SupportMultiDottedExtensions = true;
            sfdDialog.Title = "Save current as...";
            sfdDialog.ValidateNames = true;

            if (sfdDialog.ShowDialog() == DialogResult.OK)
            {
                saveFile = sfdDialog.FileName;
            }

            sfdDialog.Dispose();

            return saveFile;
        }

        /// <summary>
        /// Shows an Open File Dialog and returns the selection filename(s)
        /// </summary>
        /// <returns>The filename(s) that were selected.</returns>
        private string[] GetFileNames()
        {
            // Multi-select file picker. It opens on the filter index stored in the settings (1 is
            // All Files, 2 Text Files) and stores the index in use when the dialog closes with OK.
            // Cancel returns an empty array, never null.
            OpenFileDialog ofdDialog = new OpenFileDialog();
            string[] selectedFiles = new string[0];

            ofdDialog.AddExtension = false;
            ofdDialog.CheckFileExists = true;
            ofdDialog.CheckPathExists = true;
            ofdDialog.Filter = "All Files (*.*)|*.*|Text Files (*.txt)|*.txt";
            ofdDialog.FilterIndex = this._Settings.FilterIndex;
            ofdDialog.Multiselect = true;
            ofdDialog.ReadOnlyChecked = false;
            ofdDialog.ShowHelp = true;
            ofdDialog.ShowReadOnly = false;
            ofdDialog.SupportMultiDottedExtensions = true;
            ofdDialog.Title = "Select file(s)...";
            ofdDialog.ValidateNames = true;

            if (ofdDialog.ShowDialog() == DialogResult.OK)
            {
                selectedFiles = ofdDialog.FileNames;
                // The index is saved right away, so the next Add File(s) opens on the same filter
                // even after a restart.
                this._Settings.FilterIndex = ofdDialog.FilterIndex;
                SaveSettings();
            }

            ofdDialog.Dispose();

            return selectedFiles;
        }

        #endregion

        #region UI Changes

        /// <summary>
        /// Sets the scope panel height from the stored flag without saving. Collapsed keeps only
        /// the title label, which is 20 pixels tall in the designer layout; expanded restores 158.
        /// </summary>
        private void SetSearchScopePanel()
        {
            if (this._Settings.SearchScopeCollapsed)
            {
                this.pnlScope.Height = this.lblSearchScope.Height;
            }
            else
            {
                this.pnlScope.Height = 158;
            }
        }

        /// <summary>
        /// Flips the scope panel and saves the new state. forceCollapse true always ends collapsed;
        /// false expands a collapsed panel and collapses an expanded one. The other Toggle methods
        /// follow the same rule with their own expanded heights.
        /// </summary>
        private void ToggleSearchScopePanel(bool forceCollapse)
        {

            if (this._Settings.SearchScopeCollapsed && !forceCollapse)
            {
                this.pnlScope.Height = 158;
                this._Settings.SearchScopeCollapsed = false;
            }
            else
            {
                this.pnlScope.Height = this.lblSearchScope.Height;
                this._Settings.SearchScopeCollapsed = true;
            }

            SaveSettings();

        }

        /// <summary>
        /// The expanded height of 100 matches the options panel's height in the designer layout.
        /// </summary>
        private void SetSearchOptionsPanel()
        {
            if (this._Settings.SearchOptionsCollapsed)
            {
                this.pnlSearchOptions.Height = this.lblSearchOptions.Height;
            }
            else
            {
                this.pnlSearchOptions.Height = 100;
            }
        }

        private void ToggleSearchOptionsPanel(bool forceCollapse)
        {

            if (this._Settings.SearchOptionsCollapsed && !forceCollapse)
            {
                this.pnlSearchOptions.Height = 100;
                this._Settings.SearchOptionsCollapsed = false;
            }
            else
            {
                this.pnlSearchOptions.Height = this.lblSearchOptions.Height;
                this._Settings.SearchOptionsCollapsed = true;
            }

            SaveSettings();

        }

        /// <summary>
        /// The expanded height here, 117, is the same one ToggleContextViewPanel restores.
        /// </summary>
        private void SetContextViewPanel()
        {
            if (this._Settings.ContextViewCollapsed)
            {
                this.pnlContext.Height = this.lblContextView.Height;
            }
            else
            {
                this.pnlContext.Height = 117;
            }
        }

        private void ToggleContextViewPanel(bool forceCollapse)
        {

            if (this._Settings.ContextViewCollapsed && !forceCollapse)
            {
                this.pnlContext.Height = 117;
                this._Settings.ContextViewCollapsed = false;
            }
            else
            {
                this.pnlContext.Height = this.lblContextView.Height;
                this._Settings.ContextViewCollapsed = true;
            }

            SaveSettings();

        }

        /// <summary>
        /// The expanded height of 54 fits the 20-pixel title label, the 32-pixel row holding the
        /// term box and buttons, and the panel border.
        /// </summary>
        private void SetSearchTermPanel()
        {
            if (this._Settings.SearchTermsCollapsed)
            {
                this.pnlSearchTerm.Height = this.lblSearchTerms.Height;
            }
            else
            {
                this.pnlSearchTerm.Height = 54;
            }
        }

        private void ToggleSearchTermsPanel(bool forceCollapse)
        {

            if (this._Settings.SearchTermsCollapsed && !forceCollapse)
            {
                this.pnlSearchTerm.Height = 54;
                this._Settings.SearchTermsCollapsed = false;
            }
            else
            {
                this.pnlSearchTerm.Height = this.lblSearchTerms.Height;
                this._Settings.SearchTermsCollapsed = true;
            }

            SaveSettings();

        }

        #endregion

        #region Searching for files

        /// <summary>
        /// Add files from specified folder using the filter specified.
        /// </summary>
        /// <param name="path">The directory to search.</param>
        /// <param name="ft">The FilterTemplate to use.</param>
        /// <param name="subfolders">Indicate if the subfolders should be searched.</param>
        /// <param name="worker">The BackgroundWorker to work on.</param>
        /// <param name="e">The event arguments.</param>
        private void AddFilesFromFolder(string path, FilterTemplate ft, bool subfolders, BackgroundWorker worker, DoWorkEventArgs e)
        {

            // Runs on the add-files worker thread. Include masks are searched one by one and their
            // results appended; then every exclude mask is searched and its hits removed; finally
            // the remaining paths are merged into _FilesToSearch unless cancellation was seen. For
            // example, include *.* and exclude *.exe over a folder holding a.txt and b.exe leaves
            // only a.txt.
            SearchOption so = subfolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            List<string> paths = new List<string>();
            int progress = 0;

            // Add the files that should be included
            if (ft.IncludeFilter.Length > 0)
            {
                this._AddFilesFromFolderProgress = "Looking for files to include...";
                progress++;
                // The progress number only counts steps. The handler for this worker shows
                // _AddFilesFromFolderProgress and ignores the number, while the wait panel's bar
                // runs as a marquee.
                this._AddFilesFromFolderBackgroundWorker.ReportProgress(progress);

                // Cancellation is checked once before the include scan and once per exclude mask;
                // a Directory.GetFiles call that is already running is not interrupted.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Masks are split on '|', so *.txt|*.csv runs two GetFiles calls. A file
                    // matched by two masks lands in paths twice, and the final merge adds it to
                    // _FilesToSearch only once.
                    foreach (string include in ft.IncludeFilter.Split('|'))
                    {
                        progress++;
                        this._AddFilesFromFolderProgress = "Filtering on " + include;
                        this._AddFilesFromFolderBackgroundWorker.ReportProgress(progress);

                        paths.AddRange(Directory.GetFiles(path, include, so));
                    }
                }
            }
            else
            {
                progress++;
                this._AddFilesFromFolderProgress = "Looking for files to include...";
                this._AddFilesFromFolderBackgroundWorker.ReportProgress(progress);

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // An empty include filter behaves like *.* over the folder, at the chosen
                    // depth.
                    paths.AddRange(Directory.GetFiles(path, "*.*", so));
                }
            }

            // Remove the files that should be excluded
            if (ft.ExcludeFilter.Length > 0)
            {
                // Each exclude mask runs as its own GetFiles over the same folder and depth, and
                // the matching paths are taken out of the collected list.
                foreach (string exclude in ft.ExcludeFilter.Split('|'))
                {
                    progress++;
                    this._AddFilesFromFolderProgress = "Excluding files...";
                    this._AddFilesFromFolderBackgroundWorker.ReportProgress(progress);

                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        List<string> excluded = new List<string>();
                        excluded.AddRange(Directory.GetFiles(path, exclude, so));
                        Application.DoEvents();

                        foreach (string file in excluded)
                        {
                            if (paths.Contains(file))
                            {
                                paths.Remove(file);
                            }
                        }
                    }

                }
            }

            // Add to our list of files to search, unless the scan was cancelled
            if (e.Cancel)
            {
                // Nothing is merged after a cancellation, so _FilesToSearch keeps only what it
                // held before this folder was added. This matches the completion handler, which
                // removes the folder row.
                return;
            }
            foreach (string file in paths)
            {
                // Paths already present, whether from another folder or a single-file add, are not
                // added again.
                if (!this._FilesToSearch.Contains(file))
                {
                    this._FilesToSearch.Add(file);
                }
            }
        }

        #endregion

        #region Search for word

        /// <summary>
        /// Performs an extensive search
        /// </summary>
        /// <param name="st">The SearchTemplate to use.</param>
        /// <param name="term">The term to look for.</param>
        /// <param name="worker">The BackgroundWorker to work on.</param>
        /// <param name="e">The event arguments.</param>
        private void PerformExtensiveSearch(SearchTemplate st, string term, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Fuzzy search. For each word that passes CheckWord, the first test in a fixed ladder
            // that succeeds adds one result. Equal text ignoring case scores 100. Next come
            // SwapChars, ForgotChar, ExtraChar, BadChar and ReplaceChars, the middle three only
            // when the template enables them. Last come prefix and suffix relations in either
            // direction, kept only when their score exceeds 20. Cancellation is checked once per
            // file.
            int progress = 0;
            string line = "";
            this._SearchResults = new List<ListViewItem>();

            // Initialize spelling options
            this._Spelling.IgnoreAllUpperCase = st.IgnoreAllUppercase;
            // The template's word-filter flags are copied into SpellingTools before scanning,
            // whatever template was last selected in the combo box.
            this._Spelling.IgnoreWordsWithDigits = st.IgnoreWordsWithDigits;

            // Walk the lists...
            foreach (string file in this._FilesToSearch)
            {

                // Once cancellation is pending, e.Cancel is set and each remaining file is skipped
                // without being read. The loop still runs to the end, so the progress count keeps
                // advancing.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // User feedback
                    this._SearchProgress = "Searching in file " + file;
                    // The number reported is the zero-based index of the current file. The handler
                    // adds one for display, so the first file shows as File 1 of n.
                    this._SearchBackgroundWorker.ReportProgress(progress);

                    // Get current file
                    List<string> lines = new List<string>();
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (StreamReader sr = new StreamReader(fs))
                    {

                        while (sr.Peek() >= 0)
                        {
                            lines.Add(sr.ReadLine());
                        }
                    }

                    int currentLine = 0;

                    for (currentLine = 1; currentLine <= lines.Count; currentLine++)
                    {
                        line = lines[currentLine - 1];

                        foreach (Match match in _WordRx.Matches(line))
                        {

                            // Only words for which CheckWord returns true are compared with the
                            // term.
                            if (_Spelling.CheckWord(match.Value))
                            {

                                // Exact match
                                if (match.Value.ToUpper() == term.ToUpper())
                                {
                                    // Equal text, compared after upper-casing both sides, scores a
                                    // full 100.
                                    AddSearchResult(file, currentLine, match.Index, 100, match.Value, term);
                                }
                                else
                                {
                                    // Swap chars matching
                                    if (_Spelling.SwapChars(match.Value, term))
                                    {
                                        // The later tests all score the hit with
                                        // CalculatePhoneticScore, using the term length, the word
                                        // length and the edit distance between them. Only the
                                        // first test that succeeds records a result for this word.
                                        double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                        AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                    }
                                    // Forgotten chars matching
                                    else if ((st.ForgottenChars) && (_Spelling.ForgotChar(match.Value, term)))
                                    {
                                        double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                        AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                    }
                                    // Extra chars matching
                                    else if ((st.ExtraChars) && (_Spelling.ExtraChar(match.Value, term)))
                                    {
                                        double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                        AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                    }
                                    // Bad chars matching
                                    else if ((st.BadChars) && (_Spelling.BadChar(match.Value, term)))
                                    {
                                        double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                        AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                    }
                                    // Replaced chars matching
                                    else if (_Spelling.ReplaceChars(match.Value, term))
                                    {
                                        double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                        AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                    }
                                    else
                                    {
                                        // Starts with
                                        if (term.ToUpper().StartsWith(match.Value.ToUpper()))
                                        {
                                            // Partial matches: the word is a prefix or suffix of
                                            // the term, or the term is a prefix or suffix of the
                                            // word, all compared after upper-casing. Each relation
                                            // is tried in turn, and a hit is kept only if its
                                            // score is above 20. A low score falls through to the
                                            // next relation instead of ending the checks for that
                                            // word.
                                            double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                            if (score > 20)
                                            {
                                                AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                                // continue moves on to the next word, so one word
                                                // never gives two partial results.
                                                continue;
                                            }
                                        }

                                        // Ends with
                                        if (term.ToUpper().EndsWith(match.Value.ToUpper()))
                                        {
                                            double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                            if (score > 20)
                                            {
                                                AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                                continue;
                                            }
                                        }

                                        // Starts with
                                        if (match.Value.ToUpper().StartsWith(term.ToUpper()))
                                        {
                                            double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                            if (score > 20)
                                            {
                                                AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                                continue;
                                            }
                                        }

                                        // Ends with
                                        if (match.Value.ToUpper().EndsWith(term.ToUpper()))
                                        {
                                            double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));
                                            if (score > 20)
                                            {
                                                AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Counted after every file, skipped or not, so the reported indexes stay aligned
                // with positions in _FilesToSearch.
                progress++;

            }
        }

        /// <summary>
        /// Performs a Regular Expressions search
        /// </summary>
        /// <param name="st">The SearchTemplate to use.</param>
        /// <param name="term">The term to look for.</param>
        /// <param name="worker">The BackgroundWorker to work on.</param>
        /// <param name="e">The event arguments.</param>
        private void PerformRegExSearch(SearchTemplate st, string term, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Treats the term as a .NET regular expression and reports every match, in every line,
            // that passes CheckWord, each with score 100. Cancellation is checked before each file
            // and before each line.
            int progress = 0;
            string line = "";
            this._SearchResults = new List<ListViewItem>();

            Regex RX;

            // Create the regex
            try
            {
                // The pattern is built once, before the file loop; with RegExCaseSensitive false
                // it gets RegexOptions.IgnoreCase.
                if (st.RegExCaseSensitive)
                {
                    RX = new Regex(term);
                }
                else
                {
                    RX = new Regex(term, RegexOptions.IgnoreCase);
                }
            }
            catch (ArgumentException)
            {
                // An invalid pattern makes the Regex constructor throw ArgumentException. The
                // method then returns with _SearchResults already reset to an empty list, so the
                // completion handler adds no rows.
                MessageBox.Show("Invalid Regular Expressions pattern.\r\n" +
                                "Please modify the expressions and try again.", "Argus",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Walk the lists...
            foreach (string file in this._FilesToSearch)
            {

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // User feedback
                    this._SearchProgress = "Searching in file " + file;
                    this._SearchBackgroundWorker.ReportProgress(progress);

                    // Get current file
                    List<string> lines = new List<string>();
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (StreamReader sr = new StreamReader(fs))
                    {

                        while (sr.Peek() >= 0)
                        {
                            lines.Add(sr.ReadLine());
                        }
                    }

                    int currentLine = 0;

                    for (currentLine = 1; currentLine <= lines.Count; currentLine++)
                    {
                        Application.DoEvents();

                        // Checking on every line lets a large single file stop early; after
                        // cancellation the remaining lines and files are only stepped over.
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                        }
                        else
                        {

                            line = lines[currentLine - 1];

                            foreach (Match match in RX.Matches(line))
                            {

                                // A regex match can span several words or contain spaces; it is
                                // still passed to CheckWord as a whole, and Match.Index gives its
                                // zero-based column.
                                if (_Spelling.CheckWord(match.Value))
                                {
                                    AddSearchResult(file, currentLine, match.Index, 100, match.Value, term);
                                }

                            }
                        }
                    }
                }

                progress++;

            }
        }

        /// <summary>
        /// Performs a phonetic search
        /// </summary>
        /// <param name="st">The SearchTemplate to use.</param>
        /// <param name="term">The term to look for.</param>
        /// <param name="worker">The BackgroundWorker to work on.</param>
        /// <param name="e">The event arguments.</param>
        private void PerformPhoneticSearch(SearchTemplate st, string term, BackgroundWorker worker, DoWorkEventArgs e)
        {
            // Compares codes from the dictionary's MetaPhoneCode. The term's code is computed
            // once, and each checked word's code is computed at every occurrence. With
            // PhoneticExact the codes must be equal; otherwise one must be a prefix of the other.
            // In both modes a hit is kept only when its score is above 50.
            int progress = 0;
            string line = "";
            this._SearchResults = new List<ListViewItem>();

            string metaPhone = this._Dictionary.MetaPhoneCode(term);

            // Walk the lists...
            foreach (string file in this._FilesToSearch)
            {

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // User feedback
                    this._SearchProgress = "Searching in file " + file;
                    this._SearchBackgroundWorker.ReportProgress(progress);

                    // Get current file
                    List<string> lines = new List<string>();
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    using (StreamReader sr = new StreamReader(fs))
                    {

                        while (sr.Peek() >= 0)
                        {
                            lines.Add(sr.ReadLine());
                        }
                    }

                    int currentLine = 0;

                    for (currentLine = 1; currentLine <= lines.Count; currentLine++)
                    {
                        Application.DoEvents();

                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                        }
                        else
                        {

                            line = lines[currentLine - 1];

                            foreach (Match match in _WordRx.Matches(line))
                            {

                                if (_Spelling.CheckWord(match.Value))
                                {

                                    if (st.PhoneticExact)
                                    {

                                        // Equal codes are not enough on their own; the score limit
                                        // of 50 also drops words whose length and edit distance
                                        // are far from the term's.
                                        if (this._Dictionary.MetaPhoneCode(match.Value) == metaPhone)
                                        {
                                            double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));

                                            if (score > 50)
                                            {
                                                AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string value = this._Dictionary.MetaPhoneCode(match.Value);

                                        // An empty code would be a prefix of every term code, so
                                        // words whose code is empty are skipped before the prefix
                                        // test.
                                        if (value.Length > 0)
                                        {
                                            // Prefix in either direction: codes AB and ABC match
                                            // whichever of the two belongs to the term.
                                            if (value.StartsWith(metaPhone) || metaPhone.StartsWith(value))
                                            {
                                                double score = _Spelling.CalculatePhoneticScore(term.Length, match.Value.Length, _Spelling.EditDistance(term, match.Value, true));

                                                if (score > 50)
                                                {
                                                    AddSearchResult(file, currentLine, match.Index, score, match.Value, term);
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                progress++;

            }
        }

        /// <summary>
        /// Performs an exact search
        /// </summary>
        /// <param name="st">The SearchTemplate to use.</param>
        /// <param name="term">The term to look for.</param>
        /// <param name="worker">The BackgroundWorker to work on.</param>
        /// <param name="e">The event arguments.</param>
        private void PerformExactSearch(SearchTemplate st, string term, BackgroundWorker worker, DoWorkEventArgs e)
        {

            // Literal search. With WholeWords, each word from _WordRx is compared with the whole
            // term, either case-sensitively or after upper-casing. Otherwise, the first occurrence
            // of the term as a substring of each line is reported. Every hit scores 100.
            int progress = 0;
            string line = "";
            this._SearchResults = new List<ListViewItem>();

            // Walk the lists...
            foreach (string file in this._FilesToSearch)
            {

                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                }
                else
                {
                    // User feedback
                    this._SearchProgress = "Searching in file " + file;
                    this._SearchBackgroundWorker.ReportProgress(progress);

                    // Get current file
                    List<string> lines = new List<string>();
                    using (FileStream fs = new FileStream(file,FileMode.Open,FileAccess.Read,FileShare.Read))
                        using (StreamReader sr = new StreamReader(fs))
                        {

                            while (sr.Peek() >= 0)
                            {
                                lines.Add(sr.ReadLine());
                            }
                        }

                    int currentLine = 0;

                    for (currentLine = 1; currentLine <= lines.Count; currentLine++)
                    {
                        Application.DoEvents();

                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            line = lines[currentLine - 1];

                            // Whole word
                            if (st.WholeWords)
                            {

                                // Quick pre-filter: a line that doesn't contain the term anywhere,
                                // ignoring case, cannot contain it as a word, so the regex is
                                // skipped for it. A term containing a space never equals a single
                                // word, so whole-word mode finds nothing for it.
                                if (line.IndexOf(term, StringComparison.CurrentCultureIgnoreCase) > -1)
                                {
                                    foreach (Match match in _WordRx.Matches(line))
                                    {
                                        if (_Spelling.CheckWord(match.Value))
                                        {
                                            if (st.CaseSensitive)
                                            {
                                                // Ordinal string equality, so Cat and cat differ
                                                // here.
                                                if (match.Value == term)
                                                {
                                                    AddSearchResult(file, currentLine, match.Index, 100, match.Value, term);
                                                }
                                            }
                                            else
                                            {
                                                if (match.Value.ToUpper() == term.ToUpper())
                                                {
                                                    AddSearchResult(file, currentLine, match.Index, 100, match.Value, term);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (st.CaseSensitive)
                                {
                                    // Only the first occurrence in each line is reported: the line
                                    // "cat cat" with the term cat gives one result, at column 0.
                                    int position = line.IndexOf(term, StringComparison.CurrentCulture);
                                    if (position > -1)
                                    {
                                        AddSearchResult(file, currentLine, position, 100, term, term);
                                    }
                                }
                                else
                                {
                                    int position = line.IndexOf(term, StringComparison.CurrentCultureIgnoreCase);
                                    if (position > -1)
                                    {
                                        // The stored match is the text as it appears in the line:
                                        // in "The Cat sat", the term cat is found at column 4 and
                                        // recorded as Cat.
                                        AddSearchResult(file, currentLine, position, 100, line.Substring(position, term.Length), term);
                                    }
                                }
                            }
                        }
                    }
                }

                progress++;

            }
        }

        /// <summary>
        /// Builds one result row without touching lvwResults. The columns are folder, file name,
        /// one-based line, zero-based column, formatted score and matched text. SaveState,
        /// LoadState, lvwResults_SelectedIndexChanged and MacroItem_Click all read the columns by
        /// index in this order.
        /// </summary>
        private void AddSearchResult(string path, int line, int column, double score, string match, string term)
        {

            ListViewItem item = new ListViewItem();

            item.Text = Path.GetDirectoryName(path);
            item.SubItems.Add(Path.GetFileName(path));
            item.SubItems.Add(line.ToString());
            item.SubItems.Add(column.ToString());
            // The score gets two decimals and a percent sign, so 87.5 becomes 87.50% and 100
            // becomes 100.00%. The column sorter is told to treat column 4 as a percentage.
            item.SubItems.Add(string.Format("{0:0.00}%", score));
            item.SubItems.Add(match);

            // The search term is kept in Tag. SaveState stores only the six visible columns, so
            // rows loaded from a state file have no term in Tag.
            item.Tag = term; // Store term in the item's tag. Not visible to user!

            this._SearchResults.Add(item);
        }

        #endregion

        #endregion

        #region Events

        #region File Search

        /// <summary>
        /// Runs on the worker thread. The argument array holds the template at index 0 and the term
        /// at index 1, the order in which btnSearch_Click passes them.
        /// </summary>
        private void _SearchBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            SearchTemplate st = (SearchTemplate)args[0];
            string term = (string)args[1];

            // Only one mode runs. When several flags are true, the first in the order Exact,
            // Phonetic, RegularExpressions, Extensive wins.
            if (st.Exact) // Exact
            {
                PerformExactSearch(st, term, this._SearchBackgroundWorker, e);
            }
            else if (st.Phonetic) // Phonetic
            {
                PerformPhoneticSearch(st, term, this._SearchBackgroundWorker, e);
            }
            else if (st.RegularExpressions) // Regular Expressions
            {
                PerformRegExSearch(st, term, this._SearchBackgroundWorker, e);
            }
            else if (st.Extensive) // Extensive
            {
                PerformExtensiveSearch(st, term, this._SearchBackgroundWorker, e);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker stops, whether it finished or was cancelled. Rows
        /// collected so far are added to lvwResults, so a cancelled search still shows the hits
        /// from the files it had read. The frozen panels are then re-enabled and the elapsed time
        /// is shown.
        /// </summary>
        private void _SearchBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.slblStatus.Text = "Please wait, filtering results...";
            Application.DoEvents();

            // Adding the rows here, not in the worker, keeps every change to the list view on the
            // thread that owns it.
            for (int item = 0; item < this._SearchResults.Count; item++)
            {
                this.lvwResults.Items.Add(this._SearchResults[item]);
            }

            this.lblSearchResults.Text = "Search Results - " + this.lvwResults.Items.Count + " item(s)";

            this.rtfContext.Text = "";
            // The elapsed time is the tick difference between now and the start stamp set in
            // btnSearch_Click.
            this._Elapsed = new TimeSpan(DateTime.Now.Ticks - this._StartTime.Ticks);
            this.Cursor = Cursors.Default;

            this.btnSearch.Enabled = true;
            this.cboSearchTerm.Enabled = true;
            this.pnlWaitResults.Visible = false;
            this.pnlScope.Enabled = true;
            this.pnlSearchOptions.Enabled = true;
            this.pnlContext.Enabled = true;
            this.pnlResults.Enabled = true;

            // Resetting the bar readies it for the next search, which sets Maximum to the new file
            // count.
            this.pgbSearch.Value = 0;

            // Hours, minutes and seconds are padded to two digits but milliseconds are not, so
            // 65.042 seconds shows as 00h:01m:05s:42ms.
            this.slblStatus.Text = "Ready... (Search time: " + 
                                     this._Elapsed.Hours.ToString("00") + "h:" +
                                     this._Elapsed.Minutes.ToString("00") + "m:" +
                                     this._Elapsed.Seconds.ToString("00") + "s:" +
                                     this._Elapsed.Milliseconds.ToString("#0") + "ms)";
        }

        /// <summary>
        /// ProgressPercentage here carries the zero-based index of the current file rather than a
        /// percentage. Since pgbSearch.Maximum equals the file count, the bar fills one file at a
        /// time.
        /// </summary>
        private void _SearchBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.slblStatus.Text = this._SearchProgress;
            this.lblWaitSearch.Text = "Please wait... Search in progress.\r\n\r\n" +
                                      "File " + (e.ProgressPercentage + 1) + " of " + this._FilesToSearch.Count;
            this.pgbSearch.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// CancelAsync only sets CancellationPending; the running search method sees it at its next
        /// check and sets e.Cancel.
        /// </summary>
        private void btnCancelSearch_Click(object sender, System.EventArgs e)
        {
            if (this._SearchBackgroundWorker != null)
            {
                if (this._SearchBackgroundWorker.IsBusy)
                {
                    this._SearchBackgroundWorker.CancelAsync();
                }
            }
        }



        #endregion

        #region Folder/File Scope To Search

        /// <summary>
        /// Unpacks the array built in btnAddFolder_Click: the path at index 0, the filter template
        /// at 1 and the subfolder flag at 2.
        /// </summary>
        private void _AddFilesFromFolderBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            string path = (string)args[0];
            FilterTemplate ft = (FilterTemplate)args[1];
            bool subfolders = (bool)args[2];

            AddFilesFromFolder(path, ft, subfolders, this._AddFilesFromFolderBackgroundWorker, e);
        }

        /// <summary>
        /// Unfreezes the panels that were disabled when the folder was added and resets the marquee
        /// bar. cboSearchTerm is left alone because adding a folder does not disable it.
        /// </summary>
        private void _AddFilesFromFolderBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            
            this.btnSearch.Enabled = true;
            this.pnlWaitAddingFiles.Visible = false;
            this.pnlScope.Enabled = true;
            this.pnlSearchOptions.Enabled = true;
            this.pnlContext.Enabled = true;
            this.pnlResults.Enabled = true;

            this.pgbAddFiles.Style = ProgressBarStyle.Blocks;
            this.pgbAddFiles.Value = 0;

            this.slblStatus.Text = "Ready...";

            // e.Cancelled is true when AddFilesFromFolder set e.Cancel. The scope panel stays
            // disabled while the worker runs, so the row added for this folder is still the last
            // one in lvwScope.
            if (e.Cancelled)
            {
                // Remove last directory
                this.lvwScope.Items.RemoveAt(this.lvwScope.Items.Count - 1);
            }

            // The label counts the paths in _FilesToSearch, so it includes files added earlier
            // through other rows.
            this.lblSearchScope.Text = "Search Scope - " + this._FilesToSearch.Count + " file(s)";
        }

        private void _AddFilesFromFolderBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the step text set on the worker thread; the reported number is not used.
            this.slblStatus.Text = this._AddFilesFromFolderProgress;
        }

        private void btnCancelAddFiles_Click(object sender, System.EventArgs e)
        {
            if (this._AddFilesFromFolderBackgroundWorker != null)
            {
                if (this._AddFilesFromFolderBackgroundWorker.IsBusy)
                {
                    this._AddFilesFromFolderBackgroundWorker.CancelAsync();
                }
            }
        }

        #endregion

        /// <summary>
        /// Switches to the dictionary chosen in the Dictionary menu. Clicking the item that is
        /// already checked does nothing. Otherwise the check mark moves to the clicked item, and
        /// the path in its Tag becomes the settings' dictionary. A new WordCollection and
        /// SpellingTools then replace the old pair before the settings are saved.
        /// </summary>
        private void mnuDictionaryItem_Click(object sender,System.EventArgs e)
        {

            ToolStripMenuItem item = (ToolStripMenuItem)sender;

            if (item.Checked)
            {
                return;
            }

            foreach (ToolStripMenuItem ddItem in this.mnuDictionary.DropDownItems)
            {
                ddItem.Checked = false;
            }

            item.Checked = true;
            this._Settings.DictionaryFile = (string)item.Tag;
            
            this._Dictionary = new WordCollection(this._Settings.DictionaryFile);
            // A fresh SpellingTools starts with its own defaults. The template flags set on the
            // previous instance are applied again at the next template selection or extensive
            // search.
            this._Spelling = new SpellingTools(ref this._Dictionary);

            SaveSettings();
        }

        /// <summary>
        /// Sort rules for the result columns: column 4 is the Score percentage, columns 2 and 3 are
        /// the numeric Line and Column, and the rest sort as text. Clicking the current sort column
        /// flips the direction; clicking another column starts ascending on it.
        /// </summary>
        private void lvwResults_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Set boolean depending on column value
            if (e.Column == 4)
            {
                this._ColumnSorter.IsPercentage = true;
                this._ColumnSorter.IsNumber = false;
            }
            else if (e.Column == 2 || e.Column == 3)
            {
                this._ColumnSorter.IsPercentage = false;
                this._ColumnSorter.IsNumber = true;
            }
            else
            {
                this._ColumnSorter.IsPercentage = false;
                this._ColumnSorter.IsNumber = false;
            }

            // Determine if the clicked column is already the column being sorted.
            if (e.Column == this._ColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (this._ColumnSorter.Order == SortOrder.Ascending)
                {
                    this._ColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    this._ColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                this._ColumnSorter.SortColumn = e.Column;
                this._ColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            this.lvwResults.Sort();
        }

        /// <summary>
        /// Adds a folder row to the scope and starts the add-files worker with the filter template
        /// named in the combo box. A folder with subfolders asks whether to include them; a folder
        /// without subfolders is recorded as excluding them. The row gets its info text and
        /// template name at once, but the file list grows only when the worker finishes.
        /// </summary>
        private void btnAddFolder_Click(object sender, System.EventArgs e)
        {

            string path = GetFolderName();

            if (path.Length > 0 && Directory.Exists(path))
            {
                // Only folders that actually contain subfolders get the question.
                if (Directory.GetDirectories(path).Length > 0)
                {
                    // Add
                    this.lvwScope.SuspendLayout();
                    ListViewItem item = this.lvwScope.Items.Add(path);
                    item.Group = this.lvwScope.Groups["grpFolders"];

                    // Subfolders
                    if (MessageBox.Show("Do you want to include subfolders?", "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        item.SubItems.Add("Include subfolders");

                        // The template is looked up by name. If none matches, no worker starts,
                        // but the row is still added with its subitems.
                        foreach (FilterTemplate ft in this._FilterTemplates)
                        {
                            if (ft.Name == cboFilterTemplate.Text)
                            {
                                // Temporary Freeze UI
                                this.btnSearch.Enabled = false;
                                this.pnlScope.Enabled = false;
                                this.pnlSearchOptions.Enabled = false;
                                this.pnlContext.Enabled = false;
                                this.pnlResults.Enabled = false;
                                // The wait panel is placed 40 pixels below the top of the scope
                                // panel, which moves up when panels above it are collapsed; with
                                // the designer layout the scope panel sits at 178, giving 218.
                                this.pnlWaitAddingFiles.Location = new System.Drawing.Point(163, this.pnlScope.Location.Y + 40);
                                this.pnlWaitAddingFiles.Visible = true;
                                this.pnlWaitAddingFiles.Enabled = true;
                                this.slblStatus.Text = "Analyzing files...";
                                this.pgbAddFiles.Style = ProgressBarStyle.Marquee;
                                this.Cursor = Cursors.AppStarting;

                                // A new worker is created for each run, so the handlers attached
                                // here belong to this run only and cannot fire again for a later
                                // one.
                                this._AddFilesFromFolderBackgroundWorker = new BackgroundWorker();
                                this._AddFilesFromFolderBackgroundWorker.DoWork += new DoWorkEventHandler(this._AddFilesFromFolderBackgroundWorker_DoWork);
                                this._AddFilesFromFolderBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._AddFilesFromFolderBackgroundWorker_RunWorkerCompleted);
                                this._AddFilesFromFolderBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this._AddFilesFromFolderBackgroundWorker_ProgressChanged);
                                this._AddFilesFromFolderBackgroundWorker.WorkerReportsProgress = true;
                                this._AddFilesFromFolderBackgroundWorker.WorkerSupportsCancellation = true;
                                // The argument order (path, template, subfolders) must match the
                                // indexes unpacked in _AddFilesFromFolderBackgroundWorker_DoWork.
                                this._AddFilesFromFolderBackgroundWorker.RunWorkerAsync(new object[] { path, ft, true });

                                break;
                            }
                        }
                    }
                    else
                    {
                        item.SubItems.Add("Exclude subfolders");

                        foreach (FilterTemplate ft in this._FilterTemplates)
                        {
                            if (ft.Name == cboFilterTemplate.Text)
                            {
                                // Temporary Freeze UI
                                this.btnSearch.Enabled = false;
                                this.pnlScope.Enabled = false;
                                this.pnlSearchOptions.Enabled = false;
                                this.pnlContext.Enabled = false;
                                this.pnlResults.Enabled = false;
                                this.pnlWaitAddingFiles.Location = new System.Drawing.Point(163, this.pnlScope.Location.Y + 40);
                                this.pnlWaitAddingFiles.Visible = true;
                                this.pnlWaitAddingFiles.Enabled = true;
                                this.slblStatus.Text = "Analyzing files...";
                                this.pgbAddFiles.Style = ProgressBarStyle.Marquee;
                                this.Cursor = Cursors.AppStarting;

                                this._AddFilesFromFolderBackgroundWorker = new BackgroundWorker();
                                this._AddFilesFromFolderBackgroundWorker.DoWork += new DoWorkEventHandler(this._AddFilesFromFolderBackgroundWorker_DoWork);
                                this._AddFilesFromFolderBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._AddFilesFromFolderBackgroundWorker_RunWorkerCompleted);
                                this._AddFilesFromFolderBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this._AddFilesFromFolderBackgroundWorker_ProgressChanged);
                                this._AddFilesFromFolderBackgroundWorker.WorkerReportsProgress = true;
                                this._AddFilesFromFolderBackgroundWorker.WorkerSupportsCancellation = true;
                                this._AddFilesFromFolderBackgroundWorker.RunWorkerAsync(new object[] { path, ft, false });

                                break;
                            }
                        }
                    }

                    // Add filter template to items
                    item.SubItems.Add(this.cboFilterTemplate.Text);

                    // Pairs with the SuspendLayout above; the worker started in the loop may still
                    // be running when this line is reached.
                    this.lvwScope.ResumeLayout();
                }
                else
                {
                    // Add
                    this.lvwScope.SuspendLayout();
                    ListViewItem item = this.lvwScope.Items.Add(path);
                    item.Group = this.lvwScope.Groups["grpFolders"];
                    // A folder without subfolders is labelled Exclude subfolders, while the worker
                    // is told to recurse; both give the same files because there is nothing below
                    // the folder.
                    item.SubItems.Add("Exclude subfolders");


                    // Search
                    foreach (FilterTemplate ft in this._FilterTemplates)
                    {
                        if (ft.Name == cboFilterTemplate.Text)
                        {
                            // Temporary Freeze UI
                            this.btnSearch.Enabled = false;
                            this.pnlScope.Enabled = false;
                            this.pnlSearchOptions.Enabled = false;
                            this.pnlContext.Enabled = false;
                            this.pnlResults.Enabled = false;
                            this.pnlWaitAddingFiles.Location = new System.Drawing.Point(163, this.pnlScope.Location.Y + 40);
                            this.pnlWaitAddingFiles.Visible = true;
                            this.pnlWaitAddingFiles.Enabled = true;
                            this.slblStatus.Text = "Analyzing files...";
                            this.pgbAddFiles.Style = ProgressBarStyle.Marquee;
                            this.Cursor = Cursors.AppStarting;

                            this._AddFilesFromFolderBackgroundWorker = new BackgroundWorker();
                            this._AddFilesFromFolderBackgroundWorker.DoWork += new DoWorkEventHandler(this._AddFilesFromFolderBackgroundWorker_DoWork);
                            this._AddFilesFromFolderBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._AddFilesFromFolderBackgroundWorker_RunWorkerCompleted);
                            this._AddFilesFromFolderBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this._AddFilesFromFolderBackgroundWorker_ProgressChanged);
                            this._AddFilesFromFolderBackgroundWorker.WorkerReportsProgress = true;
                            this._AddFilesFromFolderBackgroundWorker.WorkerSupportsCancellation = true;
                            this._AddFilesFromFolderBackgroundWorker.RunWorkerAsync(new object[] { path, ft, true });

                            break;
                        }
                    }

                    // Add filter template to items
                    item.SubItems.Add(this.cboFilterTemplate.Text);

                    this.lvwScope.ResumeLayout();
                }
            }
        }

        /// <summary>
        /// Adds individually picked files, with no worker involved. Each file gets its own row in
        /// the Files group holding its folder, its name and an empty template column. The path
        /// joins _FilesToSearch unless it is already there.
        /// </summary>
        private void btnAddFile_Click(object sender, System.EventArgs e)
        {

            string[] files = GetFileNames();

            if (files != null && files.Length > 0)
            {
                ListViewItem item;
                
                foreach (string file in files)
                {
                    item = this.lvwScope.Items.Add(Path.GetDirectoryName(file));
                    item.Group = this.lvwScope.Groups["grpFiles"];
                    item.SubItems.Add(Path.GetFileName(file));
                    // The empty template name is what lets LoadState keep these rows without
                    // looking up a template.
                    item.SubItems.Add("");

                    if (!this._FilesToSearch.Contains(file))
                    {
                        this._FilesToSearch.Add(file);
                    }

                    // Updated inside the loop; after the last file it shows the full count of
                    // files in the scope.
                    this.lblSearchScope.Text = "Search Scope - " + this._FilesToSearch.Count + " file(s)";
                }
            }
        }

        /// <summary>
        /// Starts a search with the typed term and the selected search template. An empty term does
        /// nothing, and a term with a space asks for confirmation first. The term joins the history
        /// before the template is looked up, and the UI stays frozen until the worker's completion
        /// handler re-enables it.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {

            if (this.cboSearchTerm.Text.Length < 1)
                return;

            if (this.cboSearchTerm.Text.Contains(" "))
            {

                if (MessageBox.Show("You have entered multiple search terms, but this is not yet supported." +
                                    "\r\nThe results may be inaccurate and/or unexpected." +
                                    "\r\n\r\nDo you wish to continue?",
                                    "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // A term already in the history is not stored again; a new term is saved to disk and
            // the drop-down is rebuilt at once.
            if (!this._SearchHistory.Contains(this.cboSearchTerm.Text))
            {
                this._SearchHistory.Add(this.cboSearchTerm.Text);
                SaveSearchHistory();
                UpdateSearchHistory();
            }

            string searchTerm = this.cboSearchTerm.Text;
            
            // The template is resolved by name on the UI thread and passed to the worker as an
            // object, so the worker never reads the combo box.
            foreach (SearchTemplate st in this._SearchTemplates)
            {
                if (st.Name == this.cboSearchTemplate.Text)
                {
                    this.Cursor = Cursors.AppStarting;
                    this.btnSearch.Enabled = false;
                    this.cboSearchTerm.Enabled = false;
                    this.pnlWaitResults.Location = new System.Drawing.Point(10, this.pnlResults.Location.Y + 48);
                    this.pnlWaitResults.Visible = true;
                    this.pnlWaitResults.Enabled = true;
                    this.pnlScope.Enabled = false;
                    this.pnlSearchOptions.Enabled = false;
                    this.pnlContext.Enabled = false;
                    this.pnlResults.Enabled = false;
                    // Progress values are file indexes from 0 to count - 1, so the maximum is the
                    // file count.
                    this.pgbSearch.Maximum = this._FilesToSearch.Count;

                    // Previous results are cleared before the new search starts; new results
                    // appear only when the worker completes.
                    this.lvwResults.Items.Clear();
                    this._StartTime = DateTime.Now;
                    this._Elapsed = new TimeSpan(0);

                    this._SearchBackgroundWorker = new BackgroundWorker();
                    this._SearchBackgroundWorker.DoWork += new DoWorkEventHandler(this._SearchBackgroundWorker_DoWork);
                    this._SearchBackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this._SearchBackgroundWorker_ProgressChanged);
                    this._SearchBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._SearchBackgroundWorker_RunWorkerCompleted);

                    this._SearchBackgroundWorker.WorkerReportsProgress = true;
                    this._SearchBackgroundWorker.WorkerSupportsCancellation = true;
                    // The array order, template then term, must match the unpacking in
                    // _SearchBackgroundWorker_DoWork.
                    this._SearchBackgroundWorker.RunWorkerAsync(new object[] { st, searchTerm });

                    break;

                }
            }
        }

        /// <summary>
        /// Shows the selected result's line in the context box and highlights the match. The path
        /// is rebuilt from the folder and file columns, and the file is read again up to the stored
        /// one-based line. The highlight starts at the stored zero-based column and is as long as
        /// the matched text.
        /// </summary>
        private void lvwResults_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.rtfContext.Text = "";

            if (this.lvwResults.SelectedItems.Count == 1)
            {
                // Reads the row's columns by index: 0 folder, 1 file, 2 line, 3 column, 5 match.
                string file = this.lvwResults.SelectedItems[0].Text + "\\" + this.lvwResults.SelectedItems[0].SubItems[1].Text;
                int line = int.Parse(this.lvwResults.SelectedItems[0].SubItems[2].Text);

                int count = 1;
                
                using (StreamReader sr = new StreamReader(file))
                {
                    while (count < line)
                    {
                        sr.ReadLine();
                        count++;
                    }

                    string context = sr.ReadLine();

                    this.rtfContext.Text = "";
                    this.rtfContext.Font = new System.Drawing.Font(this.rtfContext.Font, System.Drawing.FontStyle.Regular);
                    this.rtfContext.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.rtfContext.Text = context;

                    // For a hit Cat at column 4, the characters at indexes 4 to 6 become bold and
                    // blue.
                    this.rtfContext.SelectionStart = int.Parse(this.lvwResults.SelectedItems[0].SubItems[3].Text);
                    this.rtfContext.SelectionLength = this.lvwResults.SelectedItems[0].SubItems[5].Text.Length;
                    this.rtfContext.SelectionFont = new System.Drawing.Font(this.rtfContext.Font, System.Drawing.FontStyle.Bold);
                    this.rtfContext.SelectionColor = System.Drawing.Color.Blue;
                }

            }

        }

        private void btnSearchTemplateManager_Click(object sender, System.EventArgs e)
        {
            OpenSearchTemplateManager();
        }

        private void btnFilterTemplateManager_Click(object sender, System.EventArgs e)
        {
            OpenFilterTemplateManager();
        }

        /// <summary>
        /// Each selection change refreshes the summary, updates the flags on SpellingTools and
        /// saves LastSearchTemplate.
        /// </summary>
        private void cboSearchTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateSearchTemplateInformation();
        }

        /// <summary>
        /// Same flow as the template managers: only OK replaces the macro list, saves it and
        /// rebuilds the Run Macro submenu. cmnuMacroEditor_Click repeats this for the context menu
        /// entry.
        /// </summary>
        private void mnuMacroEditor_Click(object sender, System.EventArgs e)
        {

            MacroEditorForm mForm = new MacroEditorForm(this._Macros);

            if (mForm.ShowDialog() == DialogResult.OK)
            {
                this._Macros = mForm.Macros;
                SaveMacros();
                UpdateMacros();
            }

            mForm.Dispose();
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void mnuAbout_Click(object sender, System.EventArgs e)
        {
            AboutForm aboutBox = new AboutForm();
            aboutBox.ShowDialog();
            aboutBox.Dispose();
        }

        /// <summary>
        /// Remembers the chosen filter template name and saves it, so UpdateFilterTemplates
        /// reselects it at the next start.
        /// </summary>
        private void cboFilterTemplate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this._Settings.LastFilterTemplate = this.cboFilterTemplate.Text;
            SaveSettings();
        }

        private void cboSearchTerm_KeyUp(object sender, KeyEventArgs e)
        {
            // Keys.Enter and Keys.Return are the same key code, so either name starts the search
            // through the button's own handler.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// The menu entries reuse the buttons' handlers through PerformClick.
        /// </summary>
        private void mnuSearchTemplate_Click(object sender, System.EventArgs e)
        {
            this.btnSearchTemplateManager.PerformClick();
        }

        private void mnuFilterTemplate_Click(object sender, System.EventArgs e)
        {
            this.btnFilterTemplateManager.PerformClick();
        }

        /// <summary>
        /// Also bound to the Clear History button. After confirmation, the history list, the
        /// drop-down and the history file are all emptied.
        /// </summary>
        private void mnuClearHistory_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to clear the search history?",
                "Argus", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this._SearchHistory.Clear();
                this.cboSearchTerm.Items.Clear();
                SaveSearchHistory();

            }
        }

        private void mnuSave_Click(object sender, System.EventArgs e)
        {
            SaveState();
        }

        private void mnuLoad_Click(object sender, System.EventArgs e)
        {
            LoadState();
        }

        private void MainForm_ResizeEnd(object sender, System.EventArgs e)
        {

            // Stores the normal window bounds when a resize ends. While the window is maximized
            // only the flag is saved, so the last normal bounds stay on record for the next start.
            // Nothing is saved during Initialize.
            if (!this._FormInitializing && this.WindowState != FormWindowState.Maximized)
            {
                // Save as settings
                this._Settings.FormTop = this.Top;
                this._Settings.FormLeft = this.Left;
                this._Settings.FormWidth = this.Width;
                this._Settings.FormHeight = this.Height;
                this._Settings.FormMaximized = false;
                SaveSettings();
            }
            else if(!this._FormInitializing && this.WindowState == FormWindowState.Maximized)
            {
                this._Settings.FormMaximized = true;
                SaveSettings();
            }

        }

        private void MainForm_Move(object sender, System.EventArgs e)
        {

            // Same rule as MainForm_ResizeEnd, applied on every Move event, so dragging the window
            // writes the settings file at each position change.
            if (!this._FormInitializing && this.WindowState != FormWindowState.Maximized)
            {
                // Save as settings
                this._Settings.FormTop = this.Top;
                this._Settings.FormLeft = this.Left;
                this._Settings.FormWidth = this.Width;
                this._Settings.FormHeight = this.Height;
                this._Settings.FormMaximized = false;
                SaveSettings();
            }
            else if (!this._FormInitializing && this.WindowState == FormWindowState.Maximized)
            {
                this._Settings.FormMaximized = true;
                SaveSettings();
            }

        }

        /// <summary>
        /// Empties both the scope rows and the file list, and resets the label to its plain title
        /// without a count.
        /// </summary>
        private void cmnuRemoveAllScope_Click(object sender, System.EventArgs e)
        {
            this.lvwScope.Items.Clear();
            this._FilesToSearch.Clear();
            this.lblSearchScope.Text = "Search Scope";
        }

        private void cmnuMacroEditor_Click(object sender, System.EventArgs e)
        {

            MacroEditorForm mForm = new MacroEditorForm(this._Macros);

            if (mForm.ShowDialog() == DialogResult.OK)
            {
                this._Macros = mForm.Macros;
                SaveMacros();
                UpdateMacros();
            }

            mForm.Dispose();
        }

        /// <summary>
        /// Runs the macro named by the clicked menu item on the selected result. Nothing happens
        /// without a selection. The first macro with that name is used, and the path is built from
        /// the folder and file columns, with a backslash added only when the folder does not
        /// already end with one.
        /// </summary>
        private void MacroItem_Click(object sender, System.EventArgs e)
        {
            if (this.lvwResults.SelectedItems.Count == 0)
            {
                return;
            }

            string macroName = ((ToolStripMenuItem)sender).Text;

            foreach (Macro macro in this._Macros)
            {
                if (macro.Name == macroName)
                {

                    string folder = this.lvwResults.SelectedItems[0].Text;
                    string file = this.lvwResults.SelectedItems[0].SubItems[1].Text;
                    string match = this.lvwResults.SelectedItems[0].SubItems[5].Text;
                    // Line and column are parsed back from text that AddSearchResult wrote with
                    // int.ToString, or that a state file restored, so they read as plain integers.
                    int line = int.Parse(this.lvwResults.SelectedItems[0].SubItems[2].Text);
                    int column = int.Parse(this.lvwResults.SelectedItems[0].SubItems[3].Text);

                    if (folder.EndsWith("\\"))
                    {
                        RunMacro(macro, folder + file, match, line, column);
                    }
                    else
                    {
                        RunMacro(macro, folder + "\\" + file, match, line, column);
                    }

                    break;
                }
            }
        }


        #endregion

    }
}
