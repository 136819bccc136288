/*
 * Binds the embedded layout rFactComparada1.rpt to a typed ReportClass and exposes five sections
 * at indices 0 to 4, with no group sections. CachedrFactComparada1 creates these objects in its
 * CreateReport. Each property looks its section up by position on every read, so the names stay
 * correct only while the .rpt keeps this section order.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// The property overrides return constants and ignore assignments, so the resource names and
    /// NewGenerator are fixed.
    /// </summary>
    public class rFactComparada1 : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rFactComparada1()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // This must equal the embedded file name exactly for the layout to load.
                return "rFactComparada1.rpt";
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
                // NewGenerator always reads true, since the setter below keeps nothing.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace plus ResourceName, giving "TELMELIX.Report.rFactComparada1.rpt". Both strings
        /// must change together on a rename.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rFactComparada1.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep these section properties out of the property grid and
        /// out of designer serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section in the layout's stored order.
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
                // With no groups, each name's number is one more than its index: Section3 maps to
                // index 2.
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
                // Index 4 is the fifth and last section; inserting a section earlier in the layout
                // would move it.
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
