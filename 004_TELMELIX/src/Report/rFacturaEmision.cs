/*
 * Exposes the rFacturaEmision.rpt layout, embedded in the assembly, to the Crystal Reports engine
 * with typed accessors for its seven sections. The report class extends ReportClass, which loads
 * the layout by the resource names returned below; those names and the section indexes both have
 * to match the .rpt as it is saved. CachedrFacturaEmision implements ICachedReport so that a
 * caching report source can read its fixed cache settings and call CreateReport for a new report
 * instance on demand. The component Site, copied from wrapper to report, is the only thing they
 * share.
 */
namespace TELMELIX.Report
{
    
    /// <summary>
    /// Summary description for rFacturaEmision.
    /// </summary>
    public class rFacturaEmision : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The layout is not loaded here but by the ReportClass base from the resource names below.
        /// </summary>
        public rFacturaEmision()
        {
        }
        
        /// <summary>
        /// Embedded layout file name; the setter ignores what is assigned.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rFacturaEmision.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns true to the base class in all cases; the setter does nothing.
        /// </summary>
        public override bool NewGenerator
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
        /// Namespace-qualified manifest name of rFacturaEmision.rpt; renaming the file or changing
        /// its folder or the default namespace means this string must change too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rFacturaEmision.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Defines section Section1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Each accessor reads one fixed position of ReportDefinition.Sections; Section1 is
                // index 0 and Section2 index 1.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Defines section Section2.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Defines section GroupHeaderSection1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                // GroupHeaderSection1 sits at index 2, between Section2 and Section3, so the plain
                // section names and their indexes drift apart from here on.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Defines section Section3.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Defines section GroupFooterSection1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // GroupFooterSection1 is index 4, right after Section3 at index 3.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Defines section Section4.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 is at index 5, not 3, because the group header and group footer occupy
                // positions 2 and 4 ahead of it.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Defines section Section5.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Section5 is the last entry, index 6 of seven; a layout with fewer sections no
                // longer lines up with this accessor.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }
    }
    
    /// <summary>
    /// Icon for the designer toolbox, found as report.bmp next to the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrFacturaEmision : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrFacturaEmision()
        {
        }
        
        /// <summary>
        /// True lets a caching report source keep and reuse built reports; the setter is a no-op.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        /// False, so database logon information is not shared between cached instances.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
        
        /// <summary>
        /// Always the library default timeout, whatever is assigned.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public virtual global::System.TimeSpan CacheTimeOut
        {
            get
            {
                return global::CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Each call builds a new rFacturaEmision and hands it this component's Site, so the report
        /// belongs to the same designer or container as the wrapper.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rFacturaEmision rpt = new rFacturaEmision();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            // The default cache key is produced internally by CrystalReportSource,
            // therefore returning null here.
            return key;
        }
    }
}
