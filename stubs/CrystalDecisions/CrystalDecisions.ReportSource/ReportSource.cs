// Stand-in for Crystal Reports (assembly CrystalDecisions.ReportSource): the interface that the
// Cached* report factories in 004_TELMELIX/src/Report implement, and its default time-out.
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.ReportSource {
    public interface ICachedReport {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants {
        /// <summary>Nothing caches here; the value is only handed back by CacheTimeOut.</summary>
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
