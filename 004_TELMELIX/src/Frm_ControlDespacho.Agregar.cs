/*
 * Adds dispatch routes and pre-invoices to the two grids of the dispatch control form. Each click
 * handler builds a filter from the selected customer type and food type and opens a Frm_Busqueda2
 * search dialog. It then reads the result in one of two ways: a multiple selection handed back by
 * the dialog is copied row by row, while a single pick written into the helper text boxes is
 * looked up again in the database. The route handler collects the added route ids in
 * _Str_FrmRutasAdd and enables the pre-invoice button. The pre-invoice handler sums kilos, meters
 * and amount of the added rows and checks them against the transport limits. When a limit is
 * exceeded, the rows are either held for key authorization or removed again, and totals and cost
 * are recalculated at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using clslibraryconssa;
using System.Data.SqlClient;
namespace TELMELIX
{
    public partial class Frm_ControlDespacho:System.Windows.Forms.Form
    {
        #region Eventos
        /// <summary>
        /// Opens the route search (dialog mode 15) and appends the chosen routes to
        /// _Dg_GridRutasAgre as rows of route id, kilometers and distance, remembering their ids in
        /// _Str_FrmRutasAdd.
        /// </summary>
        private void _Bt_Rutas_Click(System.Object sender, System.EventArgs e)
        {
            char[] _Ch_RemTrims = {
		',' ,
};
            string _Str_StopRoutes = "";
            DataSet _MyDataSet;
            // The dialog uses these two off-screen text boxes as return channels for a single
            // pick: _MyTbCiudad gets the route id and _MyTbKmComercial the value placed in the
            // grid's second column.
            TextBox _MyTbCiudad = new TextBox();
            TextBox _MyTbKmComercial = new TextBox();
            // Reset so _Str_FrmRutasAdd reflects only the routes added by this click.
            _Str_FrmRutasAdd = "";
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Frm_Busqueda2 _MyBusqueda = null;

            // Busca la ruta por clientes seleccionados
            if (_G_Str_TipoClienteSel == "0")
            {
                // Customer type "0" searches all customers except the four special customer codes;
                // any other value restricts c_estable to that one customer. Food type "2" adds no
                // food filter. Otherwise, the all-customers search also accepts ctipoalimento '2',
                // while the single-customer search matches the exact food type only.
                if (_G_Str_TipoAlimentoSel == "2")
                {
                    // Si tipo de alimento es productos secos
                    _MyBusqueda = (new Frm_Busqueda2(15, _MyTbCiudad, _MyTbKmComercial, 0, 1, _Mtd_Imp_Selec1() + " AND clistofacturar='1' AND c_estable NOT IN ('" + _G_Str_ClienteAcc + "','" + _G_Str_ClienteCompRela + "','" + _G_Str_ClienteEmpl + "','" + _G_Str_ClienteTransp + "')", true));
                }
                else
                {
                    // Si tipo de alimento es diferente a productos secos
                    _MyBusqueda = (new Frm_Busqueda2(15, _MyTbCiudad, _MyTbKmComercial, 0, 1, _Mtd_Imp_Selec1() + " AND (ctipoalimento='" + _G_Str_TipoAlimentoSel + "' or ctipoalimento='2') AND  clistofacturar='1' AND c_estable NOT IN ('" + _G_Str_ClienteAcc + "','" + _G_Str_ClienteCompRela + "','" + _G_Str_ClienteEmpl + "','" + _G_Str_ClienteTransp + "')", true));
                }
            }
            else
            {
                // Busca la ruta por cliente seleccionado
                if (_G_Str_TipoAlimentoSel == "2")
                {
                    // Si tipo de alimento es productos secos
                    _MyBusqueda = (new Frm_Busqueda2(15, _MyTbCiudad, _MyTbKmComercial, 0, 1, _Mtd_Imp_Selec1() + " AND clistofacturar='1' AND c_estable='" + _G_Str_TipoClienteSel + "'", true));
                }
                else
                {
                    // Si tipo de alimento es diferente a productos secos
                    _MyBusqueda = (new Frm_Busqueda2(15, _MyTbCiudad, _MyTbKmComercial, 0, 1, _Mtd_Imp_Selec1() + " AND ctipoalimento='" + _G_Str_TipoAlimentoSel + "' AND clistofacturar='1' AND c_estable='" + _G_Str_TipoClienteSel + "'", true));
                }
            }
            // The wait cursor is cleared before the modal dialog so the user gets a normal pointer
            // while choosing.
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // ShowDialog blocks until the search form closes; its results are read only after
            // that.
            _MyBusqueda.ShowDialog(this);
            // A non-null _Str_RutasPrefacturas carries a multiple selection as a two-dimensional
            // array of three columns per route.
            if (_MyBusqueda._Str_RutasPrefacturas != null)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Length counts every cell, so dividing by the three columns gives the row count,
                // e.g. 4 routes give Length 12 and 4 iterations.
                for (int _Int_Ctrl = 0; _Int_Ctrl < _MyBusqueda._Str_RutasPrefacturas.Length / 3; _Int_Ctrl++)
                {
                    _Dg_GridRutasAgre.Rows.Add();
                    // Columns 0 to 2 of the array map straight to grid columns 0 to 2.
                    _Dg_GridRutasAgre[0, _Dg_GridRutasAgre.RowCount - 1].Value = _MyBusqueda._Str_RutasPrefacturas[_Int_Ctrl, 0];
                    _Dg_GridRutasAgre[1, _Dg_GridRutasAgre.RowCount - 1].Value = _MyBusqueda._Str_RutasPrefacturas[_Int_Ctrl, 1];
                    _Dg_GridRutasAgre[2, _Dg_GridRutasAgre.RowCount - 1].Value = _MyBusqueda._Str_RutasPrefacturas[_Int_Ctrl, 2];

                    // Builds a comma-separated id list with a trailing comma, e.g. "R1,R2,".
                    _Str_FrmRutasAdd += _MyBusqueda._Str_RutasPrefacturas[_Int_Ctrl, 0] + ",";
                }
                // Drops the trailing comma, e.g. "R1,R2," becomes "R1,R2".
                _Str_FrmRutasAdd = _Str_FrmRutasAdd.Substring(0,_Str_FrmRutasAdd.Length-1);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                // Without an array, a non-empty route id in the text box means a single route was
                // picked; an empty one adds nothing.
                if (_MyTbCiudad.Text.Trim().Length > 0)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Looks up the route within the current company group; single quotes in the id
                    // are doubled to keep the literal intact.
                    string _Str_ConsultaSQL2 = "Select cdistanciakm,Numero from VST_RUTASSEGUNPREFACTURAS where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cidrutdespacho='" + _MyTbCiudad.Text.Trim().Replace("'", "''") + "'";
                    _MyDataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaSQL2);
                    // The row is added only if the view knows the route; the distance comes from
                    // the first returned row's cdistanciakm.
                    if (_MyDataSet.Tables[0].Rows.Count > 0)
                    {
                        object[] _ObTempCiudad = { _MyTbCiudad.Text.Trim(), _MyTbKmComercial.Text.Trim(), _MyDataSet.Tables[0].Rows[0][0].ToString() };
                        _Dg_GridRutasAgre.Rows.Add(_ObTempCiudad);
                        // Making the new row's first cell current scrolls the grid to it, and
                        // ClearSelection then removes the highlight.
                        DataGridViewCell _Dgc_Cell = _Dg_GridRutasAgre.Rows[_Dg_GridRutasAgre.Rows.Count - 1].Cells[0];
                        _Dg_GridRutasAgre.CurrentCell = _Dgc_Cell;
                        _Dg_GridRutasAgre.ClearSelection();
                        // Delete and move buttons are enabled here only in the single-route path.
                        _Bt_EliminarPrefactura.Enabled = true;
                        _Bt_Subir.Enabled = true;
                        _Bt_Bajar.Enabled = true;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    // Set to the picked id even when the lookup found no row and nothing was
                    // added.
                    _Str_FrmRutasAdd = _MyTbCiudad.Text.Trim();
                }
            }
            // The pre-invoice button is enabled after every search, whether or not a route was
            // added.
            _Bt_Prefacturas.Enabled = true;
            _Dg_GridRutasAgre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // A non-empty result from _Mtd_FiltroRutasDuplicadas shows the route selection panel.
            // Reparenting it to the form keeps its visibility independent of its previous
            // container.
            if (_Mtd_FiltroRutasDuplicadas().Length > 0)
            {
                _Pnl_SelRuta.Parent = this;
                _Pnl_SelRuta.Visible = true;
            }
        }
        /// <summary>
        /// Opens the pre-invoice search (dialog mode 16) and appends the chosen pre-invoices to
        /// _Dg_GridPreFacturasAgre. It then checks their summed kilos, meters and amount against
        /// the transport limits and finally recalculates box totals and cost.
        /// </summary>
        private void _Bt_Prefacturas_Click(System.Object sender, System.EventArgs e)
        {
            string _Str_StopPreFactAdd = "";
            DataSet _MyDataSet;
            // _MyTbCompany is the dialog's return channel for a single pick: Text holds the
            // pre-invoice number and Tag the company code.
            TextBox _MyTbCompany = new TextBox();
            TextBox _MyTbPreFact = new TextBox();
            // Running totals of kilos, meters and amount for the rows added by this click, passed
            // to _Mtd_VerificarLimitesExcedidos.
            double _MyDbTot1 = 0;
            double _MyDbTot2 = 0;
            double _MyDbTot3 = 0;
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // Busca la prefactura por clientes seleccionados
            Frm_Busqueda2 _MyBusqueda = null;
            // Every branch requires cprecarga='0' and adds the company restriction from
            // _Mtd_SQL_Comp, with ccompany qualified as TCOTPEDFACM.ccompany so the column is
            // unambiguous across the joined tables. Unlike the route search, a food type other
            // than "2" matches only that exact type.
            if (_G_Str_TipoClienteSel == "0")
            {
                if (_G_Str_TipoAlimentoSel == "2")
                {
                    // Si tipo de alimento es productos secos
                    _MyBusqueda = (new Frm_Busqueda2(16, _MyTbCompany, _MyTbPreFact, 0, 1, " AND VST_PREFACTURASSEGUNRUTAS.C_ESTABLE  NOT IN ('" + _G_Str_ClienteAcc + "','" + _G_Str_ClienteCompRela + "','" + _G_Str_ClienteEmpl + "','" + _G_Str_ClienteTransp + "') AND  VST_PREFACTURASSEGUNRUTAS.cprecarga='0' AND " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "TCOTPEDFACM.ccompany") + _Mtd_Imp_Selec3(), true));
                }
                else
                {
                    // Si tipo de alimento es diferente a productos secos
                    _MyBusqueda = (new Frm_Busqueda2(16, _MyTbCompany, _MyTbPreFact, 0, 1, " AND VST_PREFACTURASSEGUNRUTAS.ctipoalimento='" + _G_Str_TipoAlimentoSel + "' AND VST_PREFACTURASSEGUNRUTAS.C_ESTABLE  NOT IN ('" + _G_Str_ClienteAcc + "','" + _G_Str_ClienteCompRela + "','" + _G_Str_ClienteEmpl + "','" + _G_Str_ClienteTransp + "') AND  VST_PREFACTURASSEGUNRUTAS.cprecarga='0' AND " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "TCOTPEDFACM.ccompany") + _Mtd_Imp_Selec3(), true));
                }
            }
            else
            {
                // Busca la prefactura por cliente seleccionado
                if (_G_Str_TipoAlimentoSel == "2")
                {
                    // Si tipo de alimento es productos secos
                    _MyBusqueda = (new Frm_Busqueda2(16, _MyTbCompany, _MyTbPreFact, 0, 1, " AND VST_PREFACTURASSEGUNRUTAS.C_ESTABLE='" + _G_Str_TipoClienteSel + "' AND  VST_PREFACTURASSEGUNRUTAS.cprecarga='0' AND " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "TCOTPEDFACM.ccompany") + _Mtd_Imp_Selec3(), true));
                }
                else
                {
                    // Si tipo de alimento es diferente a productos secos
                    _MyBusqueda = (new Frm_Busqueda2(16, _MyTbCompany, _MyTbPreFact, 0, 1, " AND VST_PREFACTURASSEGUNRUTAS.ctipoalimento='" + _G_Str_TipoAlimentoSel + "' AND VST_PREFACTURASSEGUNRUTAS.C_ESTABLE='" + _G_Str_TipoClienteSel + "' AND  VST_PREFACTURASSEGUNRUTAS.cprecarga='0' AND " + CLASES._Cls_Varios_Metodos._Mtd_SQL_Comp().Replace("ccompany", "TCOTPEDFACM.ccompany") + _Mtd_Imp_Selec3(), true));
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
            _MyBusqueda.ShowDialog(this);
            // A non-empty _Str_FrmResult means rows were selected in the dialog's own grid, and
            // those rows are copied directly.
            if (_MyBusqueda._Str_FrmResult != "")
            {
                _ObTemp.Initialize();
                // The count of appended rows is kept so that a declined limit warning can remove
                // exactly these rows from the end of the grid.
                _Int_FrmNumPreFactAdd = _MyBusqueda._Dg_Grid.SelectedRows.Count;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                foreach (DataGridViewRow _My_Rows in _MyBusqueda._Dg_Grid.SelectedRows)
                {
                    _Dg_GridPreFacturasAgre.Rows.Add();
                    // Cells are read by the dialog's column names and trimmed; grid columns 0 to
                    // 15 follow the same order as the single-pick row built further down.
                    _Dg_GridPreFacturasAgre[0, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Compañía"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[1, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Pre-Factura"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[2, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Cliente"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[3, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Cajas"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[4, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Unidades"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[5, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Kilos"].Value.ToString().Trim();
                    // Blank cells are skipped so they add nothing to the totals; non-blank ones
                    // are converted with the current culture.
                    if (_My_Rows.Cells["Kilos"].Value.ToString().Trim() != "") _MyDbTot1 = _MyDbTot1 + Convert.ToDouble(_My_Rows.Cells["Kilos"].Value);
                    // Column 6 is a 1-based sequence equal to the row count after the add, e.g.
                    // the third row gets 3.
                    _Dg_GridPreFacturasAgre[6, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _Dg_GridPreFacturasAgre.Rows.Count;
                    _Dg_GridPreFacturasAgre[7, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["cidrutdespacho"].Value.ToString().Trim(); //Ruta
                    _Dg_GridPreFacturasAgre[8, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Metros"].Value.ToString().Trim();
                    if (_My_Rows.Cells["Metros"].Value.ToString().Trim() != "") _MyDbTot2 = _MyDbTot2 + Convert.ToDouble(_My_Rows.Cells["Metros"].Value);
                    _Dg_GridPreFacturasAgre[9, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["Monto"].Value.ToString().Trim();
                    if (_My_Rows.Cells["Monto"].Value.ToString().Trim() != "") _MyDbTot3 = _MyDbTot3 + Convert.ToDouble(_My_Rows.Cells["Monto"].Value);
                    _Dg_GridPreFacturasAgre[10, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["ccliente"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[11, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["c_rif"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[12, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["ciudad"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[13, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["c_factdevuelta"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[14, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["cprecarga"].Value.ToString().Trim();
                    _Dg_GridPreFacturasAgre[15, _Dg_GridPreFacturasAgre.RowCount - 1].Value = _My_Rows.Cells["c_facturaanul"].Value.ToString().Trim();
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // Refreshes the progress bar to include the newly appended rows before the limit
                // check.
                _Mtd_AjustarProgressbar();

                // Si la prefactura no genera error, se verifica si cumple con la regla de negocio
                #region Operaciones
                string _Str_Msn = _Mtd_VerificarLimitesExcedidos(_MyDbTot1, _MyDbTot2, _MyDbTot3);
                // A non-empty message from _Mtd_VerificarLimitesExcedidos means at least one
                // transport limit is exceeded.
                if (_Str_Msn.Trim().Length > 0)
                {
                    // The message's last character is cut off before it is shown in the warning.
                    if (MessageBox.Show("Se ha excedido: " + _Str_Msn.Substring(0, _Str_Msn.Length - 1) + " del Transporte. ¿Esta seguro de ingresar esta prefactura?", "Avdertencia", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Accepting keeps the rows and opens the key panel. _Int_FrmClaveProceso =
                        // 1 marks the load authorization, and _Int_Imprimir is reset.
                        _Int_Imprimir = 0;
                        _Lbl_TituloClave.Text = "Autorize la carga";
                        _Int_FrmClaveProceso = 1;
                        _Pnl_Clave.Visible = true;
                    }
                    else
                    {
                        // Declining removes the last _Int_FrmNumPreFactAdd rows, which are the
                        // ones just appended. For example, 5 rows with 2 new ones leaves 3.
                        for (int _Int_Ctrl = 1; _Int_Ctrl <= _Int_FrmNumPreFactAdd; _Int_Ctrl++)
                        {
                            _Dg_GridPreFacturasAgre.Rows.RemoveAt(_Dg_GridPreFacturasAgre.RowCount - 1);
                        }
                        _Mtd_AjustarProgressbar();
                        _Int_FrmNumPreFactAdd = 0;
                    }

                }
                else
                {
                    _Mtd_AjustarProgressbar();
                    // Mueve la grilla al ultimo renglon 
                    DataGridViewCell _Dgc_Cell = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.Rows.Count - 1].Cells[0];
                    _Dg_GridPreFacturasAgre.CurrentCell = _Dgc_Cell;
                    _Dg_GridPreFacturasAgre.ClearSelection();
                }
                // Printing is enabled only when no key authorization is pending.
                if (!_Pnl_Clave.Visible) _Bt_Imprimir.Enabled = true;
                _Bt_EliminarPrefactura.Enabled = true;
                #endregion
            }
            else
            {
                // Without a grid selection, a non-empty pre-invoice number in _MyTbCompany means a
                // single pre-invoice was picked.
                if (_MyTbCompany.Text.Trim().Length > 0)
                {
                    _Int_FrmNumPreFactAdd = 1;
                    // The query returns the same column names as the dialog grid (Kilos, Metros,
                    // Monto, cidrutdespacho and so on), so the single row fills the same 16 grid
                    // columns. Company and number are quote-escaped.
                    string _Str_ConsultaSQL = "SELECT VST_PREFACTURASSEGUNRUTAS.ccompany AS Compañía,VST_PREFACTURASSEGUNRUTAS.cpfactura AS [Pre-Factura], " +
                    "VST_PREFACTURASSEGUNRUTAS.c_nomb_comer AS Cliente, VST_PREFACTURASSEGUNRUTAS.cempaques AS Cajas, VST_PREFACTURASSEGUNRUTAS.cunidades AS Unidades, " +
                    "VST_PREFACTURASSEGUNRUTAS.Kilos, dbo.Fnc_Formatear(c_monto_si) AS Total, " +
                    "CASE WHEN LEN(LTRIM(RTRIM(TCOTPEDFACM.cobservaciones)))>0 THEN 'SI' ELSE 'NO' END AS Observación, CONVERT(VARCHAR,TCOTPEDFACM.c_fecha_pedido,103) AS [Fec. Pedido]," +
                    "RTRIM(VST_PREFACTURASSEGUNRUTAS.cnamecanal) AS Canal,VST_PREFACTURASSEGUNRUTAS.c_factdevuelta, " +
                    "c_rif, VST_PREFACTURASSEGUNRUTAS.ccliente, cidrutdespacho, Metros, Monto, ciudad, VST_PREFACTURASSEGUNRUTAS.c_factdevuelta, VST_PREFACTURASSEGUNRUTAS.cprecarga, c_facturaanul " +
                    "FROM VST_PREFACTURASSEGUNRUTAS INNER JOIN " +
                    "TPREFACTURAM ON VST_PREFACTURASSEGUNRUTAS.cpfactura = TPREFACTURAM.cpfactura AND VST_PREFACTURASSEGUNRUTAS.ccompany = TPREFACTURAM.ccompany INNER JOIN " +
                    "TCOTPEDFACM ON TPREFACTURAM.cpedido = TCOTPEDFACM.cpedido AND TPREFACTURAM.ccompany = TCOTPEDFACM.ccompany " +
                    "WHERE VST_PREFACTURASSEGUNRUTAS.cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND VST_PREFACTURASSEGUNRUTAS.ccompany='" + Convert.ToString(_MyTbCompany.Tag).Replace("'", "''") + "' AND VST_PREFACTURASSEGUNRUTAS.cpfactura='" + _MyTbCompany.Text.Trim().Replace("'", "''") + "';";
                    _MyDataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_ConsultaSQL);
                    if (_MyDataSet.Tables[0].Rows.Count > 0)
                    {
                        // The sequence is Rows.Count + 1 because the row is not yet added, e.g. 4
                        // existing rows give 5. This local array hides the form field of the same
                        // name.
                        object[] _ObTemp = { Convert.ToString(_MyTbCompany.Tag).Trim(), _MyTbCompany.Text.Trim(), _MyDataSet.Tables[0].Rows[0]["Cliente"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["Cajas"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["Unidades"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["Kilos"].ToString().Trim(), _Dg_GridPreFacturasAgre.Rows.Count + 1, _MyDataSet.Tables[0].Rows[0]["cidrutdespacho"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["Metros"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["Monto"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["ccliente"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["c_rif"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["ciudad"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["c_factdevuelta"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["cprecarga"].ToString().Trim(), _MyDataSet.Tables[0].Rows[0]["c_facturaanul"].ToString().Trim() };
                        _Dg_GridPreFacturasAgre.Rows.Add(_ObTemp);
                        _Mtd_AjustarProgressbar();
                        // Recupera el valor de los kg,mts,$
                        if (_MyDataSet.Tables[0].Rows[0]["Kilos"] != DBNull.Value) _MyDbTot1 = Convert.ToDouble(_MyDataSet.Tables[0].Rows[0]["Kilos"].ToString());
                        // The totals come from this one row only; a database null leaves a total
                        // at zero.
                        if (_MyDataSet.Tables[0].Rows[0]["Metros"] != DBNull.Value) _MyDbTot2 = Convert.ToDouble(_MyDataSet.Tables[0].Rows[0]["Metros"].ToString());
                        if (_MyDataSet.Tables[0].Rows[0]["Monto"] != DBNull.Value) _MyDbTot3 = Convert.ToDouble(_MyDataSet.Tables[0].Rows[0]["Monto"].ToString());
                        // Si la prefactura no genera error, se verifica si cumple con la regla de negocio
                        #region Operaciones
                        _Str_ConsultaSQL = _Mtd_VerificarLimitesExcedidos(_MyDbTot1, _MyDbTot2, _MyDbTot3);
                        if (_Str_ConsultaSQL.Trim().Length > 0)
                        {
                            if (MessageBox.Show("Se ha excedido: " + _Str_ConsultaSQL.Substring(0, _Str_ConsultaSQL.Length - 1) + " del Transporte. ¿Esta seguro de ingresar esta prefactura?", "Avdertencia", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                _Int_Imprimir = 0;
                                // The added row's values are kept in the form field _ObTemp while
                                // the key authorization is pending.
                                this._ObTemp = _ObTemp;
                                _Lbl_TituloClave.Text = "Autorize la carga";
                                _Int_FrmClaveProceso = 1;
                                _Pnl_Clave.Visible = true;

                            }
                            else
                            {
                                _Int_FrmNumPreFactAdd = 0;
                                // Declining removes just the single row appended above.
                                _Dg_GridPreFacturasAgre.Rows.RemoveAt(_Dg_GridPreFacturasAgre.RowCount - 1);
                                _Mtd_AjustarProgressbar();
                            }
                        }
                        else
                        {
                            DataGridViewCell _Dgc_Cell = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.Rows.Count - 1].Cells[0];
                            _Dg_GridPreFacturasAgre.CurrentCell = _Dgc_Cell;
                            _Dg_GridPreFacturasAgre.ClearSelection();
                            _Bt_Imprimir.Enabled = true;
                        }
                        #endregion
                    }
                    // The delete button is enabled whenever a number was picked, even if the
                    // lookup returned no row.
                    _Bt_EliminarPrefactura.Enabled = true;
                }
            }
            // Runs after every path, including a cancelled search or declined rows. Box totals and
            // cost are recalculated over the whole grid, then returned pre-invoices are checked.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            _Mtd_CalcularTotalCajas();
            _Mtd_CalcularCosto();
            _Mtd_Verificar_PrefacturasDev(_Dg_GridPreFacturasAgre);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Resizes the columns to fit the newly added cell contents.
            _Dg_GridPreFacturasAgre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }
        #endregion
    }
}
