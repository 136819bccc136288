namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rMovimiento report; Frm_ConsMovInventario opens it through REPORTESS as "T3.Report.rMovimiento". Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rMovimiento : ReportClass
    {
        public rMovimiento()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rMovimiento.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rMovimiento.rpt";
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
