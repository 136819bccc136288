/*
 * Serves new rContInv reports to a Crystal Reports report cache through ICachedReport. Caching is
 * fixed on, database logon sharing is fixed off and the timeout is the library default, because
 * each getter returns a constant and each setter ignores its value. CreateReport copies this
 * component's Site onto every report it builds.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon comes from the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrContInv : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrContInv()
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
            // This setter ignores its value, so ShareDBLogonInfo always reads false.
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
            global::TELMELIX.Report.rContInv rpt = new global::TELMELIX.Report.rContInv();
            // The report joins this component's designer container through Site, or stays without
            // a site when this component has none.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Null is returned for every request, so no custom cache key is supplied.
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
