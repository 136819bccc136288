/*
 * Strongly typed Crystal Reports class for the rGroupcompany layout, loaded from the embedded
 * resource named by FullResourceName. It gives typed access to the report's first parameter field
 * and to seven sections by fixed index. Section names do not match their indices: Section6 and
 * Section7 fill positions 2 and 4, between the others. Reordering sections or parameters in the
 * .rpt changes what each property returns.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rGroupcompany : ReportClass
    {
        public rGroupcompany()
        {
        }

        /// <summary>
        /// Always true; assignments have no effect.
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
        /// Namespace-qualified name that has to match the embedded rGroupcompany.rpt resource.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rGroupcompany.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Reads the parameter at position 0 of DataDefinition.ParameterFields, so it depends on
        /// that parameter staying first in the report.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_comp1
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// The plain file name, without the namespace prefix.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rGroupcompany.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Index 0, the first section.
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

        /// <summary>
        /// Reads index 3; index 2 is read by Section6.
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
        /// Reads index 5; index 4 is read by Section7.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Index 6, the last position read; all of 0 to 6 are mapped once each.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Reads index 2, between Section2 (index 1) and Section3 (index 3).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section6
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// Reads index 4, between Section3 (index 3) and Section4 (index 5).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section7
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
