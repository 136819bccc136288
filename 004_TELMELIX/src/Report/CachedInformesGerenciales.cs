/*
 * Pairs several embedded Crystal Reports definitions each with a typed ReportClass subclass and an
 * ICachedReport component that builds it. Each report class fixes its resource names and
 * NewGenerator through getters whose setters discard any value. Each one exposes its layout
 * sections by fixed position in ReportDefinition.Sections, so those accessors hold only while the
 * embedded .rpt keeps that section order. Each Cached component is what a report cache or designer
 * holds: it declares itself cacheable with CachedReportConstants.DEFAULT_TIMEOUT and returns false
 * for shared database logon. Its CreateReport returns a fresh report instance that takes over the
 * component's Site, and it supplies no custom cache key.
 */
namespace TELMELIX.Report {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    
    
    /// <summary>
    /// Cache component for the rInfAcumVtaZona report. The toolbox attribute only borrows the
    /// report.bmp icon kept beside CrystalDecisions.Shared.ExportOptions for display in a
    /// design-time toolbox.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrInfAcumVtaZona : Component, ICachedReport {
        
        /// <summary>
        /// The constructor is empty because the component keeps no state of its own. Everything it
        /// reports comes from constant getters or from the Site inherited from Component.
        /// </summary>
        public CachedrInfAcumVtaZona() {
        }
        
        /// <summary>
        /// The getter always returns true, so a cache that consults this component may keep and
        /// reuse generated reports. The empty setter means assigning false changes nothing, and the
        /// attributes keep the property out of the property grid and out of designer-generated
        /// code. Turning caching off for this report means editing the getter itself.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// The getter is fixed at false and the setter discards assignments. Like IsCacheable, it
        /// is hidden from browsing and serialization, so no designer-written code ever sets it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Cached copies use the shared CachedReportConstants.DEFAULT_TIMEOUT. Every Cached
        /// component here reads that same constant, so changing it changes them all at once. A
        /// timeout for one report alone needs a new getter here, because the setter is empty.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// The cache calls this factory when it needs a report. Each call constructs a new
        /// rInfAcumVtaZona, so no two calls return the same instance; any reuse comes from the
        /// caching layer that holds the result.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rInfAcumVtaZona rptObj = new rInfAcumVtaZona();
            // Hands the component's Site to the new report so both belong to the same container
            // and reach the same services. When the component is not sited, Site is null and the
            // report is simply left unsited.
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// No custom key is built and the request argument is never read, so every request gets
        /// null back from this method.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
    
    /// <summary>
    /// Typed wrapper for the embedded rInfAcumVta1.rpt definition. The empty constructor loads
    /// nothing itself; the ReportClass base finds the definition through the resource names below.
    /// </summary>
    public class rInfAcumVta1 : ReportClass {
        
        public rInfAcumVta1() {
        }
        
