// STAND-IN for the Windows Forms report viewer (Microsoft.Reporting.WinForms), a renderer that no
// registry here serves. It keeps only the members that CombineRecord and ReportView call. It reads
// the report definition's data sets, fields and subreports, raises SubreportProcessing for each row
// of the main data set with that row's parameter values, and shows the rows of every data source,
// main and subreport, as plain tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    /// <summary>
    /// A named data source: Value is the list of objects whose properties are the fields.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>
    /// A subreport parameter with its values for one row.
    /// </summary>
    public class ReportParameterInfo
    {
        public ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; private set; }

        public IList<string> Values { get; private set; }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public SubreportProcessingEventArgs(string reportPath, IList<ReportParameterInfo> parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }

        public IList<ReportParameterInfo> Parameters { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection _dataSources = new ReportDataSourceCollection();

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return _dataSources; }
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        internal void OnSubreportProcessing(SubreportProcessingEventArgs e)
        {
            if (SubreportProcessing != null)
            {
                SubreportProcessing(this, e);
            }
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport _localReport = new LocalReport();
        private readonly FlowLayoutPanel _pages = new FlowLayoutPanel();

        public ReportViewer()
        {
            _pages.Dock = DockStyle.Fill;
            _pages.AutoScroll = true;
            _pages.FlowDirection = FlowDirection.TopDown;
            _pages.WrapContents = false;
            Controls.Add(_pages);
        }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        /// <summary>
        /// Processes the report definition in LocalReport.ReportPath and shows its tables.
        /// </summary>
        public void RefreshReport()
        {
            // Unlike the real viewer, which processes the report in the background and raises
            // SubreportProcessing as each subreport instance is rendered, this stub works
            // synchronously. It raises the event once for each row of the report's first data set,
            // with that row's parameters, and adds every table before RefreshReport returns. It
            // shows plain grids, not the report's layout.
            _pages.Controls.Clear();
            XElement report = XElement.Load(_localReport.ReportPath);
            Dictionary<string, List<string>> fields = DataSetFields(report);
            foreach (ReportDataSource source in _localReport.DataSources)
            {
                AddTable(source.Name, source, fields);
            }

            string folder = Path.GetDirectoryName(_localReport.ReportPath);
            string mainDataSet = report.Descendants().First(e => e.Name.LocalName == "DataSet").Attribute("Name").Value;
            ReportDataSource main = _localReport.DataSources.FirstOrDefault(s => s.Name == mainDataSet);
            foreach (XElement subreport in report.Descendants().Where(e => e.Name.LocalName == "Subreport"))
            {
                string name = Child(subreport, "ReportName").Value;
                Dictionary<string, List<string>> subFields = DataSetFields(XElement.Load(Path.Combine(folder, name + ".rdlc")));
                foreach (object row in Rows(main))
                {
                    List<ReportParameterInfo> parameters = new List<ReportParameterInfo>();
                    foreach (XElement parameter in subreport.Descendants().Where(e => e.Name.LocalName == "Parameter"))
                    {
                        string value = Evaluate(Child(parameter, "Value").Value, row);
                        parameters.Add(new ReportParameterInfo(parameter.Attribute("Name").Value, new List<string> { value }));
                    }
                    SubreportProcessingEventArgs args = new SubreportProcessingEventArgs(name, parameters);
                    _localReport.OnSubreportProcessing(args);
                    string title = string.Join(", ", parameters.Select(p => p.Name + " " + p.Values[0]));
                    foreach (ReportDataSource source in args.DataSources)
                    {
                        AddTable(string.Format("{0} ({1}): {2}", name, title, source.Name), source, subFields);
                    }
                }
            }
        }

        private static XElement Child(XElement element, string name)
        {
            return element.Elements().First(e => e.Name.LocalName == name);
        }

        /// <summary>
        /// "=Fields!Name.Value" gives the row's Name; any other text is taken as it is.
        /// </summary>
        private static string Evaluate(string expression, object row)
        {
            // Real report expressions are evaluated in full. This stub knows only the form
            // =Fields!Name.Value, so any other expression reaches the subreport handler as its raw
            // text, leading = included.
            if (expression.StartsWith("=Fields!") && expression.EndsWith(".Value"))
            {
                return FieldValue(row, expression.Substring(8, expression.Length - 14));
            }
            return expression;
        }

        private static string FieldValue(object row, string field)
        {
            object value = row.GetType().GetProperty(field).GetValue(row, null);
            return value == null ? string.Empty : value.ToString();
        }

        private static IEnumerable<object> Rows(ReportDataSource source)
        {
            return source == null ? Enumerable.Empty<object>() : ((IEnumerable)source.Value).Cast<object>();
        }

        private static Dictionary<string, List<string>> DataSetFields(XElement report)
        {
            return report.Descendants().Where(e => e.Name.LocalName == "DataSet").ToDictionary(
                e => e.Attribute("Name").Value,
                e => e.Descendants().Where(f => f.Name.LocalName == "DataField").Select(f => f.Value).ToList());
        }

        private void AddTable(string title, ReportDataSource source, Dictionary<string, List<string>> fields)
        {
            List<object> rows = Rows(source).ToList();
            List<string> columns;
            if (!fields.TryGetValue(source.Name, out columns))
            {
                columns = rows.Count == 0 ? new List<string>() : rows[0].GetType().GetProperties()
                    .Where(p => p.PropertyType.IsPrimitive || p.PropertyType == typeof(string)).Select(p => p.Name).ToList();
            }
            DataTable table = new DataTable(source.Name);
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            foreach (object row in rows)
            {
                table.Rows.Add(columns.Select(c => (object)FieldValue(row, c)).ToArray());
            }

            Label label = new Label();
            label.Text = title;
            label.AutoSize = true;
            label.Font = new Font(Font, FontStyle.Bold);
            DataGridView grid = new DataGridView();
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.Width = Math.Max(400, ClientSize.Width - 30);
            grid.Height = Math.Min(400, 28 + 22 * rows.Count);
            grid.DataSource = table;
            _pages.Controls.Add(label);
            _pages.Controls.Add(grid);
        }
    }
}
