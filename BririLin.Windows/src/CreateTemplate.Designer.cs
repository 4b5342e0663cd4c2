namespace BririLin.Windows {
    partial class CreateTemplate {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTemplate));
            this.grpTemplateDetails = new System.Windows.Forms.GroupBox();
            this.txtSelectedDevice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTemplateComment = new System.Windows.Forms.TextBox();
            this.lblTemplateComment = new System.Windows.Forms.Label();
            this.txtTemplateName = new System.Windows.Forms.TextBox();
            this.lblTempalteName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnResetAll = new System.Windows.Forms.Button();
            this.grpSteps = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTolerance = new System.Windows.Forms.Label();
            this.lblVolumePressure = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblTestType = new System.Windows.Forms.Label();
            this.lblStepNos = new System.Windows.Forms.Label();
            this.grpStep6 = new System.Windows.Forms.GroupBox();
            this.lblColon6 = new System.Windows.Forms.Label();
            this.txtMinute6 = new System.Windows.Forms.TextBox();
            this.txtHour6 = new System.Windows.Forms.TextBox();
            this.cboUnit6 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure6 = new System.Windows.Forms.TextBox();
            this.txtTolerance6 = new System.Windows.Forms.TextBox();
            this.txtRate6 = new System.Windows.Forms.TextBox();
            this.cboType6 = new System.Windows.Forms.ComboBox();
            this.lblStepNo6 = new System.Windows.Forms.Label();
            this.grpStep5 = new System.Windows.Forms.GroupBox();
            this.lblColon5 = new System.Windows.Forms.Label();
            this.txtMinute5 = new System.Windows.Forms.TextBox();
            this.txtHour5 = new System.Windows.Forms.TextBox();
            this.cboUnit5 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure5 = new System.Windows.Forms.TextBox();
            this.txtTolerance5 = new System.Windows.Forms.TextBox();
            this.txtRate5 = new System.Windows.Forms.TextBox();
            this.cboType5 = new System.Windows.Forms.ComboBox();
            this.lblStepNo5 = new System.Windows.Forms.Label();
            this.grpStep4 = new System.Windows.Forms.GroupBox();
            this.lblColon4 = new System.Windows.Forms.Label();
            this.txtMinute4 = new System.Windows.Forms.TextBox();
            this.txtHour4 = new System.Windows.Forms.TextBox();
            this.cboUnit4 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure4 = new System.Windows.Forms.TextBox();
            this.txtTolerance4 = new System.Windows.Forms.TextBox();
            this.txtRate4 = new System.Windows.Forms.TextBox();
            this.cboType4 = new System.Windows.Forms.ComboBox();
            this.lblStepNo4 = new System.Windows.Forms.Label();
            this.grpStep3 = new System.Windows.Forms.GroupBox();
            this.lblColon3 = new System.Windows.Forms.Label();
            this.txtMinute3 = new System.Windows.Forms.TextBox();
            this.txtHour3 = new System.Windows.Forms.TextBox();
            this.cboUnit3 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure3 = new System.Windows.Forms.TextBox();
            this.txtTolerance3 = new System.Windows.Forms.TextBox();
            this.txtRate3 = new System.Windows.Forms.TextBox();
            this.cboType3 = new System.Windows.Forms.ComboBox();
            this.lblStepNo3 = new System.Windows.Forms.Label();
            this.grpStep2 = new System.Windows.Forms.GroupBox();
            this.lblColon2 = new System.Windows.Forms.Label();
            this.txtMinute2 = new System.Windows.Forms.TextBox();
            this.txtHour2 = new System.Windows.Forms.TextBox();
            this.cboUnit2 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure2 = new System.Windows.Forms.TextBox();
            this.txtTolerance2 = new System.Windows.Forms.TextBox();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.cboType2 = new System.Windows.Forms.ComboBox();
            this.lblStepNo2 = new System.Windows.Forms.Label();
            this.grpStep1 = new System.Windows.Forms.GroupBox();
            this.lblColon1 = new System.Windows.Forms.Label();
            this.txtHour1 = new System.Windows.Forms.TextBox();
            this.txtMinute1 = new System.Windows.Forms.TextBox();
            this.cboUnit1 = new System.Windows.Forms.ComboBox();
            this.txtVolumePressure1 = new System.Windows.Forms.TextBox();
            this.txtTolerance1 = new System.Windows.Forms.TextBox();
            this.txtRate1 = new System.Windows.Forms.TextBox();
            this.cboType1 = new System.Windows.Forms.ComboBox();
            this.lblStepNo1 = new System.Windows.Forms.Label();
            this.btnSaveAndSend = new System.Windows.Forms.Button();
            this.grpTemplateDetails.SuspendLayout();
            this.grpSteps.SuspendLayout();
            this.grpStep6.SuspendLayout();
            this.grpStep5.SuspendLayout();
            this.grpStep4.SuspendLayout();
            this.grpStep3.SuspendLayout();
            this.grpStep2.SuspendLayout();
            this.grpStep1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemplateDetails
            // 
            this.grpTemplateDetails.Controls.Add(this.txtSelectedDevice);
            this.grpTemplateDetails.Controls.Add(this.label1);
            this.grpTemplateDetails.Controls.Add(this.txtTemplateComment);
            this.grpTemplateDetails.Controls.Add(this.lblTemplateComment);
            this.grpTemplateDetails.Controls.Add(this.txtTemplateName);
            this.grpTemplateDetails.Controls.Add(this.lblTempalteName);
            this.grpTemplateDetails.Location = new System.Drawing.Point(7, 3);
            this.grpTemplateDetails.Name = "grpTemplateDetails";
            this.grpTemplateDetails.Size = new System.Drawing.Size(647, 96);
            this.grpTemplateDetails.TabIndex = 0;
            this.grpTemplateDetails.TabStop = false;
            this.grpTemplateDetails.Text = "22906:: Template Information";
            // 
            // txtSelectedDevice
            // 
            this.txtSelectedDevice.AutoSize = true;
            this.txtSelectedDevice.Location = new System.Drawing.Point(133, 18);
            this.txtSelectedDevice.Name = "txtSelectedDevice";
            this.txtSelectedDevice.Size = new System.Drawing.Size(0, 13);
            this.txtSelectedDevice.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "22214::IDA-5 Device :";
            // 
            // txtTemplateComment
            // 
            this.txtTemplateComment.Location = new System.Drawing.Point(129, 62);
            this.txtTemplateComment.Name = "txtTemplateComment";
            this.txtTemplateComment.Size = new System.Drawing.Size(303, 20);
            this.txtTemplateComment.TabIndex = 2;
            // 
            // lblTemplateComment
            // 
            this.lblTemplateComment.AutoSize = true;
            this.lblTemplateComment.Location = new System.Drawing.Point(23, 68);
            this.lblTemplateComment.Name = "lblTemplateComment";
            this.lblTemplateComment.Size = new System.Drawing.Size(93, 13);
            this.lblTemplateComment.TabIndex = 2;
            this.lblTemplateComment.Text = "22908::Comment :";
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Location = new System.Drawing.Point(129, 38);
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(303, 20);
            this.txtTemplateName.TabIndex = 1;
            // 
            // lblTempalteName
            // 
            this.lblTempalteName.AutoSize = true;
            this.lblTempalteName.Location = new System.Drawing.Point(23, 45);
            this.lblTempalteName.Name = "lblTempalteName";
            this.lblTempalteName.Size = new System.Drawing.Size(124, 13);
            this.lblTempalteName.TabIndex = 0;
            this.lblTempalteName.Text = "22907::Template Name :";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(567, 379);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Text = "22912::&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(472, 379);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(89, 23);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "22911::&Save ";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new System.EventHandler(this.btnSave_MouseHover);
            // 
            // btnResetAll
            // 
            this.btnResetAll.Location = new System.Drawing.Point(7, 379);
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(89, 23);
            this.btnResetAll.TabIndex = 45;
            this.btnResetAll.Text = "22909::&Reset All";
            this.btnResetAll.UseVisualStyleBackColor = true;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            this.btnResetAll.MouseHover += new System.EventHandler(this.btnResetAll_MouseHover);
            // 
            // grpSteps
            // 
            this.grpSteps.Controls.Add(this.lblUnit);
            this.grpSteps.Controls.Add(this.lblTime);
            this.grpSteps.Controls.Add(this.lblTolerance);
            this.grpSteps.Controls.Add(this.lblVolumePressure);
            this.grpSteps.Controls.Add(this.lblRate);
            this.grpSteps.Controls.Add(this.lblTestType);
            this.grpSteps.Controls.Add(this.lblStepNos);
            this.grpSteps.Controls.Add(this.grpStep6);
            this.grpSteps.Controls.Add(this.grpStep5);
            this.grpSteps.Controls.Add(this.grpStep4);
            this.grpSteps.Controls.Add(this.grpStep3);
            this.grpSteps.Controls.Add(this.grpStep2);
            this.grpSteps.Controls.Add(this.grpStep1);
            this.grpSteps.Location = new System.Drawing.Point(7, 105);
            this.grpSteps.Name = "grpSteps";
            this.grpSteps.Size = new System.Drawing.Size(647, 268);
            this.grpSteps.TabIndex = 5;
            this.grpSteps.TabStop = false;
            this.grpSteps.Text = "22935::Steps Information";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit.Location = new System.Drawing.Point(341, 19);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(73, 13);
            this.lblUnit.TabIndex = 19;
            this.lblUnit.Text = "22932::Unit";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.Location = new System.Drawing.Point(433, 19);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(118, 13);
            this.lblTime.TabIndex = 18;
            this.lblTime.Text = "22933::hh    :    mm";
            // 
            // lblTolerance
            // 
            this.lblTolerance.AutoSize = true;
            this.lblTolerance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTolerance.Location = new System.Drawing.Point(539, 19);
            this.lblTolerance.Name = "lblTolerance";
            this.lblTolerance.Size = new System.Drawing.Size(120, 13);
            this.lblTolerance.TabIndex = 17;
            this.lblTolerance.Text = "22934::Tolerance %";
            // 
            // lblVolumePressure
            // 
            this.lblVolumePressure.AutoSize = true;
            this.lblVolumePressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumePressure.Location = new System.Drawing.Point(257, 19);
            this.lblVolumePressure.Name = "lblVolumePressure";
            this.lblVolumePressure.Size = new System.Drawing.Size(99, 13);
            this.lblVolumePressure.TabIndex = 16;
            this.lblVolumePressure.Text = "22931::Vol/Pres";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(169, 19);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(118, 13);
            this.lblRate.TabIndex = 15;
            this.lblRate.Text = "22930::Rate (ml/hr)";
            // 
            // lblTestType
            // 
            this.lblTestType.AutoSize = true;
            this.lblTestType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType.Location = new System.Drawing.Point(75, 19);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(107, 13);
            this.lblTestType.TabIndex = 14;
            this.lblTestType.Text = "22929::Test Type";
            // 
            // lblStepNos
            // 
            this.lblStepNos.AutoSize = true;
            this.lblStepNos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStepNos.Location = new System.Drawing.Point(20, 19);
            this.lblStepNos.Name = "lblStepNos";
            this.lblStepNos.Size = new System.Drawing.Size(76, 13);
            this.lblStepNos.TabIndex = 12;
            this.lblStepNos.Text = "22928::Step";
            // 
            // grpStep6
            // 
            this.grpStep6.Controls.Add(this.lblColon6);
            this.grpStep6.Controls.Add(this.txtMinute6);
            this.grpStep6.Controls.Add(this.txtHour6);
            this.grpStep6.Controls.Add(this.cboUnit6);
            this.grpStep6.Controls.Add(this.txtVolumePressure6);
            this.grpStep6.Controls.Add(this.txtTolerance6);
            this.grpStep6.Controls.Add(this.txtRate6);
            this.grpStep6.Controls.Add(this.cboType6);
            this.grpStep6.Controls.Add(this.lblStepNo6);
            this.grpStep6.Location = new System.Drawing.Point(6, 211);
            this.grpStep6.Name = "grpStep6";
            this.grpStep6.Size = new System.Drawing.Size(626, 34);
            this.grpStep6.TabIndex = 5;
            this.grpStep6.TabStop = false;
            // 
            // lblColon6
            // 
            this.lblColon6.AutoSize = true;
            this.lblColon6.Location = new System.Drawing.Point(458, 13);
            this.lblColon6.Name = "lblColon6";
            this.lblColon6.Size = new System.Drawing.Size(10, 13);
            this.lblColon6.TabIndex = 10;
            this.lblColon6.Text = ":";
            // 
            // txtMinute6
            // 
            this.txtMinute6.Location = new System.Drawing.Point(474, 10);
            this.txtMinute6.Name = "txtMinute6";
            this.txtMinute6.Size = new System.Drawing.Size(33, 20);
            this.txtMinute6.TabIndex = 43;
            this.txtMinute6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute6.Leave += new System.EventHandler(this.txtMinute6_Leave);
            // 
            // txtHour6
            // 
            this.txtHour6.Location = new System.Drawing.Point(421, 10);
            this.txtHour6.Name = "txtHour6";
            this.txtHour6.Size = new System.Drawing.Size(33, 20);
            this.txtHour6.TabIndex = 42;
            this.txtHour6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour6.Leave += new System.EventHandler(this.txtHour6_Leave);
            // 
            // cboUnit6
            // 
            this.cboUnit6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit6.FormattingEnabled = true;
            this.cboUnit6.Location = new System.Drawing.Point(317, 9);
            this.cboUnit6.Name = "cboUnit6";
            this.cboUnit6.Size = new System.Drawing.Size(77, 21);
            this.cboUnit6.TabIndex = 41;
            this.cboUnit6.SelectionChangeCommitted += new System.EventHandler(this.cboUnit6_SelectionChangeCommitted);
            this.cboUnit6.TextChanged += new System.EventHandler(this.cboUnit6_TextChanged);
            // 
            // txtVolumePressure6
            // 
            this.txtVolumePressure6.Location = new System.Drawing.Point(254, 10);
            this.txtVolumePressure6.Name = "txtVolumePressure6";
            this.txtVolumePressure6.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure6.TabIndex = 40;
            this.txtVolumePressure6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure6.Leave += new System.EventHandler(this.txtVolumePressure6_Leave);
            // 
            // txtTolerance6
            // 
            this.txtTolerance6.Location = new System.Drawing.Point(535, 10);
            this.txtTolerance6.Name = "txtTolerance6";
            this.txtTolerance6.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance6.TabIndex = 44;
            this.txtTolerance6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance6.Leave += new System.EventHandler(this.txtTolerance6_Leave);
            // 
            // txtRate6
            // 
            this.txtRate6.Location = new System.Drawing.Point(166, 10);
            this.txtRate6.Name = "txtRate6";
            this.txtRate6.Size = new System.Drawing.Size(60, 20);
            this.txtRate6.TabIndex = 39;
            this.txtRate6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate6.Leave += new System.EventHandler(this.txtRate6_Leave);
            // 
            // cboType6
            // 
            this.cboType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType6.FormattingEnabled = true;
            this.cboType6.Location = new System.Drawing.Point(49, 9);
            this.cboType6.Name = "cboType6";
            this.cboType6.Size = new System.Drawing.Size(100, 21);
            this.cboType6.TabIndex = 38;
            this.cboType6.SelectionChangeCommitted += new System.EventHandler(this.cboType6_SelectionChangeCommitted);
            // 
            // lblStepNo6
            // 
            this.lblStepNo6.AutoSize = true;
            this.lblStepNo6.Location = new System.Drawing.Point(19, 12);
            this.lblStepNo6.Name = "lblStepNo6";
            this.lblStepNo6.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo6.TabIndex = 61;
            this.lblStepNo6.Text = "22905::6";
            // 
            // grpStep5
            // 
            this.grpStep5.Controls.Add(this.lblColon5);
            this.grpStep5.Controls.Add(this.txtMinute5);
            this.grpStep5.Controls.Add(this.txtHour5);
            this.grpStep5.Controls.Add(this.cboUnit5);
            this.grpStep5.Controls.Add(this.txtVolumePressure5);
            this.grpStep5.Controls.Add(this.txtTolerance5);
            this.grpStep5.Controls.Add(this.txtRate5);
            this.grpStep5.Controls.Add(this.cboType5);
            this.grpStep5.Controls.Add(this.lblStepNo5);
            this.grpStep5.Location = new System.Drawing.Point(6, 175);
            this.grpStep5.Name = "grpStep5";
            this.grpStep5.Size = new System.Drawing.Size(626, 34);
            this.grpStep5.TabIndex = 4;
            this.grpStep5.TabStop = false;
            // 
            // lblColon5
            // 
            this.lblColon5.AutoSize = true;
            this.lblColon5.Location = new System.Drawing.Point(458, 12);
            this.lblColon5.Name = "lblColon5";
            this.lblColon5.Size = new System.Drawing.Size(10, 13);
            this.lblColon5.TabIndex = 10;
            this.lblColon5.Text = ":";
            // 
            // txtMinute5
            // 
            this.txtMinute5.Location = new System.Drawing.Point(474, 11);
            this.txtMinute5.Name = "txtMinute5";
            this.txtMinute5.Size = new System.Drawing.Size(33, 20);
            this.txtMinute5.TabIndex = 36;
            this.txtMinute5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute5.Leave += new System.EventHandler(this.txtMinute5_Leave);
            // 
            // txtHour5
            // 
            this.txtHour5.Location = new System.Drawing.Point(421, 11);
            this.txtHour5.Name = "txtHour5";
            this.txtHour5.Size = new System.Drawing.Size(33, 20);
            this.txtHour5.TabIndex = 35;
            this.txtHour5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour5.Leave += new System.EventHandler(this.txtHour5_Leave);
            // 
            // cboUnit5
            // 
            this.cboUnit5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit5.FormattingEnabled = true;
            this.cboUnit5.Location = new System.Drawing.Point(317, 10);
            this.cboUnit5.Name = "cboUnit5";
            this.cboUnit5.Size = new System.Drawing.Size(77, 21);
            this.cboUnit5.TabIndex = 34;
            this.cboUnit5.SelectionChangeCommitted += new System.EventHandler(this.cboUnit5_SelectionChangeCommitted);
            this.cboUnit5.TextChanged += new System.EventHandler(this.cboUnit5_TextChanged);
            // 
            // txtVolumePressure5
            // 
            this.txtVolumePressure5.Location = new System.Drawing.Point(254, 11);
            this.txtVolumePressure5.Name = "txtVolumePressure5";
            this.txtVolumePressure5.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure5.TabIndex = 33;
            this.txtVolumePressure5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure5.Leave += new System.EventHandler(this.txtVolumePressure5_Leave);
            // 
            // txtTolerance5
            // 
            this.txtTolerance5.Location = new System.Drawing.Point(535, 11);
            this.txtTolerance5.Name = "txtTolerance5";
            this.txtTolerance5.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance5.TabIndex = 37;
            this.txtTolerance5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance5.Leave += new System.EventHandler(this.txtTolerance5_Leave);
            // 
            // txtRate5
            // 
            this.txtRate5.Location = new System.Drawing.Point(166, 11);
            this.txtRate5.Name = "txtRate5";
            this.txtRate5.Size = new System.Drawing.Size(60, 20);
            this.txtRate5.TabIndex = 32;
            this.txtRate5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate5.Leave += new System.EventHandler(this.txtRate5_Leave);
            // 
            // cboType5
            // 
            this.cboType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType5.FormattingEnabled = true;
            this.cboType5.Location = new System.Drawing.Point(49, 9);
            this.cboType5.Name = "cboType5";
            this.cboType5.Size = new System.Drawing.Size(100, 21);
            this.cboType5.TabIndex = 31;
            this.cboType5.SelectionChangeCommitted += new System.EventHandler(this.cboType5_SelectionChangeCommitted);
            // 
            // lblStepNo5
            // 
            this.lblStepNo5.AutoSize = true;
            this.lblStepNo5.Location = new System.Drawing.Point(19, 12);
            this.lblStepNo5.Name = "lblStepNo5";
            this.lblStepNo5.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo5.TabIndex = 1;
            this.lblStepNo5.Text = "22904::5";
            // 
            // grpStep4
            // 
            this.grpStep4.Controls.Add(this.lblColon4);
            this.grpStep4.Controls.Add(this.txtMinute4);
            this.grpStep4.Controls.Add(this.txtHour4);
            this.grpStep4.Controls.Add(this.cboUnit4);
            this.grpStep4.Controls.Add(this.txtVolumePressure4);
            this.grpStep4.Controls.Add(this.txtTolerance4);
            this.grpStep4.Controls.Add(this.txtRate4);
            this.grpStep4.Controls.Add(this.cboType4);
            this.grpStep4.Controls.Add(this.lblStepNo4);
            this.grpStep4.Location = new System.Drawing.Point(6, 138);
            this.grpStep4.Name = "grpStep4";
            this.grpStep4.Size = new System.Drawing.Size(626, 34);
            this.grpStep4.TabIndex = 3;
            this.grpStep4.TabStop = false;
            // 
            // lblColon4
            // 
            this.lblColon4.AutoSize = true;
            this.lblColon4.Location = new System.Drawing.Point(458, 12);
            this.lblColon4.Name = "lblColon4";
            this.lblColon4.Size = new System.Drawing.Size(10, 13);
            this.lblColon4.TabIndex = 10;
            this.lblColon4.Text = ":";
            // 
            // txtMinute4
            // 
            this.txtMinute4.Location = new System.Drawing.Point(474, 10);
            this.txtMinute4.Name = "txtMinute4";
            this.txtMinute4.Size = new System.Drawing.Size(33, 20);
            this.txtMinute4.TabIndex = 29;
            this.txtMinute4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute4.Leave += new System.EventHandler(this.txtMinute4_Leave);
            // 
            // txtHour4
            // 
            this.txtHour4.Location = new System.Drawing.Point(421, 10);
            this.txtHour4.Name = "txtHour4";
            this.txtHour4.Size = new System.Drawing.Size(33, 20);
            this.txtHour4.TabIndex = 28;
            this.txtHour4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour4.Leave += new System.EventHandler(this.txtHour4_Leave);
            // 
            // cboUnit4
            // 
            this.cboUnit4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit4.FormattingEnabled = true;
            this.cboUnit4.Location = new System.Drawing.Point(317, 10);
            this.cboUnit4.Name = "cboUnit4";
            this.cboUnit4.Size = new System.Drawing.Size(77, 21);
            this.cboUnit4.TabIndex = 27;
            this.cboUnit4.SelectionChangeCommitted += new System.EventHandler(this.cboUnit4_SelectionChangeCommitted);
            this.cboUnit4.TextChanged += new System.EventHandler(this.cboUnit4_TextChanged);
            // 
            // txtVolumePressure4
            // 
            this.txtVolumePressure4.Location = new System.Drawing.Point(254, 10);
            this.txtVolumePressure4.Name = "txtVolumePressure4";
            this.txtVolumePressure4.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure4.TabIndex = 26;
            this.txtVolumePressure4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure4.Leave += new System.EventHandler(this.txtVolumePressure4_Leave);
            // 
            // txtTolerance4
            // 
            this.txtTolerance4.Location = new System.Drawing.Point(535, 11);
            this.txtTolerance4.Name = "txtTolerance4";
            this.txtTolerance4.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance4.TabIndex = 30;
            this.txtTolerance4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance4.Leave += new System.EventHandler(this.txtTolerance4_Leave);
            // 
            // txtRate4
            // 
            this.txtRate4.Location = new System.Drawing.Point(166, 10);
            this.txtRate4.Name = "txtRate4";
            this.txtRate4.Size = new System.Drawing.Size(60, 20);
            this.txtRate4.TabIndex = 25;
            this.txtRate4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate4.Leave += new System.EventHandler(this.txtRate4_Leave);
            // 
            // cboType4
            // 
            this.cboType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType4.FormattingEnabled = true;
            this.cboType4.Location = new System.Drawing.Point(49, 9);
            this.cboType4.Name = "cboType4";
            this.cboType4.Size = new System.Drawing.Size(100, 21);
            this.cboType4.TabIndex = 24;
            this.cboType4.SelectionChangeCommitted += new System.EventHandler(this.cboType4_SelectionChangeCommitted);
            // 
            // lblStepNo4
            // 
            this.lblStepNo4.AutoSize = true;
            this.lblStepNo4.Location = new System.Drawing.Point(19, 12);
            this.lblStepNo4.Name = "lblStepNo4";
            this.lblStepNo4.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo4.TabIndex = 1;
            this.lblStepNo4.Text = "22903::4";
            // 
            // grpStep3
            // 
            this.grpStep3.Controls.Add(this.lblColon3);
            this.grpStep3.Controls.Add(this.txtMinute3);
            this.grpStep3.Controls.Add(this.txtHour3);
            this.grpStep3.Controls.Add(this.cboUnit3);
            this.grpStep3.Controls.Add(this.txtVolumePressure3);
            this.grpStep3.Controls.Add(this.txtTolerance3);
            this.grpStep3.Controls.Add(this.txtRate3);
            this.grpStep3.Controls.Add(this.cboType3);
            this.grpStep3.Controls.Add(this.lblStepNo3);
            this.grpStep3.Location = new System.Drawing.Point(6, 103);
            this.grpStep3.Name = "grpStep3";
            this.grpStep3.Size = new System.Drawing.Size(626, 34);
            this.grpStep3.TabIndex = 2;
            this.grpStep3.TabStop = false;
            // 
            // lblColon3
            // 
            this.lblColon3.AutoSize = true;
            this.lblColon3.Location = new System.Drawing.Point(458, 11);
            this.lblColon3.Name = "lblColon3";
            this.lblColon3.Size = new System.Drawing.Size(10, 13);
            this.lblColon3.TabIndex = 10;
            this.lblColon3.Text = ":";
            // 
            // txtMinute3
            // 
            this.txtMinute3.Location = new System.Drawing.Point(474, 10);
            this.txtMinute3.Name = "txtMinute3";
            this.txtMinute3.Size = new System.Drawing.Size(33, 20);
            this.txtMinute3.TabIndex = 22;
            this.txtMinute3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute3.Leave += new System.EventHandler(this.txtMinute3_Leave);
            // 
            // txtHour3
            // 
            this.txtHour3.Location = new System.Drawing.Point(421, 10);
            this.txtHour3.Name = "txtHour3";
            this.txtHour3.Size = new System.Drawing.Size(33, 20);
            this.txtHour3.TabIndex = 21;
            this.txtHour3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour3.Leave += new System.EventHandler(this.txtHour3_Leave);
            // 
            // cboUnit3
            // 
            this.cboUnit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit3.FormattingEnabled = true;
            this.cboUnit3.Location = new System.Drawing.Point(317, 9);
            this.cboUnit3.Name = "cboUnit3";
            this.cboUnit3.Size = new System.Drawing.Size(77, 21);
            this.cboUnit3.TabIndex = 20;
            this.cboUnit3.SelectionChangeCommitted += new System.EventHandler(this.cboUnit3_SelectionChangeCommitted);
            this.cboUnit3.TextChanged += new System.EventHandler(this.cboUnit3_TextChanged);
            // 
            // txtVolumePressure3
            // 
            this.txtVolumePressure3.Location = new System.Drawing.Point(254, 10);
            this.txtVolumePressure3.Name = "txtVolumePressure3";
            this.txtVolumePressure3.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure3.TabIndex = 19;
            this.txtVolumePressure3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure3.Leave += new System.EventHandler(this.txtVolumePressure3_Leave);
            // 
            // txtTolerance3
            // 
            this.txtTolerance3.Location = new System.Drawing.Point(535, 10);
            this.txtTolerance3.Name = "txtTolerance3";
            this.txtTolerance3.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance3.TabIndex = 23;
            this.txtTolerance3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance3.Leave += new System.EventHandler(this.txtTolerance3_Leave);
            // 
            // txtRate3
            // 
            this.txtRate3.Location = new System.Drawing.Point(166, 10);
            this.txtRate3.Name = "txtRate3";
            this.txtRate3.Size = new System.Drawing.Size(60, 20);
            this.txtRate3.TabIndex = 18;
            this.txtRate3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate3.Leave += new System.EventHandler(this.txtRate3_Leave);
            // 
            // cboType3
            // 
            this.cboType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType3.FormattingEnabled = true;
            this.cboType3.Location = new System.Drawing.Point(49, 10);
            this.cboType3.Name = "cboType3";
            this.cboType3.Size = new System.Drawing.Size(100, 21);
            this.cboType3.TabIndex = 17;
            this.cboType3.SelectionChangeCommitted += new System.EventHandler(this.cboType3_SelectionChangeCommitted);
            // 
            // lblStepNo3
            // 
            this.lblStepNo3.AutoSize = true;
            this.lblStepNo3.Location = new System.Drawing.Point(19, 13);
            this.lblStepNo3.Name = "lblStepNo3";
            this.lblStepNo3.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo3.TabIndex = 1;
            this.lblStepNo3.Text = "22902::3";
            // 
            // grpStep2
            // 
            this.grpStep2.Controls.Add(this.lblColon2);
            this.grpStep2.Controls.Add(this.txtMinute2);
            this.grpStep2.Controls.Add(this.txtHour2);
            this.grpStep2.Controls.Add(this.cboUnit2);
            this.grpStep2.Controls.Add(this.txtVolumePressure2);
            this.grpStep2.Controls.Add(this.txtTolerance2);
            this.grpStep2.Controls.Add(this.txtRate2);
            this.grpStep2.Controls.Add(this.cboType2);
            this.grpStep2.Controls.Add(this.lblStepNo2);
            this.grpStep2.Location = new System.Drawing.Point(6, 67);
            this.grpStep2.Name = "grpStep2";
            this.grpStep2.Size = new System.Drawing.Size(626, 34);
            this.grpStep2.TabIndex = 1;
            this.grpStep2.TabStop = false;
            // 
            // lblColon2
            // 
            this.lblColon2.AutoSize = true;
            this.lblColon2.Location = new System.Drawing.Point(458, 12);
            this.lblColon2.Name = "lblColon2";
            this.lblColon2.Size = new System.Drawing.Size(10, 13);
            this.lblColon2.TabIndex = 10;
            this.lblColon2.Text = ":";
            // 
            // txtMinute2
            // 
            this.txtMinute2.Location = new System.Drawing.Point(474, 10);
            this.txtMinute2.Name = "txtMinute2";
            this.txtMinute2.Size = new System.Drawing.Size(33, 20);
            this.txtMinute2.TabIndex = 15;
            this.txtMinute2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute2.Leave += new System.EventHandler(this.txtMinute2_Leave);
            // 
            // txtHour2
            // 
            this.txtHour2.Location = new System.Drawing.Point(421, 10);
            this.txtHour2.Name = "txtHour2";
            this.txtHour2.Size = new System.Drawing.Size(33, 20);
            this.txtHour2.TabIndex = 14;
            this.txtHour2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour2.Leave += new System.EventHandler(this.txtHour2_Leave);
            // 
            // cboUnit2
            // 
            this.cboUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit2.FormattingEnabled = true;
            this.cboUnit2.Location = new System.Drawing.Point(317, 10);
            this.cboUnit2.Name = "cboUnit2";
            this.cboUnit2.Size = new System.Drawing.Size(77, 21);
            this.cboUnit2.TabIndex = 13;
            this.cboUnit2.SelectionChangeCommitted += new System.EventHandler(this.cboUnit2_SelectionChangeCommitted);
            this.cboUnit2.TextChanged += new System.EventHandler(this.cboUnit2_TextChanged);
            // 
            // txtVolumePressure2
            // 
            this.txtVolumePressure2.Location = new System.Drawing.Point(254, 12);
            this.txtVolumePressure2.Name = "txtVolumePressure2";
            this.txtVolumePressure2.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure2.TabIndex = 12;
            this.txtVolumePressure2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure2.Leave += new System.EventHandler(this.txtVolumePressure2_Leave);
            // 
            // txtTolerance2
            // 
            this.txtTolerance2.Location = new System.Drawing.Point(535, 11);
            this.txtTolerance2.Name = "txtTolerance2";
            this.txtTolerance2.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance2.TabIndex = 16;
            this.txtTolerance2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance2.Leave += new System.EventHandler(this.txtTolerance2_Leave);
            // 
            // txtRate2
            // 
            this.txtRate2.Location = new System.Drawing.Point(166, 11);
            this.txtRate2.Name = "txtRate2";
            this.txtRate2.Size = new System.Drawing.Size(60, 20);
            this.txtRate2.TabIndex = 11;
            this.txtRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate2.Leave += new System.EventHandler(this.txtRate2_Leave);
            // 
            // cboType2
            // 
            this.cboType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType2.FormattingEnabled = true;
            this.cboType2.Location = new System.Drawing.Point(49, 11);
            this.cboType2.Name = "cboType2";
            this.cboType2.Size = new System.Drawing.Size(100, 21);
            this.cboType2.TabIndex = 10;
            this.cboType2.SelectionChangeCommitted += new System.EventHandler(this.cboType2_SelectionChangeCommitted);
            // 
            // lblStepNo2
            // 
            this.lblStepNo2.AutoSize = true;
            this.lblStepNo2.Location = new System.Drawing.Point(19, 14);
            this.lblStepNo2.Name = "lblStepNo2";
            this.lblStepNo2.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo2.TabIndex = 1;
            this.lblStepNo2.Text = "22901::2";
            // 
            // grpStep1
            // 
            this.grpStep1.Controls.Add(this.lblColon1);
            this.grpStep1.Controls.Add(this.txtHour1);
            this.grpStep1.Controls.Add(this.txtMinute1);
            this.grpStep1.Controls.Add(this.cboUnit1);
            this.grpStep1.Controls.Add(this.txtVolumePressure1);
            this.grpStep1.Controls.Add(this.txtTolerance1);
            this.grpStep1.Controls.Add(this.txtRate1);
            this.grpStep1.Controls.Add(this.cboType1);
            this.grpStep1.Controls.Add(this.lblStepNo1);
            this.grpStep1.Location = new System.Drawing.Point(6, 31);
            this.grpStep1.Name = "grpStep1";
            this.grpStep1.Size = new System.Drawing.Size(626, 34);
            this.grpStep1.TabIndex = 0;
            this.grpStep1.TabStop = false;
            // 
            // lblColon1
            // 
            this.lblColon1.AutoSize = true;
            this.lblColon1.Location = new System.Drawing.Point(458, 12);
            this.lblColon1.Name = "lblColon1";
            this.lblColon1.Size = new System.Drawing.Size(10, 13);
            this.lblColon1.TabIndex = 10;
            this.lblColon1.Text = ":";
            // 
            // txtHour1
            // 
            this.txtHour1.Location = new System.Drawing.Point(421, 11);
            this.txtHour1.Name = "txtHour1";
            this.txtHour1.Size = new System.Drawing.Size(33, 20);
            this.txtHour1.TabIndex = 7;
            this.txtHour1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHour1.Leave += new System.EventHandler(this.txtHour1_Leave);
            // 
            // txtMinute1
            // 
            this.txtMinute1.Location = new System.Drawing.Point(474, 11);
            this.txtMinute1.Name = "txtMinute1";
            this.txtMinute1.Size = new System.Drawing.Size(33, 20);
            this.txtMinute1.TabIndex = 8;
            this.txtMinute1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinute1.Leave += new System.EventHandler(this.txtMinute1_Leave);
            // 
            // cboUnit1
            // 
            this.cboUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit1.FormattingEnabled = true;
            this.cboUnit1.Location = new System.Drawing.Point(317, 10);
            this.cboUnit1.Name = "cboUnit1";
            this.cboUnit1.Size = new System.Drawing.Size(77, 21);
            this.cboUnit1.TabIndex = 6;
            this.cboUnit1.SelectionChangeCommitted += new System.EventHandler(this.cboUnit1_SelectionChangeCommitted);
            this.cboUnit1.TextChanged += new System.EventHandler(this.cboUnit1_TextChanged);
            // 
            // txtVolumePressure1
            // 
            this.txtVolumePressure1.Location = new System.Drawing.Point(254, 11);
            this.txtVolumePressure1.Name = "txtVolumePressure1";
            this.txtVolumePressure1.Size = new System.Drawing.Size(56, 20);
            this.txtVolumePressure1.TabIndex = 5;
            this.txtVolumePressure1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumePressure1.Leave += new System.EventHandler(this.txtVolumePressure1_Leave);
            // 
            // txtTolerance1
            // 
            this.txtTolerance1.Location = new System.Drawing.Point(535, 11);
            this.txtTolerance1.Name = "txtTolerance1";
            this.txtTolerance1.Size = new System.Drawing.Size(56, 20);
            this.txtTolerance1.TabIndex = 9;
            this.txtTolerance1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTolerance1.Leave += new System.EventHandler(this.txtTolerance1_Leave);
            // 
            // txtRate1
            // 
            this.txtRate1.Location = new System.Drawing.Point(166, 11);
            this.txtRate1.Name = "txtRate1";
            this.txtRate1.Size = new System.Drawing.Size(60, 20);
            this.txtRate1.TabIndex = 4;
            this.txtRate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRate1.Leave += new System.EventHandler(this.txtRate1_Leave);
            // 
            // cboType1
            // 
            this.cboType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType1.FormattingEnabled = true;
            this.cboType1.Location = new System.Drawing.Point(49, 10);
            this.cboType1.Name = "cboType1";
            this.cboType1.Size = new System.Drawing.Size(100, 21);
            this.cboType1.TabIndex = 3;
            this.cboType1.SelectionChangeCommitted += new System.EventHandler(this.cboType1_SelectionChangeCommitted);
            // 
            // lblStepNo1
            // 
            this.lblStepNo1.AutoSize = true;
            this.lblStepNo1.Location = new System.Drawing.Point(19, 14);
            this.lblStepNo1.Name = "lblStepNo1";
            this.lblStepNo1.Size = new System.Drawing.Size(49, 13);
            this.lblStepNo1.TabIndex = 60;
            this.lblStepNo1.Text = "22900::1";
            // 
            // btnSaveAndSend
            // 
            this.btnSaveAndSend.Location = new System.Drawing.Point(377, 379);
            this.btnSaveAndSend.Name = "btnSaveAndSend";
            this.btnSaveAndSend.Size = new System.Drawing.Size(89, 23);
            this.btnSaveAndSend.TabIndex = 46;
            this.btnSaveAndSend.Text = "75010::Save & Send";
            this.btnSaveAndSend.UseVisualStyleBackColor = true;
            this.btnSaveAndSend.Click += new System.EventHandler(this.btnSaveAndSend_Click);
            this.btnSaveAndSend.MouseHover += new System.EventHandler(this.btnSaveAndSend_MouseHover);
            // 
            // CreateTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 405);
            this.Controls.Add(this.btnSaveAndSend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSteps);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnResetAll);
            this.Controls.Add(this.grpTemplateDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "23200::CreateTemplate";
            this.Load += new System.EventHandler(this.CreateTemplate_Load);
            this.grpTemplateDetails.ResumeLayout(false);
            this.grpTemplateDetails.PerformLayout();
            this.grpSteps.ResumeLayout(false);
            this.grpSteps.PerformLayout();
            this.grpStep6.ResumeLayout(false);
            this.grpStep6.PerformLayout();
            this.grpStep5.ResumeLayout(false);
            this.grpStep5.PerformLayout();
            this.grpStep4.ResumeLayout(false);
            this.grpStep4.PerformLayout();
            this.grpStep3.ResumeLayout(false);
            this.grpStep3.PerformLayout();
            this.grpStep2.ResumeLayout(false);
            this.grpStep2.PerformLayout();
            this.grpStep1.ResumeLayout(false);
            this.grpStep1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTemplateDetails;
        private System.Windows.Forms.Label lblTempalteName;
        private System.Windows.Forms.TextBox txtTemplateComment;
        private System.Windows.Forms.Label lblTemplateComment;
        private System.Windows.Forms.TextBox txtTemplateName;
        private System.Windows.Forms.Button btnResetAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox grpSteps;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblTolerance;
        private System.Windows.Forms.Label lblVolumePressure;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.Label lblTestType;
        private System.Windows.Forms.Label lblStepNos;
        private System.Windows.Forms.GroupBox grpStep6;
        private System.Windows.Forms.Label lblColon6;
        private System.Windows.Forms.TextBox txtMinute6;
        private System.Windows.Forms.TextBox txtHour6;
        private System.Windows.Forms.ComboBox cboUnit6;
        private System.Windows.Forms.TextBox txtVolumePressure6;
        private System.Windows.Forms.TextBox txtTolerance6;
        private System.Windows.Forms.TextBox txtRate6;
        private System.Windows.Forms.ComboBox cboType6;
        private System.Windows.Forms.Label lblStepNo6;
        private System.Windows.Forms.GroupBox grpStep5;
        private System.Windows.Forms.Label lblColon5;
        private System.Windows.Forms.TextBox txtMinute5;
        private System.Windows.Forms.TextBox txtHour5;
        private System.Windows.Forms.ComboBox cboUnit5;
        private System.Windows.Forms.TextBox txtVolumePressure5;
        private System.Windows.Forms.TextBox txtTolerance5;
        private System.Windows.Forms.TextBox txtRate5;
        private System.Windows.Forms.ComboBox cboType5;
        private System.Windows.Forms.Label lblStepNo5;
        private System.Windows.Forms.GroupBox grpStep4;
        private System.Windows.Forms.Label lblColon4;
        private System.Windows.Forms.TextBox txtMinute4;
        private System.Windows.Forms.TextBox txtHour4;
        private System.Windows.Forms.ComboBox cboUnit4;
        private System.Windows.Forms.TextBox txtVolumePressure4;
        private System.Windows.Forms.TextBox txtTolerance4;
        private System.Windows.Forms.TextBox txtRate4;
        private System.Windows.Forms.ComboBox cboType4;
        private System.Windows.Forms.Label lblStepNo4;
        private System.Windows.Forms.GroupBox grpStep3;
        private System.Windows.Forms.Label lblColon3;
        private System.Windows.Forms.TextBox txtMinute3;
        private System.Windows.Forms.TextBox txtHour3;
        private System.Windows.Forms.ComboBox cboUnit3;
        private System.Windows.Forms.TextBox txtVolumePressure3;
        private System.Windows.Forms.TextBox txtTolerance3;
        private System.Windows.Forms.TextBox txtRate3;
        private System.Windows.Forms.ComboBox cboType3;
        private System.Windows.Forms.Label lblStepNo3;
        private System.Windows.Forms.GroupBox grpStep2;
        private System.Windows.Forms.Label lblColon2;
        private System.Windows.Forms.TextBox txtMinute2;
        private System.Windows.Forms.TextBox txtHour2;
        private System.Windows.Forms.ComboBox cboUnit2;
        private System.Windows.Forms.TextBox txtVolumePressure2;
        private System.Windows.Forms.TextBox txtTolerance2;
        private System.Windows.Forms.TextBox txtRate2;
        private System.Windows.Forms.ComboBox cboType2;
        private System.Windows.Forms.Label lblStepNo2;
        private System.Windows.Forms.GroupBox grpStep1;
        private System.Windows.Forms.Label lblColon1;
        private System.Windows.Forms.TextBox txtMinute1;
        private System.Windows.Forms.ComboBox cboUnit1;
        private System.Windows.Forms.TextBox txtVolumePressure1;
        private System.Windows.Forms.TextBox txtTolerance1;
        private System.Windows.Forms.TextBox txtRate1;
        private System.Windows.Forms.ComboBox cboType1;
        private System.Windows.Forms.Label lblStepNo1;
        private System.Windows.Forms.Button btnSaveAndSend;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label txtSelectedDevice;
        private System.Windows.Forms.TextBox txtHour1;
    }
}
