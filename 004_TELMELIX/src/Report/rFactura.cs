/*
 * Ties the rFactura.rpt layout, embedded as a resource, to the Crystal Reports engine and offers
 * typed access to its five sections. rFactura inherits from ReportClass, which finds the layout
 * through the resource names returned here, so those strings must follow the file if it is renamed
 * or moved. CachedrFactura is an ICachedReport component: a caching report source reads its fixed
 * cache settings and calls CreateReport whenever it needs a new rFactura instance. The only value
 * passed between the two classes is the component Site, copied from the wrapper onto each report
 * it creates.
 */
namespace TELMELIX.Report
{
    
    /// <summary>
    /// Summary description for rFactura.
    /// </summary>
    public class rFactura : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Nothing to do here; the layout comes from the base class using the resource names below.
        /// </summary>
        public rFactura()
        {
        }
        
        /// <summary>
        /// File name of the embedded layout; the empty setter makes this read-only in practice.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rFactura.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true for the base class; any assignment is ignored.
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
        /// Full manifest name of the embedded .rpt, namespace and folder included; it has to equal
        /// the name the build gives the resource.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rFactura.rpt";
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
            // Index 0 of ReportDefinition.Sections; every accessor in this class reads a fixed
            // position, which must stay in step with the section order saved in rFactura.rpt.
            get
            {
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
        /// Defines section DetailSection1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section DetailSection1
        {
            get
            {
                // DetailSection1 is the third entry, at index 2, right after the two plain
                // sections.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Defines section ReportFooterSection1.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
        {
            get
            {
                // The collection lists ReportFooterSection1 at index 3 before PageFooterSection1
                // at index 4, so the names alone do not give the order; use these indexes when
                // adding or moving sections.
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Defines section PageFooterSection1.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section PageFooterSection1
        {
            get
            {
                return ((global::CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
    
    /// <summary>
    /// Toolbox icon taken from report.bmp beside the ExportOptions type of the Crystal shared
    /// library.
    /// </summary>
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrFactura : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrFactura()
        {
        }
        
        /// <summary>
        /// Tells a caching report source that built rFactura reports may be cached; assignments
        /// have no effect.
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
        /// False, so cached reports are not told to share database logon information.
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
        /// Library default timeout; the setter discards its value.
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
        /// Creates a fresh rFactura on each call and copies this component's Site onto it, keeping
        /// the report in the same designer or container as its wrapper.
        /// </summary>
        public virtual global::CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rFactura rpt = new rFactura();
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
