//------------------------------------------------------------------------------
// DataSetRpt: what VST_INVENTARIOFISICODataTable (DataSetRpt.cs) lacked: the column fields, the
// constructor and the Row, RowChangeEvent and RowChangeEventHandler classes.
//------------------------------------------------------------------------------

#pragma warning disable 1591

namespace TELMELIX {
    
    
    public partial class DataSetRpt : global::System.Data.DataSet {
        
        public partial class VST_INVENTARIOFISICODataTable : global::System.Data.TypedTableBase<VST_INVENTARIOFISICORow> {
            
            private global::System.Data.DataColumn columncimprimir3er;
            private global::System.Data.DataColumn columncconteo3;
            private global::System.Data.DataColumn columnccontenidoma1;
            private global::System.Data.DataColumn columncexisrealu1;
            private global::System.Data.DataColumn columncexisrealu2;
            private global::System.Data.DataColumn columnccostoneto_u1;
            private global::System.Data.DataColumn columnccostoneto_u2;
            private global::System.Data.DataColumn columncnousada;
            private global::System.Data.DataColumn columncimpreso;
            private global::System.Data.DataColumn columnproduc_descrip;
            private global::System.Data.DataColumn columnproduc_descrip_2;
            private global::System.Data.DataColumn columnccontenidoma2;
            private global::System.Data.DataColumn columncunidad2;
            private global::System.Data.DataColumn columnConteo1U1;
            private global::System.Data.DataColumn columnConteo1U2;
            private global::System.Data.DataColumn columnConteo2U1;
            private global::System.Data.DataColumn columnConteo2U2;
            private global::System.Data.DataColumn columncnamefc;
            private global::System.Data.DataColumn columnccodcorrugado;
            private global::System.Data.DataColumn columnccodfabrica;
            private global::System.Data.DataColumn columnccompany;
            private global::System.Data.DataColumn columnid_conteo;
            private global::System.Data.DataColumn columnid_tarjetainv;
            private global::System.Data.DataColumn columncproveedor;
            private global::System.Data.DataColumn columncgrupo;
            private global::System.Data.DataColumn columncsku;
            private global::System.Data.DataColumn columncsubgrupo;
            private global::System.Data.DataColumn columncproducto;
            private global::System.Data.DataColumn columncdate;
            private global::System.Data.DataColumn columncyearacco;
            private global::System.Data.DataColumn columncmontacco;
            private global::System.Data.DataColumn columncantcont1_u1;
            private global::System.Data.DataColumn columncantcont1_u2;
            private global::System.Data.DataColumn columncantcont2_u1;
            private global::System.Data.DataColumn columncantcont2_u2;
            private global::System.Data.DataColumn columncimpr_u2;
            private global::System.Data.DataColumn columncconteo1;
            private global::System.Data.DataColumn columncconteo2;
            private global::System.Data.DataColumn columncnamef;
            private global::System.Data.DataColumn columnc_nomb_abreviado;
            private global::System.Data.DataColumn columncactivate;
            private global::System.Data.DataColumn columncpresentacion;
            private global::System.Data.DataColumn columncdiferencaj;
            private global::System.Data.DataColumn columncdiferenunid;
            private global::System.Data.DataColumn columncantcont3_u1;
            private global::System.Data.DataColumn columncantcont3_u2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_INVENTARIOFISICODataTable() {
                this.TableName = "VST_INVENTARIOFISICO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VST_INVENTARIOFISICORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VST_INVENTARIOFISICORow);
            }
            
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public partial class VST_INVENTARIOFISICORow : global::System.Data.DataRow {
            internal VST_INVENTARIOFISICORow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public class VST_INVENTARIOFISICORowChangeEvent : global::System.EventArgs {
            private VST_INVENTARIOFISICORow eventRow;
            private global::System.Data.DataRowAction eventAction;
            
            public VST_INVENTARIOFISICORowChangeEvent(VST_INVENTARIOFISICORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public VST_INVENTARIOFISICORow Row {
                get { return this.eventRow; }
            }
            
            public global::System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public delegate void VST_INVENTARIOFISICORowChangeEventHandler(object sender, VST_INVENTARIOFISICORowChangeEvent e);
        
    }
}

#pragma warning restore 1591
