/*
 * Binds the Crystal Reports engine to the rComparativo.rpt layout embedded in the assembly and
 * exposes its five sections by position. rComparativo derives from ReportClass, which loads its
 * layout through the resource names returned below, so a renamed or moved .rpt has to be matched
 * here. CachedrComparativo is a component that implements ICachedReport: a caching report source
 * asks it for its cache settings and calls CreateReport to build a fresh rComparativo when it
 * needs one. Neither class keeps state of its own beyond the component Site that the wrapper
 * passes on to each report it builds.
 */
namespace TELMELIX.Report
{
    
    /// <summary>
    /// Summary description for rComparativo.
    /// </summary>
    public class rComparativo : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Empty on purpose; the ReportClass base loads the layout from the resource names below,
        /// not this constructor.
        /// </summary>
        public rComparativo()
        {
        }
        
        /// <summary>
        /// Short resource name of the embedded layout; the setter discards any value, so assigning
        /// this property has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rComparativo.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Always answers true to the base class, and assignments are silently dropped.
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
        /// Namespace-qualified name of the embedded .rpt; it must match the name under which the
        /// file is stored in the assembly manifest, so moving the file to another folder or
        /// namespace requires changing this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rComparativo.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Defines section Section1.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Sections are read by position in ReportDefinition.Sections, not by name: Section1 is
            // index 0 and each following accessor adds one, up to Section5 at index 4. Reordering,
            // adding or removing sections in the .rpt shifts what these properties return.
            get
            {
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
        /// Defines section Section3.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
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
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Defines section Section5.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
    
    /// <summary>
    /// The toolbox icon is the report.bmp resource looked up next to the ExportOptions type of the
    /// Crystal shared library.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrComparativo : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrComparativo()
        {
        }
        
        /// <summary>
        /// Returns true so that a caching report source may keep and reuse built reports; the
        /// setter ignores its input.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Returns false, telling the cache not to share database logon information between cached
        /// reports.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Uses the library's default timeout constant; a value assigned here is thrown away.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Builds a new rComparativo on every call and gives it this component's Site, so a report
        /// made inside a designer or container sees the same site as its wrapper.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rComparativo rpt = new rComparativo();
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
