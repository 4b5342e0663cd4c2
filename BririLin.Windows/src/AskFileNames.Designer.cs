namespace BririLin.Windows
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Fenmelix.Core.Framework.Entity;
    using Fenmelix.IDA5.Entity;

    public partial class AskFileNames : System.Windows.Forms.Form
    {
        /// <summary>
        /// Disposes unmanaged resources and components if disposing was true
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AskFileNames));
            this.grdFileNames = new System.Windows.Forms.DataGridView();
            this.btnGetFile = new System.Windows.Forms.Button();
            this.btn = new System.Windows.Forms.Button();
            this.SeqName = new DataGridViewTextBoxColumn();
            this.FileName = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileNames)).BeginInit();
            this.SuspendLayout();
            // 
            // grdFileNames
            // 
            this.grdFileNames.AllowUserToAddRows = false;
            this.grdFileNames.AllowUserToDeleteRows = false;
            this.grdFileNames.AllowUserToResizeRows = false;
            this.grdFileNames.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grdFileNames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFileNames.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SeqName,
            this.FileName});
            this.grdFileNames.Location = new System.Drawing.Point(0, 0);
            this.grdFileNames.MultiSelect = false;
            this.grdFileNames.Name = "grdFileNames";
            this.grdFileNames.RowHeadersVisible = false;
            this.grdFileNames.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdFileNames.Size = new System.Drawing.Size(445, 290);
            this.grdFileNames.StandardTab = true;
            this.grdFileNames.TabIndex = 0;
            // 
            // btnGetFile
            // 
            this.btnGetFile.Location = new System.Drawing.Point(258, 296);
            this.btnGetFile.Name = "btnGetFile";
            this.btnGetFile.Size = new System.Drawing.Size(89, 23);
            this.btnGetFile.TabIndex = 1;
            this.btnGetFile.Text = "22503::Get ";
            this.btnGetFile.UseVisualStyleBackColor = true;
            this.btnGetFile.Click += new System.EventHandler(this.btnGetFile_Click);
            this.btnGetFile.MouseHover += new System.EventHandler(this.btnGetFile_MouseHover);
            // 
            // btn
            // 
            this.btn.Location = new System.Drawing.Point(353, 296);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(89, 23);
            this.btn.TabIndex = 2;
            this.btn.Text = "22504::Cancel";
            this.btn.UseVisualStyleBackColor = true;
            this.btn.Click += new System.EventHandler(this.btn_Click);
            this.btn.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            //SeqName 
            // 
            this.SeqName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.SeqName.FillWeight = 53.33814F;
            this.SeqName.HeaderText = "File(s) From Instrument";
            this.SeqName.MaxInputLength = 50;
            this.SeqName.Name = "SeqName";
            this.SeqName.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FileName.FillWeight = 51.738F;
            this.FileName.HeaderText = "File(s) To PC";
            this.FileName.MaxInputLength = 30;
            this.FileName.Name = "FileName";
            // 
            // AskFileNames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(445, 322);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.btnGetFile);
            this.Controls.Add(this.grdFileNames);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AskFileNames";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "23201::File Names";
            this.Load += new System.EventHandler(this.AskFileNames_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdFileNames)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DataGridView grdFileNames;
        private Button btnGetFile;
        private Button btn;
        private DataGridViewTextBoxColumn SeqName;
        private DataGridViewTextBoxColumn FileName;
        private OperationFileMode _operationFileMode;
        private DialogResult _dialogResult;

        public DialogResult Status
        {
            get
            {
                return _dialogResult;
            }
            set
            {
                _dialogResult = value;
            }
        }

        /// <summary>
        /// Operation for get file for record / template
        /// </summary>
        public OperationFileMode OperationFileMode
        {
            get
            {
                return _operationFileMode;
            }
            set
            {
                _operationFileMode = value;
            }
        }

        private EntityList<RecordEntity> _recordNameList = new EntityList<RecordEntity>();
        public EntityList<RecordEntity> RecordNamesList
        {
            get
            {
                return _recordNameList;
            }
            set
            {
                _recordNameList = value;
            }
        }

        private EntityList<TemplateEntity> _templateNameList = new EntityList<TemplateEntity>();

        public EntityList<TemplateEntity> TemplateNameList
        {
            get { return _templateNameList; }
            set { _templateNameList = value; }
        }      
    }
}
