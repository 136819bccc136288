namespace TELMELIX {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet2 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class VST_PRODUCTOSDataTable : global::System.Data.TypedTableBase<VST_PRODUCTOSRow> {

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event VST_PRODUCTOSRowChangeEventHandler VST_PRODUCTOSRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddVST_PRODUCTOSRow(VST_PRODUCTOSRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_PRODUCTOSRow AddVST_PRODUCTOSRow(
                        string cproveedor, 
                        string c_nomb_comer, 
                        string cgrupo, 
                        string cgruponame, 
                        string csku, 
                        string cproducto, 
                        string cpaleta, 
                        string csector, 
                        string carea, 
                        string calmacen, 
                        string csubgrupo, 
                        string cprodregular, 
                        string ccodfabrica, 
                        string ccodcorrugado, 
                        string ccodproveedor, 
                        byte cactivate, 
                        byte clinea, 
                        System.DateTime cfechaini, 
                        string cnamef, 
                        string cnamei, 
                        string cinformacion, 
                        string cpresentacion, 
                        string cimagen, 
                        string cunidadma1, 
                        decimal ccontenidoma1, 
                        string cunidadma2, 
                        decimal ccontenidoma2, 
                        string cunidad2, 
                        string cunidadme, 
                        double ccontenidome, 
                        double caltura, 
                        double cancho, 
                        double cprofundidad, 
                        double calturac, 
                        double canchoc, 
                        double cprofundidadc, 
                        double cpesounid1, 
                        double cpesounid2, 
                        decimal cu1xpaleta, 
                        decimal cu1xcamada, 
                        byte cimpuesto1, 
                        string ctax1, 
                        string cname, 
                        double cpercent, 
                        string ctax2, 
                        string ctax3, 
                        string ctax4, 
                        string ctax5, 
                        byte ccomision, 
                        byte ccodebar, 
                        decimal ccostobruto_u1, 
                        decimal ccostoneto_u1, 
                        decimal ccostobruto_u2, 
                        decimal ccostoneto_u2, 
                        double ccostpromu1, 
                        double ccostpromu2, 
                        decimal clistprecio1, 
                        decimal clistprecio2, 
                        decimal clistprecio3, 
                        decimal clistprecio4, 
                        decimal clistprecio5, 
                        double cpreciosuge, 
                        decimal cexisrealu1, 
                        decimal cexisrealu2, 
                        decimal cexiscomu1, 
                        decimal cexiscomu2, 
                        decimal cexisllegar1, 
                        decimal cexisllegar2, 
                        string ccompany, 
                        decimal cexisdesp1, 
                        decimal cexisdesp2, 
                        decimal cstockmi, 
                        decimal cstockmax, 
                        decimal cstockped, 
                        decimal cstockpro, 
                        double cpreciomin, 
                        string ctcomision, 
                        string ccodbarsku, 
                        double cultcosto, 
                        byte c_edit_1, 
                        byte c_edit_2, 
                        string czona, 
                        string cmarca, 
                        byte ccodebaru, 
                        string ccodunidad, 
                        byte c_nuevo_win, 
                        string ccodeold, 
                        string valido_, 
                        decimal cdescnetonac, 
                        decimal cdesclinnac1, 
                        decimal cdesclinnac2, 
                        decimal cdesclinnac3, 
                        decimal cdesclinnac4, 
                        System.DateTime cfecexisreal, 
                        System.DateTime cfecexiscomp, 
                        System.DateTime cfecexistllegar, 
                        System.DateTime cfecultcomp_u1, 
                        decimal cexisultcomp_u1, 
                        System.DateTime cfecpromvta3m, 
                        decimal cpromvta3m_u1, 
                        System.DateTime cfecpromcomp3m, 
                        decimal cpromcomp3m, 
                        decimal ccompdelmes, 
                        System.DateTime cfecvtapmes, 
                        System.DateTime cfeccompmes, 
                        decimal cvtadelmes, 
                        System.DateTime cfecdiarotultcomp, 
                        decimal cdiarotultcomp, 
                        System.DateTime cfecinvmin, 
                        int cinvmin, 
                        System.DateTime cfecdifcontrinv, 
                        decimal cdifcontrinv, 
                        decimal cinvmax, 
                        System.DateTime cfecinvmax, 
                        decimal cnecinvactual, 
                        System.DateTime cfecinvactual, 
                        decimal cnecvactual, 
                        System.DateTime cfecnecvactual, 
                        System.DateTime cfecinvsuge, 
                        decimal cinvsugerido, 
                        decimal cpedidoprome, 
                        decimal cpuntoreorden, 
                        decimal cbackorder, 
                        string cestratificacion, 
                        byte ccombogene, 
                        byte ccombocomp, 
                        decimal cpreciolista, 
                        decimal cdescondp1, 
                        decimal cdescondp2, 
                        decimal cdescondp3, 
                        decimal cdescondp4, 
                        decimal cdescondp5, 
                        decimal cexismmeu1, 
                        decimal cexismmeu2, 
                        string cpresentaciondescrip, 
                        decimal costoneto_uni_new, 
                        decimal costoneto_uni, 
                        string produc_descrip2, 
                        decimal precioList1Caja, 
                        decimal precioList1Und, 
                        decimal porcUtilidadList1CB, 
                        decimal porcUtilidadList1CN, 
                        decimal precioList2Caja, 
                        decimal precioList2Und, 
                        decimal porcUtilidadList2CB, 
                        decimal porcUtilidadList2CN, 
                        decimal precioList3Caja, 
                        decimal precioList3Und, 
                        decimal porcUtilidadList3CB, 
                        decimal porcUtilidadList3CN, 
                        string produc_descrip, 
                        string produc_descrip_2, 
                        string csubgruponame, 
                        string cconcesionado) {
                VST_PRODUCTOSRow rowVST_PRODUCTOSRow = ((VST_PRODUCTOSRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        cproveedor,
                        c_nomb_comer,
                        cgrupo,
                        cgruponame,
                        csku,
                        cproducto,
                        cpaleta,
                        csector,
                        carea,
                        calmacen,
                        csubgrupo,
                        cprodregular,
                        ccodfabrica,
                        ccodcorrugado,
                        ccodproveedor,
                        cactivate,
                        clinea,
                        cfechaini,
                        cnamef,
                        cnamei,
                        cinformacion,
                        cpresentacion,
                        cimagen,
                        cunidadma1,
                        ccontenidoma1,
                        cunidadma2,
                        ccontenidoma2,
                        cunidad2,
                        cunidadme,
                        ccontenidome,
                        caltura,
                        cancho,
                        cprofundidad,
                        calturac,
                        canchoc,
                        cprofundidadc,
                        cpesounid1,
                        cpesounid2,
                        cu1xpaleta,
                        cu1xcamada,
                        cimpuesto1,
                        ctax1,
                        cname,
                        cpercent,
                        ctax2,
                        ctax3,
                        ctax4,
                        ctax5,
                        ccomision,
                        ccodebar,
                        ccostobruto_u1,
                        ccostoneto_u1,
                        ccostobruto_u2,
                        ccostoneto_u2,
                        ccostpromu1,
                        ccostpromu2,
                        clistprecio1,
                        clistprecio2,
                        clistprecio3,
                        clistprecio4,
                        clistprecio5,
                        cpreciosuge,
                        cexisrealu1,
                        cexisrealu2,
                        cexiscomu1,
                        cexiscomu2,
                        cexisllegar1,
                        cexisllegar2,
                        ccompany,
                        cexisdesp1,
                        cexisdesp2,
                        cstockmi,
                        cstockmax,
                        cstockped,
                        cstockpro,
                        cpreciomin,
                        ctcomision,
                        ccodbarsku,
                        cultcosto,
                        c_edit_1,
                        c_edit_2,
                        czona,
                        cmarca,
                        ccodebaru,
                        ccodunidad,
                        c_nuevo_win,
                        ccodeold,
                        valido_,
                        cdescnetonac,
                        cdesclinnac1,
                        cdesclinnac2,
                        cdesclinnac3,
                        cdesclinnac4,
                        cfecexisreal,
                        cfecexiscomp,
                        cfecexistllegar,
                        cfecultcomp_u1,
                        cexisultcomp_u1,
                        cfecpromvta3m,
                        cpromvta3m_u1,
                        cfecpromcomp3m,
                        cpromcomp3m,
                        ccompdelmes,
                        cfecvtapmes,
                        cfeccompmes,
                        cvtadelmes,
                        cfecdiarotultcomp,
                        cdiarotultcomp,
                        cfecinvmin,
                        cinvmin,
                        cfecdifcontrinv,
                        cdifcontrinv,
                        cinvmax,
                        cfecinvmax,
                        cnecinvactual,
                        cfecinvactual,
                        cnecvactual,
                        cfecnecvactual,
                        cfecinvsuge,
                        cinvsugerido,
                        cpedidoprome,
                        cpuntoreorden,
                        cbackorder,
                        cestratificacion,
                        ccombogene,
                        ccombocomp,
                        cpreciolista,
                        cdescondp1,
                        cdescondp2,
                        cdescondp3,
                        cdescondp4,
                        cdescondp5,
                        cexismmeu1,
                        cexismmeu2,
                        cpresentaciondescrip,
                        costoneto_uni_new,
                        costoneto_uni,
                        produc_descrip2,
                        precioList1Caja,
                        precioList1Und,
                        porcUtilidadList1CB,
                        porcUtilidadList1CN,
                        precioList2Caja,
                        precioList2Und,
                        porcUtilidadList2CB,
                        porcUtilidadList2CN,
                        precioList3Caja,
                        precioList3Und,
                        porcUtilidadList3CB,
                        porcUtilidadList3CN,
                        produc_descrip,
                        produc_descrip_2,
                        csubgruponame,
                        cconcesionado};
                rowVST_PRODUCTOSRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowVST_PRODUCTOSRow);
                return rowVST_PRODUCTOSRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public VST_PRODUCTOSRow FindBycproveedorcgrupocskucproductocsubgrupoccombogeneccombocomp(string cproveedor, string cgrupo, string csku, string cproducto, string csubgrupo, byte ccombogene, byte ccombocomp) {
                return ((VST_PRODUCTOSRow)(this.Rows.Find(new object[] {
                            cproveedor,
                            cgrupo,
                            csku,
                            cproducto,
                            csubgrupo,
                            ccombogene,
                            ccombocomp})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                VST_PRODUCTOSDataTable cln = ((VST_PRODUCTOSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VST_PRODUCTOSDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columncproveedor = base.Columns["cproveedor"];
                this.columnc_nomb_comer = base.Columns["c_nomb_comer"];
                this.columncgrupo = base.Columns["cgrupo"];
                this.columncgruponame = base.Columns["cgruponame"];
                this.columncsku = base.Columns["csku"];
                this.columncproducto = base.Columns["cproducto"];
                this.columncpaleta = base.Columns["cpaleta"];
                this.columncsector = base.Columns["csector"];
                this.columncarea = base.Columns["carea"];
                this.columncalmacen = base.Columns["calmacen"];
                this.columncsubgrupo = base.Columns["csubgrupo"];
                this.columncprodregular = base.Columns["cprodregular"];
                this.columnccodfabrica = base.Columns["ccodfabrica"];
                this.columnccodcorrugado = base.Columns["ccodcorrugado"];
                this.columnccodproveedor = base.Columns["ccodproveedor"];
                this.columncactivate = base.Columns["cactivate"];
                this.columnclinea = base.Columns["clinea"];
                this.columncfechaini = base.Columns["cfechaini"];
                this.columncnamef = base.Columns["cnamef"];
                this.columncnamei = base.Columns["cnamei"];
                this.columncinformacion = base.Columns["cinformacion"];
                this.columncpresentacion = base.Columns["cpresentacion"];
                this.columncimagen = base.Columns["cimagen"];
                this.columncunidadma1 = base.Columns["cunidadma1"];
                this.columnccontenidoma1 = base.Columns["ccontenidoma1"];
                this.columncunidadma2 = base.Columns["cunidadma2"];
                this.columnccontenidoma2 = base.Columns["ccontenidoma2"];
                this.columncunidad2 = base.Columns["cunidad2"];
                this.columncunidadme = base.Columns["cunidadme"];
                this.columnccontenidome = base.Columns["ccontenidome"];
                this.columncaltura = base.Columns["caltura"];
                this.columncancho = base.Columns["cancho"];
                this.columncprofundidad = base.Columns["cprofundidad"];
                this.columncalturac = base.Columns["calturac"];
                this.columncanchoc = base.Columns["canchoc"];
                this.columncprofundidadc = base.Columns["cprofundidadc"];
                this.columncpesounid1 = base.Columns["cpesounid1"];
                this.columncpesounid2 = base.Columns["cpesounid2"];
                this.columncu1xpaleta = base.Columns["cu1xpaleta"];
                this.columncu1xcamada = base.Columns["cu1xcamada"];
                this.columncimpuesto1 = base.Columns["cimpuesto1"];
                this.columnctax1 = base.Columns["ctax1"];
                this.columncname = base.Columns["cname"];
                this.columncpercent = base.Columns["cpercent"];
                this.columnctax2 = base.Columns["ctax2"];
                this.columnctax3 = base.Columns["ctax3"];
                this.columnctax4 = base.Columns["ctax4"];
                this.columnctax5 = base.Columns["ctax5"];
                this.columnccomision = base.Columns["ccomision"];
                this.columnccodebar = base.Columns["ccodebar"];
                this.columnccostobruto_u1 = base.Columns["ccostobruto_u1"];
                this.columnccostoneto_u1 = base.Columns["ccostoneto_u1"];
                this.columnccostobruto_u2 = base.Columns["ccostobruto_u2"];
                this.columnccostoneto_u2 = base.Columns["ccostoneto_u2"];
                this.columnccostpromu1 = base.Columns["ccostpromu1"];
                this.columnccostpromu2 = base.Columns["ccostpromu2"];
                this.columnclistprecio1 = base.Columns["clistprecio1"];
                this.columnclistprecio2 = base.Columns["clistprecio2"];
                this.columnclistprecio3 = base.Columns["clistprecio3"];
                this.columnclistprecio4 = base.Columns["clistprecio4"];
                this.columnclistprecio5 = base.Columns["clistprecio5"];
                this.columncpreciosuge = base.Columns["cpreciosuge"];
                this.columncexisrealu1 = base.Columns["cexisrealu1"];
                this.columncexisrealu2 = base.Columns["cexisrealu2"];
                this.columncexiscomu1 = base.Columns["cexiscomu1"];
                this.columncexiscomu2 = base.Columns["cexiscomu2"];
                this.columncexisllegar1 = base.Columns["cexisllegar1"];
                this.columncexisllegar2 = base.Columns["cexisllegar2"];
                this.columnccompany = base.Columns["ccompany"];
                this.columncexisdesp1 = base.Columns["cexisdesp1"];
                this.columncexisdesp2 = base.Columns["cexisdesp2"];
                this.columncstockmi = base.Columns["cstockmi"];
                this.columncstockmax = base.Columns["cstockmax"];
                this.columncstockped = base.Columns["cstockped"];
                this.columncstockpro = base.Columns["cstockpro"];
                this.columncpreciomin = base.Columns["cpreciomin"];
                this.columnctcomision = base.Columns["ctcomision"];
                this.columnccodbarsku = base.Columns["ccodbarsku"];
                this.columncultcosto = base.Columns["cultcosto"];
                this.columnc_edit_1 = base.Columns["c_edit_1"];
                this.columnc_edit_2 = base.Columns["c_edit_2"];
                this.columnczona = base.Columns["czona"];
                this.columncmarca = base.Columns["cmarca"];
                this.columnccodebaru = base.Columns["ccodebaru"];
                this.columnccodunidad = base.Columns["ccodunidad"];
                this.columnc_nuevo_win = base.Columns["c_nuevo_win"];
                this.columnccodeold = base.Columns["ccodeold"];
                this.columnvalido_ = base.Columns["valido_"];
                this.columncdescnetonac = base.Columns["cdescnetonac"];
                this.columncdesclinnac1 = base.Columns["cdesclinnac1"];
                this.columncdesclinnac2 = base.Columns["cdesclinnac2"];
                this.columncdesclinnac3 = base.Columns["cdesclinnac3"];
                this.columncdesclinnac4 = base.Columns["cdesclinnac4"];
                this.columncfecexisreal = base.Columns["cfecexisreal"];
                this.columncfecexiscomp = base.Columns["cfecexiscomp"];
                this.columncfecexistllegar = base.Columns["cfecexistllegar"];
                this.columncfecultcomp_u1 = base.Columns["cfecultcomp_u1"];
                this.columncexisultcomp_u1 = base.Columns["cexisultcomp_u1"];
                this.columncfecpromvta3m = base.Columns["cfecpromvta3m"];
                this.columncpromvta3m_u1 = base.Columns["cpromvta3m_u1"];
                this.columncfecpromcomp3m = base.Columns["cfecpromcomp3m"];
                this.columncpromcomp3m = base.Columns["cpromcomp3m"];
                this.columnccompdelmes = base.Columns["ccompdelmes"];
                this.columncfecvtapmes = base.Columns["cfecvtapmes"];
                this.columncfeccompmes = base.Columns["cfeccompmes"];
                this.columncvtadelmes = base.Columns["cvtadelmes"];
                this.columncfecdiarotultcomp = base.Columns["cfecdiarotultcomp"];
                this.columncdiarotultcomp = base.Columns["cdiarotultcomp"];
                this.columncfecinvmin = base.Columns["cfecinvmin"];
                this.columncinvmin = base.Columns["cinvmin"];
                this.columncfecdifcontrinv = base.Columns["cfecdifcontrinv"];
                this.columncdifcontrinv = base.Columns["cdifcontrinv"];
                this.columncinvmax = base.Columns["cinvmax"];
                this.columncfecinvmax = base.Columns["cfecinvmax"];
                this.columncnecinvactual = base.Columns["cnecinvactual"];
                this.columncfecinvactual = base.Columns["cfecinvactual"];
                this.columncnecvactual = base.Columns["cnecvactual"];
                this.columncfecnecvactual = base.Columns["cfecnecvactual"];
                this.columncfecinvsuge = base.Columns["cfecinvsuge"];
                this.columncinvsugerido = base.Columns["cinvsugerido"];
                this.columncpedidoprome = base.Columns["cpedidoprome"];
                this.columncpuntoreorden = base.Columns["cpuntoreorden"];
                this.columncbackorder = base.Columns["cbackorder"];
                this.columncestratificacion = base.Columns["cestratificacion"];
                this.columnccombogene = base.Columns["ccombogene"];
                this.columnccombocomp = base.Columns["ccombocomp"];
                this.columncpreciolista = base.Columns["cpreciolista"];
                this.columncdescondp1 = base.Columns["cdescondp1"];
                this.columncdescondp2 = base.Columns["cdescondp2"];
                this.columncdescondp3 = base.Columns["cdescondp3"];
                this.columncdescondp4 = base.Columns["cdescondp4"];
                this.columncdescondp5 = base.Columns["cdescondp5"];
                this.columncexismmeu1 = base.Columns["cexismmeu1"];
                this.columncexismmeu2 = base.Columns["cexismmeu2"];
                this.columncpresentaciondescrip = base.Columns["cpresentaciondescrip"];
                this.columncostoneto_uni_new = base.Columns["costoneto_uni_new"];
                this.columncostoneto_uni = base.Columns["costoneto_uni"];
                this.columnproduc_descrip2 = base.Columns["produc_descrip2"];
                this.columnprecioList1Caja = base.Columns["precioList1Caja"];
                this.columnprecioList1Und = base.Columns["precioList1Und"];
                this.columnporcUtilidadList1CB = base.Columns["porcUtilidadList1CB"];
                this.columnporcUtilidadList1CN = base.Columns["porcUtilidadList1CN"];
                this.columnprecioList2Caja = base.Columns["precioList2Caja"];
                this.columnprecioList2Und = base.Columns["precioList2Und"];
                this.columnporcUtilidadList2CB = base.Columns["porcUtilidadList2CB"];
                this.columnporcUtilidadList2CN = base.Columns["porcUtilidadList2CN"];
                this.columnprecioList3Caja = base.Columns["precioList3Caja"];
                this.columnprecioList3Und = base.Columns["precioList3Und"];
                this.columnporcUtilidadList3CB = base.Columns["porcUtilidadList3CB"];
                this.columnporcUtilidadList3CN = base.Columns["porcUtilidadList3CN"];
                this.columnproduc_descrip = base.Columns["produc_descrip"];
                this.columnproduc_descrip_2 = base.Columns["produc_descrip_2"];
                this.columncsubgruponame = base.Columns["csubgruponame"];
                this.columncconcesionado = base.Columns["cconcesionado"];
            }
        }
    }
}
