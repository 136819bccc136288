/*
 * Makes the rCobranzaDetalladaConDetalleDePago report available to a Crystal Reports report cache
 * through ICachedReport. The getters fix caching on, database logon sharing off and the timeout at
 * the library default, and all three setters ignore what is assigned. CreateReport returns a new
 * report on each call, carrying this component's Site.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The icon is taken from the report.bmp resource found through the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCobranzaDetalladaConDetalleDePago : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrCobranzaDetalladaConDetalleDePago()
        {
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // Setting IsCacheable does nothing; reading it always yields true.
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
            global::TELMELIX.Report.rCobranzaDetalladaConDetalleDePago rpt = new global::TELMELIX.Report.rCobranzaDetalladaConDetalleDePago();
            // This component's Site is copied so the report shares its designer container, or has
            // no site if this component has none.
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
