/*
 * Binds a Crystal Reports ReportClass to the embedded layout "TELMELIX.Report.rInfAcumVta3.rpt"
 * and exposes thirteen of its sections. Those are four nested group headers and four group
 * footers, each read by position. The headers run GroupHeaderSection1 to GroupHeaderSection4 at
 * indexes 2 to 5. The footers close in reverse, GroupFooterSection4 to GroupFooterSection1 at
 * indexes 7 to 10, around the Section3 detail at index 6. An ICachedReport component builds new
 * rInfAcumVta3 instances, copies its Site onto each, and returns constant cache settings. All
 * setters ignore their values.
 */
namespace TELMELIX.Report
{
    public class rInfAcumVta3 : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rInfAcumVta3()
        {
        }
        /// <summary>
        /// ResourceName and FullResourceName must match the embedded .rpt name and its
        /// namespace-qualified form, or the layout will not be found. Update both when renaming.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rInfAcumVta3.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Always true, because the setter discards assignments.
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
                return "TELMELIX.Report.rInfAcumVta3.rpt";
            }
            set
            {
                // Do nothing
            }
        }
        /// <summary>
        /// Section1 is Sections[0], and Section2 below is Sections[1]; both precede the group
        /// headers. Every getter in this class looks up a section by fixed index.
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
        /// <summary>
        /// The four group headers take consecutive indexes in numeric order: GroupHeaderSection1 is
        /// Sections[2] and GroupHeaderSection4 is Sections[5]. Inserting a group level in the .rpt
        /// shifts every index after it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        /// <summary>
        /// GroupHeaderSection3 is Sections[4], the third of the four consecutive header indexes.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        /// <summary>
        /// Section3 sits at Sections[6], between the innermost header (index 5) and the innermost
        /// footer (index 7).
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        /// <summary>
        /// The footers close in reverse order of the headers. GroupFooterSection4 is Sections[7]
        /// and GroupFooterSection1 is Sections[10]. For the pair of level 1, GroupHeaderSection1 at
        /// index 2 matches GroupFooterSection1 at index 10, so each footer index is 12 minus its
        /// header index.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        /// <summary>
        /// GroupFooterSection2 is Sections[9], paired with GroupHeaderSection2 at index 3 (12 - 3 =
        /// 9).
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return this.ReportDefinition.Sections[9];
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        /// <summary>
        /// Section4 and Section5 take the final indexes, 11 and 12, so the loaded layout needs at
        /// least thirteen sections for every getter to succeed.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[11];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[12];
            }
        }
    }
    /// <summary>
    /// Factory used through ICachedReport. Apart from CreateReport, every member returns a
    /// constant.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrInfAcumVta3 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedrInfAcumVta3()
        {
        }
        /// <summary>
        /// Always true, so the report is declared cacheable regardless of assignments.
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
        /// Always false, so logon information is not marked as shared with other cached reports.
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
        /// Uses the library's default timeout constant; the setter ignores new values.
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
        /// Builds a separate rInfAcumVta3 on each call and gives it this component's Site, which is
        /// null if the component is not sited.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            rInfAcumVta3 rpt = new rInfAcumVta3();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Never reads request and always returns null, so no custom cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
