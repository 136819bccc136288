/*
 * Wraps the rCajaCxCtotalCobradoSdevcheq report as a component that a Crystal Reports report cache
 * can ask for report instances. The three getters fix its cache settings, and CreateReport builds
 * a new report on each call and passes this component's Site to it.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The toolbox icon is the report.bmp resource found through the ExportOptions type, not a
    /// bitmap in this assembly.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCajaCxCtotalCobradoSdevcheq : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrCajaCxCtotalCobradoSdevcheq()
        {
        }
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            // The value assigned is thrown away, so IsCacheable always reads back true; the
            // setters of ShareDBLogonInfo and CacheTimeOut below also keep their fixed values.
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
            global::TELMELIX.Report.rCajaCxCtotalCobradoSdevcheq rpt = new global::TELMELIX.Report.rCajaCxCtotalCobradoSdevcheq();
            // Copying Site places the new report in the same designer container as this component;
            // if this component has no site, the report gets none either.
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            // Null means no custom cache key is supplied for any request.
            string key = null;
            // Return a string here if custom logic is needed.
            return key;
        }
    }
}
