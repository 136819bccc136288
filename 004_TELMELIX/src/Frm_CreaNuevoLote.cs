/*
 * Lets the user pick an active product from a searchable grid and create a lot for it from a PMV,
 * a net cost and a gross cost. On load the search control receives the product query and fills the
 * grid; double-clicking a row header records the product code, opens the Detalle tab and enables
 * the parent window's save and cancel buttons. The Detalle tab can only be reached through that
 * double-click, because a flag gates the tab's Selecting event. _Mtd_Guardar, called from outside,
 * validates the three amounts, runs the stored procedure and resets the form through _Mtd_Ini.
 */
#region

using System;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.CONTROLES;

#endregion

// ReSharper disable once CheckNamespace
namespace TELMELIX
{
    public partial class Frm_CreaNuevoLote : Form
    {
        /// <summary>
        /// Shared helper used by the key handlers for numeric validation.
        /// </summary>
        readonly _Cls_Varios_Metodos _Cls_variosMetodos = new _Cls_Varios_Metodos(true);
        /// <summary>
        /// Gate read by the Selecting handler; it is true only inside _Mtd_MostrarPestanaDetalle.
        /// </summary>
        Boolean _Bol_permitirClicTabDetalle;
        /// <summary>
        /// Reused for both the grid query and the save command, so it only holds the text of the
        /// last one built.
        /// </summary>
        string _Str_cadena;
        /// <summary>
        /// Set by the row double-click and read by _Mtd_Guardar, so a save depends on a row having
        /// been chosen first.
        /// </summary>
        string _Str_codProducto;

        public Frm_CreaNuevoLote()
        {
            InitializeComponent();
        }

        private void Frm_CreaNuevoLote_Load(object sender, EventArgs e)
        {
            _Mtd_LlenarGridPrincipal();
        }

        private void _Mtd_LlenarGridPrincipal()
        {
            // Cadena SQL del DataGridView (Principal)
            _Str_cadena =
                "select A.cproducto, A.ccodfabrica, A.cnamefc, B.c_nomb_fiscal from tproducto as A inner join tproveedor as B on A.cproveedor = B.cproveedor where A.cactivate = '1'";

            //Opciones de busqueda usados por el buscador
            String[] _StrTextoDeBusqPred = {"cproducto", "ccodfabrica", "cnamefc", "c_nomb_fiscal"};
            var _C_MenuBusqueda = new[]
            {
                new ToolStripMenuItem("Cod. Producto"),
                new ToolStripMenuItem("Cod. Fabricante"),
                new ToolStripMenuItem("Descripción"),
                new ToolStripMenuItem("Proveedor")
            };
            // Hands the query, the four searchable column names, a title, the matching menu items
            // and the grid to the search control, which fills the grid.
            _Ctrl_Busqueda1._Mtd_Inicializar(_Str_cadena.Trim(),
                _StrTextoDeBusqPred, "Listado de productos activos por proveedor".Trim(), _C_MenuBusqueda,
                _dgConsultaPrincipal, true, "");
            // Any later attempt to open Detalle by clicking its tab is cancelled until a row is
            // double-clicked.
            _Bol_permitirClicTabDetalle = false;
        }

        /// <summary>
        ///     Manipula el evento Selecting de los tabControl
        /// </summary>
        private void _tabCreaNuevoLoteProd_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Going back to Consulta closes the gate again and disables save and cancel.
            if (e.TabPageIndex == 0)
            {
                _Bol_permitirClicTabDetalle = false;
                _Mtd_ControlaBotones(false);
            }

            // Clicking the Detalle tab directly is cancelled unless the flag was raised by code.
            if (e.TabPageIndex == 1)
                if (!_Bol_permitirClicTabDetalle)
                    e.Cancel = true;
        }

        /// <summary>
        /// Setting SelectedIndex raises Selecting right away, so the flag must be true during the
        /// assignment and is lowered straight after.
        /// </summary>
        private void _Mtd_MostrarPestanaDetalle()
        {
            _Bol_permitirClicTabDetalle = true;
            _tabCreaNuevoLoteProd.SelectedIndex = 1;
            _Bol_permitirClicTabDetalle = false;
        }