        /// <summary>
        /// Short file name of the embedded definition. The setter body discards any assigned value,
        /// so the name cannot be redirected at run time without editing this getter.
        /// </summary>
        public override string ResourceName {
            get {
                return "rInfAcumVta1.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Returns true for every instance and ignores assignments. Its value is read by the
        /// ReportClass base, not by anything else here.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Qualified name under which the .rpt is looked up among the assembly's embedded
        /// resources. It must match the name the build gave the embedded file exactly, including
        /// the T3.Report prefix; otherwise the definition cannot be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "T3.Report.rInfAcumVta1.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Each section accessor reads ReportDefinition.Sections at a fixed position, so it is
        /// valid only while the embedded .rpt keeps this order. This class uses nine positions, 0
        /// through 8, and a definition with fewer sections leaves the highest indexes without a
        /// section.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection1 is at index 2 and GroupHeaderSection2 at index 3. Their footers come
        /// back in reverse order, so index 4 (named Section3) lies between the second header and
        /// the second footer.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Footer indexes mirror the headers. Header 2 at index 3 pairs with footer 2 at index 5,
        /// and header 1 at index 2 pairs with footer 1 at index 6. Moving a group in the designer
        /// shifts all four of these positions.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Section4 and Section5 take the last two positions, 7 and 8, after both group footers.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
    }
    /// <summary>
    /// Same cache contract as the other Cached components, here bound to rInfAcumVta1: cacheable,
    /// no shared logon, default timeout, and a fresh instance from every CreateReport.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrInfAcumVta1 : Component, ICachedReport {
        
        /// <summary>
        /// Empty constructor: all behavior below comes from constant getters and the inherited
        /// Site.
        /// </summary>
        public CachedrInfAcumVta1() {
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// False with a setter that drops the value, matching every other Cached component in this
        /// namespace.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds the typed rInfAcumVta1 declared above. Its section accessors are available on the
        /// returned object after casting it back from ReportDocument.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rInfAcumVta1 rptObj = new rInfAcumVta1();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// Returns null here too and ignores the request, so requests that differ only in their
        /// RequestContext get no separate key from this method.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
    
    /// <summary>
    /// Typed wrapper for rGuiaDespacho.rpt, with seven sections and a single group whose header is
    /// at index 2 and footer at index 4.
    /// </summary>
    public class rGuiaDespacho : ReportClass {
        
        public rGuiaDespacho() {
        }
        
        /// <summary>
        /// File name of the embedded definition; as in the other report classes, the setter body
        /// drops assignments.
        /// </summary>
        public override string ResourceName {
            get {
                return "rGuiaDespacho.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Full resource name used to locate the embedded .rpt. It must stay in step with the name
        /// the build gives the embedded file.
        /// </summary>
        public override string FullResourceName {
            get {
                return "T3.Report.rGuiaDespacho.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 and Section2 take positions 0 and 1, ahead of the group header.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Section3 at index 3 is the only section between GroupHeaderSection1 at 2 and
        /// GroupFooterSection1 at 4. A second group added in the designer would shift this index
        /// and every later one.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Section4 and Section5 fill positions 5 and 6, the last two of seven.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
    }
    /// <summary>
    /// Cache component for rGuiaDespacho with the same fixed answers as the other wrappers:
    /// cacheable, no shared logon, DEFAULT_TIMEOUT.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrGuiaDespacho : Component, ICachedReport {
        
        public CachedrGuiaDespacho() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Expiry comes from the shared constant. The empty setter means a value set on this
        /// instance has no effect.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a new rGuiaDespacho and gives it this component's Site, which may be
        /// null.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rGuiaDespacho rptObj = new rGuiaDespacho();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// A null result leaves cache-key choice to the default scheme described below; nothing
        /// from the request is used.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
    
    /// <summary>
    /// Typed wrapper for rComparacion.rpt with five sections and none named for a group. Section1
    /// through Section5 map to indexes 0 through 4 in order, so SectionN sits at index N-1.
    /// </summary>
    public class rComparacion : ReportClass {
        
        public rComparacion() {
        }
        
        public override string ResourceName {
            get {
                return "rComparacion.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Full resource name for the embedded definition. Renaming the .rpt or its build namespace
        /// needs a matching change here and in ResourceName.
        /// </summary>
        public override string FullResourceName {
            get {
                return "T3.Report.rComparacion.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Index 2, the middle of the five positions. For example, Section3 maps to 3 - 1 = 2.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Section5 at index 4 is the last position, so this definition must hold at least five
        /// sections for every accessor to resolve.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    /// <summary>
    /// Cache component for rComparacion, following the same pattern as the other wrappers.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrComparacion : Component, ICachedReport {
        
        public CachedrComparacion() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call returns a new rComparacion carrying this component's Site; the returned object
        /// is never stored here.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rComparacion rptObj = new rComparacion();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// Null key with the request unused, as in every Cached component here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
    
    /// <summary>
    /// Typed wrapper for rChequeBExterior.rpt with the same five-section shape as rComparacion:
    /// SectionN at index N-1, and no group sections. The attribute order varies between accessors,
    /// which makes no difference to behavior.
    /// </summary>
    public class rChequeBExterior : ReportClass {
        
        public rChequeBExterior() {
        }
        
        public override string ResourceName {
            get {
                return "rChequeBExterior.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Qualified embedded resource name for this report; the setter drops assignments.
        /// </summary>
        public override string FullResourceName {
            get {
                return "T3.Report.rChequeBExterior.rpt";
            }
            set {
                // do nothing
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Index 2 for Section3. Only the attribute order differs from its neighbors.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    /// <summary>
    /// Cache component for rChequeBExterior with the shared fixed settings.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrChequeBExterior : Component, ICachedReport {
        
        public CachedrChequeBExterior() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Same shared DEFAULT_TIMEOUT as the other wrappers, with a setter that discards values.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Constructs a new rChequeBExterior each time and copies the Site across before returning
        /// it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rChequeBExterior rptObj = new rChequeBExterior();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// Null key, and the request is not examined.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }

    /// <summary>
    /// Typed wrapper for rCajaCxCtotalCheqDev.rpt, written in a more compact style but with the
    /// same contract: constant names, NewGenerator true, and five sections with SectionN at index
    /// N-1.
    /// </summary>
    public class rCajaCxCtotalCheqDev: ReportClass
    {
        public rCajaCxCtotalCheqDev ()
        {
        }

        public override string ResourceName
        {
            get { return  "rCajaCxCtotalCheqDev.rpt";}
            // The empty setter drops assignments, just as the commented do-nothing setters in the
            // longer classes above do.
            set { }
        }

        public override bool NewGenerator
        {
            get { return  true;}
            set { }
        }

        public override string FullResourceName
        {
            // Full resource name used to find the embedded .rpt; it must match the build's
            // resource name exactly.
            get { return  "T3.Report.rCajaCxCtotalCheqDev.rpt";}
            set { }
        }

        /// <summary>
        /// Sections 0 through 4 map in order to Section1 through Section5, with no group or detail
        /// sections named.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }

        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
    
    /// <summary>
    /// Cache component for rCajaCxCtotalCheqDev, with the same fixed answers as the other wrappers.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCajaCxCtotalCheqDev : Component, ICachedReport {
        
        public CachedrCajaCxCtotalCheqDev() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns a fresh rCajaCxCtotalCheqDev bound to this component's Site on every call.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rCajaCxCtotalCheqDev rptObj = new rCajaCxCtotalCheqDev();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// Returns null and leaves the request unread.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
    
    /// <summary>
    /// Typed wrapper for rCajaCxCPrueba.rpt, the largest layout here with thirteen sections,
    /// indexes 0 through 12. Eight detail sections sit between the opening three and the closing
    /// two.
    /// </summary>
    public class rCajaCxCPrueba : ReportClass {
        
        public rCajaCxCPrueba() {
        }
        
        public override string ResourceName {
            get {
                return "rCajaCxCPrueba.rpt";
            }
            set {
                // do nothing
            }
        }
        
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Full resource name under which the embedded rCajaCxCPrueba.rpt is loaded. The setter
        /// discards any value.
        /// </summary>
        public override string FullResourceName {
            get {
                return "T3.Report.rCajaCxCPrueba.rpt";
            }
            set {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section1 through Section3 take positions 0 to 2, before the detail run starts.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Detail sections fill indexes 3 through 10, but their names do not follow index order.
        /// DetailSection1 is at 3, DetailSection8 at 4, and DetailSection2 through DetailSection7
        /// at 5 through 10. For example, DetailSection3 is index 6, not 5, so computing an index
        /// from a detail section's number lands on the wrong section.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection1 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// DetailSection8 is the second detail position, index 4, right after DetailSection1.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection8 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2 {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection3 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection4 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection5 {
            get {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection6 {
            get {
                return this.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// DetailSection7 at index 10 is the last detail position.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection7 {
            get {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Section4 and Section5 close the report at indexes 11 and 12, the last of the thirteen
        /// positions.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[11];
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[12];
            }
        }
    }
    /// <summary>
    /// Cache component for rCajaCxCPrueba, identical in its settings to the other wrappers.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrCajaCxCPrueba : Component, ICachedReport {
        
        public CachedrCajaCxCPrueba() {
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        /// <summary>
        /// Shared DEFAULT_TIMEOUT again, with a setter that discards values.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [BrowsableAttribute(false)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new rCajaCxCPrueba per call and passes on the component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rCajaCxCPrueba rptObj = new rCajaCxCPrueba();
            rptObj.Site = Site;
            return rptObj;
        }
        
        /// <summary>
        /// No custom key: the method returns null regardless of the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // 
            // The default cache Key is decided by Report Name + Name of ConnectionInfo used 
            // For example : if you use 1 ConnectionInfo - "Server A"; 
            // Next time If you switch to a "Server B" ConnectionInfo to retrieve data, 
            // then you will get another copy of cache for the same report just because the ConnectionInfos are different
            // In order to use the same cache across ConnectionInfos, you can return the same key for them.
            // 
            return key;
        }
    }
}
