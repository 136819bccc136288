/*
 * Gives typed access to the embedded rInventValorResProveedorImp.rpt layout that ReportClass loads
 * through the resource names below. Each section property reads ReportDefinition.Sections at a
 * fixed index from 0 to 6, and a single group header and footer surround Section3. These positions
 * hold only while the .rpt keeps this section order.
 */
namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rInventValorResProveedorImp : ReportClass
    {
        public rInventValorResProveedorImp()
        {
        }

        /// <summary>
        /// These attributes hide the accessor from the property grid and from designer code
        /// serialization. Each accessor in this class carries the same pair.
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
        /// The group header is at index 2, Section3 is at 3 and GroupFooterSection1 is at 4. So the
        /// group's header and footer sit on either side of index 3.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                // Index 6 means the layout must have at least seven sections.
                return base.ReportDefinition.Sections[6];
            }
        }

        public override string ResourceName
        {
            get
            {
                // This short name has to match the embedded .rpt file.
                return "rInventValorResProveedorImp.rpt";
            }
            set
            {
            }
        }


        public override bool NewGenerator
        {
            get
            {
                // The setter ignores assignments, so this stays true. The setters of the two
                // resource-name properties ignore assignments as well.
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
                // so it must be kept in step with the embedded resource and not with the C#
                // namespace.
                return "T3.Report.rInventValorResProveedorImp.rpt";
            }
            set
            {
            }
        }
    }
}
