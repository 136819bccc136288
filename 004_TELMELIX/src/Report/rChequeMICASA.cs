/*
 * Binds the embedded layout rChequeMICASA.rpt to a typed ReportClass and exposes five sections,
 * indices 0 to 4, with no group sections. CachedrChequeMICASA creates these objects. Each section
 * property looks the section up by position on every read, so the names only fit while the .rpt
 * keeps the same section order.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// Each property override returns a constant and ignores assignments, so the resource names and
    /// NewGenerator stay fixed.
    /// </summary>
    public class rChequeMICASA : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rChequeMICASA()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // This must equal the name of the embedded .rpt file for the layout to load.
                return "rChequeMICASA.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                // True on every read, because the setter below discards its value.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace plus ResourceName, giving "TELMELIX.Report.rChequeMICASA.rpt". Rename both
        /// strings together.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rChequeMICASA.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep each section property out of the property grid and out
        /// of designer serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section in the .rpt's stored order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // With no group sections, the numbers in the names run one ahead of the indices:
                // Section3 is at index 2.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 4 is the last of the five sections; adding a section earlier in the layout
                // would shift it.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
