/*
 * Loads the embedded layout rCajaCxCtotalCobradoSdevcheq.rpt into a typed ReportClass and exposes
 * its nine sections by position. CachedrCajaCxCtotalCobradoSdevcheq creates these objects in its
 * CreateReport. Each section property looks up ReportDefinition.Sections on every read, so the
 * indices must follow the section order stored in the .rpt file. The group properties follow a
 * nested pattern: headers 1 and 2 sit at indices 2 and 3, and footers 2 and 1 come back in reverse
 * order at 5 and 6.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// Every property override has a getter that returns a constant and a setter that ignores its
    /// value, so the resource names and NewGenerator cannot be changed at run time.
    /// </summary>
    public class rCajaCxCtotalCobradoSdevcheq : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rCajaCxCtotalCobradoSdevcheq()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // This must match the embedded .rpt file name exactly, or the layout cannot be
                // found.
                return "rCajaCxCtotalCobradoSdevcheq.rpt";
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
                // NewGenerator always reads true, whatever is assigned.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// This is the namespace plus ResourceName: "TELMELIX.Report" + "." +
        /// "rCajaCxCtotalCobradoSdevcheq.rpt". A rename of either part needs both strings updated.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rCajaCxCtotalCobradoSdevcheq.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep every section property out of the property grid and out
        /// of designer-generated code, so the sections are only reachable from code.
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
                // The first group header follows the two plain sections at indices 0 and 1.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // The second group header comes right after the first, so it falls inside the
                // first group.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 sits between the two headers at 2 and 3 and the two footers at 5 and 6,
                // so it takes index 4.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                // The inner footer, GroupFooterSection2, comes before the outer one and closes the
                // group that GroupHeaderSection2 opens.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // The outer group footer comes last of the four group sections, at index 6.
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 8 is the ninth and last section exposed; inserting a section earlier in
                // the .rpt would shift this and every later index.
                return this.ReportDefinition.Sections[8];
            }
        }
    }
}
