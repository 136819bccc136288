namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rComprobRetencion report; frm_CompRetencion opens it through REPORTESS as "T3.Report.rComprobRetencion". Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rComprobRetencion : ReportClass
    {
        public rComprobRetencion()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rComprobRetencion.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rComprobRetencion.rpt";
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
