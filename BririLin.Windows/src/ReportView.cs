using System;
using System.IO;
using System.Windows.Forms;
using Fenmelix.Core.Framework.Service;
using Fenmelix.IDA5.Entity;

namespace BririLin.Windows
{
    /// <summary>
    /// Shows a report of records: the report viewer is View, the report definition is ReportFile
    /// (beside the program) and Record is the first record shown.
    /// </summary>
    public partial class ReportView : Form
    {
        private string _strReportFile;
        private RecordTestEntity _record;

        public ReportView()
        {
            InitializeComponent();
        }

        public string ReportFile
        {
            get { return _strReportFile; }
            set { _strReportFile = value; }
        }

        public RecordTestEntity Record
        {
            get { return _record; }
            set { _record = value; }
        }

        /// <summary>
        /// Shows the report as soon as the window opens, titled with the first record's control
        /// number.
        /// </summary>
        private void ReportView_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("{0} - {1}", MultilingualService.Instance.Translate(this.Text), Record.ControlNumber);
            View.LocalReport.ReportPath = Path.Combine(Application.StartupPath, ReportFile);
            View.RefreshReport();
        }
    }
}
