/*
 * Gives typed access to the embedded rInfNCcxp_demo.rpt layout that ReportClass loads from the
 * resource names below. Section1 to Section5 read ReportDefinition.Sections at indexes 0 to 4, and
 * each index is correct only while the .rpt keeps that section order.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rInfNCcxp_demo : ReportClass
    {
        public rInfNCcxp_demo()
        {
        }

        /// <summary>
        /// These attributes hide the accessor from the property grid and from designer code
        /// serialization. The same pair appears on every section accessor here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                // Section5 reads index 4, so the layout must have at least five sections.
                return base.ReportDefinition.Sections[4];
            }
        }

        public override string ResourceName
        {
            get
            {
                return "rInfNCcxp_demo.rpt";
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

        public override string FullResourceName
        {
            get
            {
                // The manifest name uses the T3.Report prefix, which is separate from this class's
                // namespace, and it must match the embedded resource exactly.
                return "T3.Report.rInfNCcxp_demo.rpt";
            }
            set
            {
            }
        }
    }
}
