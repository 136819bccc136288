namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rContInv report; CachedrContInv creates it. Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rContInv : ReportClass
    {
        public rContInv()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rContInv.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rContInv.rpt";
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
