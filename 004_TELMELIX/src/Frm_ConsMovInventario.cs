/*
 * Windows form that lets a user pick products, either by filter or all at once, tick some of them,
 * and then view, print or export their inventory movements. On the first tab, Consultar builds a
 * WHERE clause from the date, provider, group, subgroup, brand, code and movement-type controls
 * and keeps it in _Str_consulta. A worker thread then fills the product grid from
 * VST_MOVIMIENTOINVENTARIO while a wait form is shown. Ticked rows open the second tab, whose
 * Selected handler starts another worker that queries each ticked product's movements and merges
 * them into one table for _Dg_Grid2. Product and movement queries are limited to the company in
 * Frm_Padre._Str_Comp and to the consignment flag (0 or 1) chosen by the two provider radio
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TELMELIX.Clases;
using System.Linq;
using TELMELIX.CLASES;
using System.Threading;
using System.Transactions;
using TELMELIX.Report;
using TELMELIX.CONTROLES;


namespace TELMELIX
{
    
    public class Frm_ConsMovInventario : Form
    {
        #region Declaracion Variables

        /// <summary>
        /// Shared helper used by every combo loader in this form to fill a ComboBox from a SQL
        /// string.
        /// </summary>
        readonly _Cls_Varios_Metodos _MyUtilidad = new _Cls_Varios_Metodos(true);
        /// <summary>
        /// Gate read by _Tb_Tab_Selecting: the movements tab may only be entered while this is
        /// true, and only _Lnk_Mostrar_Click sets it, around its own tab switch.
        /// </summary>
        private bool _G_bol_cargaSw;

        private DateTimePicker _Dtp_FechDesde;
        private Label label1;
        private Label label2;
        private DateTimePicker _Dtp_FechHasta;
        private ComboBox _Cmb_Tipo_Mov;
        private CheckBox _ChBox_Tipo_Mov;
        private GroupBox _Grb_2;
        private GroupBox _Grb_1;
        private TextBox _Txt_CodigoEs;
        private Label label3;
        private GroupBox _Grb_3;
        private TextBox _Txt_CodigoIn;
        private Label label4;
        private CheckBox _Chbox_Marcas;
        private CheckBox _Chbox_Subgrupos;
        private CheckBox _Chbox_Grupos;
        private CheckBox _Chbox_Proveedores;
        private ComboBox _Cmb_Proveedor;
        private ComboBox _Cmb_Grupo;
        private ComboBox _Cmb_Marca;
        private ComboBox _Cmb_Subgrupo;
        private CheckBox _Chbox_1;
        private RadioButton _Rbt_Todo;
        private RadioButton _Rbt_Filtro;
        private TabPage tabPage2;
        private TabPage tabPage1;
        private TabControl _Tb_Tab;
        private string _Str_consulta = "";
        private DataGridView _Dg_Grid2;
        private Panel panel5;
        private Button _Bt_Imprimir;
        private Panel panel1;
        private DataGridView _Dg_Grid;
        private Button _Bt_Restablecer;
        private Button _Bt_Consulta;
        private Panel panel6;
        private Button _Lnk_Deseleccionar;
        private Button _Lnk_Todos;
        private Button _Lnk_Mostrar;
        private SaveFileDialog _Sfd_1;
        private Button _Btn_Exportar;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn Seleccionar;
        private CheckBox _Chk_Lote;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cdatemov;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cproducto;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_produc_descrip;
        private DataGridViewTextBoxColumn Presentacion;
        private DataGridViewTextBoxColumn clmLote;
        private DataGridViewTextBoxColumn clmPreMax;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cnumdocu;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cname;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexisant_u1;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexisant_u2;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostbrutomovant;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostnetomovant;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexismov_u1;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexismov_u2;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostbrutomov;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostnetomov;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexisdes_u1;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cexisdes_u2;
        private DataGridViewTextBoxColumn AutoConsumo;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostbrutomovdes;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ccostnetomovdes;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cmovinvtario;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cproveedor;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_c_nomb_comer;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_ctmovimiento;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_cgrupo;
        private DataGridViewTextBoxColumn _Dg_Grid2Col_GrupoDes;
        private GroupBox groupBoxProveedor;
        private RadioButton _rbProveedoresCC;
        private RadioButton _rbProveedoresSC;
        /// <summary>
        /// Designer container disposed in Dispose; nothing in the shown code adds to it, so it
        /// stays null.
        /// </summary>
        private IContainer components = null;

        #endregion

        /// <summary>
        /// Signature of _Mtd_CargarGrid, so that the method can re-invoke itself on the UI thread
        /// through Control.Invoke.
        /// </summary>
        private delegate void SetDataSetsCallback(DataSet _P_Ds, DataGridView _P_Dg_Grid);

        /// <summary>
        /// Builds the controls, recolors them, defaults the period to the value from
        /// _Mtd_SQLGetDate through one day later, and loads the provider list once, before any
        /// checkbox enables it.
        /// </summary>
        public Frm_ConsMovInventario()
        {
            InitializeComponent();
            _Mtd_Color_Estandar(this);
            _Dtp_FechDesde.Value = _Cls_Varios_Metodos._Mtd_SQLGetDate();
            // The upper bound is one day ahead, so with date filtering on, the default range
            // covers the whole starting day up to the next one, since the query uses cdatemov <=
            // upper bound.
            _Dtp_FechHasta.Value = _Cls_Varios_Metodos._Mtd_SQLGetDate().AddDays(1);
            // Loads with the radio default (compras directas, flag 0). Each dropdown of the
            // provider combo reloads this list, so a later radio change takes effect at the next
            // dropdown.
            _Mtd_Cargar_Proveedor();
            _Cmb_Proveedor.Enabled = false;
            // No designer column binds cconcesionado, so the grid generates one from the data
            // source, again whenever it binds (Mono also when its handle is made): hidden each time.
            _Dg_Grid2.DataBindingComplete += (s, e) => _Dg_Grid2.Columns["cconcesionado"].Visible = false;
        }

        /// <summary>
        /// Todos los controles deben tener el color estandar.
        /// </summary>
        /// <param name="_P_Ctrl_Control"></param>
        void _Mtd_Color_Estandar(Control _P_Ctrl_Control)
        {
            // Recurses through containers. Only leaf controls, those with no children, are passed
            // to _Cls_Varios_Metodos; group boxes and panels are walked but not passed themselves.
            foreach (Control _Ctrl_Control in _P_Ctrl_Control.Controls)
            {
                if (_Ctrl_Control.Controls.Count > 0)
                    _Mtd_Color_Estandar(_Ctrl_Control);
                else
                    new _Cls_Varios_Metodos(_Ctrl_Control)._Mtd_Foco();
            }
        }

        void _Mtd_Cargar_Proveedor()
        {
            // Consignment flag shared by all queries: 0 when "compras directas" is checked and 1
            // otherwise. ISNULL makes providers with a null flag count as 0.
            var conc = _rbProveedoresSC.Checked ? 0 : 1;
            var stsql = String.Format("SELECT TPROVEEDOR.cproveedor, TPROVEEDOR.c_nomb_abreviado, ISNULL(TPROVEEDOR.cconcesionado,0) FROM TPROVEEDOR WHERE ISNULL(TPROVEEDOR.cconcesionado,0) = '{0}'",conc);
            _MyUtilidad._Mtd_CargarCombo(_Cmb_Proveedor, stsql);

           
        }

        void _Mtd_Cargar_Grupo(string _P_Str_Proveedor)
        {
            // Groups linked to the given provider through TGRUPPROD, excluding deleted ones.
            // Single quotes are doubled so a code containing ' stays inside its SQL literal.
            string stSql = "SELECT TGRUPPROM.ccodgrupop, UPPER(TGRUPPROM.cname) AS cname " +
                           "FROM TGRUPPROM INNER JOIN TGRUPPROD " +
                           "ON TGRUPPROM.ccodgrupop = TGRUPPROD.ccodgrupop AND TGRUPPROM.cdelete = TGRUPPROD.cdelete " +
                           "WHERE (TGRUPPROD.cproveedor = '" + _P_Str_Proveedor.Trim().Replace("'", "''") + "') AND (TGRUPPROM.cdelete = 0)";

            _MyUtilidad._Mtd_CargarCombo(_Cmb_Grupo, stSql);
        }

        void _Mtd_Cargar_Subgrupo(string _P_Str_Proveedor, string _P_Str_Grupo)
        {
            // Subgroups require both the provider and the group code; it is only called from the
            // dropdown handler once both combos have an index above 0.
            string stSql = "SELECT TSUBGRUPOM.ccodsubgrup, UPPER(TSUBGRUPOM.cname) as cname FROM TSUBGRUPOM INNER JOIN TSUBGRUPOD ON TSUBGRUPOM.ccodsubgrup = TSUBGRUPOD.ccodsubgrup AND TSUBGRUPOM.cdelete = TSUBGRUPOD.cdelete WHERE (TSUBGRUPOM.cdelete = 0) AND (TSUBGRUPOD.cproveedor = '" + _P_Str_Proveedor.Trim().Replace("'", "''") + "') AND (TSUBGRUPOD.ccodgrupop = '" + _P_Str_Grupo.Trim().Replace("'", "''") + "')";
            _MyUtilidad._Mtd_CargarCombo(_Cmb_Subgrupo, stSql);
        }
        void _Mtd_Cargar_Marca(string _P_Str_Proveedor, string _P_Str_Grupo)
        {
            // Brands are filtered by provider and group only, not by subgroup, so the brand list
            // does not depend on the subgroup combo.
            string stSql = "SELECT TMARCASM.cmarca, UPPER(TMARCASM.cname) AS cname FROM TMARCASM INNER JOIN TMARCAS ON TMARCASM.cmarca = TMARCAS.cmarca WHERE (TMARCASM.cdelete = 0) AND (TMARCAS.ccodgrupop = '" + _P_Str_Grupo.Trim().Replace("'", "''") + "') AND (TMARCAS.cproveedor = '" + _P_Str_Proveedor.Trim().Replace("'", "''") + "')";
            _MyUtilidad._Mtd_CargarCombo(_Cmb_Marca, stSql);
        }

        void _Mtd_Cargar_TipoMov()
        {
            // Called on every dropdown of the movement-type combo, so the list always reflects the
            // current TTMOVIMIENTO rows whose cdelete is '0'.
            _MyUtilidad._Mtd_CargarCombo(_Cmb_Tipo_Mov, "SELECT ctmovimiento, RTRIM(UPPER(cname)) AS cname FROM TTMOVIMIENTO WHERE cdelete='0'");
        }

        /// <summary>
        /// Clears the product grid and puts every filter back to its starting state. _Rbt_Todo,
        /// _Rbt_Filtro and the Restablecer button all call it.
        /// </summary>
        void _Mtd_Restablecer()
        {
            var conc = _rbProveedoresSC.Checked ? 0 : 1;
            // The WHERE 0 > 1 condition returns no rows but keeps the four columns the grid binds
            // to, so the grid is emptied without losing its schema.
            string stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '0' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO WHERE 0 > 1 AND cconcesionado = '"+conc+"'";
            _Dg_Grid.DataSource = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql).Tables[0];
            _Txt_CodigoIn.Text = "";
            _Txt_CodigoEs.Text = "";
            _Chbox_Proveedores.Checked = false;
            _Chbox_Grupos.Checked = false;
            _Chbox_Subgrupos.Checked = false;
            _Chbox_Marcas.Checked = false;
            _ChBox_Tipo_Mov.Checked = true;
            _Cmb_Proveedor.Enabled = true;
            _Dtp_FechDesde.Value = _Cls_Varios_Metodos._Mtd_SQLGetDate();
            _Dtp_FechHasta.Value = _Cls_Varios_Metodos._Mtd_SQLGetDate().AddDays(1);
            _Chbox_1.Checked = false;
        }

        /// <summary>
        /// Builds the WHERE clause for filter mode by adding conditions in a fixed order: dates,
        /// then provider/group/subgroup, then brand, then codes, then movement type. _Lb_Donde
        /// records whether a "WHERE" has been written yet, so each part either starts the clause or
        /// is appended with AND. For example, with dates on, provider value P01 and nothing else,
        /// the result is "WHERE cdatemov &gt;= 'd1' AND cdatemov &lt;= 'd2' AND cproveedor =
        /// 'P01'". It returns "" after showing a message when no criterion is set.
        /// </summary>
        string _Mtd_Buscar()
        {
            var _Str_WhereFechas = "";
            var _Lb_Donde = false;
            if (_Chbox_1.Checked)
            {
                // Dates are formatted by the es-VE formatter, and the SQL literal compares against
                // them as text.
                var tmpDesde = new clslibraryconssa._Cls_Formato("es-VE")._Mtd_fecha(_Dtp_FechDesde.Value);
                var tmpHasta = new clslibraryconssa._Cls_Formato("es-VE")._Mtd_fecha(_Dtp_FechHasta.Value);
                _Str_WhereFechas = "WHERE cdatemov >= '" + tmpDesde + "' AND cdatemov <= '" + tmpHasta + "'";
                _Lb_Donde = true;
            }


            if (_Lb_Donde)
            {
                // Only the most specific level chosen is tested: a subgroup implies provider and
                // group, and a group implies provider. An index of 0 counts as no choice, the same
                // as -1.
                if (_Cmb_Subgrupo.SelectedIndex > 0)
                {
                    // The provider and group values are read directly here, which relies on the
                    // cascade: the subgroup list only loads when both are chosen.
                    _Str_WhereFechas = _Str_WhereFechas + " AND cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "' AND cgrupo = '" + _Cmb_Grupo.SelectedValue.ToString().Trim().Replace("'", "''") + "' AND csubgrupo = '" + _Cmb_Subgrupo.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
                else if (_Cmb_Grupo.SelectedIndex > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "' and cgrupo = '" + _Cmb_Grupo.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
                else if (_Cmb_Subgrupo.SelectedIndex < 1 & _Cmb_Grupo.SelectedIndex < 1 & _Cmb_Proveedor.SelectedIndex > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                if (_Cmb_Subgrupo.SelectedIndex > 0)
                {
                    _Str_WhereFechas = "WHERE cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "' AND cgrupo = '" + _Cmb_Grupo.SelectedValue.ToString().Trim().Replace("'", "''") + "' AND csubgrupo = '" + _Cmb_Subgrupo.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    _Lb_Donde = true;
                }
                else if (_Cmb_Grupo.SelectedIndex > 0)
                {
                    _Str_WhereFechas = "WHERE cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "' AND cgrupo = '" + _Cmb_Grupo.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    _Lb_Donde = true;
                }
                else if (_Cmb_Subgrupo.SelectedIndex < 1 & _Cmb_Grupo.SelectedIndex < 1 & _Cmb_Proveedor.SelectedIndex > 0)
                {
                    _Str_WhereFechas = "WHERE cproveedor = '" + _Cmb_Proveedor.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    _Lb_Donde = true;
                }
            }

            if (_Lb_Donde)
            {
                if (_Cmb_Marca.SelectedIndex > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND cmarca = '" + _Cmb_Marca.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
            }
            else
            {
                if (_Cmb_Marca.SelectedIndex > 0)
                {
                    _Str_WhereFechas = "WHERE cmarca = '" + _Cmb_Marca.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    _Lb_Donde = true;
                }
            }


            //Esto es en el espcifico
            if (_Lb_Donde)
            {
                // LIKE with % on both sides matches the code anywhere inside the field, so
                // entering 12 also matches A123.
                if (_Txt_CodigoIn.Text.Trim().Length > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND ccodfabrica LIKE('%" + _Txt_CodigoIn.Text.Trim().Replace("'", "''") + "%')";
                }
                if (_Txt_CodigoEs.Text.Trim().Length > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND cproducto LIKE('%" + _Txt_CodigoEs.Text.Trim().Replace("'", "''") + "%')";
                }
            }
            else
            {
                // Without an earlier clause, the three cases cover internal code only, specific
                // code only, and both. With both empty, nothing is added.
                if (_Txt_CodigoIn.Text.Trim().Length > 0 & _Txt_CodigoEs.Text.Trim().Length == 0)
                {
                    _Str_WhereFechas = "WHERE ccodfabrica LIKE('%" + _Txt_CodigoIn.Text.Trim().Replace("'", "''") + "%')";
                    _Lb_Donde = true;
                }
                else if (_Txt_CodigoIn.Text.Trim().Length == 0 & _Txt_CodigoEs.Text.Trim().Length > 0)
                {
                    _Str_WhereFechas = "WHERE cproducto LIKE('%" + _Txt_CodigoEs.Text.Trim().Replace("'", "''") + "%')";
                    _Lb_Donde = true;
                }
                else if (_Txt_CodigoIn.Text.Trim().Length > 0 & _Txt_CodigoEs.Text.Trim().Length > 0)
                {
                    _Str_WhereFechas = "WHERE ccodfabrica LIKE('%" + _Txt_CodigoIn.Text.Trim().Replace("'", "''") + "%') AND cproducto LIKE('%" + _Txt_CodigoEs.Text.Trim().Replace("'", "''") + "%')";
                    _Lb_Donde = true;
                }
            }


            var _lb_auxiliar = false;
            if (_Lb_Donde)
            {
                if (_Cmb_Tipo_Mov.SelectedIndex > 0)
                {
                    _Str_WhereFechas = _Str_WhereFechas + " AND ctmovimiento = '" + Convert.ToString(_Cmb_Tipo_Mov.SelectedValue).Replace("'", "''") + "'";
                }
                else if (_Cmb_Tipo_Mov.SelectedIndex < 1 & _ChBox_Tipo_Mov.Checked == false)
                {
                    MessageBox.Show("Debe especificar un tipo de movimiento", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _Str_WhereFechas = "";
                    _lb_auxiliar = true;
                }
            }
            else
            {
                // The type condition is the last step, so _Lb_Donde is not updated after it.
                if (_Cmb_Tipo_Mov.SelectedIndex > 0)
                {
                    _Str_WhereFechas = "WHERE ctmovimiento = '" + Convert.ToString(_Cmb_Tipo_Mov.SelectedValue).Replace("'", "''") + "'";
                }
                else if (_Cmb_Tipo_Mov.SelectedIndex < 1 & _ChBox_Tipo_Mov.Checked == false)
                {
                    MessageBox.Show("Debe especificar un tipo de movimiento", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _Str_WhereFechas = "";
                    _lb_auxiliar = true;
                }
            }

            // The empty case means no criterion applied at all, or the type check above rejected
            // the request.
            if (_Str_WhereFechas.Length > 0)
                return _Str_WhereFechas;
            if (!_lb_auxiliar)
                MessageBox.Show("Debe especificar algún criterio de busqueda", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return "";
        }

        /// <summary>
        /// Returns true as soon as any product row has "1" in Seleccionar, the column's TrueValue.
        /// Otherwise it returns false.
        /// </summary>
        bool _Mtd_Seleccionar()
        {
            Cursor = Cursors.WaitCursor;
            if (_Dg_Grid.Rows.Cast<DataGridViewRow>().Any(dgRow => Convert.ToString(dgRow.Cells["Seleccionar"].Value).Trim() == "1"))
            {
                Cursor = Cursors.Default;
                return true;
            }
            Cursor = Cursors.Default;
            return false;
        }

        private void Frm_ConsMovInventario_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms cross-thread check for all controls, so the worker methods
            // _Mtd_Cosultar and _Mtd_CargarGridMovimientos can read controls such as _Rbt_Filtro,
            // _Dg_Grid and _Chk_Lote, and set column visibility, without raising
            // InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
        }

        void _Mtd_Cosultar()
        {
            var conc = _rbProveedoresSC.Checked ? 0 : 1;
            
            string stSql;
            if (_Rbt_Filtro.Checked)
           {
                var tmpFiltro = _Str_consulta;
               if (tmpFiltro.Trim().Length > 0)
               {
                   // The filter is expected to start with WHERE, because the company and
                   // consignment conditions are appended with AND. The constant '0' AS Seleccionar
                   // starts every row unticked.
                   stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '0' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO " + tmpFiltro.Trim() + " AND ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"' ORDER BY cproducto ";
                   var _Ds_data = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql);
                   _Mtd_CargarGrid(Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql), _Dg_Grid);
                   // The "no records" message is based on _Ds_data, while the grid receives the
                   // result of a separate call with the same SQL.
                   if (_Ds_data.Tables[0].Rows.Count == 0)
                   {
                       MessageBox.Show("No se encontraron registros...", "Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                   }
               }
            }
            else
            {
                stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '0' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"' ORDER BY cproducto";
                _Mtd_CargarGrid(Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql), _Dg_Grid);
            }
        }

        /// <summary>
        /// When called from a worker thread, it re-enters itself through Invoke on the form's UI
        /// thread and blocks until the binding is done. Otherwise it binds the first table
        /// directly.
        /// </summary>
        private void _Mtd_CargarGrid(DataSet _P_Ds, DataGridView _P_Dg_Grid)
        {
            if (_P_Dg_Grid.InvokeRequired)
            {
                var d = new SetDataSetsCallback(_Mtd_CargarGrid);
                Invoke(d, new object[] { _P_Ds, _P_Dg_Grid });
            }
            else
            {
                _P_Dg_Grid.DataSource = _P_Ds.Tables[0];
            }
        }

        private void _Bt_Consulta_Click(object sender, EventArgs e)
        {
            // The filter is built here on the UI thread, before the worker starts, because
            // _Mtd_Buscar reads controls and may show message boxes.
            _Str_consulta = _Rbt_Filtro.Checked ? _Mtd_Buscar() : "";
            // In filter mode an empty clause means _Mtd_Buscar already showed a message, so no
            // query is run.
            if (_Rbt_Filtro.Checked == false || (_Rbt_Filtro.Checked && _Str_consulta.Trim().Length > 0))
            {
                var _Th_Thread = new Thread(_Mtd_Cosultar);
                _Th_Thread.Start();
                // Spins until the new thread reports IsAlive, so the wait form is only created
                // once the thread has started.
                while (_Th_Thread.IsAlive == false)
                {
                }
                var _frm_Espera = new Frm_WaitForm(1000, _Th_Thread, "Espere por favor...");
                // Shown modally, which blocks the user until the wait form closes.
                _frm_Espera.ShowDialog(this);
                _frm_Espera.Dispose();
            }
        }

        private void _Rbt_Filtro_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice switches, so each handler
            // acts only when its own button became checked.
            if (_Rbt_Filtro.Checked)
            {
                _Mtd_Restablecer();
                // The four checkboxes start disabled in the designer, and this handler is the only
                // place that enables them.
                _Chbox_Proveedores.Enabled = true;
                _Chbox_Grupos.Enabled = true;
                _Chbox_Subgrupos.Enabled = true;
                _Chbox_Marcas.Enabled = true;
                _Grb_1.Enabled = true;
                _Grb_2.Enabled = true;
                _Grb_3.Enabled = true;
                _Bt_Restablecer.Enabled = true;
            }
        }

        private void _Rbt_Todo_CheckedChanged(object sender, EventArgs e)
        {
            if (_Rbt_Todo.Checked)
            {
                _Mtd_Restablecer();
                _Grb_1.Enabled = false;
                _Grb_2.Enabled = false;
                _Grb_3.Enabled = false;
                _Bt_Restablecer.Enabled = false;
            }
        }

        private void _ChBox_Tipo_Mov_CheckedChanged(object sender, EventArgs e)
        {
            if (_ChBox_Tipo_Mov.Checked)
            {
                // Setting index -1 makes every SelectedIndex > 0 test fail, so no movement-type
                // condition is added to either query.
                _Cmb_Tipo_Mov.SelectedIndex = -1;
                _Cmb_Tipo_Mov.Enabled = false;
            }
            else
            {
                _Cmb_Tipo_Mov.Enabled = true;
            }
        }

        private void _Bt_Restablecer_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_Restablecer();
            Cursor = Cursors.Default;
        }

        private void _Chbox_Proveedores_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chbox_Proveedores.Checked)
            {
                _Cmb_Proveedor.Enabled = true;
            }
            else
            {
                // Unticking clears the selection, which runs _Cmb_Proveedor_SelectedIndexChanged
                // and clears the group combo in turn.
                _Cmb_Proveedor.Enabled = false;
                _Cmb_Proveedor.SelectedIndex = -1;
            }
        }

        private void _Chbox_Grupos_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chbox_Grupos.Checked)
            {
                _Cmb_Grupo.Enabled = true;
            }
            else
            {
                _Cmb_Grupo.Enabled = false;
                _Cmb_Grupo.SelectedIndex = -1;
            }
        }

        private void _Chbox_Subgrupos_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chbox_Subgrupos.Checked)
            {
                _Cmb_Subgrupo.Enabled = true;
            }
            else
            {
                _Cmb_Subgrupo.Enabled = false;
                _Cmb_Subgrupo.SelectedIndex = -1;
            }
        }

        private void _Chbox_Marcas_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chbox_Marcas.Checked)
            {
                _Cmb_Marca.Enabled = true;
            }
            else
            {
                _Cmb_Marca.Enabled = false;
                _Cmb_Marca.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Keeps the provider checkbox in step with the combo. The checkbox handler is detached
        /// while Checked is set, so it cannot reset or disable the combo it reacts to.
        /// </summary>
        private void _Cmb_Proveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Chbox_Proveedores.CheckedChanged -= _Chbox_Proveedores_CheckedChanged;
            if (_Cmb_Proveedor.SelectedIndex < 1)
            {
                // Without a provider the group list is dropped, because groups are loaded per
                // provider.
                _Cmb_Grupo.DataSource = null;
                _Cmb_Grupo.Enabled = false;
                _Chbox_Proveedores.Checked = false;
                _Cmb_Proveedor.Enabled = true;
            }
            else
            {
                _Cmb_Grupo.Enabled = true;
                _Chbox_Proveedores.Checked = true;
                // A new provider invalidates the previous group choice.
                _Cmb_Grupo.SelectedIndex = -1;
            }
            _Chbox_Proveedores.CheckedChanged += _Chbox_Proveedores_CheckedChanged;
        }

        /// <summary>
        /// A group choice enables subgroup and brand, and removing it drops both lists because they
        /// are loaded per provider and group. The checkbox handler is detached for the same reason
        /// as in the provider handler.
        /// </summary>
        private void _Cmb_Grupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Chbox_Grupos.CheckedChanged -= _Chbox_Grupos_CheckedChanged;
            if (_Cmb_Grupo.SelectedIndex > 0)
            {
                _Chbox_Grupos.Checked = true;
                _Cmb_Subgrupo.Enabled = true;
                _Cmb_Marca.Enabled = true;
            }
            else
            {
                _Cmb_Subgrupo.DataSource = null;
                _Cmb_Marca.DataSource = null;
                _Chbox_Grupos.Checked = false;
                _Cmb_Subgrupo.Enabled = false;
                _Cmb_Marca.Enabled = false;
                _Cmb_Grupo.Enabled = _Chbox_Grupos.Checked;
            }
            _Chbox_Grupos.CheckedChanged += _Chbox_Grupos_CheckedChanged;
        }

        private void _Cmb_Subgrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Chbox_Subgrupos.CheckedChanged -= _Chbox_Subgrupos_CheckedChanged;
            // Ticks the checkbox only for a real choice (index above 0). The detached handler
            // keeps this from clearing the combo.
            _Chbox_Subgrupos.Checked = (_Cmb_Subgrupo.SelectedIndex > 0);
            _Chbox_Subgrupos.CheckedChanged += _Chbox_Subgrupos_CheckedChanged;
        }

        private void _Cmb_Marca_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Chbox_Marcas.CheckedChanged -= _Chbox_Marcas_CheckedChanged;
            _Chbox_Marcas.Checked = (_Cmb_Marca.SelectedIndex > 0);
            _Chbox_Marcas.CheckedChanged += _Chbox_Marcas_CheckedChanged;
        }

        private void _Dtp_FechDesde_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the upper bound after the lower one. For example, moving "desde" to the 10th
            // while "hasta" is the 10th sets "hasta" to the 11th. Only changes to "desde" are
            // checked here.
            if (_Dtp_FechDesde.Value >= _Dtp_FechHasta.Value)
            {
                _Dtp_FechHasta.Value = _Dtp_FechDesde.Value.AddDays(1);
            }
        }

        private void _Chbox_1_CheckedChanged(object sender, EventArgs e)
        {
            if (_Chbox_1.Checked)
            {
                _Dtp_FechDesde.Enabled = true;
                _Dtp_FechHasta.Enabled = true;
            }
            else
            {
                _Dtp_FechDesde.Enabled = false;
                _Dtp_FechHasta.Enabled = false;
            }
        }

        private void _Cmb_Tipo_Mov_DropDown(object sender, EventArgs e)
        {
            _Mtd_Cargar_TipoMov();
        }

        private void _Bt_Imprimir_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Hands the movements table bound to _Dg_Grid2 to REPORTESS under the named report,
            // then shows it as an MDI child filling the parent window.
            var _Frm_Reporte =
                new REPORTESS("T3.Report.rMovimiento", (DataTable)_Dg_Grid2.DataSource, "Section2",
                    "cabecera", "rif", "nit");
            Cursor = Cursors.Default;
            _Frm_Reporte.MdiParent = MdiParent;
            _Frm_Reporte.Dock = DockStyle.Fill;
            _Frm_Reporte.Show();
        }

        /// <summary>
        /// Reloads the product grid with the same criteria and '0' AS Seleccionar, which unticks
        /// every row. It does nothing while the grid is empty, and in filter mode it re-runs
        /// _Mtd_Buscar, which may show its messages.
        /// </summary>
        private void _Lnk_Deseleccionar_Click(object sender, EventArgs e)
        {
            var conc = _rbProveedoresSC.Checked ? 0 : 1;
            Cursor = Cursors.WaitCursor;
            if (_Rbt_Filtro.Checked)
            {
                if (_Dg_Grid.Rows.Count > 0)
                {
                    var _Str_WhereFechas = _Mtd_Buscar();
                    if (_Str_WhereFechas.Trim().Length > 0)
                    {
                        string stSql;
                        stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '0' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO " + _Str_WhereFechas + " AND ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"'";
                        _Dg_Grid.DataSource = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql).Tables[0];
                    }
                }
            }
            else
            {
                if (_Dg_Grid.Rows.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    string stSql;
                    stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '0' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"'";
                    _Dg_Grid.DataSource = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql).Tables[0];
                    Cursor = Cursors.Default;
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same as _Lnk_Deseleccionar_Click, except that '1' AS Seleccionar ticks every returned
        /// row.
        /// </summary>
        private void _Lnk_Todos_Click(object sender, EventArgs e)
        {
            var conc = _rbProveedoresSC.Checked ? 0 : 1;
            Cursor = Cursors.WaitCursor;
            if (_Rbt_Filtro.Checked)
            {
                if (_Dg_Grid.Rows.Count > 0)
                {
                    var _Str_WhereFechas = _Mtd_Buscar();
                    if (_Str_WhereFechas.Trim().Length > 0)
                    {
                        string stSql;
                        stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '1' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO " + _Str_WhereFechas + " AND ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"'";
                        _Dg_Grid.DataSource = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql).Tables[0];
                    }
                }
            }
            else
            {
                if (_Dg_Grid.Rows.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    string stSql;
                    stSql = "SELECT DISTINCT cproducto, produc_descrip AS cnamef, cpresentaciondescrip, '1' AS Seleccionar FROM VST_MOVIMIENTOINVENTARIO WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "' AND cconcesionado = '"+conc+"'";
                    _Dg_Grid.DataSource = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql).Tables[0];
                    Cursor = Cursors.Default;
                }
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Requires at least one ticked product. The gate flag is raised only for this programmatic
        /// switch, because setting SelectedIndex raises Selecting synchronously inside the call.
        /// </summary>
        private void _Lnk_Mostrar_Click(object sender, EventArgs e)
        {
            if (_Mtd_Seleccionar())
            {
                _G_bol_cargaSw = true;
                _Tb_Tab.SelectedIndex = 1;
                _G_bol_cargaSw = false;
            }
            else
            {
                MessageBox.Show("No se han seleccionado productos", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs on a worker thread started by _Tb_Tab_Selected. It fetches an empty template table,
        /// then queries each ticked product and appends its rows, and binds the merged table to
        /// _Dg_Grid2.
        /// </summary>
        private void _Mtd_CargarGridMovimientos()
        {
            var _Str_WhereFechas = "";
            var conc = _rbProveedoresSC.Checked ? 0 : 1;

            if (_Chbox_1.Checked)
            {
                // Unlike _Mtd_Buscar, this fragment starts with AND because it is appended after
                // the product condition of each per-product query.
                _Str_WhereFechas = "AND cdatemov >= '" + new clslibraryconssa._Cls_Formato("es-VE")._Mtd_fecha(_Dtp_FechDesde.Value) + "' AND cdatemov <= '" + new clslibraryconssa._Cls_Formato("es-VE")._Mtd_fecha(_Dtp_FechHasta.Value) + "'";
            }
            if (_Cmb_Tipo_Mov.SelectedIndex > 0)
            {
                _Str_WhereFechas = _Str_WhereFechas + " AND ctmovimiento = '" + Convert.ToString(_Cmb_Tipo_Mov.SelectedValue).Replace("'", "''") + "'";
            }

            //Consulta Inicial con todos los movimientos de lo que ya se ha consultado
            string stSql;

            if (_Chk_Lote.Checked)
            {
                // Filtering on cmovinvtario = -1 is used to get a table with the column layout and
                // no movement rows. The _Chk_Lote checkbox chooses the lot view for both the
                // template and the per-product queries.
                stSql =
                    "SELECT cdatemov, cproducto, produc_descrip, cpresentaciondescrip, cidproductod, cprecioventamax, cnumdocu, " +
                    " LTRIM(RTRIM(cname)) AS cname, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, " +
                    " cexismov_u1, cexismov_u2, ccostbrutomov, ccostnetomov, cexisdes_u1, cexisdes_u2, '' AS cautoconsumo, " +
                    " ccostbrutomovdes, ccostnetomovdes, cmovinvtario, cproveedor, c_nomb_comer, ctmovimiento, cgrupo, " +
                    " GrupoDes, cconcesionado FROM VST_MOVIMIENTOINVENTARIO_LOTES WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "'" +
                    "  AND cmovinvtario = -1 AND cconcesionado = '"+conc+"' ORDER BY cmovinvtario ASC";
            }
            else
            {
                stSql =
                    "SELECT cdatemov, cproducto, produc_descrip, cpresentaciondescrip, cidproductod, cprecioventamax, cnumdocu, " +
                    " LTRIM(RTRIM(cname)) AS cname, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, " +
                    " cexismov_u1, cexismov_u2, ccostbrutomov, ccostnetomov, cexisdes_u1, cexisdes_u2, '' AS cautoconsumo, " +
                    " ccostbrutomovdes, ccostnetomovdes, cmovinvtario, cproveedor, c_nomb_comer, ctmovimiento, cgrupo, " +
                    " GrupoDes, cconcesionado FROM VST_MOVIMIENTOINVENTARIO WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "'" +
                    "  AND cmovinvtario = -1 AND cconcesionado = '"+conc+"' ORDER BY cmovinvtario ASC";
            }

            //Dataset con movimientos actuales
            var _Dst_Movimientos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql);
            // Only rows whose Seleccionar cell holds "1" are queried, and each one runs its own
            // database call.
            foreach (DataGridViewRow dgRow in _Dg_Grid.Rows)
            {
                if (Convert.ToString(dgRow.Cells["Seleccionar"].Value).Trim() == "1")
                {
                    if(_Chk_Lote.Checked)
                    {
                        stSql =
                        "SELECT cdatemov, cproducto, produc_descrip, cpresentaciondescrip, cidproductod, cprecioventamax, cnumdocu, " +
                        " LTRIM(RTRIM(cname)) AS cname, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, " +
                        " cexismov_u1, cexismov_u2, ccostbrutomov, ccostnetomov, cexisdes_u1, cexisdes_u2, '' AS cautoconsumo, " +
                        " ccostbrutomovdes, ccostnetomovdes, cmovinvtario, cproveedor, c_nomb_comer, ctmovimiento, cgrupo, " +
                        " GrupoDes, cconcesionado FROM VST_MOVIMIENTOINVENTARIO_LOTES WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "'" +
                        " AND cproducto = '" + Convert.ToString(dgRow.Cells[0].Value).Trim().Replace("'", "''") + "'" +
                        _Str_WhereFechas + "  AND cconcesionado = '"+conc+"' ORDER BY cmovinvtario ASC";
                    }
                    else
                    {
                        stSql =
                        "SELECT cdatemov, cproducto, produc_descrip, cpresentaciondescrip, cidproductod, cprecioventamax, cnumdocu, " +
                        " LTRIM(RTRIM(cname)) AS cname, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, " +
                        " cexismov_u1, cexismov_u2, ccostbrutomov, ccostnetomov, cexisdes_u1, cexisdes_u2, '' AS cautoconsumo, " +
                        " ccostbrutomovdes, ccostnetomovdes, cmovinvtario, cproveedor, c_nomb_comer, ctmovimiento, cgrupo, " +
                        " GrupoDes, cconcesionado FROM VST_MOVIMIENTOINVENTARIO WHERE ccompany = '" + Frm_Padre._Str_Comp.Trim() + "'" +
                        " AND cproducto = '" + Convert.ToString(dgRow.Cells[0].Value).Trim().Replace("'", "''") + "'" +
                        _Str_WhereFechas + "  AND cconcesionado = '"+conc+"' ORDER BY cmovinvtario ASC";
                    }

                    var _Dst_Movimientos2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(stSql);
                    // Rows are copied by ItemArray, that is by position, so each per-product
                    // SELECT must list the same columns in the same order as the template query.
                    _Dst_Movimientos2.Tables[0].AsEnumerable().ToList().ForEach(p => _Dst_Movimientos.Tables[0].Rows.Add(p.ItemArray));  //Combinando datasets
                }
            }
            _Mtd_CargarGrid(_Dst_Movimientos, _Dg_Grid2);
            
        if(_Chk_Lote.Checked)
            {
                // The lot and maximum-price columns are shown only in lot mode.
                _Dg_Grid2.Columns["clmLote"].Visible = true;
                _Dg_Grid2.Columns["clmPreMax"].Visible = true;
            }
            else
            {
                _Dg_Grid2.Columns["clmLote"].Visible = false;
                _Dg_Grid2.Columns["clmPreMax"].Visible = false;
            }
        }

        /// <summary>
        /// Resets flags on _Ctrl_Buscar whenever this form becomes active. Clearing the text first
        /// means the final assignment of "Cerrado" is always a change of value.
        /// </summary>
        private void Frm_ConsMovInventario_Activated(object sender, EventArgs e)
        {
            _Ctrl_Buscar._Bl_Especial = false;
            _Ctrl_Buscar._Bol_SoloNuevo = false;
            _Ctrl_Buscar._txt_ExistForm.Text = "";
            _Ctrl_Buscar._txt_ExistForm.Text = "Cerrado";
        }

        /// <summary>
        /// Cancels any switch to the movements tab, whether by click or keyboard, unless
        /// _Lnk_Mostrar_Click opened the gate.
        /// </summary>
        private void _Tb_Tab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (!_G_bol_cargaSw)
            {
                if (e.TabPageIndex == 1)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Loads the movements on a worker thread behind the wait form, then colors the numeric
        /// column groups.
        /// </summary>
        private void _Tb_Tab_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPageIndex == 1)
            {
                Cursor = Cursors.WaitCursor;
                var _Th_Thread = new Thread(_Mtd_CargarGridMovimientos);
                _Th_Thread.Start();
                while (_Th_Thread.IsAlive == false)
                {
                }
                var _frm_Espera = new Frm_WaitForm(1000, _Th_Thread, "Espere por favor...");
                _frm_Espera.ShowDialog(this);
                _frm_Espera.Dispose();
                //Color de Columnas
                for (int i = 8; i <= 20; i++)
                {
                    if (i <= 11)
                        _Dg_Grid2.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(192, 192, 255);
                    else if (i <= 15)
                        _Dg_Grid2.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 128);
                    else if (i <= 20)
                        _Dg_Grid2.Columns[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 192);
                }
                _Dg_Grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the providers on every dropdown and detaches the SelectedIndexChanged handler,
        /// so rebinding the list does not run the cascade that clears the group combo.
        /// </summary>
        private void _Cmb_Proveedor_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Cmb_Proveedor.SelectedIndexChanged -= _Cmb_Proveedor_SelectedIndexChanged;
            _Mtd_Cargar_Proveedor();
            _Cmb_Proveedor.SelectedIndexChanged += _Cmb_Proveedor_SelectedIndexChanged;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Loads the groups only when a provider is chosen, with the selection handler detached so
        /// rebinding does not reset the subgroup and brand combos.
        /// </summary>
        private void _Cmb_Grupo_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Cmb_Grupo.SelectedIndexChanged -= _Cmb_Grupo_SelectedIndexChanged;
            if (_Cmb_Proveedor.SelectedIndex > 0)
            {
                _Mtd_Cargar_Grupo(_Cmb_Proveedor.SelectedValue.ToString());
            }
            else
            {
                _Cmb_Grupo.SelectedValue = null;
            }

            _Cmb_Grupo.SelectedIndexChanged += _Cmb_Grupo_SelectedIndexChanged;
            Cursor = Cursors.Default;
        }

        private void _Cmb_Subgrupo_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Cmb_Subgrupo.SelectedIndexChanged -= _Cmb_Subgrupo_SelectedIndexChanged;

            // The non-short-circuit & checks both indices, and loading needs both a provider and a
            // group.
            if (_Cmb_Proveedor.SelectedIndex > 0 & _Cmb_Grupo.SelectedIndex > 0)
            {
                _Mtd_Cargar_Subgrupo(_Cmb_Proveedor.SelectedValue.ToString(), _Cmb_Grupo.SelectedValue.ToString());
            }
            else
            {
                _Cmb_Subgrupo.SelectedValue = null;
            }

            _Cmb_Subgrupo.SelectedIndexChanged += _Cmb_Subgrupo_SelectedIndexChanged;
            Cursor = Cursors.Default;
        }

        private void _Cmb_Marca_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Cmb_Marca.SelectedIndexChanged -= _Cmb_Marca_SelectedIndexChanged;

            if (_Cmb_Proveedor.SelectedIndex > 0 & _Cmb_Grupo.SelectedIndex > 0)
            {
                _Mtd_Cargar_Marca(_Cmb_Proveedor.SelectedValue.ToString(), _Cmb_Grupo.SelectedValue.ToString());
            }
            else
            {
                _Cmb_Marca.SelectedValue = null;
            }

            _Cmb_Marca.SelectedIndexChanged += _Cmb_Marca_SelectedIndexChanged;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exports the movements shown, minus four hidden key columns, to the .xls file chosen in
        /// _Sfd_1. Any exception is caught and reported with a single message.
        /// </summary>
        private void _Btn_Exportar_Click(object sender, EventArgs e)
        {
            if (_Dg_Grid2.RowCount > 0)
            {
                try
                {
                    if (_Sfd_1.ShowDialog() == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;
                        var clase = new _Cls_ExcelUtilidades();
                        // A copy is exported, so removing columns does not change the table bound
                        // to the grid.
                        var query = ((DataTable)_Dg_Grid2.DataSource).Copy();
                        // This is the grid's own column collection, so the removals below also
                        // take those four columns out of _Dg_Grid2. The Contains checks let a
                        // later export skip them.
                        var nouso = _Dg_Grid2.Columns;
                        string[] flags = { "_Dg_Grid2Col_cproveedor", "_Dg_Grid2Col_c_nomb_comer", "_Dg_Grid2Col_ctmovimiento", "_Dg_Grid2Col_cgrupo" };
                        string[] names = { "cproveedor", "c_nomb_comer", "ctmovimiento", "cgrupo" };
                        foreach (string name in names)
                        {
                            if (query.Columns.Contains(name.Trim())) query.Columns.Remove(name.Trim());
                        }
                        foreach (string flag in flags)
                        {
                            if (nouso.Contains(flag.Trim())) nouso.Remove(flag.Trim());
                        }

                        // The sheet name takes its day from _Mtd_SQLGetDate and its month and year
                        // from the local clock, without zero padding. For example, day 5 and month
                        // 3 give MOVIMIEN_INVENT_5-3- followed by the year.
                        clase._Mtd_DatasetToExcel(query, _Sfd_1.FileName, "MOVIMIEN_INVENT_" + _Cls_Varios_Metodos._Mtd_SQLGetDate().Day.ToString().Trim() + "-" + DateTime.Now.Month.ToString().Trim() + "-" + DateTime.Now.Year.ToString().Trim(), nouso);
                        Cursor = Cursors.Default;
                    }
                }
                catch
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Error al intentar exportar", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Releases the designer container, if any, before the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid columns bind by DataPropertyName to the SQL column names used
        /// above. Seleccionar maps "1" and "0" to ticked and unticked, which matches the '1'/'0' AS
        /// Seleccionar constants. _Rbt_Todo starts checked and the filter group boxes start
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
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
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_ConsMovInventario));
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this._Dtp_FechDesde = new DateTimePicker();
            this.label1 = new Label();
            this._Dtp_FechHasta = new DateTimePicker();
            this.label2 = new Label();
            this._Cmb_Tipo_Mov = new ComboBox();
            this._ChBox_Tipo_Mov = new CheckBox();
            this._Grb_2 = new GroupBox();
            this._Grb_1 = new GroupBox();
            this._Chbox_1 = new CheckBox();
            this._Txt_CodigoEs = new TextBox();
            this.label3 = new Label();
            this._Grb_3 = new GroupBox();
            this._Chbox_Marcas = new CheckBox();
            this._Chbox_Subgrupos = new CheckBox();
            this._Chbox_Grupos = new CheckBox();
            this._Chbox_Proveedores = new CheckBox();
            this._Cmb_Proveedor = new ComboBox();
            this._Cmb_Grupo = new ComboBox();
            this._Cmb_Marca = new ComboBox();
            this._Cmb_Subgrupo = new ComboBox();
            this._Txt_CodigoIn = new TextBox();
            this.label4 = new Label();
            this._Rbt_Todo = new RadioButton();
            this._Rbt_Filtro = new RadioButton();
            this.tabPage2 = new TabPage();
            this._Dg_Grid2 = new DataGridView();
            this._Dg_Grid2Col_cdatemov = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cproducto = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_produc_descrip = new DataGridViewTextBoxColumn();
            this.Presentacion = new DataGridViewTextBoxColumn();
            this.clmLote = new DataGridViewTextBoxColumn();
            this.clmPreMax = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cnumdocu = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cname = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexisant_u1 = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexisant_u2 = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostbrutomovant = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostnetomovant = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexismov_u1 = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexismov_u2 = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostbrutomov = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostnetomov = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexisdes_u1 = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cexisdes_u2 = new DataGridViewTextBoxColumn();
            this.AutoConsumo = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostbrutomovdes = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ccostnetomovdes = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cmovinvtario = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cproveedor = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_c_nomb_comer = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_ctmovimiento = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_cgrupo = new DataGridViewTextBoxColumn();
            this._Dg_Grid2Col_GrupoDes = new DataGridViewTextBoxColumn();
            this.panel5 = new Panel();
            this._Btn_Exportar = new Button();
            this._Bt_Imprimir = new Button();
            this.tabPage1 = new TabPage();
            this._Dg_Grid = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Seleccionar = new DataGridViewCheckBoxColumn { CellTemplate = new _Cls_CeldaCasilla() };
            this.panel6 = new Panel();
            this._Lnk_Mostrar = new Button();
            this._Lnk_Todos = new Button();
            this._Lnk_Deseleccionar = new Button();
            this.panel1 = new Panel();
            this.groupBoxProveedor = new GroupBox();
            this._rbProveedoresCC = new RadioButton();
            this._rbProveedoresSC = new RadioButton();
            this._Chk_Lote = new CheckBox();
            this._Bt_Restablecer = new Button();
            this._Bt_Consulta = new Button();
            this._Tb_Tab = new TabControl();
            this._Sfd_1 = new SaveFileDialog();
            this._Grb_2.SuspendLayout();
            this._Grb_1.SuspendLayout();
            this._Grb_3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this._Dg_Grid2)).BeginInit();
            this.panel5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this._Dg_Grid)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxProveedor.SuspendLayout();
            this._Tb_Tab.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Dtp_FechDesde
            // 
            this._Dtp_FechDesde.CalendarFont = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Dtp_FechDesde.Enabled = false;
            this._Dtp_FechDesde.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Dtp_FechDesde.Format = DateTimePickerFormat.Short;
            this._Dtp_FechDesde.Location = new Point(83, 29);
            this._Dtp_FechDesde.Name = "_Dtp_FechDesde";
            this._Dtp_FechDesde.Size = new Size(80, 18);
            this._Dtp_FechDesde.TabIndex = 1;
            this._Dtp_FechDesde.Value = new DateTime(2007, 5, 16, 0, 0, 0, 0);
            this._Dtp_FechDesde.ValueChanged += new EventHandler(this._Dtp_FechDesde_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(81, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Fecha desde";
            // 
            // _Dtp_FechHasta
            // 
            this._Dtp_FechHasta.CalendarFont = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Dtp_FechHasta.Enabled = false;
            this._Dtp_FechHasta.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Dtp_FechHasta.Format = DateTimePickerFormat.Short;
            this._Dtp_FechHasta.Location = new Point(169, 29);
            this._Dtp_FechHasta.Name = "_Dtp_FechHasta";
            this._Dtp_FechHasta.Size = new Size(80, 18);
            this._Dtp_FechHasta.TabIndex = 2;
            this._Dtp_FechHasta.Value = new DateTime(2007, 5, 16, 0, 0, 0, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(169, 14);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Fecha hasta";
            // 
            // _Cmb_Tipo_Mov
            // 
            this._Cmb_Tipo_Mov.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_Tipo_Mov.Enabled = false;
            this._Cmb_Tipo_Mov.FlatStyle = FlatStyle.Popup;
            this._Cmb_Tipo_Mov.Font = new Font("Tahoma", 6.75F);
            this._Cmb_Tipo_Mov.FormattingEnabled = true;
            this._Cmb_Tipo_Mov.Location = new Point(6, 45);
            this._Cmb_Tipo_Mov.Name = "_Cmb_Tipo_Mov";
            this._Cmb_Tipo_Mov.Size = new Size(231, 19);
            this._Cmb_Tipo_Mov.TabIndex = 6;
            this._Cmb_Tipo_Mov.DropDown += new EventHandler(this._Cmb_Tipo_Mov_DropDown);
            // 
            // _ChBox_Tipo_Mov
            // 
            this._ChBox_Tipo_Mov.AutoSize = true;
            this._ChBox_Tipo_Mov.Checked = true;
            this._ChBox_Tipo_Mov.CheckState = CheckState.Checked;
            this._ChBox_Tipo_Mov.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._ChBox_Tipo_Mov.Location = new Point(6, 23);
            this._ChBox_Tipo_Mov.Name = "_ChBox_Tipo_Mov";
            this._ChBox_Tipo_Mov.Size = new Size(55, 16);
            this._ChBox_Tipo_Mov.TabIndex = 7;
            this._ChBox_Tipo_Mov.Text = "Todos";
            this._ChBox_Tipo_Mov.UseVisualStyleBackColor = true;
            this._ChBox_Tipo_Mov.CheckedChanged += new EventHandler(this._ChBox_Tipo_Mov_CheckedChanged);
            // 
            // _Grb_2
            // 
            this._Grb_2.Controls.Add(this._Cmb_Tipo_Mov);
            this._Grb_2.Controls.Add(this._ChBox_Tipo_Mov);
            this._Grb_2.Enabled = false;
            this._Grb_2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Grb_2.Location = new Point(5, 121);
            this._Grb_2.Name = "_Grb_2";
            this._Grb_2.Size = new Size(255, 84);
            this._Grb_2.TabIndex = 8;
            this._Grb_2.TabStop = false;
            this._Grb_2.Text = "Tipo de movimiento";
            // 
            // _Grb_1
            // 
            this._Grb_1.Controls.Add(this._Dtp_FechHasta);
            this._Grb_1.Controls.Add(this._Dtp_FechDesde);
            this._Grb_1.Controls.Add(this._Chbox_1);
            this._Grb_1.Controls.Add(this.label1);
            this._Grb_1.Controls.Add(this.label2);
            this._Grb_1.Enabled = false;
            this._Grb_1.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Grb_1.Location = new Point(5, 60);
            this._Grb_1.Name = "_Grb_1";
            this._Grb_1.Size = new Size(255, 55);
            this._Grb_1.TabIndex = 9;
            this._Grb_1.TabStop = false;
            this._Grb_1.Text = "Período de la consulta";
            // 
            // _Chbox_1
            // 
            this._Chbox_1.AutoSize = true;
            this._Chbox_1.FlatStyle = FlatStyle.Popup;
            this._Chbox_1.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_1.Location = new Point(6, 30);
            this._Chbox_1.Name = "_Chbox_1";
            this._Chbox_1.Size = new Size(69, 16);
            this._Chbox_1.TabIndex = 7;
            this._Chbox_1.Text = "Por fecha";
            this._Chbox_1.UseVisualStyleBackColor = true;
            this._Chbox_1.CheckedChanged += new EventHandler(this._Chbox_1_CheckedChanged);
            // 
            // _Txt_CodigoEs
            // 
            this._Txt_CodigoEs.Anchor = AnchorStyles.Top;
            this._Txt_CodigoEs.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_CodigoEs.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_CodigoEs.Location = new Point(108, 22);
            this._Txt_CodigoEs.Name = "_Txt_CodigoEs";
            this._Txt_CodigoEs.Size = new Size(100, 18);
            this._Txt_CodigoEs.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(8, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Código específico:";
            // 
            // _Grb_3
            // 
            this._Grb_3.Controls.Add(this._Chbox_Marcas);
            this._Grb_3.Controls.Add(this._Chbox_Subgrupos);
            this._Grb_3.Controls.Add(this._Chbox_Grupos);
            this._Grb_3.Controls.Add(this._Chbox_Proveedores);
            this._Grb_3.Controls.Add(this._Cmb_Proveedor);
            this._Grb_3.Controls.Add(this._Cmb_Grupo);
            this._Grb_3.Controls.Add(this._Cmb_Marca);
            this._Grb_3.Controls.Add(this._Cmb_Subgrupo);
            this._Grb_3.Controls.Add(this._Txt_CodigoIn);
            this._Grb_3.Controls.Add(this.label4);
            this._Grb_3.Controls.Add(this._Txt_CodigoEs);
            this._Grb_3.Controls.Add(this.label3);
            this._Grb_3.Enabled = false;
            this._Grb_3.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Grb_3.Location = new Point(274, 60);
            this._Grb_3.Name = "_Grb_3";
            this._Grb_3.Size = new Size(501, 177);
            this._Grb_3.TabIndex = 12;
            this._Grb_3.TabStop = false;
            this._Grb_3.Text = "Selección por producto";
            // 
            // _Chbox_Marcas
            // 
            this._Chbox_Marcas.AutoSize = true;
            this._Chbox_Marcas.Enabled = false;
            this._Chbox_Marcas.FlatStyle = FlatStyle.Popup;
            this._Chbox_Marcas.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_Marcas.Location = new Point(8, 136);
            this._Chbox_Marcas.Name = "_Chbox_Marcas";
            this._Chbox_Marcas.Size = new Size(53, 17);
            this._Chbox_Marcas.TabIndex = 17;
            this._Chbox_Marcas.Text = "Marca";
            this._Chbox_Marcas.UseVisualStyleBackColor = true;
            this._Chbox_Marcas.CheckedChanged += new EventHandler(this._Chbox_Marcas_CheckedChanged);
            // 
            // _Chbox_Subgrupos
            // 
            this._Chbox_Subgrupos.AutoSize = true;
            this._Chbox_Subgrupos.Enabled = false;
            this._Chbox_Subgrupos.FlatStyle = FlatStyle.Popup;
            this._Chbox_Subgrupos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_Subgrupos.Location = new Point(8, 110);
            this._Chbox_Subgrupos.Name = "_Chbox_Subgrupos";
            this._Chbox_Subgrupos.Size = new Size(70, 17);
            this._Chbox_Subgrupos.TabIndex = 18;
            this._Chbox_Subgrupos.Text = "Subgrupo";
            this._Chbox_Subgrupos.UseVisualStyleBackColor = true;
            this._Chbox_Subgrupos.CheckedChanged += new EventHandler(this._Chbox_Subgrupos_CheckedChanged);
            // 
            // _Chbox_Grupos
            // 
            this._Chbox_Grupos.AutoSize = true;
            this._Chbox_Grupos.Enabled = false;
            this._Chbox_Grupos.FlatStyle = FlatStyle.Popup;
            this._Chbox_Grupos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_Grupos.Location = new Point(8, 84);
            this._Chbox_Grupos.Name = "_Chbox_Grupos";
            this._Chbox_Grupos.Size = new Size(53, 17);
            this._Chbox_Grupos.TabIndex = 16;
            this._Chbox_Grupos.Text = "Grupo";
            this._Chbox_Grupos.UseVisualStyleBackColor = true;
            this._Chbox_Grupos.CheckedChanged += new EventHandler(this._Chbox_Grupos_CheckedChanged);
            // 
            // _Chbox_Proveedores
            // 
            this._Chbox_Proveedores.AutoSize = true;
            this._Chbox_Proveedores.Enabled = false;
            this._Chbox_Proveedores.FlatStyle = FlatStyle.Popup;
            this._Chbox_Proveedores.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Chbox_Proveedores.Location = new Point(8, 58);
            this._Chbox_Proveedores.Name = "_Chbox_Proveedores";
            this._Chbox_Proveedores.Size = new Size(74, 17);
            this._Chbox_Proveedores.TabIndex = 14;
            this._Chbox_Proveedores.Text = "Proveedor";
            this._Chbox_Proveedores.UseVisualStyleBackColor = true;
            this._Chbox_Proveedores.CheckedChanged += new EventHandler(this._Chbox_Proveedores_CheckedChanged);
            // 
            // _Cmb_Proveedor
            // 
            this._Cmb_Proveedor.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._Cmb_Proveedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_Proveedor.FlatStyle = FlatStyle.Popup;
            this._Cmb_Proveedor.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Proveedor.FormattingEnabled = true;
            this._Cmb_Proveedor.Location = new Point(97, 56);
            this._Cmb_Proveedor.Name = "_Cmb_Proveedor";
            this._Cmb_Proveedor.Size = new Size(373, 19);
            this._Cmb_Proveedor.TabIndex = 15;
            this._Cmb_Proveedor.DropDown += new EventHandler(this._Cmb_Proveedor_DropDown);
            this._Cmb_Proveedor.SelectedIndexChanged += new EventHandler(this._Cmb_Proveedor_SelectedIndexChanged);
            // 
            // _Cmb_Grupo
            // 
            this._Cmb_Grupo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._Cmb_Grupo.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_Grupo.Enabled = false;
            this._Cmb_Grupo.FlatStyle = FlatStyle.Popup;
            this._Cmb_Grupo.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Grupo.FormattingEnabled = true;
            this._Cmb_Grupo.Location = new Point(97, 83);
            this._Cmb_Grupo.Name = "_Cmb_Grupo";
            this._Cmb_Grupo.Size = new Size(373, 19);
            this._Cmb_Grupo.TabIndex = 19;
            this._Cmb_Grupo.DropDown += new EventHandler(this._Cmb_Grupo_DropDown);
            this._Cmb_Grupo.SelectedIndexChanged += new EventHandler(this._Cmb_Grupo_SelectedIndexChanged);
            // 
            // _Cmb_Marca
            // 
            this._Cmb_Marca.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._Cmb_Marca.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_Marca.Enabled = false;
            this._Cmb_Marca.FlatStyle = FlatStyle.Popup;
            this._Cmb_Marca.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Marca.FormattingEnabled = true;
            this._Cmb_Marca.Location = new Point(97, 137);
            this._Cmb_Marca.Name = "_Cmb_Marca";
            this._Cmb_Marca.Size = new Size(373, 19);
            this._Cmb_Marca.TabIndex = 21;
            this._Cmb_Marca.DropDown += new EventHandler(this._Cmb_Marca_DropDown);
            this._Cmb_Marca.SelectedIndexChanged += new EventHandler(this._Cmb_Marca_SelectedIndexChanged);
            // 
            // _Cmb_Subgrupo
            // 
            this._Cmb_Subgrupo.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this._Cmb_Subgrupo.DropDownStyle = ComboBoxStyle.DropDownList;
            this._Cmb_Subgrupo.Enabled = false;
            this._Cmb_Subgrupo.FlatStyle = FlatStyle.Popup;
            this._Cmb_Subgrupo.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Cmb_Subgrupo.FormattingEnabled = true;
            this._Cmb_Subgrupo.Location = new Point(97, 110);
            this._Cmb_Subgrupo.Name = "_Cmb_Subgrupo";
            this._Cmb_Subgrupo.Size = new Size(373, 19);
            this._Cmb_Subgrupo.TabIndex = 20;
            this._Cmb_Subgrupo.DropDown += new EventHandler(this._Cmb_Subgrupo_DropDown);
            this._Cmb_Subgrupo.SelectedIndexChanged += new EventHandler(this._Cmb_Subgrupo_SelectedIndexChanged);
            // 
            // _Txt_CodigoIn
            // 
            this._Txt_CodigoIn.Anchor = AnchorStyles.Top;
            this._Txt_CodigoIn.BorderStyle = BorderStyle.FixedSingle;
            this._Txt_CodigoIn.Font = new Font("Tahoma", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this._Txt_CodigoIn.Location = new Point(370, 22);
            this._Txt_CodigoIn.Name = "_Txt_CodigoIn";
            this._Txt_CodigoIn.Size = new Size(100, 18);
            this._Txt_CodigoIn.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(213, 23);
            this.label4.Name = "label4";
            this.label4.Size = new Size(151, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Código interno del proveedor:";
            // 
            // _Rbt_Todo
            // 
            this._Rbt_Todo.AutoSize = true;
            this._Rbt_Todo.Checked = true;
            this._Rbt_Todo.FlatStyle = FlatStyle.Popup;
            this._Rbt_Todo.Location = new Point(70, 221);
            this._Rbt_Todo.Name = "_Rbt_Todo";
            this._Rbt_Todo.Size = new Size(47, 16);
            this._Rbt_Todo.TabIndex = 18;
            this._Rbt_Todo.TabStop = true;
            this._Rbt_Todo.Text = "Todo";
            this._Rbt_Todo.UseVisualStyleBackColor = true;
            this._Rbt_Todo.CheckedChanged += new EventHandler(this._Rbt_Todo_CheckedChanged);
            // 
            // _Rbt_Filtro
            // 
            this._Rbt_Filtro.AutoSize = true;
            this._Rbt_Filtro.FlatStyle = FlatStyle.Popup;
            this._Rbt_Filtro.Location = new Point(18, 221);
            this._Rbt_Filtro.Name = "_Rbt_Filtro";
            this._Rbt_Filtro.Size = new Size(48, 16);
            this._Rbt_Filtro.TabIndex = 17;
            this._Rbt_Filtro.Text = "Filtro";
            this._Rbt_Filtro.UseVisualStyleBackColor = true;
            this._Rbt_Filtro.CheckedChanged += new EventHandler(this._Rbt_Filtro_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._Dg_Grid2);
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1045, 543);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Selección";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _Dg_Grid2
            // 
            this._Dg_Grid2.AllowUserToAddRows = false;
            this._Dg_Grid2.AllowUserToDeleteRows = false;
            this._Dg_Grid2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this._Dg_Grid2.Columns.AddRange(new DataGridViewColumn[] {
            this._Dg_Grid2Col_cdatemov,
            this._Dg_Grid2Col_cproducto,
            this._Dg_Grid2Col_produc_descrip,
            this.Presentacion,
            this.clmLote,
            this.clmPreMax,
            this._Dg_Grid2Col_cnumdocu,
            this._Dg_Grid2Col_cname,
            this._Dg_Grid2Col_cexisant_u1,
            this._Dg_Grid2Col_cexisant_u2,
            this._Dg_Grid2Col_ccostbrutomovant,
            this._Dg_Grid2Col_ccostnetomovant,
            this._Dg_Grid2Col_cexismov_u1,
            this._Dg_Grid2Col_cexismov_u2,
            this._Dg_Grid2Col_ccostbrutomov,
            this._Dg_Grid2Col_ccostnetomov,
            this._Dg_Grid2Col_cexisdes_u1,
            this._Dg_Grid2Col_cexisdes_u2,
            this.AutoConsumo,
            this._Dg_Grid2Col_ccostbrutomovdes,
            this._Dg_Grid2Col_ccostnetomovdes,
            this._Dg_Grid2Col_cmovinvtario,
            this._Dg_Grid2Col_cproveedor,
            this._Dg_Grid2Col_c_nomb_comer,
            this._Dg_Grid2Col_ctmovimiento,
            this._Dg_Grid2Col_cgrupo,
            this._Dg_Grid2Col_GrupoDes});
            this._Dg_Grid2.Dock = DockStyle.Fill;
            this._Dg_Grid2.Location = new Point(3, 3);
            this._Dg_Grid2.Name = "_Dg_Grid2";
            this._Dg_Grid2.ReadOnly = true;
            this._Dg_Grid2.Size = new Size(1039, 488);
            this._Dg_Grid2.TabIndex = 7;
            // 
            // _Dg_Grid2Col_cdatemov
            // 
            this._Dg_Grid2Col_cdatemov.DataPropertyName = "cdatemov";
            this._Dg_Grid2Col_cdatemov.HeaderText = "Fecha";
            this._Dg_Grid2Col_cdatemov.Name = "_Dg_Grid2Col_cdatemov";
            this._Dg_Grid2Col_cdatemov.ReadOnly = true;
            this._Dg_Grid2Col_cdatemov.Width = 60;
            // 
            // _Dg_Grid2Col_cproducto
            // 
            this._Dg_Grid2Col_cproducto.DataPropertyName = "cproducto";
            this._Dg_Grid2Col_cproducto.HeaderText = "Código";
            this._Dg_Grid2Col_cproducto.Name = "_Dg_Grid2Col_cproducto";
            this._Dg_Grid2Col_cproducto.ReadOnly = true;
            this._Dg_Grid2Col_cproducto.Width = 65;
            // 
            // _Dg_Grid2Col_produc_descrip
            // 
            this._Dg_Grid2Col_produc_descrip.DataPropertyName = "produc_descrip";
            this._Dg_Grid2Col_produc_descrip.HeaderText = "Producto";
            this._Dg_Grid2Col_produc_descrip.Name = "_Dg_Grid2Col_produc_descrip";
            this._Dg_Grid2Col_produc_descrip.ReadOnly = true;
            this._Dg_Grid2Col_produc_descrip.Width = 75;
            // 
            // Presentacion
            // 
            this.Presentacion.DataPropertyName = "cpresentaciondescrip";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Presentacion.DefaultCellStyle = dataGridViewCellStyle1;
            this.Presentacion.HeaderText = "Presentación";
            this.Presentacion.Name = "Presentacion";
            this.Presentacion.ReadOnly = true;
            this.Presentacion.Width = 96;
            // 
            // clmLote
            // 
            this.clmLote.DataPropertyName = "cidproductod";
            this.clmLote.HeaderText = "Lote";
            this.clmLote.Name = "clmLote";
            this.clmLote.ReadOnly = true;
            this.clmLote.Width = 52;
            // 
            // clmPreMax
            // 
            this.clmPreMax.DataPropertyName = "cprecioventamax";
            this.clmPreMax.HeaderText = "PMV";
            this.clmPreMax.Name = "clmPreMax";
            this.clmPreMax.ReadOnly = true;
            this.clmPreMax.Width = 54;
            // 
            // _Dg_Grid2Col_cnumdocu
            // 
            this._Dg_Grid2Col_cnumdocu.DataPropertyName = "cnumdocu";
            this._Dg_Grid2Col_cnumdocu.HeaderText = "Documento";
            this._Dg_Grid2Col_cnumdocu.Name = "_Dg_Grid2Col_cnumdocu";
            this._Dg_Grid2Col_cnumdocu.ReadOnly = true;
            this._Dg_Grid2Col_cnumdocu.Width = 87;
            // 
            // _Dg_Grid2Col_cname
            // 
            this._Dg_Grid2Col_cname.DataPropertyName = "cname";
            this._Dg_Grid2Col_cname.HeaderText = "Tipo de Movimiento";
            this._Dg_Grid2Col_cname.Name = "_Dg_Grid2Col_cname";
            this._Dg_Grid2Col_cname.ReadOnly = true;
            this._Dg_Grid2Col_cname.Width = 128;
            // 
            // _Dg_Grid2Col_cexisant_u1
            // 
            this._Dg_Grid2Col_cexisant_u1.DataPropertyName = "cexisant_u1";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexisant_u1.DefaultCellStyle = dataGridViewCellStyle2;
            this._Dg_Grid2Col_cexisant_u1.HeaderText = "Cajas Ant.";
            this._Dg_Grid2Col_cexisant_u1.Name = "_Dg_Grid2Col_cexisant_u1";
            this._Dg_Grid2Col_cexisant_u1.ReadOnly = true;
            this._Dg_Grid2Col_cexisant_u1.Width = 83;
            // 
            // _Dg_Grid2Col_cexisant_u2
            // 
            this._Dg_Grid2Col_cexisant_u2.DataPropertyName = "cexisant_u2";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexisant_u2.DefaultCellStyle = dataGridViewCellStyle3;
            this._Dg_Grid2Col_cexisant_u2.HeaderText = "Unidades Ant.";
            this._Dg_Grid2Col_cexisant_u2.Name = "_Dg_Grid2Col_cexisant_u2";
            this._Dg_Grid2Col_cexisant_u2.ReadOnly = true;
            this._Dg_Grid2Col_cexisant_u2.Width = 101;
            // 
            // _Dg_Grid2Col_ccostbrutomovant
            // 
            this._Dg_Grid2Col_ccostbrutomovant.DataPropertyName = "ccostbrutomovant";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostbrutomovant.DefaultCellStyle = dataGridViewCellStyle4;
            this._Dg_Grid2Col_ccostbrutomovant.HeaderText = "Costo Bruto Ant.";
            this._Dg_Grid2Col_ccostbrutomovant.Name = "_Dg_Grid2Col_ccostbrutomovant";
            this._Dg_Grid2Col_ccostbrutomovant.ReadOnly = true;
            this._Dg_Grid2Col_ccostbrutomovant.Width = 114;
            // 
            // _Dg_Grid2Col_ccostnetomovant
            // 
            this._Dg_Grid2Col_ccostnetomovant.DataPropertyName = "ccostnetomovant";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostnetomovant.DefaultCellStyle = dataGridViewCellStyle5;
            this._Dg_Grid2Col_ccostnetomovant.HeaderText = "Costo Neto Ant.";
            this._Dg_Grid2Col_ccostnetomovant.Name = "_Dg_Grid2Col_ccostnetomovant";
            this._Dg_Grid2Col_ccostnetomovant.ReadOnly = true;
            this._Dg_Grid2Col_ccostnetomovant.Width = 111;
            // 
            // _Dg_Grid2Col_cexismov_u1
            // 
            this._Dg_Grid2Col_cexismov_u1.DataPropertyName = "cexismov_u1";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexismov_u1.DefaultCellStyle = dataGridViewCellStyle6;
            this._Dg_Grid2Col_cexismov_u1.HeaderText = "Cajas Mov.";
            this._Dg_Grid2Col_cexismov_u1.Name = "_Dg_Grid2Col_cexismov_u1";
            this._Dg_Grid2Col_cexismov_u1.ReadOnly = true;
            this._Dg_Grid2Col_cexismov_u1.Width = 86;
            // 
            // _Dg_Grid2Col_cexismov_u2
            // 
            this._Dg_Grid2Col_cexismov_u2.DataPropertyName = "cexismov_u2";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexismov_u2.DefaultCellStyle = dataGridViewCellStyle7;
            this._Dg_Grid2Col_cexismov_u2.HeaderText = "Unidades Mov.";
            this._Dg_Grid2Col_cexismov_u2.Name = "_Dg_Grid2Col_cexismov_u2";
            this._Dg_Grid2Col_cexismov_u2.ReadOnly = true;
            this._Dg_Grid2Col_cexismov_u2.Width = 104;
            // 
            // _Dg_Grid2Col_ccostbrutomov
            // 
            this._Dg_Grid2Col_ccostbrutomov.DataPropertyName = "ccostbrutomov";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostbrutomov.DefaultCellStyle = dataGridViewCellStyle8;
            this._Dg_Grid2Col_ccostbrutomov.HeaderText = "Costo Bruto Mov.";
            this._Dg_Grid2Col_ccostbrutomov.Name = "_Dg_Grid2Col_ccostbrutomov";
            this._Dg_Grid2Col_ccostbrutomov.ReadOnly = true;
            this._Dg_Grid2Col_ccostbrutomov.Width = 117;
            // 
            // _Dg_Grid2Col_ccostnetomov
            // 
            this._Dg_Grid2Col_ccostnetomov.DataPropertyName = "ccostnetomov";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostnetomov.DefaultCellStyle = dataGridViewCellStyle9;
            this._Dg_Grid2Col_ccostnetomov.HeaderText = "Costo Neto Mov.";
            this._Dg_Grid2Col_ccostnetomov.Name = "_Dg_Grid2Col_ccostnetomov";
            this._Dg_Grid2Col_ccostnetomov.ReadOnly = true;
            this._Dg_Grid2Col_ccostnetomov.Width = 114;
            // 
            // _Dg_Grid2Col_cexisdes_u1
            // 
            this._Dg_Grid2Col_cexisdes_u1.DataPropertyName = "cexisdes_u1";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexisdes_u1.DefaultCellStyle = dataGridViewCellStyle10;
            this._Dg_Grid2Col_cexisdes_u1.HeaderText = "Cajas Des.";
            this._Dg_Grid2Col_cexisdes_u1.Name = "_Dg_Grid2Col_cexisdes_u1";
            this._Dg_Grid2Col_cexisdes_u1.ReadOnly = true;
            this._Dg_Grid2Col_cexisdes_u1.Width = 85;
            // 
            // _Dg_Grid2Col_cexisdes_u2
            // 
            this._Dg_Grid2Col_cexisdes_u2.DataPropertyName = "cexisdes_u2";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cexisdes_u2.DefaultCellStyle = dataGridViewCellStyle11;
            this._Dg_Grid2Col_cexisdes_u2.HeaderText = "Unidades Des.";
            this._Dg_Grid2Col_cexisdes_u2.Name = "_Dg_Grid2Col_cexisdes_u2";
            this._Dg_Grid2Col_cexisdes_u2.ReadOnly = true;
            this._Dg_Grid2Col_cexisdes_u2.Width = 103;
            // 
            // AutoConsumo
            // 
            this.AutoConsumo.DataPropertyName = "cautoconsumo";
            this.AutoConsumo.HeaderText = "Auto Consumo";
            this.AutoConsumo.Name = "AutoConsumo";
            this.AutoConsumo.ReadOnly = true;
            this.AutoConsumo.Width = 104;
            // 
            // _Dg_Grid2Col_ccostbrutomovdes
            // 
            this._Dg_Grid2Col_ccostbrutomovdes.DataPropertyName = "ccostbrutomovdes";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostbrutomovdes.DefaultCellStyle = dataGridViewCellStyle12;
            this._Dg_Grid2Col_ccostbrutomovdes.HeaderText = "Costo Bruto Des.";
            this._Dg_Grid2Col_ccostbrutomovdes.Name = "_Dg_Grid2Col_ccostbrutomovdes";
            this._Dg_Grid2Col_ccostbrutomovdes.ReadOnly = true;
            this._Dg_Grid2Col_ccostbrutomovdes.Width = 116;
            // 
            // _Dg_Grid2Col_ccostnetomovdes
            // 
            this._Dg_Grid2Col_ccostnetomovdes.DataPropertyName = "ccostnetomovdes";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_ccostnetomovdes.DefaultCellStyle = dataGridViewCellStyle13;
            this._Dg_Grid2Col_ccostnetomovdes.HeaderText = "Costo Neto Des.";
            this._Dg_Grid2Col_ccostnetomovdes.Name = "_Dg_Grid2Col_ccostnetomovdes";
            this._Dg_Grid2Col_ccostnetomovdes.ReadOnly = true;
            this._Dg_Grid2Col_ccostnetomovdes.Width = 113;
            // 
            // _Dg_Grid2Col_cmovinvtario
            // 
            this._Dg_Grid2Col_cmovinvtario.DataPropertyName = "cmovinvtario";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this._Dg_Grid2Col_cmovinvtario.DefaultCellStyle = dataGridViewCellStyle14;
            this._Dg_Grid2Col_cmovinvtario.HeaderText = "Correl";
            this._Dg_Grid2Col_cmovinvtario.Name = "_Dg_Grid2Col_cmovinvtario";
            this._Dg_Grid2Col_cmovinvtario.ReadOnly = true;
            this._Dg_Grid2Col_cmovinvtario.Width = 61;
            // 
            // _Dg_Grid2Col_cproveedor
            // 
            this._Dg_Grid2Col_cproveedor.DataPropertyName = "cproveedor";
            this._Dg_Grid2Col_cproveedor.HeaderText = "ccproveedor";
            this._Dg_Grid2Col_cproveedor.Name = "_Dg_Grid2Col_cproveedor";
            this._Dg_Grid2Col_cproveedor.ReadOnly = true;
            this._Dg_Grid2Col_cproveedor.Visible = false;
            this._Dg_Grid2Col_cproveedor.Width = 92;
            // 
            // _Dg_Grid2Col_c_nomb_comer
            // 
            this._Dg_Grid2Col_c_nomb_comer.DataPropertyName = "c_nomb_comer";
            this._Dg_Grid2Col_c_nomb_comer.HeaderText = "c_nomb_comer";
            this._Dg_Grid2Col_c_nomb_comer.Name = "_Dg_Grid2Col_c_nomb_comer";
            this._Dg_Grid2Col_c_nomb_comer.ReadOnly = true;
            this._Dg_Grid2Col_c_nomb_comer.Visible = false;
            this._Dg_Grid2Col_c_nomb_comer.Width = 106;
            // 
            // _Dg_Grid2Col_ctmovimiento
            // 
            this._Dg_Grid2Col_ctmovimiento.DataPropertyName = "ctmovimiento";
            this._Dg_Grid2Col_ctmovimiento.HeaderText = "ctmovimiento";
            this._Dg_Grid2Col_ctmovimiento.Name = "_Dg_Grid2Col_ctmovimiento";
            this._Dg_Grid2Col_ctmovimiento.ReadOnly = true;
            this._Dg_Grid2Col_ctmovimiento.Visible = false;
            this._Dg_Grid2Col_ctmovimiento.Width = 98;
            // 
            // _Dg_Grid2Col_cgrupo
            // 
            this._Dg_Grid2Col_cgrupo.DataPropertyName = "cgrupo";
            this._Dg_Grid2Col_cgrupo.HeaderText = "cgrupo";
            this._Dg_Grid2Col_cgrupo.Name = "_Dg_Grid2Col_cgrupo";
            this._Dg_Grid2Col_cgrupo.ReadOnly = true;
            this._Dg_Grid2Col_cgrupo.Visible = false;
            this._Dg_Grid2Col_cgrupo.Width = 64;
            // 
            // _Dg_Grid2Col_GrupoDes
            // 
            this._Dg_Grid2Col_GrupoDes.DataPropertyName = "GrupoDes";
            this._Dg_Grid2Col_GrupoDes.HeaderText = "GrupoDes";
            this._Dg_Grid2Col_GrupoDes.Name = "_Dg_Grid2Col_GrupoDes";
            this._Dg_Grid2Col_GrupoDes.ReadOnly = true;
            this._Dg_Grid2Col_GrupoDes.Visible = false;
            this._Dg_Grid2Col_GrupoDes.Width = 80;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this._Btn_Exportar);
            this.panel5.Controls.Add(this._Bt_Imprimir);
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Location = new Point(3, 491);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(1039, 49);
            this.panel5.TabIndex = 8;
            // 
            // _Btn_Exportar
            // 
            this._Btn_Exportar.Cursor = Cursors.Hand;
            this._Btn_Exportar.Dock = DockStyle.Right;
            this._Btn_Exportar.FlatStyle = FlatStyle.Flat;
            this._Btn_Exportar.Image = global::TELMELIX.Properties.Resources.excel1;
            this._Btn_Exportar.ImageAlign = ContentAlignment.MiddleLeft;
            this._Btn_Exportar.Location = new Point(757, 0);
            this._Btn_Exportar.Name = "_Btn_Exportar";
            this._Btn_Exportar.Size = new Size(115, 49);
            this._Btn_Exportar.TabIndex = 78;
            this._Btn_Exportar.Text = "Exportar";
            this._Btn_Exportar.TextAlign = ContentAlignment.MiddleRight;
            this._Btn_Exportar.UseVisualStyleBackColor = true;
            this._Btn_Exportar.Click += new EventHandler(this._Btn_Exportar_Click);
            // 
            // _Bt_Imprimir
            // 
            this._Bt_Imprimir.Dock = DockStyle.Right;
            this._Bt_Imprimir.FlatStyle = FlatStyle.Flat;
            this._Bt_Imprimir.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Imprimir.Image = ((Image)(resources.GetObject("_Bt_Imprimir.Image")));
            this._Bt_Imprimir.ImageAlign = ContentAlignment.MiddleLeft;
            this._Bt_Imprimir.Location = new Point(872, 0);
            this._Bt_Imprimir.Name = "_Bt_Imprimir";
            this._Bt_Imprimir.Size = new Size(167, 49);
            this._Bt_Imprimir.TabIndex = 71;
            this._Bt_Imprimir.Text = "Imprimir";
            this._Bt_Imprimir.TextAlign = ContentAlignment.MiddleRight;
            this._Bt_Imprimir.UseVisualStyleBackColor = true;
            this._Bt_Imprimir.Click += new EventHandler(this._Bt_Imprimir_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._Dg_Grid);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1045, 543);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Consulta";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._Dg_Grid.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Seleccionar});
            this._Dg_Grid.Dock = DockStyle.Fill;
            this._Dg_Grid.Location = new Point(3, 285);
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.Size = new Size(1039, 211);
            this._Dg_Grid.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column1.DataPropertyName = "cproducto";
            this.Column1.HeaderText = "Código";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 65;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column2.DataPropertyName = "cnamef";
            this.Column2.HeaderText = "Producto";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 75;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Column3.DataPropertyName = "cpresentaciondescrip";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column3.HeaderText = "Presentación";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 96;
            // 
            // Seleccionar
            // 
            this.Seleccionar.DataPropertyName = "Seleccionar";
            this.Seleccionar.FalseValue = "0";
            this.Seleccionar.HeaderText = "Seleccionar";
            this.Seleccionar.Name = "Seleccionar";
            this.Seleccionar.TrueValue = "1";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this._Lnk_Mostrar);
            this.panel6.Controls.Add(this._Lnk_Todos);
            this.panel6.Controls.Add(this._Lnk_Deseleccionar);
            this.panel6.Dock = DockStyle.Bottom;
            this.panel6.Location = new Point(3, 496);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(1039, 44);
            this.panel6.TabIndex = 20;
            // 
            // _Lnk_Mostrar
            // 
            this._Lnk_Mostrar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._Lnk_Mostrar.FlatStyle = FlatStyle.Flat;
            this._Lnk_Mostrar.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Lnk_Mostrar.Image = ((Image)(resources.GetObject("_Lnk_Mostrar.Image")));
            this._Lnk_Mostrar.ImageAlign = ContentAlignment.MiddleRight;
            this._Lnk_Mostrar.Location = new Point(903, 11);
            this._Lnk_Mostrar.Name = "_Lnk_Mostrar";
            this._Lnk_Mostrar.Size = new Size(121, 24);
            this._Lnk_Mostrar.TabIndex = 81;
            this._Lnk_Mostrar.Text = "Ver movimientos";
            this._Lnk_Mostrar.TextAlign = ContentAlignment.MiddleLeft;
            this._Lnk_Mostrar.UseVisualStyleBackColor = true;
            this._Lnk_Mostrar.Click += new EventHandler(this._Lnk_Mostrar_Click);
            // 
            // _Lnk_Todos
            // 
            this._Lnk_Todos.FlatStyle = FlatStyle.Flat;
            this._Lnk_Todos.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Lnk_Todos.Image = ((Image)(resources.GetObject("_Lnk_Todos.Image")));
            this._Lnk_Todos.ImageAlign = ContentAlignment.MiddleLeft;
            this._Lnk_Todos.Location = new Point(5, 11);
            this._Lnk_Todos.Name = "_Lnk_Todos";
            this._Lnk_Todos.Size = new Size(114, 24);
            this._Lnk_Todos.TabIndex = 80;
            this._Lnk_Todos.Text = "Marcar todo";
            this._Lnk_Todos.TextAlign = ContentAlignment.MiddleRight;
            this._Lnk_Todos.UseVisualStyleBackColor = true;
            this._Lnk_Todos.Click += new EventHandler(this._Lnk_Todos_Click);
            // 
            // _Lnk_Deseleccionar
            // 
            this._Lnk_Deseleccionar.FlatStyle = FlatStyle.Flat;
            this._Lnk_Deseleccionar.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Lnk_Deseleccionar.Image = ((Image)(resources.GetObject("_Lnk_Deseleccionar.Image")));
            this._Lnk_Deseleccionar.ImageAlign = ContentAlignment.MiddleLeft;
            this._Lnk_Deseleccionar.Location = new Point(126, 11);
            this._Lnk_Deseleccionar.Name = "_Lnk_Deseleccionar";
            this._Lnk_Deseleccionar.Size = new Size(114, 24);
            this._Lnk_Deseleccionar.TabIndex = 79;
            this._Lnk_Deseleccionar.Text = "Desmarcar todo";
            this._Lnk_Deseleccionar.TextAlign = ContentAlignment.MiddleRight;
            this._Lnk_Deseleccionar.UseVisualStyleBackColor = true;
            this._Lnk_Deseleccionar.Click += new EventHandler(this._Lnk_Deseleccionar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBoxProveedor);
            this.panel1.Controls.Add(this._Chk_Lote);
            this.panel1.Controls.Add(this._Grb_1);
            this.panel1.Controls.Add(this._Grb_2);
            this.panel1.Controls.Add(this._Bt_Restablecer);
            this.panel1.Controls.Add(this._Grb_3);
            this.panel1.Controls.Add(this._Rbt_Filtro);
            this.panel1.Controls.Add(this._Bt_Consulta);
            this.panel1.Controls.Add(this._Rbt_Todo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1039, 282);
            this.panel1.TabIndex = 19;
            // 
            // groupBoxProveedor
            // 
            this.groupBoxProveedor.Controls.Add(this._rbProveedoresCC);
            this.groupBoxProveedor.Controls.Add(this._rbProveedoresSC);
            this.groupBoxProveedor.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxProveedor.Location = new Point(11, 5);
            this.groupBoxProveedor.Name = "groupBoxProveedor";
            this.groupBoxProveedor.Size = new Size(565, 52);
            this.groupBoxProveedor.TabIndex = 135;
            this.groupBoxProveedor.TabStop = false;
            this.groupBoxProveedor.Text = "Tipo consulta: ";
            // 
            // _rbProveedoresCC
            // 
            this._rbProveedoresCC.AutoSize = true;
            this._rbProveedoresCC.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._rbProveedoresCC.Location = new Point(243, 21);
            this._rbProveedoresCC.Name = "_rbProveedoresCC";
            this._rbProveedoresCC.Size = new Size(313, 17);
            this._rbProveedoresCC.TabIndex = 1;
            this._rbProveedoresCC.Text = "Proveedores con productos en consignación";
            this._rbProveedoresCC.UseVisualStyleBackColor = true;
            // 
            // _rbProveedoresSC
            // 
            this._rbProveedoresSC.AutoSize = true;
            this._rbProveedoresSC.Checked = true;
            this._rbProveedoresSC.Font = new Font("Verdana", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._rbProveedoresSC.Location = new Point(10, 21);
            this._rbProveedoresSC.Name = "_rbProveedoresSC";
            this._rbProveedoresSC.Size = new Size(225, 17);
            this._rbProveedoresSC.TabIndex = 0;
            this._rbProveedoresSC.TabStop = true;
            this._rbProveedoresSC.Text = "Proveedores compras directas";
            this._rbProveedoresSC.UseVisualStyleBackColor = true;
            // 
            // _Chk_Lote
            // 
            this._Chk_Lote.AutoSize = true;
            this._Chk_Lote.Location = new Point(18, 255);
            this._Chk_Lote.Name = "_Chk_Lote";
            this._Chk_Lote.Size = new Size(194, 16);
            this._Chk_Lote.TabIndex = 19;
            this._Chk_Lote.Text = "Mostrar sólo movimiento de Lotes";
            this._Chk_Lote.UseVisualStyleBackColor = true;
            // 
            // _Bt_Restablecer
            // 
            this._Bt_Restablecer.Enabled = false;
            this._Bt_Restablecer.FlatStyle = FlatStyle.Popup;
            this._Bt_Restablecer.Image = ((Image)(resources.GetObject("_Bt_Restablecer.Image")));
            this._Bt_Restablecer.ImageAlign = ContentAlignment.MiddleLeft;
            this._Bt_Restablecer.Location = new Point(152, 218);
            this._Bt_Restablecer.Name = "_Bt_Restablecer";
            this._Bt_Restablecer.Size = new Size(102, 22);
            this._Bt_Restablecer.TabIndex = 15;
            this._Bt_Restablecer.Text = "Restablecer";
            this._Bt_Restablecer.TextAlign = ContentAlignment.MiddleRight;
            this._Bt_Restablecer.UseVisualStyleBackColor = true;
            this._Bt_Restablecer.Click += new EventHandler(this._Bt_Restablecer_Click);
            // 
            // _Bt_Consulta
            // 
            this._Bt_Consulta.FlatStyle = FlatStyle.Popup;
            this._Bt_Consulta.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this._Bt_Consulta.Image = ((Image)(resources.GetObject("_Bt_Consulta.Image")));
            this._Bt_Consulta.ImageAlign = ContentAlignment.MiddleLeft;
            this._Bt_Consulta.Location = new Point(456, 243);
            this._Bt_Consulta.Name = "_Bt_Consulta";
            this._Bt_Consulta.Size = new Size(131, 28);
            this._Bt_Consulta.TabIndex = 16;
            this._Bt_Consulta.Text = "Consultar";
            this._Bt_Consulta.TextAlign = ContentAlignment.MiddleRight;
            this._Bt_Consulta.UseVisualStyleBackColor = true;
            this._Bt_Consulta.Click += new EventHandler(this._Bt_Consulta_Click);
            // 
            // _Tb_Tab
            // 
            this._Tb_Tab.Controls.Add(this.tabPage1);
            this._Tb_Tab.Controls.Add(this.tabPage2);
            this._Tb_Tab.Dock = DockStyle.Fill;
            this._Tb_Tab.Location = new Point(0, 0);
            this._Tb_Tab.Name = "_Tb_Tab";
            this._Tb_Tab.SelectedIndex = 0;
            this._Tb_Tab.Size = new Size(1053, 568);
            this._Tb_Tab.TabIndex = 19;
            this._Tb_Tab.Selecting += new TabControlCancelEventHandler(this._Tb_Tab_Selecting);
            this._Tb_Tab.Selected += new TabControlEventHandler(this._Tb_Tab_Selected);
            // 
            // _Sfd_1
            // 
            this._Sfd_1.Filter = "xls files (*.xls)|*.xls";
            // 
            // Frm_ConsMovInventario
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1053, 568);
            this.Controls.Add(this._Tb_Tab);
            this.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ConsMovInventario";
            this.Text = "Consulta del Movimiento de Inventario";
            this.Activated += new EventHandler(this.Frm_ConsMovInventario_Activated);
            this.Load += new EventHandler(this.Frm_ConsMovInventario_Load);
            this._Grb_2.ResumeLayout(false);
            this._Grb_2.PerformLayout();
            this._Grb_1.ResumeLayout(false);
            this._Grb_1.PerformLayout();
            this._Grb_3.ResumeLayout(false);
            this._Grb_3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this._Dg_Grid2)).EndInit();
            this.panel5.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this._Dg_Grid)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxProveedor.ResumeLayout(false);
            this.groupBoxProveedor.PerformLayout();
            this._Tb_Tab.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
