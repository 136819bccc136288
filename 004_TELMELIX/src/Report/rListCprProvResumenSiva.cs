/*
 * Gives typed access to the embedded rListCprProvResumenSiva.rpt layout that ReportClass loads
 * through the resource names below. The named section properties read ReportDefinition.Sections at
 * fixed indexes 0 to 6, and one group header and footer sit around Section3. Any change to the
 * section order in the .rpt requires the same change to these indexes.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rListCprProvResumenSiva : ReportClass
    {
        public rListCprProvResumenSiva()
        {
        }

        /// <summary>
        /// Browsable(false) and Hidden keep this property out of the property grid and out of
        /// serialized designer code. Every section accessor repeats this pair.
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
        /// The group header is Sections[2]. Its footer, GroupFooterSection1, is Sections[4], two
        /// places later, with Section3 between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
                // Section5 reads index 6, so the layout needs at least seven sections.
                return base.ReportDefinition.Sections[6];
            }
        }

        public override string ResourceName
        {
            get
            {
                // This short name must stay the same as the embedded .rpt file.
                return "rListCprProvResumenSiva.rpt";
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
                // The manifest name uses the T3.Report prefix, and the setter ignores any
                // replacement value.
                return "T3.Report.rListCprProvResumenSiva.rpt";
            }
            set
            {
            }
        }
    }
}
