/*
 * Lets the user pick the local file names under which records or templates fetched from an
 * instrument are saved on the PC. On load, the grid gets one row per entry of RecordNamesList or
 * TemplateNameList, chosen by OperationFileMode. Column 0 holds the source name and the editable
 * column 1 holds a suggested name with a timestamp. Pressing Get copies column 1 into each
 * entity's LocalFileName by row index, then checks characters, duplicates in the grid and files
 * already on disk, and asks before replacing. Status reports OK or Cancel to the caller, and grid
 * rows must stay in list order because every step matches them by index.
 */
namespace BririLin.Windows
{
    #region References

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    using Fenmelix.Core.Framework.Entity;
    using Fenmelix.Core.Framework.Exceptions;
    using Fenmelix.Core.Framework.Service;
    using Fenmelix.Core.Framework.Util;
    using Fenmelix.IDA5.Entity;
    using Fenmelix.IDA5.Framework.Constant;

    #endregion

    /// <summary>
    /// This class is used get the template/record file names - Ask File names
    /// </summary>
    public partial class AskFileNames : Form
    {
        #region Constructors And Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AskFileNames"/> class.
        /// </summary>
        public AskFileNames()
        {
            InitializeComponent();
            // The two tooltips are not added to the designer's components container, so this
            // handler disposes them when the form is disposed.
            this.Disposed += (sender, e) => { _toolTip.Dispose(); _duplicateToolTip.Dispose(); };
        }

        /// <summary>
        /// One tooltip for the buttons' hover texts and one for the duplicate-name balloon on Get;
        /// they go with the form.
        /// </summary>
        private ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// _duplicateToolTip is kept apart from _toolTip so the duplicate warning set on btnGetFile
        /// does not replace, and is not replaced by, the plain hover text.
        /// </summary>
        private ToolTip _duplicateToolTip = new ToolTip();

        #endregion
        #region Methods

