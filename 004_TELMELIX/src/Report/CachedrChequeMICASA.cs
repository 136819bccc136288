/*
 * Exposes the rChequeMICASA report to a Crystal Reports report cache through ICachedReport. The
 * getters fix the report as cacheable, give it no shared database logon and use the library's
 * default timeout. Each call to CreateReport returns a new report that shares this component's
 * Site.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon comes from the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrChequeMICASA : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrChequeMICASA()
        {
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // Assignments have no effect, so callers cannot switch caching off here; the other two
            // setters also ignore their values.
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
            get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::TELMELIX.Report.rChequeMICASA rpt = new global::TELMELIX.Report.rChequeMICASA();
            // The report takes this component's Site, so both belong to the same designer
            // container, or to none when this component has no site.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Returning null supplies no custom cache key, whatever the request holds.
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
