/*
 * Loads the embedded Crystal Reports layout "TELMELIX.Report.rEmisionND.rpt" through a ReportClass
 * and exposes eight of its sections. Those sections include two group headers and one group
 * footer, each fetched by position. An ICachedReport component creates new rEmisionND instances,
 * copies its Site onto each one, and answers the remaining cache questions with constants. Beyond
 * that Site hand-off the classes share no state. Every setter discards its value. The section
 * properties depend on the exact order of sections in the .rpt, so any layout change there must be
 * matched here.
 */
namespace TELMELIX.Report
{
    public class rEmisionND : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rEmisionND()
        {
        }
        /// <summary>
        /// ResourceName and FullResourceName must match the embedded .rpt name and its
        /// namespace-qualified form. A mismatch means the layout cannot be located.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rEmisionND.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Constant true, because the setter is empty.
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
                return "TELMELIX.Report.rEmisionND.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Sections are read by index from the loaded definition. Section1 and Section2 take
        /// indexes 0 and 1, ahead of the group headers.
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
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        /// <summary>
        /// Property names do not follow index order here. GroupHeaderSection2 is Sections[2] and
        /// GroupHeaderSection1 is Sections[3], so the name's number is not the position. Look up a
        /// group section by the index in its getter, not by its name.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        /// <summary>
        /// Section3 is Sections[4], placed after both group headers and before the single group
        /// footer.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// GroupFooterSection1 is Sections[5]. There is only one group footer property, against two
        /// group header properties.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        /// <summary>
        /// Section4 and Section5 take the last two indexes, 6 and 7, so the loaded layout must
        /// contain at least eight sections for every getter to succeed.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
    }
    /// <summary>
    /// Factory component used through ICachedReport; all members other than CreateReport return
    /// fixed values.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrEmisionND : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrEmisionND()
        {
        }
        /// <summary>
        /// Always true, so the report is declared cacheable; assignments are ignored.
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
        /// Always false, so logon information is not declared shared across cached reports.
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
        /// Returns the library's default timeout constant, and the setter does nothing.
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
        /// Constructs a new rEmisionND on each call and copies this component's Site, which is null
        /// when unsited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rEmisionND rpt = new rEmisionND();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Ignores request and always returns null, so the cache gets no custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
