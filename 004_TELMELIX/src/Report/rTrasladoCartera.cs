namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rTrasladoCartera report; CachedrTrasladoCartera creates it. Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rTrasladoCartera : ReportClass
    {
        public rTrasladoCartera()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rTrasladoCartera.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rTrasladoCartera.rpt";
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