        private void _dgConsultaPrincipal_ColumnWidthChanged_1(object sender, DataGridViewColumnEventArgs e)
        {
            // The first width change switches the grid to sizing its columns by the cells on
            // screen.
            _dgConsultaPrincipal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        private void _dgConsultaPrincipal_CellMouseEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Column -1 is the row header column, and RowIndex > -1 leaves out the top-left corner
            // cell, so the hint shows only over the row headers that take the double-click.
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
                _Lbl_DgInfo.Visible = true;
            else
                _Lbl_DgInfo.Visible = false;
        }

        private void _dgConsultaPrincipal_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // With no rows there is nothing to read, so nothing happens.
            if (_dgConsultaPrincipal.Rows.Count <= 0) return;
            Cursor = Cursors.WaitCursor;
            // The tab is opened before the detail is filled, so the focus call in
            // _Mtd_MostrarDetalle reaches a visible box.
            _Mtd_MostrarPestanaDetalle();
            // Column 0 holds the product code that the save command sends.
            _Str_codProducto = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex).Trim();
            _Mtd_MostrarDetalle("Cod. Interno: " + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex).Trim() +
                                " / Cod. Fab: " + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex).Trim() +
                                " (" + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(2, e.RowIndex).Trim() + ")");
            // Registers this form in a static field of _Ctrl_Buscar.
            CONTROLES._Ctrl_Buscar._frm_Formulario = this;
            // Habilita los botones para guardar y cancelar.
            _Mtd_ControlaBotones(true);
            Cursor = Cursors.Default;
        }

        private void _Mtd_MostrarDetalle(string _StrPInfProducto)
        {
            _labProducto.Text = _StrPInfProducto.Trim();
            // Each amount box starts at 0,00, which _Mtd_Guardar rejects until the user types a
            // value.
            _txtPmv.Text = "0,00";
            _txtCostoNeto.Text = "0,00";
            _txtCostoBruto.Text = "0,00";
            _txtPmv.Focus();
        }

        private void _txtPmv_Enter(object sender, EventArgs e)
        {
            _txtPmv.SelectAll();
        }

        private void _txtPmv_Click(object sender, EventArgs e)
        {
            _txtPmv.SelectAll();
        }

        private void _txtCostoNeto_MouseClick(object sender, MouseEventArgs e)
        {
            _txtCostoNeto.SelectAll();
        }

        private void _txtCostoNeto_Enter(object sender, EventArgs e)
        {
            _txtCostoNeto.SelectAll();
        }

        private void _txtCostoBruto_MouseClick(object sender, MouseEventArgs e)
        {
            _txtCostoBruto.SelectAll();
        }

        private void _txtCostoBruto_Enter(object sender, EventArgs e)
        {
            _txtCostoBruto.SelectAll();
        }

        public void _Mtd_Ini()
        {
            // If the form is already on tab 0, this assignment raises no Selecting event, so the
            // buttons are disabled explicitly next.
            _tabCreaNuevoLoteProd.SelectedIndex = 0;
            _Mtd_ControlaBotones(false);
            _Mtd_LlenarGridPrincipal();
        }

        /// <summary>
        ///     Guarda los datos del nuevo lote
        /// </summary>
        /// <returns>
        ///     True, in case of full save witout error.
        /// </returns>
        public Boolean _Mtd_Guardar()
        {
            // PMV, net and gross cost are each checked for zero. A box whose text isn't a number
            // holds 0,00.
            foreach (TextBox _Txt_Monto in new[] { _txtPmv, _txtCostoNeto, _txtCostoBruto })
                _Cls_Varios_Metodos._Mtd_FormatoMonedaAlSalir(_Txt_Monto, EventArgs.Empty);
            // A zero in any of the three amounts stops the save before the confirmation is asked.
            if (Convert.ToDecimal(_txtPmv.Text.Trim()) == 0 || Convert.ToDecimal(_txtCostoNeto.Text.Trim()) == 0 || Convert.ToDecimal(_txtCostoBruto.Text.Trim()) == 0)
            {
                MessageBox.Show("El valor del campo PMV, Costo Neto ó Costo Bruto" + Environment.NewLine +
                                "no pueden ser cero (0,00)", "Información", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return false;
            }
            if (MessageBox.Show(@"Favor confirme que los datos ingresados son los correctos...?", @"Requerimiento",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            // Single quotes in the product code are doubled so they stay inside the literal; each
            // amount is formatted by _Mtd_MontosSQL.
            _Str_cadena = "exec PA_CREARLOTE '" + _Str_codProducto.Trim().Replace("'", "''") + "', '" +
                          _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDecimal(_txtPmv.Text.Trim())) + "', '" +
                          _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDecimal(_txtCostoNeto.Text.Trim())) + "','" +
                          _Cls_Varios_Metodos._Mtd_MontosSQL(
                              Convert.ToDecimal(_txtCostoBruto.Text.Trim())) + "'";
            var _C_Pa_Creacionlote = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_cadena.Trim());
            // Success is judged only by the procedure returning at least one row; its first row's
            // cidproductod is shown as the lot number.
            if (_C_Pa_Creacionlote.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show(
                    @"Lote #: " + _C_Pa_Creacionlote.Tables[0].Rows[0]["cidproductod"].ToString().Trim() +
                    @" ha sido creado satisfactoriamente", @"Información", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // Esta funcion se usa para cargar nuevamente la pantalla u limpiar datos que fueron escritos en el formulario. 
                _Mtd_Ini();
                return true;
            }
            // No row returned means the lot was not created, and the form keeps the entered
            // values.
            MessageBox.Show(@"Lote no pudo ser creado...!", @"Alerta", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        ///     Controla el visible y enable de los botones de la ventana principal.
        /// </summary>
        /// <param name="_Boo_P_Estado"></param>
        public void _Mtd_ControlaBotones(Boolean _Boo_P_Estado)
        {
            ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Visible = true;
            ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_cancelar.Visible = _Boo_P_Estado;
            ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = _Boo_P_Estado;
            ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_cancelar.Enabled = _Boo_P_Estado;
        }

        /// <summary>
        ///     _Txt_PMV_Keypress: Solo Permite texto tipo DECIMAL, pasa el foco al control indicado.
        /// </summary>
        private void _txtPmv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from PMV to net cost; any other key goes through validation with
            // the arguments 18 and 2, and the box is then reformatted.
            if (e.KeyChar == '\r') _txtCostoNeto.Focus();
            else
            {
                _Cls_variosMetodos._Mtd_Valida_Numeros(_txtPmv, e, 18, 2);
                var _C_MetodosVarios = new _Cls_Varios_Metodos(true);
                _C_MetodosVarios._Mtd_Formato_Moneda(_txtPmv);
            }
        }

        /// <summary>
        ///     _Txt_CostoNeto_Keypress: Solo Permite texto tipo DECIMAL, pasa el foco al control indicado.
        /// </summary>
        private void _txtCostoNeto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus on to gross cost.
            if (e.KeyChar == '\r') _txtCostoBruto.Focus();
            else
            {
                _Cls_variosMetodos._Mtd_Valida_Numeros(_txtCostoNeto, e, 18, 2);
                var _C_MetodosVarios = new _Cls_Varios_Metodos(true);
                _C_MetodosVarios._Mtd_Formato_Moneda(_txtCostoNeto);
            }
        }

        /// <summary>
        ///     _Txt_CostoBruto_Keypress: Solo Permite texto tipo DECIMAL, pasa el foco al control indicado.
        /// </summary>
        private void _txtCostoBruto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter wraps focus back to PMV, closing the cycle of the three boxes.
            if (e.KeyChar == '\r') _txtPmv.Focus();
            else
            {
                _Cls_variosMetodos._Mtd_Valida_Numeros(_txtCostoBruto, e, 18, 2);
                var _C_MetodosVarios = new _Cls_Varios_Metodos(true);
                _C_MetodosVarios._Mtd_Formato_Moneda(_txtCostoBruto);
            }
        }
    }
}
