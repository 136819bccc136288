/*
 * Wraps the rInventValorResProveedorImp report so the Crystal Reports cache can hold it.
 * CreateReport supplies each instance, and the properties return fixed values: cacheable, no
 * shared database logon, default timeout and no per-request cache key.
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
    public class CachedrInventValorResProveedorImp : Component, ICachedReport
    {
        public CachedrInventValorResProveedorImp()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A fresh report is built on every call, and this component's Site is copied onto it
            // so both sit in one container.
            return new rInventValorResProveedorImp { Site = this.Site };
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Every request gets null, so no request-specific key is produced.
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
            // This setter ignores its value, and so do the other two, so the getters return the
            // same values after any assignment.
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
            set
            {
            }
        }
    }
}
