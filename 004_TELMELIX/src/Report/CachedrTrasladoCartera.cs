/*
 * Wraps the rTrasladoCartera report so the Crystal Reports cache can hold it. CreateReport
 * supplies each instance, and the properties return constant policy values: cacheable, no shared
 * database logon, default timeout and a null custom key.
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
    public class CachedrTrasladoCartera : Component, ICachedReport
    {
        public CachedrTrasladoCartera()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call returns a separate report that carries this component's Site, so it shares
            // the container.
            return new rTrasladoCartera { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request returns null, so no request-specific cache key is given.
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
            // Assignments are ignored, so IsCacheable always reads true.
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
            set
            {
            }
        }
    }
}
