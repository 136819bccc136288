/*
 * Gives typed access to the embedded rInfcomprobante.rpt layout that ReportClass loads through the
 * resource names below. The named section properties read ReportDefinition.Sections by fixed
 * position, indexes 0 to 6, and one group header and one group footer sit between the outer
 * sections. If the .rpt changes its section order, these indexes must be changed to match.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rInfcomprobante : ReportClass
    {
        public rInfcomprobante()
        {
        }

        /// <summary>
        /// Browsable(false) and the Hidden serialization setting keep this accessor out of the
        /// property grid and out of generated designer code. Every accessor here uses the same
        /// pair.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// The group header sits at index 2, before Section3 at index 3. The matching
        /// GroupFooterSection1 follows at index 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
                // Section5 is index 6, so the layout must have at least seven sections.
                return base.ReportDefinition.Sections[6];
            }
        }

        public override string ResourceName
        {
            get
            {
                // This name must match the .rpt file that is embedded in the assembly.
                return "rInfcomprobante.rpt";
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
                // The manifest lookup uses the T3.Report prefix, which is separate from the class
                // namespace. The setter ignores assignments, so this name never changes at run
                // time.
                return "T3.Report.rInfcomprobante.rpt";
            }
            set
            {
            }
        }
    }
}
