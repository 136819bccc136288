namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rPreCargaListado report; Frm_ControlDespacho opens it through REPORTESS as "T3.Report.rPreCargaListado". Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rPreCargaListado : ReportClass
    {
        public rPreCargaListado()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rPreCargaListado.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rPreCargaListado.rpt";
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
