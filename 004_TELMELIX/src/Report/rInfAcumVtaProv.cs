/*
 * Gives typed access to the layout that ReportClass loads from the embedded resource named by
 * ResourceName and FullResourceName. Each named section property reads ReportDefinition.Sections
 * at a fixed position, from index 0 to index 10. These positions are right only while the .rpt
 * keeps its current section order, so if sections are added, removed or moved in the layout, the
 * indexes here must change to match.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rInfAcumVtaProv : ReportClass
    {
        public rInfAcumVtaProv()
        {
        }

        /// <summary>
        /// Browsable(false) keeps this property out of the property grid, and Hidden stops the
        /// designer from writing it into generated code. Every section accessor below carries the
        /// same pair.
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
        /// The three group headers sit at indexes 2, 3 and 4, in the same order as their number
        /// suffixes.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// The footers run opposite to their suffixes: GroupFooterSection3 is Sections[6],
        /// GroupFooterSection2 is [7] and GroupFooterSection1 is [8]. Section3, at index 5, lies
        /// between the headers and the footers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection3
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                // Index 10 assumes the loaded layout has at least eleven sections.
                return base.ReportDefinition.Sections[10];
            }
        }

        public override string ResourceName
        {
            get
            {
                // This short resource name must match the .rpt file that is embedded in the
                // assembly.
                return "rInfAcumVtaProv.rpt";
            }
            set
            {
            }
        }


        public override bool NewGenerator
        {
            get
            {
                // Fixed at true, because the setter ignores any assignment.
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
                // The full manifest name starts with T3.Report, not with this class's namespace,
                // so renaming the namespace does not change where the layout is found.
                return "T3.Report.rInfAcumVtaProv.rpt";
            }
            set
            {
            }
        }
    }
}
