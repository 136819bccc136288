/*
 * Wraps the rInfAcumVtaProv report so the Crystal Reports cache can hold it. CreateReport builds
 * each report, and the properties fix the caching policy: the report can be cached, database logon
 * is not shared, the default timeout applies and there is no per-request key.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrInfAcumVtaProv : Component, ICachedReport
    {
        public CachedrInfAcumVtaProv()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report instance and gives it this component's Site, so the
            // report sits in the same container as its wrapper.
            return new rInfAcumVtaProv { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request gets null, so no request-specific cache key is supplied.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            // The setter throws away any assigned value, so the timeout always comes from
            // CachedReportConstants.DEFAULT_TIMEOUT.
            set
            {
            }
        }
    }
}
