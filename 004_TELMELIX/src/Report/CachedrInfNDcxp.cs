/*
 * Presents rInfNDcxp as a designer Component implementing ICachedReport, so a report cache can
 * create the report and reuse it. All caching settings are constant: the getters return literals
 * or the shared default, and the setters do nothing.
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
    /// Uses the "report.bmp" resource beside ExportOptions as the toolbox icon.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrInfNDcxp : Component, ICachedReport
    {
        public CachedrInfNDcxp()
        {
        }

        /// <summary>
        /// Each call constructs a fresh rInfNDcxp that shares this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return new rInfNDcxp { Site = this.Site };
        }

        /// <summary>
        /// Null for every request; the request is not read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }

        /// <summary>
        /// The shared default timeout; the setter drops its value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// True in all cases; the setter is a no-op.
        /// </summary>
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

        /// <summary>
        /// False in all cases; the setter is a no-op.
        /// </summary>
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
    }
}
