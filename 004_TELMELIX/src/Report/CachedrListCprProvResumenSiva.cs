/*
 * Wraps the rListCprProvResumenSiva report so the Crystal Reports cache can hold it. CreateReport
 * supplies each instance, and the properties fix the policy: cacheable, logon information not
 * shared, default timeout and a null custom key.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The toolbox icon comes from the report.bmp resource next to ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrListCprProvResumenSiva : Component, ICachedReport
    {
        public CachedrListCprProvResumenSiva()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Every call builds a new report that carries this component's Site, so it joins the
            // wrapper's container.
            return new rListCprProvResumenSiva { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request returns null, so no request-specific cache key is supplied.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // The assigned timeout is ignored, and the getter keeps returning DEFAULT_TIMEOUT.
            set
            {
            }
        }
    }
}
