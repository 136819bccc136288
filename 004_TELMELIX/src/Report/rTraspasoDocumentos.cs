/*
 * Strongly typed Crystal Reports document for the embedded rTraspasoDocumentos.rpt, plus a
 * component that lets it be cached. The report class fixes its resource names and exposes seven
 * sections by index around a single group. CachedrTraspasoDocumentos implements ICachedReport with
 * fixed settings: cacheable, no shared database logon, and the default timeout. Its CreateReport
 * builds a new report instance each time it is called.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;


namespace TELMELIX.Report
{
	public class rTraspasoDocumentos : ReportClass
	{
		public rTraspasoDocumentos() {}

		public override string ResourceName
		{
			get { return "rTraspasoDocumentos.rpt"; }
			set { /* do nothing*/ }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { /* do nothing*/ }
		}

		public override string FullResourceName
		{
			// Uses the T3.Report prefix rather than this class's TELMELIX.Report namespace.
			get { return "T3.Report.rTraspasoDocumentos.rpt"; }
			set { /* do nothing*/ }
		}
	   
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
 
      	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      	[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
 
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// This report has a single group; its footer is GroupFooterSection1 at index 4,
				// with Section3 between the two.
				return this.ReportDefinition.Sections[2];
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
	   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
	   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
	}


	/// <summary>
	/// Caching wrapper for the report; each property setter ignores the value passed in.
	/// </summary>
	[ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
	public class CachedrTraspasoDocumentos : Component, ICachedReport
	{
		public CachedrTraspasoDocumentos()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always reports the document as cacheable.
				return true;
			}
			set { /* do nothing */}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, so database logon information is not shared between cached copies.
				return false;
			}
			set { /* do nothing */}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Uses the library's default cache timeout.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set { /* do nothing */}
		}

		public virtual ReportDocument CreateReport()
		{
			rTraspasoDocumentos rpt = new rTraspasoDocumentos();
			// Passes on this component's Site so the new report belongs to the same container.
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Returns null, supplying no custom cache key.
			string key = null;
			return key;
		}
	}
}
