//------------------------------------------------------------------------------
// DataSet1: what its typed tables (DataSet1.cs, DataSet1.Designer.cs) lacked: the column fields,
// the constructors and the Row, RowChangeEvent and RowChangeEventHandler classes.
// VST_NOTACREDITOEMIT names its columns without their types; each takes the type of the
// same-named column in the other typed tables, else string.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace TELMELIX {
    
    
    public partial class DataSet1 : global::System.Data.DataSet {
        
        public partial class VST_COMPROBANISLR_REPORTDataTable : global::System.Data.TypedTableBase<VST_COMPROBANISLR_REPORTRow> {
            
            private global::System.Data.DataColumn columnccompany;
            private global::System.Data.DataColumn columnccompanyname;
            private global::System.Data.DataColumn columnccompanyadrdress;
            private global::System.Data.DataColumn columnccompanynamel;
            private global::System.Data.DataColumn columnccompanyaddressl;
            private global::System.Data.DataColumn columnccompanyphone1;
            private global::System.Data.DataColumn columnccompayphone2;
            private global::System.Data.DataColumn columnccompanyrif;
            private global::System.Data.DataColumn columnccompanynit;
            private global::System.Data.DataColumn columnccompanyemail;
            private global::System.Data.DataColumn columncidcomprobislr;
            private global::System.Data.DataColumn columncidcomprob;
            private global::System.Data.DataColumn columncproveedor;
            private global::System.Data.DataColumn columnc_rif;
            private global::System.Data.DataColumn columnc_nomb_comer;
            private global::System.Data.DataColumn columnc_nomb_fiscal;
            private global::System.Data.DataColumn columnc_direcc_fiscal;
            private global::System.Data.DataColumn columncfechaemiislr;
            private global::System.Data.DataColumn columncfechaentislr;
            private global::System.Data.DataColumn columncnumdocumafec;
            private global::System.Data.DataColumn columncnumctrldocumafec;
            private global::System.Data.DataColumn columnctotmontosi;
            private global::System.Data.DataColumn columnctotsustraendo;
            private global::System.Data.DataColumn columnctotretenido;
            private global::System.Data.DataColumn columncformula;
            private global::System.Data.DataColumn columncimpreso;
            private global::System.Data.DataColumn columncascii;
            private global::System.Data.DataColumn columncanulado;
            private global::System.Data.DataColumn columnciddetalleislr;
            private global::System.Data.DataColumn columnctdocument;
            private global::System.Data.DataColumn columnctdocumentname;
            private global::System.Data.DataColumn columncnumdocu;
            private global::System.Data.DataColumn columncnumcontrolfact;
            private global::System.Data.DataColumn columncfechadocu;
            private global::System.Data.DataColumn columndocemisionrpt;
            private global::System.Data.DataColumn columncconcepto;
            private global::System.Data.DataColumn columncmontosi;
            private global::System.Data.DataColumn columncmontosi_doc;
            private global::System.Data.DataColumn columncalicuota;
            private global::System.Data.DataColumn columncsustraendo;
            private global::System.Data.DataColumn columncsustraendo_doc;
            private global::System.Data.DataColumn columncretenido;
            private global::System.Data.DataColumn columncretenido_doc;
            private global::System.Data.DataColumn columnccreditcard;
            private global::System.Data.DataColumn columncbanco;
            private global::System.Data.DataColumn columnTelefonoProve;
            private global::System.Data.DataColumn columncmontoex;
            private global::System.Data.DataColumn columnctotmontoex;
            private global::System.Data.DataColumn columncbasecalculo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_COMPROBANISLR_REPORTDataTable() {
                this.TableName = "VST_COMPROBANISLR_REPORT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROBANISLR_REPORTRowChangeEventHandler VST_COMPROBANISLR_REPORTRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROBANISLR_REPORTRowChangeEventHandler VST_COMPROBANISLR_REPORTRowChanged;
            
        }
        
        public partial class VST_NOTACREDITOEMITDataTable : global::System.Data.TypedTableBase<VST_NOTACREDITOEMITRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columncgroupcomp = base.Columns["cgroupcomp"];
                this.columnccompany = base.Columns["ccompany"];
                this.columncidnotcredicc = base.Columns["cidnotcredicc"];
                this.columnccliente = base.Columns["ccliente"];
                this.columnc_nomb_comer = base.Columns["c_nomb_comer"];
                this.columncvendedor = base.Columns["cvendedor"];
                this.columncimpresa = base.Columns["cimpresa"];
                this.columncmontototsi = base.Columns["cmontototsi"];
                this.columncimpuesto = base.Columns["cimpuesto"];
                this.columncfecha = base.Columns["cfecha"];
                this.columnCodcidmotivo = base.Columns["Codcidmotivo"];
                this.columnccaja = base.Columns["ccaja"];
                this.columnctiponc = base.Columns["ctiponc"];
                this.columncmontototaldpp = base.Columns["cmontototaldpp"];
                this.columncidnotrecepc = base.Columns["cidnotrecepc"];
                this.columncnumdocu = base.Columns["cnumdocu"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columncgroupcomp = new global::System.Data.DataColumn("cgroupcomp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncgroupcomp);
                this.columnccompany = new global::System.Data.DataColumn("ccompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompany);
                this.columncidnotcredicc = new global::System.Data.DataColumn("cidnotcredicc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncidnotcredicc);
                this.columnccliente = new global::System.Data.DataColumn("ccliente", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccliente);
                this.columnc_nomb_comer = new global::System.Data.DataColumn("c_nomb_comer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nomb_comer);
                this.columncvendedor = new global::System.Data.DataColumn("cvendedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncvendedor);
                this.columncimpresa = new global::System.Data.DataColumn("cimpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncimpresa);
                this.columncmontototsi = new global::System.Data.DataColumn("cmontototsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontototsi);
                this.columncimpuesto = new global::System.Data.DataColumn("cimpuesto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncimpuesto);
                this.columncfecha = new global::System.Data.DataColumn("cfecha", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncfecha);
                this.columnCodcidmotivo = new global::System.Data.DataColumn("Codcidmotivo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodcidmotivo);
                this.columnccaja = new global::System.Data.DataColumn("ccaja", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccaja);
                this.columnctiponc = new global::System.Data.DataColumn("ctiponc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnctiponc);
                this.columncmontototaldpp = new global::System.Data.DataColumn("cmontototaldpp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontototaldpp);
                this.columncidnotrecepc = new global::System.Data.DataColumn("cidnotrecepc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncidnotrecepc);
                this.columncnumdocu = new global::System.Data.DataColumn("cnumdocu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumdocu);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_NOTACREDITOEMITRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VST_NOTACREDITOEMITRow);
            }
            
        }
        
        public partial class VST_COMPROP_CHEQUE_EGRESODataTable : global::System.Data.TypedTableBase<VST_COMPROP_CHEQUE_EGRESORow> {
            
            private global::System.Data.DataColumn columnccantidadletras;
            private global::System.Data.DataColumn columncuserimprime;
            private global::System.Data.DataColumn columncfechaimprimio;
            private global::System.Data.DataColumn columncmontacco;
            private global::System.Data.DataColumn columncyearacco;
            private global::System.Data.DataColumn columncidcorrel;
            private global::System.Data.DataColumn columnMascara;
            private global::System.Data.DataColumn columncgroupcomp;
            private global::System.Data.DataColumn columnccompany;
            private global::System.Data.DataColumn columnccompanyname;
            private global::System.Data.DataColumn columnccompanynamel;
            private global::System.Data.DataColumn columnccompanyrif;
            private global::System.Data.DataColumn columnccompanynit;
            private global::System.Data.DataColumn columncidordpago;
            private global::System.Data.DataColumn columncproveedor;
            private global::System.Data.DataColumn columnc_nomb_abreviado;
            private global::System.Data.DataColumn columnc_nomb_fiscal;
            private global::System.Data.DataColumn columnc_direcc_fiscal;
            private global::System.Data.DataColumn columnccatproveedor;
            private global::System.Data.DataColumn columncglobal;
            private global::System.Data.DataColumn columnctippago;
            private global::System.Data.DataColumn columnctippagonombre;
            private global::System.Data.DataColumn columncfpago;
            private global::System.Data.DataColumn columncfpagonombre;
            private global::System.Data.DataColumn columncidemisioncheq;
            private global::System.Data.DataColumn columncbanco;
            private global::System.Data.DataColumn columncbanconame;
            private global::System.Data.DataColumn columncnumcuentad;
            private global::System.Data.DataColumn columncnumcuentadname;
            private global::System.Data.DataColumn columncnumcheqtransac;
            private global::System.Data.DataColumn columncusersolicitante;
            private global::System.Data.DataColumn columncusersolicitantename;
            private global::System.Data.DataColumn columncfusersolicitante;
            private global::System.Data.DataColumn columncuserfirmante1;
            private global::System.Data.DataColumn columncuserfirmante1name;
            private global::System.Data.DataColumn columncfuserfirmante1;
            private global::System.Data.DataColumn columncuseraprobador;
            private global::System.Data.DataColumn columncuseraprobadorname;
            private global::System.Data.DataColumn columncfuseraprobador;
            private global::System.Data.DataColumn columncconcepto;
            private global::System.Data.DataColumn columncidcomprobcheque;
            private global::System.Data.DataColumn columncidcomprobregdate;
            private global::System.Data.DataColumn columnctypcomp;
            private global::System.Data.DataColumn columnctotdebe;
            private global::System.Data.DataColumn columnctothaber;
            private global::System.Data.DataColumn columncorder;
            private global::System.Data.DataColumn columnccount;
            private global::System.Data.DataColumn columnccountdescrip;
            private global::System.Data.DataColumn columnccountdebe;
            private global::System.Data.DataColumn columnccounthaber;
            private global::System.Data.DataColumn columncmontototal;
            private global::System.Data.DataColumn columncfecha;
            private global::System.Data.DataColumn columncidemisioncaja;
            private global::System.Data.DataColumn columncmontototaltext;
            private global::System.Data.DataColumn columncfechaemision;
            private global::System.Data.DataColumn columncciudadcheque;
            private global::System.Data.DataColumn columncimpimiocheq;
            private global::System.Data.DataColumn columncanulado;
            private global::System.Data.DataColumn columncpagarse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_COMPROP_CHEQUE_EGRESODataTable() {
                this.TableName = "VST_COMPROP_CHEQUE_EGRESO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VST_COMPROP_CHEQUE_EGRESORow);
            }
            
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_COMPROBANISLR_REPORTRow : global::System.Data.DataRow {
            internal VST_COMPROBANISLR_REPORTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_COMPROBANISLR_REPORTRowChangeEvent : global::System.EventArgs {
            private VST_COMPROBANISLR_REPORTRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_COMPROBANISLR_REPORTRowChangeEvent(VST_COMPROBANISLR_REPORTRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_COMPROBANISLR_REPORTRow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_COMPROBANISLR_REPORTRowChangeEventHandler(object sender, VST_COMPROBANISLR_REPORTRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_NOTACREDITOEMITRow : global::System.Data.DataRow {
            internal VST_NOTACREDITOEMITRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_NOTACREDITOEMITRowChangeEvent : global::System.EventArgs {
            private VST_NOTACREDITOEMITRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_NOTACREDITOEMITRowChangeEvent(VST_NOTACREDITOEMITRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_NOTACREDITOEMITRow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_NOTACREDITOEMITRowChangeEventHandler(object sender, VST_NOTACREDITOEMITRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_COMPROP_CHEQUE_EGRESORow : global::System.Data.DataRow {
            internal VST_COMPROP_CHEQUE_EGRESORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_COMPROP_CHEQUE_EGRESORowChangeEvent : global::System.EventArgs {
            private VST_COMPROP_CHEQUE_EGRESORow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_COMPROP_CHEQUE_EGRESORowChangeEvent(VST_COMPROP_CHEQUE_EGRESORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_COMPROP_CHEQUE_EGRESORow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_COMPROP_CHEQUE_EGRESORowChangeEventHandler(object sender, VST_COMPROP_CHEQUE_EGRESORowChangeEvent e);
        
    }
}

#pragma warning restore 1591
