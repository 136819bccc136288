namespace TELMELIX {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet2 : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_INVENTARIOFISICODataTable VST_INVENTARIOFISICO {
            get {
                return this.tableVST_INVENTARIOFISICO;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_INVENTARIOFISICOREPORTEDataTable VST_INVENTARIOFISICOREPORTE {
            get {
                return this.tableVST_INVENTARIOFISICOREPORTE;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_FACTURAEMISIONDataTable VST_FACTURAEMISION {
            get {
                return this.tableVST_FACTURAEMISION;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_COBRANZADETALLADADataTable VST_COBRANZADETALLADA {
            get {
                return this.tableVST_COBRANZADETALLADA;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_ACUM_COBDETDETALLADODataTable VST_ACUM_COBDETDETALLADO {
            get {
                return this.tableVST_ACUM_COBDETDETALLADO;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_COMPROBANRET_REPORTDataTable VST_COMPROBANRET_REPORT {
            get {
                return this.tableVST_COMPROBANRET_REPORT;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public VST_INF_RETENCIONCXCPATENTEDataTable VST_INF_RETENCIONCXCPATENTE {
            get {
                return this.tableVST_INF_RETENCIONCXCPATENTE;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSet2 cln = ((DataSet2)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
      
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["vst_factura"] != null)) {
                    base.Tables.Add(new vst_facturaDataTable(ds.Tables["vst_factura"]));
                }
                if ((ds.Tables["VST_NOTAENTREGPRINT"] != null)) {
                    base.Tables.Add(new VST_NOTAENTREGPRINTDataTable(ds.Tables["VST_NOTAENTREGPRINT"]));
                }
                if ((ds.Tables["vst_reportedenotadebito"] != null)) {
                    base.Tables.Add(new vst_reportedenotadebitoDataTable(ds.Tables["vst_reportedenotadebito"]));
                }
                if ((ds.Tables["vst_reportedenotacretito"] != null)) {
                    base.Tables.Add(new vst_reportedenotacretitoDataTable(ds.Tables["vst_reportedenotacretito"]));
                }
                if ((ds.Tables["vst_reporteverificacion"] != null)) {
                    base.Tables.Add(new vst_reporteverificacionDataTable(ds.Tables["vst_reporteverificacion"]));
                }
                if ((ds.Tables["dt_cheque"] != null)) {
                    base.Tables.Add(new dt_chequeDataTable(ds.Tables["dt_cheque"]));
                }
                if ((ds.Tables["VST_ISLR"] != null)) {
                    base.Tables.Add(new VST_ISLRDataTable(ds.Tables["VST_ISLR"]));
                }
                if ((ds.Tables["VST_FACTPPAGARISLRD"] != null)) {
                    base.Tables.Add(new VST_FACTPPAGARISLRDDataTable(ds.Tables["VST_FACTPPAGARISLRD"]));
                }
                if ((ds.Tables["VST_COMPROP_CHEQUE_EGRESO"] != null)) {
                    base.Tables.Add(new VST_COMPROP_CHEQUE_EGRESODataTable(ds.Tables["VST_COMPROP_CHEQUE_EGRESO"]));
                }
                if ((ds.Tables["VST_REPORTENOTAENTREGA"] != null)) {
                    base.Tables.Add(new VST_REPORTENOTAENTREGADataTable(ds.Tables["VST_REPORTENOTAENTREGA"]));
                }
                if ((ds.Tables["VST_NOTADEBITO_SINDET"] != null)) {
                    base.Tables.Add(new VST_NOTADEBITO_SINDETDataTable(ds.Tables["VST_NOTADEBITO_SINDET"]));
                }
                if ((ds.Tables["VST_REPORTEPRECARGA"] != null)) {
                    base.Tables.Add(new VST_REPORTEPRECARGADataTable(ds.Tables["VST_REPORTEPRECARGA"]));
                }
                if ((ds.Tables["VST_NOTADEBITOCC_SINDET"] != null)) {
                    base.Tables.Add(new VST_NOTADEBITOCC_SINDETDataTable(ds.Tables["VST_NOTADEBITOCC_SINDET"]));
                }
                if ((ds.Tables["VST_NOTACREDICC_SINDET"] != null)) {
                    base.Tables.Add(new VST_NOTACREDICC_SINDETDataTable(ds.Tables["VST_NOTACREDICC_SINDET"]));
                }
                if ((ds.Tables["VST_NOTACREDICP_SINDET"] != null)) {
                    base.Tables.Add(new VST_NOTACREDICP_SINDETDataTable(ds.Tables["VST_NOTACREDICP_SINDET"]));
                }
                if ((ds.Tables["VST_REPORTE_COBRANZA"] != null)) {
                    base.Tables.Add(new VST_REPORTE_COBRANZADataTable(ds.Tables["VST_REPORTE_COBRANZA"]));
                }
                if ((ds.Tables["DT_RELCOB_TOTALES"] != null)) {
                    base.Tables.Add(new DT_RELCOB_TOTALESDataTable(ds.Tables["DT_RELCOB_TOTALES"]));
                }
                if ((ds.Tables["VST_CAJACXC"] != null)) {
                    base.Tables.Add(new VST_CAJACXCDataTable(ds.Tables["VST_CAJACXC"]));
                }
                if ((ds.Tables["VST_OC"] != null)) {
                    base.Tables.Add(new VST_OCDataTable(ds.Tables["VST_OC"]));
                }
                if ((ds.Tables["VST_NOTARECEPC"] != null)) {
                    base.Tables.Add(new VST_NOTARECEPCDataTable(ds.Tables["VST_NOTARECEPC"]));
                }
                if ((ds.Tables["VST_COMPRASRESUMEN"] != null)) {
                    base.Tables.Add(new VST_COMPRASRESUMENDataTable(ds.Tables["VST_COMPRASRESUMEN"]));
                }
                if ((ds.Tables["VST_AJUSENTRADA"] != null)) {
                    base.Tables.Add(new VST_AJUSENTRADADataTable(ds.Tables["VST_AJUSENTRADA"]));
                }
                if ((ds.Tables["VST_FACTPPAGARM"] != null)) {
                    base.Tables.Add(new VST_FACTPPAGARMDataTable(ds.Tables["VST_FACTPPAGARM"]));
                }
                if ((ds.Tables["VST_PAGOSCXPM"] != null)) {
                    base.Tables.Add(new VST_PAGOSCXPMDataTable(ds.Tables["VST_PAGOSCXPM"]));
                }
                if ((ds.Tables["VST_TNOTACREDICP"] != null)) {
                    base.Tables.Add(new VST_TNOTACREDICPDataTable(ds.Tables["VST_TNOTACREDICP"]));
                }
                if ((ds.Tables["VST_TNOTADEBITOCP"] != null)) {
                    base.Tables.Add(new VST_TNOTADEBITOCPDataTable(ds.Tables["VST_TNOTADEBITOCP"]));
                }
                if ((ds.Tables["VST_FACTURAM"] != null)) {
                    base.Tables.Add(new VST_FACTURAMDataTable(ds.Tables["VST_FACTURAM"]));
                }
                if ((ds.Tables["VST_GUIADESPACHO_DET"] != null)) {
                    base.Tables.Add(new VST_GUIADESPACHO_DETDataTable(ds.Tables["VST_GUIADESPACHO_DET"]));
                }
                if ((ds.Tables["VST_GUIADESPACHO_RES"] != null)) {
                    base.Tables.Add(new VST_GUIADESPACHO_RESDataTable(ds.Tables["VST_GUIADESPACHO_RES"]));
                }
                if ((ds.Tables["VST_RELCOB_CHEQUESDEVUELTOS"] != null)) {
                    base.Tables.Add(new VST_RELCOB_CHEQUESDEVUELTOSDataTable(ds.Tables["VST_RELCOB_CHEQUESDEVUELTOS"]));
                }
                if ((ds.Tables["VST_RELCOB_TOTCOBALLDOC"] != null)) {
                    base.Tables.Add(new VST_RELCOB_TOTCOBALLDOCDataTable(ds.Tables["VST_RELCOB_TOTCOBALLDOC"]));
                }
                if ((ds.Tables["VST_RELCOB_TOTEGRESO"] != null)) {
                    base.Tables.Add(new VST_RELCOB_TOTEGRESODataTable(ds.Tables["VST_RELCOB_TOTEGRESO"]));
                }
                if ((ds.Tables["DT_RES_SALDO"] != null)) {
                    base.Tables.Add(new DT_RES_SALDODataTable(ds.Tables["DT_RES_SALDO"]));
                }
                if ((ds.Tables["VST_FACTPPAGARM_DEMO"] != null)) {
                    base.Tables.Add(new VST_FACTPPAGARM_DEMODataTable(ds.Tables["VST_FACTPPAGARM_DEMO"]));
                }
                if ((ds.Tables["VST_TNOTACREDICP_DEMO"] != null)) {
                    base.Tables.Add(new VST_TNOTACREDICP_DEMODataTable(ds.Tables["VST_TNOTACREDICP_DEMO"]));
                }
                if ((ds.Tables["VST_TNOTADEBITOCP_DEMO"] != null)) {
                    base.Tables.Add(new VST_TNOTADEBITOCP_DEMODataTable(ds.Tables["VST_TNOTADEBITOCP_DEMO"]));
                }
                if ((ds.Tables["VST_PRODUCTOS"] != null)) {
                    base.Tables.Add(new VST_PRODUCTOSDataTable(ds.Tables["VST_PRODUCTOS"]));
                }
                if ((ds.Tables["VST_VENTASACUM_VENDEDOR"] != null)) {
                    base.Tables.Add(new VST_VENTASACUM_VENDEDORDataTable(ds.Tables["VST_VENTASACUM_VENDEDOR"]));
                }
                if ((ds.Tables["VST_FACTURAM_CARGA"] != null)) {
                    base.Tables.Add(new VST_FACTURAM_CARGADataTable(ds.Tables["VST_FACTURAM_CARGA"]));
                }
                if ((ds.Tables["VST_SALDOS_ALLDOCS"] != null)) {
                    base.Tables.Add(new VST_SALDOS_ALLDOCSDataTable(ds.Tables["VST_SALDOS_ALLDOCS"]));
                }
                if ((ds.Tables["VST_VENTASACUM_ZONA"] != null)) {
                    base.Tables.Add(new VST_VENTASACUM_ZONADataTable(ds.Tables["VST_VENTASACUM_ZONA"]));
                }
                if ((ds.Tables["VST_RELCOB_TOTALCOBRADO"] != null)) {
                    base.Tables.Add(new VST_RELCOB_TOTALCOBRADODataTable(ds.Tables["VST_RELCOB_TOTALCOBRADO"]));
                }
                if ((ds.Tables["VST_RELCOB_DEP"] != null)) {
                    base.Tables.Add(new VST_RELCOB_DEPDataTable(ds.Tables["VST_RELCOB_DEP"]));
                }
                if ((ds.Tables["VST_RELCOB_CHEQTRANSITO"] != null)) {
                    base.Tables.Add(new VST_RELCOB_CHEQTRANSITODataTable(ds.Tables["VST_RELCOB_CHEQTRANSITO"]));
                }
                if ((ds.Tables["VST_TEGRECHEQTRAN"] != null)) {
                    base.Tables.Add(new VST_TEGRECHEQTRANDataTable(ds.Tables["VST_TEGRECHEQTRAN"]));
                }
                if ((ds.Tables["VST_TEGRECHEQGTRAN_RELCOB"] != null)) {
                    base.Tables.Add(new VST_TEGRECHEQGTRAN_RELCOBDataTable(ds.Tables["VST_TEGRECHEQGTRAN_RELCOB"]));
                }
                if ((ds.Tables["VST_REPORTERELAFACTURAS"] != null)) {
                    base.Tables.Add(new VST_REPORTERELAFACTURASDataTable(ds.Tables["VST_REPORTERELAFACTURAS"]));
                }
                if ((ds.Tables["vst_facturacomparada"] != null)) {
                    base.Tables.Add(new vst_facturacomparadaDataTable(ds.Tables["vst_facturacomparada"]));
                }
                if ((ds.Tables["VST_TTRASPASOCARTERADETALLE"] != null)) {
                    base.Tables.Add(new VST_TTRASPASOCARTERADETALLEDataTable(ds.Tables["VST_TTRASPASOCARTERADETALLE"]));
                }
                if ((ds.Tables["VST_COMPRAPRODUCTOS"] != null)) {
                    base.Tables.Add(new VST_COMPRAPRODUCTOSDataTable(ds.Tables["VST_COMPRAPRODUCTOS"]));
                }
                if ((ds.Tables["VST_MOVIMIENTOINVENTARIO"] != null)) {
                    base.Tables.Add(new VST_MOVIMIENTOINVENTARIODataTable(ds.Tables["VST_MOVIMIENTOINVENTARIO"]));
                }
                if ((ds.Tables["TGIANPRUEBA"] != null)) {
                    base.Tables.Add(new TGIANPRUEBADataTable(ds.Tables["TGIANPRUEBA"]));
                }
                if ((ds.Tables["VST_PRECARGA_RPT"] != null)) {
                    base.Tables.Add(new VST_PRECARGA_RPTDataTable(ds.Tables["VST_PRECARGA_RPT"]));
                }
                if ((ds.Tables["vst_reportenotaderecepcion"] != null)) {
                    base.Tables.Add(new vst_reportenotaderecepcionDataTable(ds.Tables["vst_reportenotaderecepcion"]));
                }
                if ((ds.Tables["VST_CAJA_TOTALINGRESO"] != null)) {
                    base.Tables.Add(new VST_CAJA_TOTALINGRESODataTable(ds.Tables["VST_CAJA_TOTALINGRESO"]));
                }
                if ((ds.Tables["VST_CAJA_DET_RPT"] != null)) {
                    base.Tables.Add(new VST_CAJA_DET_RPTDataTable(ds.Tables["VST_CAJA_DET_RPT"]));
                }
                if ((ds.Tables["VST_CAJA_DEP_CHEQ_EGRESO"] != null)) {
                    base.Tables.Add(new VST_CAJA_DEP_CHEQ_EGRESODataTable(ds.Tables["VST_CAJA_DEP_CHEQ_EGRESO"]));
                }
                if ((ds.Tables["VST_CHEQDEVUELT"] != null)) {
                    base.Tables.Add(new VST_CHEQDEVUELTDataTable(ds.Tables["VST_CHEQDEVUELT"]));
                }
                if ((ds.Tables["VST_CAJA_INGCHEQTRANS"] != null)) {
                    base.Tables.Add(new VST_CAJA_INGCHEQTRANSDataTable(ds.Tables["VST_CAJA_INGCHEQTRANS"]));
                }
                if ((ds.Tables["VST_FACTURASANULADAS"] != null)) {
                    base.Tables.Add(new VST_FACTURASANULADASDataTable(ds.Tables["VST_FACTURASANULADAS"]));
                }
                if ((ds.Tables["VST_ND_EMISION"] != null)) {
                    base.Tables.Add(new VST_ND_EMISIONDataTable(ds.Tables["VST_ND_EMISION"]));
                }
                if ((ds.Tables["VST_RPT_NOTARECEP_DEVOL"] != null)) {
                    base.Tables.Add(new VST_RPT_NOTARECEP_DEVOLDataTable(ds.Tables["VST_RPT_NOTARECEP_DEVOL"]));
                }
                if ((ds.Tables["VST_AJUSTEENT_RPT"] != null)) {
                    base.Tables.Add(new VST_AJUSTEENT_RPTDataTable(ds.Tables["VST_AJUSTEENT_RPT"]));
                }
                if ((ds.Tables["VST_AJUSTESAL_RPT"] != null)) {
                    base.Tables.Add(new VST_AJUSTESAL_RPTDataTable(ds.Tables["VST_AJUSTESAL_RPT"]));
                }
                if ((ds.Tables["VST_REPORTENOTADEBITO"] != null)) {
                    base.Tables.Add(new VST_REPORTENOTADEBITODataTable(ds.Tables["VST_REPORTENOTADEBITO"]));
                }
                if ((ds.Tables["VST_REPORTENOTACREDITO"] != null)) {
                    base.Tables.Add(new VST_REPORTENOTACREDITODataTable(ds.Tables["VST_REPORTENOTACREDITO"]));
                }
                if ((ds.Tables["VST_REPORTE_LISTADOFACTURAS"] != null)) {
                    base.Tables.Add(new VST_REPORTE_LISTADOFACTURASDataTable(ds.Tables["VST_REPORTE_LISTADOFACTURAS"]));
                }
                if ((ds.Tables["VST_NC_EMISION"] != null)) {
                    base.Tables.Add(new VST_NC_EMISIONDataTable(ds.Tables["VST_NC_EMISION"]));
                }
                if ((ds.Tables["VST_PRECARGALISTADO"] != null)) {
                    base.Tables.Add(new VST_PRECARGALISTADODataTable(ds.Tables["VST_PRECARGALISTADO"]));
                }
                if ((ds.Tables["VST_PRECARGALISTADO_2"] != null)) {
                    base.Tables.Add(new VST_PRECARGALISTADO_2DataTable(ds.Tables["VST_PRECARGALISTADO_2"]));
                }
                if ((ds.Tables["vst_reportecomprobante"] != null)) {
                    base.Tables.Add(new vst_reportecomprobanteDataTable(ds.Tables["vst_reportecomprobante"]));
                }
                if ((ds.Tables["VST_REPORTEGUIDESPACHO"] != null)) {
                    base.Tables.Add(new VST_REPORTEGUIDESPACHODataTable(ds.Tables["VST_REPORTEGUIDESPACHO"]));
                }
                if ((ds.Tables["VST_COMPROBANISLR_REPORT"] != null)) {
                    base.Tables.Add(new VST_COMPROBANISLR_REPORTDataTable(ds.Tables["VST_COMPROBANISLR_REPORT"]));
                }
                if ((ds.Tables["VST_INVENTARIOFISICO"] != null)) {
                    base.Tables.Add(new VST_INVENTARIOFISICODataTable(ds.Tables["VST_INVENTARIOFISICO"]));
                }
                if ((ds.Tables["VST_INVENTARIOFISICOREPORTE"] != null)) {
                    base.Tables.Add(new VST_INVENTARIOFISICOREPORTEDataTable(ds.Tables["VST_INVENTARIOFISICOREPORTE"]));
                }
                if ((ds.Tables["VST_FACTURAEMISION"] != null)) {
                    base.Tables.Add(new VST_FACTURAEMISIONDataTable(ds.Tables["VST_FACTURAEMISION"]));
                }
                if ((ds.Tables["VST_COBRANZADETALLADA"] != null)) {
                    base.Tables.Add(new VST_COBRANZADETALLADADataTable(ds.Tables["VST_COBRANZADETALLADA"]));
                }
                if ((ds.Tables["VST_ACUM_COBDETDETALLADO"] != null)) {
                    base.Tables.Add(new VST_ACUM_COBDETDETALLADODataTable(ds.Tables["VST_ACUM_COBDETDETALLADO"]));
                }
                if ((ds.Tables["VST_COMPROBANRET_REPORT"] != null)) {
                    base.Tables.Add(new VST_COMPROBANRET_REPORTDataTable(ds.Tables["VST_COMPROBANRET_REPORT"]));
                }
                if ((ds.Tables["VST_INF_RETENCIONCXCPATENTE"] != null)) {
                    base.Tables.Add(new VST_INF_RETENCIONCXCPATENTEDataTable(ds.Tables["VST_INF_RETENCIONCXCPATENTE"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}

#pragma warning restore 1591
