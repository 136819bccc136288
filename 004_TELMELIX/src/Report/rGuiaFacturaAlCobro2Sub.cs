/*
 * Connects the embedded rGuiaFacturaAlCobro2Sub.rpt layout to the Crystal Reports engine and
 * exposes its nine sections through typed accessors. The report class derives from ReportClass,
 * which loads the layout using the resource names returned below, so the file name, folder and
 * namespace must agree with those strings. Each section accessor reads a hard-coded position in
 * ReportDefinition.Sections, and those positions follow the nesting of two group levels rather
 * than the number in each section name. CachedrGuiaFacturaAlCobro2Sub implements ICachedReport: a
 * caching report source reads its fixed settings and calls CreateReport for each new report, which
 * receives the wrapper's Site.
 */
namespace TELMELIX.Report
{
    
    /// <summary>
    /// Summary description for rGuiaFacturaAlCobro2Sub.
    /// </summary>
    public class rGuiaFacturaAlCobro2Sub : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// The constructor is empty; the base class loads the layout from the resource names below.
        /// </summary>
        public rGuiaFacturaAlCobro2Sub()
        {
        }
        
        /// <summary>
        /// File name of the embedded layout; any value assigned is discarded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rGuiaFacturaAlCobro2Sub.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Constant true for the base class, with an empty setter.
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
        /// Manifest resource name including namespace and folder; it must equal the name under
        /// which the .rpt is embedded, or the base class cannot locate the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rGuiaFacturaAlCobro2Sub.rpt";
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
                // Positions are fixed: Section1 is index 0 and Section2 index 1, and the accessors
                // below continue up to index 8.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Defines section Section2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Defines section GroupHeaderSection2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // GroupHeaderSection2 comes first at index 2, ahead of GroupHeaderSection1 at
                // index 3, so the number in a group section's name does not give its place in the
                // collection.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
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
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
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
                // Section3 sits at index 4, in the middle, with the two group headers before it
                // and the two group footers after it.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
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
                // GroupFooterSection1 is index 5 and GroupFooterSection2 index 6, the reverse of
                // the header order, so the footers close the groups in the opposite order from the
                // one the headers opened them in.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Defines section GroupFooterSection2.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Defines section Section4.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 is index 7 because four group sections sit among the plain ones before
                // it.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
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
                // Section5 is the ninth and final entry, index 8; adding or removing any section
                // in the .rpt shifts this and the other indexes.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
            }
        }
    }
    
    /// <summary>
    /// Toolbox icon loaded as report.bmp from beside the ExportOptions type.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrGuiaFacturaAlCobro2Sub : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrGuiaFacturaAlCobro2Sub()
        {
        }
        
        /// <summary>
        /// Allows a caching report source to cache built reports; setting this does nothing.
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
        /// False, so cached reports do not share database logon information.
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
        /// Returns the library default timeout; the setter drops its value.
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
        /// Builds a new rGuiaFacturaAlCobro2Sub on each call and passes it this component's Site,
        /// so the report is hosted in the same designer or container as the wrapper.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rGuiaFacturaAlCobro2Sub rpt = new rGuiaFacturaAlCobro2Sub();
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
