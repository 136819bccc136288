/*
 * Wraps the rPre_Balance report so the Crystal Reports cache can hold it. CreateReport builds each
 * report, and the properties hold fixed answers: cacheable, database logon not shared, default
 * timeout and no per-request cache key.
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
    public class CachedrPre_Balance : Component, ICachedReport
    {
        public CachedrPre_Balance()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report is built on each call and given this component's Site, so it belongs to
            // the same container.
            return new rPre_Balance { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request gets null, so no request-specific key is used.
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
            // The setter ignores its value, so ShareDBLogonInfo stays false.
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
