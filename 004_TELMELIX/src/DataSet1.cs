/*
 * Defines part of the typed DataSet1 and two of its strongly typed tables,
 * VST_COMPROBANISLR_REPORTDataTable and VST_NOTACREDITOEMITDataTable. The first table builds its
 * 49 columns in InitClass, and InitVars rebinds the column fields by name whenever a copy is made
 * from an existing schema, as in Clone. Every row passes through NewRow and NewRowFromBuilder, so
 * the casts to VST_COMPROBANISLR_REPORTRow in the Add method and in the four change handlers hold.
 * Those handlers run the base DataTable logic first and then raise the typed events.
 * GetTypedTableSchema describes the table for XML serialization and adds the dataset schema to a
 * shared XmlSchemaSet, after comparing its serialized bytes with schemas already there. The second
 * table shows its sixteen column fields, three constructors (new, copy settings from another
 * table, restore from serialization info) and one column accessor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Xml.Schema;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.Odbc;



namespace TELMELIX
{
    partial class DataSet1 : DataSet {

          public partial class VST_COMPROBANISLR_REPORTDataTable : TypedTableBase<VST_COMPROBANISLR_REPORTRow> {
    
                    /// <summary>
                    /// Raised from OnRowDeleting after the base DataTable has raised its own
                    /// RowDeleting, so the row still holds its current values when handlers run.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    public event VST_COMPROBANISLR_REPORTRowChangeEventHandler VST_COMPROBANISLR_REPORTRowDeleting;
    
                    /// <summary>
                    /// Raised from OnRowDeleted, once the row's state is Deleted; reading its
                    /// current values in a handler throws DeletedRowInaccessibleException, so
                    /// handlers must read the Original version.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    public event VST_COMPROBANISLR_REPORTRowChangeEventHandler VST_COMPROBANISLR_REPORTRowDeleted;
    
                    /// <summary>
                    /// Takes a row that was created by this table, for example through
                    /// NewVST_COMPROBANISLR_REPORTRow. DataRowCollection.Add throws
                    /// ArgumentException if the row belongs to another table or is already in a
                    /// collection. It throws NoNullAllowedException if a non-null column such as
                    /// ccompany or cproveedor is still DBNull.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public void AddVST_COMPROBANISLR_REPORTRow(VST_COMPROBANISLR_REPORTRow row) {
                        // Adding raises RowChanging and RowChanged with DataRowAction.Add, which
                        // the overrides below turn into the typed events.
                        this.Rows.Add(row);
                    }
    
                    /// <summary>
                    /// Creates, fills and adds a row in one call. Values are matched to columns by
                    /// position, not by name, so the parameter order must follow the column order
                    /// set up in InitClass. For example, the eleventh argument, cidcomprobislr,
                    /// lands in column index 10, the decimal column of the same name.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public VST_COMPROBANISLR_REPORTRow AddVST_COMPROBANISLR_REPORTRow(
                                string ccompany, 
                                string ccompanyname, 
                                string ccompanyadrdress, 
                                string ccompanynamel, 
                                string ccompanyaddressl, 
                                string ccompanyphone1, 
                                string ccompayphone2, 
                                string ccompanyrif, 
                                string ccompanynit, 
                                string ccompanyemail, 
                                decimal cidcomprobislr, 
                                decimal cidcomprob, 
                                string cproveedor, 
                                string c_rif, 
                                string c_nomb_comer, 
                                string c_nomb_fiscal, 
                                string c_direcc_fiscal, 
                                System.DateTime cfechaemiislr, 
                                System.DateTime cfechaentislr, 
                                string cnumdocumafec, 
                                string cnumctrldocumafec, 
                                decimal ctotmontosi, 
                                decimal ctotsustraendo, 
                                decimal ctotretenido, 
                                int cformula, 
                                byte cimpreso, 
                                byte cascii, 
                                byte canulado, 
                                int ciddetalleislr, 
                                string ctdocument, 
                                string ctdocumentname, 
                                string cnumdocu, 
                                string cnumcontrolfact, 
                                System.DateTime cfechadocu, 
                                string docemisionrpt, 
                                string cconcepto, 
                                decimal cmontosi, 
                                decimal cmontosi_doc, 
                                string calicuota, 
                                decimal csustraendo, 
                                decimal csustraendo_doc, 
                                decimal cretenido, 
                                decimal cretenido_doc, 
                                string ccreditcard, 
                                string cbanco, 
                                string TelefonoProve, 
                                string cmontoex, 
                                string ctotmontoex, 
                                string cbasecalculo) {
                        // NewRow goes through NewRowFromBuilder, which always builds a
                        // VST_COMPROBANISLR_REPORTRow, so this cast cannot fail.
                        VST_COMPROBANISLR_REPORTRow rowVST_COMPROBANISLR_REPORTRow = ((VST_COMPROBANISLR_REPORTRow)(this.NewRow()));
                        // The array order mirrors the column order in InitClass. If a column is
                        // inserted there without changing this list, every later value moves into
                        // the wrong column or fails type conversion.
                        object[] columnValuesArray = new object[] {
                                ccompany,
                                ccompanyname,
                                ccompanyadrdress,
                                ccompanynamel,
                                ccompanyaddressl,
                                ccompanyphone1,
                                ccompayphone2,
                                ccompanyrif,
                                ccompanynit,
                                ccompanyemail,
                                cidcomprobislr,
                                cidcomprob,
                                cproveedor,
                                c_rif,
                                c_nomb_comer,
                                c_nomb_fiscal,
                                c_direcc_fiscal,
                                cfechaemiislr,
                                cfechaentislr,
                                cnumdocumafec,
                                cnumctrldocumafec,
                                ctotmontosi,
                                ctotsustraendo,
                                ctotretenido,
                                cformula,
                                cimpreso,
                                cascii,
                                canulado,
                                ciddetalleislr,
                                ctdocument,
                                ctdocumentname,
                                cnumdocu,
                                cnumcontrolfact,
                                cfechadocu,
                                docemisionrpt,
                                cconcepto,
                                cmontosi,
                                cmontosi_doc,
                                calicuota,
                                csustraendo,
                                csustraendo_doc,
                                cretenido,
                                cretenido_doc,
                                ccreditcard,
                                cbanco,
                                TelefonoProve,
                                cmontoex,
                                ctotmontoex,
                                cbasecalculo};
                        // Assigning ItemArray converts each value to its column's type and
                        // enforces MaxLength. For example, an 11-character ccompany value exceeds
                        // its MaxLength of 10 and throws ArgumentException before the row is ever
                        // added. The three DateTime parameters are value types, so the date
                        // columns can never be DBNull through this overload.
                        rowVST_COMPROBANISLR_REPORTRow.ItemArray = columnValuesArray;
                        // Only the string columns ccompany and cproveedor can trip the AllowDBNull
                        // check here, because the other two non-null columns, cidcomprobislr and
                        // cidcomprob, come from decimal parameters that cannot be null.
                        this.Rows.Add(rowVST_COMPROBANISLR_REPORTRow);
                        return rowVST_COMPROBANISLR_REPORTRow;
                    }
    
                    /// <summary>
                    /// base.Clone copies the column schema but not the rows, and gets the new
                    /// object from CreateInstance, so the cast holds. The typed column fields of
                    /// the copy are not filled by that step.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public override DataTable Clone() {
                        VST_COMPROBANISLR_REPORTDataTable cln = ((VST_COMPROBANISLR_REPORTDataTable)(base.Clone()));
                        // Rebinds the clone's column fields to its own columns; without this the
                        // clone's typed column references would stay null.
                        cln.InitVars();
                        return cln;
                    }
    
                    /// <summary>
                    /// The base DataTable calls this whenever it needs an empty table of the same
                    /// type, as in Clone.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override DataTable CreateInstance() {
                        // Returns a fresh table whose constructor sets up its own columns; Clone
                        // then replaces that with the copied schema.
                        return new VST_COMPROBANISLR_REPORTDataTable();
                    }
    
                    /// <summary>
                    /// Looks up each column by name in the existing Columns collection instead of
                    /// creating it, for tables whose columns already exist. The string indexer
                    /// returns null for a name it cannot find, so a renamed column leaves its field
                    /// null instead of throwing here.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    internal void InitVars() {
                        // Each name must match the string used in InitClass exactly, including
                        // spellings such as ccompanyadrdress and ccompayphone2.
                        this.columnccompany = base.Columns["ccompany"];
                        this.columnccompanyname = base.Columns["ccompanyname"];
                        this.columnccompanyadrdress = base.Columns["ccompanyadrdress"];
                        this.columnccompanynamel = base.Columns["ccompanynamel"];
                        this.columnccompanyaddressl = base.Columns["ccompanyaddressl"];
                        this.columnccompanyphone1 = base.Columns["ccompanyphone1"];
                        this.columnccompayphone2 = base.Columns["ccompayphone2"];
                        this.columnccompanyrif = base.Columns["ccompanyrif"];
                        this.columnccompanynit = base.Columns["ccompanynit"];
                        this.columnccompanyemail = base.Columns["ccompanyemail"];
                        this.columncidcomprobislr = base.Columns["cidcomprobislr"];
                        this.columncidcomprob = base.Columns["cidcomprob"];
                        this.columncproveedor = base.Columns["cproveedor"];
                        this.columnc_rif = base.Columns["c_rif"];
                        this.columnc_nomb_comer = base.Columns["c_nomb_comer"];
                        this.columnc_nomb_fiscal = base.Columns["c_nomb_fiscal"];
                        this.columnc_direcc_fiscal = base.Columns["c_direcc_fiscal"];
                        this.columncfechaemiislr = base.Columns["cfechaemiislr"];
                        this.columncfechaentislr = base.Columns["cfechaentislr"];
                        this.columncnumdocumafec = base.Columns["cnumdocumafec"];
                        this.columncnumctrldocumafec = base.Columns["cnumctrldocumafec"];
                        this.columnctotmontosi = base.Columns["ctotmontosi"];
                        this.columnctotsustraendo = base.Columns["ctotsustraendo"];
                        this.columnctotretenido = base.Columns["ctotretenido"];
                        this.columncformula = base.Columns["cformula"];
                        this.columncimpreso = base.Columns["cimpreso"];
                        this.columncascii = base.Columns["cascii"];
                        this.columncanulado = base.Columns["canulado"];
                        this.columnciddetalleislr = base.Columns["ciddetalleislr"];
                        this.columnctdocument = base.Columns["ctdocument"];
                        this.columnctdocumentname = base.Columns["ctdocumentname"];
                        this.columncnumdocu = base.Columns["cnumdocu"];
                        this.columncnumcontrolfact = base.Columns["cnumcontrolfact"];
                        this.columncfechadocu = base.Columns["cfechadocu"];
                        this.columndocemisionrpt = base.Columns["docemisionrpt"];
                        this.columncconcepto = base.Columns["cconcepto"];
                        this.columncmontosi = base.Columns["cmontosi"];
                        this.columncmontosi_doc = base.Columns["cmontosi_doc"];
                        this.columncalicuota = base.Columns["calicuota"];
                        this.columncsustraendo = base.Columns["csustraendo"];
                        this.columncsustraendo_doc = base.Columns["csustraendo_doc"];
                        this.columncretenido = base.Columns["cretenido"];
                        this.columncretenido_doc = base.Columns["cretenido_doc"];
                        this.columnccreditcard = base.Columns["ccreditcard"];
                        this.columncbanco = base.Columns["cbanco"];
                        this.columnTelefonoProve = base.Columns["TelefonoProve"];
                        this.columncmontoex = base.Columns["cmontoex"];
                        this.columnctotmontoex = base.Columns["ctotmontoex"];
                        this.columncbasecalculo = base.Columns["cbasecalculo"];
                    }
    
                    /// <summary>
                    /// Creates the 49 columns in the order that fixes their ItemArray positions,
                    /// then applies null and length rules. MappingType.Element makes each column
                    /// serialize as a child element in XML, and the null expression makes each one
                    /// a plain stored value rather than a computed one.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    private void InitClass() {
                        // Column order starts here: ccompany is index 0, and every later Add takes
                        // the next index.
                        this.columnccompany = new DataColumn("ccompany", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompany);
                        this.columnccompanyname = new DataColumn("ccompanyname", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyname);
                        this.columnccompanyadrdress = new DataColumn("ccompanyadrdress", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyadrdress);
                        this.columnccompanynamel = new DataColumn("ccompanynamel", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanynamel);
                        this.columnccompanyaddressl = new DataColumn("ccompanyaddressl", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyaddressl);
                        this.columnccompanyphone1 = new DataColumn("ccompanyphone1", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyphone1);
                        this.columnccompayphone2 = new DataColumn("ccompayphone2", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompayphone2);
                        this.columnccompanyrif = new DataColumn("ccompanyrif", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyrif);
                        this.columnccompanynit = new DataColumn("ccompanynit", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanynit);
                        this.columnccompanyemail = new DataColumn("ccompanyemail", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccompanyemail);
                        // cidcomprobislr and cidcomprob are decimal columns, so text or other
                        // numeric inputs are converted to decimal when a row value is set.
                        this.columncidcomprobislr = new DataColumn("cidcomprobislr", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncidcomprobislr);
                        this.columncidcomprob = new DataColumn("cidcomprob", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncidcomprob);
                        this.columncproveedor = new DataColumn("cproveedor", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncproveedor);
                        this.columnc_rif = new DataColumn("c_rif", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnc_rif);
                        this.columnc_nomb_comer = new DataColumn("c_nomb_comer", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnc_nomb_comer);
                        this.columnc_nomb_fiscal = new DataColumn("c_nomb_fiscal", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnc_nomb_fiscal);
                        this.columnc_direcc_fiscal = new DataColumn("c_direcc_fiscal", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnc_direcc_fiscal);
                        // Date columns are typed DateTime, so the XML and ItemArray paths both
                        // expect DateTime values, not formatted strings.
                        this.columncfechaemiislr = new DataColumn("cfechaemiislr", typeof(global::System.DateTime), null, MappingType.Element);
                        base.Columns.Add(this.columncfechaemiislr);
                        this.columncfechaentislr = new DataColumn("cfechaentislr", typeof(global::System.DateTime), null, MappingType.Element);
                        base.Columns.Add(this.columncfechaentislr);
                        this.columncnumdocumafec = new DataColumn("cnumdocumafec", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncnumdocumafec);
                        this.columncnumctrldocumafec = new DataColumn("cnumctrldocumafec", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncnumctrldocumafec);
                        this.columnctotmontosi = new DataColumn("ctotmontosi", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columnctotmontosi);
                        this.columnctotsustraendo = new DataColumn("ctotsustraendo", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columnctotsustraendo);
                        this.columnctotretenido = new DataColumn("ctotretenido", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columnctotretenido);
                        // cformula and ciddetalleislr are int columns, while cimpreso, cascii and
                        // canulado are byte columns. A value above 255 in one of the byte columns
                        // fails conversion when it is set.
                        this.columncformula = new DataColumn("cformula", typeof(int), null, MappingType.Element);
                        base.Columns.Add(this.columncformula);
                        this.columncimpreso = new DataColumn("cimpreso", typeof(byte), null, MappingType.Element);
                        base.Columns.Add(this.columncimpreso);
                        this.columncascii = new DataColumn("cascii", typeof(byte), null, MappingType.Element);
                        base.Columns.Add(this.columncascii);
                        this.columncanulado = new DataColumn("canulado", typeof(byte), null, MappingType.Element);
                        base.Columns.Add(this.columncanulado);
                        this.columnciddetalleislr = new DataColumn("ciddetalleislr", typeof(int), null, MappingType.Element);
                        base.Columns.Add(this.columnciddetalleislr);
                        this.columnctdocument = new DataColumn("ctdocument", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnctdocument);
                        this.columnctdocumentname = new DataColumn("ctdocumentname", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnctdocumentname);
                        this.columncnumdocu = new DataColumn("cnumdocu", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncnumdocu);
                        this.columncnumcontrolfact = new DataColumn("cnumcontrolfact", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncnumcontrolfact);
                        this.columncfechadocu = new DataColumn("cfechadocu", typeof(global::System.DateTime), null, MappingType.Element);
                        base.Columns.Add(this.columncfechadocu);
                        this.columndocemisionrpt = new DataColumn("docemisionrpt", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columndocemisionrpt);
                        this.columncconcepto = new DataColumn("cconcepto", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncconcepto);
                        this.columncmontosi = new DataColumn("cmontosi", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncmontosi);
                        this.columncmontosi_doc = new DataColumn("cmontosi_doc", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncmontosi_doc);
                        this.columncalicuota = new DataColumn("calicuota", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncalicuota);
                        this.columncsustraendo = new DataColumn("csustraendo", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncsustraendo);
                        this.columncsustraendo_doc = new DataColumn("csustraendo_doc", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncsustraendo_doc);
                        this.columncretenido = new DataColumn("cretenido", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncretenido);
                        this.columncretenido_doc = new DataColumn("cretenido_doc", typeof(decimal), null, MappingType.Element);
                        base.Columns.Add(this.columncretenido_doc);
                        this.columnccreditcard = new DataColumn("ccreditcard", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnccreditcard);
                        this.columncbanco = new DataColumn("cbanco", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncbanco);
                        this.columnTelefonoProve = new DataColumn("TelefonoProve", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnTelefonoProve);
                        // These last three columns are typed string, unlike the decimal amount
                        // columns above. They take whatever text is supplied, and because no
                        // MaxLength is set for them below, they accept text of any length.
                        this.columncmontoex = new DataColumn("cmontoex", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncmontoex);
                        this.columnctotmontoex = new DataColumn("ctotmontoex", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columnctotmontoex);
                        this.columncbasecalculo = new DataColumn("cbasecalculo", typeof(string), null, MappingType.Element);
                        base.Columns.Add(this.columncbasecalculo);
                        // Only ccompany, cidcomprobislr, cidcomprob and cproveedor reject DBNull;
                        // every other column accepts it. MaxLength is set only on string columns.
                        // Columns not listed keep the default of -1, which means no limit.
                        this.columnccompany.AllowDBNull = false;
                        this.columnccompany.MaxLength = 10;
                        this.columnccompanyname.MaxLength = 50;
                        this.columnccompanyadrdress.MaxLength = 100;
                        this.columnccompanynamel.MaxLength = 50;
                        this.columnccompanyaddressl.MaxLength = 100;
                        this.columnccompanyphone1.MaxLength = 14;
                        this.columnccompayphone2.MaxLength = 14;
                        this.columnccompanyrif.MaxLength = 12;
                        this.columnccompanynit.MaxLength = 20;
                        this.columnccompanyemail.MaxLength = 100;
                        // The two decimal key columns have no length rule; only the null rule
                        // applies to them.
                        this.columncidcomprobislr.AllowDBNull = false;
                        this.columncidcomprob.AllowDBNull = false;
                        this.columncproveedor.AllowDBNull = false;
                        this.columncproveedor.MaxLength = 10;
                        this.columnc_rif.MaxLength = 20;
                        this.columnc_nomb_comer.MaxLength = 255;
                        this.columnc_nomb_fiscal.MaxLength = 255;
                        this.columnc_direcc_fiscal.MaxLength = 255;
                        this.columncnumdocumafec.MaxLength = 50;
                        this.columncnumctrldocumafec.MaxLength = 20;
                        this.columnctdocument.MaxLength = 10;
                        this.columnctdocumentname.MaxLength = 50;
                        this.columncnumdocu.MaxLength = 30;
                        this.columncnumcontrolfact.MaxLength = 20;
                        // docemisionrpt is limited to 61 characters; longer text throws
                        // ArgumentException when it is assigned.
                        this.columndocemisionrpt.MaxLength = 61;
                        this.columncconcepto.MaxLength = 255;
                        this.columncalicuota.MaxLength = 10;
                        this.columnccreditcard.MaxLength = 50;
                        this.columncbanco.MaxLength = 10;
                        // TelefonoProve allows up to 100 characters, more than the 14 allowed for
                        // the company phone columns.
                        this.columnTelefonoProve.MaxLength = 100;
                    }
    
                    /// <summary>
                    /// Returns a detached row with every column DBNull. It only becomes part of the
                    /// table when passed to AddVST_COMPROBANISLR_REPORTRow(row), and its non-null
                    /// columns must be set before that call.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public VST_COMPROBANISLR_REPORTRow NewVST_COMPROBANISLR_REPORTRow() {
                        return ((VST_COMPROBANISLR_REPORTRow)(this.NewRow()));
                    }
    
                    /// <summary>
                    /// Called by the base NewRow; this is what makes every row of this table the
                    /// typed row class.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                        return new VST_COMPROBANISLR_REPORTRow(builder);
                    }
    
                    /// <summary>
                    /// The base DataTable uses this type when it needs to create row arrays, so
                    /// they hold the typed row class.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override global::System.Type GetRowType() {
                        return typeof(VST_COMPROBANISLR_REPORTRow);
                    }
    
                    /// <summary>
                    /// The base runs first, so plain RowChanged handlers fire before the typed
                    /// VST_COMPROBANISLR_REPORTRowChanged handlers. The null check skips the event
                    /// when no handler is attached.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override void OnRowChanged(DataRowChangeEventArgs e) {
                        base.OnRowChanged(e);
                        if ((this.VST_COMPROBANISLR_REPORTRowChanged != null)) {
                            this.VST_COMPROBANISLR_REPORTRowChanged(this, new VST_COMPROBANISLR_REPORTRowChangeEvent(((VST_COMPROBANISLR_REPORTRow)(e.Row)), e.Action));
                        }
                    }
    
                    /// <summary>
                    /// Runs before a change is committed. An exception thrown by a typed handler
                    /// propagates out of the call that made the change, such as Rows.Add or an
                    /// ItemArray assignment.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override void OnRowChanging(DataRowChangeEventArgs e) {
                        base.OnRowChanging(e);
                        if ((this.VST_COMPROBANISLR_REPORTRowChanging != null)) {
                            this.VST_COMPROBANISLR_REPORTRowChanging(this, new VST_COMPROBANISLR_REPORTRowChangeEvent(((VST_COMPROBANISLR_REPORTRow)(e.Row)), e.Action));
                        }
                    }
    
                    /// <summary>
                    /// Wraps the base notification in the typed event args, passing on the same
                    /// DataRowAction.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                        base.OnRowDeleted(e);
                        if ((this.VST_COMPROBANISLR_REPORTRowDeleted != null)) {
                            this.VST_COMPROBANISLR_REPORTRowDeleted(this, new VST_COMPROBANISLR_REPORTRowChangeEvent(((VST_COMPROBANISLR_REPORTRow)(e.Row)), e.Action));
                        }
                    }
    
                    /// <summary>
                    /// Fires while the row is still readable, which makes it the place to capture
                    /// values that OnRowDeleted can no longer read.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                        base.OnRowDeleting(e);
                        if ((this.VST_COMPROBANISLR_REPORTRowDeleting != null)) {
                            this.VST_COMPROBANISLR_REPORTRowDeleting(this, new VST_COMPROBANISLR_REPORTRowChangeEvent(((VST_COMPROBANISLR_REPORTRow)(e.Row)), e.Action));
                        }
                    }
    
                    /// <summary>
                    /// Rows.Remove takes the row out of the table entirely, so no Deleted row is
                    /// left for change tracking. Marking it deleted instead would need the row's
                    /// Delete method.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public void RemoveVST_COMPROBANISLR_REPORTRow(VST_COMPROBANISLR_REPORTRow row) {
                        // Throws if the row is not in this table's collection.
                        this.Rows.Remove(row);
                    }
    
                    /// <summary>
                    /// Returns the XML schema type that describes this table as a diffgram. It is a
                    /// sequence of any number of XML Schema elements followed by one required
                    /// diffgram element, with fixed namespace and tableTypeName attributes. As a
                    /// side effect, it makes sure the dataset's own schema is in xs so the type can
                    /// be resolved.
                    /// </summary>
                    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
                    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                    public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                        XmlSchemaComplexType type = new XmlSchemaComplexType();
                        XmlSchemaSequence sequence = new XmlSchemaSequence();
                        // A throwaway DataSet1 is made only to read its Namespace and produce its
                        // schema; no data is involved.
                        DataSet1 ds = new DataSet1();
                        XmlSchemaAny any1 = new XmlSchemaAny();
                        any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                        // MinOccurs 0 with MaxOccurs decimal.MaxValue lets the schema part appear
                        // any number of times, including none.
                        any1.MinOccurs = new decimal(0);
                        any1.MaxOccurs = decimal.MaxValue;
                        // Lax processing validates these elements only when a matching declaration
                        // is available.
                        any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                        sequence.Items.Add(any1);
                        XmlSchemaAny any2 = new XmlSchemaAny();
                        any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                        // The diffgram part must appear at least once, and MaxOccurs is left at
                        // its default.
                        any2.MinOccurs = new decimal(1);
                        any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                        sequence.Items.Add(any2);
                        XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                        attribute1.Name = "namespace";
                        // Fixing the attribute to the dataset's namespace ties the type to
                        // DataSet1's schema rather than to any namespace.
                        attribute1.FixedValue = ds.Namespace;
                        type.Attributes.Add(attribute1);
                        XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                        attribute2.Name = "tableTypeName";
                        attribute2.FixedValue = "VST_COMPROBANISLR_REPORTDataTable";
                        type.Attributes.Add(attribute2);
                        type.Particle = sequence;
                        // The schema is produced once and then used both for the comparison below
                        // and, if nothing matches, for the final Add.
                        XmlSchema dsSchema = ds.GetSchemaSerializable();
                        // Byte comparison is only needed when xs already holds a schema for the
                        // same target namespace; otherwise control goes straight to the Add below.
                        if (xs.Contains(dsSchema.TargetNamespace)) {
                            // s1 holds the new schema's bytes for the whole loop, and s2 is
                            // refilled for each candidate.
                            MemoryStream s1 = new MemoryStream();
                            MemoryStream s2 = new MemoryStream();
                            try {
                                XmlSchema schema = null;
                                dsSchema.Write(s1);
                                // Every schema in xs under the same target namespace is checked in
                                // turn.
                                for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                                    schema = ((XmlSchema)(schemas.Current));
                                    // SetLength(0) empties s2 so the previous candidate's bytes
                                    // cannot remain past the new one's end.
                                    s2.SetLength(0);
                                    schema.Write(s2);
                                    // Comparing lengths first skips candidates cheaply. For
                                    // example, 1200 bytes against 1201 bytes never reaches the
                                    // byte loop.
                                    if ((s1.Length == s2.Length)) {
                                        s1.Position = 0;
                                        s2.Position = 0;
                                        // Reads both streams in step until s1 is used up or a pair
                                        // of bytes differs. The loop body is empty because all the
                                        // work is in the condition.
                                        for (; ((s1.Position != s1.Length) 
                                                    && (s1.ReadByte() == s2.ReadByte())); ) {
                                            ;
                                        }
                                        // s1 at its end counts as a match. The method then returns
                                        // without adding, so xs is not given the same declarations
                                        // a second time.
                                        if ((s1.Position == s1.Length)) {
                                            return type;
                                        }
                                    }
                                }
                            }
                            finally {
                                // Runs on every exit path, including the early return above, so
                                // both memory streams are closed either way.
                                if ((s1 != null)) {
                                    s1.Close();
                                }
                                if ((s2 != null)) {
                                    s2.Close();
                                }
                            }
                        }
                        // Reached when xs had no schema for the namespace or none compared equal;
                        // the dataset schema is added and the same type object is returned.
                        xs.Add(dsSchema);
                        return type;
                    }
                }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class VST_NOTACREDITOEMITDataTable : global::System.Data.TypedTableBase<VST_NOTACREDITOEMITRow> {
            
            /// <summary>
            /// One DataColumn field per column, sixteen in all. Each stays null until assigned, and
            /// accessors such as cgroupcompColumn hand back the field as it stands.
            /// </summary>
            private global::System.Data.DataColumn columncgroupcomp;
            
            private global::System.Data.DataColumn columnccompany;
            
            private global::System.Data.DataColumn columncidnotcredicc;
            
            private global::System.Data.DataColumn columnccliente;
            
            private global::System.Data.DataColumn columnc_nomb_comer;
            
            private global::System.Data.DataColumn columncvendedor;
            
            private global::System.Data.DataColumn columncimpresa;
            
            private global::System.Data.DataColumn columncmontototsi;
            
            private global::System.Data.DataColumn columncimpuesto;
            
            private global::System.Data.DataColumn columncfecha;
            
            private global::System.Data.DataColumn columnCodcidmotivo;
            
            private global::System.Data.DataColumn columnccaja;
            
            private global::System.Data.DataColumn columnctiponc;
            
            private global::System.Data.DataColumn columncmontototaldpp;
            
            private global::System.Data.DataColumn columncidnotrecepc;
            
            private global::System.Data.DataColumn columncnumdocu;
            
            /// <summary>
            /// Sets the table name and builds the columns inside BeginInit and EndInit, so work
            /// such as expression and constraint setup is deferred until all columns exist.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_NOTACREDITOEMITDataTable() {
                this.TableName = "VST_NOTACREDITOEMIT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from another table; no columns or rows are copied.
            /// table.DataSet must not be null, because each comparison reads it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal VST_NOTACREDITOEMITDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Settings are copied only where the source table differs from its DataSet. A
                // value it merely inherits stays inherited here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string form. For example, two CultureInfo objects
                // for the same culture name count as equal, and Locale is not copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whether or not they differ.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// The base constructor restores schema and data from the serialization info. InitVars
            /// then points the column fields at the restored columns, since no columns are built
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected VST_NOTACREDITOEMITDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Gives typed access to the cgroupcomp column, for use in expressions, sorting or
            /// lookups without repeating the column name string.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn cgroupcompColumn {
                // Returns the stored field without a lookup, so it is null if the field was never
                // assigned.
                get {
                    return this.columncgroupcomp;
                }
            }
        }
    }
}
