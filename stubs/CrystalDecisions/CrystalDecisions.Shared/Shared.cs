// Stand-in for Crystal Reports (assembly CrystalDecisions.Shared): only the types that
// 004_TELMELIX names. There is no report engine here; see CrystalDecisions.CrystalReports.Engine.
namespace CrystalDecisions.Shared {
    /// <summary>Named only in typeof(...) by the reports' ToolboxBitmap attributes.</summary>
    public class ExportOptions { }

    /// <summary>The parameter type of ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext { }

    /// <summary>What the reports' Parameter_* accessors return.</summary>
    public interface IParameterField { }

    /// <summary>The file formats ReportDocument.ExportToDisk writes.</summary>
    public enum ExportFormatType {
        /// <summary>The text objects, then each table's rows with tab-separated values.</summary>
        Text,
        /// <summary>The same content as comma-separated values.</summary>
        CharacterSeparatedValues
    }
}
