/*
 * Ties a Crystal Reports ReportClass to the embedded layout "TELMELIX.Report.rGuiaResumen.rpt" and
 * exposes five sections by index. A companion ICachedReport component constructs a new
 * rGuiaResumen whenever CreateReport is called and hands it the component's Site. It also reports
 * constant cache settings. The classes share nothing but that Site reference. All property setters
 * are no-ops.
 */
namespace TELMELIX.Report
{
    public class rGuiaResumen : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rGuiaResumen()
        {
        }
        /// <summary>
        /// This name and FullResourceName below must both agree with the embedded .rpt, which is
        /// the .rpt file name under the namespace prefix. Change them together with the resource.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rGuiaResumen.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Always true; the setter has no effect.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rGuiaResumen.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Section1 through Section5 correspond to Sections[0] through Sections[4] of the loaded
        /// definition, with no name lookup. If the .rpt gains or loses sections, these properties
        /// shift or fail at missing indexes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    /// <summary>
    /// ICachedReport implementation for the report above. It has no fields, so each instance
    /// behaves identically apart from its Site.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrGuiaResumen : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrGuiaResumen()
        {
        }
        /// <summary>
        /// Always true, marking the report as cacheable no matter what is assigned.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Always false, so database logon information is not declared shareable.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Returns the library's default timeout constant; new values are discarded.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Returns a newly built rGuiaResumen on every call, carrying this component's Site, or
        /// null when unsited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rGuiaResumen rpt = new rGuiaResumen();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Always null, and request is never examined, so no request-specific cache key is
        /// provided.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
