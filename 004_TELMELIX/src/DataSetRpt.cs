/*
 * Holds a typed, in-memory table named VST_INVENTARIOFISICO inside the DataSetRpt data set, with
 * 46 columns of string, decimal, DateTime and byte values. InitClass builds the schema: it creates
 * every column in a fixed order, makes eight of them a composite primary key, and sets null,
 * length and read-only rules. The typed column properties, the indexer and InitVars all read
 * per-column fields, so those fields must point at the columns of the same table instance. Rows
 * enter through NewVST_INVENTARIOFISICORow followed by AddVST_INVENTARIOFISICORow, or through the
 * 46-argument overload that does both in one call. They can be looked up by their eight key values
 * through the Find method.
 */
namespace TELMELIX {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSetRpt : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VST_INVENTARIOFISICODataTable : global::System.Data.TypedTableBase<VST_INVENTARIOFISICORow> {

            /// <summary>
            /// Returns the cached DataColumn object rather than searching Columns by name, so it is
            /// only valid after InitClass or InitVars has filled the field; if InitVars found no
            /// column by that name, this returns null. The other column properties in this table
            /// follow the same pattern.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cimprimir3erColumn {
                get {
                    return this.columncimprimir3er;
                }
            }
            
            /// <summary>
            /// Like the other column properties, gives callers a DataColumn that works with DataRow
            /// indexers, Select expressions and column lookups without repeating the column name as
            /// a string.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cconteo3Column {
                get {
                    return this.columncconteo3;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccontenidoma1Column {
                get {
                    return this.columnccontenidoma1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cexisrealu1Column {
                get {
                    return this.columncexisrealu1;
                }
            }
            
            /// <summary>
            /// The u1 and u2 pairs, such as this one and cexisrealu1, are separate decimal columns;
            /// this property only exposes the column and does no conversion between them.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cexisrealu2Column {
                get {
                    return this.columncexisrealu2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccostoneto_u1Column {
                get {
                    return this.columnccostoneto_u1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccostoneto_u2Column {
                get {
                    return this.columnccostoneto_u2;
                }
            }
            
            /// <summary>
            /// Exposes a byte column; byte columns in this table accept only 0 to 255, so a larger
            /// value written through the row is rejected when it is converted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cnousadaColumn {
                get {
                    return this.columncnousada;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cimpresoColumn {
                get {
                    return this.columncimpreso;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn produc_descripColumn {
                get {
                    return this.columnproduc_descrip;
                }
            }
            
            /// <summary>
            /// Points at a column that InitClass marks read-only with a maximum length of 92
            /// characters.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn produc_descrip_2Column {
                get {
                    return this.columnproduc_descrip_2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccontenidoma2Column {
                get {
                    return this.columnccontenidoma2;
                }
            }
            
            /// <summary>
            /// Points at the string column that InitClass limits to one character, so a value such
            /// as "AB" would be rejected.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cunidad2Column {
                get {
                    return this.columncunidad2;
                }
            }
            
            /// <summary>
            /// This and the following three Conteo properties point at decimal columns that
            /// InitClass marks read-only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Conteo1U1Column {
                get {
                    return this.columnConteo1U1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Conteo1U2Column {
                get {
                    return this.columnConteo1U2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Conteo2U1Column {
                get {
                    return this.columnConteo2U1;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Conteo2U2Column {
                get {
                    return this.columnConteo2U2;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cnamefcColumn {
                get {
                    return this.columncnamefc;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccodcorrugadoColumn {
                get {
                    return this.columnccodcorrugado;
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ccodfabricaColumn {
                get {
                    return this.columnccodfabrica;
                }
            }
            
            /// <summary>
            /// Hidden from designer property grids by the Browsable(false) attribute; it simply
            /// reports how many rows the Rows collection holds, so an empty table gives 0.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the base row to the typed row class; an index below 0 or at least Count fails
            /// inside Rows[index] before the cast runs.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_INVENTARIOFISICORow this[int index] {
                get {
                    return ((VST_INVENTARIOFISICORow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed event declarations for the changing, changed, deleting and deleted stages of a
            /// row; subscribers get a handler typed for this table's row class instead of the
            /// general DataRow one.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_INVENTARIOFISICORowChangeEventHandler VST_INVENTARIOFISICORowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_INVENTARIOFISICORowChangeEventHandler VST_INVENTARIOFISICORowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_INVENTARIOFISICORowChangeEventHandler VST_INVENTARIOFISICORowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_INVENTARIOFISICORowChangeEventHandler VST_INVENTARIOFISICORowDeleted;
            
            /// <summary>
            /// Adds a row that the caller built, normally one from NewVST_INVENTARIOFISICORow. The
            /// row must belong to this table's schema and must not already be in a table. Rows.Add
            /// then checks the primary key and null rules.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVST_INVENTARIOFISICORow(VST_INVENTARIOFISICORow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and inserts a complete row in one call; the 46 parameters follow the column
            /// order created in InitClass.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_INVENTARIOFISICORow AddVST_INVENTARIOFISICORow(string ccompany, decimal id_conteo, decimal id_tarjetainv, string cproveedor, string cgrupo, string csku, string csubgrupo, string cproducto, System.DateTime cdate, decimal cyearacco, byte cmontacco, decimal cantcont1_u1, decimal cantcont1_u2, decimal cantcont2_u1, decimal cantcont2_u2, byte cimpr_u2, byte cconteo1, byte cconteo2, string cnamef, string c_nomb_abreviado, byte cactivate, string cpresentacion, decimal cdiferencaj, decimal cdiferenunid, decimal cantcont3_u1, decimal cantcont3_u2, byte cimprimir3er, byte cconteo3, decimal ccontenidoma1, decimal cexisrealu1, decimal cexisrealu2, decimal ccostoneto_u1, decimal ccostoneto_u2, byte cnousada, byte cimpreso, string produc_descrip, string produc_descrip_2, decimal ccontenidoma2, string cunidad2, decimal Conteo1U1, decimal Conteo1U2, decimal Conteo2U1, decimal Conteo2U2, string cnamefc, string ccodcorrugado, string ccodfabrica) {
                // NewRow gives a detached row with this table's schema, which the cast turns into
                // the typed row class; it is not in Rows until the Add further down.
                VST_INVENTARIOFISICORow rowVST_INVENTARIOFISICORow = ((VST_INVENTARIOFISICORow)(this.NewRow()));
                // The values are assigned to columns by position, so this array must keep exactly
                // the order of the Columns.Add calls in InitClass. Swapping two entries of the
                // same type, such as cantcont1_u1 and cantcont1_u2, would store them silently
                // under the wrong column names, while swapping entries of different types makes
                // the assignment fail.
                object[] columnValuesArray = new object[] {
                        ccompany,
                        id_conteo,
                        id_tarjetainv,
                        cproveedor,
                        cgrupo,
                        csku,
                        csubgrupo,
                        cproducto,
                        cdate,
                        cyearacco,
                        cmontacco,
                        cantcont1_u1,
                        cantcont1_u2,
                        cantcont2_u1,
                        cantcont2_u2,
                        cimpr_u2,
                        cconteo1,
                        cconteo2,
                        cnamef,
                        c_nomb_abreviado,
                        cactivate,
                        cpresentacion,
                        cdiferencaj,
                        cdiferenunid,
                        cantcont3_u1,
                        cantcont3_u2,
                        cimprimir3er,
                        cconteo3,
                        ccontenidoma1,
                        cexisrealu1,
                        cexisrealu2,
                        ccostoneto_u1,
                        ccostoneto_u2,
                        cnousada,
                        cimpreso,
                        produc_descrip,
                        produc_descrip_2,
                        ccontenidoma2,
                        cunidad2,
                        Conteo1U1,
                        Conteo1U2,
                        Conteo2U1,
                        Conteo2U2,
                        cnamefc,
                        ccodcorrugado,
                        ccodfabrica};
                // Assigning ItemArray writes every column at once, and a value that breaks a
                // MaxLength limit, for example an 11-character ccompany, raises an exception here
                // before the row is added.
                rowVST_INVENTARIOFISICORow.ItemArray = columnValuesArray;
                // This is the step that enforces Constraint1: if another row already has the same
                // eight key values, Rows.Add throws a ConstraintException, and the row stays
                // detached.
                this.Rows.Add(rowVST_INVENTARIOFISICORow);
                // The returned row is already attached, so later edits through it go straight into
                // this table.
                return rowVST_INVENTARIOFISICORow;
            }
            
            /// <summary>
            /// Looks up a row by the composite primary key defined in InitClass; the arguments must
            /// be given in key-column order, from ccompany through cproducto.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_INVENTARIOFISICORow FindByccompanyid_conteoid_tarjetainvcproveedorcgrupocskucsubgrupocproducto(string ccompany, decimal id_conteo, decimal id_tarjetainv, string cproveedor, string cgrupo, string csku, string csubgrupo, string cproducto) {
                // Rows.Find uses the PrimaryKey set by Constraint1; it returns null when no row
                // matches, which the cast passes through. For example, a key that differs from
                // every stored row only in csku yields null rather than an exception.
                return ((VST_INVENTARIOFISICORow)(this.Rows.Find(new object[] {
                            ccompany,
                            id_conteo,
                            id_tarjetainv,
                            cproveedor,
                            cgrupo,
                            csku,
                            csubgrupo,
                            cproducto})));
            }
            
            /// <summary>
            /// Copies the table's schema but not its rows.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new table through CreateInstance, so the result is of
                // this typed class and the cast is valid.
                VST_INVENTARIOFISICODataTable cln = ((VST_INVENTARIOFISICODataTable)(base.Clone()));
                // Without this call the clone's cached column fields would not point at the
                // clone's own columns, and its typed properties would not match its Columns
                // collection.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Called by DataTable when it needs a new instance, for example during Clone;
            /// returning the typed class keeps copies strongly typed.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VST_INVENTARIOFISICODataTable();
            }
            
            /// <summary>
            /// Rebinds every cached column field by name to a column that already exists, which is
            /// needed when columns are created by the base class, as in Clone. It must list the
            /// same names that InitClass creates.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Looking up a name that is not in Columns gives null, so any name that differs
                // from the InitClass spelling would leave that field, and the property reading it,
                // null.
                this.columnccompany = base.Columns["ccompany"];
                this.columnid_conteo = base.Columns["id_conteo"];
                this.columnid_tarjetainv = base.Columns["id_tarjetainv"];
                this.columncproveedor = base.Columns["cproveedor"];
                this.columncgrupo = base.Columns["cgrupo"];
                this.columncsku = base.Columns["csku"];
                this.columncsubgrupo = base.Columns["csubgrupo"];
                this.columncproducto = base.Columns["cproducto"];
                this.columncdate = base.Columns["cdate"];
                this.columncyearacco = base.Columns["cyearacco"];
                this.columncmontacco = base.Columns["cmontacco"];
                this.columncantcont1_u1 = base.Columns["cantcont1_u1"];
                this.columncantcont1_u2 = base.Columns["cantcont1_u2"];
                this.columncantcont2_u1 = base.Columns["cantcont2_u1"];
                this.columncantcont2_u2 = base.Columns["cantcont2_u2"];
                this.columncimpr_u2 = base.Columns["cimpr_u2"];
                this.columncconteo1 = base.Columns["cconteo1"];
                this.columncconteo2 = base.Columns["cconteo2"];
                this.columncnamef = base.Columns["cnamef"];
                this.columnc_nomb_abreviado = base.Columns["c_nomb_abreviado"];
                this.columncactivate = base.Columns["cactivate"];
                this.columncpresentacion = base.Columns["cpresentacion"];
                this.columncdiferencaj = base.Columns["cdiferencaj"];
                this.columncdiferenunid = base.Columns["cdiferenunid"];
                this.columncantcont3_u1 = base.Columns["cantcont3_u1"];
                this.columncantcont3_u2 = base.Columns["cantcont3_u2"];
                this.columncimprimir3er = base.Columns["cimprimir3er"];
                this.columncconteo3 = base.Columns["cconteo3"];
                this.columnccontenidoma1 = base.Columns["ccontenidoma1"];
                this.columncexisrealu1 = base.Columns["cexisrealu1"];
                this.columncexisrealu2 = base.Columns["cexisrealu2"];
                this.columnccostoneto_u1 = base.Columns["ccostoneto_u1"];
                this.columnccostoneto_u2 = base.Columns["ccostoneto_u2"];
                this.columncnousada = base.Columns["cnousada"];
                this.columncimpreso = base.Columns["cimpreso"];
                this.columnproduc_descrip = base.Columns["produc_descrip"];
                this.columnproduc_descrip_2 = base.Columns["produc_descrip_2"];
                this.columnccontenidoma2 = base.Columns["ccontenidoma2"];
                this.columncunidad2 = base.Columns["cunidad2"];
                this.columnConteo1U1 = base.Columns["Conteo1U1"];
                this.columnConteo1U2 = base.Columns["Conteo1U2"];
                this.columnConteo2U1 = base.Columns["Conteo2U1"];
                this.columnConteo2U2 = base.Columns["Conteo2U2"];
                this.columncnamefc = base.Columns["cnamefc"];
                this.columnccodcorrugado = base.Columns["ccodcorrugado"];
                // Last of the 46 lookups, matching the last column created in InitClass.
                this.columnccodfabrica = base.Columns["ccodfabrica"];
            }
            
            /// <summary>
            /// Defines the schema from scratch: it creates and adds all 46 columns, then adds the
            /// composite key, then applies the null, length and read-only rules. The order of the
            /// Columns.Add calls sets each column's position, which the ItemArray in the
            /// 46-argument Add relies on.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is built with a name, a CLR type, no expression (null) and
                // MappingType.Element, so it serializes to XML as a child element.
                this.columnccompany = new global::System.Data.DataColumn("ccompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompany);
                this.columnid_conteo = new global::System.Data.DataColumn("id_conteo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_conteo);
                this.columnid_tarjetainv = new global::System.Data.DataColumn("id_tarjetainv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tarjetainv);
                this.columncproveedor = new global::System.Data.DataColumn("cproveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncproveedor);
                this.columncgrupo = new global::System.Data.DataColumn("cgrupo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncgrupo);
                this.columncsku = new global::System.Data.DataColumn("csku", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsku);
                this.columncsubgrupo = new global::System.Data.DataColumn("csubgrupo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncsubgrupo);
                this.columncproducto = new global::System.Data.DataColumn("cproducto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncproducto);
                // cdate is the only DateTime column, and the 46-argument Add takes it as a
                // non-nullable DateTime.
                this.columncdate = new global::System.Data.DataColumn("cdate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdate);
                this.columncyearacco = new global::System.Data.DataColumn("cyearacco", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncyearacco);
                // cmontacco is the first of several byte columns; through the typed Add these can
                // only be given values from 0 to 255.
                this.columncmontacco = new global::System.Data.DataColumn("cmontacco", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontacco);
                this.columncantcont1_u1 = new global::System.Data.DataColumn("cantcont1_u1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont1_u1);
                this.columncantcont1_u2 = new global::System.Data.DataColumn("cantcont1_u2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont1_u2);
                this.columncantcont2_u1 = new global::System.Data.DataColumn("cantcont2_u1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont2_u1);
                this.columncantcont2_u2 = new global::System.Data.DataColumn("cantcont2_u2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont2_u2);
                this.columncimpr_u2 = new global::System.Data.DataColumn("cimpr_u2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncimpr_u2);
                this.columncconteo1 = new global::System.Data.DataColumn("cconteo1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncconteo1);
                this.columncconteo2 = new global::System.Data.DataColumn("cconteo2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncconteo2);
                this.columncnamef = new global::System.Data.DataColumn("cnamef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnamef);
                this.columnc_nomb_abreviado = new global::System.Data.DataColumn("c_nomb_abreviado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nomb_abreviado);
                this.columncactivate = new global::System.Data.DataColumn("cactivate", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncactivate);
                this.columncpresentacion = new global::System.Data.DataColumn("cpresentacion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncpresentacion);
                this.columncdiferencaj = new global::System.Data.DataColumn("cdiferencaj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdiferencaj);
                this.columncdiferenunid = new global::System.Data.DataColumn("cdiferenunid", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncdiferenunid);
                this.columncantcont3_u1 = new global::System.Data.DataColumn("cantcont3_u1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont3_u1);
                this.columncantcont3_u2 = new global::System.Data.DataColumn("cantcont3_u2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncantcont3_u2);
                this.columncimprimir3er = new global::System.Data.DataColumn("cimprimir3er", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncimprimir3er);
                this.columncconteo3 = new global::System.Data.DataColumn("cconteo3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncconteo3);
                this.columnccontenidoma1 = new global::System.Data.DataColumn("ccontenidoma1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccontenidoma1);
                this.columncexisrealu1 = new global::System.Data.DataColumn("cexisrealu1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncexisrealu1);
                this.columncexisrealu2 = new global::System.Data.DataColumn("cexisrealu2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncexisrealu2);
                this.columnccostoneto_u1 = new global::System.Data.DataColumn("ccostoneto_u1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccostoneto_u1);
                this.columnccostoneto_u2 = new global::System.Data.DataColumn("ccostoneto_u2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccostoneto_u2);
                this.columncnousada = new global::System.Data.DataColumn("cnousada", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnousada);
                this.columncimpreso = new global::System.Data.DataColumn("cimpreso", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncimpreso);
                this.columnproduc_descrip = new global::System.Data.DataColumn("produc_descrip", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproduc_descrip);
                this.columnproduc_descrip_2 = new global::System.Data.DataColumn("produc_descrip_2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnproduc_descrip_2);
                this.columnccontenidoma2 = new global::System.Data.DataColumn("ccontenidoma2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccontenidoma2);
                this.columncunidad2 = new global::System.Data.DataColumn("cunidad2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncunidad2);
                this.columnConteo1U1 = new global::System.Data.DataColumn("Conteo1U1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConteo1U1);
                this.columnConteo1U2 = new global::System.Data.DataColumn("Conteo1U2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConteo1U2);
                this.columnConteo2U1 = new global::System.Data.DataColumn("Conteo2U1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConteo2U1);
                this.columnConteo2U2 = new global::System.Data.DataColumn("Conteo2U2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConteo2U2);
                this.columncnamefc = new global::System.Data.DataColumn("cnamefc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncnamefc);
                this.columnccodcorrugado = new global::System.Data.DataColumn("ccodcorrugado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccodcorrugado);
                this.columnccodfabrica = new global::System.Data.DataColumn("ccodfabrica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnccodfabrica);
                // The final true argument makes this unique constraint the table's primary key
                // over eight columns, which is what lets the Find method call Rows.Find. It must
                // be added after all eight columns are in Columns.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnccompany,
                                this.columnid_conteo,
                                this.columnid_tarjetainv,
                                this.columncproveedor,
                                this.columncgrupo,
                                this.columncsku,
                                this.columncsubgrupo,
                                this.columncproducto}, true));
                // The eight key columns reject DBNull; because no default value is set, adding a
                // fresh row without filling all of them fails with a NoNullAllowedException.
                this.columnccompany.AllowDBNull = false;
                // MaxLength applies only to string columns; ccompany accepts at most 10
                // characters, and cgrupo below accepts at most 5.
                this.columnccompany.MaxLength = 10;
                this.columnid_conteo.AllowDBNull = false;
                this.columnid_tarjetainv.AllowDBNull = false;
                this.columncproveedor.AllowDBNull = false;
                this.columncproveedor.MaxLength = 10;
                this.columncgrupo.AllowDBNull = false;
                this.columncgrupo.MaxLength = 5;
                this.columncsku.AllowDBNull = false;
                this.columncsku.MaxLength = 10;
                this.columncsubgrupo.AllowDBNull = false;
                this.columncsubgrupo.MaxLength = 10;
                this.columncproducto.AllowDBNull = false;
                this.columncproducto.MaxLength = 20;
                // The non-key string columns from here on have length limits but still allow
                // DBNull.
                this.columncnamef.MaxLength = 255;
                this.columnc_nomb_abreviado.MaxLength = 50;
                this.columncpresentacion.MaxLength = 100;
                // Read-only columns reject changes to their value once a row is in the table;
                // together with the limit on the next line this also bounds produc_descrip at 251
                // characters.
                this.columnproduc_descrip.ReadOnly = true;
                this.columnproduc_descrip.MaxLength = 251;
                this.columnproduc_descrip_2.ReadOnly = true;
                this.columnproduc_descrip_2.MaxLength = 92;
                // cunidad2 holds a single character at most, so a value of two or more characters
                // is rejected.
                this.columncunidad2.MaxLength = 1;
                // The four Conteo columns are decimals marked read-only, so they have no length
                // limit, only the read-only rule.
                this.columnConteo1U1.ReadOnly = true;
                this.columnConteo1U2.ReadOnly = true;
                this.columnConteo2U1.ReadOnly = true;
                this.columnConteo2U2.ReadOnly = true;
                // cnamefc has the same 255-character limit as cnamef; the next two code columns
                // are limited to 20 characters each.
                this.columncnamefc.MaxLength = 255;
                this.columnccodcorrugado.MaxLength = 20;
                this.columnccodfabrica.MaxLength = 20;
            }
            
            /// <summary>
            /// Returns a detached typed row with this table's columns and their default values. The
            /// caller fills it and passes it to AddVST_INVENTARIOFISICORow; until then it is not
            /// counted or found by Find.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VST_INVENTARIOFISICORow NewVST_INVENTARIOFISICORow() {
                return ((VST_INVENTARIOFISICORow)(this.NewRow()));
            }
        }
    }
}
