/*
 * Handles the route, transport and pre-load steps of a dispatch control form, working on two
 * shared grids: added routes (_Dg_GridRutasAgre) and added pre-invoices (_Dg_GridPreFacturasAgre).
 * Showing _Pnl_SelRuta lists one group of added routes whose detail rows share a state and city.
 * The user keeps one route, and _Bt_OkRuta_Click removes the others, repeats the check, and drops
 * pre-invoices that no remaining route serves. Other handlers unlock transports, reset a pre-load
 * for editing, open its report, compare stored box and unit counts with current totals, and export
 * product detail to Excel. Panels disable _Tb_Tab through their VisibleChanged handlers while they
 * are shown.
 */
#define SeguimientoGuiaDespacho
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {
        #region RUTAS AGREGADAS

        /// <summary>
        /// Every pass of the while loop either returns or breaks, so it runs once. The route kept
        /// is the first entry of SelectedItems, not a checked item. Every other listed route is
        /// removed from the added-routes grid. If another colliding group still exists, the panel
        /// stays open with a message. Otherwise pre-invoices are pruned and the panel is hidden.
        /// </summary>
        private void _Bt_OkRuta_Click(object sender, EventArgs e)
        {
            string _Str_Select, _Str_Destino;
            bool _Bol_NoEliminar;
            DataSet _Ds_1;

            while (true)
            {
                _Str_Select = "";
                _Str_Destino = "";
                _Bol_NoEliminar = false;
                if (_ChkLst_RutasSel.SelectedItems.Count > 0)
                {

                    foreach (object _Obj_1 in _ChkLst_RutasSel.SelectedItems)
                    {

                        // Only the first selected entry is read. The break stops the loop after
                        // it, even when several items are selected.
                        _Str_Select = ((TELMELIX.Clases._Cls_ArrayList)(_Obj_1)).Value;
                        break;
                    }
                    foreach (object _Obj_1 in _ChkLst_RutasSel.Items)
                    {
                        if (_Str_Select != ((TELMELIX.Clases._Cls_ArrayList)(_Obj_1)).Value)
                        {
                            for (int i = 0; i < _Dg_GridRutasAgre.Rows.Count; i++)
                            {
                                // Routes are matched by the trimmed text of column 0 against the
                                // list item's trimmed Value.
                                if (_Dg_GridRutasAgre[0, i].Value.ToString().Trim() == ((TELMELIX.Clases._Cls_ArrayList)(_Obj_1)).Value.Trim())
                                {
                                    _Dg_GridRutasAgre.Rows.RemoveAt(i);
                                }
                            }
                        }
                    }
                    // Recomputes the duplicate list from the grid as it now stands. A route that
                    // was not in this group can still collide with another route and fill the list
                    // again.
                    _Mtd_CargaCheckListRutasDupli();
                    if(_ChkLst_RutasSel.Items.Count > 0)
                    {
                        MessageBox.Show("Todavía existen rutas con estados y ciudades iguales, seleccione una por favor.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        break;
                    }
                }
                else { MessageBox.Show("Seleccione una ruta.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            }

            #region verificar Pre-Facturas rutas
            // A pre-invoice row is kept if any remaining route lists it in
            // VST_PREFACTURASSEGUNRUTAS. For example, if routes 7 and 9 remain, pre-invoice 100
            // appears under route 7 and pre-invoice 200 under neither, then 100 stays and 200 is
            // removed. One query runs per route for every pre-invoice row.
            for (int i = 0; i < _Dg_GridPreFacturasAgre.Rows.Count; i++)
            {
                // Reset for each pre-invoice so a match on an earlier row does not protect this
                // one.
                _Bol_NoEliminar = false;
                foreach (DataGridViewRow _Fila_GridRut in _Dg_GridRutasAgre.Rows)
                {
                   _Str_Select = "SELECT cpfactura FROM VST_PREFACTURASSEGUNRUTAS where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cidrutdespacho=" + _Fila_GridRut.Cells[0].Value.ToString();
                   _Ds_1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Select);
                    foreach(DataRow _Row_Dr in _Ds_1.Tables[0].Rows)
                    {
                        if (_Dg_GridPreFacturasAgre["cprefacagre", i].Value.ToString() == _Row_Dr["cpfactura"].ToString())
                        {
                            _Bol_NoEliminar = true;
                            // Leaves only the loop over this route's rows. The remaining routes
                            // are still queried.
                            break;
                        }
                    }
                    
                }
                if (!_Bol_NoEliminar)
                {
                    _Dg_GridPreFacturasAgre.Rows.RemoveAt(i);
                    // Steps back so the row that moves up into slot i after RemoveAt is checked
                    // next.
                    i--;
                }
            }
            #endregion
            // Hiding the panel fires _Pnl_SelRuta_VisibleChanged, which enables the tab control
            // again.
            _Pnl_SelRuta.Visible = false;
        }
        /// <summary>
        /// Compares each added route's TRUTDESPACHOD rows (state, city) with every other route's
        /// rows. It returns the codes of the other routes that share a state and city, each
        /// followed by a comma, then the code of the first route found to have a match. For
        /// example, route 3 with (01,05) and route 8 with (01,05) give "8,3". A route that matches
        /// on two of its rows appears twice, as in "8,8,3". Returns an empty string when no route
        /// pairs collide.
        /// </summary>
        private string _Mtd_FiltroRutasDuplicadas()
        {
            string _Str_CodEstado = "";
            string _Str_CodEstado2 = "";
            string _Str_CodCiudad = "";
            string _Str_CodCiudad2 = "";
            string _Str_CodRuta = "";
            string _Str_CodRuta2 = "";
            string _Str_RutasRepetidas = "";
            string _Str_Select;
            DataSet _Ds_1, _Ds_2;
            bool _Bol_Repetido = false;
            foreach (DataGridViewRow _Fila_GridRut1 in _Dg_GridRutasAgre.Rows)
            {
                _Str_Select = "SELECT cestate,ccity,cpriodespacho FROM TRUTDESPACHOD WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cidrutdespacho='" + _Fila_GridRut1.Cells[0].Value.ToString() + "'";
                _Ds_1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Select);
                foreach (DataRow _Dr1 in _Ds_1.Tables[0].Rows)
                {
                    _Str_CodEstado = _Dr1["cestate"].ToString();
                    _Str_CodCiudad = _Dr1["ccity"].ToString();
                    _Str_CodRuta = _Fila_GridRut1.Cells[0].Value.ToString();

                    foreach (DataGridViewRow _Fila_GridRut2 in _Dg_GridRutasAgre.Rows)
                    {
                        // Skips comparing a grid row with itself, so a route never matches its own
                        // cities.
                        if (_Fila_GridRut1.Index == _Fila_GridRut2.Index)
                        {
                            continue;
                        }
                        _Str_Select = "SELECT cestate,ccity,cpriodespacho FROM TRUTDESPACHOD WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cidrutdespacho='" + _Fila_GridRut2.Cells[0].Value.ToString() + "'";
                        _Ds_2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Select);
                        foreach (DataRow _Dr2 in _Ds_2.Tables[0].Rows)
                        {
                            _Str_CodEstado2 = _Dr2["cestate"].ToString();
                            _Str_CodCiudad2 = _Dr2["ccity"].ToString();
                            _Str_CodRuta2 = _Fila_GridRut2.Cells[0].Value.ToString();
                            if (_Str_CodEstado == _Str_CodEstado2)
                            {
                                if(_Str_CodCiudad == _Str_CodCiudad2)
                                {
                                    _Str_RutasRepetidas += _Str_CodRuta2 + ",";
                                    _Bol_Repetido = true;
                                }
                            }
                        }
                    }
                }
                // Stops after the first route that has a match, so only one group is reported per
                // call. Later groups are found on later calls, after this one is resolved.
                if (_Bol_Repetido)
                {
                    _Str_RutasRepetidas += _Str_CodRuta;
                    break;
                }
                _Bol_Repetido = false;
            }
            return _Str_RutasRepetidas;
        }
        /// <summary>
        /// Fills _ChkLst_RutasSel with the routes from _Mtd_FiltroRutasDuplicadas. Each entry shows
        /// the route description followed by " KM:" and its distance.
        /// </summary>
        private void _Mtd_CargaCheckListRutasDupli()
        {
            string _Str_Condicion = "";
            string _Str_HayRutasDuplicadas = "";
            string _Str_Sql = "";
            string[] _Str_Split = { "," };
            _Str_HayRutasDuplicadas = _Mtd_FiltroRutasDuplicadas();
            string[] _Str_AlIgualRutasDupli = _Str_HayRutasDuplicadas.Split(_Str_Split, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (string _Str_UnArray in _Str_AlIgualRutasDupli)
            {
                if (_Str_UnArray.Length > 0) { _Str_Condicion += "cidrutdespacho=" + _Str_UnArray + " OR "; }

            }
            if (_Str_Condicion.Length > 0) 
            {
                // Drops the trailing " OR " (four characters) and wraps the rest. For example,
                // "8,3" becomes "(cidrutdespacho=8 OR cidrutdespacho=3)".
                _Str_Condicion = "(" + _Str_Condicion.Substring(0, _Str_Condicion.Length - 4) + ")";
                _Str_Sql = "SELECT cidrutdespacho,cdescripcion + ' KM:' + CONVERT(VARCHAR(15),cdistanciakm) FROM TRUTDESPACHOM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND " + _Str_Condicion;
                myUtilidad._Mtd_CargarCheckList(_ChkLst_RutasSel, _Str_Sql);
            }
            else
            {
                // With no collisions the list is unbound, so no routes are offered.
                _ChkLst_RutasSel.DataSource = null;
            }

        }
        /// <summary>
        /// While the route selection panel is visible the tabs are locked. Its list is rebuilt each
        /// time it appears.
        /// </summary>
        private void _Pnl_SelRuta_VisibleChanged(object sender, EventArgs e)
        {
            if (_Pnl_SelRuta.Visible)
            {
                _Tb_Tab.Enabled = false;
                _Mtd_CargaCheckListRutasDupli();
            }
            else
            {
                _Tb_Tab.Enabled = true;
            }
        }
        /// <summary>
        /// Acts only when the list still has routes. On Yes, it removes from the added-routes grid
        /// every route whose trimmed code appears in the comma-separated _Str_FrmRutasAdd, then
        /// hides the panel. On No, or with an empty list, the panel stays as it is.
        /// </summary>
        private void _Bt_CancelRuta_Click(object sender, EventArgs e)
        {            
            if (_ChkLst_RutasSel.Items.Count > 0)
            {

                if (MessageBox.Show("Si Cancela se eliminarán las rutas seleccionadas anteriormente. ¿Seguro que desea cancelar?", "Validación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    char[] _Char_Split = {','};
                    string[] _Str_RutasEliminar = _Str_FrmRutasAdd.Split(_Char_Split);
                    foreach (string _Str_Ruta in _Str_RutasEliminar)
                    {
                        
                        for (int i = 0; i < _Dg_GridRutasAgre.Rows.Count; i++)
                        {
                            if (_Dg_GridRutasAgre[0, i].Value.ToString().Trim() == _Str_Ruta.Trim())
                            {
                                _Dg_GridRutasAgre.Rows.RemoveAt(i);
                            }
                        }
                    }
                    _Pnl_SelRuta.Visible = false;
                }
                
            }
        }         
        /// <summary>
        /// Makes the check list single-choice. Just before an item becomes checked, every item that
        /// is already checked is cleared.
        /// </summary>
        private void _ChkLst_RutasSel_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                foreach (int i in _ChkLst_RutasSel.CheckedIndices)
                {
                    _ChkLst_RutasSel.SetItemChecked(i, false);
                }
                
            }
        }
        #endregion
        /// <summary>
        /// Reloads the transport grid through _Mtd_Actualizar_Dg_GridTrasportesAll, with a wait
        /// cursor shown meanwhile.
        /// </summary>
        private void _Bt_VerTranspBlock_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_Actualizar_Dg_GridTrasportesAll();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uses the plate in column 0 of the current transport row. It sets cesperando=1 and
        /// cocupado=0, stamps the update date and the current user, then reloads the grid.
        /// </summary>
        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            string _Str_Update = "UPDATE TTRANSPORTE SET cesperando=1,cocupado=0,cdateupd=GETDATE(),cuserupd='" + Frm_Padre._Str_Use + "' WHERE cplaca='" + _Dg_GridTrasportes[0, _Dg_GridTrasportes.CurrentCell.RowIndex].Value.ToString() + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Update);
            _Mtd_Actualizar_Dg_GridTrasportesAll();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The menu opens only when all of these hold: the user's signature flag is "1", the user
        /// has process F_TRANS_LIBRE, at least one row is selected, and the current row's
        /// _DgCol_cesperando is not "1". When it opens, the item text names the plate in column 0.
        /// </summary>
        private void _Cntx_Menu6_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (myUtilidad._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1")
            {
                if (myUtilidad._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_TRANS_LIBRE")) // si tiene acceso a la operación?
                {
                    if (_Dg_GridTrasportes.SelectedRows.Count == 0 || _Dg_GridTrasportes["_DgCol_cesperando", _Dg_GridTrasportes.CurrentCell.RowIndex].Value.ToString() == "1")
                    {
                        e.Cancel = true;
                    }
                    if (!e.Cancel)
                    {
                        toolStripMenuItem17.Text = "Desbloquear el transporte de la placa " + _Dg_GridTrasportes[0, _Dg_GridTrasportes.CurrentCell.RowIndex].Value.ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void _Dg_GridTrasportes_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {

            // ColumnIndex -1 is the row-header column. RowIndex > -1 excludes the column-header
            // row, so the label shows only when hovering row headers.
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgTranspInfo.Visible = true;
            }
            else
            {
                _Lbl_DgTranspInfo.Visible = false;
            }

        }

        #region CANTIDADES
        private void _Dg_GridPreFacturas_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A click on any column header runs _Mtd_Verificar_PrefacturasDev, with a wait cursor
            // shown meanwhile.
            _Mtd_Verificar_PrefacturasDev();
            Cursor = Cursors.Default;
        }

        private void _Dg_GridPreFacturasAgre_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The check runs on the added grid only when it has rows.
            if (_Dg_GridPreFacturasAgre.Rows.Count > 0)
            {
                _Mtd_Verificar_PrefacturasDev(_Dg_GridPreFacturasAgre);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Doubles every single quote so the value stays inside a SQL string literal. For example,
        /// A'B becomes A''B.
        /// </summary>
        private static string _Mtd_LiteralSql(string _P_Str_Valor)
        {
            return _P_Str_Valor.Replace("'", "''");
        }
        /// <summary>
        /// Precondition: the pre-load exists in TPRECARGAM, because Rows[0] is read directly. A
        /// null plate reads as 0, so the update then targets plate '0'.
        /// </summary>
        private void _Mtd_DesocuparTransporte(string _P_Str_PreCarga)
        {
            string _Str_Update = "SELECT ISNULL(cplaca,0) FROM TPRECARGAM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_LiteralSql(_P_Str_PreCarga) + "'";
            DataSet _Ds_1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Update);
            _Str_Update = "Update TTRANSPORTE set cocupado='0',cesperando='1' where cplaca='" + _Ds_1.Tables[0].Rows[0][0].ToString().Trim() + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Update);
        }
        /// <summary>
        /// The transport is freed before the UPDATE that sets cplaca='0'. After that update the
        /// plate could no longer be looked up. The reset also clears the print and verification
        /// flags and the transport assignment, and deletes the pre-load's scan rows in
        /// TPRECARGASCANPAL. It then re-enables the route and pre-invoice editing buttons and
        /// records the edit count from _Mtd_IntCantEdicion.
        /// </summary>
        private void _Bt_EditaPreCarga_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            if (MessageBox.Show("Al editar la precarga tendrá que re-imprimir la Pre-Carga y volver a verificar. ¿Desea continuar?", "Confirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                _Mtd_DesocuparTransporte(_Txt_Precarga.Text.Trim());
                string _Str_Update;
                _Str_Update = "UPDATE TPRECARGAM SET cimprimeprecarga='0',cverificascanpalm='0',cplaca='0',ccedula='0',cfechaasigtransp=null WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_LiteralSql(_Txt_Precarga.Text) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Update);
                _Str_Update = "DELETE FROM TPRECARGASCANPAL WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_LiteralSql(_Txt_Precarga.Text) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Update);
                _Chk_PreImp.Checked = false;
                _Chk_VerifRealiz.Checked = false;

                _Bt_Rutas.Enabled = true;
                _Bt_Prefacturas.Enabled = true;
                _Bt_EliminarRuta.Enabled = true;
                _Bt_EliminarPrefactura.Enabled = true;
                _Bt_Subir.Enabled = true;
                _Bt_Bajar.Enabled = true;
                
                _Bol_Editar = true;
                // Always true here, since _Bol_Editar was set on the line before.
                if (_Bol_Editar)
                {
                    _Int_Edicion = _Mtd_IntCantEdicion(_Txt_Precarga.Text);
                }
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Opens Frm_RutasSegunPref as a child of this form's MDI parent.
        /// </summary>
        private void _Bt_RutasSegPre_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Frm_RutasSegunPref _Frm = new Frm_RutasSegunPref();
            _Frm.MdiParent = this.MdiParent;
            _Frm.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Three conditions must hold before the report opens: a pre-load code is entered,
        /// TPRECARGASCANPAL has no rows for that code, and cimprimeprecarga is "1". If any fails, a
        /// warning is shown instead. The report is Frm_Inf_Varios, created with 1 and the code and
        /// docked to fill the MDI parent.
        /// </summary>
        private void _Bt_Imp_PreF_Click(object sender, EventArgs e)
        {
            if (_Txt_Precarga.Text.Trim().Length > 0)
            {
                bool _Bl_ExistNoDesc = false;            
                string _Str_Sql2 = ""; DataSet _Ds2;

                _Str_Sql2 = "SELECT * FROM TPRECARGASCANPAL where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_LiteralSql(_Txt_Precarga.Text) + "'";
                _Ds2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql2);
                if (_Ds2.Tables[0].Rows.Count == 0)
                {
                    _Bl_ExistNoDesc = true;
                }
                else
                {
                    MessageBox.Show("Ya se hizo una descarga.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // _Bl_ExistNoDesc is true only when no scan rows exist. The "already downloaded"
                // warning has been shown in the other case.
                if (_Bl_ExistNoDesc)
                {
                    _Str_Sql2 = "Select cimprimeprecarga from TPRECARGAM where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cprecarga='" + _Mtd_LiteralSql(_Txt_Precarga.Text.Trim()) + "'";
                    _Ds2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql2);
                    if (_Ds2.Tables[0].Rows.Count > 0)
                    {
                        if (_Ds2.Tables[0].Rows[0][0].ToString().Trim() == "1")
                        {
                            Cursor = Cursors.WaitCursor;
                            Frm_Inf_Varios _Frm = new Frm_Inf_Varios(1, _Txt_Precarga.Text.Trim());
                            Cursor = Cursors.Default;
                            _Frm.MdiParent = this.MdiParent;
                            _Frm.Dock = DockStyle.Fill;
                            _Frm.Show();
                        }
                        else
                        {
                            MessageBox.Show("Debe imprimir la pre-carga para realizar esta operación", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Debe imprimir la pre-carga para realizar esta operación", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MessageBox.Show("Faltan datos para realizar esta operación", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion


        /// <summary>
        /// The Deselecting handler is detached while the form moves to the first tab, so
        /// _Tb_Tab_Deselecting does not run for this switch. It is then attached again.
        /// </summary>
        private void _Bt_CerrarO_Click(object sender, EventArgs e)
        {
            _Pnl_Carga.Visible = false;

            _Tb_Tab.Deselecting -= new TabControlCancelEventHandler(_Tb_Tab_Deselecting);
            _Tb_Tab.SelectTab(0);
            _Tb_Tab.Deselecting += new TabControlCancelEventHandler(_Tb_Tab_Deselecting);
        }


        /// <summary>
        /// While the load panel is shown, both the tabs and the main toolbar are disabled.
        /// </summary>
        private void _Pnl_Carga_VisibleChanged(object sender, EventArgs e)
        {
            if (_Pnl_Carga.Visible)
            {
                _Tb_Tab.Enabled = false;
                _Tool_Principal.Enabled = false;
                
                
            }
            else
            {
                _Tb_Tab.Enabled = true;
                _Tool_Principal.Enabled = true;
                
            }
        }

        /// <summary>
        /// Double-clicking a row header passes the first four cells of that row to
        /// _Mtd_ObtenerPlacaOculta. Convert.ToString turns a null cell into "". A non-empty result
        /// starts the pre-load. An empty one shows an error and returns to the first tab with the
        /// Deselecting handler suspended. The load panel is hidden in both cases.
        /// </summary>
        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_Dg_Grid.CurrentCell != null)
            {
                _Str_PlacaOculta = _Mtd_ObtenerPlacaOculta(Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells[0].Value).Trim(), Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells[1].Value).Trim(), Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells[2].Value).Trim(), Convert.ToString(_Dg_Grid.Rows[e.RowIndex].Cells[3].Value).Trim());
                if (_Str_PlacaOculta.Trim().Length > 0)
                {
                    _Mtd_IniciarPreCarca(_Str_PlacaOculta);
                }
                else 
                {
                    MessageBox.Show("Error. No se pudo completar la operación", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _Tb_Tab.Deselecting -= new TabControlCancelEventHandler(_Tb_Tab_Deselecting);
                    _Tb_Tab.SelectTab(0);
                    _Tb_Tab.Deselecting += new TabControlCancelEventHandler(_Tb_Tab_Deselecting);
                }
                _Pnl_Carga.Visible = false;
            }
        }

        /// <summary>
        /// True when at least one invoice of this pre-invoice has a dispatch guide row with
        /// c_devanular=1 and status 'DEV' and is not yet in TFACTURANUL. The group and pre-invoice
        /// values are placed in the SQL without quotes.
        /// </summary>
        private bool _Mtd_PreFacturaTieneFacturasDevueltasParaAnular(string cpfactura)
        {
            string _Str_Sql = "SELECT TFACTURAM.cpfactura, TFACTURAM.cfactura, TGUIADESPACHOD.c_estatus FROM TFACTURAM INNER JOIN TGUIADESPACHOD ON TFACTURAM.cgroupcomp = TGUIADESPACHOD.cgroupcomp AND TFACTURAM.ccompany = TGUIADESPACHOD.ccompany AND TFACTURAM.cfactura = TGUIADESPACHOD.cfactura WHERE (TFACTURAM.cgroupcomp = "+Frm_Padre._Str_GroupComp+") AND (TFACTURAM.cpfactura = "+cpfactura+") AND (TGUIADESPACHOD.c_devanular = 1) AND (TGUIADESPACHOD.c_estatus = 'DEV') AND NOT EXISTS (SELECT cfactura FROM TFACTURANUL WHERE TGUIADESPACHOD.ccompany = ccompany AND TGUIADESPACHOD.cfactura = cfactura)";
            DataSet _Ds_Vst_Facturas_Dev = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_Vst_Facturas_Dev.Tables[0].Rows.Count > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Returns "cempaques|cunidades" from the first row of the view, for example "12|3".
        /// Returns "0|0" when the pre-invoice has no row, so callers can always split on '|'.
        /// </summary>
        private string _Mtd_CantidadCajasTotalesPreFactura(string _Str_CodCompania, string _Str_CodPreFactura)
        {
            string _Str_Sql = "SELECT CONVERT(VARCHAR,cempaques)+'|'+CONVERT(VARCHAR,cunidades) AS EMPAQUESUNIDADES from VST_T3_PRODUCTOSPORPREFACTURA where ccompany ='" + _Str_CodCompania + "' and cpfactura=" + _Str_CodPreFactura;
            DataSet _Ds_1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_1.Tables[0].Rows.Count > 0)
                return Convert.ToString(_Ds_1.Tables[0].Rows[0][0].ToString().Trim());
            return "0|0";
        }
        /// <summary>
        /// Same lookup as the previous method, returning only cunidades as an int, or 0 when no row
        /// exists.
        /// </summary>
        private int _Mtd_CantidadUnidadesTotalesPreFactura(string _Str_CodCompania, string _Str_CodPreFactura)
        {
            string _Str_Sql = "SELECT cunidades from VST_T3_PRODUCTOSPORPREFACTURA where ccompany ='" + _Str_CodCompania + "' and cpfactura=" + _Str_CodPreFactura;
            DataSet _Ds_1 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_1.Tables[0].Rows.Count > 0)
                return Convert.ToInt32(_Ds_1.Tables[0].Rows[0][0].ToString().Trim());
            return 0;
        }
        /// <summary>
        /// Compares each added pre-invoice's CajasP and UnidadesP cells with the current totals.
        /// For example, a grid value of 12 boxes and 3 units against "12|4" turns that row red and
        /// makes the method return true. A row that matches keeps its existing colour.
        /// </summary>
        private bool _Mtd_CantidadesEnPreFacturasHanCambiado()
        {
            bool _Bol_EnviaNotiMail = false;
            string _Str_CodCompania, _Str_CodPreFactura;
            int _Int_CajasActuales, _Int_UnidadesActuales;
            string _Str_Query;
            string[] _Arr_Dato;
            foreach (DataGridViewRow _Grf_Fila in _Dg_GridPreFacturasAgre.Rows)
            {
                _Str_CodCompania = _Grf_Fila.Cells["ccompanyagre"].Value.ToString().Trim();
                _Str_CodPreFactura = _Grf_Fila.Cells["cprefacagre"].Value.ToString().Trim();
                _Int_CajasActuales = Convert.ToInt32(_Grf_Fila.Cells["CajasP"].Value);
                _Int_UnidadesActuales = Convert.ToInt32(_Grf_Fila.Cells["UnidadesP"].Value);
                
                _Str_Query = _Mtd_CantidadCajasTotalesPreFactura(_Str_CodCompania, _Str_CodPreFactura);
                _Arr_Dato = _Str_Query.Split('|');
                
                if (Convert.ToInt32(_Arr_Dato[0]) != _Int_CajasActuales || Convert.ToInt32(_Arr_Dato[1]) != _Int_UnidadesActuales)
                {
                    _Grf_Fila.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    _Bol_EnviaNotiMail = true;
                }
            }
            return _Bol_EnviaNotiMail;
        }

        /// <summary>
        /// Builds the export table, querying VST_PRECARGA_EXCEL_V2 five pre-invoices at a time.
        /// With 7 rows, one query runs at row 5 for rows 1–5. Another runs at row 7 for rows 6–7,
        /// because _Int_Pos equals the row count. The ORDER BY applies within each batch, so rows
        /// are sorted per batch. Precondition: the grid has rows, or Tables[0] does not exist when
        /// it is returned.
        /// </summary>
        private DataTable _Mtd_DetallePrecarga()
        {
            int _Int_Pos = 0;
            int _Int_Muestra = 0;
            string _Str_Condicion;
            string _Str_Correos = "";
            DataSet _Ds_Excel = new DataSet();
            DataSet _Ds_2 = new DataSet();
            DataTable _Dt_1 = null;

            foreach (DataGridViewRow _Fila_GridPrefa in _Dg_GridPreFacturasAgre.Rows)
            {
                _Int_Pos++;
                _Int_Muestra++;
                // The first condition opens " AND (" and later ones are joined with " OR ". The
                // closing parenthesis is added when the batch query is built.
                _Str_Correos += (_Str_Correos != "") ? " OR " : " AND (";
                _Str_Correos += "(ccompany='" + Convert.ToString(_Fila_GridPrefa.Cells["ccompanyagre"].Value).Trim() + "'";
                _Str_Correos += " AND cpfactura='" + Convert.ToString(_Fila_GridPrefa.Cells["cprefacagre"].Value).Trim() + "')";
                if (_Int_Muestra == 5 || _Int_Pos == this._Dg_GridPreFacturasAgre.Rows.Count)
                {
                    _Str_Condicion = "SELECT cproducto AS Producto,";
                    _Str_Condicion += " cnamef AS Descripción,";
                    _Str_Condicion += " cpempaquesprod AS Cajas,";
                    _Str_Condicion += " cpunidadesprod AS Unidades,";
                    _Str_Condicion += " Kilos,";
                    _Str_Condicion += " ccodfabrica AS [Código alterno]";
                    _Str_Condicion += " FROM VST_PRECARGA_EXCEL_V2";
                    _Str_Condicion += " WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "'";
                    _Str_Condicion += _Str_Correos + ") ORDER BY Descripción, Cajas DESC;";
                    _Ds_2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Condicion);
                    // The table is created on the first batch only. Later batches append to it.
                    if (_Ds_Excel.Tables.Count == 0)
                    {
                        _Dt_1 = new DataTable();
                        _Dt_1.Columns.Add("Producto", typeof(string));
                        _Dt_1.Columns.Add("Descripción", typeof(string));
                        _Dt_1.Columns.Add("Cajas", typeof(string));
                        _Dt_1.Columns.Add("Unidades", typeof(string));
                        _Dt_1.Columns.Add("Kilos", typeof(string));
                        _Dt_1.Columns.Add("[Código alterno]", typeof(string));
                        _Ds_Excel.Tables.Add(_Dt_1);
                    }
                    foreach (DataRow _Fila_Ds in _Ds_2.Tables[0].Rows)
                    {
                        // Every value is trimmed and stored as a string, whatever its type in the
                        // view.
                        _Ds_Excel.Tables[0].Rows.Add(new object[] {
                            _Fila_Ds[0].ToString().Trim(),
                            _Fila_Ds[1].ToString().Trim(),
                            _Fila_Ds[2].ToString().Trim(),
                            _Fila_Ds[3].ToString().Trim(),
                            _Fila_Ds[4].ToString().Trim(),
                            _Fila_Ds[5].ToString().Trim()
                        }); 
                    }
                    // Clears the batch state so the next five pre-invoices start a new condition.
                    _Str_Correos = "";
                    _Int_Muestra = 0;
                }                
            }
            return _Ds_Excel.Tables[0];
        }

        /// <summary>
        /// Requires added pre-invoices and a confirmed save dialog. Any exception raised while
        /// building or writing the file is caught, the cursor is restored, and a generic message is
        /// shown.
        /// </summary>
        private void _Bt_Exportar_Click(object sender, EventArgs e)
        {
            if (this._Dg_GridPreFacturasAgre.Rows.Count > 0)
            {
                try
                {
                    if (this._Sfd_1.ShowDialog() == DialogResult.OK)
                    {
                        Cursor = Cursors.WaitCursor;
                        TELMELIX.Clases._Cls_ExcelUtilidades _cls_Edu = new Clases._Cls_ExcelUtilidades();
                        _cls_Edu._Mtd_DatasetToExcel(this._Mtd_DetallePrecarga(), this._Sfd_1.FileName, "PRECARGA");
                        _cls_Edu = null;
                        Cursor = Cursors.Default;
                    }
                }
                catch
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Error al intentar exportar", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("No se han agregado pre-facturas", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void _Dg_GridPreFacturas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only column 1 is changed. It displays "@" when the row's c_pedidotieneobs is "SI",
            // and blank otherwise. The underlying cell value is left as it is.
            if (e.ColumnIndex == 1)
            {
                if (_Dg_GridPreFacturas.Rows[e.RowIndex].Cells["c_pedidotieneobs"].Value.ToString().Trim() == "SI")
                {
                    e.Value = "@";
                }
                else
                {
                    e.Value = "";
                }
            }
        }

        /// <summary>
        /// The tabs are locked while the client-type panel is visible.
        /// </summary>
        private void _Pnl_TipoCliente_VisibleChanged(object sender, EventArgs e)
        {
            if (_Pnl_TipoCliente.Visible)
            {
                _Tb_Tab.Enabled = false;
            }
            else
            {
                _Tb_Tab.Enabled = true;
            }
        }

        private void _Btn_AceptarTipoCliente_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no selection, so both combos need a later item. The single &
            // evaluates both sides.
            if (this._Cmb_TipoCliente.SelectedIndex > 0 & _Cmb_TipoPrecarga.SelectedIndex > 0)
            {
                this._Lbl_TipoPrecarga.Text = "TIPO " + this._Cmb_TipoPrecarga.Text.Trim() + " PARA " + this._Cmb_TipoCliente.Text.Trim();
                _Bol_CancelTipoCliente = false;
                // Stores the chosen client type and pre-load type as trimmed SelectedValue strings
                // before transports are loaded.
                _G_Str_TipoClienteSel = _Cmb_TipoCliente.SelectedValue.ToString().Trim();
                _G_Str_TipoAlimentoSel = _Cmb_TipoPrecarga.SelectedValue.ToString().Trim();
                _Mtd_CargarTransportes();
                this._Pnl_TipoCliente.Visible = false;
                // Showing the load panel disables the tabs and toolbar through
                // _Pnl_Carga_VisibleChanged.
                this._Pnl_Carga.Visible = true;
            }
            else
            {
                MessageBox.Show("Debe seleccionar el tipo de cliente y un tipo de precarga", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Records the cancellation in _Bol_CancelTipoCliente and returns to the first tab.
        /// </summary>
        private void _Btn_CencelarTipoCliente_Click(object sender, EventArgs e)
        {
            _Pnl_TipoCliente.Visible = false;
            _Bol_CancelTipoCliente = true;
            _Tb_Tab.SelectTab(0);
        }
        /// <summary>
        /// For each company with pre-invoices in the pre-load, sums weight over products that
        /// belong to a rubro with cdelete=0. The weight per line is
        /// (cempaques*ccontenidoma1/ccontenidoma2 + cunidades) * cpesounid1 / 1,000,000. For
        /// example, 2 packs with a content ratio of 12 plus 3 units is 27 units; at cpesounid1 500
        /// that gives 0.0135, which is above zero, so the result is true. Returns true as soon as
        /// any company's sum is positive, and false when no company qualifies.
        /// </summary>
        private bool _Mtd_RequiereGuiaSada(string _P_Str_Precarga)
        {
            bool _Bl_RequiereGuiaSada = false;
            string _Str_Sql = "SELECT DISTINCT TPREFACTURAM.ccompany FROM TPRECARGAM INNER JOIN TPRECARGADPF ON TPRECARGAM.cgroupcomp = TPRECARGADPF.cgroupcomp AND TPRECARGAM.cprecarga = TPRECARGADPF.cprecarga INNER JOIN TPREFACTURAM ON dbo.TPRECARGADPF.cpfactura = TPREFACTURAM.cpfactura WHERE TPRECARGAM.cprecarga='"+_Mtd_LiteralSql(_P_Str_Precarga)+"'";
            DataSet _Ds_Compañias = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            foreach(DataRow _Dr_Compañia in _Ds_Compañias.Tables[0].Rows)
            {
                double _Dbl_Cantidad = 0;
                _Str_Sql = "SELECT ISNULL(SUM(CONVERT(NUMERIC(18,3),CONVERT(NUMERIC(18,2),CONVERT(NUMERIC(18,2),(TPREFACTURAD.cempaques*(TPRODUCTO.ccontenidoma1/TPRODUCTO.ccontenidoma2))+TPREFACTURAD.cunidades)*CONVERT(NUMERIC(18,2),cpesounid1))/1000000)),0) AS Toneladas FROM TPREFACTURAM INNER JOIN TPREFACTURAD ON TPREFACTURAM.ccompany = TPREFACTURAD.ccompany AND TPREFACTURAM.cpfactura = TPREFACTURAD.cpfactura INNER JOIN TPRECARGADPF ON TPREFACTURAM.cpfactura = TPRECARGADPF.cpfactura INNER JOIN TPRODUCTO ON TPRODUCTO.cproducto = TPREFACTURAD.cproducto INNER JOIN TSICARUBROSD ON TSICARUBROSD.cproducto=TPREFACTURAD.cproducto INNER JOIN TSICARUBROSM ON TSICARUBROSD.ccodigorubro=TSICARUBROSM.ccodigorubro AND TSICARUBROSD.cdelete=TSICARUBROSM.cdelete WHERE (TPRECARGADPF.cgroupcomp='" + Frm_Padre._Str_GroupComp + "') AND (TPRECARGADPF.cprecarga='" + _Mtd_LiteralSql(_P_Str_Precarga) + "') AND (TPREFACTURAM.ccompany='" + _Dr_Compañia[0].ToString() + "') AND (TSICARUBROSM.cdelete=0)";
                DataSet _Ds_Pesos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
                if(_Ds_Pesos.Tables[0].Rows.Count > 0)
                {
                    _Dbl_Cantidad = Convert.ToDouble(_Ds_Pesos.Tables[0].Rows[0][0]);
                }
                // A company whose products match no active rubro sums to 0 through ISNULL, and
                // does not set the flag.
                if (_Dbl_Cantidad > 0)
                {
                    _Bl_RequiereGuiaSada = true;
                }
            }
            return _Bl_RequiereGuiaSada;
        }

        private void _Dg_GridPreFacturas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// When disposing, releases the designer's component container before the base Form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
