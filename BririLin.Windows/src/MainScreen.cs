/*
 * Drives the main window's work with connected analysers through singleton services:
 * RecordService, TemplateService and UserNoteService do the device and file work, while this form
 * gathers checked grid rows, asks for confirmation or file names, and runs each device job through
 * RunWithStatus so a status window shows and a BaseException becomes a translated message. Each
 * grid is filled in the same order as a backing list (_records, _deviceTemplates,
 * _pcTemplateFiles), so a checked row index picks the matching entity or file, and every load
 * replaces grid and list together. Progress reaches the status window through the static events
 * raised before each file. The form also listens to TemplateService's UploadToDevice until it
 * closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using BririLin.Service;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Service;
using Fenmelix.Core.Framework.Util;
using Fenmelix.IDA5.Entity;
using Fenmelix.IDA5.Framework.Constant;

namespace BririLin.Windows
{
    /// <summary>
    /// The main window: the connected analysers, and a page each for records, templates and the
    /// utilities (report headers and user notes).
    /// </summary>
    public partial class MainScreen : Form
    {
        #region Status Events

        /// <summary>
        /// The three handler types share one signature, and each event carries a
        /// DownloadStatusEntity built by Progress.
        /// </summary>
        public delegate void RecordDownloadingStatusHandler(object sender, DownloadStatusEntity e);
        public delegate void TemplateDownloadingStatusHandler(object sender, DownloadStatusEntity e);
        public delegate void TemplateUploadingStatusHandler(object sender, DownloadStatusEntity e);

        /// <summary>
        /// Raised before each record file is downloaded, as "n of m", for the status window.
        /// </summary>
        public static event RecordDownloadingStatusHandler RecordFileDownloading;

        /// <summary>
        /// Raised before each template file is downloaded, as "n of m", for the status window.
        /// </summary>
        public static event TemplateDownloadingStatusHandler TemplateFileDownloading;

        /// <summary>
        /// Raised before each template file is uploaded, for the status window.
        /// </summary>
        public static event TemplateUploadingStatusHandler TemplateFileUploading;

        /// <summary>
        /// Set by the status window while it is shown.
        /// </summary>
        public static bool IsStatusScreenDisplayed;

        #endregion

        #region Members

        /// <summary>
        /// The DUT fields to combine on, in DUTViewType order; the English text after "::" is the
        /// name that RecordService matches.
        /// </summary>
        private static readonly string[] CombineFields = { Messages.CONTROL_NUMBER, Messages.SERIAL_NUMBER, Messages.MANUFACTURER, Messages.MODEL };

        /// <summary>
        /// These lists hold entities in grid row order, so a checked row index looks up its entity;
        /// each load replaces a list as a whole rather than editing it.
        /// </summary>
        private EntityList<RecordEntity> _records = new EntityList<RecordEntity>();
        private EntityList<TemplateEntity> _deviceTemplates = new EntityList<TemplateEntity>();
        /// <summary>
        /// Full paths, sorted by path; the PC template grid shows the name without extension at the
        /// same index.
        /// </summary>
        private List<string> _pcTemplateFiles = new List<string>();

        /// <summary>
        /// The user note in the box; a new note has no Path yet.
        /// </summary>
        private UserNoteEntity _userNote = new UserNoteEntity();

        #endregion

        public MainScreen()
        {
            InitializeComponent();
            // Removing a freshly created delegate works because delegates compare equal by target
            // and method. Without the removal, the static singleton would keep referring to this
            // form and call LoadDeviceTemplates after it closed.
            TemplateService.Instance.UploadToDevice += new TemplateService.UploadTemplateToDeviceHandler(Instance_UploadToDevice);
            this.FormClosed += (sender, e) => TemplateService.Instance.UploadToDevice -= new TemplateService.UploadTemplateToDeviceHandler(Instance_UploadToDevice);
        }

        #region Common

        private static string Translate(string strText)
        {
            return MultilingualService.Instance.Translate(strText);
        }

        private static void ShowMessage(string strMessage, MessageBoxIcon icon)
        {
            // Every message box takes the translated form header as its caption.
            MessageBox.Show(strMessage, Translate(Messages.FORM_HEADER_TEXT), MessageBoxButtons.OK, icon);
        }

        private static bool Confirm(string strMessage)
        {
            // Only a Yes answer gives true.
            return MessageBox.Show(strMessage, Translate(Messages.FORM_HEADER_TEXT), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// The selected analyser, or null when none is connected.
        /// </summary>
        private DeviceEntity SelectedDevice
        {
            // The as cast gives null both with no selection and after btnRefresh_Click has set
            // DataSource to null.
            get { return cboDevices.SelectedItem as DeviceEntity; }
        }

        /// <summary>
        /// Runs a job; its error is shown translated and gives false.
        /// </summary>
        private static bool Run(Action job)
        {
            // Only BaseException is caught; any other exception goes on to the caller. The
            // exception's Message is passed through Translate, so it serves as a translation key.
            try
            {
                job();
                return true;
            }
            catch (BaseException ex)
            {
                ShowMessage(Translate(ex.Message), MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Runs a device job with the status window showing the message; the window follows the
        /// progress events while the job runs. Errors are shown translated and give false.
        /// </summary>
        private bool RunWithStatus(string strMessage, bool blnUploading, Action job)
        {
            StatusWindow status = new StatusWindow();
            status.IsUploading = blnUploading;
            status.statusMessage = strMessage;
            // Show is modeless, so this window stays usable by code. DoEvents lets the status
            // window paint before the job takes over the UI thread.
            status.Show(this);
            Application.DoEvents();
            try
            {
                // Run gives false for a BaseException; any other exception still passes through
                // the finally block and then reaches the caller.
                return Run(job);
            }
            finally
            {
                status.Close();
                status.Dispose();
                // Reset here because the status window is gone by now, whatever happened in the
                // job.
                IsStatusScreenDisplayed = false;
            }
        }

        /// <summary>
        /// The selected analyser; with none, the "instrument not found" message and null.
        /// </summary>
        private DeviceEntity RequireDevice()
        {
            // The message is shown here so that callers only need to test for null and return.
            if (SelectedDevice == null)
            {
                ShowMessage(Translate(Messages.COMMUNICATION_EXCEPTION), MessageBoxIcon.Exclamation);
            }
            return SelectedDevice;
        }

        /// <summary>
        /// Shows the file-names window and gives its Status. The window ends by hiding itself,
        /// after which Mono leaves this window disabled, so it is enabled again here.
        /// </summary>
        private DialogResult AskFileNamesStatus(AskFileNames askFileNames)
        {
            askFileNames.ShowDialog(this);
            this.Enabled = true;
            return askFileNames.Status;
        }

        private static List<int> CheckedRows(DataGridView grid)
        {
            // Column 0 is the check box column. Convert.ToBoolean turns a null cell value into
            // false, so rows never clicked count as unchecked. Indexes come back in row order,
            // which is the backing list's order.
            List<int> rows = new List<int>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    rows.Add(row.Index);
                }
            }
            return rows;
        }

        private static void CheckAll(DataGridView grid, bool blnChecked)
        {
            // EndEdit ends any pending edit first, so a cell still being edited does not keep its
            // own value over the one set below.
            grid.EndEdit();
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[0].Value = blnChecked;
            }
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box cell only commits its value when it loses focus; committing on the dirty
            // event makes a click count at once, so CheckedRows sees it while the cell is still
            // current.
            DataGridView grid = (DataGridView)sender;
            if (grid.IsCurrentCellDirty)
            {
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void MainScreen_Load(object sender, EventArgs e)
        {
            this.Text = Translate(this.Text);
            MultilingualService.Instance.TranslateCtrls(this.Controls);
            // Column headers are not reached by TranslateCtrls, so each grid's headers go through
            // Translate one by one.
            foreach (DataGridView grid in new DataGridView[] { grdRecords, grdDeviceTemplates, grdPcTemplates })
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.HeaderText = Translate(column.HeaderText);
                }
            }
            mnuUserNoteSave.Text = Translate(mnuUserNoteSave.Text);
            mnuUserNoteSaveAs.Text = Translate(mnuUserNoteSaveAs.Text);
            mnuUserNoteSaveAs.ToolTipText = Translate(Messages.UPDATE_USER_NOTE);

            tabRecord.ToolTipText = Translate(Messages.RECORD_TAB_PAGE_TIP);
            tabTemplate.ToolTipText = Translate(Messages.TEMPLATE_TAB_PAGE_TIP);
            tabUserNote.ToolTipText = Translate(Messages.UTILITIES_TAB_PAGE_TIP);
            toolTip.SetToolTip(cboDevices, Translate(Messages.DEVICE_LIST));
            toolTip.SetToolTip(btnGetRecords, Translate(Messages.GET_FROM_TIP));
            toolTip.SetToolTip(btnDeleteRecords, Translate(Messages.DELETE_RECORD_TIP));
            toolTip.SetToolTip(btnPrintRecords, Translate(Messages.PRINT_RECORD_TIP));
            toolTip.SetToolTip(btnBrowseRecords, Translate(Messages.BROWSE_RECORD_TIP));
            toolTip.SetToolTip(chkSelectAllRecords, Translate(Messages.SELECT_ALL_TIP));
            toolTip.SetToolTip(btnCombine, Translate(Messages.COMBINE_RECORD_TIP));
            toolTip.SetToolTip(cboCombineOn, Translate(Messages.ToolTipMessage));
            toolTip.SetToolTip(btnDownloadTemplates, Translate(Messages.DOWNLOADING_TO_PC));
            toolTip.SetToolTip(btnUploadTemplates, Translate(Messages.UPLOAD_TO_DEVICE));
            toolTip.SetToolTip(chkSelectAllDeviceTemplates, Translate(Messages.SELECT_ALL_TEMP_ON_DEVICE));
            toolTip.SetToolTip(chkSelectAllPcTemplates, Translate(Messages.SELECT_ALL_TEMP_ON_PC));
            toolTip.SetToolTip(btnCreateTemplate, Translate(Messages.CREATE_TEMP_TIP));
            toolTip.SetToolTip(btnModifyTemplate, Translate(Messages.MODIFY_TEMP_TIP));
            toolTip.SetToolTip(btnDeleteTemplate, Translate(Messages.DELETE_TEMP_TIP));
            toolTip.SetToolTip(btnBrowseTemplates, Translate(Messages.BROWSE_TEMP_PC));
            toolTip.SetToolTip(btnSetHead, Translate(Messages.SET_HEAD_TIP));
            toolTip.SetToolTip(btnClearHead, Translate(Messages.CLEAR_HEAD_TIP));
            toolTip.SetToolTip(btnGetUserNote, Translate(Messages.GET_USER_NOTE_TIP));
            toolTip.SetToolTip(btnSendUserNote, Translate(Messages.SEND_USER_NOTE_TIP));
            toolTip.SetToolTip(btnSaveUserNote, Translate(Messages.SAVE_USER_NOTE_TIP));
            toolTip.SetToolTip(btnNewUserNote, Translate(Messages.CREATEMODIFY_USER_NOTE_TIP));
            toolTip.SetToolTip(btnBrowseUserNote, Translate(Messages.BROWSE_USER_NOTE_TIP));

            // Items are added in CombineFields order, so the combo's SelectedIndex also indexes
            // CombineFields in btnCombine_Click.
            foreach (string strField in CombineFields)
            {
                cboCombineOn.Items.Add(Translate(strField));
            }
            // The enum's integer value is used directly as the combo index.
            cboCombineOn.SelectedIndex = (int)DUTViewType.ControlNumber;
            // The PC template list needs no analyser, so it is filled at once; the device pages
            // fill from btnRefresh_Click.
            LoadPcTemplates();
        }

        /// <summary>
        /// Lists the connected analysers, then reloads the open page from the selected one.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            EntityList<DeviceEntity> devices = null;
            // If the job throws a BaseException, devices stays null and the branch below shows the
            // not-found message after the error.
            RunWithStatus(Translate(Messages.READING_CONNECTED_INSTRUMENTS), false, () => devices = RecordService.Instance.GetConnectedDevices());
            // Clearing DataSource first drops the old list, so with no analysers the combo is
            // empty and SelectedDevice becomes null.
            cboDevices.DataSource = null;
            if (devices != null && devices.Count > 0)
            {
                cboDevices.DataSource = devices;
                cboDevices.DisplayMember = Constants.DisplayMember;
                cboDevices.ValueMember = Constants.ValueMember;
            }
            else
            {
                ShowMessage(Translate(Messages.COMMUNICATION_EXCEPTION), MessageBoxIcon.Exclamation);
            }

            // Only the open page is reloaded, with the tab index cast to ActiveTab. With no
            // analyser, the loads below clear their grids and return early.
            switch ((ActiveTab)tabMain.SelectedIndex)
            {
                case ActiveTab.Record:
                    LoadRecords();
                    break;
                case ActiveTab.Template:
                    LoadDeviceTemplates();
                    LoadPcTemplates();
                    break;
                case ActiveTab.UserNote:
                    LoadReportHead();
                    break;
            }
        }

        #endregion

        #region Records

        /// <summary>
        /// Lists the selected analyser's records.
        /// </summary>
        private void LoadRecords()
        {
            // The grid, the select-all box and _records are cleared before the download, so after
            // a failed read no stale record can be picked by a row index.
            grdRecords.Rows.Clear();
            chkSelectAllRecords.Checked = false;
            _records = new EntityList<RecordEntity>();
            DeviceEntity device = SelectedDevice;
            if (device == null)
            {
                return;
            }
            EntityList<RecordEntity> records = null;
            if (RunWithStatus(string.Format(Translate(Messages.DOWLOADING_RECORD), device.Name), false, () => records = RecordService.Instance.GetRecordList(device)))
            {
                _records = records;
                foreach (RecordEntity record in _records)
                {
                    // Row cells: unchecked box, control number, test type, and start date and time
                    // joined by one space.
                    grdRecords.Rows.Add(false, record.ControlNumber, record.TestType, string.Format("{0} {1}", record.StartDate, record.StartTime));
                }
                // The empty message appears only after a read that succeeded.
                if (_records.Count == 0)
                {
                    ShowMessage(Translate(Messages.NO_RECORDS_IN_DEVICE), MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The checked records, as a new list; with none, the "select records" message and null.
        /// </summary>
        private EntityList<RecordEntity> CheckedRecords()
        {
            // Each checked row index is looked up in _records, which LoadRecords filled in the
            // same order.
            EntityList<RecordEntity> records = new EntityList<RecordEntity>();
            foreach (int row in CheckedRows(grdRecords))
            {
                records.Add(_records[row]);
            }
            if (records.Count == 0)
            {
                ShowMessage(Translate(Messages.SELECT_RECORD), MessageBoxIcon.Information);
                return null;
            }
            return records;
        }

        /// <summary>
        /// File n of m from the analyser, for the status window.
        /// </summary>
        private static DownloadStatusEntity Progress(int index, int count, DeviceEntity device)
        {
            DownloadStatusEntity status = new DownloadStatusEntity();
            // The index is zero-based and the window counts from one: index 0 of 3 records gives
            // file 1 of 3.
            status.CurrentDownloadingFile = index + 1;
            status.TotalNumberOfFiles = count;
            status.DeviceSerialNumber = device.SerialNumber;
            return status;
        }

        /// <summary>
        /// Runs a download for each record, reporting "n of m" before each.
        /// </summary>
        private void ForEachRecord(DeviceEntity device, EntityList<RecordEntity> records, Action<int> download)
        {
            for (int index = 0; index < records.Count; index++)
            {
                // The event has no subscriber when nothing is listening, so it is tested for null
                // before it is raised.
                if (RecordFileDownloading != null)
                {
                    RecordFileDownloading(this, Progress(index, records.Count, device));
                }
                // The action gets the index rather than the record, so callers can both read
                // records[index] and fill their own lists by position.
                download(index);
            }
        }

        private void chkSelectAllRecords_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll(grdRecords, chkSelectAllRecords.Checked);
        }

        /// <summary>
        /// Downloads the checked records into the records folder under the names that the user
        /// gives.
        /// </summary>
        private void btnGetRecords_Click(object sender, EventArgs e)
        {
            EntityList<RecordEntity> records = CheckedRecords();
            // RequireDevice is only asked once records exist, so at most one message shows.
            DeviceEntity device = records == null ? null : RequireDevice();
            if (records == null || device == null)
            {
                return;
            }
            using (AskFileNames askFileNames = new AskFileNames())
            {
                askFileNames.OperationFileMode = OperationFileMode.Record;
                askFileNames.RecordNamesList = records;
                // On anything but OK from the file-names window, nothing is downloaded.
                if (AskFileNamesStatus(askFileNames) != DialogResult.OK)
                {
                    return;
                }
            }
            // Failures are collected per record, so one failing record does not stop the rest.
            // Because the inner catch takes each BaseException, RunWithStatus still returns true.
            List<string> failed = new List<string>();
            RunWithStatus(string.Format(Translate(Messages.DOWLOADING_RECORD), device.Name), false, () =>
            {
                ForEachRecord(device, records, index =>
                {
                    try
                    {
                        RecordService.Instance.DownloadRecord(device, records[index], RecordDownloadOption.Download, null);
                    }
                    catch (BaseException)
                    {
                        failed.Add(records[index].LocalFileName);
                    }
                });
            });
            // With 3 records and 1 failure, both messages show; with all 3 failing, only the list
            // of failed names shows.
            if (failed.Count < records.Count)
            {
                ShowMessage(string.Format(Translate(Messages.RECORD_CREATED), Constants.GetIDA5FilePath()), MessageBoxIcon.Information);
            }
            if (failed.Count > 0)
            {
                ShowMessage(string.Format(Translate(Messages.FAILED_DOWNLOAD), string.Join(Environment.NewLine, failed)), MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes the checked records from the analyser, all at once when all are checked.
        /// </summary>
        private void btnDeleteRecords_Click(object sender, EventArgs e)
        {
            EntityList<RecordEntity> records = CheckedRecords();
            DeviceEntity device = records == null ? null : RequireDevice();
            // Conditions are short-circuited, so the confirmation only appears once records and an
            // analyser are both in hand.
            if (records == null || device == null || !Confirm(string.Format(Translate(Messages.DELETE_RECORD), device.Name)))
            {
                return;
            }
            RunWithStatus(string.Format(Translate(Messages.DELETING_RECORD), device.Name), false, () =>
            {
                // CheckedRecords draws each row from _records at most once, so equal counts mean
                // every row is checked.
                if (records.Count == _records.Count)
                {
                    RecordService.Instance.DeleteAllRecord(device);
                }
                else
                {
                    // The analyser numbers its records 1, 2, 3 without gaps, so the highest goes
                    // first and the numbers of the others stay valid.
                    foreach (RecordEntity record in records.OrderByDescending(r => r.Id))
                    {
                        RecordService.Instance.DeleteRecord(device, record);
                    }
                }
            });
            // Reloaded whether or not the delete succeeded, so the grid and _records follow the
            // analyser's current numbering.
            LoadRecords();
        }

        /// <summary>
        /// Downloads the checked records into one combined file and opens the combine window on it.
        /// </summary>
        private void btnCombine_Click(object sender, EventArgs e)
        {
            EntityList<RecordEntity> records = CheckedRecords();
            DeviceEntity device = records == null ? null : RequireDevice();
            if (records == null || device == null)
            {
                return;
            }
            // The untranslated entry at the selected index is split on "::", and the part after it
            // is kept.
            string strCombinedOn = CombineFields[cboCombineOn.SelectedIndex].Split(new string[] { "::" }, StringSplitOptions.None)[1];
            // A GUID in "N" format gives 32 hex digits with no hyphens, so each combine gets its
            // own temp file; every record downloads into this one file.
            string strTempFile = Path.Combine(Path.GetTempPath(), string.Format("{0}.{1}", Guid.NewGuid().ToString("N"), FileExtension.Record));
            bool blnDownloaded = RunWithStatus(string.Format(Translate(Messages.DOWLOADING_RECORD), device.Name), false, () =>
            {
                ForEachRecord(device, records, index =>
                {
                    // CombinedOn is set on each entity before its own download.
                    records[index].CombinedOn = strCombinedOn;
                    RecordService.Instance.DownloadRecord(device, records[index], RecordDownloadOption.CombineAndDownload, strTempFile);
                });
            });
            if (blnDownloaded)
            {
                using (CombineRecord combineRecord = new CombineRecord())
                {
                    combineRecord.PreviewFile = new EntityList<LookupEntity>();
                    combineRecord.PreviewFile.Add(new LookupEntity(1, strTempFile));
                    // The default name is the first checked record's control number, with
                    // backslashes turned into underscores, then the current time as
                    // day_month_year_hour_minute; a control number "A\12" gives a name starting
                    // "A_12_".
                    combineRecord.DefaultFileName = string.Format("{0}_{1}", records[0].ControlNumber.Replace(@"\", "_"), DateTime.Now.ToString("dd_MM_yyyy_HH_mm"));
                    combineRecord.ShowDialog(this);
                }
            }
            // Deleted whether or not the download worked; File.Delete does not throw when the file
            // does not exist. The combine window is disposed by now, so the file is only needed
            // while that window is open.
            File.Delete(strTempFile);
        }

        /// <summary>
        /// Reads the checked records from the analyser and shows them in the report preview.
        /// </summary>
        private void btnPrintRecords_Click(object sender, EventArgs e)
        {
            EntityList<RecordEntity> records = CheckedRecords();
            DeviceEntity device = records == null ? null : RequireDevice();
            if (records == null || device == null)
            {
                return;
            }
            EntityList<LookupEntity> files = new EntityList<LookupEntity>();
            if (RunWithStatus(string.Format(Translate(Messages.DOWLOADING_RECORD), device.Name), false, () =>
            {
                ForEachRecord(device, records, index =>
                {
                    // A name built from the record Id and a fresh GUID keeps repeated prints of
                    // the same record from sharing a file.
                    records[index].LocalFileName = string.Format("~print_{0}_{1}", records[index].Id, Guid.NewGuid().ToString("N"));
                    // The path that DownloadRecord returns is what gets previewed and later
                    // deleted; lookup ids run 1, 2, 3 in record order.
                    files.Add(new LookupEntity(index + 1, RecordService.Instance.DownloadRecord(device, records[index], RecordDownloadOption.Download, null)));
                });
            }))
            {
                // The preview shows only when every record downloaded.
                PreviewRecords(files);
            }
            // Files holds only the downloads made before any failure, and each is removed whether
            // or not the preview was shown.
            foreach (LookupEntity file in files)
            {
                File.Delete(file.Name);
            }
        }

        /// <summary>
        /// Shows record files chosen on the PC in the report preview.
        /// </summary>
        private void btnBrowseRecords_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = Translate(Messages.BROWSE_RECORD);
                // The same "*.extension" text serves as both the filter's description and its
                // pattern.
                dialog.Filter = string.Format("*.{0}|*.{0}", FileExtension.Record);
                dialog.InitialDirectory = Constants.GetIDA5FilePath();
                dialog.Multiselect = true;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    EntityList<LookupEntity> files = new EntityList<LookupEntity>();
                    foreach (string strFile in dialog.FileNames)
                    {
                        // Counting the list before adding gives ids 1, 2, 3 in the order the
                        // dialog returns the names.
                        files.Add(new LookupEntity(files.Count + 1, strFile));
                    }
                    PreviewRecords(files);
                }
            }
        }

        /// <summary>
        /// The report preview of record files, as the combine window shows it.
        /// </summary>
        private void PreviewRecords(EntityList<LookupEntity> files)
        {
            // The preview window is disposed as soon as DisplayPreview returns.
            using (CombineRecord preview = new CombineRecord())
            {
                preview.PreviewFile = files;
                preview.DisplayPreview();
            }
        }

        #endregion

        #region Templates

        /// <summary>
        /// Lists the selected analyser's templates.
        /// </summary>
        private void LoadDeviceTemplates()
        {
            grdDeviceTemplates.Rows.Clear();
            chkSelectAllDeviceTemplates.Checked = false;
            // _deviceTemplates is reset before the read, so a failed read leaves no stale template
            // behind a row index.
            _deviceTemplates = new EntityList<TemplateEntity>();
            DeviceEntity device = SelectedDevice;
            if (device == null)
            {
                return;
            }
            EntityList<TemplateEntity> templates = null;
            if (RunWithStatus(string.Format(Translate(Messages.TEMPLATE_DOWNLOADING), device.Name), false, () => templates = TemplateService.Instance.GetTemplateList(device)))
            {
                _deviceTemplates = templates;
                foreach (TemplateEntity template in _deviceTemplates)
                {
                    // Row cells: unchecked box, template name and comment.
                    grdDeviceTemplates.Rows.Add(false, template.Name, template.Comment);
                }
                if (_deviceTemplates.Count == 0)
                {
                    ShowMessage(Translate(Messages.NO_TEMPLATE_IN_DEVICE), MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The folder in the TemplatePath value, where template files are kept on the PC.
        /// </summary>
        private static string TemplateFolder
        {
            // The value is read from the registry on each use, so a folder chosen in
            // btnBrowseTemplates counts at once.
            get { return RegistryHelper.GetRegistryValue(Constants.RegistryInfo.RegistryParentKey, Constants.IDA5ExecutionInfo.TemplateDownloadPath); }
        }

        /// <summary>
        /// Lists the template files of the templates folder.
        /// </summary>
        private void LoadPcTemplates()
        {
            grdPcTemplates.Rows.Clear();
            chkSelectAllPcTemplates.Checked = false;
            string strFolder = TemplateFolder;
            lblTemplateFolder.Text = strFolder;
            _pcTemplateFiles = new List<string>();
            // An empty or missing folder leaves the list and grid empty, while the label still
            // shows the stored value.
            if (!string.IsNullOrEmpty(strFolder) && Directory.Exists(strFolder))
            {
                // Sorting keeps the row order fixed between loads, and the row index maps straight
                // to the full path.
                _pcTemplateFiles = Directory.GetFiles(strFolder, "*." + FileExtension.Template).OrderBy(f => f).ToList();
            }
            foreach (string strFile in _pcTemplateFiles)
            {
                grdPcTemplates.Rows.Add(false, Path.GetFileNameWithoutExtension(strFile));
            }
        }

        /// <summary>
        /// The checked template files on the PC; with none, the "select templates" message.
        /// </summary>
        private List<string> CheckedPcTemplates()
        {
            // Unlike CheckedRecords, this returns an empty list rather than null, so callers test
            // Count.
            List<string> files = CheckedRows(grdPcTemplates).Select(row => _pcTemplateFiles[row]).ToList();
            if (files.Count == 0)
            {
                ShowMessage(Translate(Messages.SELECT_TEMPLATE), MessageBoxIcon.Information);
            }
            return files;
        }

        private void chkSelectAllDeviceTemplates_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll(grdDeviceTemplates, chkSelectAllDeviceTemplates.Checked);
        }

        private void chkSelectAllPcTemplates_CheckedChanged(object sender, EventArgs e)
        {
            CheckAll(grdPcTemplates, chkSelectAllPcTemplates.Checked);
        }

        /// <summary>
        /// Downloads the checked device templates into the templates folder under the names that
        /// the user gives.
        /// </summary>
        private void btnDownloadTemplates_Click(object sender, EventArgs e)
        {
            EntityList<TemplateEntity> templates = new EntityList<TemplateEntity>();
            foreach (int row in CheckedRows(grdDeviceTemplates))
            {
                // Row indexes map to _deviceTemplates, filled in grid order by
                // LoadDeviceTemplates.
                templates.Add(_deviceTemplates[row]);
            }
            if (templates.Count == 0)
            {
                ShowMessage(Translate(Messages.SELECT_TEMPLATE), MessageBoxIcon.Information);
                return;
            }
            DeviceEntity device = RequireDevice();
            if (device == null)
            {
                return;
            }
            using (AskFileNames askFileNames = new AskFileNames())
            {
                askFileNames.OperationFileMode = OperationFileMode.Template;
                askFileNames.TemplateNameList = templates;
                if (AskFileNamesStatus(askFileNames) != DialogResult.OK)
                {
                    return;
                }
            }
            // The folder is read once, before the job, so every template goes to one place and the
            // message names that place.
            string strFolder = TemplateFolder;
            if (RunWithStatus(string.Format(Translate(Messages.TEMPLATE_DOWNLOADING), device.Name), false, () =>
            {
                for (int index = 0; index < templates.Count; index++)
                {
                    if (TemplateFileDownloading != null)
                    {
                        TemplateFileDownloading(this, Progress(index, templates.Count, device));
                    }
                    TemplateService.Instance.DownloadTemplate(device, templates[index], strFolder);
                }
            }))
            {
                ShowMessage(string.Format(Translate(Messages.TEMPLATE_DOWNLOADED), strFolder), MessageBoxIcon.Information);
            }
            // Reloaded even after a failure, so files written before it show up.
            LoadPcTemplates();
        }

        /// <summary>
        /// Chooses another templates folder and keeps it in the TemplatePath value.
        /// </summary>
        private void btnBrowseTemplates_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Translate(Messages.BROWSE_HELPER_MESSAGE);
                dialog.SelectedPath = TemplateFolder;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // CreateSubKey opens the key or creates it if absent; TemplateFolder reads the
                    // same key and value name.
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.RegistryInfo.RegistryParentKey))
                    {
                        key.SetValue(Constants.IDA5ExecutionInfo.TemplateDownloadPath, dialog.SelectedPath);
                    }
                    LoadPcTemplates();
                }
            }
        }

        private void btnCreateTemplate_Click(object sender, EventArgs e)
        {
            using (CreateTemplate createTemplate = new CreateTemplate())
            {
                createTemplate.Operation = OperationMode.Add;
                // Device is null when no analyser is selected, and the window gets it as it is.
                createTemplate.Device = SelectedDevice;
                createTemplate.ShowDialog(this);
            }
            LoadPcTemplates();
        }

        private void btnModifyTemplate_Click(object sender, EventArgs e)
        {
            List<int> rows = CheckedRows(grdPcTemplates);
            // Exactly one checked file is needed; none, or two or more, give the message.
            if (rows.Count != 1)
            {
                ShowMessage(Translate(Messages.SELECT_MODIFY_TEMPLATE), MessageBoxIcon.Information);
                return;
            }
            string strFile = _pcTemplateFiles[rows[0]];
            using (CreateTemplate createTemplate = new CreateTemplate())
            {
                createTemplate.Operation = OperationMode.Modify;
                createTemplate.Template = TemplateService.Instance.ReadFromFile(strFile);
                // The path is handed over together with the parsed template, so the window knows
                // which file it is editing.
                createTemplate.ModifyTemplatePath = strFile;
                createTemplate.Device = SelectedDevice;
                createTemplate.ShowDialog(this);
            }
            LoadPcTemplates();
        }

        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            List<string> files = CheckedPcTemplates();
            if (files.Count == 0 || !Confirm(Translate(Messages.DELETE_TEMPLATE)))
            {
                return;
            }
            // ForEach stops at the first BaseException; files deleted before it stay deleted, and
            // the reload shows what is left.
            if (Run(() => files.ForEach(TemplateService.Instance.DeleteTemplate)))
            {
                ShowMessage(Translate(Messages.TEMPLATE_DELETED), MessageBoxIcon.Information);
            }
            LoadPcTemplates();
        }

        /// <summary>
        /// Sends the checked template files to the analyser.
        /// </summary>
        private void btnUploadTemplates_Click(object sender, EventArgs e)
        {
            List<string> files = CheckedPcTemplates();
            if (files.Count == 0)
            {
                return;
            }
            DeviceEntity device = RequireDevice();
            if (device == null)
            {
                return;
            }
            // True puts the status window into upload mode.
            if (RunWithStatus(string.Format(Translate(Messages.UPLOADING_TEMPLATE_TO_DEVICE), device.Name), true, () =>
            {
                for (int index = 0; index < files.Count; index++)
                {
                    if (TemplateFileUploading != null)
                    {
                        TemplateFileUploading(this, Progress(index, files.Count, device));
                    }
                    TemplateService.Instance.UploadTemplate(device, files[index]);
                }
            }))
            {
                ShowMessage(string.Format(Translate(Messages.TEMPLATE_SEND), device.Name), MessageBoxIcon.Information);
            }
            // Reloaded even after a failure, so templates sent before it appear in the device
            // grid.
            LoadDeviceTemplates();
        }

        /// <summary>
        /// A template saved and sent from the template window changed the analyser's templates.
        /// </summary>
        private void Instance_UploadToDevice(object sender, EventArgs e)
        {
            LoadDeviceTemplates();
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Shows the selected analyser's report headers.
        /// </summary>
        private void LoadReportHead()
        {
            DeviceEntity device = SelectedDevice;
            if (device == null)
            {
                return;
            }
            UserNoteEntity head = null;
            // If the read fails, the three boxes keep their earlier text.
            if (RunWithStatus(string.Format(Translate(Messages.SETTING_HEADER_DISPLAY_WINDOW), device.Name), false, () => head = UserNoteService.Instance.GetReportHead(device)))
            {
                txtHead1.Text = head.ReportHead1;
                txtHead2.Text = head.ReportHead2;
                txtHead3.Text = head.ReportHead3;
            }
        }

        private void btnSetHead_Click(object sender, EventArgs e)
        {
            DeviceEntity device = RequireDevice();
            if (device == null)
            {
                return;
            }
            UserNoteEntity head = new UserNoteEntity();
            head.ReportHead1 = txtHead1.Text;
            head.ReportHead2 = txtHead2.Text;
            head.ReportHead3 = txtHead3.Text;
            bool blnSet = false;
            // Two outcomes follow a job that ran: a true result shows the success message, a false
            // one the PROPER_HEADER warning. A job that threw shows only its own error.
            if (RunWithStatus(string.Format(Translate(Messages.SETTING_HEADER), device.Name), false, () => blnSet = UserNoteService.Instance.SetReportHead(device, head)))
            {
                ShowMessage(Translate(blnSet ? Messages.SUCCESSFULL_SET_HEAD : Messages.PROPER_HEADER), blnSet ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation);
            }
        }

        private void btnClearHead_Click(object sender, EventArgs e)
        {
            // Only the boxes are cleared; the analyser keeps its headers until Set sends the empty
            // ones.
            txtHead1.Clear();
            txtHead2.Clear();
            txtHead3.Clear();
        }

        /// <summary>
        /// Shows a user note and the file it belongs to.
        /// </summary>
        private void ShowUserNote(UserNoteEntity userNote)
        {
            // _userNote is replaced by the given entity, so later saves go to its Path; a new
            // entity has no Path, so the next save asks for a name.
            _userNote = userNote;
            txtUserNote.Text = userNote.UserNoteContents;
            lblUserNoteFile.Text = userNote.Path;
        }

        /// <summary>
        /// Gets the analyser's user note into a new note file in the records folder.
        /// </summary>
        private void btnGetUserNote_Click(object sender, EventArgs e)
        {
            DeviceEntity device = RequireDevice();
            if (device == null)
            {
                return;
            }
            UserNoteEntity userNote = new UserNoteEntity();
            // The folder and the file name are joined with no separator in between, so
            // GetIDA5FilePath must end in one. Seconds in the name keep two gets within the same
            // minute apart.
            userNote.Path = string.Format("{0}UserNote_{1}.{2}", Constants.GetIDA5FilePath(), DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), FileExtension.UserNote);
            if (Run(() => ShowUserNote(UserNoteService.Instance.DownloadUserNote(device, userNote))))
            {
                ShowMessage(string.Format(Translate(Messages.GETUSERNOTE_SUCESS_MSG), userNote.Path), MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sends the open note's file to the analyser; a new note is saved first.
        /// </summary>
        private void btnSendUserNote_Click(object sender, EventArgs e)
        {
            DeviceEntity device = RequireDevice();
            // A new note is saved with Save As first; cancelling that dialog stops the send. For a
            // note that has a file, the file's contents are sent, not the box text, so unsaved
            // edits are not included.
            if (device == null || (_userNote.Path == null && !SaveUserNote(UserNoteOption.SaveAs)))
            {
                return;
            }
            if (Run(() => UserNoteService.Instance.UploadUserNote(device, _userNote.Path)))
            {
                ShowMessage(string.Format(Translate(Messages.SENDUSERNOTE_SUCESS_MSG), device.Name), MessageBoxIcon.Information);
            }
        }

        private void btnNewUserNote_Click(object sender, EventArgs e)
        {
            ShowUserNote(new UserNoteEntity());
        }

        private void btnBrowseUserNote_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = string.Format("*.{0}|*.{0}", FileExtension.UserNote);
                dialog.InitialDirectory = Constants.GetIDA5FilePath();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    UserNoteEntity userNote = null;
                    if (Run(() => userNote = UserNoteService.Instance.ReadUserNote(dialog.FileName)))
                    {
                        // The path comes from the dialog, so later saves go back to the same file.
                        userNote.Path = dialog.FileName;
                        ShowUserNote(userNote);
                    }
                }
            }
        }

        /// <summary>
        /// The Save button offers Save and Save As.
        /// </summary>
        private void btnSaveUserNote_Click(object sender, EventArgs e)
        {
            // The menu opens just below the button, at its left edge.
            mnuSaveUserNote.Show(btnSaveUserNote, 0, btnSaveUserNote.Height);
        }

        private void mnuUserNoteSave_Click(object sender, EventArgs e)
        {
            SaveUserNote(UserNoteOption.Save);
        }

        private void mnuUserNoteSaveAs_Click(object sender, EventArgs e)
        {
            SaveUserNote(UserNoteOption.SaveAs);
        }

        /// <summary>
        /// Writes the box into the open note's file; a new note, or Save As, asks for a file name
        /// first.
        /// </summary>
        private bool SaveUserNote(UserNoteOption option)
        {
            string strPath = _userNote.Path;
            // Save on a note that already has a path writes with no dialog; Save As, or a note
            // without a path, asks first.
            if (option == UserNoteOption.SaveAs || strPath == null)
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = string.Format("*.{0}|*.{0}", FileExtension.UserNote);
                    dialog.DefaultExt = FileExtension.UserNote;
                    dialog.InitialDirectory = Constants.GetIDA5FilePath();
                    if (dialog.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    strPath = dialog.FileName;
                }
            }
            // On a failed write, _userNote and the label stay as they were and false is returned.
            if (!Run(() => UserNoteService.Instance.WriteToFile(strPath, txtUserNote.Text)))
            {
                return false;
            }
            // A new note saved to "a" counts as a new file; a later Save to "a" counts as an
            // update. Save As onto the same path also counts as an update, since the comparison is
            // by path text.
            bool blnNewFile = strPath != _userNote.Path;
            _userNote.Path = strPath;
            _userNote.UserNoteContents = txtUserNote.Text;
            lblUserNoteFile.Text = strPath;
            ShowMessage(blnNewFile ? string.Format(Translate(Messages.USERNOTESAVED_MSG), strPath) : Translate(Messages.USERNOTEUPDATE_MSG), MessageBoxIcon.Information);
            // True lets btnSendUserNote go on and send the file just written.
            return true;
        }

        #endregion
    }
}
