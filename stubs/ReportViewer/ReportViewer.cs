// Stands in for the ReportViewer control (assembly Microsoft.Reporting.WinForms). It renders no
// report: RefreshReport shows, in a read-only TextBox named "Textos",
//   - for a local report: "Informe: NAME" and where its .rdlc was found ("Recurso: …"),
//   - for a server report (no report server can be had): "Servidor: URL" and "Ruta: PATH",
// then "Parámetros:" with one "  name = value" line each; and, for a local report, each data
// source's rows in a DataGridView named after the data source. Callers and tests read them
// back from Controls.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms {
    public class ReportViewer : UserControl {
        public ReportViewer() {
            AutoScroll = true;
            Reset();
        }

        public ProcessingMode ProcessingMode { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool DocumentMapCollapsed { get; set; }
        public LocalReport LocalReport { get; private set; }
        public ServerReport ServerReport { get; private set; }

        /// <summary>Drops both reports and what is shown; the mode goes back to Local.</summary>
        public void Reset() {
            LocalReport = new LocalReport(this);
            ServerReport = new ServerReport(this);
            ProcessingMode = ProcessingMode.Local;
            Show(new List<string>(), Enumerable.Empty<DataGridView>());
        }

        public void RefreshReport() {
            var lines = new List<string>();
            var grids = Enumerable.Empty<DataGridView>();
            if (ProcessingMode == ProcessingMode.Remote) {
                lines.Add("Servidor: " + ServerReport.ReportServerUrl);
                lines.Add("Ruta: " + ServerReport.ReportPath);
                lines.AddRange(ServerReport.ParameterLines());
            } else {
                var resource = LocalReport.FindResource();
                var name = Path.GetFileNameWithoutExtension(LocalReport.ReportEmbeddedResource ?? "");
                lines.Add("Informe: " + name.Substring(name.LastIndexOf('.') + 1));
                lines.Add("Recurso: " + (resource ?? LocalReport.ReportEmbeddedResource + " no encontrado"));
                lines.AddRange(LocalReport.ParameterLines());
                grids = LocalReport.DataSources.Select(d => Grid(d.Name, d.Value));
            }
            Show(lines, grids);
        }

        private void Show(List<string> lines, IEnumerable<DataGridView> grids) {
            SuspendLayout();
            foreach (var old in Controls.Cast<Control>().ToList()) old.Dispose();
            var shown = new Control[] { new TextBox {
                Name = "Textos", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical,
                Lines = lines.ToArray(), Dock = DockStyle.Top, Height = 120
            } }.Concat(grids).ToList();
            shown[shown.Count - 1].Dock = DockStyle.Fill;
            // Docking lays out the last added first: add bottom-up so the texts end on top.
            for (var i = shown.Count - 1; i >= 0; i--) Controls.Add(shown[i]);
            ResumeLayout();
        }

        private static DataGridView Grid(string name, DataTable table) {
            var grid = new DataGridView {
                Name = name, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false, Dock = DockStyle.Top, Height = 200
            };
            foreach (DataColumn column in table.Columns) grid.Columns.Add(column.ColumnName, column.ColumnName);
            foreach (DataRow row in table.Rows) grid.Rows.Add(row.ItemArray);
            return grid;
        }
    }
}
