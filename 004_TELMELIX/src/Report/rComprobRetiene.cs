/*
 * Binds the embedded layout rComprobRetiene.rpt to a typed ReportClass and exposes its nine
 * sections by position. CachedrComprobRetiene creates these objects in its CreateReport. Two group
 * levels surround Section3: headers 1 and 2 at indices 2 and 3, then footers 2 and 1 at indices 5
 * and 6, so the inner group closes before the outer one. Each property reads
 * ReportDefinition.Sections on every access, so the indices must match the .rpt's stored section
 * order.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// Each property override returns a constant from its getter and ignores any value passed to
    /// its setter.
    /// </summary>
    public class rComprobRetiene : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rComprobRetiene()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // The embedded .rpt file must have exactly this name.
                return "rComprobRetiene.rpt";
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
                // True on every read; assignments are discarded.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// This is the namespace plus ResourceName: "TELMELIX.Report" + "." +
        /// "rComprobRetiene.rpt". Renaming the file or the namespace means changing both strings
        /// together.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rComprobRetiene.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep each section property out of the property grid and out
        /// of designer-generated code.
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
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                // The outer group header follows the two plain sections at indices 0 and 1.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // The inner group header comes next, so it lies inside the outer group.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 is at index 4, inside both groups: headers at 2 and 3 come before it,
                // footers at 5 and 6 after it.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                // The inner footer comes first and closes the group opened at index 3.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // The outer footer comes after the inner one and closes the group opened at index
                // 2.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Plain numbering resumes after both footers, so Section4 is at index 7.
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 8 is the ninth and last section; adding a section earlier in the .rpt
                // would shift this index and any before it back to the insertion point.
                return this.ReportDefinition.Sections[8];
            }
        }
    }
}
