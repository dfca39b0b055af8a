// Stand-in for Microsoft.Reporting.WinForms (Microsoft's ReportViewer control), which no package
// registry here serves. It holds only the members that BriefScan calls and shows a report plainly:
// one read-only grid with a column per Field of the report's DataSets (of the Field's type; a byte[] is
// shown as a picture) and a row per data item.
using System;
using System.Collections;
using System.Collections.Generic;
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
            foreach (XElement dataSet in Named(LocalReport.ReadDefinition(), "DataSet"))
            {
                List<XElement> fields = Named(dataSet, "Field").ToList();
                foreach (XElement field in fields)
                {
                    string name = (string)field.Attribute("Name");
                    Type type = Type.GetType(Named(field, "TypeName").FirstOrDefault()?.Value ?? "") ?? typeof(object);
                    if (!table.Columns.Contains(name)) table.Columns.Add(name, type == typeof(byte[]) ? typeof(Image) : type);
                }
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault(s => s.Name == (string)dataSet.Attribute("Name"));
                foreach (object item in source?.Value as IEnumerable ?? new object[0])
                {
                    DataRow row = table.NewRow();
                    foreach (XElement field in fields)
                    {
                        object value = item.GetType().GetProperty(Named(field, "DataField").First().Value)?.GetValue(item);
                        if (value is byte[]) value = Image.FromStream(new MemoryStream((byte[])value));
                        row[(string)field.Attribute("Name")] = value ?? DBNull.Value;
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

        /// <summary>The elements below parent with this name, in any namespace.</summary>
        private static IEnumerable<XElement> Named(XContainer parent, string name)
        {
            return parent.Descendants().Where(e => e.Name.LocalName == name);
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
