/*
 * Strongly typed Crystal Reports class for the rInfRetencionIva2 layout, loaded from the embedded
 * resource in FullResourceName. The Section properties reach ReportDefinition.Sections by fixed
 * index, and the group header and footer sit at indices 2 and 4, between the numbered sections.
 * Because names and indices do not line up, every index has to be rechecked if the .rpt's section
 * order changes.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class rInfRetencionIva2 : ReportClass
    {
        public rInfRetencionIva2()
        {
        }

        /// <summary>
        /// Fixed to true; the setter discards its value.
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
        /// Namespace-qualified name that has to match how rInfRetencionIva2.rpt is embedded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rInfRetencionIva2.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads index 4, between Section3 (index 3) and Section4 (index 5).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Reads index 2, between Section2 (index 1) and Section3 (index 3).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// The file name alone, without the namespace prefix.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rInfRetencionIva2.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Index 0, the first section.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Reads index 3, not 2, since index 2 is GroupHeaderSection1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Reads index 5, since index 4 is GroupFooterSection1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Index 6, the highest read; the seven properties cover indices 0 to 6 once each.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
    }
}
