//------------------------------------------------------------------------------
// DataSet2: what its parts (DataSet2.Designer.cs and the other DataSet2.*.Designer.cs files) lacked: the
// DataSet's InitClass and SchemaChanged; the 78 tables that were missing, with what DataSet2 asks
// of them (constructors, InitVars) and their Row class, without columns (the code names none);
// and for VST_PRODUCTOS and VST_CAJA_DET_RPT the column fields, the constructors, the columns of
// VST_CAJA_DET_RPT typed as its AddVST_CAJA_DET_RPTRow parameters, and their Row, RowChangeEvent
// and RowChangeEventHandler classes.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace TELMELIX {
    
    
    public partial class DataSet2 : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet2";
            this.tablevst_factura = new vst_facturaDataTable();
            base.Tables.Add(this.tablevst_factura);
            this.tableVST_NOTAENTREGPRINT = new VST_NOTAENTREGPRINTDataTable();
            base.Tables.Add(this.tableVST_NOTAENTREGPRINT);
            this.tablevst_reportedenotadebito = new vst_reportedenotadebitoDataTable();
            base.Tables.Add(this.tablevst_reportedenotadebito);
            this.tablevst_reportedenotacretito = new vst_reportedenotacretitoDataTable();
            base.Tables.Add(this.tablevst_reportedenotacretito);
            this.tablevst_reporteverificacion = new vst_reporteverificacionDataTable();
            base.Tables.Add(this.tablevst_reporteverificacion);
            this.tabledt_cheque = new dt_chequeDataTable();
            base.Tables.Add(this.tabledt_cheque);
            this.tableVST_ISLR = new VST_ISLRDataTable();
            base.Tables.Add(this.tableVST_ISLR);
            this.tableVST_FACTPPAGARISLRD = new VST_FACTPPAGARISLRDDataTable();
            base.Tables.Add(this.tableVST_FACTPPAGARISLRD);
            this.tableVST_COMPROP_CHEQUE_EGRESO = new VST_COMPROP_CHEQUE_EGRESODataTable();
            base.Tables.Add(this.tableVST_COMPROP_CHEQUE_EGRESO);
            this.tableVST_REPORTENOTAENTREGA = new VST_REPORTENOTAENTREGADataTable();
            base.Tables.Add(this.tableVST_REPORTENOTAENTREGA);
            this.tableVST_NOTADEBITO_SINDET = new VST_NOTADEBITO_SINDETDataTable();
            base.Tables.Add(this.tableVST_NOTADEBITO_SINDET);
            this.tableVST_REPORTEPRECARGA = new VST_REPORTEPRECARGADataTable();
            base.Tables.Add(this.tableVST_REPORTEPRECARGA);
            this.tableVST_NOTADEBITOCC_SINDET = new VST_NOTADEBITOCC_SINDETDataTable();
            base.Tables.Add(this.tableVST_NOTADEBITOCC_SINDET);
            this.tableVST_NOTACREDICC_SINDET = new VST_NOTACREDICC_SINDETDataTable();
            base.Tables.Add(this.tableVST_NOTACREDICC_SINDET);
            this.tableVST_NOTACREDICP_SINDET = new VST_NOTACREDICP_SINDETDataTable();
            base.Tables.Add(this.tableVST_NOTACREDICP_SINDET);
            this.tableVST_REPORTE_COBRANZA = new VST_REPORTE_COBRANZADataTable();
            base.Tables.Add(this.tableVST_REPORTE_COBRANZA);
            this.tableDT_RELCOB_TOTALES = new DT_RELCOB_TOTALESDataTable();
            base.Tables.Add(this.tableDT_RELCOB_TOTALES);
            this.tableVST_CAJACXC = new VST_CAJACXCDataTable();
            base.Tables.Add(this.tableVST_CAJACXC);
            this.tableVST_OC = new VST_OCDataTable();
            base.Tables.Add(this.tableVST_OC);
            this.tableVST_NOTARECEPC = new VST_NOTARECEPCDataTable();
            base.Tables.Add(this.tableVST_NOTARECEPC);
            this.tableVST_COMPRASRESUMEN = new VST_COMPRASRESUMENDataTable();
            base.Tables.Add(this.tableVST_COMPRASRESUMEN);
            this.tableVST_AJUSENTRADA = new VST_AJUSENTRADADataTable();
            base.Tables.Add(this.tableVST_AJUSENTRADA);
            this.tableVST_FACTPPAGARM = new VST_FACTPPAGARMDataTable();
            base.Tables.Add(this.tableVST_FACTPPAGARM);
            this.tableVST_PAGOSCXPM = new VST_PAGOSCXPMDataTable();
            base.Tables.Add(this.tableVST_PAGOSCXPM);
            this.tableVST_TNOTACREDICP = new VST_TNOTACREDICPDataTable();
            base.Tables.Add(this.tableVST_TNOTACREDICP);
            this.tableVST_TNOTADEBITOCP = new VST_TNOTADEBITOCPDataTable();
            base.Tables.Add(this.tableVST_TNOTADEBITOCP);
            this.tableVST_FACTURAM = new VST_FACTURAMDataTable();
            base.Tables.Add(this.tableVST_FACTURAM);
            this.tableVST_GUIADESPACHO_DET = new VST_GUIADESPACHO_DETDataTable();
            base.Tables.Add(this.tableVST_GUIADESPACHO_DET);
            this.tableVST_GUIADESPACHO_RES = new VST_GUIADESPACHO_RESDataTable();
            base.Tables.Add(this.tableVST_GUIADESPACHO_RES);
            this.tableVST_RELCOB_CHEQUESDEVUELTOS = new VST_RELCOB_CHEQUESDEVUELTOSDataTable();
            base.Tables.Add(this.tableVST_RELCOB_CHEQUESDEVUELTOS);
            this.tableVST_RELCOB_TOTCOBALLDOC = new VST_RELCOB_TOTCOBALLDOCDataTable();
            base.Tables.Add(this.tableVST_RELCOB_TOTCOBALLDOC);
            this.tableVST_RELCOB_TOTEGRESO = new VST_RELCOB_TOTEGRESODataTable();
            base.Tables.Add(this.tableVST_RELCOB_TOTEGRESO);
            this.tableDT_RES_SALDO = new DT_RES_SALDODataTable();
            base.Tables.Add(this.tableDT_RES_SALDO);
            this.tableVST_FACTPPAGARM_DEMO = new VST_FACTPPAGARM_DEMODataTable();
            base.Tables.Add(this.tableVST_FACTPPAGARM_DEMO);
            this.tableVST_TNOTACREDICP_DEMO = new VST_TNOTACREDICP_DEMODataTable();
            base.Tables.Add(this.tableVST_TNOTACREDICP_DEMO);
            this.tableVST_TNOTADEBITOCP_DEMO = new VST_TNOTADEBITOCP_DEMODataTable();
            base.Tables.Add(this.tableVST_TNOTADEBITOCP_DEMO);
            this.tableVST_PRODUCTOS = new VST_PRODUCTOSDataTable();
            base.Tables.Add(this.tableVST_PRODUCTOS);
            this.tableVST_VENTASACUM_VENDEDOR = new VST_VENTASACUM_VENDEDORDataTable();
            base.Tables.Add(this.tableVST_VENTASACUM_VENDEDOR);
            this.tableVST_FACTURAM_CARGA = new VST_FACTURAM_CARGADataTable();
            base.Tables.Add(this.tableVST_FACTURAM_CARGA);
            this.tableVST_SALDOS_ALLDOCS = new VST_SALDOS_ALLDOCSDataTable();
            base.Tables.Add(this.tableVST_SALDOS_ALLDOCS);
            this.tableVST_VENTASACUM_ZONA = new VST_VENTASACUM_ZONADataTable();
            base.Tables.Add(this.tableVST_VENTASACUM_ZONA);
            this.tableVST_RELCOB_TOTALCOBRADO = new VST_RELCOB_TOTALCOBRADODataTable();
            base.Tables.Add(this.tableVST_RELCOB_TOTALCOBRADO);
            this.tableVST_RELCOB_DEP = new VST_RELCOB_DEPDataTable();
            base.Tables.Add(this.tableVST_RELCOB_DEP);
            this.tableVST_RELCOB_CHEQTRANSITO = new VST_RELCOB_CHEQTRANSITODataTable();
            base.Tables.Add(this.tableVST_RELCOB_CHEQTRANSITO);
            this.tableVST_TEGRECHEQTRAN = new VST_TEGRECHEQTRANDataTable();
            base.Tables.Add(this.tableVST_TEGRECHEQTRAN);
            this.tableVST_TEGRECHEQGTRAN_RELCOB = new VST_TEGRECHEQGTRAN_RELCOBDataTable();
            base.Tables.Add(this.tableVST_TEGRECHEQGTRAN_RELCOB);
            this.tableVST_REPORTERELAFACTURAS = new VST_REPORTERELAFACTURASDataTable();
            base.Tables.Add(this.tableVST_REPORTERELAFACTURAS);
            this.tablevst_facturacomparada = new vst_facturacomparadaDataTable();
            base.Tables.Add(this.tablevst_facturacomparada);
            this.tableVST_TTRASPASOCARTERADETALLE = new VST_TTRASPASOCARTERADETALLEDataTable();
            base.Tables.Add(this.tableVST_TTRASPASOCARTERADETALLE);
            this.tableVST_COMPRAPRODUCTOS = new VST_COMPRAPRODUCTOSDataTable();
            base.Tables.Add(this.tableVST_COMPRAPRODUCTOS);
            this.tableVST_MOVIMIENTOINVENTARIO = new VST_MOVIMIENTOINVENTARIODataTable();
            base.Tables.Add(this.tableVST_MOVIMIENTOINVENTARIO);
            this.tableTGIANPRUEBA = new TGIANPRUEBADataTable();
            base.Tables.Add(this.tableTGIANPRUEBA);
            this.tableVST_PRECARGA_RPT = new VST_PRECARGA_RPTDataTable();
            base.Tables.Add(this.tableVST_PRECARGA_RPT);
            this.tablevst_reportenotaderecepcion = new vst_reportenotaderecepcionDataTable();
            base.Tables.Add(this.tablevst_reportenotaderecepcion);
            this.tableVST_CAJA_TOTALINGRESO = new VST_CAJA_TOTALINGRESODataTable();
            base.Tables.Add(this.tableVST_CAJA_TOTALINGRESO);
            this.tableVST_CAJA_DET_RPT = new VST_CAJA_DET_RPTDataTable();
            base.Tables.Add(this.tableVST_CAJA_DET_RPT);
            this.tableVST_CAJA_DEP_CHEQ_EGRESO = new VST_CAJA_DEP_CHEQ_EGRESODataTable();
            base.Tables.Add(this.tableVST_CAJA_DEP_CHEQ_EGRESO);
            this.tableVST_CHEQDEVUELT = new VST_CHEQDEVUELTDataTable();
            base.Tables.Add(this.tableVST_CHEQDEVUELT);
            this.tableVST_CAJA_INGCHEQTRANS = new VST_CAJA_INGCHEQTRANSDataTable();
            base.Tables.Add(this.tableVST_CAJA_INGCHEQTRANS);
            this.tableVST_FACTURASANULADAS = new VST_FACTURASANULADASDataTable();
            base.Tables.Add(this.tableVST_FACTURASANULADAS);
            this.tableVST_ND_EMISION = new VST_ND_EMISIONDataTable();
            base.Tables.Add(this.tableVST_ND_EMISION);
            this.tableVST_RPT_NOTARECEP_DEVOL = new VST_RPT_NOTARECEP_DEVOLDataTable();
            base.Tables.Add(this.tableVST_RPT_NOTARECEP_DEVOL);
            this.tableVST_AJUSTEENT_RPT = new VST_AJUSTEENT_RPTDataTable();
            base.Tables.Add(this.tableVST_AJUSTEENT_RPT);
            this.tableVST_AJUSTESAL_RPT = new VST_AJUSTESAL_RPTDataTable();
            base.Tables.Add(this.tableVST_AJUSTESAL_RPT);
            this.tableVST_REPORTENOTADEBITO = new VST_REPORTENOTADEBITODataTable();
            base.Tables.Add(this.tableVST_REPORTENOTADEBITO);
            this.tableVST_REPORTENOTACREDITO = new VST_REPORTENOTACREDITODataTable();
            base.Tables.Add(this.tableVST_REPORTENOTACREDITO);
            this.tableVST_REPORTE_LISTADOFACTURAS = new VST_REPORTE_LISTADOFACTURASDataTable();
            base.Tables.Add(this.tableVST_REPORTE_LISTADOFACTURAS);
            this.tableVST_NC_EMISION = new VST_NC_EMISIONDataTable();
            base.Tables.Add(this.tableVST_NC_EMISION);
            this.tableVST_PRECARGALISTADO = new VST_PRECARGALISTADODataTable();
            base.Tables.Add(this.tableVST_PRECARGALISTADO);
            this.tableVST_PRECARGALISTADO_2 = new VST_PRECARGALISTADO_2DataTable();
            base.Tables.Add(this.tableVST_PRECARGALISTADO_2);
            this.tablevst_reportecomprobante = new vst_reportecomprobanteDataTable();
            base.Tables.Add(this.tablevst_reportecomprobante);
            this.tableVST_REPORTEGUIDESPACHO = new VST_REPORTEGUIDESPACHODataTable();
            base.Tables.Add(this.tableVST_REPORTEGUIDESPACHO);
            this.tableVST_COMPROBANISLR_REPORT = new VST_COMPROBANISLR_REPORTDataTable();
            base.Tables.Add(this.tableVST_COMPROBANISLR_REPORT);
            this.tableVST_INVENTARIOFISICO = new VST_INVENTARIOFISICODataTable();
            base.Tables.Add(this.tableVST_INVENTARIOFISICO);
            this.tableVST_INVENTARIOFISICOREPORTE = new VST_INVENTARIOFISICOREPORTEDataTable();
            base.Tables.Add(this.tableVST_INVENTARIOFISICOREPORTE);
            this.tableVST_FACTURAEMISION = new VST_FACTURAEMISIONDataTable();
            base.Tables.Add(this.tableVST_FACTURAEMISION);
            this.tableVST_COBRANZADETALLADA = new VST_COBRANZADETALLADADataTable();
            base.Tables.Add(this.tableVST_COBRANZADETALLADA);
            this.tableVST_ACUM_COBDETDETALLADO = new VST_ACUM_COBDETDETALLADODataTable();
            base.Tables.Add(this.tableVST_ACUM_COBDETDETALLADO);
            this.tableVST_COMPROBANRET_REPORT = new VST_COMPROBANRET_REPORTDataTable();
            base.Tables.Add(this.tableVST_COMPROBANRET_REPORT);
            this.tableVST_INF_RETENCIONCXCPATENTE = new VST_INF_RETENCIONCXCPATENTEDataTable();
            base.Tables.Add(this.tableVST_INF_RETENCIONCXCPATENTE);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// The body of each typed table's (DataTable) constructor, as in
        /// DataSet1.VST_NOTACREDITOEMITDataTable: takes the name and settings of the table read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static void _Mtd_CopiarTabla(global::System.Data.DataTable destino, global::System.Data.DataTable table) {
            destino.TableName = table.TableName;
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                destino.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                destino.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                destino.Namespace = table.Namespace;
            }
            destino.Prefix = table.Prefix;
            destino.MinimumCapacity = table.MinimumCapacity;
        }
        
        public partial class vst_facturaDataTable : global::System.Data.TypedTableBase<vst_facturaRow> {
            public vst_facturaDataTable() {
                this.TableName = "vst_factura";
            }
            internal vst_facturaDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_facturaRow(builder);
            }
        }
        
        public partial class vst_facturaRow : global::System.Data.DataRow {
            internal vst_facturaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTAENTREGPRINTDataTable : global::System.Data.TypedTableBase<VST_NOTAENTREGPRINTRow> {
            public VST_NOTAENTREGPRINTDataTable() {
                this.TableName = "VST_NOTAENTREGPRINT";
            }
            internal VST_NOTAENTREGPRINTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTAENTREGPRINTRow(builder);
            }
        }
        
        public partial class VST_NOTAENTREGPRINTRow : global::System.Data.DataRow {
            internal VST_NOTAENTREGPRINTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_reportedenotadebitoDataTable : global::System.Data.TypedTableBase<vst_reportedenotadebitoRow> {
            public vst_reportedenotadebitoDataTable() {
                this.TableName = "vst_reportedenotadebito";
            }
            internal vst_reportedenotadebitoDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_reportedenotadebitoRow(builder);
            }
        }
        
        public partial class vst_reportedenotadebitoRow : global::System.Data.DataRow {
            internal vst_reportedenotadebitoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_reportedenotacretitoDataTable : global::System.Data.TypedTableBase<vst_reportedenotacretitoRow> {
            public vst_reportedenotacretitoDataTable() {
                this.TableName = "vst_reportedenotacretito";
            }
            internal vst_reportedenotacretitoDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_reportedenotacretitoRow(builder);
            }
        }
        
        public partial class vst_reportedenotacretitoRow : global::System.Data.DataRow {
            internal vst_reportedenotacretitoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_reporteverificacionDataTable : global::System.Data.TypedTableBase<vst_reporteverificacionRow> {
            public vst_reporteverificacionDataTable() {
                this.TableName = "vst_reporteverificacion";
            }
            internal vst_reporteverificacionDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_reporteverificacionRow(builder);
            }
        }
        
        public partial class vst_reporteverificacionRow : global::System.Data.DataRow {
            internal vst_reporteverificacionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class dt_chequeDataTable : global::System.Data.TypedTableBase<dt_chequeRow> {
            public dt_chequeDataTable() {
                this.TableName = "dt_cheque";
            }
            internal dt_chequeDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dt_chequeRow(builder);
            }
        }
        
        public partial class dt_chequeRow : global::System.Data.DataRow {
            internal dt_chequeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_ISLRDataTable : global::System.Data.TypedTableBase<VST_ISLRRow> {
            public VST_ISLRDataTable() {
                this.TableName = "VST_ISLR";
            }
            internal VST_ISLRDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_ISLRRow(builder);
            }
        }
        
        public partial class VST_ISLRRow : global::System.Data.DataRow {
            internal VST_ISLRRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTPPAGARISLRDDataTable : global::System.Data.TypedTableBase<VST_FACTPPAGARISLRDRow> {
            public VST_FACTPPAGARISLRDDataTable() {
                this.TableName = "VST_FACTPPAGARISLRD";
            }
            internal VST_FACTPPAGARISLRDDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTPPAGARISLRDRow(builder);
            }
        }
        
        public partial class VST_FACTPPAGARISLRDRow : global::System.Data.DataRow {
            internal VST_FACTPPAGARISLRDRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COMPROP_CHEQUE_EGRESODataTable : global::System.Data.TypedTableBase<VST_COMPROP_CHEQUE_EGRESORow> {
            public VST_COMPROP_CHEQUE_EGRESODataTable() {
                this.TableName = "VST_COMPROP_CHEQUE_EGRESO";
            }
            internal VST_COMPROP_CHEQUE_EGRESODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COMPROP_CHEQUE_EGRESORow(builder);
            }
        }
        
        public partial class VST_COMPROP_CHEQUE_EGRESORow : global::System.Data.DataRow {
            internal VST_COMPROP_CHEQUE_EGRESORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTENOTAENTREGADataTable : global::System.Data.TypedTableBase<VST_REPORTENOTAENTREGARow> {
            public VST_REPORTENOTAENTREGADataTable() {
                this.TableName = "VST_REPORTENOTAENTREGA";
            }
            internal VST_REPORTENOTAENTREGADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTENOTAENTREGARow(builder);
            }
        }
        
        public partial class VST_REPORTENOTAENTREGARow : global::System.Data.DataRow {
            internal VST_REPORTENOTAENTREGARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTADEBITO_SINDETDataTable : global::System.Data.TypedTableBase<VST_NOTADEBITO_SINDETRow> {
            public VST_NOTADEBITO_SINDETDataTable() {
                this.TableName = "VST_NOTADEBITO_SINDET";
            }
            internal VST_NOTADEBITO_SINDETDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTADEBITO_SINDETRow(builder);
            }
        }
        
        public partial class VST_NOTADEBITO_SINDETRow : global::System.Data.DataRow {
            internal VST_NOTADEBITO_SINDETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTEPRECARGADataTable : global::System.Data.TypedTableBase<VST_REPORTEPRECARGARow> {
            public VST_REPORTEPRECARGADataTable() {
                this.TableName = "VST_REPORTEPRECARGA";
            }
            internal VST_REPORTEPRECARGADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTEPRECARGARow(builder);
            }
        }
        
        public partial class VST_REPORTEPRECARGARow : global::System.Data.DataRow {
            internal VST_REPORTEPRECARGARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTADEBITOCC_SINDETDataTable : global::System.Data.TypedTableBase<VST_NOTADEBITOCC_SINDETRow> {
            public VST_NOTADEBITOCC_SINDETDataTable() {
                this.TableName = "VST_NOTADEBITOCC_SINDET";
            }
            internal VST_NOTADEBITOCC_SINDETDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTADEBITOCC_SINDETRow(builder);
            }
        }
        
        public partial class VST_NOTADEBITOCC_SINDETRow : global::System.Data.DataRow {
            internal VST_NOTADEBITOCC_SINDETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTACREDICC_SINDETDataTable : global::System.Data.TypedTableBase<VST_NOTACREDICC_SINDETRow> {
            public VST_NOTACREDICC_SINDETDataTable() {
                this.TableName = "VST_NOTACREDICC_SINDET";
            }
            internal VST_NOTACREDICC_SINDETDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTACREDICC_SINDETRow(builder);
            }
        }
        
        public partial class VST_NOTACREDICC_SINDETRow : global::System.Data.DataRow {
            internal VST_NOTACREDICC_SINDETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTACREDICP_SINDETDataTable : global::System.Data.TypedTableBase<VST_NOTACREDICP_SINDETRow> {
            public VST_NOTACREDICP_SINDETDataTable() {
                this.TableName = "VST_NOTACREDICP_SINDET";
            }
            internal VST_NOTACREDICP_SINDETDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTACREDICP_SINDETRow(builder);
            }
        }
        
        public partial class VST_NOTACREDICP_SINDETRow : global::System.Data.DataRow {
            internal VST_NOTACREDICP_SINDETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTE_COBRANZADataTable : global::System.Data.TypedTableBase<VST_REPORTE_COBRANZARow> {
            public VST_REPORTE_COBRANZADataTable() {
                this.TableName = "VST_REPORTE_COBRANZA";
            }
            internal VST_REPORTE_COBRANZADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTE_COBRANZARow(builder);
            }
        }
        
        public partial class VST_REPORTE_COBRANZARow : global::System.Data.DataRow {
            internal VST_REPORTE_COBRANZARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class DT_RELCOB_TOTALESDataTable : global::System.Data.TypedTableBase<DT_RELCOB_TOTALESRow> {
            public DT_RELCOB_TOTALESDataTable() {
                this.TableName = "DT_RELCOB_TOTALES";
            }
            internal DT_RELCOB_TOTALESDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DT_RELCOB_TOTALESRow(builder);
            }
        }
        
        public partial class DT_RELCOB_TOTALESRow : global::System.Data.DataRow {
            internal DT_RELCOB_TOTALESRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_CAJACXCDataTable : global::System.Data.TypedTableBase<VST_CAJACXCRow> {
            public VST_CAJACXCDataTable() {
                this.TableName = "VST_CAJACXC";
            }
            internal VST_CAJACXCDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CAJACXCRow(builder);
            }
        }
        
        public partial class VST_CAJACXCRow : global::System.Data.DataRow {
            internal VST_CAJACXCRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_OCDataTable : global::System.Data.TypedTableBase<VST_OCRow> {
            public VST_OCDataTable() {
                this.TableName = "VST_OC";
            }
            internal VST_OCDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_OCRow(builder);
            }
        }
        
        public partial class VST_OCRow : global::System.Data.DataRow {
            internal VST_OCRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NOTARECEPCDataTable : global::System.Data.TypedTableBase<VST_NOTARECEPCRow> {
            public VST_NOTARECEPCDataTable() {
                this.TableName = "VST_NOTARECEPC";
            }
            internal VST_NOTARECEPCDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTARECEPCRow(builder);
            }
        }
        
        public partial class VST_NOTARECEPCRow : global::System.Data.DataRow {
            internal VST_NOTARECEPCRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COMPRASRESUMENDataTable : global::System.Data.TypedTableBase<VST_COMPRASRESUMENRow> {
            public VST_COMPRASRESUMENDataTable() {
                this.TableName = "VST_COMPRASRESUMEN";
            }
            internal VST_COMPRASRESUMENDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COMPRASRESUMENRow(builder);
            }
        }
        
        public partial class VST_COMPRASRESUMENRow : global::System.Data.DataRow {
            internal VST_COMPRASRESUMENRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_AJUSENTRADADataTable : global::System.Data.TypedTableBase<VST_AJUSENTRADARow> {
            public VST_AJUSENTRADADataTable() {
                this.TableName = "VST_AJUSENTRADA";
            }
            internal VST_AJUSENTRADADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_AJUSENTRADARow(builder);
            }
        }
        
        public partial class VST_AJUSENTRADARow : global::System.Data.DataRow {
            internal VST_AJUSENTRADARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTPPAGARMDataTable : global::System.Data.TypedTableBase<VST_FACTPPAGARMRow> {
            public VST_FACTPPAGARMDataTable() {
                this.TableName = "VST_FACTPPAGARM";
            }
            internal VST_FACTPPAGARMDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTPPAGARMRow(builder);
            }
        }
        
        public partial class VST_FACTPPAGARMRow : global::System.Data.DataRow {
            internal VST_FACTPPAGARMRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_PAGOSCXPMDataTable : global::System.Data.TypedTableBase<VST_PAGOSCXPMRow> {
            public VST_PAGOSCXPMDataTable() {
                this.TableName = "VST_PAGOSCXPM";
            }
            internal VST_PAGOSCXPMDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_PAGOSCXPMRow(builder);
            }
        }
        
        public partial class VST_PAGOSCXPMRow : global::System.Data.DataRow {
            internal VST_PAGOSCXPMRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TNOTACREDICPDataTable : global::System.Data.TypedTableBase<VST_TNOTACREDICPRow> {
            public VST_TNOTACREDICPDataTable() {
                this.TableName = "VST_TNOTACREDICP";
            }
            internal VST_TNOTACREDICPDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TNOTACREDICPRow(builder);
            }
        }
        
        public partial class VST_TNOTACREDICPRow : global::System.Data.DataRow {
            internal VST_TNOTACREDICPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TNOTADEBITOCPDataTable : global::System.Data.TypedTableBase<VST_TNOTADEBITOCPRow> {
            public VST_TNOTADEBITOCPDataTable() {
                this.TableName = "VST_TNOTADEBITOCP";
            }
            internal VST_TNOTADEBITOCPDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TNOTADEBITOCPRow(builder);
            }
        }
        
        public partial class VST_TNOTADEBITOCPRow : global::System.Data.DataRow {
            internal VST_TNOTADEBITOCPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTURAMDataTable : global::System.Data.TypedTableBase<VST_FACTURAMRow> {
            public VST_FACTURAMDataTable() {
                this.TableName = "VST_FACTURAM";
            }
            internal VST_FACTURAMDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTURAMRow(builder);
            }
        }
        
        public partial class VST_FACTURAMRow : global::System.Data.DataRow {
            internal VST_FACTURAMRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_GUIADESPACHO_DETDataTable : global::System.Data.TypedTableBase<VST_GUIADESPACHO_DETRow> {
            public VST_GUIADESPACHO_DETDataTable() {
                this.TableName = "VST_GUIADESPACHO_DET";
            }
            internal VST_GUIADESPACHO_DETDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_GUIADESPACHO_DETRow(builder);
            }
        }
        
        public partial class VST_GUIADESPACHO_DETRow : global::System.Data.DataRow {
            internal VST_GUIADESPACHO_DETRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_GUIADESPACHO_RESDataTable : global::System.Data.TypedTableBase<VST_GUIADESPACHO_RESRow> {
            public VST_GUIADESPACHO_RESDataTable() {
                this.TableName = "VST_GUIADESPACHO_RES";
            }
            internal VST_GUIADESPACHO_RESDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_GUIADESPACHO_RESRow(builder);
            }
        }
        
        public partial class VST_GUIADESPACHO_RESRow : global::System.Data.DataRow {
            internal VST_GUIADESPACHO_RESRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_CHEQUESDEVUELTOSDataTable : global::System.Data.TypedTableBase<VST_RELCOB_CHEQUESDEVUELTOSRow> {
            public VST_RELCOB_CHEQUESDEVUELTOSDataTable() {
                this.TableName = "VST_RELCOB_CHEQUESDEVUELTOS";
            }
            internal VST_RELCOB_CHEQUESDEVUELTOSDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_CHEQUESDEVUELTOSRow(builder);
            }
        }
        
        public partial class VST_RELCOB_CHEQUESDEVUELTOSRow : global::System.Data.DataRow {
            internal VST_RELCOB_CHEQUESDEVUELTOSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_TOTCOBALLDOCDataTable : global::System.Data.TypedTableBase<VST_RELCOB_TOTCOBALLDOCRow> {
            public VST_RELCOB_TOTCOBALLDOCDataTable() {
                this.TableName = "VST_RELCOB_TOTCOBALLDOC";
            }
            internal VST_RELCOB_TOTCOBALLDOCDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_TOTCOBALLDOCRow(builder);
            }
        }
        
        public partial class VST_RELCOB_TOTCOBALLDOCRow : global::System.Data.DataRow {
            internal VST_RELCOB_TOTCOBALLDOCRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_TOTEGRESODataTable : global::System.Data.TypedTableBase<VST_RELCOB_TOTEGRESORow> {
            public VST_RELCOB_TOTEGRESODataTable() {
                this.TableName = "VST_RELCOB_TOTEGRESO";
            }
            internal VST_RELCOB_TOTEGRESODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_TOTEGRESORow(builder);
            }
        }
        
        public partial class VST_RELCOB_TOTEGRESORow : global::System.Data.DataRow {
            internal VST_RELCOB_TOTEGRESORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class DT_RES_SALDODataTable : global::System.Data.TypedTableBase<DT_RES_SALDORow> {
            public DT_RES_SALDODataTable() {
                this.TableName = "DT_RES_SALDO";
            }
            internal DT_RES_SALDODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DT_RES_SALDORow(builder);
            }
        }
        
        public partial class DT_RES_SALDORow : global::System.Data.DataRow {
            internal DT_RES_SALDORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTPPAGARM_DEMODataTable : global::System.Data.TypedTableBase<VST_FACTPPAGARM_DEMORow> {
            public VST_FACTPPAGARM_DEMODataTable() {
                this.TableName = "VST_FACTPPAGARM_DEMO";
            }
            internal VST_FACTPPAGARM_DEMODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTPPAGARM_DEMORow(builder);
            }
        }
        
        public partial class VST_FACTPPAGARM_DEMORow : global::System.Data.DataRow {
            internal VST_FACTPPAGARM_DEMORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TNOTACREDICP_DEMODataTable : global::System.Data.TypedTableBase<VST_TNOTACREDICP_DEMORow> {
            public VST_TNOTACREDICP_DEMODataTable() {
                this.TableName = "VST_TNOTACREDICP_DEMO";
            }
            internal VST_TNOTACREDICP_DEMODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TNOTACREDICP_DEMORow(builder);
            }
        }
        
        public partial class VST_TNOTACREDICP_DEMORow : global::System.Data.DataRow {
            internal VST_TNOTACREDICP_DEMORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TNOTADEBITOCP_DEMODataTable : global::System.Data.TypedTableBase<VST_TNOTADEBITOCP_DEMORow> {
            public VST_TNOTADEBITOCP_DEMODataTable() {
                this.TableName = "VST_TNOTADEBITOCP_DEMO";
            }
            internal VST_TNOTADEBITOCP_DEMODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TNOTADEBITOCP_DEMORow(builder);
            }
        }
        
        public partial class VST_TNOTADEBITOCP_DEMORow : global::System.Data.DataRow {
            internal VST_TNOTADEBITOCP_DEMORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_PRODUCTOSDataTable : global::System.Data.TypedTableBase<VST_PRODUCTOSRow> {
            
            private global::System.Data.DataColumn columncproveedor;
            private global::System.Data.DataColumn columnc_nomb_comer;
            private global::System.Data.DataColumn columncgrupo;
            private global::System.Data.DataColumn columncgruponame;
            private global::System.Data.DataColumn columncsku;
            private global::System.Data.DataColumn columncproducto;
            private global::System.Data.DataColumn columncpaleta;
            private global::System.Data.DataColumn columncsector;
            private global::System.Data.DataColumn columncarea;
            private global::System.Data.DataColumn columncalmacen;
            private global::System.Data.DataColumn columncsubgrupo;
            private global::System.Data.DataColumn columncprodregular;
            private global::System.Data.DataColumn columnccodfabrica;
            private global::System.Data.DataColumn columnccodcorrugado;
            private global::System.Data.DataColumn columnccodproveedor;
            private global::System.Data.DataColumn columncactivate;
            private global::System.Data.DataColumn columnclinea;
            private global::System.Data.DataColumn columncfechaini;
            private global::System.Data.DataColumn columncnamef;
            private global::System.Data.DataColumn columncnamei;
            private global::System.Data.DataColumn columncinformacion;
            private global::System.Data.DataColumn columncpresentacion;
            private global::System.Data.DataColumn columncimagen;
            private global::System.Data.DataColumn columncunidadma1;
            private global::System.Data.DataColumn columnccontenidoma1;
            private global::System.Data.DataColumn columncunidadma2;
            private global::System.Data.DataColumn columnccontenidoma2;
            private global::System.Data.DataColumn columncunidad2;
            private global::System.Data.DataColumn columncunidadme;
            private global::System.Data.DataColumn columnccontenidome;
            private global::System.Data.DataColumn columncaltura;
            private global::System.Data.DataColumn columncancho;
            private global::System.Data.DataColumn columncprofundidad;
            private global::System.Data.DataColumn columncalturac;
            private global::System.Data.DataColumn columncanchoc;
            private global::System.Data.DataColumn columncprofundidadc;
            private global::System.Data.DataColumn columncpesounid1;
            private global::System.Data.DataColumn columncpesounid2;
            private global::System.Data.DataColumn columncu1xpaleta;
            private global::System.Data.DataColumn columncu1xcamada;
            private global::System.Data.DataColumn columncimpuesto1;
            private global::System.Data.DataColumn columnctax1;
            private global::System.Data.DataColumn columncname;
            private global::System.Data.DataColumn columncpercent;
            private global::System.Data.DataColumn columnctax2;
            private global::System.Data.DataColumn columnctax3;
            private global::System.Data.DataColumn columnctax4;
            private global::System.Data.DataColumn columnctax5;
            private global::System.Data.DataColumn columnccomision;
            private global::System.Data.DataColumn columnccodebar;
            private global::System.Data.DataColumn columnccostobruto_u1;
            private global::System.Data.DataColumn columnccostoneto_u1;
            private global::System.Data.DataColumn columnccostobruto_u2;
            private global::System.Data.DataColumn columnccostoneto_u2;
            private global::System.Data.DataColumn columnccostpromu1;
            private global::System.Data.DataColumn columnccostpromu2;
            private global::System.Data.DataColumn columnclistprecio1;
            private global::System.Data.DataColumn columnclistprecio2;
            private global::System.Data.DataColumn columnclistprecio3;
            private global::System.Data.DataColumn columnclistprecio4;
            private global::System.Data.DataColumn columnclistprecio5;
            private global::System.Data.DataColumn columncpreciosuge;
            private global::System.Data.DataColumn columncexisrealu1;
            private global::System.Data.DataColumn columncexisrealu2;
            private global::System.Data.DataColumn columncexiscomu1;
            private global::System.Data.DataColumn columncexiscomu2;
            private global::System.Data.DataColumn columncexisllegar1;
            private global::System.Data.DataColumn columncexisllegar2;
            private global::System.Data.DataColumn columnccompany;
            private global::System.Data.DataColumn columncexisdesp1;
            private global::System.Data.DataColumn columncexisdesp2;
            private global::System.Data.DataColumn columncstockmi;
            private global::System.Data.DataColumn columncstockmax;
            private global::System.Data.DataColumn columncstockped;
            private global::System.Data.DataColumn columncstockpro;
            private global::System.Data.DataColumn columncpreciomin;
            private global::System.Data.DataColumn columnctcomision;
            private global::System.Data.DataColumn columnccodbarsku;
            private global::System.Data.DataColumn columncultcosto;
            private global::System.Data.DataColumn columnc_edit_1;
            private global::System.Data.DataColumn columnc_edit_2;
            private global::System.Data.DataColumn columnczona;
            private global::System.Data.DataColumn columncmarca;
            private global::System.Data.DataColumn columnccodebaru;
            private global::System.Data.DataColumn columnccodunidad;
            private global::System.Data.DataColumn columnc_nuevo_win;
            private global::System.Data.DataColumn columnccodeold;
            private global::System.Data.DataColumn columnvalido_;
            private global::System.Data.DataColumn columncdescnetonac;
            private global::System.Data.DataColumn columncdesclinnac1;
            private global::System.Data.DataColumn columncdesclinnac2;
            private global::System.Data.DataColumn columncdesclinnac3;
            private global::System.Data.DataColumn columncdesclinnac4;
            private global::System.Data.DataColumn columncfecexisreal;
            private global::System.Data.DataColumn columncfecexiscomp;
            private global::System.Data.DataColumn columncfecexistllegar;
            private global::System.Data.DataColumn columncfecultcomp_u1;
            private global::System.Data.DataColumn columncexisultcomp_u1;
            private global::System.Data.DataColumn columncfecpromvta3m;
            private global::System.Data.DataColumn columncpromvta3m_u1;
            private global::System.Data.DataColumn columncfecpromcomp3m;
            private global::System.Data.DataColumn columncpromcomp3m;
            private global::System.Data.DataColumn columnccompdelmes;
            private global::System.Data.DataColumn columncfecvtapmes;
            private global::System.Data.DataColumn columncfeccompmes;
            private global::System.Data.DataColumn columncvtadelmes;
            private global::System.Data.DataColumn columncfecdiarotultcomp;
            private global::System.Data.DataColumn columncdiarotultcomp;
            private global::System.Data.DataColumn columncfecinvmin;
            private global::System.Data.DataColumn columncinvmin;
            private global::System.Data.DataColumn columncfecdifcontrinv;
            private global::System.Data.DataColumn columncdifcontrinv;
            private global::System.Data.DataColumn columncinvmax;
            private global::System.Data.DataColumn columncfecinvmax;
            private global::System.Data.DataColumn columncnecinvactual;
            private global::System.Data.DataColumn columncfecinvactual;
            private global::System.Data.DataColumn columncnecvactual;
            private global::System.Data.DataColumn columncfecnecvactual;
            private global::System.Data.DataColumn columncfecinvsuge;
            private global::System.Data.DataColumn columncinvsugerido;
            private global::System.Data.DataColumn columncpedidoprome;
            private global::System.Data.DataColumn columncpuntoreorden;
            private global::System.Data.DataColumn columncbackorder;
            private global::System.Data.DataColumn columncestratificacion;
            private global::System.Data.DataColumn columnccombogene;
            private global::System.Data.DataColumn columnccombocomp;
            private global::System.Data.DataColumn columncpreciolista;
            private global::System.Data.DataColumn columncdescondp1;
            private global::System.Data.DataColumn columncdescondp2;
            private global::System.Data.DataColumn columncdescondp3;
            private global::System.Data.DataColumn columncdescondp4;
            private global::System.Data.DataColumn columncdescondp5;
            private global::System.Data.DataColumn columncexismmeu1;
            private global::System.Data.DataColumn columncexismmeu2;
            private global::System.Data.DataColumn columncpresentaciondescrip;
            private global::System.Data.DataColumn columncostoneto_uni_new;
            private global::System.Data.DataColumn columncostoneto_uni;
            private global::System.Data.DataColumn columnproduc_descrip2;
            private global::System.Data.DataColumn columnprecioList1Caja;
            private global::System.Data.DataColumn columnprecioList1Und;
            private global::System.Data.DataColumn columnporcUtilidadList1CB;
            private global::System.Data.DataColumn columnporcUtilidadList1CN;
            private global::System.Data.DataColumn columnprecioList2Caja;
            private global::System.Data.DataColumn columnprecioList2Und;
            private global::System.Data.DataColumn columnporcUtilidadList2CB;
            private global::System.Data.DataColumn columnporcUtilidadList2CN;
            private global::System.Data.DataColumn columnprecioList3Caja;
            private global::System.Data.DataColumn columnprecioList3Und;
            private global::System.Data.DataColumn columnporcUtilidadList3CB;
            private global::System.Data.DataColumn columnporcUtilidadList3CN;
            private global::System.Data.DataColumn columnproduc_descrip;
            private global::System.Data.DataColumn columnproduc_descrip_2;
            private global::System.Data.DataColumn columncsubgruponame;
            private global::System.Data.DataColumn columncconcesionado;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_PRODUCTOSDataTable() {
                this.TableName = "VST_PRODUCTOS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VST_PRODUCTOSDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_PRODUCTOSRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VST_PRODUCTOSRow);
            }
            
        }
        
        public partial class VST_VENTASACUM_VENDEDORDataTable : global::System.Data.TypedTableBase<VST_VENTASACUM_VENDEDORRow> {
            public VST_VENTASACUM_VENDEDORDataTable() {
                this.TableName = "VST_VENTASACUM_VENDEDOR";
            }
            internal VST_VENTASACUM_VENDEDORDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_VENTASACUM_VENDEDORRow(builder);
            }
        }
        
        public partial class VST_VENTASACUM_VENDEDORRow : global::System.Data.DataRow {
            internal VST_VENTASACUM_VENDEDORRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTURAM_CARGADataTable : global::System.Data.TypedTableBase<VST_FACTURAM_CARGARow> {
            public VST_FACTURAM_CARGADataTable() {
                this.TableName = "VST_FACTURAM_CARGA";
            }
            internal VST_FACTURAM_CARGADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTURAM_CARGARow(builder);
            }
        }
        
        public partial class VST_FACTURAM_CARGARow : global::System.Data.DataRow {
            internal VST_FACTURAM_CARGARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_SALDOS_ALLDOCSDataTable : global::System.Data.TypedTableBase<VST_SALDOS_ALLDOCSRow> {
            public VST_SALDOS_ALLDOCSDataTable() {
                this.TableName = "VST_SALDOS_ALLDOCS";
            }
            internal VST_SALDOS_ALLDOCSDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_SALDOS_ALLDOCSRow(builder);
            }
        }
        
        public partial class VST_SALDOS_ALLDOCSRow : global::System.Data.DataRow {
            internal VST_SALDOS_ALLDOCSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_VENTASACUM_ZONADataTable : global::System.Data.TypedTableBase<VST_VENTASACUM_ZONARow> {
            public VST_VENTASACUM_ZONADataTable() {
                this.TableName = "VST_VENTASACUM_ZONA";
            }
            internal VST_VENTASACUM_ZONADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_VENTASACUM_ZONARow(builder);
            }
        }
        
        public partial class VST_VENTASACUM_ZONARow : global::System.Data.DataRow {
            internal VST_VENTASACUM_ZONARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_TOTALCOBRADODataTable : global::System.Data.TypedTableBase<VST_RELCOB_TOTALCOBRADORow> {
            public VST_RELCOB_TOTALCOBRADODataTable() {
                this.TableName = "VST_RELCOB_TOTALCOBRADO";
            }
            internal VST_RELCOB_TOTALCOBRADODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_TOTALCOBRADORow(builder);
            }
        }
        
        public partial class VST_RELCOB_TOTALCOBRADORow : global::System.Data.DataRow {
            internal VST_RELCOB_TOTALCOBRADORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_DEPDataTable : global::System.Data.TypedTableBase<VST_RELCOB_DEPRow> {
            public VST_RELCOB_DEPDataTable() {
                this.TableName = "VST_RELCOB_DEP";
            }
            internal VST_RELCOB_DEPDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_DEPRow(builder);
            }
        }
        
        public partial class VST_RELCOB_DEPRow : global::System.Data.DataRow {
            internal VST_RELCOB_DEPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RELCOB_CHEQTRANSITODataTable : global::System.Data.TypedTableBase<VST_RELCOB_CHEQTRANSITORow> {
            public VST_RELCOB_CHEQTRANSITODataTable() {
                this.TableName = "VST_RELCOB_CHEQTRANSITO";
            }
            internal VST_RELCOB_CHEQTRANSITODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RELCOB_CHEQTRANSITORow(builder);
            }
        }
        
        public partial class VST_RELCOB_CHEQTRANSITORow : global::System.Data.DataRow {
            internal VST_RELCOB_CHEQTRANSITORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TEGRECHEQTRANDataTable : global::System.Data.TypedTableBase<VST_TEGRECHEQTRANRow> {
            public VST_TEGRECHEQTRANDataTable() {
                this.TableName = "VST_TEGRECHEQTRAN";
            }
            internal VST_TEGRECHEQTRANDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TEGRECHEQTRANRow(builder);
            }
        }
        
        public partial class VST_TEGRECHEQTRANRow : global::System.Data.DataRow {
            internal VST_TEGRECHEQTRANRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TEGRECHEQGTRAN_RELCOBDataTable : global::System.Data.TypedTableBase<VST_TEGRECHEQGTRAN_RELCOBRow> {
            public VST_TEGRECHEQGTRAN_RELCOBDataTable() {
                this.TableName = "VST_TEGRECHEQGTRAN_RELCOB";
            }
            internal VST_TEGRECHEQGTRAN_RELCOBDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TEGRECHEQGTRAN_RELCOBRow(builder);
            }
        }
        
        public partial class VST_TEGRECHEQGTRAN_RELCOBRow : global::System.Data.DataRow {
            internal VST_TEGRECHEQGTRAN_RELCOBRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTERELAFACTURASDataTable : global::System.Data.TypedTableBase<VST_REPORTERELAFACTURASRow> {
            public VST_REPORTERELAFACTURASDataTable() {
                this.TableName = "VST_REPORTERELAFACTURAS";
            }
            internal VST_REPORTERELAFACTURASDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTERELAFACTURASRow(builder);
            }
        }
        
        public partial class VST_REPORTERELAFACTURASRow : global::System.Data.DataRow {
            internal VST_REPORTERELAFACTURASRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_facturacomparadaDataTable : global::System.Data.TypedTableBase<vst_facturacomparadaRow> {
            public vst_facturacomparadaDataTable() {
                this.TableName = "vst_facturacomparada";
            }
            internal vst_facturacomparadaDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_facturacomparadaRow(builder);
            }
        }
        
        public partial class vst_facturacomparadaRow : global::System.Data.DataRow {
            internal vst_facturacomparadaRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_TTRASPASOCARTERADETALLEDataTable : global::System.Data.TypedTableBase<VST_TTRASPASOCARTERADETALLERow> {
            public VST_TTRASPASOCARTERADETALLEDataTable() {
                this.TableName = "VST_TTRASPASOCARTERADETALLE";
            }
            internal VST_TTRASPASOCARTERADETALLEDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_TTRASPASOCARTERADETALLERow(builder);
            }
        }
        
        public partial class VST_TTRASPASOCARTERADETALLERow : global::System.Data.DataRow {
            internal VST_TTRASPASOCARTERADETALLERow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COMPRAPRODUCTOSDataTable : global::System.Data.TypedTableBase<VST_COMPRAPRODUCTOSRow> {
            public VST_COMPRAPRODUCTOSDataTable() {
                this.TableName = "VST_COMPRAPRODUCTOS";
            }
            internal VST_COMPRAPRODUCTOSDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COMPRAPRODUCTOSRow(builder);
            }
        }
        
        public partial class VST_COMPRAPRODUCTOSRow : global::System.Data.DataRow {
            internal VST_COMPRAPRODUCTOSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_MOVIMIENTOINVENTARIODataTable : global::System.Data.TypedTableBase<VST_MOVIMIENTOINVENTARIORow> {
            public VST_MOVIMIENTOINVENTARIODataTable() {
                this.TableName = "VST_MOVIMIENTOINVENTARIO";
            }
            internal VST_MOVIMIENTOINVENTARIODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_MOVIMIENTOINVENTARIORow(builder);
            }
        }
        
        public partial class VST_MOVIMIENTOINVENTARIORow : global::System.Data.DataRow {
            internal VST_MOVIMIENTOINVENTARIORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class TGIANPRUEBADataTable : global::System.Data.TypedTableBase<TGIANPRUEBARow> {
            public TGIANPRUEBADataTable() {
                this.TableName = "TGIANPRUEBA";
            }
            internal TGIANPRUEBADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TGIANPRUEBARow(builder);
            }
        }
        
        public partial class TGIANPRUEBARow : global::System.Data.DataRow {
            internal TGIANPRUEBARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_PRECARGA_RPTDataTable : global::System.Data.TypedTableBase<VST_PRECARGA_RPTRow> {
            public VST_PRECARGA_RPTDataTable() {
                this.TableName = "VST_PRECARGA_RPT";
            }
            internal VST_PRECARGA_RPTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_PRECARGA_RPTRow(builder);
            }
        }
        
        public partial class VST_PRECARGA_RPTRow : global::System.Data.DataRow {
            internal VST_PRECARGA_RPTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_reportenotaderecepcionDataTable : global::System.Data.TypedTableBase<vst_reportenotaderecepcionRow> {
            public vst_reportenotaderecepcionDataTable() {
                this.TableName = "vst_reportenotaderecepcion";
            }
            internal vst_reportenotaderecepcionDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_reportenotaderecepcionRow(builder);
            }
        }
        
        public partial class vst_reportenotaderecepcionRow : global::System.Data.DataRow {
            internal vst_reportenotaderecepcionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_CAJA_TOTALINGRESODataTable : global::System.Data.TypedTableBase<VST_CAJA_TOTALINGRESORow> {
            public VST_CAJA_TOTALINGRESODataTable() {
                this.TableName = "VST_CAJA_TOTALINGRESO";
            }
            internal VST_CAJA_TOTALINGRESODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CAJA_TOTALINGRESORow(builder);
            }
        }
        
        public partial class VST_CAJA_TOTALINGRESORow : global::System.Data.DataRow {
            internal VST_CAJA_TOTALINGRESORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_CAJA_DET_RPTDataTable : global::System.Data.TypedTableBase<VST_CAJA_DET_RPTRow> {
            
            private global::System.Data.DataColumn columnccompany;
            private global::System.Data.DataColumn columncgroupcompany;
            private global::System.Data.DataColumn columncidrelacobro;
            private global::System.Data.DataColumn columnccliente;
            private global::System.Data.DataColumn columnciddrelacobro;
            private global::System.Data.DataColumn columnctipodocument;
            private global::System.Data.DataColumn columnctpodocdescrip;
            private global::System.Data.DataColumn columncnumdocu;
            private global::System.Data.DataColumn columncdesctopp;
            private global::System.Data.DataColumn columncdescto1;
            private global::System.Data.DataColumn columncdescto2;
            private global::System.Data.DataColumn columncdescto3;
            private global::System.Data.DataColumn columncdescto4;
            private global::System.Data.DataColumn columncnotacred1;
            private global::System.Data.DataColumn columncnotacred2;
            private global::System.Data.DataColumn columncnotacred3;
            private global::System.Data.DataColumn columncnotacred4;
            private global::System.Data.DataColumn columncnotacred5;
            private global::System.Data.DataColumn columncnotacred6;
            private global::System.Data.DataColumn columncnotacred7;
            private global::System.Data.DataColumn columncnotacred8;
            private global::System.Data.DataColumn columncnotacred9;
            private global::System.Data.DataColumn columncnotacred10;
            private global::System.Data.DataColumn columnTRELACCOBDcdelete;
            private global::System.Data.DataColumn columnccanctotal;
            private global::System.Data.DataColumn columnccancabono;
            private global::System.Data.DataColumn columnctpocanceldescrip;
            private global::System.Data.DataColumn columncmontocancel;
            private global::System.Data.DataColumn columnsum_cmontodeefectivo;
            private global::System.Data.DataColumn columncretencioniva;
            private global::System.Data.DataColumn columncnumcomproclie;
            private global::System.Data.DataColumn columncmontcompretiva;
            private global::System.Data.DataColumn columncnumercontrol;
            private global::System.Data.DataColumn columncpagcontracam;
            private global::System.Data.DataColumn columncvendedor;
            private global::System.Data.DataColumn columnctipocobro;
            private global::System.Data.DataColumn columncfecharela;
            private global::System.Data.DataColumn columncobservaciones;
            private global::System.Data.DataColumn columncaprobado;
            private global::System.Data.DataColumn columnccaja;
            private global::System.Data.DataColumn columncrelalista;
            private global::System.Data.DataColumn columncoficina;
            private global::System.Data.DataColumn columncsaldofactura;
            private global::System.Data.DataColumn columncsaldofacturasi;
            private global::System.Data.DataColumn columncfelimitcobro;
            private global::System.Data.DataColumn columntotal_nc;
            private global::System.Data.DataColumn columndesccpp_iva;
            private global::System.Data.DataColumn columndesccpp_siniva;
            private global::System.Data.DataColumn columnctipodocument_name;
            private global::System.Data.DataColumn columnmontocobrado;
            private global::System.Data.DataColumn columnmonto_a_cobrar;
            private global::System.Data.DataColumn columnsaldoactual;
            private global::System.Data.DataColumn columnctipdocfact;
            private global::System.Data.DataColumn columnctipdoccheqdev;
            private global::System.Data.DataColumn columnotros_decuentos;
            private global::System.Data.DataColumn columnMontoCheqDevSaldo;
            private global::System.Data.DataColumn columnMontoCheqDevCobrado;
            private global::System.Data.DataColumn columnMontoCheqDevDescpp_iva;
            private global::System.Data.DataColumn columnMontoCheqDevDescpp_siva;
            private global::System.Data.DataColumn columnMontoCheqDev_NC;
            private global::System.Data.DataColumn columnMontoCheqDev_Acobrar;
            private global::System.Data.DataColumn columnMontoCheqDev_saldoactual;
            private global::System.Data.DataColumn columnMontoCheqDev_otrosdesc;
            private global::System.Data.DataColumn columnMontoCheqDev_montcompretiva;
            private global::System.Data.DataColumn columnMontoFactSaldo;
            private global::System.Data.DataColumn columnMontoFactCobrado;
            private global::System.Data.DataColumn columnMontoFactDescpp_iva;
            private global::System.Data.DataColumn columnMontoFactDescpp_siva;
            private global::System.Data.DataColumn columnMontoFact_NC;
            private global::System.Data.DataColumn columnMontoFact_Acobrar;
            private global::System.Data.DataColumn columnMontoFact_saldoactual;
            private global::System.Data.DataColumn columnMontoFact_otrosdesc;
            private global::System.Data.DataColumn columnMontoFact_montcompretiva;
            private global::System.Data.DataColumn columncmontcompretpat;
            private global::System.Data.DataColumn columncnumcomprocliepat;
            private global::System.Data.DataColumn columnMontoCheqDev_montcompretpat;
            private global::System.Data.DataColumn columnMontoFact_montcompretpat;
            
            private VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowChangingEvent;
            
            private VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowChangedEvent;
            
            private VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowDeletingEvent;
            
            private VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_CAJA_DET_RPTDataTable() {
                this.TableName = "VST_CAJA_DET_RPT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VST_CAJA_DET_RPTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnccompany = new global::System.Data.DataColumn("ccompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompany);
                this.columncgroupcompany = new global::System.Data.DataColumn("cgroupcompany", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncgroupcompany);
                this.columncidrelacobro = new global::System.Data.DataColumn("cidrelacobro", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncidrelacobro);
                this.columnccliente = new global::System.Data.DataColumn("ccliente", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccliente);
                this.columnciddrelacobro = new global::System.Data.DataColumn("ciddrelacobro", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnciddrelacobro);
                this.columnctipodocument = new global::System.Data.DataColumn("ctipodocument", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctipodocument);
                this.columnctpodocdescrip = new global::System.Data.DataColumn("ctpodocdescrip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctpodocdescrip);
                this.columncnumdocu = new global::System.Data.DataColumn("cnumdocu", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumdocu);
                this.columncdesctopp = new global::System.Data.DataColumn("cdesctopp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdesctopp);
                this.columncdescto1 = new global::System.Data.DataColumn("cdescto1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdescto1);
                this.columncdescto2 = new global::System.Data.DataColumn("cdescto2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdescto2);
                this.columncdescto3 = new global::System.Data.DataColumn("cdescto3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdescto3);
                this.columncdescto4 = new global::System.Data.DataColumn("cdescto4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdescto4);
                this.columncnotacred1 = new global::System.Data.DataColumn("cnotacred1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred1);
                this.columncnotacred2 = new global::System.Data.DataColumn("cnotacred2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred2);
                this.columncnotacred3 = new global::System.Data.DataColumn("cnotacred3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred3);
                this.columncnotacred4 = new global::System.Data.DataColumn("cnotacred4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred4);
                this.columncnotacred5 = new global::System.Data.DataColumn("cnotacred5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred5);
                this.columncnotacred6 = new global::System.Data.DataColumn("cnotacred6", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred6);
                this.columncnotacred7 = new global::System.Data.DataColumn("cnotacred7", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred7);
                this.columncnotacred8 = new global::System.Data.DataColumn("cnotacred8", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred8);
                this.columncnotacred9 = new global::System.Data.DataColumn("cnotacred9", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred9);
                this.columncnotacred10 = new global::System.Data.DataColumn("cnotacred10", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnotacred10);
                this.columnTRELACCOBDcdelete = new global::System.Data.DataColumn("TRELACCOBDcdelete", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRELACCOBDcdelete);
                this.columnccanctotal = new global::System.Data.DataColumn("ccanctotal", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccanctotal);
                this.columnccancabono = new global::System.Data.DataColumn("ccancabono", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccancabono);
                this.columnctpocanceldescrip = new global::System.Data.DataColumn("ctpocanceldescrip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctpocanceldescrip);
                this.columncmontocancel = new global::System.Data.DataColumn("cmontocancel", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontocancel);
                this.columnsum_cmontodeefectivo = new global::System.Data.DataColumn("sum_cmontodeefectivo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsum_cmontodeefectivo);
                this.columncretencioniva = new global::System.Data.DataColumn("cretencioniva", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncretencioniva);
                this.columncnumcomproclie = new global::System.Data.DataColumn("cnumcomproclie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumcomproclie);
                this.columncmontcompretiva = new global::System.Data.DataColumn("cmontcompretiva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontcompretiva);
                this.columncnumercontrol = new global::System.Data.DataColumn("cnumercontrol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumercontrol);
                this.columncpagcontracam = new global::System.Data.DataColumn("cpagcontracam", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpagcontracam);
                this.columncvendedor = new global::System.Data.DataColumn("cvendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncvendedor);
                this.columnctipocobro = new global::System.Data.DataColumn("ctipocobro", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctipocobro);
                this.columncfecharela = new global::System.Data.DataColumn("cfecharela", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncfecharela);
                this.columncobservaciones = new global::System.Data.DataColumn("cobservaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncobservaciones);
                this.columncaprobado = new global::System.Data.DataColumn("caprobado", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncaprobado);
                this.columnccaja = new global::System.Data.DataColumn("ccaja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccaja);
                this.columncrelalista = new global::System.Data.DataColumn("crelalista", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncrelalista);
                this.columncoficina = new global::System.Data.DataColumn("coficina", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncoficina);
                this.columncsaldofactura = new global::System.Data.DataColumn("csaldofactura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsaldofactura);
                this.columncsaldofacturasi = new global::System.Data.DataColumn("csaldofacturasi", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsaldofacturasi);
                this.columncfelimitcobro = new global::System.Data.DataColumn("cfelimitcobro", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncfelimitcobro);
                this.columntotal_nc = new global::System.Data.DataColumn("total_nc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntotal_nc);
                this.columndesccpp_iva = new global::System.Data.DataColumn("desccpp_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesccpp_iva);
                this.columndesccpp_siniva = new global::System.Data.DataColumn("desccpp_siniva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndesccpp_siniva);
                this.columnctipodocument_name = new global::System.Data.DataColumn("ctipodocument_name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctipodocument_name);
                this.columnmontocobrado = new global::System.Data.DataColumn("montocobrado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmontocobrado);
                this.columnmonto_a_cobrar = new global::System.Data.DataColumn("monto_a_cobrar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmonto_a_cobrar);
                this.columnsaldoactual = new global::System.Data.DataColumn("saldoactual", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaldoactual);
                this.columnctipdocfact = new global::System.Data.DataColumn("ctipdocfact", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctipdocfact);
                this.columnctipdoccheqdev = new global::System.Data.DataColumn("ctipdoccheqdev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctipdoccheqdev);
                this.columnotros_decuentos = new global::System.Data.DataColumn("otros_decuentos", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnotros_decuentos);
                this.columnMontoCheqDevSaldo = new global::System.Data.DataColumn("MontoCheqDevSaldo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDevSaldo);
                this.columnMontoCheqDevCobrado = new global::System.Data.DataColumn("MontoCheqDevCobrado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDevCobrado);
                this.columnMontoCheqDevDescpp_iva = new global::System.Data.DataColumn("MontoCheqDevDescpp_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDevDescpp_iva);
                this.columnMontoCheqDevDescpp_siva = new global::System.Data.DataColumn("MontoCheqDevDescpp_siva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDevDescpp_siva);
                this.columnMontoCheqDev_NC = new global::System.Data.DataColumn("MontoCheqDev_NC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_NC);
                this.columnMontoCheqDev_Acobrar = new global::System.Data.DataColumn("MontoCheqDev_Acobrar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_Acobrar);
                this.columnMontoCheqDev_saldoactual = new global::System.Data.DataColumn("MontoCheqDev_saldoactual", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_saldoactual);
                this.columnMontoCheqDev_otrosdesc = new global::System.Data.DataColumn("MontoCheqDev_otrosdesc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_otrosdesc);
                this.columnMontoCheqDev_montcompretiva = new global::System.Data.DataColumn("MontoCheqDev_montcompretiva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_montcompretiva);
                this.columnMontoFactSaldo = new global::System.Data.DataColumn("MontoFactSaldo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFactSaldo);
                this.columnMontoFactCobrado = new global::System.Data.DataColumn("MontoFactCobrado", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFactCobrado);
                this.columnMontoFactDescpp_iva = new global::System.Data.DataColumn("MontoFactDescpp_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFactDescpp_iva);
                this.columnMontoFactDescpp_siva = new global::System.Data.DataColumn("MontoFactDescpp_siva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFactDescpp_siva);
                this.columnMontoFact_NC = new global::System.Data.DataColumn("MontoFact_NC", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_NC);
                this.columnMontoFact_Acobrar = new global::System.Data.DataColumn("MontoFact_Acobrar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_Acobrar);
                this.columnMontoFact_saldoactual = new global::System.Data.DataColumn("MontoFact_saldoactual", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_saldoactual);
                this.columnMontoFact_otrosdesc = new global::System.Data.DataColumn("MontoFact_otrosdesc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_otrosdesc);
                this.columnMontoFact_montcompretiva = new global::System.Data.DataColumn("MontoFact_montcompretiva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_montcompretiva);
                this.columncmontcompretpat = new global::System.Data.DataColumn("cmontcompretpat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontcompretpat);
                this.columncnumcomprocliepat = new global::System.Data.DataColumn("cnumcomprocliepat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumcomprocliepat);
                this.columnMontoCheqDev_montcompretpat = new global::System.Data.DataColumn("MontoCheqDev_montcompretpat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoCheqDev_montcompretpat);
                this.columnMontoFact_montcompretpat = new global::System.Data.DataColumn("MontoFact_montcompretpat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMontoFact_montcompretpat);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CAJA_DET_RPTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VST_CAJA_DET_RPTRow);
            }
            
        }
        
        public partial class VST_CAJA_DEP_CHEQ_EGRESODataTable : global::System.Data.TypedTableBase<VST_CAJA_DEP_CHEQ_EGRESORow> {
            public VST_CAJA_DEP_CHEQ_EGRESODataTable() {
                this.TableName = "VST_CAJA_DEP_CHEQ_EGRESO";
            }
            internal VST_CAJA_DEP_CHEQ_EGRESODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CAJA_DEP_CHEQ_EGRESORow(builder);
            }
        }
        
        public partial class VST_CAJA_DEP_CHEQ_EGRESORow : global::System.Data.DataRow {
            internal VST_CAJA_DEP_CHEQ_EGRESORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_CHEQDEVUELTDataTable : global::System.Data.TypedTableBase<VST_CHEQDEVUELTRow> {
            public VST_CHEQDEVUELTDataTable() {
                this.TableName = "VST_CHEQDEVUELT";
            }
            internal VST_CHEQDEVUELTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CHEQDEVUELTRow(builder);
            }
        }
        
        public partial class VST_CHEQDEVUELTRow : global::System.Data.DataRow {
            internal VST_CHEQDEVUELTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_CAJA_INGCHEQTRANSDataTable : global::System.Data.TypedTableBase<VST_CAJA_INGCHEQTRANSRow> {
            public VST_CAJA_INGCHEQTRANSDataTable() {
                this.TableName = "VST_CAJA_INGCHEQTRANS";
            }
            internal VST_CAJA_INGCHEQTRANSDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_CAJA_INGCHEQTRANSRow(builder);
            }
        }
        
        public partial class VST_CAJA_INGCHEQTRANSRow : global::System.Data.DataRow {
            internal VST_CAJA_INGCHEQTRANSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTURASANULADASDataTable : global::System.Data.TypedTableBase<VST_FACTURASANULADASRow> {
            public VST_FACTURASANULADASDataTable() {
                this.TableName = "VST_FACTURASANULADAS";
            }
            internal VST_FACTURASANULADASDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTURASANULADASRow(builder);
            }
        }
        
        public partial class VST_FACTURASANULADASRow : global::System.Data.DataRow {
            internal VST_FACTURASANULADASRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_ND_EMISIONDataTable : global::System.Data.TypedTableBase<VST_ND_EMISIONRow> {
            public VST_ND_EMISIONDataTable() {
                this.TableName = "VST_ND_EMISION";
            }
            internal VST_ND_EMISIONDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_ND_EMISIONRow(builder);
            }
        }
        
        public partial class VST_ND_EMISIONRow : global::System.Data.DataRow {
            internal VST_ND_EMISIONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_RPT_NOTARECEP_DEVOLDataTable : global::System.Data.TypedTableBase<VST_RPT_NOTARECEP_DEVOLRow> {
            public VST_RPT_NOTARECEP_DEVOLDataTable() {
                this.TableName = "VST_RPT_NOTARECEP_DEVOL";
            }
            internal VST_RPT_NOTARECEP_DEVOLDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_RPT_NOTARECEP_DEVOLRow(builder);
            }
        }
        
        public partial class VST_RPT_NOTARECEP_DEVOLRow : global::System.Data.DataRow {
            internal VST_RPT_NOTARECEP_DEVOLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_AJUSTEENT_RPTDataTable : global::System.Data.TypedTableBase<VST_AJUSTEENT_RPTRow> {
            public VST_AJUSTEENT_RPTDataTable() {
                this.TableName = "VST_AJUSTEENT_RPT";
            }
            internal VST_AJUSTEENT_RPTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_AJUSTEENT_RPTRow(builder);
            }
        }
        
        public partial class VST_AJUSTEENT_RPTRow : global::System.Data.DataRow {
            internal VST_AJUSTEENT_RPTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_AJUSTESAL_RPTDataTable : global::System.Data.TypedTableBase<VST_AJUSTESAL_RPTRow> {
            public VST_AJUSTESAL_RPTDataTable() {
                this.TableName = "VST_AJUSTESAL_RPT";
            }
            internal VST_AJUSTESAL_RPTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_AJUSTESAL_RPTRow(builder);
            }
        }
        
        public partial class VST_AJUSTESAL_RPTRow : global::System.Data.DataRow {
            internal VST_AJUSTESAL_RPTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTENOTADEBITODataTable : global::System.Data.TypedTableBase<VST_REPORTENOTADEBITORow> {
            public VST_REPORTENOTADEBITODataTable() {
                this.TableName = "VST_REPORTENOTADEBITO";
            }
            internal VST_REPORTENOTADEBITODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTENOTADEBITORow(builder);
            }
        }
        
        public partial class VST_REPORTENOTADEBITORow : global::System.Data.DataRow {
            internal VST_REPORTENOTADEBITORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTENOTACREDITODataTable : global::System.Data.TypedTableBase<VST_REPORTENOTACREDITORow> {
            public VST_REPORTENOTACREDITODataTable() {
                this.TableName = "VST_REPORTENOTACREDITO";
            }
            internal VST_REPORTENOTACREDITODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTENOTACREDITORow(builder);
            }
        }
        
        public partial class VST_REPORTENOTACREDITORow : global::System.Data.DataRow {
            internal VST_REPORTENOTACREDITORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTE_LISTADOFACTURASDataTable : global::System.Data.TypedTableBase<VST_REPORTE_LISTADOFACTURASRow> {
            public VST_REPORTE_LISTADOFACTURASDataTable() {
                this.TableName = "VST_REPORTE_LISTADOFACTURAS";
            }
            internal VST_REPORTE_LISTADOFACTURASDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTE_LISTADOFACTURASRow(builder);
            }
        }
        
        public partial class VST_REPORTE_LISTADOFACTURASRow : global::System.Data.DataRow {
            internal VST_REPORTE_LISTADOFACTURASRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_NC_EMISIONDataTable : global::System.Data.TypedTableBase<VST_NC_EMISIONRow> {
            public VST_NC_EMISIONDataTable() {
                this.TableName = "VST_NC_EMISION";
            }
            internal VST_NC_EMISIONDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NC_EMISIONRow(builder);
            }
        }
        
        public partial class VST_NC_EMISIONRow : global::System.Data.DataRow {
            internal VST_NC_EMISIONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_PRECARGALISTADODataTable : global::System.Data.TypedTableBase<VST_PRECARGALISTADORow> {
            public VST_PRECARGALISTADODataTable() {
                this.TableName = "VST_PRECARGALISTADO";
            }
            internal VST_PRECARGALISTADODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_PRECARGALISTADORow(builder);
            }
        }
        
        public partial class VST_PRECARGALISTADORow : global::System.Data.DataRow {
            internal VST_PRECARGALISTADORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_PRECARGALISTADO_2DataTable : global::System.Data.TypedTableBase<VST_PRECARGALISTADO_2Row> {
            public VST_PRECARGALISTADO_2DataTable() {
                this.TableName = "VST_PRECARGALISTADO_2";
            }
            internal VST_PRECARGALISTADO_2DataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_PRECARGALISTADO_2Row(builder);
            }
        }
        
        public partial class VST_PRECARGALISTADO_2Row : global::System.Data.DataRow {
            internal VST_PRECARGALISTADO_2Row(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class vst_reportecomprobanteDataTable : global::System.Data.TypedTableBase<vst_reportecomprobanteRow> {
            public vst_reportecomprobanteDataTable() {
                this.TableName = "vst_reportecomprobante";
            }
            internal vst_reportecomprobanteDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new vst_reportecomprobanteRow(builder);
            }
        }
        
        public partial class vst_reportecomprobanteRow : global::System.Data.DataRow {
            internal vst_reportecomprobanteRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_REPORTEGUIDESPACHODataTable : global::System.Data.TypedTableBase<VST_REPORTEGUIDESPACHORow> {
            public VST_REPORTEGUIDESPACHODataTable() {
                this.TableName = "VST_REPORTEGUIDESPACHO";
            }
            internal VST_REPORTEGUIDESPACHODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_REPORTEGUIDESPACHORow(builder);
            }
        }
        
        public partial class VST_REPORTEGUIDESPACHORow : global::System.Data.DataRow {
            internal VST_REPORTEGUIDESPACHORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COMPROBANISLR_REPORTDataTable : global::System.Data.TypedTableBase<VST_COMPROBANISLR_REPORTRow> {
            public VST_COMPROBANISLR_REPORTDataTable() {
                this.TableName = "VST_COMPROBANISLR_REPORT";
            }
            internal VST_COMPROBANISLR_REPORTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COMPROBANISLR_REPORTRow(builder);
            }
        }
        
        public partial class VST_COMPROBANISLR_REPORTRow : global::System.Data.DataRow {
            internal VST_COMPROBANISLR_REPORTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_INVENTARIOFISICODataTable : global::System.Data.TypedTableBase<VST_INVENTARIOFISICORow> {
            public VST_INVENTARIOFISICODataTable() {
                this.TableName = "VST_INVENTARIOFISICO";
            }
            internal VST_INVENTARIOFISICODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_INVENTARIOFISICORow(builder);
            }
        }
        
        public partial class VST_INVENTARIOFISICORow : global::System.Data.DataRow {
            internal VST_INVENTARIOFISICORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_INVENTARIOFISICOREPORTEDataTable : global::System.Data.TypedTableBase<VST_INVENTARIOFISICOREPORTERow> {
            public VST_INVENTARIOFISICOREPORTEDataTable() {
                this.TableName = "VST_INVENTARIOFISICOREPORTE";
            }
            internal VST_INVENTARIOFISICOREPORTEDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_INVENTARIOFISICOREPORTERow(builder);
            }
        }
        
        public partial class VST_INVENTARIOFISICOREPORTERow : global::System.Data.DataRow {
            internal VST_INVENTARIOFISICOREPORTERow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_FACTURAEMISIONDataTable : global::System.Data.TypedTableBase<VST_FACTURAEMISIONRow> {
            public VST_FACTURAEMISIONDataTable() {
                this.TableName = "VST_FACTURAEMISION";
            }
            internal VST_FACTURAEMISIONDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_FACTURAEMISIONRow(builder);
            }
        }
        
        public partial class VST_FACTURAEMISIONRow : global::System.Data.DataRow {
            internal VST_FACTURAEMISIONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COBRANZADETALLADADataTable : global::System.Data.TypedTableBase<VST_COBRANZADETALLADARow> {
            public VST_COBRANZADETALLADADataTable() {
                this.TableName = "VST_COBRANZADETALLADA";
            }
            internal VST_COBRANZADETALLADADataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COBRANZADETALLADARow(builder);
            }
        }
        
        public partial class VST_COBRANZADETALLADARow : global::System.Data.DataRow {
            internal VST_COBRANZADETALLADARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_ACUM_COBDETDETALLADODataTable : global::System.Data.TypedTableBase<VST_ACUM_COBDETDETALLADORow> {
            public VST_ACUM_COBDETDETALLADODataTable() {
                this.TableName = "VST_ACUM_COBDETDETALLADO";
            }
            internal VST_ACUM_COBDETDETALLADODataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_ACUM_COBDETDETALLADORow(builder);
            }
        }
        
        public partial class VST_ACUM_COBDETDETALLADORow : global::System.Data.DataRow {
            internal VST_ACUM_COBDETDETALLADORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_COMPROBANRET_REPORTDataTable : global::System.Data.TypedTableBase<VST_COMPROBANRET_REPORTRow> {
            public VST_COMPROBANRET_REPORTDataTable() {
                this.TableName = "VST_COMPROBANRET_REPORT";
            }
            internal VST_COMPROBANRET_REPORTDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_COMPROBANRET_REPORTRow(builder);
            }
        }
        
        public partial class VST_COMPROBANRET_REPORTRow : global::System.Data.DataRow {
            internal VST_COMPROBANRET_REPORTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public partial class VST_INF_RETENCIONCXCPATENTEDataTable : global::System.Data.TypedTableBase<VST_INF_RETENCIONCXCPATENTERow> {
            public VST_INF_RETENCIONCXCPATENTEDataTable() {
                this.TableName = "VST_INF_RETENCIONCXCPATENTE";
            }
            internal VST_INF_RETENCIONCXCPATENTEDataTable(global::System.Data.DataTable table) {
                DataSet2._Mtd_CopiarTabla(this, table);
            }
            internal void InitVars() {
            }
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_INF_RETENCIONCXCPATENTERow(builder);
            }
        }
        
        public partial class VST_INF_RETENCIONCXCPATENTERow : global::System.Data.DataRow {
            internal VST_INF_RETENCIONCXCPATENTERow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_PRODUCTOSRow : global::System.Data.DataRow {
            internal VST_PRODUCTOSRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_PRODUCTOSRowChangeEvent : global::System.EventArgs {
            private VST_PRODUCTOSRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_PRODUCTOSRowChangeEvent(VST_PRODUCTOSRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_PRODUCTOSRow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_PRODUCTOSRowChangeEventHandler(object sender, VST_PRODUCTOSRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_CAJA_DET_RPTRow : global::System.Data.DataRow {
            internal VST_CAJA_DET_RPTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_CAJA_DET_RPTRowChangeEvent : global::System.EventArgs {
            private VST_CAJA_DET_RPTRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_CAJA_DET_RPTRowChangeEvent(VST_CAJA_DET_RPTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_CAJA_DET_RPTRow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_CAJA_DET_RPTRowChangeEventHandler(object sender, VST_CAJA_DET_RPTRowChangeEvent e);
        
    }
}

#pragma warning restore 1591
