namespace TELMELIX
{
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DataSet2")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DataSet2 : global::System.Data.DataSet
    {
        private vst_facturaDataTable tablevst_factura;
        
        private VST_NOTAENTREGPRINTDataTable tableVST_NOTAENTREGPRINT;
        
        private vst_reportedenotadebitoDataTable tablevst_reportedenotadebito;
        
        private vst_reportedenotacretitoDataTable tablevst_reportedenotacretito;
        
        private vst_reporteverificacionDataTable tablevst_reporteverificacion;
        
        private dt_chequeDataTable tabledt_cheque;
        
        private VST_ISLRDataTable tableVST_ISLR;
        
        private VST_FACTPPAGARISLRDDataTable tableVST_FACTPPAGARISLRD;
        
        private VST_COMPROP_CHEQUE_EGRESODataTable tableVST_COMPROP_CHEQUE_EGRESO;
        
        private VST_REPORTENOTAENTREGADataTable tableVST_REPORTENOTAENTREGA;
        
        private VST_NOTADEBITO_SINDETDataTable tableVST_NOTADEBITO_SINDET;
        
        private VST_REPORTEPRECARGADataTable tableVST_REPORTEPRECARGA;
        
        private VST_NOTADEBITOCC_SINDETDataTable tableVST_NOTADEBITOCC_SINDET;
        
        private VST_NOTACREDICC_SINDETDataTable tableVST_NOTACREDICC_SINDET;
        
        private VST_NOTACREDICP_SINDETDataTable tableVST_NOTACREDICP_SINDET;
        
        private VST_REPORTE_COBRANZADataTable tableVST_REPORTE_COBRANZA;
        
        private DT_RELCOB_TOTALESDataTable tableDT_RELCOB_TOTALES;
        
        private VST_CAJACXCDataTable tableVST_CAJACXC;
        
        private VST_OCDataTable tableVST_OC;
        
        private VST_NOTARECEPCDataTable tableVST_NOTARECEPC;
        
        private VST_COMPRASRESUMENDataTable tableVST_COMPRASRESUMEN;
        
        private VST_AJUSENTRADADataTable tableVST_AJUSENTRADA;
        
        private VST_FACTPPAGARMDataTable tableVST_FACTPPAGARM;
        
        private VST_PAGOSCXPMDataTable tableVST_PAGOSCXPM;
        
        private VST_TNOTACREDICPDataTable tableVST_TNOTACREDICP;
        
        private VST_TNOTADEBITOCPDataTable tableVST_TNOTADEBITOCP;
        
        private VST_FACTURAMDataTable tableVST_FACTURAM;
        
        private VST_GUIADESPACHO_DETDataTable tableVST_GUIADESPACHO_DET;
        
        private VST_GUIADESPACHO_RESDataTable tableVST_GUIADESPACHO_RES;
        
        private VST_RELCOB_CHEQUESDEVUELTOSDataTable tableVST_RELCOB_CHEQUESDEVUELTOS;
        
        private VST_RELCOB_TOTCOBALLDOCDataTable tableVST_RELCOB_TOTCOBALLDOC;
        
        private VST_RELCOB_TOTEGRESODataTable tableVST_RELCOB_TOTEGRESO;
        
        private DT_RES_SALDODataTable tableDT_RES_SALDO;
        
        private VST_FACTPPAGARM_DEMODataTable tableVST_FACTPPAGARM_DEMO;
        
        private VST_TNOTACREDICP_DEMODataTable tableVST_TNOTACREDICP_DEMO;
        
        private VST_TNOTADEBITOCP_DEMODataTable tableVST_TNOTADEBITOCP_DEMO;
        
        private VST_PRODUCTOSDataTable tableVST_PRODUCTOS;
        
        private VST_VENTASACUM_VENDEDORDataTable tableVST_VENTASACUM_VENDEDOR;
        
        private VST_FACTURAM_CARGADataTable tableVST_FACTURAM_CARGA;
        
        private VST_SALDOS_ALLDOCSDataTable tableVST_SALDOS_ALLDOCS;
        
        private VST_VENTASACUM_ZONADataTable tableVST_VENTASACUM_ZONA;
        
        private VST_RELCOB_TOTALCOBRADODataTable tableVST_RELCOB_TOTALCOBRADO;
        
        private VST_RELCOB_DEPDataTable tableVST_RELCOB_DEP;
        
        private VST_RELCOB_CHEQTRANSITODataTable tableVST_RELCOB_CHEQTRANSITO;
        
        private VST_TEGRECHEQTRANDataTable tableVST_TEGRECHEQTRAN;
        
        private VST_TEGRECHEQGTRAN_RELCOBDataTable tableVST_TEGRECHEQGTRAN_RELCOB;
        
        private VST_REPORTERELAFACTURASDataTable tableVST_REPORTERELAFACTURAS;
        
        private vst_facturacomparadaDataTable tablevst_facturacomparada;
        
        private VST_TTRASPASOCARTERADETALLEDataTable tableVST_TTRASPASOCARTERADETALLE;
        
        private VST_COMPRAPRODUCTOSDataTable tableVST_COMPRAPRODUCTOS;
        
        private VST_MOVIMIENTOINVENTARIODataTable tableVST_MOVIMIENTOINVENTARIO;
        
        private TGIANPRUEBADataTable tableTGIANPRUEBA;
        
        private VST_PRECARGA_RPTDataTable tableVST_PRECARGA_RPT;
        
        private vst_reportenotaderecepcionDataTable tablevst_reportenotaderecepcion;
        
        private VST_CAJA_TOTALINGRESODataTable tableVST_CAJA_TOTALINGRESO;
        
        private VST_CAJA_DET_RPTDataTable tableVST_CAJA_DET_RPT;
        
        private VST_CAJA_DEP_CHEQ_EGRESODataTable tableVST_CAJA_DEP_CHEQ_EGRESO;
        
        private VST_CHEQDEVUELTDataTable tableVST_CHEQDEVUELT;
        
        private VST_CAJA_INGCHEQTRANSDataTable tableVST_CAJA_INGCHEQTRANS;
        
        private VST_FACTURASANULADASDataTable tableVST_FACTURASANULADAS;
        
        private VST_ND_EMISIONDataTable tableVST_ND_EMISION;
        
        private VST_RPT_NOTARECEP_DEVOLDataTable tableVST_RPT_NOTARECEP_DEVOL;
        
        private VST_AJUSTEENT_RPTDataTable tableVST_AJUSTEENT_RPT;
        
        private VST_AJUSTESAL_RPTDataTable tableVST_AJUSTESAL_RPT;
        
        private VST_REPORTENOTADEBITODataTable tableVST_REPORTENOTADEBITO;
        
        private VST_REPORTENOTACREDITODataTable tableVST_REPORTENOTACREDITO;
        
        private VST_REPORTE_LISTADOFACTURASDataTable tableVST_REPORTE_LISTADOFACTURAS;
        
        private VST_NC_EMISIONDataTable tableVST_NC_EMISION;
        
        private VST_PRECARGALISTADODataTable tableVST_PRECARGALISTADO;
        
        private VST_PRECARGALISTADO_2DataTable tableVST_PRECARGALISTADO_2;
        
        private vst_reportecomprobanteDataTable tablevst_reportecomprobante;
        
        private VST_REPORTEGUIDESPACHODataTable tableVST_REPORTEGUIDESPACHO;
        
        private VST_COMPROBANISLR_REPORTDataTable tableVST_COMPROBANISLR_REPORT;
        
        private VST_INVENTARIOFISICODataTable tableVST_INVENTARIOFISICO;
        
        private VST_INVENTARIOFISICOREPORTEDataTable tableVST_INVENTARIOFISICOREPORTE;
        
        private VST_FACTURAEMISIONDataTable tableVST_FACTURAEMISION;
        
        private VST_COBRANZADETALLADADataTable tableVST_COBRANZADETALLADA;
        
        private VST_ACUM_COBDETDETALLADODataTable tableVST_ACUM_COBDETDETALLADO;
        
        private VST_COMPROBANRET_REPORTDataTable tableVST_COMPROBANRET_REPORT;
        
        private VST_INF_RETENCIONCXCPATENTEDataTable tableVST_INF_RETENCIONCXCPATENTE;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DataSet2() : 
                base()
        {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
    }
}
