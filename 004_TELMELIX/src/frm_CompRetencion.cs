/*
 * Manages VAT withholding receipts for the current company in a Windows Forms MDI child. Every
 * read and write is a SQL string built inline and run through Program._MyClsCnn. The Consulta tab
 * lists receipts in _Dg_Grid through _Mtd_CargarBusqueda; double-clicking a row header loads that
 * receipt into the Detalle tab with _Mtd_CargarData and _Mtd_CargarDetalle. The five-argument
 * constructor opens a receipt in modify mode so documents can be added through _Pnl_Datos and
 * saved by _Mtd_Editar, which upserts detail rows and rewrites header and voucher totals. Printing
 * runs through the print-dialog loop in _Mtd_Imprimir, and voiding runs from the context menu
 * through the password panel to _Mtd_Anular. Shared fields such as _Str_MyProceso, _Str_FrmProvId
 * and _Str_FrmComprobante carry state between handlers and decide which toolbar buttons of the
 * parent Frm_Padre are enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

namespace TELMELIX
{
    /// <summary>
    /// _Dg_Doc is read and written by column index throughout: 0 type name, 1 document number, 2
    /// control number, 3 date, 4 withheld amount, 5 document type code (hidden), 6 exempt amount, 7
    /// aliquot, 8 taxable base, 9 tax, 10 total with tax, 11 detail id. The constructors,
    /// _Bt_Aceptar_Click, _Mtd_CargarDetalle, _Mtd_Editar and _Mtd_ObtenerTotal all depend on this
    /// order, so moving a designer column shifts every one of them.
    /// </summary>
    public class Frm_CompRetencion : Form
    {
        /// <summary>
        /// Formatter bound to the "es-VE" culture; its _Mtd_fecha turns server dates into the text
        /// that the UPDATE statements in _Mtd_Imprimir and _Mtd_Anular embed.
        /// </summary>
        clslibraryconssa._Cls_Formato _Cls_Formato = new clslibraryconssa._Cls_Formato("es-VE");
        /// <summary>
        /// Company code filled on Load from _Mtd_CompanyRetenExterna; _Mtd_Anular uses it as the
        /// ccompany filter for the updates sent through the external connection.
        /// </summary>
        string _Str_CompanyRetenExterna = "";
        /// <summary>
        /// Set only by the single-argument constructor; Load then reloads that receipt, enables
        /// printing and opens the Detalle tab.
        /// </summary>
        bool _Bol_FrmOpenRetencion = false; // Permite saber si el usuario llamó a este formulario en modo de actualización
        /// <summary>
        /// Set only by the five-argument constructor; while true, Load skips _Mtd_Ini, so the
        /// fields and grid that the constructor filled are not wiped.
        /// </summary>
        bool _Bol_FrmOpenDeRecepcion; // Permite saber si el usuario llamó a este formulario por un evento llamado Transaccional
        /// <summary>
        /// Besides the constructor, _Mtd_CargarData sets this from the loaded row and _Mtd_Ini
        /// clears it; every detail insert, update and lookup in this form filters cproveedor with
        /// it.
        /// </summary>
        string _Str_FrmProvId = ""; // Se recibe por parámetros
        /// <summary>
        /// When still empty, _Bt_Doc_Click takes it from _Txt_Factura before building the note
        /// lookup query.
        /// </summary>
        string _Str_FrmFactura = ""; // Se recibe por parámetros
        /// <summary>
        /// Accounting voucher id (cidcomprob) tied to the open receipt; _Mtd_Editar rewrites that
        /// voucher's totals, _Bt_Comprobante_Click opens it and _Mtd_Imprimir prints and validates
        /// it.
        /// </summary>
        string _Str_FrmComprobante = "";
        /// <summary>
        /// Used with _Str_FrmFactura and _Str_FrmProvId to read the reception's total tax in the
        /// constructor and its rates in _Mtd_ObtenerIva.
        /// </summary>
        string _Str_FrmRecep = ""; // Se recibe por parámetro
        /// <summary>
        /// Loaded from cimpreso in _Mtd_CargarData; _Mtd_Imprimir offers to close the receipt after
        /// printing only while it is 0.
        /// </summary>
        int _Int_FrmImpreso = 0; // 0: No ha sido impreso el comprobante, 1: Impreso
        /// <summary>
        /// Set to "1" only by the five-argument constructor; while non-empty, _Mtd_CargarDatosProv
        /// sets the 75% and 100% buttons from the supplier's stored percentage.
        /// </summary>
        string _Str_FrmSw = "";
        /// <summary>
        /// _Mtd_Editar multiplies it by 1 or 0.75, depending on which percentage button is checked,
        /// into _Dbl_TotalRecep.
        /// </summary>
        double _Dbl_FrmMontoImp = 0; // Monto que sirve de base para calcular la retencion
        string[] _Str_FrmIva = { };
        /// <summary>
        /// "M" is set by the five-argument constructor and _Mtd_Habilitar, and cleared by _Mtd_Ini
        /// and a successful save; the percentage handlers only recompute amounts while it is
        /// non-empty, and _Mtd_BotonesMenu enables saving only for "A" or "M".
        /// </summary>
        string _Str_MyProceso = ""; // Sirve para indicar cual proceso se esta ejecutando ==> A: Agregar, M: Modificar
        /// <summary>
        /// Shared helper instance used for combo loading, serial numbers, voucher reversal,
        /// password checks and closing child forms.
        /// </summary>
        TELMELIX.CLASES._Cls_Varios_Metodos myUtilidad = new TELMELIX.CLASES._Cls_Varios_Metodos(true);

        /// <summary>
        /// Four header controls handed to the static search control on every activation; slots are
        /// filled in Frm_CompRetencion_Activated, not here.
        /// </summary>
        Control[] _Ctrl_Controles = new Control[4];

        // Variable global para validación de creación de pestañas
        bool _Bol_Validar = false;

        #region Inicio
        /// <summary>
        /// Plain entry point: with no flags set, Load runs _Mtd_Ini and the form starts in browsing
        /// state on the Consulta tab.
        /// </summary>
        public Frm_CompRetencion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an existing receipt by id; the id is written to the text box so Load can read it
        /// back, and _Bol_Validar is set so the Detalle tab may be selected.
        /// </summary>
        public Frm_CompRetencion(string _Pr_Str_ComprobRetId)
        {
            InitializeComponent();
            _Bol_Validar = true;
            _Txt_ComprobRetId.Text = _Pr_Str_ComprobRetId;
            _Bol_FrmOpenRetencion = true;
        }

        /// <summary>
        /// Opens a receipt from a reception in modify mode: header controls are locked, adding
        /// documents is allowed, and the grid is filled with the receipt's invoice-type rows. Load
        /// skips _Mtd_Ini for this path, so everything set here stays as the starting state.
        /// </summary>
        public Frm_CompRetencion(string _Pr_Str_ComprobRetId, string _Pr_Str_ProvId, string _Pr_Str_FechaEmi, string _Pr_Str_Fact, string _Pr_Str_Recep)
        {
            InitializeComponent();

            string _Str_Query = "";
            DataSet ds;
            object[] _Str_Query2 = new object[11];
            string _Str_TipoDocRetNC = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocFact = "";

            _Bol_FrmOpenDeRecepcion = true;

            // "1" makes _Mtd_CargarDatosProv below set the percentage buttons from the supplier;
            // "M" lets the percentage handlers recompute amounts and enables the Save button in
            // _Mtd_BotonesMenu.
            _Str_FrmSw = "1";
            _Str_MyProceso = "M";
            _Pnl_Datos.Visible = false;
            _Txt_ComprobRetId.Enabled = false;
            _Cb_Proveedor.Enabled = false;
            _Dt_Emision.Enabled = false;
            _Txt_Cuenta.Enabled = false;
            _Txt_TotRetenido.Enabled = false;
            _Bt_AddDoc.Enabled = true;
            _Txt_ProvDatos.Enabled = false;
            _Bt_Print.Enabled = false;
            _Bt_Comprobante.Enabled = false;
            _Rb_100.Enabled = true;
            _Rb_75.Enabled = true;

            _Str_FrmProvId = _Pr_Str_ProvId;
            // The supplier combo has to be filled before its SelectedValue is assigned two lines
            // down, or the value would find no item to select.
            _Mtd_CargarProveedores();
            _Str_FrmFactura = _Pr_Str_Fact;

            _Cb_Proveedor.SelectedValue = _Pr_Str_ProvId;
            _Txt_ComprobRetId.Text = _Pr_Str_ComprobRetId;
            _Str_FrmRecep = _Pr_Str_Recep;
            // The date text is parsed with the current culture, so callers must pass it in a form
            // that culture accepts.
            _Dt_Emision.Value = Convert.ToDateTime(_Pr_Str_FechaEmi);

            // Reads the company's configured document type codes for invoices, debit notes and
            // credit notes; when no row exists the codes stay empty and the invoice filter below
            // matches no rows.
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_TipoDocFact = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
            }

            // Links the accounting voucher id so _Mtd_Editar can later rewrite its totals; stays
            // empty when the receipt header is not found.
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select cidcomprob from TCOMPROBANRETC where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret='" + _Pr_Str_ComprobRetId + "' and cproveedor='" + _Pr_Str_ProvId + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_FrmComprobante = ds.Tables[0].Rows[0][0].ToString();
            }
            // Because _Str_FrmSw is "1" at this point, this also checks the 75% or 100% button
            // according to the supplier's stored percentage.
            _Mtd_CargarDatosProv(_Pr_Str_ProvId);

            _Dg_Doc.Rows.Clear();
            // The receipt id is not quoted, so it must be numeric text; only rows of the
            // configured invoice type are loaded here.
            _Str_Query = "select ctdocumentname,cnumdocu,cnumcontrolfact,cfechadocu,cretenido,ctdocument,ctotmontexcento,calicuotaporc,cbaseimponible,cimpuesto,ctotcaomp_iva from VST_COMPROBANRET_FACT where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret=" + _Pr_Str_ComprobRetId + " AND ctdocument='" + _Str_TipoDocFact + "'";
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);

            // Each view row has 11 columns, copied into the 11-slot array so they map onto grid
            // columns 0 to 10; column 11 (detail id) stays empty.
            foreach (DataRow _DR_Row in ds.Tables[0].Rows)
            {
                System.Array.Copy(_DR_Row.ItemArray, _Str_Query2, _DR_Row.ItemArray.Length);
                _Dg_Doc.Rows.Add(_Str_Query2);
                // Date and withheld amount are rewritten as display text. Under a culture that
                // groups with "." and uses "," for decimals, which _Mtd_Editar's Replace chain
                // expects, 1234.5 shows as "1.234,50".
                _Dg_Doc[3, _Dg_Doc.RowCount - 1].Value = Convert.ToDateTime(_Dg_Doc[3, _Dg_Doc.RowCount - 1].Value).ToShortDateString();
                _Dg_Doc[4, _Dg_Doc.RowCount - 1].Value = Convert.ToDouble(_Dg_Doc[4, _Dg_Doc.RowCount - 1].Value).ToString("#,##0.00");
            }
            // The total sums every document of the receipt, not only the invoice rows shown in the
            // grid.
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT SUM(cretenido) FROM VST_COMPROBANRET_FACT where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret=" + _Pr_Str_ComprobRetId);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Txt_TotRetenido.Text = Convert.ToDouble(ds.Tables[0].Rows[0][0]).ToString("#,##0.00");
            }
            _Dg_Doc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Tb_Tab.SelectedIndex = 1;

            // Nueva configuración (Inicio)
            _Str_Query = "SELECT ctotalimp FROM TRECEPCIONDFM WHERE " +
                         "cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND " +
                         "cidrecepcion='" + _Str_FrmRecep + "' AND " +
                         "cnfacturapro='" + _Str_FrmFactura + "' AND " +
                         "cproveedor='" + _Str_FrmProvId + "'";
            // The reception's total tax becomes the base that _Mtd_Editar scales by the
            // withholding percentage.
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Dbl_FrmMontoImp = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
            }
            // Nueva configuración (Final)
        }
        #endregion  

        #region Eventos De Los Componentes
        /// <summary>
        /// Walks the control tree depth-first, descending into each container before passing that
        /// container itself to a new _Cls_Varios_Metodos for _Mtd_Foco, so nested text boxes inside
        /// panels and group boxes are reached as well.
        /// </summary>
        private void _Mtd_Color_Estandar(Control _P_Ctrl_Control)
        {
            foreach (Control _Ctrl_Control in _P_Ctrl_Control.Controls)
            {                
                if (_Ctrl_Control.Controls.Count > 0)
                {
                    _Mtd_Color_Estandar(_Ctrl_Control);
                }
                new TELMELIX.CLASES._Cls_Varios_Metodos(new Control[] { _Ctrl_Control })._Mtd_Foco();
            }
        }
        /// <summary>
        /// Load wires the form to the shared search control, fills the Consulta filters and,
        /// depending on which constructor ran, either resets the form or reloads a given receipt.
        /// </summary>
        private void Frm_CompRetencion_Load(object sender, EventArgs e)
        {
            _Str_CompanyRetenExterna = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_CompanyRetenExterna();
            // Centres the password panel on the form; it is placed over the tabs and shown only
            // during voiding.
            _Pnl_Clave.Left = this.Width / 2 - _Pnl_Clave.Width / 2;
            _Pnl_Clave.Top = this.Height / 2 - _Pnl_Clave.Height / 2;

            string _Str_ComprobRetId = "";
            this._Mtd_CargarProveedoresFind();
            // Defaults the search filter to printed receipts.
            _Rb_SiFind.Checked = true;

            // These static fields are shared by every form using _Ctrl_Buscar, so each form
            // re-registers itself here and on every activation.
            TELMELIX.CONTROLES._Ctrl_Buscar._frm_Formulario = this;
            TELMELIX.CONTROLES._Ctrl_Buscar._Tb_Tab = _Tb_Tab;

            if (!_Bol_FrmOpenDeRecepcion)
            {
                // The id is captured before _Mtd_Ini clears the text box; for the single-argument
                // constructor it is restored and reloaded just below.
                _Str_ComprobRetId = _Txt_ComprobRetId.Text;
                _Mtd_Ini();
            }

            // Example: new Frm_CompRetencion("125") leaves "125" in the text box, _Mtd_Ini empties
            // it, and these lines put "125" back and load that receipt's header and detail.
            if (_Bol_FrmOpenRetencion)
            {
                _Txt_ComprobRetId.Text = _Str_ComprobRetId;
                _Mtd_CargarData(_Txt_ComprobRetId.Text);
                _Bt_Print.Enabled = true;
                _Bt_Comprobante.Enabled = true;
                _Tb_Tab.SelectTab(1);
            }
            
            _Mtd_Color_Estandar(this);
            _Mtd_BotonesMenu();
        }
        #endregion

        #region Metodos Cargadores
        /// <summary>
        /// The change handler is detached while the combo is filled so loading the items raises no
        /// selection event, then attached again.
        /// </summary>
        private void _Mtd_CargarProveedores()
        {
            string _Str_Q = "SELECT DISTINCT cproveedor,c_nomb_abreviado FROM TPROVEEDOR ORDER BY c_nomb_abreviado";
            _Cb_Proveedor.SelectedIndexChanged -= new EventHandler(_Cb_Proveedor_SelectedIndexChanged);
            myUtilidad._Mtd_CargarCombo(_Cb_Proveedor, _Str_Q);
            _Cb_Proveedor.SelectedIndexChanged += new EventHandler(_Cb_Proveedor_SelectedIndexChanged);
        }

        private void _Mtd_CargarTpoDoc()
        {
            // Only non-deleted document types flagged for withholding receipts are offered; the
            // handler is detached during the fill for the same reason as in
            // _Mtd_CargarProveedores.
            string _Str_Q = "SELECT ctdocument,cname FROM TDOCUMENT WHERE ccomprobanret=1 AND cdelete=0 ORDER BY cname";
            _Cb_TpoDoc.SelectedIndexChanged -= new EventHandler(_Cb_TpoDoc_SelectedIndexChanged);
            myUtilidad._Mtd_CargarCombo(_Cb_TpoDoc, _Str_Q);
            _Cb_TpoDoc.SelectedIndexChanged += new EventHandler(_Cb_TpoDoc_SelectedIndexChanged);
        }
        #endregion

        #region Eventos Botones
        /// <summary>
        /// Showing the panel runs _Pnl_Datos_VisibleChanged, which loads document types and locks
        /// the header; the invoice number comes from the grid.
        /// </summary>
        private void _Bt_AddDoc_Click(object sender, EventArgs e)
        {
            _Pnl_Datos.Visible = true;
            _Txt_Factura.Text = _Mtd_ObtenerFacturaGrid();
        }
        /// <summary>
        /// Returns the number of the first grid row whose hidden type code (column 5) equals the
        /// configured invoice type, or "" when there is none or the configuration row is missing.
        /// </summary>
        private string _Mtd_ObtenerFacturaGrid()
        {
            string _Str_Res = "";
            string _Str_TipoDocFact = "";

            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_TipoDocFact = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
            }

            foreach (DataGridViewRow dg_Roe in _Dg_Doc.Rows)
            {
                if (Convert.ToString(dg_Roe.Cells[5].Value) == _Str_TipoDocFact)
                {
                    _Str_Res = Convert.ToString(dg_Roe.Cells[1].Value);
                    break;
                }
            }

            return _Str_Res;
        }

        /// <summary>
        /// Showing the entry panel reloads the type combo, clears earlier error marks and locks the
        /// header controls behind it; hiding it unlocks them again.
        /// </summary>
        private void _Pnl_Datos_VisibleChanged(object sender, EventArgs e)
        {
            if(_Pnl_Datos.Visible)
            {
                this._Mtd_CargarTpoDoc();
                _Cb_TpoDoc.Focus();
                _Mtd_BloquearInfAtras(false);
                _Er_Error.SetError(_Cb_TpoDoc, "");
                _Er_Error.SetError(_Txt_Doc, "");
                _Er_Error.SetError(_Txt_DocCtrl, "");
                _Er_Error.SetError(_Txt_DocMontoTot, "");
                _Er_Error.SetError(_Txt_DocMontoExcento, "");
                _Er_Error.SetError(_Txt_Alicuota, "");
                _Er_Error.SetError(_Txt_BaseImponible, "");
            }
            else
            {
                _Mtd_BloquearInfAtras(true);
            }
        }

        /// <summary>
        /// Selecting a real type (index above 0) resets every entry field and sets the emission
        /// date to the server date; for debit or credit notes the exempt amount is fixed at "0".
        /// </summary>
        private void _Cb_TpoDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            string _Str_TpoDocGobierno = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocRetNC = "";

            if (_Pnl_Datos.Visible)
            {
                if (_Cb_TpoDoc.SelectedIndex > 0)
                {
                    _Txt_Doc.Text = "";
                    _Txt_Doc.Focus();
                    _Txt_DocCtrl.Text = "";
                    _Dt_DocAddEmision.Value = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
                    _Txt_DocImpRet.Text = "";
                    _Txt_DocMontoExcento.Text = "";
                    _Txt_Alicuota.Text = "";
                    _Txt_BaseImponible.Text = "";
                    _Txt_DocImp.Text = "";
                    _Txt_DocMontoTot.Text = "";

                    DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        _Str_TpoDocGobierno = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                        _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                        _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
                    }                    

                    // Notes carry no exempt amount, so the field is preset to "0";
                    // _Txt_Doc_TextChanged sets it again once a note is found.
                    if (_Str_TipoDocRetND == Convert.ToString(_Cb_TpoDoc.SelectedValue) || _Str_TipoDocRetNC == Convert.ToString(_Cb_TpoDoc.SelectedValue))
                    {
                        _Txt_DocMontoExcento.Text = "0";
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Validates the entry panel, rejects a document already in the grid, then appends it as a
        /// new grid row and recomputes the total withheld. Error marks stay on failing fields until
        /// the panel is shown again.
        /// </summary>
        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            string _Str_TpoDocGobierno = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocRetNC = "";

            bool _Bol_Error = false;

            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_TpoDocGobierno = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
            }


            // Index 0 is not treated as a selection, here or in _Cb_TpoDoc_SelectedIndexChanged.
            if (_Cb_TpoDoc.SelectedIndex < 1)
            {
                _Er_Error.SetError(_Cb_TpoDoc, "Seleccione el Tipo de Documento.");
                _Bol_Error = true;
            }

            if (_Txt_Doc.Text.Trim() == "")
            {
                _Er_Error.SetError(_Txt_Doc, "Ingrese el Número de Documento.");
                _Bol_Error = true;
            }

            if (_Txt_DocCtrl.Text.Trim() == "")
            {
                _Er_Error.SetError(_Txt_DocCtrl, "Ingrese el Número de Control del Documento.");
                _Bol_Error = true;
            }

            if ((_Txt_DocMontoTot.Text.Trim() == "") || (Convert.ToDouble(_Txt_DocMontoTot.Text) == 0))
            {
                _Er_Error.SetError(_Txt_DocMontoTot, "Ingrese el Monto del Documento.");
                _Bol_Error = true;
            }

            if ((_Txt_Alicuota.Text.Trim() == "") || (Convert.ToDouble(_Txt_Alicuota.Text) == 0))
            {
                _Er_Error.SetError(_Txt_Alicuota, "Ingrese la Alicuota del Documento.");
                _Bol_Error = true;
            }

            if ((_Txt_BaseImponible.Text.Trim() == "") || (Convert.ToDouble(_Txt_BaseImponible.Text) == 0))
            {
                _Er_Error.SetError(_Txt_BaseImponible, "Ingrese la Base Imponible del Documento.");
                _Bol_Error = true;
            }

            if (!_Bol_Error)
            {
                // A document counts as a duplicate when both its type code (column 5) and its
                // number (column 1) match a row already in the grid.
                foreach (DataGridViewRow dg_Row in _Dg_Doc.Rows)
                {
                    if ((Convert.ToString(dg_Row.Cells[5].Value) == _Cb_TpoDoc.SelectedValue.ToString()) && (Convert.ToString(dg_Row.Cells[1].Value) == _Txt_Doc.Text))
                    {
                        MessageBox.Show("Ya se ingreso el Documento.", "Validación");
                        _Bol_Error = true;
                        break;
                    }
                }
            }

            if (!_Bol_Error)
            {
                _Dg_Doc.Rows.Add();
                _Dg_Doc[0, _Dg_Doc.RowCount - 1].Value = _Cb_TpoDoc.Text;
                _Dg_Doc[1, _Dg_Doc.RowCount - 1].Value = _Txt_Doc.Text;
                _Dg_Doc[2, _Dg_Doc.RowCount - 1].Value = _Txt_DocCtrl.Text;
                _Dg_Doc[3, _Dg_Doc.RowCount - 1].Value = _Dt_DocAddEmision.Value.ToShortDateString();

                // Debit-note amounts get a "-" prefix so _Mtd_ObtenerTotal subtracts them: an
                // entered "150,00" is stored as "-150,00".
                if (Convert.ToString(_Cb_TpoDoc.SelectedValue) == _Str_TipoDocRetND)
                {
                    _Dg_Doc[4, _Dg_Doc.RowCount - 1].Value = "-" + _Txt_DocImpRet.Text;
                }
                else
                {
                    _Dg_Doc[4, _Dg_Doc.RowCount - 1].Value = _Txt_DocImpRet.Text;
                }

                _Dg_Doc[5, _Dg_Doc.RowCount - 1].Value = _Cb_TpoDoc.SelectedValue;
                _Dg_Doc[6, _Dg_Doc.RowCount - 1].Value = _Txt_DocMontoExcento.Text;
                _Dg_Doc[7, _Dg_Doc.RowCount - 1].Value = _Txt_Alicuota.Text;
                _Dg_Doc[8, _Dg_Doc.RowCount - 1].Value = _Txt_BaseImponible.Text;
                _Dg_Doc[9, _Dg_Doc.RowCount - 1].Value = _Txt_DocImp.Text;
                _Dg_Doc[10, _Dg_Doc.RowCount - 1].Value =  _Txt_DocMontoTot.Text;                

                // The panel is hidden only after a successful add, which unlocks the header
                // through _Pnl_Datos_VisibleChanged.
                _Txt_TotRetenido.Text = _Mtd_ObtenerTotal().ToString("#,##0.00");
                _Pnl_Datos.Visible = false;
            }
        }
        /// <summary>
        /// Saves every grid row of the open receipt: a missing detail row is inserted, an existing
        /// one has only its withheld amount updated, and the payable is linked to the receipt.
        /// Header totals and the accounting voucher totals are rewritten afterwards. Returns true
        /// on success; any exception shows a message and returns false.
        /// </summary>
        public bool _Mtd_Editar()
        {
            bool _Bol_Respuesta = false;            
            bool _Bol_Error = false;
            string _Str_ConsultaBD = "";
            string _Str_Correlativo = "";
            string _Str_TipoDocFact = "";
            string _Str_Tasa = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocRetNC = "";
            double _Dbl_PorcRetiene = 0;
            double _Dbl_TotalRecep = 0;
            double _Dbl_RetenidoTotGrid = 0;
            double _Dbl_TotCompraSi = 0;
            double _Dbl_TotCompraNo = 0;
            double _Dbl_TotCompraNoMontoExcento = 0;
            double _Dbl_TotImpRet = 0;
            
            // With neither button checked the factor stays 0, so _Dbl_TotalRecep is 0.
            if (_Rb_100.Checked)
            {
                _Dbl_PorcRetiene = 1;
            }
            if (_Rb_75.Checked)
            {
                _Dbl_PorcRetiene = 0.75;
            }            
            _Dbl_TotalRecep = _Dbl_PorcRetiene * _Dbl_FrmMontoImp;    
       
            try
            {                             
                foreach (DataGridViewRow _Dgr in _Dg_Doc.Rows)
                {
                    // The configuration is read again for every row; an empty grid skips the loop
                    // and leaves all accumulated totals at 0.
                    DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        _Str_TipoDocFact = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                        _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                        _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
                    }
                    // The document type's government code is stored in the detail's ctipotransacc
                    // column.
                    ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT ctdocumentgov FROM TDOCUMENT WHERE ctdocument = '" + _Dgr.Cells[5].Value.ToString() + "'");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        _Str_Tasa = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    }                   

                    _Str_ConsultaBD = "select * from TCOMPROBANRETD where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret='" + _Txt_ComprobRetId.Text + "' and cproveedor='" + _Str_FrmProvId + "' and ctdocument='" + _Dgr.Cells[5].Value.ToString() + "' and cnumdocu='" + _Dgr.Cells[1].Value.ToString() + "'";
                    ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

                    // Detail rows are keyed by company, receipt, supplier, type and number,
                    // matching the grid's duplicate check in _Bt_Aceptar_Click.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        // Next detail id for this receipt and supplier, computed by
                        // _Mtd_Correlativo from the current maximum ciddetalleret.
                        _Str_Correlativo = myUtilidad._Mtd_Correlativo("select max(ciddetalleret) from TCOMPROBANRETD where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret='" + _Txt_ComprobRetId.Text + "' and cproveedor='" + _Str_FrmProvId + "'");

                        // Amount cells go through Replace(".", ""), Replace(",", ".") and
                        // Replace("-", ""): "-1.234,50" becomes "1234.50", so detail amounts are
                        // stored without sign even for debit notes.
                        _Str_ConsultaBD = "INSERT INTO TCOMPROBANRETD " +
                                            "(ccompany, " +
                                            "cidcomprobret, " +
                                            "cproveedor, " +
                                            "ctdocument, " +
                                            "cnumdocu, " +
                                            "cfechadocu, " +
                                            "cnumcontrolfact, " +
                                            "ctipotransacc, " +
                                            "ctotcaomp_iva, " +
                                            "cbaseimponible, " +
                                            "calicuotaporc, " +
                                            "cimpuesto, " +
                                            "cretenido, " +
                                            "ctotmontexcento, " +
                                            "ciddetalleret) " +
                                            "VALUES('" +
                                            Frm_Padre._Str_Comp + "'," +
                                            _Txt_ComprobRetId.Text + ",'" +
                                            _Str_FrmProvId + "','" +
                                            _Dgr.Cells[5].Value.ToString() + "','" +
                                            _Dgr.Cells[1].Value.ToString() + "','" +
                                            _Dgr.Cells[3].Value.ToString() + "','" +
                                            _Dgr.Cells[2].Value.ToString() + "','" +
                                            _Str_Tasa + "'," +
                                            _Dgr.Cells[10].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Dgr.Cells[8].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Dgr.Cells[7].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Dgr.Cells[9].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Dgr.Cells[4].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Dgr.Cells[6].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") + "," +
                                            _Str_Correlativo + ")";

                        Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                    }
                    else
                    {
                        // For a detail already on file only cretenido is changed; the other
                        // columns keep their stored values.
                        _Str_ConsultaBD = "UPDATE TCOMPROBANRETD " +
                                    "set cretenido=" + _Dgr.Cells[4].Value.ToString().Replace(".", "").Replace(",", ".").Replace("-", "") +
                                      " where ccompany='" + Frm_Padre._Str_Comp + "'" +
                                    " and cidcomprobret='" + _Txt_ComprobRetId.Text + "'" +
                                    " and cproveedor='" + _Str_FrmProvId + "'" +
                                    " and ctdocument='" + _Dgr.Cells[5].Value.ToString() + "'" +
                                    " and cnumdocu='" + _Dgr.Cells[1].Value.ToString() + "'";

                        Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                    }
                    // Debit-note rows lower the header totals. For base, total and withheld the
                    // magnitude is subtracted: -150 is added as -150, and 150 is subtracted. For
                    // exempt and tax, both branches subtract the raw value.
                    if (_Str_TipoDocRetND == Convert.ToString(_Dgr.Cells[5].Value))
                    {
                        if (Convert.ToString(_Dgr.Cells[8].Value) != "")
                        {
                            if (Convert.ToDouble(_Dgr.Cells[8].Value) < 0)
                            {
                                _Dbl_TotCompraNo = _Dbl_TotCompraNo + Convert.ToDouble(_Dgr.Cells[8].Value);
                            }
                            else
                            {
                                _Dbl_TotCompraNo = _Dbl_TotCompraNo - Convert.ToDouble(_Dgr.Cells[8].Value);
                            }
                        }

                        if (Convert.ToString(_Dgr.Cells[10].Value) != "")
                        {
                            if (Convert.ToDouble(_Dgr.Cells[10].Value) < 0)
                            {
                                _Dbl_TotCompraSi = _Dbl_TotCompraSi + Convert.ToDouble(_Dgr.Cells[10].Value);
                            }
                            else
                            {
                                _Dbl_TotCompraSi = _Dbl_TotCompraSi - Convert.ToDouble(_Dgr.Cells[10].Value);
                            }
                        }

                        if (Convert.ToString(_Dgr.Cells[4].Value) != "")
                        {
                            if (Convert.ToDouble(_Dgr.Cells[4].Value) < 0)
                            {
                                _Dbl_RetenidoTotGrid = _Dbl_RetenidoTotGrid + Convert.ToDouble(_Dgr.Cells[4].Value);
                            }
                            else
                            {
                                _Dbl_RetenidoTotGrid = _Dbl_RetenidoTotGrid - Convert.ToDouble(_Dgr.Cells[4].Value);
                            }
                        }

                        if (Convert.ToString(_Dgr.Cells[6].Value) != "")
                        {
                            if (Convert.ToDouble(_Dgr.Cells[6].Value) < 0)
                            {
                                _Dbl_TotCompraNoMontoExcento = _Dbl_TotCompraNoMontoExcento - Convert.ToDouble(_Dgr.Cells[6].Value);
                            }
                            else
                            {
                                _Dbl_TotCompraNoMontoExcento = _Dbl_TotCompraNoMontoExcento - Convert.ToDouble(_Dgr.Cells[6].Value);
                            }
                        }

                        if (Convert.ToString(_Dgr.Cells[9].Value) != "")
                        {
                            if (Convert.ToDouble(_Dgr.Cells[9].Value) < 0)
                            {
                                _Dbl_TotImpRet = _Dbl_TotImpRet - Convert.ToDouble(_Dgr.Cells[9].Value);
                            }
                            else
                            {
                                _Dbl_TotImpRet = _Dbl_TotImpRet - Convert.ToDouble(_Dgr.Cells[9].Value);
                            }
                        }
                    }
                    else
                    {
                        // Any other document type adds its amounts as parsed from the grid text.
                        _Dbl_TotCompraNo = _Dbl_TotCompraNo + Convert.ToDouble(_Dgr.Cells[8].Value);
                        _Dbl_TotCompraSi = _Dbl_TotCompraSi + Convert.ToDouble(_Dgr.Cells[10].Value);
                        _Dbl_RetenidoTotGrid = _Dbl_RetenidoTotGrid + Convert.ToDouble(_Dgr.Cells[4].Value);
                        _Dbl_TotCompraNoMontoExcento = _Dbl_TotCompraNoMontoExcento + Convert.ToDouble(_Dgr.Cells[6].Value);
                        _Dbl_TotImpRet = _Dbl_TotImpRet + Convert.ToDouble(_Dgr.Cells[9].Value);
                    }                    

                    // Writes the receipt id onto the payable with the same type and number;
                    // cgroupcomp is not quoted, so the group code must be numeric.
                    _Str_ConsultaBD = "UPDATE TFACTPPAGARM set cidcomprobret=" + _Txt_ComprobRetId.Text +
                                      " WHERE cgroupcomp=" + Frm_Padre._Str_GroupComp + " and ccompany='" + Frm_Padre._Str_Comp + "' and cproveedor='" + _Str_FrmProvId + "'" +
                                      " and ctipodocument='" + Convert.ToString(_Dgr.Cells[5].Value) + "' and cnumdocu='" + Convert.ToString(_Dgr.Cells[1].Value) + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                }

                // double.ToString() uses the current culture without group separators, so
                // Replace(",", ".") gives SQL decimals: 1234.5 prints "1234,5" and becomes
                // "1234.5".
                _Str_ConsultaBD = "UPDATE TCOMPROBANRETC SET ctotcaomp_iva=" + _Dbl_TotCompraSi.ToString().Replace(",", ".") +                                 
                                  ",ctotmontexcento=" + _Dbl_TotCompraNoMontoExcento.ToString().Replace(",", ".") +
                                  ",cimpuesto=" + _Dbl_TotImpRet.ToString().Replace(",", ".") +
                                  ",ctotcaomp_siva=" + _Dbl_TotCompraNo.ToString().Replace(".", "").Replace(",", ".") +
                                  ",cretenido=" + _Dbl_RetenidoTotGrid.ToString().Replace(",", ".") +
                                  " where ccompany='" + Frm_Padre._Str_Comp + "'" +
                                  " and cidcomprobret=" + _Txt_ComprobRetId.Text +
                                  " and cproveedor='" + _Str_FrmProvId + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                // Voucher lines that already carry a debit get the new total withheld; with the
                // credit lines below and the header, both sides stay equal. Example: "1.234,50" is
                // written as 1234.50.
                _Str_ConsultaBD = "update TCOMPROBAND set ctotdebe=" + _Txt_TotRetenido.Text.Replace(".", "").Replace(",", ".") +
                                  " where ccompany='" + Frm_Padre._Str_Comp + "'" +
                                  " and cidcomprob='" + _Str_FrmComprobante + "' and ctotdebe<>0";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                _Str_ConsultaBD = "update TCOMPROBAND set ctothaber=" + _Txt_TotRetenido.Text.Replace(".", "").Replace(",", ".") +
                                  " where ccompany='" + Frm_Padre._Str_Comp + "'" +
                                  " and cidcomprob='" + _Str_FrmComprobante + "' and ctothaber<>0";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                _Str_ConsultaBD = "update TCOMPROBANC set" +
                                  " ctotdebe=" + _Txt_TotRetenido.Text.Replace(".", "").Replace(",", ".") +
                                  ",ctothaber=" + _Txt_TotRetenido.Text.Replace(".", "").Replace(",", ".") +
                                  " where ccompany='" + Frm_Padre._Str_Comp + "'" +
                                  " and cidcomprob='" + _Str_FrmComprobante + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                MessageBox.Show("Se guardó correctamente la Transacción.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Failures while re-locking the UI are reported separately, so they don't turn a
                // completed save into a false result.
                try
                {
                    _Mtd_BloquearInfAtras(false);
                    _Grb_PorcRetiene.Enabled = false;
                    _Pnl_Datos.Visible = false;
                }
                catch
                {
                    MessageBox.Show("Problemas al Reiniciar.");
                }
                
                _Bt_Comprobante.Enabled = true;
                _Bt_Print.Enabled = true;
                // Clearing the process code returns the form to browsing state before the list on
                // the Consulta tab is refreshed.
                _Str_MyProceso = "";
                this._Mtd_Actualizar();
                _Bol_Respuesta = true;
            }
            catch
            {
                MessageBox.Show("Problemas al Guardar la Transacción.");
                _Bol_Respuesta = false;
            }

            return _Bol_Respuesta;
        }

        /// <summary>
        /// Adds the withheld amount (column 4) of rows whose type is the configured invoice, credit
        /// note, debit note or supplier credit note; other types are ignored. Debit notes already
        /// carry a "-" prefix, so an invoice of 1.000,00 and a debit note of -150,00 give 850.
        /// </summary>
        private double _Mtd_ObtenerTotal()
        {
            double _Dbl_Respuesta = 0;
            string _Str_ConsultaBD = "";
            string _Str_NotaCreditoCP = "";
            string _Str_FactCP = "";
            string _Str_NotaDebitoCP = "";
            string _Str_NotaCreditocCPPorProveedor = "";

            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT ctipodocnd, ctipodocnc, ctipdocfact, ctipodocncp FROM TCONFIGCXP WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_FactCP = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                _Str_NotaDebitoCP = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                _Str_NotaCreditoCP = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
                _Str_NotaCreditocCPPorProveedor = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocncp"]);
            }            

            foreach (DataGridViewRow dg_Row in _Dg_Doc.Rows)
            {                
                // Parsing uses the current culture, so the grid text must follow the same
                // separators it was formatted with.
                if (dg_Row.Cells[5].Value.ToString() == _Str_FactCP || dg_Row.Cells[5].Value.ToString() == _Str_NotaCreditoCP)
                {
                    _Dbl_Respuesta = _Dbl_Respuesta + Convert.ToDouble(dg_Row.Cells[4].Value);
                }
                if (dg_Row.Cells[5].Value.ToString() == _Str_NotaDebitoCP || dg_Row.Cells[5].Value.ToString() == _Str_NotaCreditocCPPorProveedor)
                {
                    _Dbl_Respuesta = _Dbl_Respuesta + Convert.ToDouble(dg_Row.Cells[4].Value);
                }
            }

            return _Dbl_Respuesta;
        }
        #endregion   

        #region Varios
        private void _Mtd_BloquearInfAtras(bool _Pr_Bol_Sw)
        {
            _Txt_ComprobRetId.Enabled = false;            
            _Dt_Emision.Enabled = _Pr_Bol_Sw;
            _Grb_PorcRetiene.Enabled = _Pr_Bol_Sw;
            _Bt_AddDoc.Enabled = _Pr_Bol_Sw;
            _Bt_Comprobante.Enabled = _Pr_Bol_Sw;
            _Txt_ProvDatos.Enabled = false;
            _Cb_Proveedor.Enabled = false;
            _Dt_Emision.Enabled = false;
            _Txt_Cuenta.Enabled = false;
            _Txt_TotRetenido.Enabled = false;            
        }

        /// <summary>
        /// Thin wrapper used by _Mtd_Habilitar.
        /// </summary>
        private void _Mtd_Bloquear(bool _Pr_Bol_A)
        {
            _Mtd_BloquearInfAtras(_Pr_Bol_A);
        }

        /// <summary>
        /// Inicializa el formulario
        /// </summary>
        public void _Mtd_Ini()
        {            
            // Resets the form to browsing state with no receipt: header fields, percentage
            // buttons, grid and printed flag are cleared, and the toolbar and supplier list are
            // refreshed; Load, _Mtd_Cancelar and the grid double-click call it.
            _Mtd_BloquearInfAtras(false);
            _Str_MyProceso = "";
            _Str_FrmComprobante = "";
            _Str_FrmProvId = "";
            _Txt_ComprobRetId.Text = "";
            _Dt_Emision.Value = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
            _Txt_ProvDatos.Text = "";
            _Rb_75.Checked = false;
            _Rb_100.Checked = false;            
            _Txt_Cuenta.Text = "";
            _Txt_TotRetenido.Text = "";
            _Dg_Doc.Rows.Clear();
            _Pnl_Datos.Visible = false;            
            _Bt_Print.Enabled = false;
            _Mtd_BotonesMenu();
            _Mtd_CargarProveedores();
            _Int_FrmImpreso = 0; // 0: No ha sido impreso el comprobante
        }

        /// <summary>
        /// Reads the reception, invoice and supplier fields of the form rather than its parameters,
        /// and puts the first non-zero tax rate found into _Txt_Alicuota; with no match the field
        /// keeps its value.
        /// </summary>
        private void _Mtd_ObtenerIva(string _Pr_Str_Prov, string _Pr_Str_Doc, string _Pr_Str_RecepId)
        {
            string _Str_ConsultaBD = "";

            // Otro método para obtener las diferentes alicuotas de la Recepción
            _Str_ConsultaBD = "select ctasaimp,cgroupcomp,cidrecepcion,cnfacturapro,cproveedor from TRECEPCIONDFD GROUP BY ctasaimp" +
                                    " HAVING cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cidrecepcion='" + _Str_FrmRecep + "' and cnfacturapro='" + _Str_FrmFactura + "' and cproveedor='" + _Str_FrmProvId + "' and ctasaimp<>0";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Txt_Alicuota.Text = ds.Tables[0].Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// Sets the Nuevo, Editar, Guardar and Borrar buttons of the parent's search control; the
        /// form must be an MDI child of Frm_Padre, or the cast fails.
        /// </summary>
        public void _Mtd_BotonesMenu()
        {
            TELMELIX.CONTROLES._Ctrl_Buscar._Bl_Especial = true;

            // In add and modify mode only Save is enabled.
            if (_Str_MyProceso == "A")
            {
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_nuevo2.Enabled = false;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_editar2.Enabled = false;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_guardar2.Enabled = true;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_borrar2.Enabled = false;
            }
            if (_Str_MyProceso == "M")
            {
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_nuevo2.Enabled = false;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_editar2.Enabled = false;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_guardar2.Enabled = true;
                ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_borrar2.Enabled = false;
            }
            // In browsing mode all four buttons end disabled, whether a receipt is loaded or not
            // and whether it was printed or not.
            if (_Str_MyProceso == "")
            {
                if (_Txt_ComprobRetId.Text != "")
                {
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_nuevo2.Enabled = false;
                    
                    if (_Int_FrmImpreso == 0)
                    {
                        ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_editar2.Enabled = false;
                    }
                    else
                    {
                        ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_editar2.Enabled = false;
                    }

                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_guardar2.Enabled = false;
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_borrar2.Enabled = false;
                }
                else
                {
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_nuevo2.Enabled = false;
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_editar2.Enabled = false;
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_guardar2.Enabled = false;
                    ((Frm_Padre)(this.MdiParent))._Ctrl_Buscar1._Bt_borrar2.Enabled = false;
                }
            }
        }
        #endregion
        #region IVA
        /// <summary>
        /// Derives the withheld tax from the document tax: 100% when the 100% button is checked,
        /// otherwise 75%, including when neither is checked. Example: tax 200 at 75% gives 150,
        /// shown with the "#,##0.00" pattern.
        /// </summary>
        private void _Txt_DocImp_TextChanged(object sender, EventArgs e)
        {
            double _Dbl_RetIva = 0;
            double aux = 0;
            double dbl_CantidadPorcentaje = 0;

            // Calcular el Iva transaccional
            if (_Txt_DocImp.Text != "")
            {
                if (_Rb_100.Checked)
                {
                    dbl_CantidadPorcentaje = 1;
                }
                else
                {
                    dbl_CantidadPorcentaje = 0.75;
                }
                _Dbl_RetIva = Convert.ToDouble(_Txt_DocImp.Text);
                aux = _Dbl_RetIva * dbl_CantidadPorcentaje;
                _Txt_DocImpRet.Text = aux.ToString("#,##0.00");
            }
        }
        #endregion

        /// <summary>
        /// Opens a lookup for the selected type: printed, non-deleted debit or credit notes of this
        /// supplier tied to the current invoice, or the supplier's reception invoices. Frm_Busqueda
        /// receives _Txt_Doc as its target, and a change to that box fills the panel through
        /// _Txt_Doc_TextChanged.
        /// </summary>
        private void _Bt_Doc_Click(object sender, EventArgs e)
        {
            string[] _Str_Column1;
            string _Str_Query = "";
            string _Str_TipoDocFact = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocRetNC = "";
            Frm_Busqueda _Fr_Busqueda;
            ToolStripMenuItem[] _Tl_MenuItem;

            // Any search window already open is closed first, so only one lookup is shown at a
            // time.
            myUtilidad._Mtd_CerrarFormHijo((Frm_Padre)MdiParent, "Frm_Busqueda");

            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_TipoDocFact = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
            }

            // When the form wasn't opened from a reception, the invoice number prefilled by
            // _Bt_AddDoc_Click is used.
            if (_Str_FrmFactura == "")
            {
                _Str_FrmFactura = _Txt_Factura.Text;
            }

            if (_Str_TipoDocRetND == _Cb_TpoDoc.SelectedValue.ToString())
            {
                _Tl_MenuItem = new ToolStripMenuItem[1];
                _Tl_MenuItem[0] = new ToolStripMenuItem("Número de Documento");
                _Str_Column1 = new string[] { "cidnotadebitocxp" };
                _Str_Query = "Select cidnotadebitocxp as [Documento],cfechand as [Emisión],cfvfnotadebitop AS [Vencimiento],ctotaldocu AS Monto,cnumdocu as [Factura] from TNOTADEBITOCP where cdelete='0' and cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cproveedor='" + _Str_FrmProvId + "' and cnumdocu='" + _Str_FrmFactura + "' and ctipodocument='" + _Str_TipoDocFact + "' and cimpresa=1";
                _Fr_Busqueda = new Frm_Busqueda(_Str_Query, _Str_Column1, "Notas de Débito", _Tl_MenuItem, _Txt_Doc);
                _Fr_Busqueda.MdiParent = this.MdiParent;
                _Fr_Busqueda.Show();
            }
            if (_Str_TipoDocRetNC == _Cb_TpoDoc.SelectedValue.ToString())
            {
                _Tl_MenuItem = new ToolStripMenuItem[1];
                _Tl_MenuItem[0] = new ToolStripMenuItem("Número de Documento");
                _Str_Column1 = new string[] { "cidnotacreditocxp" };
                _Str_Query = "Select cidnotacreditocxp as [Documento],cfechanc as [Emisión],cfvfnotacredp AS [Vencimiento],ctotaldocu AS Monto,cnumdocu as [Factura] from TNOTACREDICP where cdelete='0' and cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cproveedor='" + _Str_FrmProvId + "' and cnumdocu='" + _Str_FrmFactura + "' and ctipodocument='" + _Str_TipoDocFact + "'  and cimpresa=1";
                _Fr_Busqueda = new Frm_Busqueda(_Str_Query, _Str_Column1, "Notas de Crédito", _Tl_MenuItem, _Txt_Doc);
                _Fr_Busqueda.MdiParent = this.MdiParent;
                _Fr_Busqueda.Show();
            }
            if (_Str_TipoDocFact == _Cb_TpoDoc.SelectedValue.ToString())
            {
                _Tl_MenuItem = new ToolStripMenuItem[1];
                _Tl_MenuItem[0] = new ToolStripMenuItem("Número de Factura");                
                _Str_Column1 = new string[] { "cnfacturapro" };
                _Str_Query = "Select cnfacturapro as [Documento],cdateemifactura as [Emisión],cdatevencimiento AS [Vencimiento],ctotfactura AS Monto from TRECEPCIONDFM where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cproveedor='" + _Str_FrmProvId + "'";
                _Fr_Busqueda = new Frm_Busqueda(_Str_Query, _Str_Column1, "Facturas", _Tl_MenuItem, _Txt_Doc);
                _Fr_Busqueda.MdiParent = this.MdiParent;
                _Fr_Busqueda.Show();
            }
        }

        /// <summary>
        /// Cancelling discards unsaved grid rows by resetting the form, exactly as _Mtd_Ini does.
        /// </summary>
        public void _Mtd_Cancelar()
        {
            _Mtd_Ini();
        }
                
        /// <summary>
        /// A new viewer is built for the current voucher; when one is already open it is activated
        /// instead and the new instance is disposed.
        /// </summary>
        private void _Bt_Comprobante_Click(object sender, EventArgs e)
        {
            Frm_VerComprobante _Fr_Comprobante = new Frm_VerComprobante(_Str_FrmComprobante);
            if (!_Mtd_AbiertoOno(_Fr_Comprobante, (Frm_Padre)this.MdiParent))
            {
                _Fr_Comprobante.MdiParent = this.MdiParent;
                _Fr_Comprobante.Show();
            }
            else
            {
                _Fr_Comprobante.Dispose();
            }
        }
        /// <summary>
        /// Este método verifica si existe una ventana abierta o no
        /// </summary>        
        public bool _Mtd_AbiertoOno(Form _Frm_Formulario, Frm_Padre _Pr_Frm_Padre)
        {
            // Recorriendo las ventanas abiertas del Contenedor

            foreach (Form frm in _Pr_Frm_Padre.MdiChildren)
            {
                // Si la ventana existe, activarla
                if (frm.Name == _Frm_Formulario.Name)
                {
                    // Windows are matched by Name, so an open viewer counts as a match even when
                    // it shows a different voucher.
                    frm.Activate();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// When the document number changes, the aliquot is taken from the reception detail's first
        /// non-zero rate for this invoice and supplier. Debit and credit notes are then fetched and
        /// copied into the panel. Filling _Txt_DocImp raises _Txt_DocImp_TextChanged, which derives
        /// the withheld amount.
        /// </summary>
        private void _Txt_Doc_TextChanged(object sender, EventArgs e)
        {
            string _Str_ConsultaBD = "";
            string _Str_TipoDocFact = "";
            string _Str_TipoDocRetND = "";
            string _Str_TipoDocRetNC = "";

            if (_Txt_Doc.Text != "")
            {
                DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("select ctipodocnd,ctipodocnc,ctipdocfact from TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _Str_TipoDocFact = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocfact"]);
                    _Str_TipoDocRetND = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnd"]);
                    _Str_TipoDocRetNC = Convert.ToString(ds.Tables[0].Rows[0]["ctipodocnc"]);
                }

                // Grouping by rate and keys returns one row per distinct rate; only the first
                // row's rate is used.
                _Str_ConsultaBD = "select ctasaimp,cgroupcomp,cidrecepcion,cnfacturapro,cproveedor from TRECEPCIONDFD GROUP BY ctasaimp,cgroupcomp,cidrecepcion,cnfacturapro,cproveedor" +
                                " HAVING cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cnfacturapro='" + _Str_FrmFactura + "' and cproveedor='" + _Str_FrmProvId + "' and ctasaimp<>0";
                ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
                
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _Txt_Alicuota.Text = ds.Tables[0].Rows[0][0].ToString();
                }
                if (_Txt_Doc.Text != "")
                {
                    //Nota de Debito
                    if (_Str_TipoDocRetND == _Cb_TpoDoc.SelectedValue.ToString())
                    {
                        _Str_ConsultaBD = "Select * from TNOTADEBITOCP where cdelete='0' and cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cproveedor='" + _Str_FrmProvId + "' and cidnotadebitocxp='" + _Txt_Doc.Text + "'";
                        ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _Txt_DocCtrl.Text = Convert.ToString(ds.Tables[0].Rows[0]["cnumcontrolnd"]);
                            _Dt_DocAddEmision.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["cfechand"]);
                            _Txt_Factura.Text = _Str_FrmFactura;
                            _Txt_DocMontoTot.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["ctotaldocu"]).ToString("#,##0.00");
                            _Txt_DocMontoExcento.Text = "0";
                            _Txt_DocImp.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["cimpuesto"]).ToString("#,##0.00");
                            _Txt_BaseImponible.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["cmontototsi"]).ToString("#,##0.00");
                        }
                    }
                    //Nota de Credito
                    if (_Str_TipoDocRetNC == _Cb_TpoDoc.SelectedValue.ToString())
                    {
                        _Str_ConsultaBD = "Select * from TNOTACREDICP where cdelete='0' and cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cproveedor='" + _Str_FrmProvId + "' and cidnotacreditocxp='" + _Txt_Doc.Text + "'";
                        ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _Txt_DocCtrl.Text = Convert.ToString(ds.Tables[0].Rows[0]["cnumcontrolnc"]);
                            _Dt_DocAddEmision.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["cfechanc"]);
                            _Txt_Factura.Text = _Str_FrmFactura;
                            _Txt_DocMontoTot.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["ctotaldocu"]).ToString("#,##0.00");
                            _Txt_DocMontoExcento.Text = "0";
                            _Txt_DocImp.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["cimpuesto"]).ToString("#,##0.00");
                            _Txt_BaseImponible.Text = Convert.ToDouble(ds.Tables[0].Rows[0]["cmontototsi"]).ToString("#,##0.00");
                        }
                    }                    
                }
            }
        }

        private void _Bt_Cancel_Click(object sender, EventArgs e)
        {
            _Pnl_Datos.Visible = false;
        }

        /// <summary>
        /// Re-registers this form in the static search control each time it gets focus, because
        /// other forms overwrite the same fields.
        /// </summary>
        private void Frm_CompRetencion_Activated(object sender, EventArgs e)
        {
            TELMELIX.CONTROLES._Ctrl_Buscar._frm_Formulario = this;
            TELMELIX.CONTROLES._Ctrl_Buscar._Tb_Tab = _Tb_Tab;
            _Ctrl_Controles[0] = _Txt_ComprobRetId;
            _Ctrl_Controles[1] = _Cb_Proveedor;
            _Ctrl_Controles[2] = _Txt_ProvDatos;
            _Ctrl_Controles[3] = _Txt_Cuenta;
            TELMELIX.CONTROLES._Ctrl_Buscar._Ctrl_Controles = _Ctrl_Controles;

            TELMELIX.CONTROLES._Ctrl_Buscar._Bl_Especial = true;
            // Clearing before setting makes the text actually change, so TextChanged fires even
            // when it already read "Abierto".
            TELMELIX.CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "";
            TELMELIX.CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "Abierto";
            TELMELIX.CONTROLES._Ctrl_Buscar._Txt_BotonCtrl.Text = "";

            // The modify flag tells the search control whether this form is editing.
            if (_Str_MyProceso == "M")
            {
                TELMELIX.CONTROLES._Ctrl_Buscar._Bl_Modifi = true;                
            }
            else
            {
                TELMELIX.CONTROLES._Ctrl_Buscar._Bl_Modifi = false;
                if (_Str_MyProceso == "A")
                {
                    _Bt_Comprobante.Focus();
                }
            }

            _Mtd_BotonesMenu();
        }

        /// <summary>
        /// Marks the form closed in the shared search control and closes the voucher viewer and
        /// search windows it may have opened.
        /// </summary>
        private void Frm_CompRetencion_FormClosing(object sender, FormClosingEventArgs e)
        {
            TELMELIX.CONTROLES._Ctrl_Buscar._txt_text.Text = "";
            TELMELIX.CONTROLES._Ctrl_Buscar._txt_ExistForm.Text = "Cerrado";
            myUtilidad._Mtd_CerrarFormHijo((Frm_Padre)MdiParent, "Frm_VerComprobante");
            myUtilidad._Mtd_CerrarFormHijo((Frm_Padre)MdiParent, "Frm_Busqueda");
        }
        /// <summary>
        /// While a process is active, each row's withheld amount (column 4) is recomputed as 75% of
        /// its tax (column 9) and the total is refreshed; tax 200 gives 150.
        /// </summary>
        private void _Rb_75_CheckedChanged(object sender, EventArgs e)
        {

            if (_Rb_75.Checked && _Str_MyProceso != "")
            {
                double _Dbl_PorCien = 0.75;
                double _Dbl_Monto = 0;
                double _Dbl_MontoNuevo = 0;

                foreach (DataGridViewRow dg_R in _Dg_Doc.Rows)
                {
                    _Dbl_Monto = Convert.ToDouble(dg_R.Cells[9].Value);
                    _Dbl_MontoNuevo = _Dbl_Monto * _Dbl_PorCien;
                    dg_R.Cells[4].Value = _Dbl_MontoNuevo.ToString("#,##0.00");
                }

                _Txt_TotRetenido.Text = _Mtd_ObtenerTotal().ToString("#,##0.00");
            }
        }

        /// <summary>
        /// Same as _Rb_75_CheckedChanged at 100%: the withheld amount becomes the tax itself, so
        /// tax 200 gives 200.
        /// </summary>
        private void _Rb_100_CheckedChanged(object sender, EventArgs e)
        {
            if (_Rb_100.Checked && _Str_MyProceso != "")
            {
                double _Dbl_PorCien = 1;
                double _Dbl_Monto = 0;
                double _Dbl_MontoNuevo = 0;
                foreach (DataGridViewRow dg_R in _Dg_Doc.Rows)
                {
                    _Dbl_Monto = Convert.ToDouble(dg_R.Cells[9].Value);
                    _Dbl_MontoNuevo = _Dbl_Monto * _Dbl_PorCien;
                    dg_R.Cells[4].Value = _Dbl_MontoNuevo.ToString("#,##0.00");
                }
                _Txt_TotRetenido.Text = _Mtd_ObtenerTotal().ToString("#,##0.00");
            }
        }
        /// <summary>
        /// Reloads the list with every non-void receipt of the company, unfiltered; the five query
        /// columns fill the five grid columns in order.
        /// </summary>
        private void _Mtd_Actualizar()
        {
            string _Str_Querys = "Select cidcomprobret as Código,c_nomb_comer as Proveedor,cporcretiene as [% Retenido],dbo.Fnc_Formatear(cretenido) as Retenido,cimpreso_descrip as Impreso from VST_COMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND canulado=0";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Querys);
            object[] obj = new object[5];
            _Dg_Grid.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                System.Array.Copy(dr.ItemArray, obj, dr.ItemArray.Length);
                _Dg_Grid.Rows.Add(obj);
            }
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Dg_Grid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Loads a receipt header by id (unquoted, so numeric) into the form, then its detail. When
        /// no row matches, the form is left as it was.
        /// </summary>
        private void _Mtd_CargarData(string _Pr_Str_Id)
        {
            string _Str_ConsultaBD = "";
            _Str_ConsultaBD = "SELECT * FROM VST_COMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret=" + _Pr_Str_Id;            
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

            if (ds.Tables[0].Rows.Count > 0)
            {
                _Int_FrmImpreso = Convert.ToInt16(ds.Tables[0].Rows[0]["cimpreso"]);
                _Str_FrmComprobante = Convert.ToString(ds.Tables[0].Rows[0]["cidcomprob"]);
                _Txt_ComprobRetId.Text = Convert.ToString(ds.Tables[0].Rows[0]["cidcomprobret"]);
                _Dt_Emision.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["cfechaemiret"]);
                _Str_FrmProvId = Convert.ToString(ds.Tables[0].Rows[0]["cproveedor"]);
                _Cb_Proveedor.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0]["cproveedor"]);
                // _Str_FrmSw is empty on this path, so the supplier's percentage does not touch
                // the buttons; the receipt's own stored percentage decides just below.
                _Mtd_CargarDatosProv(Convert.ToString(_Cb_Proveedor.SelectedValue));
                // Only "100" and "75" check a button; any other value leaves both as _Mtd_Ini
                // cleared them.
                if (Convert.ToString(ds.Tables[0].Rows[0]["cporcretiene"]) == "100")
                {
                    _Rb_100.Checked = true;
                }
                else if (Convert.ToString(ds.Tables[0].Rows[0]["cporcretiene"]) == "75")
                {
                    _Rb_75.Checked = true;
                }
                _Mtd_CargarDetalle(_Pr_Str_Id);
            }
        }

        /// <summary>
        /// Shows a supplier visible to this company (its own or global): tax id and fiscal name on
        /// the first line, fiscal address on the second, all upper-cased, plus the name of the
        /// supplier's account.
        /// </summary>
        private void _Mtd_CargarDatosProv(string _Pr_Str_ProvId)
        {
            string _Str_ConsultaBD = "";
            string[] _Str_Prov = new string[2];
            DataSet ds;
            DataSet ds1;

            _Str_ConsultaBD = "SELECT * FROM TPROVEEDOR WHERE (ccompany='" + Frm_Padre._Str_Comp + "' OR cglobal=1) AND cproveedor='" + _Pr_Str_ProvId + "'";
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

            if (ds.Tables[0].Rows.Count > 0)
            {                
                if (_Str_FrmSw != "")
                {
                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["cporcenreteniva"]) == 75)
                    {
                        _Rb_75.Checked = true;
                    }
                    else if (Convert.ToDouble(ds.Tables[0].Rows[0]["cporcenreteniva"]) == 100)
                    {
                        _Rb_100.Checked = true;
                    }
                    else
                    {
                        // A percentage other than 75 or 100 leaves no button checked, so
                        // _Mtd_Editar uses a factor of 0.
                        _Rb_100.Checked = false;
                        _Rb_75.Checked = false;
                    }
                }
                _Str_Prov[0] = "RIF:" + Convert.ToString(ds.Tables[0].Rows[0]["c_rif"]) + " - " + Convert.ToString(ds.Tables[0].Rows[0]["c_nomb_fiscal"]) + ".";
                _Str_Prov[1] = "DIRECCION:" + Convert.ToString(ds.Tables[0].Rows[0]["c_direcc_fiscal"]);

                _Txt_ProvDatos.Lines = _Str_Prov;
                _Txt_ProvDatos.Text = _Txt_ProvDatos.Text.ToUpper();

                _Str_ConsultaBD = "SELECT cname FROM TCOUNT WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND ccount='" + Convert.ToString(ds.Tables[0].Rows[0]["ctcount"]) + "'";
                ds1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    _Txt_Cuenta.Text= Convert.ToString(ds1.Tables[0].Rows[0][0]);
                }
            }
        }

        /// <summary>
        /// Fills the grid from the report view, filtering on _Txt_ComprobRetId.Text rather than on
        /// the parameter; _Mtd_CargarData sets that box just before calling. Dates arrive as
        /// dd/mm/yyyy text from CONVERT style 103, and the 12 columns match the grid's 12.
        /// </summary>
        private void _Mtd_CargarDetalle(string _Pr_Str_Id)
        {
            object[] obj = new object[12];
            string _Str_ConsultaBD = "";            
            _Dg_Doc.Rows.Clear();
            
            _Str_ConsultaBD = "select ctdocumentname,cnumdocu,cnumcontrolfact," +
                                "CONVERT(varchar, cfechadocu, 103) as cfechadocu," +
                                "cretenido_doc,ctdocument,ctotmontexcento,calicuotaporc,cbaseimponible_doc,cimpuesto_doc,ctotcaomp_iva_doc,ciddetalleret FROM VST_COMPROBANRET_REPORT " +
                                              "WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _Txt_ComprobRetId.Text + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dr["cretenido_doc"] = Convert.ToDouble(dr["cretenido_doc"]).ToString("#,##0.00"); 
                System.Array.Copy(dr.ItemArray, obj, dr.ItemArray.Length);
                _Dg_Doc.Rows.Add(obj);
                // Column 4 ends as "#,##0.00" text, the form _Mtd_ObtenerTotal and _Mtd_Editar
                // parse.
                _Dg_Doc[4, _Dg_Doc.RowCount - 1].Value = Convert.ToDouble(_Dg_Doc[4, _Dg_Doc.RowCount - 1].Value).ToString("#,##0.00");
            }

            _Dg_Doc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Txt_TotRetenido.Text = _Mtd_ObtenerTotal().ToString("#,##0.00");
        }

        /// <summary>
        /// Enters modify mode on the loaded receipt: header controls unlocked, print and voucher
        /// buttons disabled until the next save, Detalle tab selected.
        /// </summary>
        public void _Mtd_Habilitar()
        {
            _Mtd_Bloquear(true);
            _Bt_Print.Enabled = false;
            _Bt_Comprobante.Enabled = false;
            _Tb_Tab.SelectTab(1);
            _Str_MyProceso = "M";
        }

        private void _Cb_Proveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the clicked receipt: resets the form, loads the id from column 0, re-enables
        /// printing and the voucher button, and allows the Detalle tab before selecting it.
        /// </summary>
        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_Dg_Grid.RowCount >= 0)
            {
                this.Cursor = Cursors.WaitCursor;
                _Mtd_Ini();
                _Mtd_CargarData(Convert.ToString(_Dg_Grid[0, e.RowIndex].Value));
                _Bt_Comprobante.Enabled = true;
                _Bt_Print.Enabled = true;
                _Bol_Validar = true;
                _Tb_Tab.SelectTab(1);
                _Mtd_BotonesMenu();
                this.Cursor = Cursors.Default;
            }
        }

        #region Código Para Anular Comprobante de Retención
        /// <summary>
        /// True when the receipt is flagged void (canulado = 1) for the current company.
        /// </summary>
        private bool _Mtd_Anulado(string _P_Str_ComprobRetencion)
        {
            bool _Bol_Anulada = false;
            string _Str_Query = "SELECT cidcomprobret FROM TCOMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "' AND canulado = 1";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);

            if (ds.Tables[0].Rows.Count > 0)
            {
                _Bol_Anulada = true;
            }

            return _Bol_Anulada;
        }
        /// <summary>
        /// Prints the receipt and its voucher in a loop, where a "No" to a confirmation starts over
        /// at the print dialog. _Int_Case tracks the stage: 0 fresh, 1 reprint the receipt, 2 print
        /// the accounting voucher. Cancelling any print dialog leaves at once. After a full run on
        /// a never-printed receipt, the user may close it.
        /// </summary>
        private void _Mtd_Imprimir()
        {
            REPORTESS _Fr_Reporte;
            PrintDialog _PrD_Dialogo = new PrintDialog();
            int _Int_Case = 0;
            string[] _Str_TablesName = new string[1];
            string _Str_Report = "";
            string _Str_FormatName = "";
            string _Str_SubSectionNameBody = "";
            string _Str_SubSectionNameHeader = "";
            string _Str_SubSectionNameFotter = "";
            string _Str_NumerationName = "";
            string _Str_ConsultaBD = "";
            DataSet ds;
            string _Str_IdComprob = "";
            string _Str_IdComprobAnul = "";

            try
            {
                while (true)
                {
                    if (_PrD_Dialogo.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    // Void receipts print the receipt and then the original and reversal vouchers
                    // together; a "No" to either question repeats both, and the method returns
                    // without the closing step.
                    if (_Mtd_Anulado(_Txt_ComprobRetId.Text.Trim()))
                    {
                        // Imprimimos el comprobante de la retención
                        _Str_ConsultaBD = "SELECT cidcomprob,cidcomprobanul FROM TCOMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _Txt_ComprobRetId.Text.Trim() + "'";
                        ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            _Str_IdComprob = ds.Tables[0].Rows[0]["cidcomprob"].ToString().Trim();
                            _Str_IdComprobAnul = ds.Tables[0].Rows[0]["cidcomprobanul"].ToString().Trim();

                            // An empty voucher id becomes "0" so the report filter stays
                            // well-formed.
                            if (_Str_IdComprob.Trim().Length == 0)
                            {
                                _Str_IdComprob = "0";
                            }
                            if (_Str_IdComprobAnul.Trim().Length == 0)
                            {
                                _Str_IdComprobAnul = "0";
                            }

                            this.Cursor = Cursors.WaitCursor;

                            _Str_TablesName[0] = "VST_COMPROBANRET_REPORT";
                            _Str_FormatName = "";
                            _Str_Report = "T3.Report.rComprobRetencion";
                            _Str_SubSectionNameBody = "";
                            _Str_SubSectionNameHeader = "";
                            _Str_SubSectionNameFotter = "";
                            _Str_NumerationName = "";

                            _Fr_Reporte = new REPORTESS(_Str_TablesName,
                            _Str_FormatName,
                            _Str_Report,
                            _Str_SubSectionNameBody,
                            _Str_SubSectionNameHeader,
                            _Str_SubSectionNameFotter,
                            _Str_NumerationName,
                            "ccompany='" + Frm_Padre._Str_Comp + "' and " +
                             "cidcomprobret='" + _Txt_ComprobRetId.Text + "'",
                            _PrD_Dialogo, true);
                            this.Cursor = Cursors.Default;

                            _Fr_Reporte.ShowDialog();

                            if (MessageBox.Show("¿El comprobante de retención se imprimió correctamente?", "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                _Fr_Reporte.Close();
                                _Fr_Reporte.Dispose();
                                continue;
                            }

                            this.Cursor = Cursors.WaitCursor;

                            _Str_TablesName[0] = "vst_reportecomprobante";
                            _Str_FormatName = "";
                            _Str_Report = "T3.Report.rInfcomprobante";
                            _Str_SubSectionNameBody = "Section1";
                            _Str_SubSectionNameHeader = "cabecera";
                            _Str_SubSectionNameFotter = "rif";
                            _Str_NumerationName = "nit";

                            _Fr_Reporte = new REPORTESS(_Str_TablesName,
                                                _Str_FormatName,
                                                _Str_Report,
                                                _Str_SubSectionNameBody,
                                                _Str_SubSectionNameHeader,
                                                _Str_SubSectionNameFotter,
                                                _Str_NumerationName,
                                                "ccompany='" + Frm_Padre._Str_Comp + "' AND (" +
                                                 "cidcomprob='" + _Str_IdComprob + "' OR " +
                                                 "cidcomprob='" + _Str_IdComprobAnul + "')",
                                                _PrD_Dialogo, true);
                            this.Cursor = Cursors.Default;

                            if (MessageBox.Show("¿El comprobante contable se imprimió correctamente?", "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                _Fr_Reporte.Close();
                                _Fr_Reporte.Dispose();
                                continue;
                            }
                        }
                        return;
                    }
                    // Trace for a normal receipt: pass 1 prints it, and "Yes" keeps case 0. The
                    // notice then moves to case 2, and pass 2 shows the dialog again and prints
                    // the voucher; "Yes" breaks out.
                    if (_Int_Case == 0 | _Int_Case == 1)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        _Str_TablesName[0] = "VST_COMPROBANRET_REPORT";
                        _Str_FormatName = "";
                        _Str_Report = "T3.Report.rComprobRetencion";
                        _Str_SubSectionNameBody = "";
                        _Str_SubSectionNameHeader = "";
                        _Str_SubSectionNameFotter = "";
                        _Str_NumerationName = "";

                        _Fr_Reporte = new REPORTESS(_Str_TablesName,
                        _Str_FormatName,
                        _Str_Report,
                        _Str_SubSectionNameBody,
                        _Str_SubSectionNameHeader,
                        _Str_SubSectionNameFotter,
                        _Str_NumerationName,
                        "ccompany='" + Frm_Padre._Str_Comp + "' and " +
                         "cidcomprobret='" + _Txt_ComprobRetId.Text + "' AND " +
                         "cproveedor='" + _Str_FrmProvId + "'",
                        _PrD_Dialogo, true);
                        this.Cursor = Cursors.Default;

                        _Fr_Reporte.ShowDialog();

                        if (MessageBox.Show("¿El comprobante de retención se imprimió correctamente?", "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                        {
                            _Fr_Reporte.Close();
                            _Fr_Reporte.Dispose();
                            _Int_Case = 1;
                            continue;
                        }
                        else
                        {
                            _Int_Case = 0;
                        }
                    }

                    // In the void list, only the receipt is printed.
                    if (_Chk_Anulados.Checked)
                    {
                        return;
                    }

                    if (_Int_Case == 0 | _Int_Case == 2)
                    {
                        if (_Int_Case == 0)
                        {
                            MessageBox.Show("Se va a proceder a imprimir el comprobante contable.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _Int_Case = 2;
                        }
                        else
                        {
                            this.Cursor = Cursors.WaitCursor;

                            _Str_TablesName[0] = "vst_reportecomprobante";
                            _Str_FormatName = "";
                            _Str_Report = "T3.Report.rcomprobante";
                            _Str_SubSectionNameBody = "Section1";
                            _Str_SubSectionNameHeader = "cabecera";
                            _Str_SubSectionNameFotter = "rif";
                            _Str_NumerationName = "nit";

                            _Fr_Reporte = new REPORTESS(_Str_TablesName,
                            _Str_FormatName,
                            _Str_Report,
                            _Str_SubSectionNameBody,
                            _Str_SubSectionNameHeader,
                            _Str_SubSectionNameFotter,
                            _Str_NumerationName,
                            "ccompany='" + Frm_Padre._Str_Comp + "' and " +
                             "cidcomprob='" + _Str_FrmComprobante + "'",
                            _PrD_Dialogo, true);
                            this.Cursor = Cursors.Default;

                            if (MessageBox.Show("¿El comprobante contable se imprimió correctamente?", "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                _Fr_Reporte.Close();
                                _Fr_Reporte.Dispose();
                                continue;
                            }
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // Closing validates the voucher (cstatus '1'), marks the receipt printed, queues
                // the parent's background refresh and closes the form; it is offered only when the
                // voucher is not yet validated.
                if (_Int_FrmImpreso == 0)
                {
                    if (_Mtd_ComprobActualizado(_Str_FrmComprobante) == false)
                    {
                        if (MessageBox.Show("¿Desea cerrar la Retención y actualizar el comprobante contable?", "Confirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            _Str_ConsultaBD = "Update TCOMPROBANC set cstatus='1',clvalidado='1',cvalidate='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate()) + "' where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprob=" + _Str_FrmComprobante;
                            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                            _Str_ConsultaBD = "Update TCOMPROBANRETC Set cimpreso=1,cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' where ccompany='" + Frm_Padre._Str_Comp + "' and cidcomprobret='" + _Txt_ComprobRetId.Text + "'";
                            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                            ThreadPool.QueueUserWorkItem(((Frm_Padre)MdiParent)._Frm_Contenedor._async_Default);
                            MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                    }
                }
            }
            catch
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error al intentar imprimir. Debe intentarlo nuevamente.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void _Bt_Print_Click(object sender, EventArgs e)
        {
            _Mtd_Imprimir();
        }

        /// <summary>
        /// True when the voucher already has cstatus '1'.
        /// </summary>
        private bool _Mtd_ComprobActualizado(string _P_Str_Comprob)
        {
            bool _Bol_Respuesta = false;
            string _Str_ConsultaBD = "SELECT cstatus FROM TCOMPROBANC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprob='" + _P_Str_Comprob + "' AND cstatus='1'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Bol_Respuesta = true;
            }
            return _Bol_Respuesta;
        }
        #endregion
        /// <summary>
        /// Lists active, non-deleted suppliers: global ones only when linked to this company in
        /// TGRUPPROVEE, others only when they belong to it. ISNULL lets suppliers without a group
        /// row pass the deleted check.
        /// </summary>
        private void _Mtd_CargarProveedoresFind()
        {
            string _Str_Q = "SELECT DISTINCT TPROVEEDOR.cproveedor,TPROVEEDOR.c_nomb_abreviado FROM TPROVEEDOR" +
                                            " LEFT JOIN TGRUPPROVEE ON TPROVEEDOR.cproveedor = TGRUPPROVEE.cproveedor" +
                                             " WHERE ISNULL(TPROVEEDOR.cdelete,0)='0' AND ISNULL(TGRUPPROVEE.cdelete,0)='0' AND TPROVEEDOR.c_activo='1' AND ((cglobal='1' AND TGRUPPROVEE.ccompany='" + Frm_Padre._Str_Comp + "') OR (cglobal<>'1' AND TPROVEEDOR.ccompany='" + Frm_Padre._Str_Comp + "'))" +
                                             " ORDER BY c_nomb_abreviado";
            _Cb_ProveeFind.SelectedIndexChanged -= new EventHandler(_Cb_ProveeFind_SelectedIndexChanged);
            myUtilidad._Mtd_CargarCombo(_Cb_ProveeFind, _Str_Q);
            _Cb_ProveeFind.SelectedIndexChanged += new EventHandler(_Cb_ProveeFind_SelectedIndexChanged);
        }

        /// <summary>
        /// Builds the list query from the filters: void flag from the checkbox (checked gives 1),
        /// non-manual receipts, none referenced by a signed payable, optional supplier (index 0
        /// means all), and printed SI/NO. When neither radio is checked, as in the void view,
        /// printed status is not filtered.
        /// </summary>
        private void _Mtd_CargarBusqueda()
        {
            string _Str_Querys = "Select cidcomprobret as Código,c_nomb_comer as Proveedor,cporcretiene as [% Retenido],dbo.Fnc_Formatear(cretenido) as Retenido,cimpreso_descrip as Impreso from VST_COMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND canulado=" + Convert.ToInt32(_Chk_Anulados.Checked) + " AND ISNULL(cmanual,0)='0' AND NOT EXISTS(SELECT cidcomprobret FROM TFACTPPAGARM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND TFACTPPAGARM.cidcomprobret=VST_COMPROBANRETC.cidcomprobret AND cestatusfirma='1')";
            if (_Cb_ProveeFind.SelectedIndex > 0)
            {
                _Str_Querys += " and cproveedor='" + Convert.ToString(_Cb_ProveeFind.SelectedValue) + "'";
            }
            if (_Rb_SiFind.Checked)
            {
                _Str_Querys += " and cimpreso=1";
            }
            else if (_Rb_NoFind.Checked)
            {
                _Str_Querys += " and cimpreso=0";
            }
            _Str_Querys += " ORDER BY Código;";

            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Querys);
            object[] obj = new object[5];

            _Dg_Grid.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                System.Array.Copy(dr.ItemArray, obj, dr.ItemArray.Length);
                _Dg_Grid.Rows.Add(obj);
            }
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Results are always shown on the Consulta tab.
            _Tb_Tab.SelectedIndex = 0;
        }

        private void _Bt_Find_Click(object sender, EventArgs e)
        {
            _Mtd_CargarBusqueda();
        }

        private void _Grb_Find_Enter(object sender, EventArgs e)
        {

        }

        private void _Cb_ProveeFind_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The "Use doble click" hint appears only over row headers (column -1) of data rows, where
        /// the double-click handler is wired.
        /// </summary>
        private void _Dg_Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgInfo.Visible = true;
            }
            else
            {
                _Lbl_DgInfo.Visible = false;
            }
        }

        /// <summary>
        /// The void view drops the printed filter by unchecking and disabling both radios; leaving
        /// it restores the default "SI".
        /// </summary>
        private void _Chk_Anulados_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chk_Anulados.Checked)
            {
                _Dg_Grid.Rows.Clear();
                _Rb_NoFind.Enabled = false;
                _Rb_SiFind.Enabled = false;
                _Rb_NoFind.Checked = false;
                _Rb_SiFind.Checked = false;
            }
            else
            {
                _Rb_NoFind.Enabled = true;
                _Rb_SiFind.Enabled = true;
                _Rb_SiFind.Checked = true;
            }
        }

        /// <summary>
        /// Blocks the Detalle tab until a receipt is loaded; going back to Consulta re-arms the
        /// block.
        /// </summary>
        private void _Tb_Tab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 1 & _Bol_Validar == false)
            {
                e.Cancel = true;
            }
            else if (e.TabPageIndex == 0)
            {
                _Bol_Validar = false;
            }
        }

        /// <summary>
        /// Changing a filter empties the list so rows from the previous filter are not left on
        /// screen.
        /// </summary>
        private void _Rb_SiFind_CheckedChanged(object sender, EventArgs e)
        {
            if (_Rb_SiFind.Checked)
            {
                _Dg_Grid.Rows.Clear();
            }
        }

        private void _Rb_NoFind_CheckedChanged(object sender, EventArgs e)
        {
            if (_Rb_NoFind.Checked)
            {
                _Dg_Grid.Rows.Clear();
            }
        }
        #region Códigos para Anular Comprobante de Retención
        /// <summary>
        /// True when a non-void payment order has a detail line of the withholding document type
        /// whose number is this receipt id.
        /// </summary>
        private bool _Mtd_VerificarCompRetenEnOrdPago(string _P_Str_ComprobRetencion)
        {
            bool _Bol_Respuesta = false;
            string _Str_ConsultaBD = "";
            DataSet ds;

            _Str_ConsultaBD = "SELECT ctipdocretiva FROM TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'";
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            string _Str_TipoDocRetIva = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocretiva"]);

            _Str_ConsultaBD = "SELECT TPAGOSCXPM.cidordpago FROM TPAGOSCXPM INNER JOIN TPAGOSCXPD ON TPAGOSCXPM.cgroupcomp = TPAGOSCXPD.cgroupcomp AND TPAGOSCXPM.ccompany = TPAGOSCXPD.ccompany AND TPAGOSCXPM.cidordpago = TPAGOSCXPD.cidordpago AND TPAGOSCXPM.cproveedor = TPAGOSCXPD.cproveedor WHERE (TPAGOSCXPM.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') AND (TPAGOSCXPM.ccompany = '" + Frm_Padre._Str_Comp + "') AND (TPAGOSCXPD.ctipodocument = '" + _Str_TipoDocRetIva + "') AND (TPAGOSCXPD.cnumdocu = '" + _P_Str_ComprobRetencion + "') AND (TPAGOSCXPM.canulado = 0)";
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Bol_Respuesta = true;
            }

            return _Bol_Respuesta;
        }
        /// <summary>
        /// Returns false, which stops voiding, when a payable of the withholding type with this
        /// number already has its payment order done. It also returns false when fewer than two
        /// such payables have a nonzero balance: one open payable gives false, two give true.
        /// </summary>
        private bool _Mtd_VerificarComprobRETENImpreso(string _P_Str_ComprobRetencion)
        {
            bool _Bol_Respuesta = true;
            string _Str_ConsultaBD = "";
            DataSet ds;

            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT ctipdocretiva FROM TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
            string _Str_TipoDocRetIva = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocretiva"]);

            _Str_ConsultaBD = "SELECT cordenpaghecha FROM TFACTPPAGARM WHERE cordenpaghecha='1' AND CNUMDOCU='" + _P_Str_ComprobRetencion + "' AND CCOMPANY='" + Frm_Padre._Str_Comp + "' AND ctipodocument='" + _Str_TipoDocRetIva + "'";
            if (Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD).Tables[0].Rows.Count > 0)
            {
                _Bol_Respuesta = false;
            }

            if (_Bol_Respuesta)
            {
                _Str_ConsultaBD = "SELECT cordenpaghecha FROM TFACTPPAGARM WHERE csaldo<>0 AND CNUMDOCU='" + _P_Str_ComprobRetencion + "' AND CCOMPANY='" + Frm_Padre._Str_Comp + "' AND ctipodocument='" + _Str_TipoDocRetIva + "'";
                ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
                if (ds.Tables[0].Rows.Count < 2)
                {
                    _Bol_Respuesta = false;
                }
            }

            return _Bol_Respuesta;
        }
        /// <summary>
        /// True when the receipt's voucher falls in the current accounting month and year, derived
        /// from the server date through _Cls_ProcesosCont.
        /// </summary>
        private bool _Mtd_VerificarMesComprobanteRETEN(string _P_Str_ComprobRetencion)
        {
            bool _Bol_Respuesta = false;
            string _Str_Mes = "";
            string _Str_Ano = "";
            DateTime _DtT_Hoy;
            string _Str_ConsultaBD = "";

            _DtT_Hoy = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
            _Str_Mes = TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableMes(_Cls_Formato._Mtd_fecha(_DtT_Hoy));
            _Str_Ano = TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableAno(_Cls_Formato._Mtd_fecha(_DtT_Hoy));

            _Str_ConsultaBD = "SELECT TCOMPROBANC.cmontacco FROM TCOMPROBANRETC INNER JOIN TCOMPROBANC ON TCOMPROBANRETC.ccompany = TCOMPROBANC.ccompany AND TCOMPROBANRETC.cidcomprob = TCOMPROBANC.cidcomprob WHERE (TCOMPROBANRETC.ccompany = '" + Frm_Padre._Str_Comp + "') AND (TCOMPROBANRETC.cidcomprobret = '" + _P_Str_ComprobRetencion + "') AND (TCOMPROBANC.cyearacco = '" + _Str_Ano + "') AND (TCOMPROBANC.cmontacco = '" + _Str_Mes + "')";

            if (Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD).Tables[0].Rows.Count > 0)
            {
                _Bol_Respuesta = true;
            }

            return _Bol_Respuesta;
        }
        /// <summary>
        /// Emission date of the payable; falls back to the server date when the row is missing or
        /// the column is NULL.
        /// </summary>
        private DateTime _Mtd_FechaEmision(string _P_Str_ID_Fact_CxP)
        {
            DateTime _DtT_Respuesta;
            string _Str_ConsultaBD = "";

            _Str_ConsultaBD = "SELECT cfechaemision FROM TFACTPPAGARM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cidfactxp='" + _P_Str_ID_Fact_CxP + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (!(ds.Tables[0].Rows[0][0] is DBNull))
                {
                    _DtT_Respuesta = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    _DtT_Respuesta = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
                }
            }
            else
            {
                _DtT_Respuesta = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
            }

            return _DtT_Respuesta;
        }
        /// <summary>
        /// Same fallback rules as _Mtd_FechaEmision, applied to the due date.
        /// </summary>
        private DateTime _Mtd_FechaVencimiento(string _P_Str_ID_Fact_CxP)
        {
            DateTime _DtT_Respuesta;
            string _Str_ConsultaBD = "";

            _Str_ConsultaBD = "SELECT cfechavencimiento FROM TFACTPPAGARM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cidfactxp='" + _P_Str_ID_Fact_CxP + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (!(ds.Tables[0].Rows[0][0] is DBNull))
                {
                    _DtT_Respuesta = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
                }
                else
                {
                    _DtT_Respuesta = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
                }
            }
            else
            {
                _DtT_Respuesta = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate();
            }

            return _DtT_Respuesta;
        }
        /// <summary>
        /// Supplier code of the receipt, or "0" when the receipt is not found.
        /// </summary>
        private string _Mtd_Proveedor(string _P_Str_ComprobRetencion)
        {
            string _Str_Respuesta = "0";
            string _Str_ConsultaBD = "";
            _Str_ConsultaBD = "SELECT cproveedor FROM TCOMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_Respuesta = ds.Tables[0].Rows[0][0].ToString().Trim();
            }
            return _Str_Respuesta;
        }
        /// <summary>
        /// Rebuilds the auxiliary ledger of a voucher: existing entries are deleted, then one entry
        /// is inserted per voucher line. Its amount is the debit when above 0, else the credit,
        /// tagged D or H; a line with debit 0 and credit 150 gives 150 with H. Dates come from the
        /// payable, month and year from today.
        /// </summary>
        public void _Mtd_InsertarAuxiliar(string _P_Str_Comprobante, string _P_Str_Proveedor, string _P_Str_ID_FacturaCxP)
        {
            TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_EliminarAuxiliarCont(Frm_Padre._Str_Comp, _P_Str_Comprobante);
            DateTime _DtT_Emision = _Mtd_FechaEmision(_P_Str_ID_FacturaCxP);
            DateTime _DtT_Vencimiento = _Mtd_FechaVencimiento(_P_Str_ID_FacturaCxP);

            double _Dbl_Monto = 0;
            string _Str_ConsultaBD = "SELECT cidcomprob,ccount,cdescrip,ctdocument,cnumdocu,CASE WHEN ctotdebe>0 THEN ctotdebe ELSE ctothaber END AS Monto,CASE WHEN ctotdebe>0 THEN 'D' ELSE 'H' END AS Naturaleza FROM TCOMPROBAND WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprob='" + _P_Str_Comprobante + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            foreach (DataRow _D_R in ds.Tables[0].Rows)
            {
                _Dbl_Monto = Convert.ToDouble(_D_R["Monto"].ToString().Trim());
                TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_InsertAuxiliarCont(_P_Str_Comprobante,
                                                                    _D_R["ccount"].ToString().Trim(),
                                                                    _P_Str_Proveedor,
                                                                    _D_R["cdescrip"].ToString().Trim(),
                                                                    _D_R["ctdocument"].ToString().Trim(),
                                                                    _D_R["cnumdocu"].ToString().Trim(),
                                                                    _Cls_Formato._Mtd_fecha(_DtT_Emision),
                                                                    _Cls_Formato._Mtd_fecha(_DtT_Vencimiento),
                                                                    TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_MontosSQL(_Dbl_Monto),
                                                                    TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableMes(_Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate())),
                                                                    TELMELIX.Clases._Cls_ProcesosCont._Mtd_ContableAno(_Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate())),
                                                                    _D_R["Naturaleza"].ToString().Trim().ToUpper());
            }
        }
        /// <summary>
        /// First payable id linked to the receipt, or "0" when none is linked.
        /// </summary>
        private string _Mtd_Obtener_ID_Fact_CxP(string _P_Str_ComprobRetencion)
        {
            string _Str_Respuesta = "0";
            string _Str_ConsultaBD = "";

            _Str_ConsultaBD = "SELECT cidfactxp FROM TFACTPPAGARM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_Respuesta = ds.Tables[0].Rows[0][0].ToString().Trim();
            }

            return _Str_Respuesta;
        }
        /// <summary>
        /// Voids a receipt. When it has a voucher, a reversal voucher is created and recorded, its
        /// auxiliary ledger is built, and the original and reversal vouchers are validated. The
        /// receipt, its withholding payable and movement are then flagged void, mirroring to the
        /// external company when enabled. If no receipt row is found, nothing further happens.
        /// </summary>
        private void _Mtd_Anular(string _P_Str_ComprobRetencion)
        {            
            this.Cursor = Cursors.WaitCursor;
            string _Str_ConsultaBD = "";            
            string _Str_IdRetencion = "";            
            string _Str_IdFacturaxPagarCont = "";
            string _Str_IdComprobRetencionAnul = "";
            string _Str_TipDocRetIva = "";

            DataSet ds;

            _Str_ConsultaBD = "SELECT cidcomprob FROM TCOMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
            ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                _Str_IdRetencion = ds.Tables[0].Rows[0]["cidcomprob"].ToString().Trim();
                _Str_IdFacturaxPagarCont = _Mtd_Obtener_ID_Fact_CxP(_P_Str_ComprobRetencion);                

                // An id of "0" or empty means there is no voucher to reverse, so only the void
                // flags further down are written.
                if (_Str_IdRetencion.Trim().Length > 0 & _Str_IdRetencion.Trim() != "0")
                {
                    _Str_IdComprobRetencionAnul = myUtilidad._Mtd_CrearComprobanteAnulacion(_Str_IdRetencion);
                    _Str_ConsultaBD = "UPDATE TCOMPROBANRETC SET cidcomprobanul='" + _Str_IdComprobRetencionAnul + "',cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                    if (TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_RetencionExterna())
                    {
                        _Str_ConsultaBD = "UPDATE TCOMPROBANRETC SET cidcomprobanul='" + _Str_IdComprobRetencionAnul + "',cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE ccompany='" + _Str_CompanyRetenExterna + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
                        Program._MyClsCnn._Mtd_ConexionExterna._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                    }

                    // The auxiliary entries belong to the reversal voucher but take their dates
                    // from the receipt's payable.
                    _Mtd_InsertarAuxiliar(_Str_IdComprobRetencionAnul, _Mtd_Proveedor(_P_Str_ComprobRetencion), _Str_IdFacturaxPagarCont);

                    _Str_ConsultaBD = "UPDATE TCOMPROBANC SET cstatus='1',clvalidado='1',cvalidate='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate()) + "' WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprob='" + _Str_IdRetencion + "' and cstatus='0'";
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                    _Str_ConsultaBD = "UPDATE TCOMPROBANC SET cstatus='1',clvalidado='1',cvalidate='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate()) + "' WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprob='" + _Str_IdComprobRetencionAnul + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                }
                // Setting canulado here makes the closing _Mtd_Imprimir call take its void-receipt
                // branch and print the receipt with both vouchers.
                _Str_ConsultaBD = "UPDATE TCOMPROBANRETC SET canulado=1,cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                if (TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_RetencionExterna())
                {
                    _Str_ConsultaBD = "UPDATE TCOMPROBANRETC SET canulado=1,cimpreso='0',cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE ccompany='" + _Str_CompanyRetenExterna + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "'";
                    Program._MyClsCnn._Mtd_ConexionExterna._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                }

                ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT ctipdocretiva FROM TCONFIGCXP WHERE ccompany='" + Frm_Padre._Str_Comp + "'");
                _Str_TipDocRetIva = Convert.ToString(ds.Tables[0].Rows[0]["ctipdocretiva"]);

                _Str_ConsultaBD = "UPDATE TFACTPPAGARM SET cactivo=0,canulado=1,cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cnumdocu='" + _P_Str_ComprobRetencion + "' AND ctipodocument='" + _Str_TipDocRetIva + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);
                _Str_ConsultaBD = "UPDATE TMOVCXPM SET cactivo=0,canulado=1,cdateupd='" + _Cls_Formato._Mtd_fecha(TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cnumdocu='" + _P_Str_ComprobRetencion + "' AND ctipodocument='" + _Str_TipDocRetIva + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_ConsultaBD);

                this.Cursor = Cursors.Default;

                ThreadPool.QueueUserWorkItem(((Frm_Padre)MdiParent)._Frm_Contenedor._async_Default);
                MessageBox.Show("La operación ha sido realizada correctamente. Se van a imprimir los comprobantes contables.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);               
                _Mtd_Imprimir();
            }
        }
        /// <summary>
        /// Returns true when voiding has to stop: the original voucher uses inactive accounts, or
        /// the receipt has no voucher id above 0. A message tells the user which case applies.
        /// </summary>
        private bool _Mtd_CuentasInactivas(string _P_Str_ComprobRetencion)
        {
            bool _Bol_Respuesta = false;
            string _Str_ConsultaBD = "SELECT cidcomprob FROM TCOMPROBANRETC WHERE ccompany='" + Frm_Padre._Str_Comp + "' AND cidcomprobret='" + _P_Str_ComprobRetencion + "' AND ISNULL(cidcomprob,0)>0";
            DataSet ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaBD);
            if (ds.Tables[0].Rows.Count > 0)
            {
                string _Str_IdRetencion = ds.Tables[0].Rows[0]["cidcomprob"].ToString().Trim();
                if (myUtilidad._Mtd_CuentasInactivas(_Str_IdRetencion)) // Verificamos si existen cuentas contables inactivas
                {
                    ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);
                    MessageBox.Show("El comprobante inicial tiene cuentas inactivas.\nDebe reemplazar las cuentas inactivas desde el notificador 'CUENTAS CONTABLES INACTIVAS POR REEMPLAZAR' para realizar la anulación.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _Bol_Respuesta = true;
                }
            }
            else
            {
                MessageBox.Show("No se obtuvo el comprobante inicial.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _Bol_Respuesta = true;
            }

            return _Bol_Respuesta;
        }
        /// <summary>
        /// After a correct password, the selected row's receipt is checked in order: not closed,
        /// external connection reachable, no inactive accounts. It is then voided and the list
        /// reloaded. A closed receipt closes the form.
        /// </summary>
        private void _Bt_AceptarClave_Click(object sender, EventArgs e)
        {
            if (myUtilidad._Mtd_VerificarClaveUsuario(_Txt_Clave.Text.Trim()))
            {
                _Pnl_Clave.Visible = false;

                _Txt_ComprobRetId.Text = Convert.ToString(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells[0].Value).Trim();

                if (_Mtd_VerificarComprobRETENImpreso(_Txt_ComprobRetId.Text))
                {
                    if (TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_VerificarConexionExterna())
                    {
                        if (_Mtd_CuentasInactivas(_Txt_ComprobRetId.Text))
                            return;

                        _Mtd_Anular(_Txt_ComprobRetId.Text);
                        _Mtd_CargarBusqueda();
                    }
                    else
                    {
                        MessageBox.Show("Problemas de conexión para anular la retención. Por favor espere un minuto e intente nuevamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("No se puede anular la retención porque ha sido cerrada.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(this, "Clave incorrecta!!!", "Verificar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Txt_Clave.Focus();
                _Txt_Clave.Select(0, _Txt_Clave.Text.Length);
            }
        }

        private void _Bt_CancelarClave_Click(object sender, EventArgs e)
        {
            _Pnl_Clave.Visible = false;
        }

        /// <summary>
        /// While the password panel shows, the tabs are disabled so the selected row can't change
        /// underneath it; the box is cleared and focused for each attempt.
        /// </summary>
        private void _Pnl_Clave_VisibleChanged(object sender, EventArgs e)
        {
            if (_Pnl_Clave.Visible)
            {
                _Tb_Tab.Enabled = false;
                _Txt_Clave.Text = "";
                _Txt_Clave.Focus();
            }
            else
            {
                _Tb_Tab.Enabled = true;
            }
        }

        /// <summary>
        /// The Anular menu opens only with a selected row, outside the void view, for a user whose
        /// signature flag is "1" and who holds the F_ANULAR_RETENCIONES process.
        /// </summary>
        private void _Cntx_Contex_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = (_Dg_Grid.SelectedRows.Count == 0 |
                        _Chk_Anulados.Checked |
                        !( myUtilidad._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1" & 
                          myUtilidad._Mtd_UsuarioProceso(Frm_Padre._Str_Use,"F_ANULAR_RETENCIONES")));
        }

        /// <summary>
        /// The accounting-month check runs before the password panel, so a receipt from another
        /// month is refused without asking for a password.
        /// </summary>
        private void anularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Mtd_VerificarMesComprobanteRETEN(Convert.ToString(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells[0].Value).Trim()))
            {
                _Pnl_Clave.Visible = true;
            }
            else
            {
                MessageBox.Show("No es posible anular la retención ya que el mes contable del comprobante de la retención no es igual al mes contable actual.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Diseñador
        /// <summary>
        /// Container for the designer components that take it (context menu and error provider),
        /// released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tab 0 holds the filters and the receipt list, and tab 1 holds the
        /// header, the document grid and the hidden entry panel. The password panel is added to the
        /// form before the tab control, which puts it in front of the tabs when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CompRetencion));
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this._Tb_Tab = new TabControl();
            this.tabPage1 = new TabPage();
            this._Pnl_Find = new Panel();
            this._Dg_Grid = new DataGridView();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.Column14 = new DataGridViewTextBoxColumn();
            this.Column15 = new DataGridViewTextBoxColumn();
            this.Column16 = new DataGridViewTextBoxColumn();
            this.Column17 = new DataGridViewTextBoxColumn();
            this._Cntx_Contex = new ContextMenuStrip(this.components);
            this.anularToolStripMenuItem = new ToolStripMenuItem();
            this._Lbl_DgInfo = new Label();
            this._Grb_Find = new GroupBox();
            this._Chk_Anulados = new CheckBox();
            this._Bt_Find = new Button();
            this._Cb_ProveeFind = new ComboBox();
            this.label18 = new Label();
            this.label17 = new Label();
            this._Rb_NoFind = new RadioButton();
            this._Rb_SiFind = new RadioButton();
            this.tabPage2 = new TabPage();
            this._Pnl_Datos = new Panel();
            this._Bt_Cancel = new Button();
            this._Bt_Aceptar = new Button();
            this._Bt_Alicuota = new Button();
            this._Txt_DocImpRet = new TextBox();
            this.label15 = new Label();
            this._Txt_DocImp = new TextBox();
            this.label14 = new Label();
            this._Txt_BaseImponible = new TextBox();
            this.label13 = new Label();
            this._Txt_Alicuota = new TextBox();
            this.label12 = new Label();
            this._Txt_DocMontoExcento = new TextBox();
            this.label11 = new Label();
            this._Txt_DocMontoTot = new TextBox();
            this.label10 = new Label();
            this._Txt_Factura = new TextBox();
            this.label9 = new Label();
            this._Dt_DocAddEmision = new DateTimePicker();
            this.label8 = new Label();
            this._Txt_DocCtrl = new TextBox();
            this.label7 = new Label();
            this._Bt_Doc = new Button();
            this._Txt_Doc = new TextBox();
            this.label6 = new Label();
            this._Cb_TpoDoc = new ComboBox();
            this.label5 = new Label();
            this._Pnl_Grid = new Panel();
            this._Dg_Doc = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this._Pnl_Total = new Panel();
            this._Txt_TotRetenido = new TextBox();
            this.label16 = new Label();
            this._Pnl_DocAdd = new Panel();
            this._Bt_AddDoc = new Button();
            this._Txt_Cuenta = new TextBox();
            this.label4 = new Label();
            this._Grb_PorcRetiene = new GroupBox();
            this._Rb_100 = new RadioButton();
            this._Rb_75 = new RadioButton();
            this._Txt_ProvDatos = new TextBox();
            this._Cb_Proveedor = new ComboBox();
            this.label3 = new Label();
            this._Dt_Emision = new DateTimePicker();
            this.label2 = new Label();
            this.label1 = new Label();
            this._Txt_ComprobRetId = new TextBox();
            this._Bt_Comprobante = new Button();
            this._Bt_Print = new Button();
            this._Er_Error = new ErrorProvider(this.components);
            this._Pnl_Clave = new Panel();
            this._Bt_AceptarClave = new Button();
            this.label19 = new Label();
            this._Txt_Clave = new TextBox();
            this._Bt_CancelarClave = new Button();
            this.label20 = new Label();
            this._Tb_Tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this._Pnl_Find.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this._Cntx_Contex.SuspendLayout();
            this._Grb_Find.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this._Pnl_Datos.SuspendLayout();
            this._Pnl_Grid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Doc)).BeginInit();
            this._Pnl_Total.SuspendLayout();
            this._Pnl_DocAdd.SuspendLayout();
            this._Grb_PorcRetiene.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).BeginInit();
            this._Pnl_Clave.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tb_Tab
            // 
            this._Tb_Tab.Controls.Add(this.tabPage1);
            this._Tb_Tab.Controls.Add(this.tabPage2);
            this._Tb_Tab.Dock = DockStyle.Fill;
            this._Tb_Tab.Location = new Point(0, 0);
            this._Tb_Tab.Name = "_Tb_Tab";
            this._Tb_Tab.SelectedIndex = 0;
            this._Tb_Tab.Size = new Size(503, 413);
            this._Tb_Tab.TabIndex = 0;
            this._Tb_Tab.Selecting += new TabControlCancelEventHandler(this._Tb_Tab_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._Pnl_Find);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(495, 388);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Consulta";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _Pnl_Find
            // 
            this._Pnl_Find.Controls.Add(this._Dg_Grid);
            this._Pnl_Find.Controls.Add(this._Lbl_DgInfo);
            this._Pnl_Find.Controls.Add(this._Grb_Find);
            this._Pnl_Find.Dock = DockStyle.Bottom;
            this._Pnl_Find.Location = new Point(3, 7);
            this._Pnl_Find.Name = "_Pnl_Find";
            this._Pnl_Find.Size = new Size(489, 378);
            this._Pnl_Find.TabIndex = 1;
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this._Dg_Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this._Dg_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._Dg_Grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17});
            this._Dg_Grid.ContextMenuStrip = this._Cntx_Contex;
            this._Dg_Grid.Dock = DockStyle.Fill;
            this._Dg_Grid.Location = new Point(0, 94);
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.Size = new Size(489, 273);
            this._Dg_Grid.TabIndex = 5;
            this._Dg_Grid.CellMouseEnter += new DataGridViewCellEventHandler(this._Dg_Grid_CellMouseEnter);
            this._Dg_Grid.RowHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this._Dg_Grid_RowHeaderMouseDoubleClick);
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Código";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 65;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "Proveedor";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 81;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "% Retenido";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Width = 88;
            // 
            // Column16
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column16.HeaderText = "Retenido";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 74;
            // 
            // Column17
            // 
            this.Column17.HeaderText = "Impreso";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Width = 72;
            // 
            // _Cntx_Contex
            // 
            this._Cntx_Contex.Items.AddRange(new ToolStripItem[] {
            this.anularToolStripMenuItem});
            this._Cntx_Contex.Name = "_Cntx_Contex";
            this._Cntx_Contex.Size = new Size(117, 26);
            this._Cntx_Contex.Opening += new CancelEventHandler(this._Cntx_Contex_Opening);
            // 
            // anularToolStripMenuItem
            // 
            this.anularToolStripMenuItem.Name = "anularToolStripMenuItem";
            this.anularToolStripMenuItem.Size = new Size(116, 22);
            this.anularToolStripMenuItem.Text = "Anular";
            this.anularToolStripMenuItem.Click += new EventHandler(this.anularToolStripMenuItem_Click);
            // 
            // _Lbl_DgInfo
            // 
            this._Lbl_DgInfo.BackColor = Color.FromArgb(255, 255, 192);
            this._Lbl_DgInfo.Dock = DockStyle.Bottom;
            this._Lbl_DgInfo.Location = new Point(0, 367);
            this._Lbl_DgInfo.Name = "_Lbl_DgInfo";
            this._Lbl_DgInfo.Size = new Size(489, 11);
            this._Lbl_DgInfo.TabIndex = 6;
            this._Lbl_DgInfo.Text = "Use doble click";
            this._Lbl_DgInfo.Visible = false;
            // 
            // _Grb_Find
            // 
            this._Grb_Find.Controls.Add(this._Chk_Anulados);
            this._Grb_Find.Controls.Add(this._Bt_Find);
            this._Grb_Find.Controls.Add(this._Cb_ProveeFind);
            this._Grb_Find.Controls.Add(this.label18);
            this._Grb_Find.Controls.Add(this.label17);
            this._Grb_Find.Controls.Add(this._Rb_NoFind);
            this._Grb_Find.Controls.Add(this._Rb_SiFind);
            this._Grb_Find.Dock = DockStyle.Top;
            this._Grb_Find.Location = new Point(0, 0);
            this._Grb_Find.Name = "_Grb_Find";
            this._Grb_Find.Size = new Size(489, 94);
            this._Grb_Find.TabIndex = 4;
            this._Grb_Find.TabStop = false;
            this._Grb_Find.Text = "Opciones de Búsqueda";
            this._Grb_Find.Enter += new EventHandler(this._Grb_Find_Enter);
            // 
            // _Chk_Anulados
            // 
            this._Chk_Anulados.AutoSize = true;
            this._Chk_Anulados.FlatStyle = FlatStyle.Flat;
            this._Chk_Anulados.Location = new Point(102, 74);
            this._Chk_Anulados.Name = "_Chk_Anulados";
            this._Chk_Anulados.Size = new Size(87, 16);
            this._Chk_Anulados.TabIndex = 14;
            this._Chk_Anulados.Text = "Ver anulados";
            this._Chk_Anulados.UseVisualStyleBackColor = true;
            this._Chk_Anulados.CheckedChanged += new EventHandler(this._Chk_Anulados_CheckedChanged);
            // 
            // _Bt_Find
            // 
            this._Bt_Find.FlatStyle = FlatStyle.Flat;
            this._Bt_Find.Image = ((Image)(resources.GetObject("_Bt_Find.Image")));
            this._Bt_Find.Location = new Point(397, 18);
            this._Bt_Find.Name = "_Bt_Find";
            this._Bt_Find.Size = new Size(60, 47);
            this._Bt_Find.TabIndex = 13;
            this._Bt_Find.UseVisualStyleBackColor = true;
            this._Bt_Find.Click += new EventHandler(this._Bt_Find_Click);
            // 
            // _Cb_ProveeFind
            // 
            this._Cb_ProveeFind.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cb_ProveeFind.FlatStyle = FlatStyle.Flat;
            this._Cb_ProveeFind.FormattingEnabled = true;
            this._Cb_ProveeFind.Location = new Point(102, 27);
            this._Cb_ProveeFind.Name = "_Cb_ProveeFind";
            this._Cb_ProveeFind.Size = new Size(262, 20);
            this._Cb_ProveeFind.TabIndex = 0;
            this._Cb_ProveeFind.SelectedIndexChanged += new EventHandler(this._Cb_ProveeFind_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(37, 54);
            this.label18.Name = "label18";
            this.label18.Size = new Size(51, 12);
            this.label18.TabIndex = 4;
            this.label18.Text = "Impreso:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new Point(37, 30);
            this.label17.Name = "label17";
            this.label17.Size = new Size(60, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "Proveedor:";
            // 
            // _Rb_NoFind
            // 
            this._Rb_NoFind.AutoSize = true;
            this._Rb_NoFind.FlatStyle = FlatStyle.Flat;
            this._Rb_NoFind.Location = new Point(153, 52);
            this._Rb_NoFind.Name = "_Rb_NoFind";
            this._Rb_NoFind.Size = new Size(39, 16);
            this._Rb_NoFind.TabIndex = 3;
            this._Rb_NoFind.TabStop = true;
            this._Rb_NoFind.Text = "NO";
            this._Rb_NoFind.UseVisualStyleBackColor = true;
            this._Rb_NoFind.CheckedChanged += new EventHandler(this._Rb_NoFind_CheckedChanged);
            // 
            // _Rb_SiFind
            // 
            this._Rb_SiFind.AutoSize = true;
            this._Rb_SiFind.FlatStyle = FlatStyle.Flat;
            this._Rb_SiFind.Location = new Point(102, 52);
            this._Rb_SiFind.Name = "_Rb_SiFind";
            this._Rb_SiFind.Size = new Size(34, 16);
            this._Rb_SiFind.TabIndex = 2;
            this._Rb_SiFind.TabStop = true;
            this._Rb_SiFind.Text = "SI";
            this._Rb_SiFind.UseVisualStyleBackColor = true;
            this._Rb_SiFind.CheckedChanged += new EventHandler(this._Rb_SiFind_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._Pnl_Datos);
            this.tabPage2.Controls.Add(this._Pnl_Grid);
            this.tabPage2.Controls.Add(this._Txt_Cuenta);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this._Grb_PorcRetiene);
            this.tabPage2.Controls.Add(this._Txt_ProvDatos);
            this.tabPage2.Controls.Add(this._Cb_Proveedor);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this._Dt_Emision);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this._Txt_ComprobRetId);
            this.tabPage2.Controls.Add(this._Bt_Comprobante);
            this.tabPage2.Controls.Add(this._Bt_Print);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(495, 388);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Detalle";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _Pnl_Datos
            // 
            this._Pnl_Datos.BorderStyle = BorderStyle.FixedSingle;
            this._Pnl_Datos.Controls.Add(this._Bt_Cancel);
            this._Pnl_Datos.Controls.Add(this._Bt_Aceptar);
            this._Pnl_Datos.Controls.Add(this._Bt_Alicuota);
            this._Pnl_Datos.Controls.Add(this._Txt_DocImpRet);
            this._Pnl_Datos.Controls.Add(this.label15);
            this._Pnl_Datos.Controls.Add(this._Txt_DocImp);
            this._Pnl_Datos.Controls.Add(this.label14);
            this._Pnl_Datos.Controls.Add(this._Txt_BaseImponible);
            this._Pnl_Datos.Controls.Add(this.label13);
            this._Pnl_Datos.Controls.Add(this._Txt_Alicuota);
            this._Pnl_Datos.Controls.Add(this.label12);
            this._Pnl_Datos.Controls.Add(this._Txt_DocMontoExcento);
            this._Pnl_Datos.Controls.Add(this.label11);
            this._Pnl_Datos.Controls.Add(this._Txt_DocMontoTot);
            this._Pnl_Datos.Controls.Add(this.label10);
            this._Pnl_Datos.Controls.Add(this._Txt_Factura);
            this._Pnl_Datos.Controls.Add(this.label9);
            this._Pnl_Datos.Controls.Add(this._Dt_DocAddEmision);
            this._Pnl_Datos.Controls.Add(this.label8);
            this._Pnl_Datos.Controls.Add(this._Txt_DocCtrl);
            this._Pnl_Datos.Controls.Add(this.label7);
            this._Pnl_Datos.Controls.Add(this._Bt_Doc);
            this._Pnl_Datos.Controls.Add(this._Txt_Doc);
            this._Pnl_Datos.Controls.Add(this.label6);
            this._Pnl_Datos.Controls.Add(this._Cb_TpoDoc);
            this._Pnl_Datos.Controls.Add(this.label5);
            this._Pnl_Datos.Location = new Point(99, 46);
            this._Pnl_Datos.Name = "_Pnl_Datos";
            this._Pnl_Datos.Size = new Size(286, 255);
            this._Pnl_Datos.TabIndex = 12;
            this._Pnl_Datos.Visible = false;
            this._Pnl_Datos.VisibleChanged += new EventHandler(this._Pnl_Datos_VisibleChanged);
            // 
            // _Bt_Cancel
            // 
            this._Bt_Cancel.FlatStyle = FlatStyle.Flat;
            this._Bt_Cancel.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Cancel.Location = new Point(217, 227);
            this._Bt_Cancel.Name = "_Bt_Cancel";
            this._Bt_Cancel.Size = new Size(62, 23);
            this._Bt_Cancel.TabIndex = 26;
            this._Bt_Cancel.Text = "Cancelar";
            this._Bt_Cancel.UseVisualStyleBackColor = true;
            this._Bt_Cancel.Click += new EventHandler(this._Bt_Cancel_Click);
            // 
            // _Bt_Aceptar
            // 
            this._Bt_Aceptar.FlatStyle = FlatStyle.Flat;
            this._Bt_Aceptar.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Aceptar.Location = new Point(217, 202);
            this._Bt_Aceptar.Name = "_Bt_Aceptar";
            this._Bt_Aceptar.Size = new Size(62, 23);
            this._Bt_Aceptar.TabIndex = 25;
            this._Bt_Aceptar.Text = "Aceptar";
            this._Bt_Aceptar.UseVisualStyleBackColor = true;
            this._Bt_Aceptar.Click += new EventHandler(this._Bt_Aceptar_Click);
            // 
            // _Bt_Alicuota
            // 
            this._Bt_Alicuota.Enabled = false;
            this._Bt_Alicuota.FlatStyle = FlatStyle.Flat;
            this._Bt_Alicuota.Location = new Point(176, 163);
            this._Bt_Alicuota.Name = "_Bt_Alicuota";
            this._Bt_Alicuota.Size = new Size(23, 19);
            this._Bt_Alicuota.TabIndex = 24;
            this._Bt_Alicuota.Text = "..";
            this._Bt_Alicuota.UseVisualStyleBackColor = true;
            // 
            // _Txt_DocImpRet
            // 
            this._Txt_DocImpRet.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_DocImpRet.Enabled = false;
            this._Txt_DocImpRet.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_DocImpRet.Location = new Point(111, 231);
            this._Txt_DocImpRet.Name = "_Txt_DocImpRet";
            this._Txt_DocImpRet.Size = new Size(88, 18);
            this._Txt_DocImpRet.TabIndex = 23;
            this._Txt_DocImpRet.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new Point(7, 234);
            this.label15.Name = "label15";
            this.label15.Size = new Size(102, 12);
            this.label15.TabIndex = 22;
            this.label15.Text = "Impuesto retenido:";
            // 
            // _Txt_DocImp
            // 
            this._Txt_DocImp.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_DocImp.Enabled = false;
            this._Txt_DocImp.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_DocImp.Location = new Point(111, 209);
            this._Txt_DocImp.Name = "_Txt_DocImp";
            this._Txt_DocImp.Size = new Size(88, 18);
            this._Txt_DocImp.TabIndex = 21;
            this._Txt_DocImp.TextAlign = HorizontalAlignment.Right;
            this._Txt_DocImp.TextChanged += new EventHandler(this._Txt_DocImp_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(7, 211);
            this.label14.Name = "label14";
            this.label14.Size = new Size(89, 12);
            this.label14.TabIndex = 20;
            this.label14.Text = "Impuesto I.V.A.:";
            // 
            // _Txt_BaseImponible
            // 
            this._Txt_BaseImponible.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_BaseImponible.Enabled = false;
            this._Txt_BaseImponible.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_BaseImponible.Location = new Point(111, 186);
            this._Txt_BaseImponible.Name = "_Txt_BaseImponible";
            this._Txt_BaseImponible.Size = new Size(101, 18);
            this._Txt_BaseImponible.TabIndex = 19;
            this._Txt_BaseImponible.TextAlign = HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new Point(7, 189);
            this.label13.Name = "label13";
            this.label13.Size = new Size(84, 12);
            this.label13.TabIndex = 18;
            this.label13.Text = "Base imponible:";
            // 
            // _Txt_Alicuota
            // 
            this._Txt_Alicuota.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_Alicuota.Enabled = false;
            this._Txt_Alicuota.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Alicuota.Location = new Point(111, 164);
            this._Txt_Alicuota.Name = "_Txt_Alicuota";
            this._Txt_Alicuota.Size = new Size(63, 18);
            this._Txt_Alicuota.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(7, 167);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 16;
            this.label12.Text = "Alicuota %:";
            // 
            // _Txt_DocMontoExcento
            // 
            this._Txt_DocMontoExcento.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_DocMontoExcento.Enabled = false;
            this._Txt_DocMontoExcento.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_DocMontoExcento.Location = new Point(111, 141);
            this._Txt_DocMontoExcento.Name = "_Txt_DocMontoExcento";
            this._Txt_DocMontoExcento.Size = new Size(101, 18);
            this._Txt_DocMontoExcento.TabIndex = 15;
            this._Txt_DocMontoExcento.TextAlign = HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(7, 144);
            this.label11.Name = "label11";
            this.label11.Size = new Size(83, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "Monto excento:";
            // 
            // _Txt_DocMontoTot
            // 
            this._Txt_DocMontoTot.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_DocMontoTot.Enabled = false;
            this._Txt_DocMontoTot.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_DocMontoTot.Location = new Point(111, 119);
            this._Txt_DocMontoTot.Name = "_Txt_DocMontoTot";
            this._Txt_DocMontoTot.Size = new Size(101, 18);
            this._Txt_DocMontoTot.TabIndex = 13;
            this._Txt_DocMontoTot.TextAlign = HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(7, 122);
            this.label10.Name = "label10";
            this.label10.Size = new Size(92, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "Monto con I.V.A.:";
            // 
            // _Txt_Factura
            // 
            this._Txt_Factura.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_Factura.Enabled = false;
            this._Txt_Factura.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Factura.Location = new Point(111, 97);
            this._Txt_Factura.Name = "_Txt_Factura";
            this._Txt_Factura.Size = new Size(63, 18);
            this._Txt_Factura.TabIndex = 11;
            this._Txt_Factura.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Blue;
            this.label9.Location = new Point(7, 100);
            this.label9.Name = "label9";
            this.label9.Size = new Size(47, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "Factura:";
            // 
            // _Dt_DocAddEmision
            // 
            this._Dt_DocAddEmision.Enabled = false;
            this._Dt_DocAddEmision.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Dt_DocAddEmision.Format = DateTimePickerFormat.Short;
            this._Dt_DocAddEmision.Location = new Point(111, 75);
            this._Dt_DocAddEmision.Name = "_Dt_DocAddEmision";
            this._Dt_DocAddEmision.Size = new Size(84, 18);
            this._Dt_DocAddEmision.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(7, 78);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 12);
            this.label8.TabIndex = 8;
            this.label8.Text = "Emisión:";
            // 
            // _Txt_DocCtrl
            // 
            this._Txt_DocCtrl.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_DocCtrl.Enabled = false;
            this._Txt_DocCtrl.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_DocCtrl.Location = new Point(111, 53);
            this._Txt_DocCtrl.Name = "_Txt_DocCtrl";
            this._Txt_DocCtrl.Size = new Size(63, 18);
            this._Txt_DocCtrl.TabIndex = 7;
            this._Txt_DocCtrl.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(7, 55);
            this.label7.Name = "label7";
            this.label7.Size = new Size(71, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "# de Control:";
            // 
            // _Bt_Doc
            // 
            this._Bt_Doc.FlatStyle = FlatStyle.Flat;
            this._Bt_Doc.Location = new Point(176, 30);
            this._Bt_Doc.Name = "_Bt_Doc";
            this._Bt_Doc.Size = new Size(23, 19);
            this._Bt_Doc.TabIndex = 5;
            this._Bt_Doc.Text = "..";
            this._Bt_Doc.UseVisualStyleBackColor = true;
            this._Bt_Doc.Click += new EventHandler(this._Bt_Doc_Click);
            // 
            // _Txt_Doc
            // 
            this._Txt_Doc.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_Doc.Enabled = false;
            this._Txt_Doc.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Doc.Location = new Point(111, 30);
            this._Txt_Doc.Name = "_Txt_Doc";
            this._Txt_Doc.Size = new Size(63, 18);
            this._Txt_Doc.TabIndex = 4;
            this._Txt_Doc.TextChanged += new EventHandler(this._Txt_Doc_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(7, 33);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "Documento:";
            // 
            // _Cb_TpoDoc
            // 
            this._Cb_TpoDoc.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cb_TpoDoc.FlatStyle = FlatStyle.Flat;
            this._Cb_TpoDoc.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cb_TpoDoc.FormattingEnabled = true;
            this._Cb_TpoDoc.Location = new Point(111, 6);
            this._Cb_TpoDoc.Name = "_Cb_TpoDoc";
            this._Cb_TpoDoc.Size = new Size(158, 20);
            this._Cb_TpoDoc.TabIndex = 2;
            this._Cb_TpoDoc.SelectedIndexChanged += new EventHandler(this._Cb_TpoDoc_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(7, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(88, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Tipo documento:";
            // 
            // _Pnl_Grid
            // 
            this._Pnl_Grid.Controls.Add(this._Dg_Doc);
            this._Pnl_Grid.Controls.Add(this._Pnl_Total);
            this._Pnl_Grid.Controls.Add(this._Pnl_DocAdd);
            this._Pnl_Grid.Dock = DockStyle.Bottom;
            this._Pnl_Grid.Location = new Point(3, 142);
            this._Pnl_Grid.Name = "_Pnl_Grid";
            this._Pnl_Grid.Size = new Size(489, 243);
            this._Pnl_Grid.TabIndex = 11;
            // 
            // _Dg_Doc
            // 
            this._Dg_Doc.AllowUserToAddRows = false;
            this._Dg_Doc.AllowUserToDeleteRows = false;
            this._Dg_Doc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._Dg_Doc.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            this._Dg_Doc.Dock = DockStyle.Fill;
            this._Dg_Doc.Location = new Point(0, 28);
            this._Dg_Doc.Name = "_Dg_Doc";
            this._Dg_Doc.ReadOnly = true;
            this._Dg_Doc.Size = new Size(489, 189);
            this._Dg_Doc.TabIndex = 0;
            // 
            // Column1
            // 
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column1.HeaderText = "Tipo";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.HeaderText = "Documento";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column4.HeaderText = "N. Control";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column3.HeaderText = "Fecha E.";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column5.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column5.HeaderText = "Monto R.";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column6.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column6.HeaderText = "tpo_doc_id";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            dataGridViewCellStyle9.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column7.HeaderText = "Monto Excento";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Alicuota";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column9.HeaderText = "Base Imponible";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            dataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column10.HeaderText = "IVA";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column11.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column11.HeaderText = "Monto total";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column12.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column12.HeaderText = "Det_Id";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Visible = false;
            // 
            // _Pnl_Total
            // 
            this._Pnl_Total.Controls.Add(this._Txt_TotRetenido);
            this._Pnl_Total.Controls.Add(this.label16);
            this._Pnl_Total.Dock = DockStyle.Bottom;
            this._Pnl_Total.Location = new Point(0, 217);
            this._Pnl_Total.Name = "_Pnl_Total";
            this._Pnl_Total.Size = new Size(489, 26);
            this._Pnl_Total.TabIndex = 3;
            // 
            // _Txt_TotRetenido
            // 
            this._Txt_TotRetenido.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_TotRetenido.Location = new Point(343, 5);
            this._Txt_TotRetenido.Name = "_Txt_TotRetenido";
            this._Txt_TotRetenido.Size = new Size(98, 18);
            this._Txt_TotRetenido.TabIndex = 1;
            this._Txt_TotRetenido.TextAlign = HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new Point(262, 7);
            this.label16.Name = "label16";
            this.label16.Size = new Size(83, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "Total Retenido:";
            // 
            // _Pnl_DocAdd
            // 
            this._Pnl_DocAdd.Controls.Add(this._Bt_AddDoc);
            this._Pnl_DocAdd.Dock = DockStyle.Top;
            this._Pnl_DocAdd.Location = new Point(0, 0);
            this._Pnl_DocAdd.Name = "_Pnl_DocAdd";
            this._Pnl_DocAdd.Size = new Size(489, 28);
            this._Pnl_DocAdd.TabIndex = 2;
            // 
            // _Bt_AddDoc
            // 
            this._Bt_AddDoc.FlatStyle = FlatStyle.Flat;
            this._Bt_AddDoc.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_AddDoc.Location = new Point(3, 3);
            this._Bt_AddDoc.Name = "_Bt_AddDoc";
            this._Bt_AddDoc.Size = new Size(112, 20);
            this._Bt_AddDoc.TabIndex = 1;
            this._Bt_AddDoc.Text = "Agregar documento:";
            this._Bt_AddDoc.UseVisualStyleBackColor = true;
            this._Bt_AddDoc.Click += new EventHandler(this._Bt_AddDoc_Click);
            // 
            // _Txt_Cuenta
            // 
            this._Txt_Cuenta.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_Cuenta.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_Cuenta.Location = new Point(8, 104);
            this._Txt_Cuenta.Name = "_Txt_Cuenta";
            this._Txt_Cuenta.Size = new Size(315, 18);
            this._Txt_Cuenta.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 90);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "Cuenta:";
            // 
            // _Grb_PorcRetiene
            // 
            this._Grb_PorcRetiene.Controls.Add(this._Rb_100);
            this._Grb_PorcRetiene.Controls.Add(this._Rb_75);
            this._Grb_PorcRetiene.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Grb_PorcRetiene.Location = new Point(365, 8);
            this._Grb_PorcRetiene.Name = "_Grb_PorcRetiene";
            this._Grb_PorcRetiene.Size = new Size(56, 48);
            this._Grb_PorcRetiene.TabIndex = 7;
            this._Grb_PorcRetiene.TabStop = false;
            this._Grb_PorcRetiene.Text = "Retención";
            // 
            // _Rb_100
            // 
            this._Rb_100.AutoSize = true;
            this._Rb_100.FlatStyle = FlatStyle.Flat;
            this._Rb_100.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Rb_100.Location = new Point(6, 27);
            this._Rb_100.Name = "_Rb_100";
            this._Rb_100.Size = new Size(45, 16);
            this._Rb_100.TabIndex = 9;
            this._Rb_100.TabStop = true;
            this._Rb_100.Text = "100%";
            this._Rb_100.UseVisualStyleBackColor = true;
            this._Rb_100.CheckedChanged += new EventHandler(this._Rb_100_CheckedChanged);
            // 
            // _Rb_75
            // 
            this._Rb_75.AutoSize = true;
            this._Rb_75.FlatStyle = FlatStyle.Flat;
            this._Rb_75.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Rb_75.Location = new Point(6, 12);
            this._Rb_75.Name = "_Rb_75";
            this._Rb_75.Size = new Size(40, 16);
            this._Rb_75.TabIndex = 8;
            this._Rb_75.TabStop = true;
            this._Rb_75.Text = "75%";
            this._Rb_75.UseVisualStyleBackColor = true;
            this._Rb_75.CheckedChanged += new EventHandler(this._Rb_75_CheckedChanged);
            // 
            // _Txt_ProvDatos
            // 
            this._Txt_ProvDatos.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_ProvDatos.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_ProvDatos.Location = new Point(8, 46);
            this._Txt_ProvDatos.Multiline = true;
            this._Txt_ProvDatos.Name = "_Txt_ProvDatos";
            this._Txt_ProvDatos.Size = new Size(351, 42);
            this._Txt_ProvDatos.TabIndex = 6;
            // 
            // _Cb_Proveedor
            // 
            this._Cb_Proveedor.FlatStyle = FlatStyle.Flat;
            this._Cb_Proveedor.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cb_Proveedor.FormattingEnabled = true;
            this._Cb_Proveedor.Location = new Point(89, 21);
            this._Cb_Proveedor.Name = "_Cb_Proveedor";
            this._Cb_Proveedor.Size = new Size(180, 20);
            this._Cb_Proveedor.TabIndex = 5;
            this._Cb_Proveedor.SelectedIndexChanged += new EventHandler(this._Cb_Proveedor_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(87, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(60, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Proveedor:";
            // 
            // _Dt_Emision
            // 
            this._Dt_Emision.Format = DateTimePickerFormat.Short;
            this._Dt_Emision.Location = new Point(275, 22);
            this._Dt_Emision.Name = "_Dt_Emision";
            this._Dt_Emision.Size = new Size(84, 18);
            this._Dt_Emision.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(273, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(94, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fecha de emisión:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Comprobante:";
            // 
            // _Txt_ComprobRetId
            // 
            this._Txt_ComprobRetId.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_ComprobRetId.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_ComprobRetId.Location = new Point(8, 22);
            this._Txt_ComprobRetId.Name = "_Txt_ComprobRetId";
            this._Txt_ComprobRetId.Size = new Size(66, 18);
            this._Txt_ComprobRetId.TabIndex = 0;
            // 
            // _Bt_Comprobante
            // 
            this._Bt_Comprobante.FlatStyle = FlatStyle.Flat;
            this._Bt_Comprobante.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Comprobante.Image = ((Image)(resources.GetObject("_Bt_Comprobante.Image")));
            this._Bt_Comprobante.ImageAlign = ContentAlignment.MiddleLeft;
            this._Bt_Comprobante.Location = new Point(369, 99);
            this._Bt_Comprobante.Name = "_Bt_Comprobante";
            this._Bt_Comprobante.Size = new Size(115, 34);
            this._Bt_Comprobante.TabIndex = 2;
            this._Bt_Comprobante.Text = "Comprobante C.";
            this._Bt_Comprobante.TextAlign = ContentAlignment.MiddleRight;
            this._Bt_Comprobante.UseVisualStyleBackColor = true;
            this._Bt_Comprobante.Click += new EventHandler(this._Bt_Comprobante_Click);
            // 
            // _Bt_Print
            // 
            this._Bt_Print.FlatStyle = FlatStyle.Flat;
            this._Bt_Print.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Print.Image = ((Image)(resources.GetObject("_Bt_Print.Image")));
            this._Bt_Print.ImageAlign = ContentAlignment.MiddleLeft;
            this._Bt_Print.Location = new Point(402, 62);
            this._Bt_Print.Name = "_Bt_Print";
            this._Bt_Print.Size = new Size(82, 34);
            this._Bt_Print.TabIndex = 13;
            this._Bt_Print.Text = "Imprimir";
            this._Bt_Print.TextAlign = ContentAlignment.MiddleRight;
            this._Bt_Print.UseVisualStyleBackColor = true;
            this._Bt_Print.Click += new EventHandler(this._Bt_Print_Click);
            // 
            // _Er_Error
            // 
            this._Er_Error.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this._Er_Error.ContainerControl = this;
            // 
            // _Pnl_Clave
            // 
            this._Pnl_Clave.BorderStyle = BorderStyle.FixedSingle;
            this._Pnl_Clave.Controls.Add(this._Bt_AceptarClave);
            this._Pnl_Clave.Controls.Add(this.label19);
            this._Pnl_Clave.Controls.Add(this._Txt_Clave);
            this._Pnl_Clave.Controls.Add(this._Bt_CancelarClave);
            this._Pnl_Clave.Controls.Add(this.label20);
            this._Pnl_Clave.Location = new Point(174, 163);
            this._Pnl_Clave.Name = "_Pnl_Clave";
            this._Pnl_Clave.Size = new Size(154, 86);
            this._Pnl_Clave.TabIndex = 84;
            this._Pnl_Clave.Visible = false;
            this._Pnl_Clave.VisibleChanged += new EventHandler(this._Pnl_Clave_VisibleChanged);
            // 
            // _Bt_AceptarClave
            // 
            this._Bt_AceptarClave.Cursor = Cursors.Hand;
            this._Bt_AceptarClave.FlatStyle = FlatStyle.Flat;
            this._Bt_AceptarClave.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_AceptarClave.Location = new Point(16, 55);
            this._Bt_AceptarClave.Name = "_Bt_AceptarClave";
            this._Bt_AceptarClave.Size = new Size(62, 22);
            this._Bt_AceptarClave.TabIndex = 70;
            this._Bt_AceptarClave.Text = "Aceptar";
            this._Bt_AceptarClave.UseVisualStyleBackColor = true;
            this._Bt_AceptarClave.Click += new EventHandler(this._Bt_AceptarClave_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new Point(7, 34);
            this.label19.Name = "label19";
            this.label19.Size = new Size(38, 12);
            this.label19.TabIndex = 68;
            this.label19.Text = "Clave:";
            // 
            // _Txt_Clave
            // 
            this._Txt_Clave.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_Clave.Location = new Point(50, 31);
            this._Txt_Clave.Name = "_Txt_Clave";
            this._Txt_Clave.PasswordChar = '*';
            this._Txt_Clave.Size = new Size(95, 18);
            this._Txt_Clave.TabIndex = 2;
            // 
            // _Bt_CancelarClave
            // 
            this._Bt_CancelarClave.FlatStyle = FlatStyle.Flat;
            this._Bt_CancelarClave.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_CancelarClave.Location = new Point(79, 55);
            this._Bt_CancelarClave.Name = "_Bt_CancelarClave";
            this._Bt_CancelarClave.Size = new Size(62, 22);
            this._Bt_CancelarClave.TabIndex = 1;
            this._Bt_CancelarClave.Text = "Cancelar";
            this._Bt_CancelarClave.UseVisualStyleBackColor = true;
            this._Bt_CancelarClave.Click += new EventHandler(this._Bt_CancelarClave_Click);
            // 
            // label20
            // 
            this.label20.BackColor = Color.Navy;
            this.label20.Dock = DockStyle.Top;
            this.label20.ForeColor = SystemColors.ControlLightLight;
            this.label20.Location = new Point(0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(152, 18);
            this.label20.TabIndex = 0;
            this.label20.Text = "Introduzca Clave";
            this.label20.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Frm_CompRetencion
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(503, 413);
            this.Controls.Add(this._Pnl_Clave);
            this.Controls.Add(this._Tb_Tab);
            this.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CompRetencion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Comprobante de Retención";
            this.Load += new EventHandler(this.Frm_CompRetencion_Load);
            this.Activated += new EventHandler(this.Frm_CompRetencion_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Frm_CompRetencion_FormClosing);
            this._Tb_Tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this._Pnl_Find.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            this._Cntx_Contex.ResumeLayout(false);
            this._Grb_Find.ResumeLayout(false);
            this._Grb_Find.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this._Pnl_Datos.ResumeLayout(false);
            this._Pnl_Datos.PerformLayout();
            this._Pnl_Grid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Doc)).EndInit();
            this._Pnl_Total.ResumeLayout(false);
            this._Pnl_Total.PerformLayout();
            this._Pnl_DocAdd.ResumeLayout(false);
            this._Grb_PorcRetiene.ResumeLayout(false);
            this._Grb_PorcRetiene.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).EndInit();
            this._Pnl_Clave.ResumeLayout(false);
            this._Pnl_Clave.PerformLayout();
            this.ResumeLayout(false);
        }

        private TabControl _Tb_Tab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private TextBox _Txt_ComprobRetId;
        private DateTimePicker _Dt_Emision;
        private Label label2;
        private ComboBox _Cb_Proveedor;
        private Label label3;
        private TextBox _Txt_ProvDatos;
        private GroupBox _Grb_PorcRetiene;
        private RadioButton _Rb_100;
        private RadioButton _Rb_75;
        private TextBox _Txt_Cuenta;
        private Label label4;
        private Panel _Pnl_Grid;
        /// <summary>
        /// Twelve columns, the last seven hidden; see the class comment for the index each method
        /// relies on.
        /// </summary>
        private DataGridView _Dg_Doc;
        private Panel _Pnl_DocAdd;
        private Button _Bt_AddDoc;
        private Panel _Pnl_Find;
        private Panel _Pnl_Datos;
        private ComboBox _Cb_TpoDoc;
        private Label label5;
        private TextBox _Txt_Doc;
        private Label label6;
        private Button _Bt_Doc;
        private TextBox _Txt_DocCtrl;
        private Label label7;
        private Label label8;
        private DateTimePicker _Dt_DocAddEmision;
        private TextBox _Txt_Factura;
        private Label label9;
        private TextBox _Txt_DocMontoTot;
        private Label label10;
        private TextBox _Txt_DocMontoExcento;
        private Label label11;
        private TextBox _Txt_Alicuota;
        private Label label12;
        private TextBox _Txt_DocImpRet;
        private Label label15;
        private TextBox _Txt_DocImp;
        private Label label14;
        private TextBox _Txt_BaseImponible;
        private Label label13;
        private Button _Bt_Alicuota;
        private Button _Bt_Aceptar;
        private Button _Bt_Comprobante;
        private TextBox _Txt_TotRetenido;
        private Label label16;
        private ErrorProvider _Er_Error;
        private Button _Bt_Cancel;
        private Panel _Pnl_Total;
        private Button _Bt_Print;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private GroupBox _Grb_Find;
        private ComboBox _Cb_ProveeFind;
        private Label label18;
        private Label label17;
        private RadioButton _Rb_NoFind;
        private RadioButton _Rb_SiFind;
        /// <summary>
        /// Five columns (Código, Proveedor, % Retenido, Retenido, Impreso) filled from the
        /// five-slot arrays in _Mtd_Actualizar and _Mtd_CargarBusqueda; column 0 is the id that
        /// double-click and voiding read.
        /// </summary>
        private DataGridView _Dg_Grid;
        private Button _Bt_Find;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn Column14;
        private DataGridViewTextBoxColumn Column15;
        private DataGridViewTextBoxColumn Column16;
        private DataGridViewTextBoxColumn Column17;
        private Label _Lbl_DgInfo;
        private CheckBox _Chk_Anulados;
        /// <summary>
        /// Floating password panel shown by the Anular menu item; _Pnl_Clave_VisibleChanged
        /// disables the tabs while it is up.
        /// </summary>
        private Panel _Pnl_Clave;
        private Button _Bt_AceptarClave;
        private Label label19;
        private TextBox _Txt_Clave;
        private Button _Bt_CancelarClave;
        private Label label20;
        private ContextMenuStrip _Cntx_Contex;
        private ToolStripMenuItem anularToolStripMenuItem;
        #endregion
    }
}
