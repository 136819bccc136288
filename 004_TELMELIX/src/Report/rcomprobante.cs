namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rcomprobante report; frm_CompRetencion opens it through REPORTESS as "T3.Report.rcomprobante". Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rcomprobante : ReportClass
    {
        public rcomprobante()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rcomprobante.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rcomprobante.rpt";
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
    }
}
