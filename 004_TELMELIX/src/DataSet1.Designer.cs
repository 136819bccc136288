namespace TELMELIX {
    using System;

    public partial class DataSet1 : System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VST_COMPROP_CHEQUE_EGRESODataTable : System.Data.TypedTableBase<VST_COMPROP_CHEQUE_EGRESORow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn ccantidadletrasColumn {
                get {
                    return this.columnccantidadletras;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn cuserimprimeColumn {
                get {
                    return this.columncuserimprime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn cfechaimprimioColumn {
                get {
                    return this.columncfechaimprimio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn cmontaccoColumn {
                get {
                    return this.columncmontacco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn cyearaccoColumn {
                get {
                    return this.columncyearacco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn cidcorrelColumn {
                get {
                    return this.columncidcorrel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Data.DataColumn MascaraColumn {
                get {
                    return this.columnMascara;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_COMPROP_CHEQUE_EGRESORow this[int index] {
                get {
                    return ((VST_COMPROP_CHEQUE_EGRESORow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROP_CHEQUE_EGRESORowChangeEventHandler VST_COMPROP_CHEQUE_EGRESORowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROP_CHEQUE_EGRESORowChangeEventHandler VST_COMPROP_CHEQUE_EGRESORowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROP_CHEQUE_EGRESORowChangeEventHandler VST_COMPROP_CHEQUE_EGRESORowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_COMPROP_CHEQUE_EGRESORowChangeEventHandler VST_COMPROP_CHEQUE_EGRESORowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddVST_COMPROP_CHEQUE_EGRESORow(VST_COMPROP_CHEQUE_EGRESORow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_COMPROP_CHEQUE_EGRESORow AddVST_COMPROP_CHEQUE_EGRESORow(int cgroupcomp, string ccompany, string ccompanyname, string ccompanynamel, string ccompanyrif, string ccompanynit, int cidordpago, string cproveedor, string c_nomb_abreviado, string c_nomb_fiscal, string c_direcc_fiscal, string ccatproveedor, byte cglobal, string ctippago, string ctippagonombre, string cfpago, string cfpagonombre, int cidemisioncheq, string cbanco, string cbanconame, string cnumcuentad, string cnumcuentadname, int cnumcheqtransac, string cusersolicitante, string cusersolicitantename, byte cfusersolicitante, string cuserfirmante1, string cuserfirmante1name, byte cfuserfirmante1, string cuseraprobador, string cuseraprobadorname, byte cfuseraprobador, string cconcepto, int cidcomprobcheque, System.DateTime cidcomprobregdate, string ctypcomp, decimal ctotdebe, decimal ctothaber, int corder, string ccount, string ccountdescrip, decimal ccountdebe, decimal ccounthaber, decimal cmontototal, System.DateTime cfecha, int cidemisioncaja, string cmontototaltext, System.DateTime cfechaemision, string cciudadcheque, byte cimpimiocheq, byte canulado, string cpagarse, string ccantidadletras, string cuserimprime, System.DateTime cfechaimprimio, int cmontacco, int cyearacco, string cidcorrel, string Mascara) {
                VST_COMPROP_CHEQUE_EGRESORow rowVST_COMPROP_CHEQUE_EGRESORow = ((VST_COMPROP_CHEQUE_EGRESORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        cgroupcomp,
                        ccompany,
                        ccompanyname,
                        ccompanynamel,
                        ccompanyrif,
                        ccompanynit,
                        cidordpago,
                        cproveedor,
                        c_nomb_abreviado,
                        c_nomb_fiscal,
                        c_direcc_fiscal,
                        ccatproveedor,
                        cglobal,
                        ctippago,
                        ctippagonombre,
                        cfpago,
                        cfpagonombre,
                        cidemisioncheq,
                        cbanco,
                        cbanconame,
                        cnumcuentad,
                        cnumcuentadname,
                        cnumcheqtransac,
                        cusersolicitante,
                        cusersolicitantename,
                        cfusersolicitante,
                        cuserfirmante1,
                        cuserfirmante1name,
                        cfuserfirmante1,
                        cuseraprobador,
                        cuseraprobadorname,
                        cfuseraprobador,
                        cconcepto,
                        cidcomprobcheque,
                        cidcomprobregdate,
                        ctypcomp,
                        ctotdebe,
                        ctothaber,
                        corder,
                        ccount,
                        ccountdescrip,
                        ccountdebe,
                        ccounthaber,
                        cmontototal,
                        cfecha,
                        cidemisioncaja,
                        cmontototaltext,
                        cfechaemision,
                        cciudadcheque,
                        cimpimiocheq,
                        canulado,
                        cpagarse,
                        ccantidadletras,
                        cuserimprime,
                        cfechaimprimio,
                        cmontacco,
                        cyearacco,
                        cidcorrel,
                        Mascara};
                rowVST_COMPROP_CHEQUE_EGRESORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVST_COMPROP_CHEQUE_EGRESORow);
                return rowVST_COMPROP_CHEQUE_EGRESORow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override System.Data.DataTable Clone() {
                VST_COMPROP_CHEQUE_EGRESODataTable cln = ((VST_COMPROP_CHEQUE_EGRESODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override System.Data.DataTable CreateInstance() {
                return new VST_COMPROP_CHEQUE_EGRESODataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columncgroupcomp = base.Columns["cgroupcomp"];
                this.columnccompany = base.Columns["ccompany"];
                this.columnccompanyname = base.Columns["ccompanyname"];
                this.columnccompanynamel = base.Columns["ccompanynamel"];
                this.columnccompanyrif = base.Columns["ccompanyrif"];
                this.columnccompanynit = base.Columns["ccompanynit"];
                this.columncidordpago = base.Columns["cidordpago"];
                this.columncproveedor = base.Columns["cproveedor"];
                this.columnc_nomb_abreviado = base.Columns["c_nomb_abreviado"];
                this.columnc_nomb_fiscal = base.Columns["c_nomb_fiscal"];
                this.columnc_direcc_fiscal = base.Columns["c_direcc_fiscal"];
                this.columnccatproveedor = base.Columns["ccatproveedor"];
                this.columncglobal = base.Columns["cglobal"];
                this.columnctippago = base.Columns["ctippago"];
                this.columnctippagonombre = base.Columns["ctippagonombre"];
                this.columncfpago = base.Columns["cfpago"];
                this.columncfpagonombre = base.Columns["cfpagonombre"];
                this.columncidemisioncheq = base.Columns["cidemisioncheq"];
                this.columncbanco = base.Columns["cbanco"];
                this.columncbanconame = base.Columns["cbanconame"];
                this.columncnumcuentad = base.Columns["cnumcuentad"];
                this.columncnumcuentadname = base.Columns["cnumcuentadname"];
                this.columncnumcheqtransac = base.Columns["cnumcheqtransac"];
                this.columncusersolicitante = base.Columns["cusersolicitante"];
                this.columncusersolicitantename = base.Columns["cusersolicitantename"];
                this.columncfusersolicitante = base.Columns["cfusersolicitante"];
                this.columncuserfirmante1 = base.Columns["cuserfirmante1"];
                this.columncuserfirmante1name = base.Columns["cuserfirmante1name"];
                this.columncfuserfirmante1 = base.Columns["cfuserfirmante1"];
                this.columncuseraprobador = base.Columns["cuseraprobador"];
                this.columncuseraprobadorname = base.Columns["cuseraprobadorname"];
                this.columncfuseraprobador = base.Columns["cfuseraprobador"];
                this.columncconcepto = base.Columns["cconcepto"];
                this.columncidcomprobcheque = base.Columns["cidcomprobcheque"];
                this.columncidcomprobregdate = base.Columns["cidcomprobregdate"];
                this.columnctypcomp = base.Columns["ctypcomp"];
                this.columnctotdebe = base.Columns["ctotdebe"];
                this.columnctothaber = base.Columns["ctothaber"];
                this.columncorder = base.Columns["corder"];
                this.columnccount = base.Columns["ccount"];
                this.columnccountdescrip = base.Columns["ccountdescrip"];
                this.columnccountdebe = base.Columns["ccountdebe"];
                this.columnccounthaber = base.Columns["ccounthaber"];
                this.columncmontototal = base.Columns["cmontototal"];
                this.columncfecha = base.Columns["cfecha"];
                this.columncidemisioncaja = base.Columns["cidemisioncaja"];
                this.columncmontototaltext = base.Columns["cmontototaltext"];
                this.columncfechaemision = base.Columns["cfechaemision"];
                this.columncciudadcheque = base.Columns["cciudadcheque"];
                this.columncimpimiocheq = base.Columns["cimpimiocheq"];
                this.columncanulado = base.Columns["canulado"];
                this.columncpagarse = base.Columns["cpagarse"];
                this.columnccantidadletras = base.Columns["ccantidadletras"];
                this.columncuserimprime = base.Columns["cuserimprime"];
                this.columncfechaimprimio = base.Columns["cfechaimprimio"];
                this.columncmontacco = base.Columns["cmontacco"];
                this.columncyearacco = base.Columns["cyearacco"];
                this.columncidcorrel = base.Columns["cidcorrel"];
                this.columnMascara = base.Columns["Mascara"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columncgroupcomp = new System.Data.DataColumn("cgroupcomp", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncgroupcomp);
                this.columnccompany = new System.Data.DataColumn("ccompany", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompany);
                this.columnccompanyname = new System.Data.DataColumn("ccompanyname", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompanyname);
                this.columnccompanynamel = new System.Data.DataColumn("ccompanynamel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompanynamel);
                this.columnccompanyrif = new System.Data.DataColumn("ccompanyrif", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompanyrif);
                this.columnccompanynit = new System.Data.DataColumn("ccompanynit", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccompanynit);
                this.columncidordpago = new System.Data.DataColumn("cidordpago", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidordpago);
                this.columncproveedor = new System.Data.DataColumn("cproveedor", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncproveedor);
                this.columnc_nomb_abreviado = new System.Data.DataColumn("c_nomb_abreviado", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nomb_abreviado);
                this.columnc_nomb_fiscal = new System.Data.DataColumn("c_nomb_fiscal", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_nomb_fiscal);
                this.columnc_direcc_fiscal = new System.Data.DataColumn("c_direcc_fiscal", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_direcc_fiscal);
                this.columnccatproveedor = new System.Data.DataColumn("ccatproveedor", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccatproveedor);
                this.columncglobal = new System.Data.DataColumn("cglobal", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncglobal);
                this.columnctippago = new System.Data.DataColumn("ctippago", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnctippago);
                this.columnctippagonombre = new System.Data.DataColumn("ctippagonombre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnctippagonombre);
                this.columncfpago = new System.Data.DataColumn("cfpago", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfpago);
                this.columncfpagonombre = new System.Data.DataColumn("cfpagonombre", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfpagonombre);
                this.columncidemisioncheq = new System.Data.DataColumn("cidemisioncheq", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidemisioncheq);
                this.columncbanco = new System.Data.DataColumn("cbanco", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncbanco);
                this.columncbanconame = new System.Data.DataColumn("cbanconame", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncbanconame);
                this.columncnumcuentad = new System.Data.DataColumn("cnumcuentad", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumcuentad);
                this.columncnumcuentadname = new System.Data.DataColumn("cnumcuentadname", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumcuentadname);
                this.columncnumcheqtransac = new System.Data.DataColumn("cnumcheqtransac", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncnumcheqtransac);
                this.columncusersolicitante = new System.Data.DataColumn("cusersolicitante", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncusersolicitante);
                this.columncusersolicitantename = new System.Data.DataColumn("cusersolicitantename", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncusersolicitantename);
                this.columncfusersolicitante = new System.Data.DataColumn("cfusersolicitante", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfusersolicitante);
                this.columncuserfirmante1 = new System.Data.DataColumn("cuserfirmante1", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncuserfirmante1);
                this.columncuserfirmante1name = new System.Data.DataColumn("cuserfirmante1name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncuserfirmante1name);
                this.columncfuserfirmante1 = new System.Data.DataColumn("cfuserfirmante1", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfuserfirmante1);
                this.columncuseraprobador = new System.Data.DataColumn("cuseraprobador", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncuseraprobador);
                this.columncuseraprobadorname = new System.Data.DataColumn("cuseraprobadorname", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncuseraprobadorname);
                this.columncfuseraprobador = new System.Data.DataColumn("cfuseraprobador", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfuseraprobador);
                this.columncconcepto = new System.Data.DataColumn("cconcepto", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncconcepto);
                this.columncidcomprobcheque = new System.Data.DataColumn("cidcomprobcheque", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidcomprobcheque);
                this.columncidcomprobregdate = new System.Data.DataColumn("cidcomprobregdate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidcomprobregdate);
                this.columnctypcomp = new System.Data.DataColumn("ctypcomp", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnctypcomp);
                this.columnctotdebe = new System.Data.DataColumn("ctotdebe", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnctotdebe);
                this.columnctothaber = new System.Data.DataColumn("ctothaber", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnctothaber);
                this.columncorder = new System.Data.DataColumn("corder", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncorder);
                this.columnccount = new System.Data.DataColumn("ccount", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccount);
                this.columnccountdescrip = new System.Data.DataColumn("ccountdescrip", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccountdescrip);
                this.columnccountdebe = new System.Data.DataColumn("ccountdebe", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccountdebe);
                this.columnccounthaber = new System.Data.DataColumn("ccounthaber", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccounthaber);
                this.columncmontototal = new System.Data.DataColumn("cmontototal", typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontototal);
                this.columncfecha = new System.Data.DataColumn("cfecha", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfecha);
                this.columncidemisioncaja = new System.Data.DataColumn("cidemisioncaja", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidemisioncaja);
                this.columncmontototaltext = new System.Data.DataColumn("cmontototaltext", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontototaltext);
                this.columncfechaemision = new System.Data.DataColumn("cfechaemision", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfechaemision);
                this.columncciudadcheque = new System.Data.DataColumn("cciudadcheque", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncciudadcheque);
                this.columncimpimiocheq = new System.Data.DataColumn("cimpimiocheq", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncimpimiocheq);
                this.columncanulado = new System.Data.DataColumn("canulado", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncanulado);
                this.columncpagarse = new System.Data.DataColumn("cpagarse", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncpagarse);
                this.columnccantidadletras = new System.Data.DataColumn("ccantidadletras", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnccantidadletras);
                this.columncuserimprime = new System.Data.DataColumn("cuserimprime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncuserimprime);
                this.columncfechaimprimio = new System.Data.DataColumn("cfechaimprimio", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncfechaimprimio);
                this.columncmontacco = new System.Data.DataColumn("cmontacco", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncmontacco);
                this.columncyearacco = new System.Data.DataColumn("cyearacco", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncyearacco);
                this.columncidcorrel = new System.Data.DataColumn("cidcorrel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columncidcorrel);
                this.columnMascara = new System.Data.DataColumn("Mascara", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMascara);
                this.columncgroupcomp.AllowDBNull = false;
                this.columnccompany.AllowDBNull = false;
                this.columnccompany.MaxLength = 10;
                this.columnccompanyname.MaxLength = 50;
                this.columnccompanynamel.MaxLength = 50;
                this.columnccompanyrif.MaxLength = 12;
                this.columnccompanynit.MaxLength = 20;
                this.columncidordpago.AllowDBNull = false;
                this.columncproveedor.MaxLength = 10;
                this.columnc_nomb_abreviado.MaxLength = 50;
                this.columnc_nomb_fiscal.MaxLength = 255;
                this.columnc_direcc_fiscal.MaxLength = 255;
                this.columnccatproveedor.MaxLength = 10;
                this.columnctippago.MaxLength = 10;
                this.columnctippagonombre.MaxLength = 24;
                this.columncfpago.MaxLength = 10;
                this.columncfpagonombre.MaxLength = 25;
                this.columncidemisioncheq.AllowDBNull = false;
                this.columncbanco.MaxLength = 10;
                this.columncbanconame.MaxLength = 100;
                this.columncnumcuentad.MaxLength = 30;
                this.columncnumcuentadname.MaxLength = 100;
                this.columncusersolicitante.MaxLength = 20;
                this.columncusersolicitantename.MaxLength = 50;
                this.columncuserfirmante1.MaxLength = 20;
                this.columncuserfirmante1name.MaxLength = 50;
                this.columncuseraprobador.MaxLength = 20;
                this.columncuseraprobadorname.MaxLength = 50;
                this.columncconcepto.MaxLength = 255;
                this.columnctypcomp.MaxLength = 2;
                this.columnccount.MaxLength = 20;
                this.columnccountdescrip.MaxLength = 255;
                this.columncmontototaltext.MaxLength = 2147483647;
                this.columncciudadcheque.MaxLength = 50;
                this.columncpagarse.MaxLength = 2147483647;
                this.columnccantidadletras.MaxLength = 2147483647;
                this.columncuserimprime.MaxLength = 20;
                this.columncidcorrel.MaxLength = 50;
                this.columnMascara.MaxLength = 123;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_COMPROP_CHEQUE_EGRESORow NewVST_COMPROP_CHEQUE_EGRESORow() {
                return ((VST_COMPROP_CHEQUE_EGRESORow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new VST_COMPROP_CHEQUE_EGRESORow(builder);
            }
        }
    }
}

#pragma warning restore 1591
