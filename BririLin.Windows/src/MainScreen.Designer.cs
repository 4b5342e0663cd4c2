namespace BririLin.Windows
{
    partial class MainScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainScreen));
            this.lblDevice = new System.Windows.Forms.Label();
            this.cboDevices = new System.Windows.Forms.ComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblRecordRefresh = new System.Windows.Forms.Label();
            this.colRecordSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colControlNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTestType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdRecords = new System.Windows.Forms.DataGridView();
            this.chkSelectAllRecords = new System.Windows.Forms.CheckBox();
            this.btnGetRecords = new System.Windows.Forms.Button();
            this.btnDeleteRecords = new System.Windows.Forms.Button();
            this.btnPrintRecords = new System.Windows.Forms.Button();
            this.btnBrowseRecords = new System.Windows.Forms.Button();
            this.lblCombineOn = new System.Windows.Forms.Label();
            this.cboCombineOn = new System.Windows.Forms.ComboBox();
            this.btnCombine = new System.Windows.Forms.Button();
            this.tabRecord = new System.Windows.Forms.TabPage();
            this.lblTemplateRefresh = new System.Windows.Forms.Label();
            this.colDeviceTemplateSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDeviceTemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceTemplateComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDeviceTemplates = new System.Windows.Forms.DataGridView();
            this.chkSelectAllDeviceTemplates = new System.Windows.Forms.CheckBox();
            this.grpDeviceTemplates = new System.Windows.Forms.GroupBox();
            this.btnDownloadTemplates = new System.Windows.Forms.Button();
            this.btnUploadTemplates = new System.Windows.Forms.Button();
            this.lblTemplateFolder = new System.Windows.Forms.Label();
            this.colPcTemplateSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPcTemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdPcTemplates = new System.Windows.Forms.DataGridView();
            this.chkSelectAllPcTemplates = new System.Windows.Forms.CheckBox();
            this.btnBrowseTemplates = new System.Windows.Forms.Button();
            this.btnCreateTemplate = new System.Windows.Forms.Button();
            this.btnModifyTemplate = new System.Windows.Forms.Button();
            this.btnDeleteTemplate = new System.Windows.Forms.Button();
            this.grpPcTemplates = new System.Windows.Forms.GroupBox();
            this.tabTemplate = new System.Windows.Forms.TabPage();
            this.lblUserNoteRefresh = new System.Windows.Forms.Label();
            this.lblHead1 = new System.Windows.Forms.Label();
            this.txtHead1 = new System.Windows.Forms.TextBox();
            this.lblHead2 = new System.Windows.Forms.Label();
            this.txtHead2 = new System.Windows.Forms.TextBox();
            this.lblHead3 = new System.Windows.Forms.Label();
            this.txtHead3 = new System.Windows.Forms.TextBox();
            this.btnSetHead = new System.Windows.Forms.Button();
            this.btnClearHead = new System.Windows.Forms.Button();
            this.grpReportHeader = new System.Windows.Forms.GroupBox();
            this.lblUserNoteFile = new System.Windows.Forms.Label();
            this.txtUserNote = new System.Windows.Forms.TextBox();
            this.btnGetUserNote = new System.Windows.Forms.Button();
            this.btnSendUserNote = new System.Windows.Forms.Button();
            this.btnSaveUserNote = new System.Windows.Forms.Button();
            this.btnNewUserNote = new System.Windows.Forms.Button();
            this.btnBrowseUserNote = new System.Windows.Forms.Button();
            this.grpUserNote = new System.Windows.Forms.GroupBox();
            this.tabUserNote = new System.Windows.Forms.TabPage();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.mnuUserNoteSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserNoteSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveUserNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeviceTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPcTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(12, 16);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Text = "23207::Device";
            // 
            // cboDevices
            // 
            this.cboDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevices.FormattingEnabled = true;
            this.cboDevices.Location = new System.Drawing.Point(80, 12);
            this.cboDevices.Name = "cboDevices";
            this.cboDevices.Size = new System.Drawing.Size(250, 21);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(340, 10);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(95, 25);
            this.btnRefresh.Text = "23205::&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblRecordRefresh
            // 
            this.lblRecordRefresh.AutoSize = true;
            this.lblRecordRefresh.Location = new System.Drawing.Point(6, 8);
            this.lblRecordRefresh.Name = "lblRecordRefresh";
            this.lblRecordRefresh.Text = "22705::Click 'Refresh' to connect IDA-5 device(s) and reload respective Record(s)";
            // 
            // colRecordSelect
            // 
            this.colRecordSelect.HeaderText = "";
            this.colRecordSelect.Name = "colRecordSelect";
            this.colRecordSelect.Width = 40;
            // 
            // colControlNumber
            // 
            this.colControlNumber.HeaderText = "22009::Control Number";
            this.colControlNumber.Name = "colControlNumber";
            this.colControlNumber.ReadOnly = true;
            this.colControlNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colTestType
            // 
            this.colTestType.HeaderText = "22010::Test Type";
            this.colTestType.Name = "colTestType";
            this.colTestType.ReadOnly = true;
            this.colTestType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colDateTime
            // 
            this.colDateTime.HeaderText = "22012::Date Time";
            this.colDateTime.Name = "colDateTime";
            this.colDateTime.ReadOnly = true;
            this.colDateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // grdRecords
            // 
            this.grdRecords.AllowUserToAddRows = false;
            this.grdRecords.AllowUserToDeleteRows = false;
            this.grdRecords.AllowUserToResizeRows = false;
            this.grdRecords.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdRecords.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRecords.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRecordSelect,
            this.colControlNumber,
            this.colTestType,
            this.colDateTime});
            this.grdRecords.Location = new System.Drawing.Point(6, 28);
            this.grdRecords.MultiSelect = false;
            this.grdRecords.Name = "grdRecords";
            this.grdRecords.RowHeadersVisible = false;
            this.grdRecords.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRecords.Size = new System.Drawing.Size(620, 380);
            this.grdRecords.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
            // 
            // chkSelectAllRecords
            // 
            this.chkSelectAllRecords.AutoSize = true;
            this.chkSelectAllRecords.Location = new System.Drawing.Point(6, 416);
            this.chkSelectAllRecords.Name = "chkSelectAllRecords";
            this.chkSelectAllRecords.Text = "22002::Select All";
            this.chkSelectAllRecords.UseVisualStyleBackColor = true;
            this.chkSelectAllRecords.CheckedChanged += new System.EventHandler(this.chkSelectAllRecords_CheckedChanged);
            // 
            // btnGetRecords
            // 
            this.btnGetRecords.Location = new System.Drawing.Point(640, 28);
            this.btnGetRecords.Name = "btnGetRecords";
            this.btnGetRecords.Size = new System.Drawing.Size(95, 25);
            this.btnGetRecords.Text = "22003::&Get";
            this.btnGetRecords.UseVisualStyleBackColor = true;
            this.btnGetRecords.Click += new System.EventHandler(this.btnGetRecords_Click);
            // 
            // btnDeleteRecords
            // 
            this.btnDeleteRecords.Location = new System.Drawing.Point(640, 60);
            this.btnDeleteRecords.Name = "btnDeleteRecords";
            this.btnDeleteRecords.Size = new System.Drawing.Size(95, 25);
            this.btnDeleteRecords.Text = "22004::&Delete";
            this.btnDeleteRecords.UseVisualStyleBackColor = true;
            this.btnDeleteRecords.Click += new System.EventHandler(this.btnDeleteRecords_Click);
            // 
            // btnPrintRecords
            // 
            this.btnPrintRecords.Location = new System.Drawing.Point(640, 92);
            this.btnPrintRecords.Name = "btnPrintRecords";
            this.btnPrintRecords.Size = new System.Drawing.Size(95, 25);
            this.btnPrintRecords.Text = "22005::&Print";
            this.btnPrintRecords.UseVisualStyleBackColor = true;
            this.btnPrintRecords.Click += new System.EventHandler(this.btnPrintRecords_Click);
            // 
            // btnBrowseRecords
            // 
            this.btnBrowseRecords.Location = new System.Drawing.Point(640, 124);
            this.btnBrowseRecords.Name = "btnBrowseRecords";
            this.btnBrowseRecords.Size = new System.Drawing.Size(95, 25);
            this.btnBrowseRecords.Text = "22006::&Browse";
            this.btnBrowseRecords.UseVisualStyleBackColor = true;
            this.btnBrowseRecords.Click += new System.EventHandler(this.btnBrowseRecords_Click);
            // 
            // lblCombineOn
            // 
            this.lblCombineOn.AutoSize = true;
            this.lblCombineOn.Location = new System.Drawing.Point(640, 172);
            this.lblCombineOn.Name = "lblCombineOn";
            this.lblCombineOn.Text = "22008::Combine on";
            // 
            // cboCombineOn
            // 
            this.cboCombineOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCombineOn.FormattingEnabled = true;
            this.cboCombineOn.Location = new System.Drawing.Point(640, 190);
            this.cboCombineOn.Name = "cboCombineOn";
            this.cboCombineOn.Size = new System.Drawing.Size(120, 21);
            // 
            // btnCombine
            // 
            this.btnCombine.Location = new System.Drawing.Point(640, 218);
            this.btnCombine.Name = "btnCombine";
            this.btnCombine.Size = new System.Drawing.Size(95, 25);
            this.btnCombine.Text = "22007::Co&mbine";
            this.btnCombine.UseVisualStyleBackColor = true;
            this.btnCombine.Click += new System.EventHandler(this.btnCombine_Click);
            // 
            // tabRecord
            // 
            this.tabRecord.Controls.Add(this.lblRecordRefresh);
            this.tabRecord.Controls.Add(this.grdRecords);
            this.tabRecord.Controls.Add(this.chkSelectAllRecords);
            this.tabRecord.Controls.Add(this.btnGetRecords);
            this.tabRecord.Controls.Add(this.btnDeleteRecords);
            this.tabRecord.Controls.Add(this.btnPrintRecords);
            this.tabRecord.Controls.Add(this.btnBrowseRecords);
            this.tabRecord.Controls.Add(this.lblCombineOn);
            this.tabRecord.Controls.Add(this.cboCombineOn);
            this.tabRecord.Controls.Add(this.btnCombine);
            this.tabRecord.Location = new System.Drawing.Point(4, 22);
            this.tabRecord.Name = "tabRecord";
            this.tabRecord.Size = new System.Drawing.Size(768, 446);
            this.tabRecord.Text = "22001::Records";
            this.tabRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tabRecord.UseVisualStyleBackColor = true;
            // 
            // lblTemplateRefresh
            // 
            this.lblTemplateRefresh.AutoSize = true;
            this.lblTemplateRefresh.Location = new System.Drawing.Point(6, 8);
            this.lblTemplateRefresh.Name = "lblTemplateRefresh";
            this.lblTemplateRefresh.Text = "22706::Click 'Refresh' to connect IDA-5 device(s) and reload respective Template(s)";
            // 
            // colDeviceTemplateSelect
            // 
            this.colDeviceTemplateSelect.HeaderText = "";
            this.colDeviceTemplateSelect.Name = "colDeviceTemplateSelect";
            this.colDeviceTemplateSelect.Width = 40;
            // 
            // colDeviceTemplateName
            // 
            this.colDeviceTemplateName.HeaderText = "22510::Template Name";
            this.colDeviceTemplateName.Name = "colDeviceTemplateName";
            this.colDeviceTemplateName.ReadOnly = true;
            this.colDeviceTemplateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colDeviceTemplateComment
            // 
            this.colDeviceTemplateComment.HeaderText = "22511::Device Comment";
            this.colDeviceTemplateComment.Name = "colDeviceTemplateComment";
            this.colDeviceTemplateComment.ReadOnly = true;
            this.colDeviceTemplateComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // grdDeviceTemplates
            // 
            this.grdDeviceTemplates.AllowUserToAddRows = false;
            this.grdDeviceTemplates.AllowUserToDeleteRows = false;
            this.grdDeviceTemplates.AllowUserToResizeRows = false;
            this.grdDeviceTemplates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdDeviceTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDeviceTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDeviceTemplateSelect,
            this.colDeviceTemplateName,
            this.colDeviceTemplateComment});
            this.grdDeviceTemplates.Location = new System.Drawing.Point(6, 19);
            this.grdDeviceTemplates.MultiSelect = false;
            this.grdDeviceTemplates.Name = "grdDeviceTemplates";
            this.grdDeviceTemplates.RowHeadersVisible = false;
            this.grdDeviceTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDeviceTemplates.Size = new System.Drawing.Size(318, 340);
            this.grdDeviceTemplates.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
            // 
            // chkSelectAllDeviceTemplates
            // 
            this.chkSelectAllDeviceTemplates.AutoSize = true;
            this.chkSelectAllDeviceTemplates.Location = new System.Drawing.Point(6, 366);
            this.chkSelectAllDeviceTemplates.Name = "chkSelectAllDeviceTemplates";
            this.chkSelectAllDeviceTemplates.Text = "22506::Select All";
            this.chkSelectAllDeviceTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllDeviceTemplates.CheckedChanged += new System.EventHandler(this.chkSelectAllDeviceTemplates_CheckedChanged);
            // 
            // grpDeviceTemplates
            // 
            this.grpDeviceTemplates.Controls.Add(this.grdDeviceTemplates);
            this.grpDeviceTemplates.Controls.Add(this.chkSelectAllDeviceTemplates);
            this.grpDeviceTemplates.Location = new System.Drawing.Point(6, 28);
            this.grpDeviceTemplates.Name = "grpDeviceTemplates";
            this.grpDeviceTemplates.Size = new System.Drawing.Size(330, 410);
            this.grpDeviceTemplates.Text = "22526::Templates in the device";
            this.grpDeviceTemplates.TabStop = false;
            // 
            // btnDownloadTemplates
            // 
            this.btnDownloadTemplates.Location = new System.Drawing.Point(341, 150);
            this.btnDownloadTemplates.Name = "btnDownloadTemplates";
            this.btnDownloadTemplates.Size = new System.Drawing.Size(100, 25);
            this.btnDownloadTemplates.Text = "22507::&Download >>";
            this.btnDownloadTemplates.UseVisualStyleBackColor = true;
            this.btnDownloadTemplates.Click += new System.EventHandler(this.btnDownloadTemplates_Click);
            // 
            // btnUploadTemplates
            // 
            this.btnUploadTemplates.Location = new System.Drawing.Point(341, 185);
            this.btnUploadTemplates.Name = "btnUploadTemplates";
            this.btnUploadTemplates.Size = new System.Drawing.Size(100, 25);
            this.btnUploadTemplates.Text = "22508::<< &Upload";
            this.btnUploadTemplates.UseVisualStyleBackColor = true;
            this.btnUploadTemplates.Click += new System.EventHandler(this.btnUploadTemplates_Click);
            // 
            // lblTemplateFolder
            // 
            this.lblTemplateFolder.AutoSize = true;
            this.lblTemplateFolder.Location = new System.Drawing.Point(6, 19);
            this.lblTemplateFolder.Name = "lblTemplateFolder";
            this.lblTemplateFolder.Text = "";
            // 
            // colPcTemplateSelect
            // 
            this.colPcTemplateSelect.HeaderText = "";
            this.colPcTemplateSelect.Name = "colPcTemplateSelect";
            this.colPcTemplateSelect.Width = 40;
            // 
            // colPcTemplateName
            // 
            this.colPcTemplateName.HeaderText = "22510::Template Name";
            this.colPcTemplateName.Name = "colPcTemplateName";
            this.colPcTemplateName.ReadOnly = true;
            this.colPcTemplateName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // grdPcTemplates
            // 
            this.grdPcTemplates.AllowUserToAddRows = false;
            this.grdPcTemplates.AllowUserToDeleteRows = false;
            this.grdPcTemplates.AllowUserToResizeRows = false;
            this.grdPcTemplates.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdPcTemplates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPcTemplates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPcTemplateSelect,
            this.colPcTemplateName});
            this.grdPcTemplates.Location = new System.Drawing.Point(6, 38);
            this.grdPcTemplates.MultiSelect = false;
            this.grdPcTemplates.Name = "grdPcTemplates";
            this.grdPcTemplates.RowHeadersVisible = false;
            this.grdPcTemplates.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPcTemplates.Size = new System.Drawing.Size(308, 321);
            this.grdPcTemplates.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grid_CurrentCellDirtyStateChanged);
            // 
            // chkSelectAllPcTemplates
            // 
            this.chkSelectAllPcTemplates.AutoSize = true;
            this.chkSelectAllPcTemplates.Location = new System.Drawing.Point(6, 366);
            this.chkSelectAllPcTemplates.Name = "chkSelectAllPcTemplates";
            this.chkSelectAllPcTemplates.Text = "22506::Select All";
            this.chkSelectAllPcTemplates.UseVisualStyleBackColor = true;
            this.chkSelectAllPcTemplates.CheckedChanged += new System.EventHandler(this.chkSelectAllPcTemplates_CheckedChanged);
            // 
            // btnBrowseTemplates
            // 
            this.btnBrowseTemplates.Location = new System.Drawing.Point(6, 382);
            this.btnBrowseTemplates.Name = "btnBrowseTemplates";
            this.btnBrowseTemplates.Size = new System.Drawing.Size(74, 25);
            this.btnBrowseTemplates.Text = "22509::&Browse";
            this.btnBrowseTemplates.UseVisualStyleBackColor = true;
            this.btnBrowseTemplates.Click += new System.EventHandler(this.btnBrowseTemplates_Click);
            // 
            // btnCreateTemplate
            // 
            this.btnCreateTemplate.Location = new System.Drawing.Point(84, 382);
            this.btnCreateTemplate.Name = "btnCreateTemplate";
            this.btnCreateTemplate.Size = new System.Drawing.Size(74, 25);
            this.btnCreateTemplate.Text = "22523::&Create";
            this.btnCreateTemplate.UseVisualStyleBackColor = true;
            this.btnCreateTemplate.Click += new System.EventHandler(this.btnCreateTemplate_Click);
            // 
            // btnModifyTemplate
            // 
            this.btnModifyTemplate.Location = new System.Drawing.Point(162, 382);
            this.btnModifyTemplate.Name = "btnModifyTemplate";
            this.btnModifyTemplate.Size = new System.Drawing.Size(74, 25);
            this.btnModifyTemplate.Text = "22524::&Modify";
            this.btnModifyTemplate.UseVisualStyleBackColor = true;
            this.btnModifyTemplate.Click += new System.EventHandler(this.btnModifyTemplate_Click);
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.Location = new System.Drawing.Point(240, 382);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Size = new System.Drawing.Size(74, 25);
            this.btnDeleteTemplate.Text = "22525::D&elete";
            this.btnDeleteTemplate.UseVisualStyleBackColor = true;
            this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
            // 
            // grpPcTemplates
            // 
            this.grpPcTemplates.Controls.Add(this.lblTemplateFolder);
            this.grpPcTemplates.Controls.Add(this.grdPcTemplates);
            this.grpPcTemplates.Controls.Add(this.chkSelectAllPcTemplates);
            this.grpPcTemplates.Controls.Add(this.btnBrowseTemplates);
            this.grpPcTemplates.Controls.Add(this.btnCreateTemplate);
            this.grpPcTemplates.Controls.Add(this.btnModifyTemplate);
            this.grpPcTemplates.Controls.Add(this.btnDeleteTemplate);
            this.grpPcTemplates.Location = new System.Drawing.Point(446, 28);
            this.grpPcTemplates.Name = "grpPcTemplates";
            this.grpPcTemplates.Size = new System.Drawing.Size(320, 410);
            this.grpPcTemplates.Text = "22527::Templates in PC";
            this.grpPcTemplates.TabStop = false;
            // 
            // tabTemplate
            // 
            this.tabTemplate.Controls.Add(this.lblTemplateRefresh);
            this.tabTemplate.Controls.Add(this.grpDeviceTemplates);
            this.tabTemplate.Controls.Add(this.btnDownloadTemplates);
            this.tabTemplate.Controls.Add(this.btnUploadTemplates);
            this.tabTemplate.Controls.Add(this.grpPcTemplates);
            this.tabTemplate.Location = new System.Drawing.Point(4, 22);
            this.tabTemplate.Name = "tabTemplate";
            this.tabTemplate.Size = new System.Drawing.Size(768, 446);
            this.tabTemplate.Text = "22505::Templates";
            this.tabTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabTemplate.UseVisualStyleBackColor = true;
            // 
            // lblUserNoteRefresh
            // 
            this.lblUserNoteRefresh.AutoSize = true;
            this.lblUserNoteRefresh.Location = new System.Drawing.Point(6, 8);
            this.lblUserNoteRefresh.Name = "lblUserNoteRefresh";
            this.lblUserNoteRefresh.Text = "22707::Click 'Refresh' to connect IDA-5 device(s) and reload respective Report header(s)";
            // 
            // lblHead1
            // 
            this.lblHead1.AutoSize = true;
            this.lblHead1.Location = new System.Drawing.Point(10, 28);
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Text = "23003::Header 1";
            // 
            // txtHead1
            // 
            this.txtHead1.Location = new System.Drawing.Point(90, 25);
            this.txtHead1.MaxLength = Fenmelix.IDA5.Framework.Constant.Constants.MaxReportHeaderLength;
            this.txtHead1.Name = "txtHead1";
            this.txtHead1.Size = new System.Drawing.Size(300, 20);
            // 
            // lblHead2
            // 
            this.lblHead2.AutoSize = true;
            this.lblHead2.Location = new System.Drawing.Point(10, 58);
            this.lblHead2.Name = "lblHead2";
            this.lblHead2.Text = "23004::Header 2";
            // 
            // txtHead2
            // 
            this.txtHead2.Location = new System.Drawing.Point(90, 55);
            this.txtHead2.MaxLength = Fenmelix.IDA5.Framework.Constant.Constants.MaxReportHeaderLength;
            this.txtHead2.Name = "txtHead2";
            this.txtHead2.Size = new System.Drawing.Size(300, 20);
            // 
            // lblHead3
            // 
            this.lblHead3.AutoSize = true;
            this.lblHead3.Location = new System.Drawing.Point(10, 88);
            this.lblHead3.Name = "lblHead3";
            this.lblHead3.Text = "23005::Header 3";
            // 
            // txtHead3
            // 
            this.txtHead3.Location = new System.Drawing.Point(90, 85);
            this.txtHead3.MaxLength = Fenmelix.IDA5.Framework.Constant.Constants.MaxReportHeaderLength;
            this.txtHead3.Name = "txtHead3";
            this.txtHead3.Size = new System.Drawing.Size(300, 20);
            // 
            // btnSetHead
            // 
            this.btnSetHead.Location = new System.Drawing.Point(420, 23);
            this.btnSetHead.Name = "btnSetHead";
            this.btnSetHead.Size = new System.Drawing.Size(95, 25);
            this.btnSetHead.Text = "23006::&Set";
            this.btnSetHead.UseVisualStyleBackColor = true;
            this.btnSetHead.Click += new System.EventHandler(this.btnSetHead_Click);
            // 
            // btnClearHead
            // 
            this.btnClearHead.Location = new System.Drawing.Point(420, 55);
            this.btnClearHead.Name = "btnClearHead";
            this.btnClearHead.Size = new System.Drawing.Size(95, 25);
            this.btnClearHead.Text = "23007::&Clear";
            this.btnClearHead.UseVisualStyleBackColor = true;
            this.btnClearHead.Click += new System.EventHandler(this.btnClearHead_Click);
            // 
            // grpReportHeader
            // 
            this.grpReportHeader.Controls.Add(this.lblHead1);
            this.grpReportHeader.Controls.Add(this.txtHead1);
            this.grpReportHeader.Controls.Add(this.lblHead2);
            this.grpReportHeader.Controls.Add(this.txtHead2);
            this.grpReportHeader.Controls.Add(this.lblHead3);
            this.grpReportHeader.Controls.Add(this.txtHead3);
            this.grpReportHeader.Controls.Add(this.btnSetHead);
            this.grpReportHeader.Controls.Add(this.btnClearHead);
            this.grpReportHeader.Location = new System.Drawing.Point(6, 28);
            this.grpReportHeader.Name = "grpReportHeader";
            this.grpReportHeader.Size = new System.Drawing.Size(756, 120);
            this.grpReportHeader.Text = "23002::Report headers";
            this.grpReportHeader.TabStop = false;
            // 
            // lblUserNoteFile
            // 
            this.lblUserNoteFile.AutoSize = true;
            this.lblUserNoteFile.Location = new System.Drawing.Point(10, 20);
            this.lblUserNoteFile.Name = "lblUserNoteFile";
            this.lblUserNoteFile.Text = "";
            // 
            // txtUserNote
            // 
            this.txtUserNote.Location = new System.Drawing.Point(10, 40);
            this.txtUserNote.Multiline = true;
            this.txtUserNote.Name = "txtUserNote";
            this.txtUserNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUserNote.Size = new System.Drawing.Size(620, 235);
            this.txtUserNote.WordWrap = false;
            // 
            // btnGetUserNote
            // 
            this.btnGetUserNote.Location = new System.Drawing.Point(645, 40);
            this.btnGetUserNote.Name = "btnGetUserNote";
            this.btnGetUserNote.Size = new System.Drawing.Size(95, 25);
            this.btnGetUserNote.Text = "23009::&Get";
            this.btnGetUserNote.UseVisualStyleBackColor = true;
            this.btnGetUserNote.Click += new System.EventHandler(this.btnGetUserNote_Click);
            // 
            // btnSendUserNote
            // 
            this.btnSendUserNote.Location = new System.Drawing.Point(645, 72);
            this.btnSendUserNote.Name = "btnSendUserNote";
            this.btnSendUserNote.Size = new System.Drawing.Size(95, 25);
            this.btnSendUserNote.Text = "23010::S&end";
            this.btnSendUserNote.UseVisualStyleBackColor = true;
            this.btnSendUserNote.Click += new System.EventHandler(this.btnSendUserNote_Click);
            // 
            // btnSaveUserNote
            // 
            this.btnSaveUserNote.Location = new System.Drawing.Point(645, 104);
            this.btnSaveUserNote.Name = "btnSaveUserNote";
            this.btnSaveUserNote.Size = new System.Drawing.Size(95, 25);
            this.btnSaveUserNote.Text = "23011::Sa&ve";
            this.btnSaveUserNote.ContextMenuStrip = this.mnuSaveUserNote;
            this.btnSaveUserNote.UseVisualStyleBackColor = true;
            this.btnSaveUserNote.Click += new System.EventHandler(this.btnSaveUserNote_Click);
            // 
            // btnNewUserNote
            // 
            this.btnNewUserNote.Location = new System.Drawing.Point(645, 136);
            this.btnNewUserNote.Name = "btnNewUserNote";
            this.btnNewUserNote.Size = new System.Drawing.Size(95, 25);
            this.btnNewUserNote.Text = "23012::&New";
            this.btnNewUserNote.UseVisualStyleBackColor = true;
            this.btnNewUserNote.Click += new System.EventHandler(this.btnNewUserNote_Click);
            // 
            // btnBrowseUserNote
            // 
            this.btnBrowseUserNote.Location = new System.Drawing.Point(645, 168);
            this.btnBrowseUserNote.Name = "btnBrowseUserNote";
            this.btnBrowseUserNote.Size = new System.Drawing.Size(95, 25);
            this.btnBrowseUserNote.Text = "23013::&Browse";
            this.btnBrowseUserNote.UseVisualStyleBackColor = true;
            this.btnBrowseUserNote.Click += new System.EventHandler(this.btnBrowseUserNote_Click);
            // 
            // grpUserNote
            // 
            this.grpUserNote.Controls.Add(this.lblUserNoteFile);
            this.grpUserNote.Controls.Add(this.txtUserNote);
            this.grpUserNote.Controls.Add(this.btnGetUserNote);
            this.grpUserNote.Controls.Add(this.btnSendUserNote);
            this.grpUserNote.Controls.Add(this.btnSaveUserNote);
            this.grpUserNote.Controls.Add(this.btnNewUserNote);
            this.grpUserNote.Controls.Add(this.btnBrowseUserNote);
            this.grpUserNote.Location = new System.Drawing.Point(6, 155);
            this.grpUserNote.Name = "grpUserNote";
            this.grpUserNote.Size = new System.Drawing.Size(756, 285);
            this.grpUserNote.Text = "23008::User notes";
            this.grpUserNote.TabStop = false;
            // 
            // tabUserNote
            // 
            this.tabUserNote.Controls.Add(this.lblUserNoteRefresh);
            this.tabUserNote.Controls.Add(this.grpReportHeader);
            this.tabUserNote.Controls.Add(this.grpUserNote);
            this.tabUserNote.Location = new System.Drawing.Point(4, 22);
            this.tabUserNote.Name = "tabUserNote";
            this.tabUserNote.Size = new System.Drawing.Size(768, 446);
            this.tabUserNote.Text = "23001::Utilities";
            this.tabUserNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabUserNote.UseVisualStyleBackColor = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabRecord);
            this.tabMain.Controls.Add(this.tabTemplate);
            this.tabMain.Controls.Add(this.tabUserNote);
            this.tabMain.Location = new System.Drawing.Point(12, 44);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.ShowToolTips = true;
            this.tabMain.Size = new System.Drawing.Size(776, 472);
            // 
            // mnuSaveUserNote
            // 
            this.mnuSaveUserNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUserNoteSave,
            this.mnuUserNoteSaveAs});
            this.mnuSaveUserNote.Name = "mnuSaveUserNote";
            // 
            // mnuUserNoteSave
            // 
            this.mnuUserNoteSave.Name = "mnuUserNoteSave";
            this.mnuUserNoteSave.Text = "23021::&Save";
            this.mnuUserNoteSave.Click += new System.EventHandler(this.mnuUserNoteSave_Click);
            // 
            // mnuUserNoteSaveAs
            // 
            this.mnuUserNoteSaveAs.Name = "mnuUserNoteSaveAs";
            this.mnuUserNoteSaveAs.Text = "23022::&Save As";
            this.mnuUserNoteSaveAs.Click += new System.EventHandler(this.mnuUserNoteSaveAs_Click);
            // 
            // MainScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 528);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.cboDevices);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.tabMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "23206::IDA-5 Mini";
            this.Load += new System.EventHandler(this.MainScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeviceTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPcTemplates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.ComboBox cboDevices;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblRecordRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRecordSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControlNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTestType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDateTime;
        private System.Windows.Forms.DataGridView grdRecords;
        private System.Windows.Forms.CheckBox chkSelectAllRecords;
        private System.Windows.Forms.Button btnGetRecords;
        private System.Windows.Forms.Button btnDeleteRecords;
        private System.Windows.Forms.Button btnPrintRecords;
        private System.Windows.Forms.Button btnBrowseRecords;
        private System.Windows.Forms.Label lblCombineOn;
        private System.Windows.Forms.ComboBox cboCombineOn;
        private System.Windows.Forms.Button btnCombine;
        private System.Windows.Forms.TabPage tabRecord;
        private System.Windows.Forms.Label lblTemplateRefresh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colDeviceTemplateSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceTemplateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceTemplateComment;
        private System.Windows.Forms.DataGridView grdDeviceTemplates;
        private System.Windows.Forms.CheckBox chkSelectAllDeviceTemplates;
        private System.Windows.Forms.GroupBox grpDeviceTemplates;
        private System.Windows.Forms.Button btnDownloadTemplates;
        private System.Windows.Forms.Button btnUploadTemplates;
        private System.Windows.Forms.Label lblTemplateFolder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPcTemplateSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPcTemplateName;
        private System.Windows.Forms.DataGridView grdPcTemplates;
        private System.Windows.Forms.CheckBox chkSelectAllPcTemplates;
        private System.Windows.Forms.Button btnBrowseTemplates;
        private System.Windows.Forms.Button btnCreateTemplate;
        private System.Windows.Forms.Button btnModifyTemplate;
        private System.Windows.Forms.Button btnDeleteTemplate;
        private System.Windows.Forms.GroupBox grpPcTemplates;
        private System.Windows.Forms.TabPage tabTemplate;
        private System.Windows.Forms.Label lblUserNoteRefresh;
        private System.Windows.Forms.Label lblHead1;
        private System.Windows.Forms.TextBox txtHead1;
        private System.Windows.Forms.Label lblHead2;
        private System.Windows.Forms.TextBox txtHead2;
        private System.Windows.Forms.Label lblHead3;
        private System.Windows.Forms.TextBox txtHead3;
        private System.Windows.Forms.Button btnSetHead;
        private System.Windows.Forms.Button btnClearHead;
        private System.Windows.Forms.GroupBox grpReportHeader;
        private System.Windows.Forms.Label lblUserNoteFile;
        private System.Windows.Forms.TextBox txtUserNote;
        private System.Windows.Forms.Button btnGetUserNote;
        private System.Windows.Forms.Button btnSendUserNote;
        private System.Windows.Forms.Button btnSaveUserNote;
        private System.Windows.Forms.Button btnNewUserNote;
        private System.Windows.Forms.Button btnBrowseUserNote;
        private System.Windows.Forms.GroupBox grpUserNote;
        private System.Windows.Forms.TabPage tabUserNote;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.ToolStripMenuItem mnuUserNoteSave;
        private System.Windows.Forms.ToolStripMenuItem mnuUserNoteSaveAs;
        private System.Windows.Forms.ContextMenuStrip mnuSaveUserNote;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
