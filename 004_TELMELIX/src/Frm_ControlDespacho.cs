/*
 * Declares the controls and working state of a Windows Forms window, plus three constructors. Each
 * constructor initializes the designer controls, then runs the same fixed sequence of loaders: the
 * per-control routine, a refresh of the precarga grid using _Int_EstatusPre, a refresh of the
 * transport grid, and loads for precarga, client field, client type and precarga type. The
 * constructors differ in when the in-memory "Prefacturas" table is built and in which status
 * values they set before or after that sequence. Fields such as _Int_EstatusPre are passed into
 * those loaders, so any value a loader must see has to be assigned before the call that uses it. A
 * recursive walk hands each leaf control to _Cls_Varios_Metodos, and an invariant-culture check
 * reports whether a value parses as a number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
// ARCHIVOS DEL SISTEMA
using clslibraryconssa;
using TELMELIX.CLASES;

namespace TELMELIX
{
    public partial class Frm_ControlDespacho : System.Windows.Forms.Form
    {
        private ToolTip toolTip1;
        private ToolStripButton _Tool_Actualizar;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSplitButton toolStripButton3;
        private ToolStripMenuItem _Tool_ConsPedTod;
        private ToolStripMenuItem _Tool_ConsPedFac;
        private ToolStripMenuItem _Tool_ConsPedBloCre;
        private ToolStripMenuItem _Tool_ConsPedRechExis;
        private ToolStripSplitButton toolStripButton1;
        private ToolStripMenuItem _Tool_PedTodos;
        private ToolStripMenuItem _Tool_PedBolCre;
        private ToolStripMenuItem _Tool_PedRechExis;
        private ToolStripMenuItem _Tool_PedFac;
        private ToolStripMenuItem _Tool_PedAnul;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// _Tool_Consulta and toolStripComboBox1 are the only public members among these control
        /// fields, so they are the only ones code outside this class can reach directly.
        /// </summary>
        public ToolStripComboBox _Tool_Consulta;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton _Bt_Consultar;
        private ToolStrip _Tool_Principal;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSplitButton toolStripSplitButton2;
        private ToolStripSeparator toolStripSeparator5;
        public ToolStripComboBox toolStripComboBox1;
        private ToolStripSeparator toolStripSeparator6;
        private TabPage tabPage2;
        private Panel panel12;
        private Button _Bt_Imprimir;
        private PictureBox pictureBox1;
        private Button _Bt_Verificacion;
        private Panel panel8;
        private DataGridView _Dg_GridPreFacturasAgre;
        private Panel panel11;
        private Button _Bt_Bajar;
        private Button _Bt_Subir;
        private Panel panel10;
        private DataGridView _Dg_GridRutasAgre;
        private Panel panel9;
        private Button _Bt_Prefacturas;
        private Label label12;
        private Button _Bt_Rutas;
        private Label label11;
        private Panel panel7;
        private TextBox _Txt_Transportista;
        private Label label10;
        private Button _Bt_Transportista;
        private Label label6;
        private ProgressBar _Prb_Bs;
        private Label label7;
        private Label label9;
        private Label label5;
        private ProgressBar _Prb_Kg;
        private TextBox _Txt_Placa;
        private Label label8;
        private TextBox _Txt_Precarga;
        private ProgressBar _Prb_Mt;
        private Label label4;
        private Button _Bt_Transporte;
        private TabPage tabPage1;
        private Panel panel1;
        private DataGridView _Dg_GridPreFacturas;
        private Panel panel2;
        private Label label1;
        private TabControl _Tb_Tab;
        private DataGridView _Dg_GridVerificacion;
        private Panel panel13;
        private Panel panel14;
        private TextBox textBox4;
        private PictureBox pictureBox2;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private TabPage tabPage3;
        private ToolStripSeparator toolStripSeparator7;
        private DataGridView _Dg_GridPrecarga;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripSplitButton toolStripSplitButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ContextMenuStrip _Cntx_Menu;
        private ToolStripMenuItem verDetalleToolStripMenuItem;
        private ContextMenuStrip _Cntx_Menu2;
        private ToolStripMenuItem toolStripMenuItem5;
        private TextBox _Txt_Bs;
        private TextBox _Txt_Mt;
        private TextBox _Txt_Kg;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private Button _Bt_EliminarPrefactura;
        private Panel _Pnl_Clave;
        private Button _Bt_Aceptar_Clave;
        private Label label13;
        private TextBox _Txt_Clave;
        private Button _Bt_Cancelar_Clave;
        private Label _Lbl_TituloClave;
        private Button _Bt_EliminarRuta;
        private ErrorProvider _Er_Error;
        private ContextMenuStrip _Cntx_Menu3;
        private ToolStripMenuItem toolStripMenuItem14;
        private ContextMenuStrip _Cntx_Menu4;
        private ToolStripMenuItem toolStripMenuItem15;
        private ContextMenuStrip _Cntx_Menu5;
        private ToolStripMenuItem toolStripMenuItem16;
        private Panel panel15;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSplitButton toolStripSplitButton4;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private CheckBox _Chk_VerifRealiz;
        private CheckBox _Chk_PreImp;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label _Lbl_Bs_Bolivares;
        private Label _Lbl_Bs_Por;
        private Label _Lbl_Mts_Metros;
        private Label _Lbl_Mts_Por;
        private Label _Lbl_Kg_Kilos;
        private Label _Lbl_Kg_Por;
        private Label _Txt_CostoFijo;
        private Label _Txt_Costo;
        private Label _Txt_CostoVariable;
        private Label _Lbl_DgPreFacturasInfo;
        private Label _Lbl_DgRutasAgreInfo;
        private Label _Lbl_DgPreFacturasAgreInfo;
        private Label _Lbl_DgPrecargaInfo;
        private Panel _Pnl_SelRuta;
        private Button _Bt_OkRuta;
        private Button _Bt_CancelRuta;
        private Label label18;
        private CheckedListBox _ChkLst_RutasSel;
        private ContextMenuStrip _Cntx_Menu6;
        private ToolStripMenuItem toolStripMenuItem17;
        private Button _Bt_EditaPreCarga;
        private Panel panel3;
        private Label _Lbl_DgRutasInfo;
        private Panel panel4;
        private DataGridView _Dg_GridTrasportes;
        private Label _Lbl_DgTranspInfo;
        private Panel panel5;
        private Button _Bt_VerTranspBlock;
        private Label label2;
        private Button _Bt_RutasSegPre;
        private Panel panel6;
        private Button _Bt_Imp_PreF;
        private Panel _Pnl_Carga;
        private Label label3;
        private Button _Bt_CerrarO;
        private DataGridView _Dg_Grid;
        private ToolStripMenuItem preCargasSinCulminarToolStripMenuItem;
        private Label label17;
        private TextBox _Txt_Cajas;
        private Button _Bt_Exportar;
        private SaveFileDialog _Sfd_1;
        private Label label19;
        private Label _Lbl_TipoPrecarga;
        private Panel _Pnl_TipoCliente;
        private Label label21;
        private ComboBox _Cmb_TipoCliente;
        private Button _Btn_AceptarTipoCliente;
        private Button _Btn_CencelarTipoCliente;
        private Label label20;
        private DataGridViewImageColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn cfechaprecarga;
        private DataGridViewTextBoxColumn cprecarga2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn Transporte;
        private DataGridViewTextBoxColumn ctotalempaq;
        private DataGridViewTextBoxColumn ctotalunidad;
        private DataGridViewTextBoxColumn ctotalkg;
        private DataGridViewTextBoxColumn cplaca2;
        private DataGridViewTextBoxColumn ccedula;
        private DataGridViewTextBoxColumn cimprimeprecarga;
        private DataGridViewTextBoxColumn cverificascanpalm;
        private DataGridViewTextBoxColumn cimprimefactura;
        private DataGridViewTextBoxColumn cimprimeguiadesp;
        private DataGridViewTextBoxColumn TipoPrecarga;
        private Label label22;
        private ComboBox _Cmb_TipoPrecarga;
        private DataGridViewTextBoxColumn cplaca;
        private DataGridViewTextBoxColumn cmodelo;
        private DataGridViewTextBoxColumn cnameTipoTrans;
        private DataGridViewTextBoxColumn ccapcarg;
        private DataGridViewTextBoxColumn _DgCol_cesperando;
        private DataGridViewTextBoxColumn _Col_cintext;
        private DataGridViewTextBoxColumn _Col_UltFechAsig;
        private DataGridViewImageColumn Column20;
        private DataGridViewTextBoxColumn c_pedidotieneobs_imagen;
        private DataGridViewTextBoxColumn c_pedidotieneobs;
        private DataGridViewTextBoxColumn ccompany;
        private DataGridViewTextBoxColumn c_fecha_pedido;
        private DataGridViewTextBoxColumn cpfactura;
        private DataGridViewTextBoxColumn ccliente;
        private DataGridViewTextBoxColumn c_nomb_comer;
        private DataGridViewTextBoxColumn cname;
        private DataGridViewTextBoxColumn cempaques;
        private DataGridViewTextBoxColumn cunidades;
        private DataGridViewTextBoxColumn _Dg_GridPreFacturasCol_Ruta;
        private DataGridViewTextBoxColumn NameEstado;
        private DataGridViewTextBoxColumn NameCiudad;
        private DataGridViewTextBoxColumn cfacturado;
        private DataGridViewTextBoxColumn clistofacturar;
        private DataGridViewTextBoxColumn cprecarga;
        private DataGridViewTextBoxColumn cbackorder;
        private DataGridViewTextBoxColumn cvendedor;
        private DataGridViewTextBoxColumn cpedido;
        private DataGridViewTextBoxColumn c_montotot_si;
        private DataGridViewTextBoxColumn Dias;
        private DataGridViewTextBoxColumn c_factdevuelta;
        private DataGridViewTextBoxColumn c_factdevuelta_descrip;
        private DataGridViewTextBoxColumn FacturaaAnular;
        private DataGridViewTextBoxColumn ccompanyagre;
        private DataGridViewTextBoxColumn cprefacagre;
        private DataGridViewTextBoxColumn Cliente;
        private DataGridViewTextBoxColumn CajasP;
        private DataGridViewTextBoxColumn UnidadesP;
        private DataGridViewTextBoxColumn Kilos;
        private DataGridViewTextBoxColumn Orden;
        private DataGridViewTextBoxColumn cidrutdespacho2;
        private DataGridViewTextBoxColumn Metros;
        private DataGridViewTextBoxColumn Monto;
        private DataGridViewTextBoxColumn CodCliente;
        private DataGridViewTextBoxColumn c_rif;
        private DataGridViewTextBoxColumn ciudad;
        private DataGridViewTextBoxColumn cfacturadev;
        private DataGridViewTextBoxColumn pdprecarga;
        private DataGridViewTextBoxColumn c_facturaanul;

        /// <summary>
        /// Starts at 4. The int constructor overwrites it only after every loader has run, so
        /// anything that reads it during construction still sees 4.
        /// </summary>
        int _Int_Estatus = 4;
        /// <summary>
        /// Passed to _Mtd_Actualizar_Dg_GridPrecarga by every constructor. It stays 0 except in the
        /// "PS" path of the string constructor, which sets it to 4 before the refresh.
        /// </summary>
        int _Int_EstatusPre = 0;
        int _Int_Imprimir = 0;
        int _Int_FrmNumPreFactAdd = 0;
        int _Int_FrmClaveProceso = 0;
        string _G_Str_ClienteAcc = "";
        string _G_Str_ClienteCompRela = "";
        string _G_Str_ClienteEmpl = "";
        string _G_Str_ClienteTransp = "";
        /// <summary>
        /// Built with the "es-VE" culture name. _Mtd_IsNumeric below parses with the invariant
        /// culture and does not use this formatter.
        /// </summary>
        clslibraryconssa._Cls_Formato _Cls_Formato = new clslibraryconssa._Cls_Formato("es-VE");
        TELMELIX.CLASES._Cls_Varios_Metodos myUtilidad = new TELMELIX.CLASES._Cls_Varios_Metodos(true);
        string _Str_FrmRutasAdd = "";
        /// <summary>
        /// The initializer gives an empty DataSet. _Mtd_CrearDataSet later replaces it with a new
        /// instance, so a reference taken to this first instance never sees the "Prefacturas"
        /// table.
        /// </summary>
        DataSet _Ds_DataSetGen = new DataSet();
        int _Int_Edicion = 0;
        string _Str_PlacaTemp = "";
        string _Str_Cedula = "";
        /// <summary>
        /// Fixed at eight slots. Any code storing into it must stay within indexes 0 to 7 or the
        /// store throws IndexOutOfRangeException.
        /// </summary>
        object[] _ObTemp = new object[8];
        bool _Bol_Editar = false;
        bool _Bol_CancelTipoCliente = false;
        string _Str_PlacaOculta = "";
        string _G_Str_TipoClienteSel = "";
        string _G_Str_TipoAlimentoSel = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless path: _Int_EstatusPre stays 0 for the precarga refresh, and _Int_Estatus
        /// keeps its initial 4.
        /// </summary>
        public Frm_ControlDespacho()
        {
            ///////////////////////////////////////////////////////////////
            //ESTOS    ESTOS       <----    ESTOS SE EJECUTAN EN ORDEN          ESTOS <----           ESTOS    ESTOS
            ///////////////////////////////////////////////////////////////
            InitializeComponent();
            _Mtd_Color_Estandar(this);  // ARCHIVOS DEL SISTEMA
            // This refresh and the loaders through _Mtd_IniPreCarga run before _Mtd_CrearDataSet
            // below, so during them _Ds_DataSetGen is still the empty field-initializer DataSet
            // with no "Prefacturas" table.
            _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
            _Mtd_Actualizar_Dg_GridTrasportes();
            _Dg_GridPreFacturas.ClearSelection();

            _Mtd_IniPreCarga();
            // In this constructor the table is built after _Mtd_IniPreCarga; the other two
            // constructors build it right after InitializeComponent, before any loader.
            _Mtd_CrearDataSet();
            _Mtd_CargarCampoCliente();
            _Mtd_CargarTipoCliente();
            _Mtd_CargarTipoPrecarga();
            ///////////////////////////////////////////////////////////////
        }

        /// <summary>
        /// Each call discards the current DataSet along with any rows it held and starts a fresh
        /// one. Calling it again after rows were added therefore leaves an empty "Prefacturas"
        /// table. Lookups by table or column name must match these exact names.
        /// </summary>
        private void _Mtd_CrearDataSet()
        {
            _Ds_DataSetGen = new DataSet();

            DataTable dat_ = new DataTable("Prefacturas");
            DataColumn dcol_;

            // System.Type.GetType("System.String") resolves to the same type as typeof(string).
            // All four columns are string-typed, so the value in cfechaedicion is stored as text,
            // not as a DateTime.
            dcol_ = new DataColumn("cprecarga", System.Type.GetType("System.String"));
            dat_.Columns.Add(dcol_);

            dcol_ = new DataColumn("cpfactura", System.Type.GetType("System.String"));
            dat_.Columns.Add(dcol_);

            dcol_ = new DataColumn("cedicion", System.Type.GetType("System.String"));
            dat_.Columns.Add(dcol_);

            dcol_ = new DataColumn("cfechaedicion", System.Type.GetType("System.String"));
            dat_.Columns.Add(dcol_);

            // The table is the DataSet's only table, so it is also reachable as Tables[0].
            _Ds_DataSetGen.Tables.Add(dat_);
        }

        /// <summary>
        /// Only the exact, case-sensitive value "PS" changes behavior. Any other string, including
        /// null, gives the same result as the parameterless constructor, apart from the earlier
        /// DataSet creation. Comparing null with "PS" just yields false and does not throw.
        /// </summary>
        public Frm_ControlDespacho(string _Pr_Str_PrecargaSinCulminar)
        {
            InitializeComponent();

            _Mtd_CrearDataSet();
            _Mtd_Color_Estandar(this);

            // In the "PS" case, the split button commented as precargas is disabled and the one
            // commented as verification is enabled. This overrides whatever enabled state the
            // designer set.
            if (_Pr_Str_PrecargaSinCulminar == "PS")
            {
                toolStripSplitButton1.Enabled = false; // PRECARGAS
                toolStripSplitButton4.Enabled = true; // VERIFICACION
                // Must be assigned here, before the refresh at the next step, because the refresh
                // receives the value as its argument. Setting it later would load the grid with 0.
                _Int_EstatusPre = 4;
            }
            _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);

            _Mtd_Actualizar_Dg_GridTrasportes();
            _Dg_GridPreFacturas.ClearSelection();

            _Mtd_IniPreCarga();
            _Mtd_CargarCampoCliente();
            _Mtd_CargarTipoCliente();
            _Mtd_CargarTipoPrecarga();

            if (_Pr_Str_PrecargaSinCulminar == "PS")
            {
                // Runs last so the tab switch happens after all grids are loaded. SelectTab(int)
                // throws ArgumentOutOfRangeException if the TabControl holds fewer than three
                // pages, because index 2 is the third page.
                _Tb_Tab.SelectTab(2);
            }
        }

        /// <summary>
        /// Apart from building the DataSet first, this constructor runs the same sequence as the
        /// parameterless one. The argument takes effect only at the end.
        /// </summary>
        public Frm_ControlDespacho(int _P_Int_Estatus)
        {
            ///////////////////////////////////////////////////////////////
            //ESTOS    ESTOS       <----    ESTOS SE EJECUTAN EN ORDEN          ESTOS <----           ESTOS    ESTOS
            ///////////////////////////////////////////////////////////////
            InitializeComponent();

            _Mtd_CrearDataSet();

            _Mtd_Color_Estandar(this);  // ARCHIVOS DEL SISTEMA
            // _Int_EstatusPre is still 0 here. The int argument does not influence this refresh.
            _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
            _Mtd_Actualizar_Dg_GridTrasportes();
            _Dg_GridPreFacturas.ClearSelection();

            _Mtd_IniPreCarga();
            _Mtd_CargarCampoCliente();
            _Mtd_CargarTipoCliente();
            _Mtd_CargarTipoPrecarga();


            // Assigned after every loader has returned. Moving this line above them would let the
            // loaders see the caller's value instead of 4.
            _Int_Estatus = _P_Int_Estatus;
            ///////////////////////////////////////////////////////////////
        }

        //Void para darle los colores estandares a los objetos
        private void _Mtd_Color_Estandar(Control _P_Ctrl_Control)
        {
            // Depth-first walk: a control that has children is only recursed into and is never
            // passed to _Mtd_Foco itself. Only leaf controls (Controls.Count of 0) receive it. For
            // example, a Panel holding two TextBoxes yields two _Mtd_Foco calls and none for the
            // Panel. An empty Panel counts as a leaf and does receive the call.
            foreach (Control _Ctrl_Objeto in _P_Ctrl_Control.Controls)
            {
                if (_Ctrl_Objeto.Controls.Count > 0)
                {
                    _Mtd_Color_Estandar(_Ctrl_Objeto);
                }
                else
                {
                    // A new _Cls_Varios_Metodos is created for each leaf control, wrapping a
                    // one-element array, so no instance is shared between controls.
                    new TELMELIX.CLASES._Cls_Varios_Metodos(new Control[] { _Ctrl_Objeto })._Mtd_Foco();
                }
            }
        }

        /// <summary>
        /// Returns only whether the value parses; the parsed number is discarded.
        /// Convert.ToString(null) returns an empty string, so null yields false instead of
        /// throwing.
        /// </summary>
        public bool _Mtd_IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;

            // NumberStyles.Any with InvariantInfo accepts surrounding whitespace, leading or
            // trailing signs, parentheses, exponents, the invariant currency symbol, ',' as group
            // separator and '.' as decimal point. For example, "(12.5)" and "1e3" both return
            // true. Because ',' is read as a group separator, an es-VE style "12,5" parses as 125
            // here and still returns true, while an empty string or "abc" returns false.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        } 
    }
}
