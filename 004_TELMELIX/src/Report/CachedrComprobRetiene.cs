/*
 * Exposes the rComprobRetiene report to a Crystal Reports report cache as an ICachedReport
 * component. Its cache settings come from constants in the getters, and the empty setters ignore
 * any value assigned. CreateReport builds a new report on each call and gives it this component's
 * Site.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon is the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrComprobRetiene : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrComprobRetiene()
        {
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            // The timeout is whatever the library's DEFAULT_TIMEOUT constant holds; assigning
            // CacheTimeOut changes nothing.
            get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::TELMELIX.Report.rComprobRetiene rpt = new global::TELMELIX.Report.rComprobRetiene();
            // Giving the report this component's Site places it in the same designer container; if
            // this component has no site, the report has none.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // No custom key is ever built, so every request gets null.
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
