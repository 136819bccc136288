/*
 * Binds the embedded layout rCobranzaDetalladaConDetalleDePago.rpt to a typed ReportClass and
 * exposes its seven sections by position. CachedrCobranzaDetalladaConDetalleDePago creates these
 * objects. The section layout matches rCobranzaDetallada: one group, with its header at index 2,
 * Section3 at 3 and its footer at 4. Each property re-reads ReportDefinition.Sections on every
 * call, so the stored section order of the .rpt decides what each name returns.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// Every property override has a getter that returns a constant and a setter that ignores its
    /// value, so resource lookup and NewGenerator cannot change after construction.
    /// </summary>
    public class rCobranzaDetalladaConDetalleDePago : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rCobranzaDetalladaConDetalleDePago()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // This must match the embedded file name exactly, or the layout is not found.
                return "rCobranzaDetalladaConDetalleDePago.rpt";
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
                // NewGenerator reads true no matter what is assigned.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// This is the namespace plus ResourceName: "TELMELIX.Report" + "." +
        /// "rCobranzaDetalladaConDetalleDePago.rpt". Both strings must be updated together on a
        /// rename.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rCobranzaDetalladaConDetalleDePago.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep the section properties out of the property grid and out
        /// of designer serialization.
        /// </summary>
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Index 0 is the first section in the .rpt's order.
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
                // The only group header, at index 2, follows the two leading plain sections.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 sits inside the group: header at 2, Section3 at 3, footer at 4.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // The group footer at index 4 closes the group opened at index 2.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Plain numbering resumes after the group, so Section4 takes index 5.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 6 is the seventh and final section; adding a section before it in the
                // layout would shift this index.
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
