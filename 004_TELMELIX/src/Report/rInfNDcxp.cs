/*
 * Strongly typed Crystal Reports class for the rInfNDcxp layout, loaded from the embedded resource
 * named by FullResourceName. The five Section properties map sequentially onto
 * ReportDefinition.Sections, SectionN at index N-1, for indices 0 to 4. Reordering or removing
 * sections in the .rpt changes what each property returns.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class rInfNDcxp : ReportClass
    {
        public rInfNDcxp()
        {
        }

        /// <summary>
        /// Always true; assignments are ignored.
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
        /// Namespace plus file name; it has to match the embedded rInfNDcxp.rpt.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rInfNDcxp.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The bare file name, without the namespace prefix.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rInfNDcxp.rpt";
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
        /// Index 2; for example, Section3 minus one gives 2.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Index 4, the highest index read.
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
