/*
 * Exposes the rFactComparada1 report to a Crystal Reports report cache through ICachedReport. The
 * getters return constant cache settings, and the setters ignore any value, so nothing can change
 * them at run time. CreateReport returns a new report on each call and sets its Site from this
 * component.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon is read from the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrFactComparada1 : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrFactComparada1()
        {
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // The assignment is dropped, so IsCacheable always stays true.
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
            global::TELMELIX.Report.rFactComparada1 rpt = new global::TELMELIX.Report.rFactComparada1();
            // The report shares this component's designer container through Site, or has no site
            // if this component has none.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Returning null gives every request the same result: no custom cache key.
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
