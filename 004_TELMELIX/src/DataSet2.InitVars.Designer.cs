namespace TELMELIX {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
    public partial class DataSet2 : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablevst_factura = ((vst_facturaDataTable)(base.Tables["vst_factura"]));
            if ((initTable == true)) {
                if ((this.tablevst_factura != null)) {
                    this.tablevst_factura.InitVars();
                }
            }
            this.tableVST_NOTAENTREGPRINT = ((VST_NOTAENTREGPRINTDataTable)(base.Tables["VST_NOTAENTREGPRINT"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTAENTREGPRINT != null)) {
                    this.tableVST_NOTAENTREGPRINT.InitVars();
                }
            }
            this.tablevst_reportedenotadebito = ((vst_reportedenotadebitoDataTable)(base.Tables["vst_reportedenotadebito"]));
            if ((initTable == true)) {
                if ((this.tablevst_reportedenotadebito != null)) {
                    this.tablevst_reportedenotadebito.InitVars();
                }
            }
            this.tablevst_reportedenotacretito = ((vst_reportedenotacretitoDataTable)(base.Tables["vst_reportedenotacretito"]));
            if ((initTable == true)) {
                if ((this.tablevst_reportedenotacretito != null)) {
                    this.tablevst_reportedenotacretito.InitVars();
                }
            }
            this.tablevst_reporteverificacion = ((vst_reporteverificacionDataTable)(base.Tables["vst_reporteverificacion"]));
            if ((initTable == true)) {
                if ((this.tablevst_reporteverificacion != null)) {
                    this.tablevst_reporteverificacion.InitVars();
                }
            }
            this.tabledt_cheque = ((dt_chequeDataTable)(base.Tables["dt_cheque"]));
            if ((initTable == true)) {
                if ((this.tabledt_cheque != null)) {
                    this.tabledt_cheque.InitVars();
                }
            }
            this.tableVST_ISLR = ((VST_ISLRDataTable)(base.Tables["VST_ISLR"]));
            if ((initTable == true)) {
                if ((this.tableVST_ISLR != null)) {
                    this.tableVST_ISLR.InitVars();
                }
            }
            this.tableVST_FACTPPAGARISLRD = ((VST_FACTPPAGARISLRDDataTable)(base.Tables["VST_FACTPPAGARISLRD"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTPPAGARISLRD != null)) {
                    this.tableVST_FACTPPAGARISLRD.InitVars();
                }
            }
            this.tableVST_COMPROP_CHEQUE_EGRESO = ((VST_COMPROP_CHEQUE_EGRESODataTable)(base.Tables["VST_COMPROP_CHEQUE_EGRESO"]));
            if ((initTable == true)) {
                if ((this.tableVST_COMPROP_CHEQUE_EGRESO != null)) {
                    this.tableVST_COMPROP_CHEQUE_EGRESO.InitVars();
                }
            }
            this.tableVST_REPORTENOTAENTREGA = ((VST_REPORTENOTAENTREGADataTable)(base.Tables["VST_REPORTENOTAENTREGA"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTENOTAENTREGA != null)) {
                    this.tableVST_REPORTENOTAENTREGA.InitVars();
                }
            }
            this.tableVST_NOTADEBITO_SINDET = ((VST_NOTADEBITO_SINDETDataTable)(base.Tables["VST_NOTADEBITO_SINDET"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTADEBITO_SINDET != null)) {
                    this.tableVST_NOTADEBITO_SINDET.InitVars();
                }
            }
            this.tableVST_REPORTEPRECARGA = ((VST_REPORTEPRECARGADataTable)(base.Tables["VST_REPORTEPRECARGA"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTEPRECARGA != null)) {
                    this.tableVST_REPORTEPRECARGA.InitVars();
                }
            }
            this.tableVST_NOTADEBITOCC_SINDET = ((VST_NOTADEBITOCC_SINDETDataTable)(base.Tables["VST_NOTADEBITOCC_SINDET"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTADEBITOCC_SINDET != null)) {
                    this.tableVST_NOTADEBITOCC_SINDET.InitVars();
                }
            }
            this.tableVST_NOTACREDICC_SINDET = ((VST_NOTACREDICC_SINDETDataTable)(base.Tables["VST_NOTACREDICC_SINDET"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTACREDICC_SINDET != null)) {
                    this.tableVST_NOTACREDICC_SINDET.InitVars();
                }
            }
            this.tableVST_NOTACREDICP_SINDET = ((VST_NOTACREDICP_SINDETDataTable)(base.Tables["VST_NOTACREDICP_SINDET"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTACREDICP_SINDET != null)) {
                    this.tableVST_NOTACREDICP_SINDET.InitVars();
                }
            }
            this.tableVST_REPORTE_COBRANZA = ((VST_REPORTE_COBRANZADataTable)(base.Tables["VST_REPORTE_COBRANZA"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTE_COBRANZA != null)) {
                    this.tableVST_REPORTE_COBRANZA.InitVars();
                }
            }
            this.tableDT_RELCOB_TOTALES = ((DT_RELCOB_TOTALESDataTable)(base.Tables["DT_RELCOB_TOTALES"]));
            if ((initTable == true)) {
                if ((this.tableDT_RELCOB_TOTALES != null)) {
                    this.tableDT_RELCOB_TOTALES.InitVars();
                }
            }
            this.tableVST_CAJACXC = ((VST_CAJACXCDataTable)(base.Tables["VST_CAJACXC"]));
            if ((initTable == true)) {
                if ((this.tableVST_CAJACXC != null)) {
                    this.tableVST_CAJACXC.InitVars();
                }
            }
            this.tableVST_OC = ((VST_OCDataTable)(base.Tables["VST_OC"]));
            if ((initTable == true)) {
                if ((this.tableVST_OC != null)) {
                    this.tableVST_OC.InitVars();
                }
            }
            this.tableVST_NOTARECEPC = ((VST_NOTARECEPCDataTable)(base.Tables["VST_NOTARECEPC"]));
            if ((initTable == true)) {
                if ((this.tableVST_NOTARECEPC != null)) {
                    this.tableVST_NOTARECEPC.InitVars();
                }
            }
            this.tableVST_COMPRASRESUMEN = ((VST_COMPRASRESUMENDataTable)(base.Tables["VST_COMPRASRESUMEN"]));
            if ((initTable == true)) {
                if ((this.tableVST_COMPRASRESUMEN != null)) {
                    this.tableVST_COMPRASRESUMEN.InitVars();
                }
            }
            this.tableVST_AJUSENTRADA = ((VST_AJUSENTRADADataTable)(base.Tables["VST_AJUSENTRADA"]));
            if ((initTable == true)) {
                if ((this.tableVST_AJUSENTRADA != null)) {
                    this.tableVST_AJUSENTRADA.InitVars();
                }
            }
            this.tableVST_FACTPPAGARM = ((VST_FACTPPAGARMDataTable)(base.Tables["VST_FACTPPAGARM"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTPPAGARM != null)) {
                    this.tableVST_FACTPPAGARM.InitVars();
                }
            }
            this.tableVST_PAGOSCXPM = ((VST_PAGOSCXPMDataTable)(base.Tables["VST_PAGOSCXPM"]));
            if ((initTable == true)) {
                if ((this.tableVST_PAGOSCXPM != null)) {
                    this.tableVST_PAGOSCXPM.InitVars();
                }
            }
            this.tableVST_TNOTACREDICP = ((VST_TNOTACREDICPDataTable)(base.Tables["VST_TNOTACREDICP"]));
            if ((initTable == true)) {
                if ((this.tableVST_TNOTACREDICP != null)) {
                    this.tableVST_TNOTACREDICP.InitVars();
                }
            }
            this.tableVST_TNOTADEBITOCP = ((VST_TNOTADEBITOCPDataTable)(base.Tables["VST_TNOTADEBITOCP"]));
            if ((initTable == true)) {
                if ((this.tableVST_TNOTADEBITOCP != null)) {
                    this.tableVST_TNOTADEBITOCP.InitVars();
                }
            }
            this.tableVST_FACTURAM = ((VST_FACTURAMDataTable)(base.Tables["VST_FACTURAM"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTURAM != null)) {
                    this.tableVST_FACTURAM.InitVars();
                }
            }
            this.tableVST_GUIADESPACHO_DET = ((VST_GUIADESPACHO_DETDataTable)(base.Tables["VST_GUIADESPACHO_DET"]));
            if ((initTable == true)) {
                if ((this.tableVST_GUIADESPACHO_DET != null)) {
                    this.tableVST_GUIADESPACHO_DET.InitVars();
                }
            }
            this.tableVST_GUIADESPACHO_RES = ((VST_GUIADESPACHO_RESDataTable)(base.Tables["VST_GUIADESPACHO_RES"]));
            if ((initTable == true)) {
                if ((this.tableVST_GUIADESPACHO_RES != null)) {
                    this.tableVST_GUIADESPACHO_RES.InitVars();
                }
            }
            this.tableVST_RELCOB_CHEQUESDEVUELTOS = ((VST_RELCOB_CHEQUESDEVUELTOSDataTable)(base.Tables["VST_RELCOB_CHEQUESDEVUELTOS"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_CHEQUESDEVUELTOS != null)) {
                    this.tableVST_RELCOB_CHEQUESDEVUELTOS.InitVars();
                }
            }
            this.tableVST_RELCOB_TOTCOBALLDOC = ((VST_RELCOB_TOTCOBALLDOCDataTable)(base.Tables["VST_RELCOB_TOTCOBALLDOC"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_TOTCOBALLDOC != null)) {
                    this.tableVST_RELCOB_TOTCOBALLDOC.InitVars();
                }
            }
            this.tableVST_RELCOB_TOTEGRESO = ((VST_RELCOB_TOTEGRESODataTable)(base.Tables["VST_RELCOB_TOTEGRESO"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_TOTEGRESO != null)) {
                    this.tableVST_RELCOB_TOTEGRESO.InitVars();
                }
            }
            this.tableDT_RES_SALDO = ((DT_RES_SALDODataTable)(base.Tables["DT_RES_SALDO"]));
            if ((initTable == true)) {
                if ((this.tableDT_RES_SALDO != null)) {
                    this.tableDT_RES_SALDO.InitVars();
                }
            }
            this.tableVST_FACTPPAGARM_DEMO = ((VST_FACTPPAGARM_DEMODataTable)(base.Tables["VST_FACTPPAGARM_DEMO"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTPPAGARM_DEMO != null)) {
                    this.tableVST_FACTPPAGARM_DEMO.InitVars();
                }
            }
            this.tableVST_TNOTACREDICP_DEMO = ((VST_TNOTACREDICP_DEMODataTable)(base.Tables["VST_TNOTACREDICP_DEMO"]));
            if ((initTable == true)) {
                if ((this.tableVST_TNOTACREDICP_DEMO != null)) {
                    this.tableVST_TNOTACREDICP_DEMO.InitVars();
                }
            }
            this.tableVST_TNOTADEBITOCP_DEMO = ((VST_TNOTADEBITOCP_DEMODataTable)(base.Tables["VST_TNOTADEBITOCP_DEMO"]));
            if ((initTable == true)) {
                if ((this.tableVST_TNOTADEBITOCP_DEMO != null)) {
                    this.tableVST_TNOTADEBITOCP_DEMO.InitVars();
                }
            }
            this.tableVST_PRODUCTOS = ((VST_PRODUCTOSDataTable)(base.Tables["VST_PRODUCTOS"]));
            if ((initTable == true)) {
                if ((this.tableVST_PRODUCTOS != null)) {
                    this.tableVST_PRODUCTOS.InitVars();
                }
            }
            this.tableVST_VENTASACUM_VENDEDOR = ((VST_VENTASACUM_VENDEDORDataTable)(base.Tables["VST_VENTASACUM_VENDEDOR"]));
            if ((initTable == true)) {
                if ((this.tableVST_VENTASACUM_VENDEDOR != null)) {
                    this.tableVST_VENTASACUM_VENDEDOR.InitVars();
                }
            }
            this.tableVST_FACTURAM_CARGA = ((VST_FACTURAM_CARGADataTable)(base.Tables["VST_FACTURAM_CARGA"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTURAM_CARGA != null)) {
                    this.tableVST_FACTURAM_CARGA.InitVars();
                }
            }
            this.tableVST_SALDOS_ALLDOCS = ((VST_SALDOS_ALLDOCSDataTable)(base.Tables["VST_SALDOS_ALLDOCS"]));
            if ((initTable == true)) {
                if ((this.tableVST_SALDOS_ALLDOCS != null)) {
                    this.tableVST_SALDOS_ALLDOCS.InitVars();
                }
            }
            this.tableVST_VENTASACUM_ZONA = ((VST_VENTASACUM_ZONADataTable)(base.Tables["VST_VENTASACUM_ZONA"]));
            if ((initTable == true)) {
                if ((this.tableVST_VENTASACUM_ZONA != null)) {
                    this.tableVST_VENTASACUM_ZONA.InitVars();
                }
            }
            this.tableVST_RELCOB_TOTALCOBRADO = ((VST_RELCOB_TOTALCOBRADODataTable)(base.Tables["VST_RELCOB_TOTALCOBRADO"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_TOTALCOBRADO != null)) {
                    this.tableVST_RELCOB_TOTALCOBRADO.InitVars();
                }
            }
            this.tableVST_RELCOB_DEP = ((VST_RELCOB_DEPDataTable)(base.Tables["VST_RELCOB_DEP"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_DEP != null)) {
                    this.tableVST_RELCOB_DEP.InitVars();
                }
            }
            this.tableVST_RELCOB_CHEQTRANSITO = ((VST_RELCOB_CHEQTRANSITODataTable)(base.Tables["VST_RELCOB_CHEQTRANSITO"]));
            if ((initTable == true)) {
                if ((this.tableVST_RELCOB_CHEQTRANSITO != null)) {
                    this.tableVST_RELCOB_CHEQTRANSITO.InitVars();
                }
            }
            this.tableVST_TEGRECHEQTRAN = ((VST_TEGRECHEQTRANDataTable)(base.Tables["VST_TEGRECHEQTRAN"]));
            if ((initTable == true)) {
                if ((this.tableVST_TEGRECHEQTRAN != null)) {
                    this.tableVST_TEGRECHEQTRAN.InitVars();
                }
            }
            this.tableVST_TEGRECHEQGTRAN_RELCOB = ((VST_TEGRECHEQGTRAN_RELCOBDataTable)(base.Tables["VST_TEGRECHEQGTRAN_RELCOB"]));
            if ((initTable == true)) {
                if ((this.tableVST_TEGRECHEQGTRAN_RELCOB != null)) {
                    this.tableVST_TEGRECHEQGTRAN_RELCOB.InitVars();
                }
            }
            this.tableVST_REPORTERELAFACTURAS = ((VST_REPORTERELAFACTURASDataTable)(base.Tables["VST_REPORTERELAFACTURAS"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTERELAFACTURAS != null)) {
                    this.tableVST_REPORTERELAFACTURAS.InitVars();
                }
            }
            this.tablevst_facturacomparada = ((vst_facturacomparadaDataTable)(base.Tables["vst_facturacomparada"]));
            if ((initTable == true)) {
                if ((this.tablevst_facturacomparada != null)) {
                    this.tablevst_facturacomparada.InitVars();
                }
            }
            this.tableVST_TTRASPASOCARTERADETALLE = ((VST_TTRASPASOCARTERADETALLEDataTable)(base.Tables["VST_TTRASPASOCARTERADETALLE"]));
            if ((initTable == true)) {
                if ((this.tableVST_TTRASPASOCARTERADETALLE != null)) {
                    this.tableVST_TTRASPASOCARTERADETALLE.InitVars();
                }
            }
            this.tableVST_COMPRAPRODUCTOS = ((VST_COMPRAPRODUCTOSDataTable)(base.Tables["VST_COMPRAPRODUCTOS"]));
            if ((initTable == true)) {
                if ((this.tableVST_COMPRAPRODUCTOS != null)) {
                    this.tableVST_COMPRAPRODUCTOS.InitVars();
                }
            }
            this.tableVST_MOVIMIENTOINVENTARIO = ((VST_MOVIMIENTOINVENTARIODataTable)(base.Tables["VST_MOVIMIENTOINVENTARIO"]));
            if ((initTable == true)) {
                if ((this.tableVST_MOVIMIENTOINVENTARIO != null)) {
                    this.tableVST_MOVIMIENTOINVENTARIO.InitVars();
                }
            }
            this.tableTGIANPRUEBA = ((TGIANPRUEBADataTable)(base.Tables["TGIANPRUEBA"]));
            if ((initTable == true)) {
                if ((this.tableTGIANPRUEBA != null)) {
                    this.tableTGIANPRUEBA.InitVars();
                }
            }
            this.tableVST_PRECARGA_RPT = ((VST_PRECARGA_RPTDataTable)(base.Tables["VST_PRECARGA_RPT"]));
            if ((initTable == true)) {
                if ((this.tableVST_PRECARGA_RPT != null)) {
                    this.tableVST_PRECARGA_RPT.InitVars();
                }
            }
            this.tablevst_reportenotaderecepcion = ((vst_reportenotaderecepcionDataTable)(base.Tables["vst_reportenotaderecepcion"]));
            if ((initTable == true)) {
                if ((this.tablevst_reportenotaderecepcion != null)) {
                    this.tablevst_reportenotaderecepcion.InitVars();
                }
            }
            this.tableVST_CAJA_TOTALINGRESO = ((VST_CAJA_TOTALINGRESODataTable)(base.Tables["VST_CAJA_TOTALINGRESO"]));
            if ((initTable == true)) {
                if ((this.tableVST_CAJA_TOTALINGRESO != null)) {
                    this.tableVST_CAJA_TOTALINGRESO.InitVars();
                }
            }
            this.tableVST_CAJA_DET_RPT = ((VST_CAJA_DET_RPTDataTable)(base.Tables["VST_CAJA_DET_RPT"]));
            if ((initTable == true)) {
                if ((this.tableVST_CAJA_DET_RPT != null)) {
                    this.tableVST_CAJA_DET_RPT.InitVars();
                }
            }
            this.tableVST_CAJA_DEP_CHEQ_EGRESO = ((VST_CAJA_DEP_CHEQ_EGRESODataTable)(base.Tables["VST_CAJA_DEP_CHEQ_EGRESO"]));
            if ((initTable == true)) {
                if ((this.tableVST_CAJA_DEP_CHEQ_EGRESO != null)) {
                    this.tableVST_CAJA_DEP_CHEQ_EGRESO.InitVars();
                }
            }
            this.tableVST_CHEQDEVUELT = ((VST_CHEQDEVUELTDataTable)(base.Tables["VST_CHEQDEVUELT"]));
            if ((initTable == true)) {
                if ((this.tableVST_CHEQDEVUELT != null)) {
                    this.tableVST_CHEQDEVUELT.InitVars();
                }
            }
            this.tableVST_CAJA_INGCHEQTRANS = ((VST_CAJA_INGCHEQTRANSDataTable)(base.Tables["VST_CAJA_INGCHEQTRANS"]));
            if ((initTable == true)) {
                if ((this.tableVST_CAJA_INGCHEQTRANS != null)) {
                    this.tableVST_CAJA_INGCHEQTRANS.InitVars();
                }
            }
            this.tableVST_FACTURASANULADAS = ((VST_FACTURASANULADASDataTable)(base.Tables["VST_FACTURASANULADAS"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTURASANULADAS != null)) {
                    this.tableVST_FACTURASANULADAS.InitVars();
                }
            }
            this.tableVST_ND_EMISION = ((VST_ND_EMISIONDataTable)(base.Tables["VST_ND_EMISION"]));
            if ((initTable == true)) {
                if ((this.tableVST_ND_EMISION != null)) {
                    this.tableVST_ND_EMISION.InitVars();
                }
            }
            this.tableVST_RPT_NOTARECEP_DEVOL = ((VST_RPT_NOTARECEP_DEVOLDataTable)(base.Tables["VST_RPT_NOTARECEP_DEVOL"]));
            if ((initTable == true)) {
                if ((this.tableVST_RPT_NOTARECEP_DEVOL != null)) {
                    this.tableVST_RPT_NOTARECEP_DEVOL.InitVars();
                }
            }
            this.tableVST_AJUSTEENT_RPT = ((VST_AJUSTEENT_RPTDataTable)(base.Tables["VST_AJUSTEENT_RPT"]));
            if ((initTable == true)) {
                if ((this.tableVST_AJUSTEENT_RPT != null)) {
                    this.tableVST_AJUSTEENT_RPT.InitVars();
                }
            }
            this.tableVST_AJUSTESAL_RPT = ((VST_AJUSTESAL_RPTDataTable)(base.Tables["VST_AJUSTESAL_RPT"]));
            if ((initTable == true)) {
                if ((this.tableVST_AJUSTESAL_RPT != null)) {
                    this.tableVST_AJUSTESAL_RPT.InitVars();
                }
            }
            this.tableVST_REPORTENOTADEBITO = ((VST_REPORTENOTADEBITODataTable)(base.Tables["VST_REPORTENOTADEBITO"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTENOTADEBITO != null)) {
                    this.tableVST_REPORTENOTADEBITO.InitVars();
                }
            }
            this.tableVST_REPORTENOTACREDITO = ((VST_REPORTENOTACREDITODataTable)(base.Tables["VST_REPORTENOTACREDITO"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTENOTACREDITO != null)) {
                    this.tableVST_REPORTENOTACREDITO.InitVars();
                }
            }
            this.tableVST_REPORTE_LISTADOFACTURAS = ((VST_REPORTE_LISTADOFACTURASDataTable)(base.Tables["VST_REPORTE_LISTADOFACTURAS"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTE_LISTADOFACTURAS != null)) {
                    this.tableVST_REPORTE_LISTADOFACTURAS.InitVars();
                }
            }
            this.tableVST_NC_EMISION = ((VST_NC_EMISIONDataTable)(base.Tables["VST_NC_EMISION"]));
            if ((initTable == true)) {
                if ((this.tableVST_NC_EMISION != null)) {
                    this.tableVST_NC_EMISION.InitVars();
                }
            }
            this.tableVST_PRECARGALISTADO = ((VST_PRECARGALISTADODataTable)(base.Tables["VST_PRECARGALISTADO"]));
            if ((initTable == true)) {
                if ((this.tableVST_PRECARGALISTADO != null)) {
                    this.tableVST_PRECARGALISTADO.InitVars();
                }
            }
            this.tableVST_PRECARGALISTADO_2 = ((VST_PRECARGALISTADO_2DataTable)(base.Tables["VST_PRECARGALISTADO_2"]));
            if ((initTable == true)) {
                if ((this.tableVST_PRECARGALISTADO_2 != null)) {
                    this.tableVST_PRECARGALISTADO_2.InitVars();
                }
            }
            this.tablevst_reportecomprobante = ((vst_reportecomprobanteDataTable)(base.Tables["vst_reportecomprobante"]));
            if ((initTable == true)) {
                if ((this.tablevst_reportecomprobante != null)) {
                    this.tablevst_reportecomprobante.InitVars();
                }
            }
            this.tableVST_REPORTEGUIDESPACHO = ((VST_REPORTEGUIDESPACHODataTable)(base.Tables["VST_REPORTEGUIDESPACHO"]));
            if ((initTable == true)) {
                if ((this.tableVST_REPORTEGUIDESPACHO != null)) {
                    this.tableVST_REPORTEGUIDESPACHO.InitVars();
                }
            }
            this.tableVST_COMPROBANISLR_REPORT = ((VST_COMPROBANISLR_REPORTDataTable)(base.Tables["VST_COMPROBANISLR_REPORT"]));
            if ((initTable == true)) {
                if ((this.tableVST_COMPROBANISLR_REPORT != null)) {
                    this.tableVST_COMPROBANISLR_REPORT.InitVars();
                }
            }
            this.tableVST_INVENTARIOFISICO = ((VST_INVENTARIOFISICODataTable)(base.Tables["VST_INVENTARIOFISICO"]));
            if ((initTable == true)) {
                if ((this.tableVST_INVENTARIOFISICO != null)) {
                    this.tableVST_INVENTARIOFISICO.InitVars();
                }
            }
            this.tableVST_INVENTARIOFISICOREPORTE = ((VST_INVENTARIOFISICOREPORTEDataTable)(base.Tables["VST_INVENTARIOFISICOREPORTE"]));
            if ((initTable == true)) {
                if ((this.tableVST_INVENTARIOFISICOREPORTE != null)) {
                    this.tableVST_INVENTARIOFISICOREPORTE.InitVars();
                }
            }
            this.tableVST_FACTURAEMISION = ((VST_FACTURAEMISIONDataTable)(base.Tables["VST_FACTURAEMISION"]));
            if ((initTable == true)) {
                if ((this.tableVST_FACTURAEMISION != null)) {
                    this.tableVST_FACTURAEMISION.InitVars();
                }
            }
            this.tableVST_COBRANZADETALLADA = ((VST_COBRANZADETALLADADataTable)(base.Tables["VST_COBRANZADETALLADA"]));
            if ((initTable == true)) {
                if ((this.tableVST_COBRANZADETALLADA != null)) {
                    this.tableVST_COBRANZADETALLADA.InitVars();
                }
            }
            this.tableVST_ACUM_COBDETDETALLADO = ((VST_ACUM_COBDETDETALLADODataTable)(base.Tables["VST_ACUM_COBDETDETALLADO"]));
            if ((initTable == true)) {
                if ((this.tableVST_ACUM_COBDETDETALLADO != null)) {
                    this.tableVST_ACUM_COBDETDETALLADO.InitVars();
                }
            }
            this.tableVST_COMPROBANRET_REPORT = ((VST_COMPROBANRET_REPORTDataTable)(base.Tables["VST_COMPROBANRET_REPORT"]));
            if ((initTable == true)) {
                if ((this.tableVST_COMPROBANRET_REPORT != null)) {
                    this.tableVST_COMPROBANRET_REPORT.InitVars();
                }
            }
            this.tableVST_INF_RETENCIONCXCPATENTE = ((VST_INF_RETENCIONCXCPATENTEDataTable)(base.Tables["VST_INF_RETENCIONCXCPATENTE"]));
            if ((initTable == true)) {
                if ((this.tableVST_INF_RETENCIONCXCPATENTE != null)) {
                    this.tableVST_INF_RETENCIONCXCPATENTE.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
