/*
 * Gives typed access to the embedded rPre-Balance.rpt layout that ReportClass loads through the
 * resource names below. Seven section properties read ReportDefinition.Sections at indexes 0 to 6,
 * and Parameter_comp reads the first parameter field of DataDefinition. The property names do not
 * follow the index order, so the index in each getter is the only reliable guide to which section
 * it returns.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rPre_Balance : ReportClass
    {
        public rPre_Balance()
        {
        }

        /// <summary>
        /// These attributes hide the accessor from the property grid and from designer code
        /// serialization, and Parameter_comp carries the same pair.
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
        /// Despite its name, Section6 is the third section, at index 2. Section7 is at index 4,
        /// between Section3 at 3 and Section4 at 5.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section6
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section7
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_comp
        {
            get
            {
                // This returns the first parameter field, so the .rpt must keep this parameter in
                // first place.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        public override string ResourceName
        {
            get
            {
                // The resource name uses a hyphen even though the class name uses an underscore.
                // It must match the embedded file name, not the class name.
                return "rPre-Balance.rpt";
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
                // The full manifest name also uses the hyphen and the T3.Report prefix, and any
                // assigned value is ignored.
                return "T3.Report.rPre-Balance.rpt";
            }
            set
            {
            }
        }
    }
}
