/*
 * Wraps the rInfcomprobante report so the Crystal Reports cache can hold it. CreateReport makes
 * each instance, and the remaining members fix the policy: always cacheable, logon never shared,
 * default timeout and a null custom key.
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
    public class CachedrInfcomprobante : Component, ICachedReport
    {
        public CachedrInfcomprobante()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call creates a separate report and hands it this component's Site, so it joins
            // the same container.
            return new rInfcomprobante { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request returns null, so no request-specific cache key exists.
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
            // Assigned values are dropped, so ShareDBLogonInfo stays false.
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
            // Assigned values are dropped, so the timeout stays
            // CachedReportConstants.DEFAULT_TIMEOUT.
            set
            {
            }
        }
    }
}
