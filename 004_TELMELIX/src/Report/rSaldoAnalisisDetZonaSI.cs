/*
 * Strongly typed Crystal Reports document bound to the embedded rSaldoAnalisisDetZonaSI.rpt
 * resource. The resource-name properties return fixed strings and their setters discard any value,
 * so an instance always loads this one report. The section properties give named access to the
 * report definition's sections by fixed index, in layout order. That order is the page headers,
 * then two nested group headers, then the section between them, then the group footers closing
 * inner-first, then the closing sections.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Design;



namespace TELMELIX.Report
{
	public class rSaldoAnalisisDetZonaSI : ReportClass
	{
		public rSaldoAnalisisDetZonaSI() {}

		public override string ResourceName
		{
			get { return "rSaldoAnalisisDetZonaSI.rpt"; }
			set { /* do nothing*/ }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { /* do nothing*/ }
		}

		public override string FullResourceName
		{
			// Uses the T3.Report prefix, which differs from this class's TELMELIX.Report
			// namespace.
			get { return "T3.Report.rSaldoAnalisisDetZonaSI.rpt"; }
			set { /* do nothing*/ }
		}
	   
		/// <summary>
		/// These attributes keep the section properties out of the property grid and out of
		/// designer-generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// Outer group header; GroupHeaderSection2 at index 3 is nested inside it.
				return this.ReportDefinition.Sections[2];
			}
		}
	   
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
      
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				// Index 4 sits between the two group headers and the two group footers.
				return this.ReportDefinition.Sections[4];
			}
		}
	   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				// Footers close in reverse order of the headers: the inner group's footer comes at
				// index 5, before the outer group's footer at 6.
				return this.ReportDefinition.Sections[5];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
	   
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
       
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
	}
}
