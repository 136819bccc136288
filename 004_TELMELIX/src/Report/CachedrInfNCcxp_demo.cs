/*
 * Wraps the rInfNCcxp_demo report so the Crystal Reports cache can hold it. CreateReport makes
 * each instance, and the fixed property values set the policy: cacheable, no shared database
 * logon, default timeout and no custom key.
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
    /// The toolbox icon is the report.bmp resource in the assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrInfNCcxp_demo : Component, ICachedReport
    {
        public CachedrInfNCcxp_demo()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A new rInfNCcxp_demo is built on every call, and this component's Site is copied
            // onto it so both share one container.
            return new rInfNCcxp_demo { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request yields null, so no request-specific cache key is offered.
            string str = null;
            return str;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // Assignments are ignored, so IsCacheable stays true.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}
