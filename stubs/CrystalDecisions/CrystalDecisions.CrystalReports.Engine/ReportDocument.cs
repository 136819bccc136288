// Stand-in for Crystal Reports (assembly CrystalDecisions.CrystalReports.Engine). There is no
// .rpt layout and no renderer: a report keeps the data source it is given and its text objects,
// and shows, prints and exports them plainly: the text objects' texts, then each table's rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using CrystalDecisions.Shared;

[assembly: InternalsVisibleTo("CrystalDecisions.Windows.Forms")]

namespace CrystalDecisions.CrystalReports.Engine {
    public class ReportDocument : Component {
        private object dataSource;

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();

        public void SetDataSource(DataTable dataTable) { dataSource = dataTable; }
        public void SetDataSource(DataSet dataSet) { dataSource = dataSet; }

        /// <summary>Writes what the viewer shows: the texts, then each table (header and rows).</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName) {
            File.WriteAllLines(fileName, Lines(formatType == ExportFormatType.CharacterSeparatedValues));
        }

        /// <summary>Prints the same lines as a Text export through a PrintDocument. With
        /// PrintToFile set, writes those lines to PrintFileName instead: Mono prints nothing,
        /// not even to a file, without an installed printer.</summary>
        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings,
                                   bool reformatReportPageSettings) {
            var lines = Lines(false);
            if (printerSettings != null && printerSettings.PrintToFile) {
                File.WriteAllLines(printerSettings.PrintFileName, lines);
                return;
            }
            var next = 0;
            using (var document = new PrintDocument())
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            using (var format = new StringFormat()) {
                format.SetTabStops(0f, new[] { 96f });
                if (printerSettings != null) document.PrinterSettings = printerSettings;
                if (pageSettings != null) document.DefaultPageSettings = pageSettings;
                document.PrintPage += (sender, e) => {
                    var height = font.GetHeight(e.Graphics);
                    var y = (float)e.MarginBounds.Top;
                    do {
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y, format);
                        y += height;
                    } while (next < lines.Count && y + height <= e.MarginBounds.Bottom);
                    e.HasMorePages = next < lines.Count;
                };
                if (lines.Count > 0) document.Print();
            }
        }

        /// <summary>The texts of the text objects that were given one, section by section.</summary>
        internal IEnumerable<string> Texts() {
            return ReportDefinition.Sections.Items.SelectMany(s => s.ReportObjects.Items)
                .OfType<TextObject>().Where(t => t.Text != null).Select(t => t.Text);
        }

        /// <summary>The data source's tables: the DataTable, or each table of the DataSet.</summary>
        internal IEnumerable<DataTable> Tables() {
            if (dataSource is DataTable table) return new[] { table };
            if (dataSource is DataSet set) return set.Tables.Cast<DataTable>();
            return Enumerable.Empty<DataTable>();
        }

        private List<string> Lines(bool csv) {
            var separator = csv ? "," : "\t";
            Func<object, string> field = value => {
                var text = Convert.ToString(value);
                return csv ? "\"" + text.Replace("\"", "\"\"") + "\"" : text.Replace('\t', ' ');
            };
            var lines = Texts().Select(field).ToList();
            foreach (var table in Tables()) {
                lines.Add("");
                lines.Add(string.Join(separator, table.Columns.Cast<DataColumn>().Select(c => field(c.ColumnName))));
                lines.AddRange(table.Rows.Cast<DataRow>().Select(r => string.Join(separator, r.ItemArray.Select(field))));
            }
            return lines;
        }
    }

    /// <summary>The base of the generated report classes, which override these three.</summary>
    public class ReportClass : ReportDocument {
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }
}
