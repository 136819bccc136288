namespace TELMELIX.Report
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// The rInfAcumVtaZona report; CachedrInfAcumVtaZona (CachedInformesGerenciales.cs) creates it. Its layout is not in the repository, so the class holds only what
    /// every report class here declares: its resource names.
    /// </summary>
    public class rInfAcumVtaZona : ReportClass
    {
        public rInfAcumVtaZona()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "rInfAcumVtaZona.rpt";
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "TELMELIX.Report.rInfAcumVtaZona.rpt";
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
