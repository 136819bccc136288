/*
 * Strongly typed wrapper for the embedded report layout rCajaCxCDepositos.rpt. The resource names
 * are fixed, because their setters discard any value. Each Section property indexes
 * ReportDefinition.Sections by position, so the names do not follow index order: Section3 is index
 * 3, and Section4 and Section5 are indexes 5 and 6.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class rCajaCxCDepositos : ReportClass
    {
        public override string FullResourceName
        {
            get
            {
                // Must match the manifest name of the embedded .rpt, or the layout cannot be found
                // when the report loads.
                return "T3.Report.rCajaCxCDepositos.rpt";
            }
            set
            {
            }
        }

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

        public override string ResourceName
        {
            get
            {
                return "rCajaCxCDepositos.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Index 4 lies between Section3 (index 3) and Section4 (index 5); changing the layout's
        /// section order changes what each property returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection2
        {
            get
            {
                // Index 2 sits between Section2 and Section3, which fits the header and footer
                // enclosing Section3.
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
    }
}