        #region Events
        ///<summary>
        ///Form load event
        ///This is to control the form behaviours
        ///</summary>
        ///<param name = "sender"></param>
        ///<param name = "e"></param>
        private void AskFileNames_Load(object sender, EventArgs e)
        {
            // Any exception from translation or grid filling ends up in the message box below, and
            // the form still opens with whatever rows were added before the failure.
            try
            {
                //Translate form and controls
                this.Text = MultilingualService.Instance.Translate(this.Text);
                // Translation must come before the header texts are set in the Initialize methods,
                // which translate their own keys, or those headers would be passed through the
                // translator again.
                MultilingualService.Instance.TranslateCtrls(this.Controls);
                //Clear usercontrols befor loading
                ClearUserControls();
                //Initialize Default Values to Controls
                InitializeDefaultValues();
                // Column 0 is read-only, so the first row's column 1 cell is made current, putting
                // the caret on the editable name; with an empty list the grid has no rows and this
                // is skipped.
                if (grdFileNames.RowCount > 0)
                {
                    grdFileNames.CurrentCell = grdFileNames[1, 0];
                }
                grdFileNames.ShowCellToolTips = true; 
            }
            catch (Exception ex)
            {
                // Errors during load are shown, not rethrown, so the form does not fail to open.
                MessageBox.Show(ex.Message, MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                
            }
        }

        ///<summary>
        ///This method is to initialize all the controls default values.
        ///</summary>
        private void InitializeDefaultValues()
        {
            try
            {
                // Any OperationFileMode other than Record or Template leaves the grid empty, and a
                // later Get then does nothing.
                if (OperationFileMode == OperationFileMode.Record)
                {
                    //For Records
                    InitializeRecordDefaultValues();
                }
                else if (OperationFileMode == OperationFileMode.Template)
                {
                    //For Templates
                    InitializeTemplateDefaultValues();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        ///<summary>
        ///This method is to clear all the controls data before loading window.
        ///</summary>
        private void ClearUserControls()
        {
            try
            {
                // The grid must start empty so that row i lines up with list item i;
                // InitializeRecordEntity, InitializeTemplateEntity and the duplicate checks all
                // depend on that pairing.
                grdFileNames.Rows.Clear();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///This method is to initialize all Record controls default values.
        ///</summary>
        private void InitializeRecordDefaultValues()
        {
            // Column headers are replaced per mode, overriding the designer's header texts.
            grdFileNames.Columns[0].HeaderText = MultilingualService.Instance.Translate("22500::File from Instrument");
            grdFileNames.Columns[1].HeaderText = MultilingualService.Instance.Translate("22501::Record file(s) to PC");
            DataGridViewRowCollection gridRows = this.grdFileNames.Rows;
            try
            {
                for (int recordNamecounter = 0; recordNamecounter < RecordNamesList.Count; recordNamecounter++)
                {
                    // The short pause lets the clock move on between rows, so entries with the
                    // same source name usually get different millisecond parts in their suggested
                    // names.
                    Thread.Sleep(1);
                    // Column 0 gets the ControlNumber, and column 1 gets that number with each
                    // backslash turned into an underscore, followed by _DD_MM_YYYY_HH_mm_ and the
                    // millisecond with at least two digits. Record names are not shortened here,
                    // unlike template names.
                    gridRows.Add(RecordNamesList[recordNamecounter].ControlNumber, string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}", RecordNamesList[recordNamecounter].ControlNumber.Replace(@"\", "_"),
                                                                                 DateTime.Now.Day.ToString("00"),
                                                                                 DateTime.Now.Month.ToString("00"),
                                                                                 DateTime.Now.Year.ToString("0000"),
                                                                                 DateTime.Now.Hour.ToString("00"),
                                                                                 DateTime.Now.Minute.ToString("00"),
                                                                                 DateTime.Now.Millisecond.ToString("00")));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///This method is to initialize all  Template controls default values.
        ///</summary>
        private void InitializeTemplateDefaultValues()
        {
            grdFileNames.Columns[0].HeaderText = MultilingualService.Instance.Translate("22500::File from Instrument");
            grdFileNames.Columns[1].HeaderText = MultilingualService.Instance.Translate("22502::Template file(s) to PC");
            DataGridViewRowCollection gridRows = grdFileNames.Rows;
            try
            {
                for (int templateNamecounter = 0; templateNamecounter < TemplateNameList.Count; templateNamecounter++)
                {
                    Thread.Sleep(1);
                    // The suggested name is the template Name plus a suffix of 20 characters, or
                    // 21 when the millisecond has three digits, built from day, month, four-digit
                    // year, hour, minute and millisecond.
                    string fileName = string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}", TemplateNameList[templateNamecounter].Name,
                                                                                 DateTime.Now.Day.ToString("00"),
                                                                                 DateTime.Now.Month.ToString("00"),
                                                                                 DateTime.Now.Year.ToString("0000"),
                                                                                 DateTime.Now.Hour.ToString("00"),
                                                                                 DateTime.Now.Minute.ToString("00"),
                                                                                 DateTime.Now.Millisecond.ToString("00"));
                    // Names longer than 30 characters are cut to 30, the same limit as the
                    // FileName column's input length. For example, a 10-character Name gives 30 or
                    // 31 characters, and the 31-character form loses its last millisecond digit.
                    fileName = fileName.Length > 30 ? fileName.Substring(0, 30) : fileName;
                    gridRows.Add(TemplateNameList[templateNamecounter].Name, fileName);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Event for cancel button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Click(object sender, EventArgs e)
        {
            // Cancel sets Status before closing, so the caller sees Cancel. If the window is
            // closed any other way, Status keeps its previous value, which is DialogResult.None
            // unless set earlier.
            Status = DialogResult.Cancel;
            //Close form
            this.Close();
        }

        /// <summary>
        /// Event for get file button click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid text is written into the entities first because IsValidRecord and
                // IsValidTemplates read LocalFileName from the lists, not from the grid.
                if (OperationFileMode == OperationFileMode.Record)
                {
                    InitializeRecordEntity();
                    if (IsValidRecord())
                    {
                        Status = DialogResult.OK;
                        // On success the form is only hidden, not closed, so the caller can still
                        // read Status and the updated LocalFileName values.
                        this.Hide();
                    }
                }
                else if (OperationFileMode == OperationFileMode.Template)
                {
                    InitializeTemplateEntity();
                    if (IsValidTemplates())
                    {
                        Status = DialogResult.OK;
                        this.Hide();
                    }
                }
                
            }
            catch (FrameworkException err)
            {
                // Only FrameworkException is handled here, which covers the blank-name error from
                // the Initialize methods; its message is a translation key and is translated
                // before display.
                MessageBox.Show(MultilingualService.Instance.Translate(err.Message), MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method validate the record name, record duplication and handles save to pc with comfirmation messages for replacement
        /// </summary>
        /// <returns></returns>
        private bool IsValidRecord()
        {
            bool isValid = true;
            List<string> existingRecord = new List<string>();

            //first we get get all the records that are present
            foreach (RecordEntity recordEntity in RecordNamesList)
            {
                // Backslashes are turned into underscores before building the path, matching how
                // record names were suggested. The path is the IDA5 file path with the name and
                // the record extension appended directly, with no separator added here.
                string localFileName = recordEntity.LocalFileName.Replace(@"\", "_");
                //We need to prefix the folder path
                string fileName = string.Format(@"{0}{1}.{2}", Constants.GetIDA5FilePath(), localFileName, FileExtension.Record);
                // Each name that already exists on disk is collected for the single replace prompt
                // at the end; nothing is asked yet.
                if (File.Exists(fileName))
                {
                    string recordName = Path.GetFileNameWithoutExtension(fileName);
                    existingRecord.Add(recordName);
                }
            }

            bool isFileNameinValid = false;
            for (int index = 0; index < RecordNamesList.Count; index++)
            {
                // An invalid name shows its own message box for each offending row, so two bad
                // names give two boxes before the method returns false.
                if (!StringHelper.ValidateName(RecordNamesList[index].LocalFileName))
                {
                    MessageBox.Show(MultilingualService.Instance.Translate("22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,") + Environment.NewLine, MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isFileNameinValid = true;
                }
            }

            // The character check runs before the duplicate and replace checks, so bad names stop
            // validation before any prompt about existing files.
            if (isFileNameinValid)
            {
                return false;
            }

            string duplicateRecords = string.Empty;
            bool blnHasDuplicates = false;
            // k records which grid row to focus. With rows A, B, A, B, the pair (0,2) sets k=0 and
            // the pair (1,3) sets k=1, so k ends at the first row of the last duplicate pair
            // found.
            int k = 0;
            //Duplication 
            for (int i = 0; i < RecordNamesList.Count; i++)
            {
                for (int j = i + 1; j < RecordNamesList.Count; j++)
                {
                    // Rows are compared by the text in column 1. The Contains test on the growing
                    // list keeps a name from being listed again when three or more rows share it.
                    if ((RecordNamesList.Count != j) && ((grdFileNames.Rows[i].Cells[1].Value.ToString()) == grdFileNames.Rows[j].Cells[1].Value.ToString()) && (!duplicateRecords.Contains(RecordNamesList[j].LocalFileName)))
                    {
                        k = i; //get the row from the grid
                        duplicateRecords += "\"" + RecordNamesList[j].LocalFileName + "\"" + Environment.NewLine;
                        blnHasDuplicates = true;
                    }
                }
            }
            if (blnHasDuplicates)
            {
                //Tool tip notification
                _duplicateToolTip.IsBalloon = true;
                _duplicateToolTip.UseAnimation = true;
                _duplicateToolTip.UseFading = true;
                // The duplicate message is attached to the Get button as a balloon tooltip, so it
                // appears when the pointer rests on that button rather than in a dialog.
                _duplicateToolTip.SetToolTip(btnGetFile, duplicateRecords + MultilingualService.Instance.Translate(" 22930::file(s) already exists in the list, Please use unique file name(s)."));
                // The focused row's name cell is selected, made current and opened for editing, so
                // the user can retype that name straight away.
                grdFileNames[1, k].Selected = true;
                grdFileNames.CurrentCell = grdFileNames[1, k];
                grdFileNames.BeginEdit(true);
                return false;
            }

            // All names found on disk are joined into one quoted, space-separated list and
            // confirmed with a single Yes/No question, so one answer covers every file.
            if (existingRecord.Count > 0)
            {
                string records = string.Empty;
                foreach (string existingFileName in existingRecord)
                {
                    records = records + "'" + existingFileName + "' ";
                }
                string msg = string.Format(MultilingualService.Instance.Translate("22018::Record '{0}' already exist. Would you like to replace the existing Record?"), records);
                DialogResult result = MessageBox.Show(msg, MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering No returns false, so Get leaves the form open and Status unchanged.
                isValid = result == DialogResult.Yes ? true : false;
            }
            return isValid;
            
        }

        /// <summary>
        /// This method validate the template name, template duplication and handles save to pc with comfirmation messages for replacement
        /// </summary>
        /// <returns></returns>
        private bool IsValidTemplates()
        {
            bool isValid = true;
            List<string> existingTemplates = new List<string>();
            //first we get get all the templates that are present
            foreach (TemplateEntity templateEntity in TemplateNameList)
            {
                string localFileName = templateEntity.LocalFileName;
                //We need to prefix the folder path
                string path = RegistryHelper.GetRegistryValue(Constants.RegistryInfo.RegistryParentKey, Constants.IDA5ExecutionInfo.TemplateDownloadPath);
                path = string.Format(@"{0}\{1}.{2}", path, localFileName, FileExtension.Template);
                if (File.Exists(path))
                {
                    string templateName = Path.GetFileNameWithoutExtension(path);
                    existingTemplates.Add(templateName);
                }
            }

            bool isFileNameinValid = false;
            for (int index = 0; index < TemplateNameList.Count; index++)
            {
                // Same per-row character check as for records, one message box per invalid name.
                if (!StringHelper.ValidateName(TemplateNameList[index].LocalFileName))
                {
                    MessageBox.Show(MultilingualService.Instance.Translate("22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,") + Environment.NewLine, MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isFileNameinValid = true;
                }
            }

            if (isFileNameinValid)
            {
                return false;
            }
            
            int k = 0;
            string duplicateTemplates = string.Empty;
            bool blnHasDuplicates = false;
            //Duplication 
            for (int i = 0; i < TemplateNameList.Count; i++)
            {
                for (int j = i + 1; j < TemplateNameList.Count; j++)
                {
                    // Same pairwise comparison of column 1 as for records, with the same k rule
                    // for which row gets focus.
                    if ((TemplateNameList.Count != j) && ((grdFileNames.Rows[i].Cells[1].Value.ToString()) == grdFileNames.Rows[j].Cells[1].Value.ToString()) && (!duplicateTemplates.Contains(TemplateNameList[j].LocalFileName)))
                    {
                        k = i; //get the row from the grid
                        duplicateTemplates += "\"" + TemplateNameList[j].LocalFileName + "\"" + Environment.NewLine;
                        blnHasDuplicates = true;
                    }
                }
            }
            if (blnHasDuplicates)
            {
                //Tool tip notification
                _duplicateToolTip.IsBalloon = true;
                _duplicateToolTip.UseAnimation = true;
                _duplicateToolTip.UseFading = true;
                // The template warning puts an extra blank line between the names and the message
                // text.
                _duplicateToolTip.SetToolTip(btnGetFile, duplicateTemplates + Environment.NewLine + MultilingualService.Instance.Translate(" 22930::file(s) already exists in the list, Please use unique file name(s)."));
                grdFileNames[1, k].Selected = true;
                grdFileNames.CurrentCell = grdFileNames[1, k];
                grdFileNames.BeginEdit(true);
                return false;
            }

            // As for records, one Yes/No question covers every template file already on disk, and
            // No keeps the form open.
            if (existingTemplates.Count > 0)
            {
                string templates = string.Empty;
                foreach (string existingFileName in existingTemplates)
                {
                    templates = templates + "'" + existingFileName + "' ";
                }
                string msg = string.Format(MultilingualService.Instance.Translate("22519::Template(s) {0} already exists. Would you like to replace the existing Template?"), templates);
                DialogResult result = MessageBox.Show(msg, MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                isValid = result == DialogResult.Yes ? true : false;
            }
             return isValid;
        }
        
        /// <summary>
        /// Initialize the record entity
        /// </summary>
        public void InitializeRecordEntity()
        {
            // Grid row rowIndex is written into list item rowIndex. This relies on the grid having
            // been filled from the same list in the same order.
            for (int rowIndex = 0; rowIndex <= (RecordNamesList.Count - 1); rowIndex++)
            {
                // A null cell means it was never set or was emptied by editing. Column 0 is also
                // checked, although it is read-only and filled on load.
                if (grdFileNames.Rows[rowIndex].Cells[0].Value != null && grdFileNames.Rows[rowIndex].Cells[1].Value != null)
                {
                    RecordNamesList[rowIndex].LocalFileName = grdFileNames.Rows[rowIndex].Cells[1].Value.ToString();
                }
                else
                {
                    // The first blank row throws. Rows before it have already had LocalFileName
                    // updated, and btnGetFile_Click catches the exception and shows the message.
                    throw new FrameworkException("22800::File names can't be blank", "22800::File names can't be blank");
                }
            }
        }

        /// <summary>
        /// Initialize the template entity
        /// </summary>
        public void InitializeTemplateEntity()
        {
            for (int rowIndex = 0; rowIndex <= (TemplateNameList.Count - 1); rowIndex++)
            {
                if (grdFileNames.Rows[rowIndex].Cells[0].Value != null && grdFileNames.Rows[rowIndex].Cells[1].Value != null)
                {
                    // Template entities take the edited column 1 text the same way.
                    TemplateNameList[rowIndex].LocalFileName = grdFileNames.Rows[rowIndex].Cells[1].Value.ToString();
                }
                else
                {
                    throw new FrameworkException("22800::File names can't be blank", "22800::File names can't be blank");
                }
            }
        }

        private void btnGetFile_MouseHover(object sender, EventArgs e)
        {
            // The hover text is set each time the pointer rests on the button, translated at that
            // moment.
            _toolTip.SetToolTip(btnGetFile, MultilingualService.Instance.Translate("22735::Start getting file(s) from IDA-5 device"));
        }

        private void btn_MouseHover(object sender, EventArgs e)
        {
            // The Cancel button's hover text is set the same way, using the shared _toolTip.
            _toolTip.SetToolTip(btn, MultilingualService.Instance.Translate("22736::Cancel getting data from IDA-5 device and close the window"));
        }
        #endregion
        #endregion
    }
}
