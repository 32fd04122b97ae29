/*
 * Runs an import dialog that checks a chosen file, reads it as XML into a DataSet, and on a
 * BackgroundWorker creates shortcut groups and their child shortcuts through GroupManager and
 * ShortcutManager. The Import click resets state, refuses in demo mode, then validates the path
 * with CanImport, which parses the file once just to prove it loads; DoWork parses it again and
 * imports. Per-group progress is marshalled to the UI thread through ShowProgress. When the worker
 * finishes, a static event reports success, failure or cancellation. The event carries the groups
 * and shortcuts that were actually saved. The cancel flag and both result lists are shared between
 * the UI thread and the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using System.Xml;
using System.IO;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;

public sealed class ImportForm : TooltipForm
{
    #region Public Events Defintions
        /// <summary>
        /// Signature for subscribers to the import completion event; CompletionEventArgs carries
        /// the outcome and the entities saved by the run.
        /// </summary>
        public delegate void CompletedHandler(object sender, CompletionEventArgs e);
        /// <summary>
        /// Static, so one subscription hears completions from every ImportForm instance and stays
        /// attached until RemoveCompletedHandler is called.
        /// </summary>
        private static event CompletedHandler OnImportCompleted;

        /// <summary>
        /// Adds a subscriber without a lock. It combines the current delegate with the new one and
        /// swaps the result in only if the field still holds the delegate it read. If another
        /// thread changed the field in between, it retries with the newer value.
        /// </summary>
        public static void AddCompletedHandler(CompletedHandler value)
        {
            CompletedHandler handler = OnImportCompleted;
            CompletedHandler prev;

            do
            {
                prev = handler;
                CompletedHandler combined = (CompletedHandler)Delegate.Combine(prev, value);
                // CompareExchange returns the value it found; a match with prev means the swap
                // happened and the loop ends.
                handler = System.Threading.Interlocked.CompareExchange(ref OnImportCompleted, combined, prev);
            } while (!Object.ReferenceEquals(handler, prev));
        }

        /// <summary>
        /// Mirror of AddCompletedHandler using Delegate.Remove. Removing a handler that was never
        /// added leaves the list unchanged, and the loop still ends after one successful swap.
        /// </summary>
        public static void RemoveCompletedHandler(CompletedHandler value)
        {
            CompletedHandler handler = OnImportCompleted;
            CompletedHandler prev;

            do
            {
                prev = handler;
                CompletedHandler removed = (CompletedHandler)Delegate.Remove(prev, value);
                handler = System.Threading.Interlocked.CompareExchange(ref OnImportCompleted, removed, prev);
            } while (!Object.ReferenceEquals(handler, prev));
        }
    #endregion

    #region Private Delegate Definitions
        /// <summary>
        /// Matches ShowProgress so the worker can pass it to Control.Invoke with a boxed (done,
        /// total) pair.
        /// </summary>
        private delegate void ProgressCallback(int loop, int max);
    #endregion

    #region Private Properties
        /// <summary>
        /// Set on the UI thread when the user confirms closing mid-import; DoWork polls it between
        /// groups and RunWorkerCompleted uses it to choose the cancelled outcome.
        /// </summary>
        private bool _cancelledFlag;
        /// <summary>
        /// Only groups newly created by this run; existing groups reused by name are not added
        /// here.
        /// </summary>
        private List<GroupEntity> _importedGroups;
        /// <summary>
        /// Shortcuts saved by this run across all groups, filled on the worker thread and handed to
        /// subscribers when the worker completes.
        /// </summary>
        private List<ShortcutEntity> _importedShortcuts;
    #endregion

    #region Private Controls
        private System.ComponentModel.IContainer components = null;
        private WinControls.TextBoxes.ExtendedTextBox fileLocationTextBox;
        private System.Windows.Forms.Button fileLocationButton;
        private System.Windows.Forms.Label fileLocationLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Label instructionLabel;
        private System.Windows.Forms.ToolStripProgressBar importProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel progressLabel;
    #endregion

    #region Constructors
        public ImportForm()
        {
            InitializeComponent();
        }
    #endregion

    #region Private Event Trappings
        /// <summary>
        /// Each UI handler below only traces and delegates, catching every exception so a failure
        /// is logged rather than escaping the event.
        /// </summary>
        private void ImportForm_Load(object sender, EventArgs e)
        {
            try
            {
                ErrorReporter.Trace("Form Loaded");
                this.OnLoadForm();
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
        private void ImportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                this.OnClosingForm(e);
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
        private void ImportForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                ErrorReporter.Trace("Form Closed");
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }

        private void fileLocationButton_Click(object sender, EventArgs e)
        {
            try
            {
                ErrorReporter.Trace("Button Clicked (fileLocationButton)");
                this.OnFileBrowseButtonClick();
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
        private void importButton_Click(object sender, EventArgs e)
        {
            try
            {
                ErrorReporter.Trace("Button Clicked (importButton)");
                this.OnImportButtonClick();
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
        private void cancelButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.CloseForm();
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }


        /// <summary>
        /// Unlike the other handlers this one rethrows after tracing, so BackgroundWorker stores
        /// the exception in e.Error and RunWorkerCompleted reports a failure.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.DoWork(fileLocationTextBox.Text);
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
                throw;
            }
        }
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                this.RunWorkerCompleted(e);
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                this.ProgressChanged(e);
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }
    #endregion

    #region Private Methods
        private void OnLoadForm()
        {
            this.InitialiseVariables();
        }
        /// <summary>
        /// Called on load and again before every import. Fresh lists are created each run, so lists
        /// handed to subscribers of an earlier run are not changed by a later one.
        /// </summary>
        private void InitialiseVariables()
        {
            this._cancelledFlag = false;
            this.progressLabel.Text = string.Empty;
            this.importProgressBar.Value = this.importProgressBar.Minimum;
            this._importedGroups = new List<GroupEntity>();
            this._importedShortcuts = new List<ShortcutEntity>();
        }

        /// <summary>
        /// The text box is only overwritten when the user confirms with OK; the dialog is disposed
        /// by hand because it is not wrapped in a using block.
        /// </summary>
        private void OnFileBrowseButtonClick()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Open Shortcut Group Template File";
            dialog.Filter = "Shortcut Output Files (*.sog)|*.sog";
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.ShowHelp = true;

            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.fileLocationTextBox.Text = dialog.FileName;
            }
            dialog.Dispose();
        }
        private void OnImportButtonClick()
        {
            // A second click while the worker runs only shows a message, since RunWorkerAsync
            // would throw on a busy worker.
            if (!this.backgroundWorker.IsBusy)
            {
                this.InitialiseVariables();
                //
                // First check the current application state. If it is in demo mode then output the message
                //
                string message2Display;
                // The demo-mode check comes before any file validation, so nothing is read from
                // disk in that state.
                if (LicenseHost.GetInstance().GetCurrentDetails().AppState == ApplicationState.kDemoMode)
                {
                    message2Display = string.Format(Common.kIMPORT_SETTINGS_NOT_ALLOWED_IN_DEMO, Common.kIMPORT_SETTINGS_FILE_EXTENSION);
                    MessageBox.Show(message2Display, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                ValSummary summary = this.CanImport(this.fileLocationTextBox.Text);
                if (summary.Valid)
                {
                    this.backgroundWorker.RunWorkerAsync();
                    // Called after RunWorkerAsync so IsBusy is already true and the path controls
                    // and Import button are disabled for the run.
                    this.SetButtonsState();
                }
                else
                {
                    string message = UIUtil.GetWinAppErrorMessages(summary.ErrorMessages);
                    MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(Common.kIMPORT_CURRENTLY_IN_PROGRESS, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Only intervenes while an import runs. Yes lets the form close after flagging
        /// cancellation; No sets e.Cancel and keeps the form open. An idle form closes without
        /// asking.
        /// </summary>
        private void OnClosingForm(FormClosingEventArgs e)
        {
            if (this.backgroundWorker.IsBusy)
            {
                DialogResult result = MessageBox.Show(Common.kCANCEL_IMPORT, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this._cancelledFlag = true;
                    // DoWork checks _cancelledFlag rather than CancellationPending, so the flag
                    // set above is what actually stops the loop.
                    this.backgroundWorker.CancelAsync();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, so the summary holds at most
        /// one message. A null path is not equal to string.Empty and falls through to File.Exists,
        /// which returns false, giving the does-not-exist message.
        /// </summary>
        private ValSummary CanImport(string fullFilePath)
        {
            ValSummary summary = new ValSummary();

            if (fullFilePath == string.Empty)
            {
                summary.ErrorMessages.Add(Common.kIMPORT_FILE_LOCATION_NOT_SUPPLIED);
            }
            else
            {
                //
                // Check that the file exists:
                //
                bool exists = File.Exists(fullFilePath);
                if (!exists)
                {
                    summary.ErrorMessages.Add(Common.kIMPORT_FILE_DOES_NOT_EXIST);
                }
                else
                { 
                    //
                    // Check that the file has the correct file extension:
                    //
                    FileInfo fileInfo = new FileInfo(fullFilePath);
                    // FileInfo.Extension includes the leading dot and the comparison is exact and
                    // case-sensitive.
                    if (fileInfo.Extension != Common.kIMPORT_SHORTCUT_GROUP_FILE_EXTENSION)
                    {
                        summary.ErrorMessages.Add(Common.kIMPORTED_FILE_EXTENSION_WRONG);
                    }
                    else
                    {
                        // Parses the whole file only to confirm it loads; the DataSet is discarded
                        // and DoWork reads the file again.
                        DataSet importedDataSetFile = this.LoadInputFile(fullFilePath);
                        if (importedDataSetFile == null)
                        {
                            //
                            // The file was not in the correct format
                            //
                            summary.ErrorMessages.Add(Common.kIMPORT_FILE_NOT_IN_CORRECT_FORMAT);
                        }
                    }
                }
            }

            return summary;
        }

        /// <summary>
        /// Returns null instead of throwing for any error while reading or wiring the tables, which
        /// CanImport treats as a wrong format.
        /// </summary>
        private DataSet LoadInputFile(string fullFilePath)
        {
            DataSet dataSet = null;
            try
            {
                DataSet localDataSet = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                // Prohibiting DTDs and clearing the resolver stops the reader from processing
                // document type declarations or fetching external resources while parsing.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fullFilePath, settings))
                {
                    localDataSet.ReadXml(reader);
                }

                DataTable groupDataTable = localDataSet.Tables[Common.kIMPORTED_DATA_SET_GROUP_DATA_TABLE_NAME];
                DataTable shortcutDataTable = localDataSet.Tables[Common.kIMPORTED_DATA_SET_SHORTCUT_DATA_TABLE_NAME];
                // The relation is only added when both named tables are present; DoWork's
                // GetChildRows looks it up by the same name to find each group's shortcuts.
                if (groupDataTable != null && shortcutDataTable != null)
                {
                    DataRelation relation = new DataRelation(Common.kIMPORTED_DATA_RELATION_NAME, groupDataTable.Columns[Common.kIMPORTED_DATA_SET_GROUP_ID_COLUMN_NAME],
                                                                shortcutDataTable.Columns[Common.kIMPORTED_DATA_SET_SHORTCUT_GROUP_ID_COLUMN_NAME]);
                    localDataSet.Relations.Add(relation);
                }
                dataSet = localDataSet;
            }
            catch (Exception)
            {
                dataSet = null;
            }

            return dataSet;
        }

        /// <summary>
        /// Runs on the worker thread and writes into the shared result lists, which are read only
        /// after completion.
        /// </summary>
        private void DoWork(string fullFilePath)
        {
            DataSet dataSet = this.LoadInputFile(fullFilePath);
            if (dataSet != null)
            {
                DataTable groupDataTable = dataSet.Tables[Common.kIMPORTED_DATA_SET_GROUP_DATA_TABLE_NAME];
                if (groupDataTable != null && groupDataTable.Rows.Count > 0)
                {
                    // Reports 0 before the first group so the percentage label starts from zero.
                    this.backgroundWorker.ReportProgress(0);
                    for (int loop = 0; loop < groupDataTable.Rows.Count; loop++)
                    {
                        // Checked at the top of each pass, so a group already being imported
                        // finishes with its shortcuts before the loop stops.
                        if (this._cancelledFlag)
                        {
                            break;
                        }

                        DataRow dataRow = groupDataTable.Rows[loop];
                        // A null here means the group failed CanAdd or failed to save, for example
                        // because a group with that name already exists.
                        GroupEntity group = this.ImportGroup(dataRow);
                        if (group != null)
                        {
                            //
                            // This is a new group that has been imported so add to the Imported Group List Collection:
                            //
                            this._importedGroups.Add(group);
                        }
                        else
                        {
                            //
                            // This may already exist in the system so it needs to be retieved by name:
                            //
                            string name = dataRow[Common.kIMPORTED_DATA_SET_GROUP_NAME_COLUMN_NAME].ToString();
                            // Falls back to an existing group of the same name for the current
                            // user so the file's shortcuts can still be added to it; if none is
                            // found the group's shortcuts are skipped.
                            group = GroupManager.Instance.GetGroupByName(SessionContext.GetInstance().GetCurrentUserID(), name);
                        }

                        //
                        // Having imported the group now import each of the shortcuts that relate to this group:
                        //
                        if (group != null)
                        {
                            DataRow[] dataRows = dataRow.GetChildRows(Common.kIMPORTED_DATA_RELATION_NAME);
                            if (dataRows != null && dataRows.Length > 0)
                            {
                                List<ShortcutEntity> importedShortcuts = this.ImportShortcuts(group, dataRows);
                                this._importedShortcuts.AddRange(importedShortcuts);
                            }
                        }

                        if (this.statusStrip.InvokeRequired)
                        {
                            int max = groupDataTable.Rows.Count;
                            // Counts completed groups: with 4 groups, the first pass sends 1 of 4,
                            // which ShowProgress turns into 25%.
                            int loopCopy = loop + 1;
                            // Invoke blocks the worker until ShowProgress has run on the UI thread
                            // that owns the status strip.
                            this.statusStrip.Invoke(new ProgressCallback(this.ShowProgress), new object[] { loopCopy, max });
                        }
                    }
                }
                else
                {
                    if (this.statusStrip.InvokeRequired)
                    {
                        // With no group rows, reports 1 of 1 so the bar and label show a finished
                        // state of 100%.
                        this.statusStrip.Invoke(new ProgressCallback(this.ShowProgress), new object[] { 1, 1 });
                    }
                }
            }
        }
        /// <summary>
        /// Creates and saves one group for the current user from a row's name and colour code. It
        /// returns null for a null row, a failed CanAdd check or a failed save.
        /// </summary>
        private GroupEntity ImportGroup(DataRow dataRow)
        {
            GroupEntity group = null;
            if (dataRow != null)
            {
                string name = dataRow[Common.kIMPORTED_DATA_SET_GROUP_NAME_COLUMN_NAME].ToString();
                string colourCode = dataRow[Common.kIMPORTED_DATA_SET_GROUP_COLOUR_CODE_COLUMN_NAME].ToString();

                //
                // Check that the Shortcut Group can be added:
                //
                ValSummary summary = GroupManager.Instance.CanAdd(SessionContext.GetInstance().GetCurrentUserID(), name, colourCode);
                if (summary.Valid)
                {
                    GroupEntity entity = GroupManager.Instance.CreateGroup();
                    entity.UserID = SessionContext.GetInstance().GetCurrentUserID();
                    entity.Name = name;
                    entity.ColourCode = colourCode;
                    bool saved = GroupManager.Instance.ProcessChanges(entity, false);
                    if (saved)
                    {
                        group = entity;
                    }
                }
            }

            return group;
        }
        /// <summary>
        /// Each child row is validated against the group's ID and saved on its own. Rows that fail
        /// validation or saving are skipped silently, so the returned list may be shorter than the
        /// input or empty.
        /// </summary>
        private List<ShortcutEntity> ImportShortcuts(GroupEntity group, DataRow[] dataRows)
        {
            List<ShortcutEntity> importedShortcuts = new List<ShortcutEntity>();
            if (group != null && dataRows != null)
            {
                foreach (DataRow entityRow in dataRows)
                {
                    string name = entityRow[Common.kIMPORTED_DATA_SET_SHORTCUT_NAME_COLUMN_NAME].ToString();
                    string path = entityRow[Common.kIMPORTED_DATA_SET_SHORTCUT_PATH_COLUMN_NAME].ToString();
                    string typeID = entityRow[Common.kIMPORTED_DATA_SET_SHORTCUT_TYPE_ID_COLUMN_NAME].ToString();

                    ValSummary summary = ShortcutManager.Instance.CanAdd(group.ID, name, path);
                    if (summary.Valid)
                    {
                        ShortcutEntity entity = ShortcutManager.Instance.CreateShortcut();
                        entity.GroupID = group.ID;
                        entity.TypeID = typeID;
                        entity.Name = name;
                        entity.Path = path;
                        bool saved = ShortcutManager.Instance.ProcessChanges(entity, false);
                        if (saved)
                        {
                            importedShortcuts.Add(entity);
                        }
                    }
                }
            }

            return importedShortcuts;
        }

        /// <summary>
        /// Runs on the UI thread. Maximum is reset to the total on every call and PerformStep adds
        /// one, so after n calls the bar's value is n.
        /// </summary>
        private void ShowProgress(int loop, int max)
        {
            // The decimal cast avoids integer division, which would give 0 until the last group;
            // the int cast truncates, so 2 of 3 gives 66.67 and then 66. Callers always pass a max
            // of at least 1.
            decimal percent = ((decimal)loop / max) * 100;
            int percentInt = (int)percent;

            this.importProgressBar.Maximum = max;
            this.importProgressBar.Step = 1;
            this.importProgressBar.PerformStep();
            // Raises ProgressChanged, which ProgressChanged below turns into the "66 %" style
            // label text.
            this.backgroundWorker.ReportProgress(percentInt);
        }
        private void ProgressChanged(ProgressChangedEventArgs e)
        {
            this.progressLabel.Text = e.ProgressPercentage.ToString() + " %";
        }

        /// <summary>
        /// Controls are enabled exactly when the worker is idle; the Cancel button is never
        /// disabled so the user can still close the form.
        /// </summary>
        private void SetButtonsState()
        {
            bool busy = this.backgroundWorker.IsBusy;

            this.fileLocationTextBox.Enabled = !busy;
            this.fileLocationButton.Enabled = !busy;
            this.importButton.Enabled = !busy;
        }

        /// <summary>
        /// Cancellation takes precedence over an error. Every outcome passes the lists built so
        /// far, so subscribers see what was saved even on a partial import.
        /// </summary>
        private void RunWorkerCompleted(RunWorkerCompletedEventArgs e)
        {
            if (this._cancelledFlag)
            {
                this.RaiseImportCompleted(CompletionEventArgs.CompletionKind.kCancelled, this._importedGroups, this._importedShortcuts);
            }
            else
            {
                if (e.Error == null)
                {
                    this.importProgressBar.Step = this.importProgressBar.Maximum;
                    MessageBox.Show(Common.kIMPORT_COMPLETE, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult closes the form when it was shown as a modal dialog.
                    this.DialogResult = DialogResult.OK;
                    this.RaiseImportCompleted(CompletionEventArgs.CompletionKind.kSuccess, this._importedGroups, this._importedShortcuts);
                }
                else
                {
                    this.RaiseImportCompleted(CompletionEventArgs.CompletionKind.kFailure, this._importedGroups, this._importedShortcuts);
                }
            }

            // Called again here to re-enable the path controls and Import button once the run is
            // over.
            this.SetButtonsState();
        }
        /// <summary>
        /// Raises the event only when at least one handler is subscribed, with this form as the
        /// sender.
        /// </summary>
        private void RaiseImportCompleted(CompletionEventArgs.CompletionKind kind, List<GroupEntity> groups, List<ShortcutEntity> shortcuts)
        {
            if (ImportForm.OnImportCompleted != null)
            {
                CompletionEventArgs arguments = new CompletionEventArgs(kind, groups, shortcuts);
                ImportForm.OnImportCompleted(this, arguments);
            }
        }
    #endregion

    #region Protected Methods (Overriden)
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    #endregion

    #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. The worker is set to report progress and accept cancellation, and its
        /// three events plus the form's load and closing events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.fileLocationTextBox = new WinControls.TextBoxes.ExtendedTextBox();
            this.fileLocationButton = new System.Windows.Forms.Button();
            this.fileLocationLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.importProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.progressLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.instructionLabel = new System.Windows.Forms.Label();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // fileLocationTextBox
            //
            this.fileLocationTextBox.KeyboardHighlightSelection = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control;
            this.fileLocationTextBox.Location = new System.Drawing.Point(80, 56);
            this.fileLocationTextBox.Name = "fileLocationTextBox";
            this.fileLocationTextBox.Size = new System.Drawing.Size(306, 20);
            this.fileLocationTextBox.TabIndex = 2;
            //
            // fileLocationButton
            //
            this.fileLocationButton.Image = ImageResources.GetFolderImage();
            this.fileLocationButton.Location = new System.Drawing.Point(392, 53);
            this.fileLocationButton.Name = "fileLocationButton";
            this.fileLocationButton.Size = new System.Drawing.Size(35, 25);
            this.fileLocationButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.fileLocationButton, "Browse for the file to import");
            this.fileLocationButton.UseVisualStyleBackColor = true;
            this.fileLocationButton.Click += new System.EventHandler(this.fileLocationButton_Click);
            //
            // fileLocationLabel
            //
            this.fileLocationLabel.AutoSize = true;
            this.fileLocationLabel.Location = new System.Drawing.Point(25, 59);
            this.fileLocationLabel.Name = "fileLocationLabel";
            this.fileLocationLabel.Size = new System.Drawing.Size(49, 13);
            this.fileLocationLabel.TabIndex = 1;
            this.fileLocationLabel.Text = "Location:";
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(352, 95);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            //
            // importButton
            //
            this.importButton.Location = new System.Drawing.Point(271, 95);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(75, 23);
            this.importButton.TabIndex = 4;
            this.importButton.Text = "Import";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.importProgressBar,
                this.progressLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 132);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(455, 22);
            this.statusStrip.TabIndex = 6;
            this.statusStrip.Text = "statusStrip";
            //
            // importProgressBar
            //
            this.importProgressBar.Name = "importProgressBar";
            this.importProgressBar.Size = new System.Drawing.Size(100, 16);
            this.importProgressBar.Step = 0;
            this.importProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            //
            // progressLabel
            //
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(144, 17);
            this.progressLabel.Text = "progressLabel";
            //
            // backgroundWorker
            //
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            //
            // instructionLabel
            //
            this.instructionLabel.AutoSize = true;
            this.instructionLabel.Location = new System.Drawing.Point(25, 25);
            this.instructionLabel.Name = "instructionLabel";
            this.instructionLabel.Size = new System.Drawing.Size(210, 13);
            this.instructionLabel.TabIndex = 0;
            this.instructionLabel.Text = "Select the shortcut group file to import:";
            //
            // ImportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 154);
            this.Controls.Add(this.instructionLabel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.fileLocationLabel);
            this.Controls.Add(this.fileLocationButton);
            this.Controls.Add(this.fileLocationTextBox);
            this.Name = "ImportForm";
            this.Text = "Import Shortcut Group";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportForm_FormClosed);
            this.Load += new System.EventHandler(this.ImportForm_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    #endregion
}
