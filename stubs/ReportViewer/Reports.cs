// Stands in for the ReportViewer control (assembly Microsoft.Reporting.WinForms): the local and
// server reports a viewer holds, their parameters and data sources, as 004_TELMELIX calls them.
// Nothing is rendered and no report server is reached; ReportViewer shows these plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace Microsoft.Reporting.WinForms {
    public enum ProcessingMode { Local, Remote }

    public class ReportParameter {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        internal string Name { get; }
        internal string Value { get; }
    }

    public class ReportDataSource {
        public ReportDataSource(string name, DataTable dataSourceValue) { Name = name; Value = dataSourceValue; }
        internal string Name { get; }
        internal DataTable Value { get; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> {
        internal ReportDataSourceCollection() { }
    }

    public abstract class Report {
        private readonly ReportViewer viewer;
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        internal Report(ReportViewer viewer) { this.viewer = viewer; }

        /// <summary>Keeps the parameters; one set again under the same name replaces the old.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters) {
            foreach (var parameter in parameters) {
                Parameters.RemoveAll(p => p.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }

        /// <summary>Shows the report again in its viewer.</summary>
        public void Refresh() { viewer.RefreshReport(); }

        internal IEnumerable<string> ParameterLines() {
            return new[] { "Parámetros:" }.Concat(Parameters.Select(p => "  " + p.Name + " = " + p.Value));
        }
    }

    public class LocalReport : Report {
        internal LocalReport(ReportViewer viewer) : base(viewer) { }

        /// <summary>The manifest resource name of the .rdlc, e.g. "TELMELIX.ReportServLocal.X.rdlc".</summary>
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Finds the embedded report in the assemblies loaded in the AppDomain: under its
        /// exact name, else under the same name with another root namespace (T3 or TELMELIX).</summary>
        internal string FindResource() {
            var name = ReportEmbeddedResource ?? "";
            var tail = name.Substring(name.IndexOf('.') + 1);
            var found = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
                .SelectMany(a => a.GetManifestResourceNames().Select(r => new { a, r }))
                .OrderBy(x => x.r == name ? 0 : 1)
                .FirstOrDefault(x => x.r == name || x.r.EndsWith("." + tail, StringComparison.Ordinal));
            return found == null ? null : found.r + " (" + found.a.GetName().Name + ")";
        }
    }

    public class ServerReport : Report {
        internal ServerReport(ReportViewer viewer) : base(viewer) { }

        public Uri ReportServerUrl { get; set; }
        private string reportPath;

        /// <summary>Choosing another report drops the parameters set for the one before.</summary>
        public string ReportPath {
            get { return reportPath; }
            set { if (value != reportPath) Parameters.Clear(); reportPath = value; }
        }
    }
}
