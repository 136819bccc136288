/*
 * Binds the embedded layout rCobranzaDetallada.rpt to a typed ReportClass and exposes seven
 * sections by position. The CreateReport method of CachedrCobranzaDetallada creates these objects.
 * A single group wraps the middle of the layout: its header is at index 2 and its footer at index
 * 4, with Section3 between them. Each property reads ReportDefinition.Sections on every access, so
 * the indices depend on the section order stored in the .rpt.
 */
namespace TELMELIX.Report
{
    /// <summary>
    /// Each property override returns a constant from its getter, and each setter ignores its
    /// value.
    /// </summary>
    public class rCobranzaDetallada : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rCobranzaDetallada()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // The embedded .rpt file must have exactly this name for the layout to load.
                return "rCobranzaDetallada.rpt";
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
                // Always true; assignments have no effect.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Namespace plus ResourceName, giving "TELMELIX.Report.rCobranzaDetallada.rpt". Both
        /// strings must change together on a rename.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rCobranzaDetallada.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Browsable(false) and Hidden keep these section properties out of the property grid and
        /// out of designer-generated code.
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
                // The group header takes index 2, after the two leading plain sections.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 is at index 3, inside the group, between its header at 2 and its footer
                // at 4.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // The group footer closes the group that starts at index 2.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // After the group footer the numbering goes back to plain sections, so Section4 is
                // at index 5.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 6 is the seventh and last section; a new section earlier in the layout
                // would shift it.
                return this.ReportDefinition.Sections[6];
            }
        }
    }
}
