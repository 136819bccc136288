/*
 * Strongly typed Crystal Reports class for the rInfANDcxp layout, loaded from the embedded
 * resource named in FullResourceName. Its five Section properties read ReportDefinition.Sections
 * in plain order, SectionN at index N-1, covering indices 0 to 4. Changing the section order in
 * the .rpt changes what these properties return.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class rInfANDcxp : ReportClass
    {
        public rInfANDcxp()
        {
        }

        /// <summary>
        /// Fixed to true; assignments are discarded.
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
        /// Qualified with the namespace; it has to match how rInfANDcxp.rpt is embedded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rInfANDcxp.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The file name alone, without the namespace prefix.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rInfANDcxp.rpt";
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
        /// Index 2, the middle of the five.
        /// </summary>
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

        /// <summary>
        /// Index 4, the last position exposed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
