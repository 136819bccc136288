// Stand-in for Crystal Reports (assembly CrystalDecisions.Windows.Forms): the report viewer.
// It renders nothing: for a ReportDocument it shows the text objects' texts in a read-only
// TextBox named "Textos", then each of the data source's tables in a DataGridView named after
// the table. A caller or test reads them back from Controls.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms {
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl {
        private object reportSource;

        public CrystalReportViewer() { AutoScroll = true; }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        /// <summary>A ReportDocument, or null to show nothing.</summary>
        public object ReportSource {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        public void RefreshReport() {
            SuspendLayout();
            foreach (var old in Controls.Cast<Control>().ToList()) old.Dispose();
            if (reportSource is ReportDocument report) {
                var shown = new Control[] { new TextBox {
                    Name = "Textos", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                    Lines = report.Texts().ToArray(), Dock = DockStyle.Top, Height = 120
                } }.Concat(report.Tables().Select(Grid)).ToList();
                shown[shown.Count - 1].Dock = DockStyle.Fill;
                // Docking lays out the last added first: add bottom-up so the texts end on top.
                for (var i = shown.Count - 1; i >= 0; i--) Controls.Add(shown[i]);
            }
            ResumeLayout();
        }

        private static DataGridView Grid(DataTable table) {
            var grid = new DataGridView {
                Name = table.TableName, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, Dock = DockStyle.Top, Height = 200
            };
            foreach (DataColumn column in table.Columns) grid.Columns.Add(column.ColumnName, column.ColumnName);
            foreach (DataRow row in table.Rows) grid.Rows.Add(row.ItemArray);
            return grid;
        }
    }
}
