namespace TELMELIX {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet2 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VST_CAJA_DET_RPTDataTable : global::System.Data.TypedTableBase<VST_CAJA_DET_RPTRow> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowChanging {
                add {
                    this.VST_CAJA_DET_RPTRowChangingEvent += value;
                }
                remove {
                    this.VST_CAJA_DET_RPTRowChangingEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowChanged {
                add {
                    this.VST_CAJA_DET_RPTRowChangedEvent += value;
                }
                remove {
                    this.VST_CAJA_DET_RPTRowChangedEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowDeleting {
                add {
                    this.VST_CAJA_DET_RPTRowDeletingEvent += value;
                }
                remove {
                    this.VST_CAJA_DET_RPTRowDeletingEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_CAJA_DET_RPTRowChangeEventHandler VST_CAJA_DET_RPTRowDeleted {
                add {
                    this.VST_CAJA_DET_RPTRowDeletedEvent += value;
                }
                remove {
                    this.VST_CAJA_DET_RPTRowDeletedEvent -= value;
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVST_CAJA_DET_RPTRow(VST_CAJA_DET_RPTRow row) {
                this.Rows.Add(row);
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_CAJA_DET_RPTRow AddVST_CAJA_DET_RPTRow(string ccompany, decimal cgroupcompany, decimal cidrelacobro, decimal ccliente, decimal ciddrelacobro, string ctipodocument, string ctpodocdescrip, decimal cnumdocu, decimal cdesctopp, decimal cdescto1, decimal cdescto2, decimal cdescto3, decimal cdescto4, decimal cnotacred1, decimal cnotacred2, decimal cnotacred3, decimal cnotacred4, decimal cnotacred5, decimal cnotacred6, decimal cnotacred7, decimal cnotacred8, decimal cnotacred9, decimal cnotacred10, short TRELACCOBDcdelete, short ccanctotal, short ccancabono, string ctpocanceldescrip, decimal cmontocancel, decimal sum_cmontodeefectivo, byte cretencioniva, string cnumcomproclie, decimal cmontcompretiva, decimal cnumercontrol, byte cpagcontracam, string cvendedor, short ctipocobro, System.DateTime cfecharela, string cobservaciones, short caprobado, string ccaja, short crelalista, byte coficina, decimal csaldofactura, decimal csaldofacturasi, System.DateTime cfelimitcobro, decimal total_nc, double desccpp_iva, double desccpp_siniva, string ctipodocument_name, decimal montocobrado, decimal monto_a_cobrar, decimal saldoactual, string ctipdocfact, string ctipdoccheqdev, decimal otros_decuentos, decimal MontoCheqDevSaldo, decimal MontoCheqDevCobrado, double MontoCheqDevDescpp_iva, double MontoCheqDevDescpp_siva, decimal MontoCheqDev_NC, decimal MontoCheqDev_Acobrar, decimal MontoCheqDev_saldoactual, decimal MontoCheqDev_otrosdesc, decimal MontoCheqDev_montcompretiva, decimal MontoFactSaldo, decimal MontoFactCobrado, double MontoFactDescpp_iva, double MontoFactDescpp_siva, decimal MontoFact_NC, decimal MontoFact_Acobrar, decimal MontoFact_saldoactual, decimal MontoFact_otrosdesc, decimal MontoFact_montcompretiva, decimal cmontcompretpat, decimal cnumcomprocliepat, decimal MontoCheqDev_montcompretpat, decimal MontoFact_montcompretpat) {
                VST_CAJA_DET_RPTRow rowVST_CAJA_DET_RPTRow = ((VST_CAJA_DET_RPTRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ccompany,
                        cgroupcompany,
                        cidrelacobro,
                        ccliente,
                        ciddrelacobro,
                        ctipodocument,
                        ctpodocdescrip,
                        cnumdocu,
                        cdesctopp,
                        cdescto1,
                        cdescto2,
                        cdescto3,
                        cdescto4,
                        cnotacred1,
                        cnotacred2,
                        cnotacred3,
                        cnotacred4,
                        cnotacred5,
                        cnotacred6,
                        cnotacred7,
                        cnotacred8,
                        cnotacred9,
                        cnotacred10,
                        TRELACCOBDcdelete,
                        ccanctotal,
                        ccancabono,
                        ctpocanceldescrip,
                        cmontocancel,
                        sum_cmontodeefectivo,
                        cretencioniva,
                        cnumcomproclie,
                        cmontcompretiva,
                        cnumercontrol,
                        cpagcontracam,
                        cvendedor,
                        ctipocobro,
                        cfecharela,
                        cobservaciones,
                        caprobado,
                        ccaja,
                        crelalista,
                        coficina,
                        csaldofactura,
                        csaldofacturasi,
                        cfelimitcobro,
                        total_nc,
                        desccpp_iva,
                        desccpp_siniva,
                        ctipodocument_name,
                        montocobrado,
                        monto_a_cobrar,
                        saldoactual,
                        ctipdocfact,
                        ctipdoccheqdev,
                        otros_decuentos,
                        MontoCheqDevSaldo,
                        MontoCheqDevCobrado,
                        MontoCheqDevDescpp_iva,
                        MontoCheqDevDescpp_siva,
                        MontoCheqDev_NC,
                        MontoCheqDev_Acobrar,
                        MontoCheqDev_saldoactual,
                        MontoCheqDev_otrosdesc,
                        MontoCheqDev_montcompretiva,
                        MontoFactSaldo,
                        MontoFactCobrado,
                        MontoFactDescpp_iva,
                        MontoFactDescpp_siva,
                        MontoFact_NC,
                        MontoFact_Acobrar,
                        MontoFact_saldoactual,
                        MontoFact_otrosdesc,
                        MontoFact_montcompretiva,
                        cmontcompretpat,
                        cnumcomprocliepat,
                        MontoCheqDev_montcompretpat,
                        MontoFact_montcompretpat};
                rowVST_CAJA_DET_RPTRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVST_CAJA_DET_RPTRow);
                return rowVST_CAJA_DET_RPTRow;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VST_CAJA_DET_RPTDataTable cln = ((VST_CAJA_DET_RPTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VST_CAJA_DET_RPTDataTable();
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnccompany = base.Columns["ccompany"];
                this.columncgroupcompany = base.Columns["cgroupcompany"];
                this.columncidrelacobro = base.Columns["cidrelacobro"];
                this.columnccliente = base.Columns["ccliente"];
                this.columnciddrelacobro = base.Columns["ciddrelacobro"];
                this.columnctipodocument = base.Columns["ctipodocument"];
                this.columnctpodocdescrip = base.Columns["ctpodocdescrip"];
                this.columncnumdocu = base.Columns["cnumdocu"];
                this.columncdesctopp = base.Columns["cdesctopp"];
                this.columncdescto1 = base.Columns["cdescto1"];
                this.columncdescto2 = base.Columns["cdescto2"];
                this.columncdescto3 = base.Columns["cdescto3"];
                this.columncdescto4 = base.Columns["cdescto4"];
                this.columncnotacred1 = base.Columns["cnotacred1"];
                this.columncnotacred2 = base.Columns["cnotacred2"];
                this.columncnotacred3 = base.Columns["cnotacred3"];
                this.columncnotacred4 = base.Columns["cnotacred4"];
                this.columncnotacred5 = base.Columns["cnotacred5"];
                this.columncnotacred6 = base.Columns["cnotacred6"];
                this.columncnotacred7 = base.Columns["cnotacred7"];
                this.columncnotacred8 = base.Columns["cnotacred8"];
                this.columncnotacred9 = base.Columns["cnotacred9"];
                this.columncnotacred10 = base.Columns["cnotacred10"];
                this.columnTRELACCOBDcdelete = base.Columns["TRELACCOBDcdelete"];
                this.columnccanctotal = base.Columns["ccanctotal"];
                this.columnccancabono = base.Columns["ccancabono"];
                this.columnctpocanceldescrip = base.Columns["ctpocanceldescrip"];
                this.columncmontocancel = base.Columns["cmontocancel"];
                this.columnsum_cmontodeefectivo = base.Columns["sum_cmontodeefectivo"];
                this.columncretencioniva = base.Columns["cretencioniva"];
                this.columncnumcomproclie = base.Columns["cnumcomproclie"];
                this.columncmontcompretiva = base.Columns["cmontcompretiva"];
                this.columncnumercontrol = base.Columns["cnumercontrol"];
                this.columncpagcontracam = base.Columns["cpagcontracam"];
                this.columncvendedor = base.Columns["cvendedor"];
                this.columnctipocobro = base.Columns["ctipocobro"];
                this.columncfecharela = base.Columns["cfecharela"];
                this.columncobservaciones = base.Columns["cobservaciones"];
                this.columncaprobado = base.Columns["caprobado"];
                this.columnccaja = base.Columns["ccaja"];
                this.columncrelalista = base.Columns["crelalista"];
                this.columncoficina = base.Columns["coficina"];
                this.columncsaldofactura = base.Columns["csaldofactura"];
                this.columncsaldofacturasi = base.Columns["csaldofacturasi"];
                this.columncfelimitcobro = base.Columns["cfelimitcobro"];
                this.columntotal_nc = base.Columns["total_nc"];
                this.columndesccpp_iva = base.Columns["desccpp_iva"];
                this.columndesccpp_siniva = base.Columns["desccpp_siniva"];
                this.columnctipodocument_name = base.Columns["ctipodocument_name"];
                this.columnmontocobrado = base.Columns["montocobrado"];
                this.columnmonto_a_cobrar = base.Columns["monto_a_cobrar"];
                this.columnsaldoactual = base.Columns["saldoactual"];
                this.columnctipdocfact = base.Columns["ctipdocfact"];
                this.columnctipdoccheqdev = base.Columns["ctipdoccheqdev"];
                this.columnotros_decuentos = base.Columns["otros_decuentos"];
                this.columnMontoCheqDevSaldo = base.Columns["MontoCheqDevSaldo"];
                this.columnMontoCheqDevCobrado = base.Columns["MontoCheqDevCobrado"];
                this.columnMontoCheqDevDescpp_iva = base.Columns["MontoCheqDevDescpp_iva"];
                this.columnMontoCheqDevDescpp_siva = base.Columns["MontoCheqDevDescpp_siva"];
                this.columnMontoCheqDev_NC = base.Columns["MontoCheqDev_NC"];
                this.columnMontoCheqDev_Acobrar = base.Columns["MontoCheqDev_Acobrar"];
                this.columnMontoCheqDev_saldoactual = base.Columns["MontoCheqDev_saldoactual"];
                this.columnMontoCheqDev_otrosdesc = base.Columns["MontoCheqDev_otrosdesc"];
                this.columnMontoCheqDev_montcompretiva = base.Columns["MontoCheqDev_montcompretiva"];
                this.columnMontoFactSaldo = base.Columns["MontoFactSaldo"];
                this.columnMontoFactCobrado = base.Columns["MontoFactCobrado"];
                this.columnMontoFactDescpp_iva = base.Columns["MontoFactDescpp_iva"];
                this.columnMontoFactDescpp_siva = base.Columns["MontoFactDescpp_siva"];
                this.columnMontoFact_NC = base.Columns["MontoFact_NC"];
                this.columnMontoFact_Acobrar = base.Columns["MontoFact_Acobrar"];
                this.columnMontoFact_saldoactual = base.Columns["MontoFact_saldoactual"];
                this.columnMontoFact_otrosdesc = base.Columns["MontoFact_otrosdesc"];
                this.columnMontoFact_montcompretiva = base.Columns["MontoFact_montcompretiva"];
                this.columncmontcompretpat = base.Columns["cmontcompretpat"];
                this.columncnumcomprocliepat = base.Columns["cnumcomprocliepat"];
                this.columnMontoCheqDev_montcompretpat = base.Columns["MontoCheqDev_montcompretpat"];
                this.columnMontoFact_montcompretpat = base.Columns["MontoFact_montcompretpat"];
            }
        }
    }
}
