/*
 * Exposes rInfRetencionIva2 through ICachedReport as a designer Component, letting a report cache
 * build the report and reuse it. Its caching properties return fixed values, and their setters
 * discard whatever is assigned, so the settings cannot be changed by configuration.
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
    /// Takes the toolbox image from the "report.bmp" resource beside ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrInfRetencionIva2 : Component, ICachedReport
    {
        public CachedrInfRetencionIva2()
        {
        }

        /// <summary>
        /// Builds a new report per call, giving it this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            return new rInfRetencionIva2 { Site = this.Site };
        }

        /// <summary>
        /// Returns null for any request without reading it.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string cacheKey = null;
            return cacheKey;
        }

        /// <summary>
        /// Always the shared default timeout; assignments are ignored.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Always true; assignments are ignored.
        /// </summary>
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

        /// <summary>
        /// Always false; assignments are ignored.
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
