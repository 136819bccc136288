/*
 * Hands a Crystal Reports report cache new rCobranzaDetallada reports through ICachedReport.
 * IsCacheable, ShareDBLogonInfo and CacheTimeOut are hard-coded in their getters, and their
 * setters ignore any value. CreateReport gives each new report the Site of this component.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon is the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCobranzaDetallada : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrCobranzaDetallada()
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
            // ShareDBLogonInfo always reads false, because this setter discards whatever is
            // assigned.
            set { }
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            // The timeout is the library's DEFAULT_TIMEOUT constant, and the setter below cannot
            // change it.
            get { return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            global::TELMELIX.Report.rCobranzaDetallada rpt = new global::TELMELIX.Report.rCobranzaDetallada();
            // Passing Site on puts the report in this component's designer container; an unsited
            // component yields an unsited report.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
