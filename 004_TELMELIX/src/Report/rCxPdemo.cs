/*
 * Strongly typed Crystal Reports class for the rCxPdemo layout. The engine loads the layout from
 * the embedded resource named by FullResourceName, and each Section property returns
 * ReportDefinition.Sections at a fixed position. The numbers in the property names do not follow
 * those positions, so any change to the .rpt's section order means rechecking every index below.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class rCxPdemo : ReportClass
    {
        public rCxPdemo()
        {
        }

        /// <summary>
        /// Fixed to true; the setter discards assignments.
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
        /// Namespace plus file name; it has to match how rCxPdemo.rpt is embedded in the assembly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rCxPdemo.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads index 4, which falls between Section3 (index 3) and Section4 (index 5).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Reads index 2, which falls between Section2 (index 1) and Section3 (index 3).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// The bare .rpt file name, without the namespace prefix used in FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rCxPdemo.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Index 0, the first section of the layout.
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
        /// Reads index 3 rather than 2, because index 2 belongs to GroupHeaderSection1.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Reads index 5, because index 4 is GroupFooterSection1.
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
        /// Index 6, the highest position read; together the seven properties cover indices 0 to 6
        /// once each.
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
