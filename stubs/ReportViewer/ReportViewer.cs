// Stand-in for Microsoft.Reporting.WinForms (Microsoft's ReportViewer control), which no package
// registry here serves. It holds only the members that BriefScan calls and shows a report plainly:
// one read-only grid with a column per Field of the report's DataSets (of the Field's type; a byte[] is
// shown as a picture) and a row per data item.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();

        public ReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            Controls.Add(grid);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Reads the report's DataSets and fills the grid from the data sources of the same names.
        /// A DataSet with no data source gives no rows.
        /// </summary>
        public void RefreshReport()
        {
            DataTable table = new DataTable();
            XDocument report = LocalReport.ReadDefinition();
            foreach (XElement dataSet in report.Descendants())
            {
                if (dataSet.Name.LocalName != "DataSet") continue;
                ReportDataSource source = null;
                foreach (ReportDataSource s in LocalReport.DataSources)
                    if (s.Name == (string)dataSet.Attribute("Name")) source = s;
                foreach (XElement field in dataSet.Descendants())
                {
                    if (field.Name.LocalName != "Field" || table.Columns.Contains((string)field.Attribute("Name"))) continue;
                    Type type = Type.GetType(field.Elements().FirstOrDefault(e => e.Name.LocalName == "TypeName")?.Value ?? "") ?? typeof(object);
                    table.Columns.Add((string)field.Attribute("Name"), type == typeof(byte[]) ? typeof(Image) : type);
                }
                if (source == null || !(source.Value is IEnumerable)) continue;
                foreach (object item in (IEnumerable)source.Value)
                {
                    DataRow row = table.NewRow();
                    foreach (XElement field in dataSet.Descendants())
                    {
                        if (field.Name.LocalName != "DataField") continue;
                        PropertyInfo property = item.GetType().GetProperty(field.Value);
                        object value = property?.GetValue(item);
                        if (value is byte[]) value = Image.FromStream(new MemoryStream((byte[])value));
                        row[(string)field.Parent.Attribute("Name")] = value ?? DBNull.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            grid.Columns.Clear();
            foreach (DataColumn column in table.Columns)
            {
                DataGridViewColumn shown = column.DataType == typeof(Image) ? (DataGridViewColumn)new DataGridViewImageColumn() : new DataGridViewTextBoxColumn();
                shown.Name = shown.HeaderText = shown.DataPropertyName = column.ColumnName;
                grid.Columns.Add(shown);
            }
            grid.DataSource = table;
        }
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly reportAssembly;

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>
        /// The resource is looked up in the assembly that names it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { reportEmbeddedResource = value; reportAssembly = Assembly.GetCallingAssembly(); }
        }

        public void Refresh()
        {
        }

        internal XDocument ReadDefinition()
        {
            using (Stream stream = reportAssembly.GetManifestResourceStream(reportEmbeddedResource))
            {
                if (stream == null) throw new InvalidOperationException("The report definition '" + reportEmbeddedResource + "' has not been specified");
                return XDocument.Load(stream);
            }
        }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
