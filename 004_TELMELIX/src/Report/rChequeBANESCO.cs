/*
 * Wraps the embedded Crystal Reports layout "TELMELIX.Report.rChequeBANESCO.rpt" in a ReportClass
 * whose five section properties index the loaded layout by position. A second class, an
 * ICachedReport component, produces report instances on demand. Its CreateReport builds a new
 * rChequeBANESCO and gives it the component's Site, and it answers cache queries with fixed
 * values. The two classes share only that Site reference. All setters are empty, so assignments
 * never change what the getters return.
 */
namespace TELMELIX.Report
{
    public class rChequeBANESCO : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rChequeBANESCO()
        {
        }
        /// <summary>
        /// ResourceName is the bare file name of the embedded .rpt, and FullResourceName adds the
        /// namespace prefix. Both strings must stay in step with the resource as built into the
        /// assembly, or the layout will not be found.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rChequeBANESCO.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Constant true; an assignment to the property is accepted but has no effect.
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
                return "TELMELIX.Report.rChequeBANESCO.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Each SectionN getter returns Sections[N-1] of the loaded definition, for example
        /// Section3 returns Sections[2]. The mapping depends entirely on the section order in the
        /// .rpt. Removing a section there makes Section5 point past the end.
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
    /// Cache-facing factory for the report above. Every member except CreateReport returns a
    /// constant.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrChequeBANESCO : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrChequeBANESCO()
        {
        }
        /// <summary>
        /// Always true, so the report is offered as cacheable no matter what a caller assigns.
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
        /// Always false, so logon details are not marked as shared with other cached reports.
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
        /// Returns the library-wide default timeout constant; assigning a new TimeSpan is ignored.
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
        /// Each call returns a fresh rChequeBANESCO that carries this component's Site, or null
        /// when the component is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rChequeBANESCO rpt = new rChequeBANESCO();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// The request is never read, and the result is always null, so no custom cache key is
        /// supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
