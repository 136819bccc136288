/*
 * Binds a Crystal Reports ReportClass to the embedded layout
 * "TELMELIX.Report.rCajaCxCSaldoActual.rpt" and exposes the layout's first five sections by
 * position. A companion component implements ICachedReport so a viewer or report cache can obtain
 * documents from it. CreateReport builds a new rCajaCxCSaldoActual and passes on the component's
 * Site, and each cache setting is a fixed value. The two classes share no state beyond that Site
 * hand-off. Every setter discards its value, so none of these settings can be changed at run time.
 */
namespace TELMELIX.Report
{
    public class rCajaCxCSaldoActual : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rCajaCxCSaldoActual()
        {
        }
        /// <summary>
        /// ResourceName must match the embedded .rpt file name, and FullResourceName must match its
        /// namespace-qualified resource name. Renaming the .rpt file or the namespace without
        /// updating both strings means the layout can no longer be found.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rCajaCxCSaldoActual.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Always reports true, because the setter ignores assignments. Like every setter in this
        /// file, it exists only to satisfy the overridden property.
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
                return "TELMELIX.Report.rCajaCxCSaldoActual.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4] purely by position in the loaded
        /// layout. Adding, removing or reordering sections in the .rpt changes what each property
        /// returns. A layout with fewer than five sections makes the later getters fail on an index
        /// that does not exist.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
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
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
    /// Implements ICachedReport as a factory. Each CreateReport call constructs a separate
    /// document, while the other members answer the cache's questions with constants.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCajaCxCSaldoActual : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrCajaCxCSaldoActual()
        {
        }
        /// <summary>
        /// Always true, so the cache is told this report may be cached.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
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
        /// Always false, so database logon information is not declared shareable for this cached
        /// report.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Uses the library's default cache timeout constant instead of a report-specific value.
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
        /// Copies this component's Site onto the new report so both sit in the same container. If
        /// the component was never sited, Site is null and the report receives null.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rCajaCxCSaldoActual rpt = new rCajaCxCSaldoActual();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Ignores request and always returns null, so no request-specific cache key is produced.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
