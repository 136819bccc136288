/*
 * Handles the dispatch-control form's actions on a pre-load (pre-carga), which groups dispatch
 * routes and pre-invoices for one vehicle. The handlers load a stored pre-load from the database
 * into the editing grids, mark it verified, arm printing, remove routes, and switch list filters.
 * They also guard tab changes and fill the type combos. _Mtd_CalcularCosto computes freight costs
 * from the grids. Shared form fields link the steps: _Int_EstatusPre keeps the last list filter,
 * and _Bt_Transporte.Enabled marks a new pre-load still being built. _Txt_Precarga holds the
 * number that the TPRECARGAM status queries use.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using TELMELIX;
using System.Linq;


namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {
        /// <summary>
        /// Print request: checks the F_IMP_PRECARGA permission, then requires at least one route
        /// and one pre-invoice. Nothing is printed here. The handler only sets _Int_Imprimir and
        /// _Int_FrmClaveProceso and shows the key panel, so whatever handles that panel must read
        /// these flags afterwards.
        /// </summary>
        private void _Bt_Imprimir_Click(object sender, EventArgs e)
        {
            #region Verificacion de Usuario
            if (TELMELIX._Clases_Utilidad.myUtilidad._Mtd_UsuarioProceso(TELMELIX.Frm_Padre._Str_Use,"F_IMP_PRECARGA"))
            {
            #endregion
               _Er_Error.Dispose();
            
                #region Actual
                // Both grids must have rows. In the else branch, the routes grid is tested first,
                // so if both are empty only the routes message appears.
                if (_Dg_GridRutasAgre.Rows.Count > 0 & _Dg_GridPreFacturasAgre.Rows.Count > 0 )
                {                    
                    _Int_Imprimir = 1;
                    _Lbl_TituloClave.Text = "Impresión de Pre-Carga";
                    _Int_FrmClaveProceso = 2;
                    _Pnl_Clave.Visible = true;
                }
                else
                {
                    if (_Dg_GridRutasAgre.Rows.Count == 0)
                    {
                        MessageBox.Show("No existen registros en la ruta de despacho. Por favor agregue...", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else if (_Dg_GridPreFacturasAgre.Rows.Count == 0)
                    {
                        MessageBox.Show("No existen registros en las pre-factura. Por favor agregue...", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                #endregion
            #region Verificacion de Usuario
            }
            else
            {
                MessageBox.Show("Su usuario no posee permiso para realizar esta operación", "Acceso denegado", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            #endregion
        }

        /// <summary>
        /// Removes the route in the current cell's row from the routes grid, then recomputes
        /// everything derived from the routes. The row comes from CurrentCell, not SelectedRows;
        /// the check only requires that exactly one row is selected.
        /// </summary>
        private void _Bt_EliminarRuta_Click(object sender, EventArgs e)
        {
            if (_Dg_GridRutasAgre.Rows.Count > 0)
            {
                if (_Dg_GridRutasAgre.SelectedRows.Count == 1)
                {
                    _Mtd_Eliminar_Ruta(Convert.ToString(_Dg_GridRutasAgre.Rows[_Dg_GridRutasAgre.CurrentCell.RowIndex].Cells[0].Value).Trim());
                    // Totals, progress bars and cost are recomputed after removal so they match
                    // the remaining routes. With no routes left, the pre-invoice button is
                    // disabled, so pre-invoices cannot be added without a route.
                    _Mtd_CalcularTotalCajas();
                    if (_Dg_GridRutasAgre.Rows.Count == 0)
                    {
                        _Bt_Prefacturas.Enabled = false;
                    }
                    _Dg_GridRutasAgre.ClearSelection();
                    #region Ajuste ProgressBar
                    _Mtd_AjustarProgressbar();
                    _Mtd_CalcularCosto();
                    #endregion
                    #region TPRECARGAM
                    // Changing the route list disables verification, so a verification cannot be
                    // recorded for a route set that has just been changed.
                    _Bt_Verificacion.Enabled = false;
                    #endregion
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un registro", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("No existen registros en el detalle", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Marks the loaded pre-load as verified in TPRECARGAM. This is the flag that
        /// _Mtd_VerifPrecargaVerificado reads back. It needs a pre-load number and at least one
        /// pre-invoice row.
        /// </summary>
        private void _Bt_Verificacion_Click(object sender, EventArgs e)
        {
            if (_Txt_Precarga.Text.Trim().Length > 0 && _Dg_GridPreFacturasAgre.RowCount > 0)
            {
                #region Actualizar campo verificacion tablet
                // The number is passed through _Mtd_EscaparComillasSql, which doubles single
                // quotes, so a value such as A'1 is sent as A''1 inside the quoted literal.
                string Str_UpdVerifPre = "Update TPRECARGAM set cverificascanpalm='1' where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cprecarga='" + _Mtd_EscaparComillasSql(_Txt_Precarga.Text.Trim()) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(Str_UpdVerifPre);
                #endregion
                #region Aviso
                MessageBox.Show("La verificación fue satisfactoria", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                #endregion
                #region Seleccion Tab
                // The Deselecting handler is detached while switching to tab 2 and reattached
                // afterwards. Otherwise leaving tab 1 could raise the "not saved, cancel it?"
                // prompt during this programmatic switch.
                _Tb_Tab.Deselecting -= new System.Windows.Forms.TabControlCancelEventHandler(_Tb_Tab_Deselecting);
                _Tb_Tab.SelectTab(2);
                _Tb_Tab.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(_Tb_Tab_Deselecting);
                #endregion

                #region Actualiza DataGrid
                // The list is refreshed with the last status filter chosen from the toolstrip,
                // held in _Int_EstatusPre.
                _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
                #endregion

                #region Marca Check Verificacion
                _Chk_VerifRealiz.Checked = true;
                #endregion

                #region Actualiza Estatus PreCarga WEB-TABLET
                // The parent container's _async_Default work is queued on the thread pool only
                // when the form is hosted as an MDI child. A stand-alone form skips it.
                if (this.MdiParent != null)
                {
                    ThreadPool.QueueUserWorkItem(((Frm_Padre)this.MdiParent)._Frm_Contenedor._async_Default);
                }
                
                #endregion
            }
            else
            {
                MessageBox.Show("Faltan datos para realizar esta operación", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Opens the detail dialog for the pre-invoice in the current row, passing seven cell
        /// values read by column name. The wait cursor is restored before ShowDialog, so the modal
        /// dialog is not shown with a busy cursor.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            if (_Dg_GridPreFacturasAgre.CurrentCell != null)
            { 
                Cursor = Cursors.WaitCursor;
                Frm_ConsultaPreFacturaDetalle frm_ConsultaPreFacturaDetalle = new Frm_ConsultaPreFacturaDetalle(
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["cprefacagre"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["CodCliente"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["CajasP"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["UnidadesP"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["Monto"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["c_rif"].Value.ToString(),
                _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells["ccompanyagre"].Value.ToString());
                Cursor = Cursors.Default;
                frm_ConsultaPreFacturaDetalle.ShowDialog(this);        
            }
        }

        /// <summary>
        /// Opens the route form for the route id in column 0 of the current row of the added-routes
        /// grid.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            if (_Dg_GridRutasAgre.CurrentCell != null)
            {
                Frm_RutaDespacho frm_RutaDespacho = new Frm_RutaDespacho(_Dg_GridRutasAgre.Rows[_Dg_GridRutasAgre.CurrentCell.RowIndex].Cells[0].Value.ToString());
                frm_RutaDespacho.ShowDialog(this);
            }            
        }

        /// <summary>
        /// Loads the pre-load selected in the list into the editing tab. It clears both editing
        /// grids and the verification grid, then reads the header from TPRECARGAM and rebuilds
        /// routes and pre-invoices from the database. Afterwards it refreshes limits, progress,
        /// verification and cost, and switches to tab 1 in a read-only button state.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            if (_Dg_GridPrecarga.CurrentCell != null)
            {
                Cursor = Cursors.WaitCursor;
                _Dg_GridRutasAgre.Rows.Clear();
                _Dg_GridPreFacturasAgre.Rows.Clear();
                _Dg_GridVerificacion.DataSource = null;
                {
                    string Str_Consulta2 = "Select cplaca,ccedula,ctipocliente,ctipoalimento from TPRECARGAM where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cprecarga='" + _Mtd_EscaparComillasSql(_Dg_GridPrecarga.Rows[_Dg_GridPrecarga.CurrentCell.RowIndex].Cells["cprecarga2"].Value) + "'";
                    DataSet Ds_DataSet = new DataSet();
                    Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta2);
                    // Everything that depends on the header runs only when the pre-load exists for
                    // the group. When no row is found, the grids stay cleared, but the edit-button
                    // visibility, box total and cursor reset below still run.
                    if (Ds_DataSet.Tables[0].Rows.Count > 0)
                    {
                      _G_Str_TipoClienteSel =  Ds_DataSet.Tables[0].Rows[0]["ctipocliente"].ToString();
                      _G_Str_TipoAlimentoSel = Ds_DataSet.Tables[0].Rows[0]["ctipoalimento"].ToString();

                      // The stored client and pre-load types are applied only when a client type
                      // was saved and the combo has been filled. The label then reads, for
                      // example, "TIPO ALIMENTOS PARA EMPLEADOS".
                      if (_G_Str_TipoClienteSel.Length > 0)
                      {
                          if (_Cmb_TipoCliente.Items.Count > 0)
                          {
                              _Cmb_TipoCliente.SelectedValue = _G_Str_TipoClienteSel;
                              _Cmb_TipoPrecarga.SelectedValue = _G_Str_TipoAlimentoSel;
                              _Lbl_TipoPrecarga.Text = "TIPO " + _Cmb_TipoPrecarga.Text.Trim() + " PARA " + _Cmb_TipoCliente.Text.Trim();
                          }
                      }

                        _Txt_Precarga.Text = _Dg_GridPrecarga.Rows[_Dg_GridPrecarga.CurrentCell.RowIndex].Cells["cprecarga2"].Value.ToString();
                        // Setting the plate fires _Txt_Placa_TextChanged, which clears the carrier
                        // name. The name lookup must therefore come after this line, or the name
                        // would be wiped.
                        _Txt_Placa.Text = Ds_DataSet.Tables[0].Rows[0][0].ToString();
                        _Str_Cedula = Ds_DataSet.Tables[0].Rows[0][1].ToString();
                    string Str_Consulta = "Select cnombre from TTRANSPORTISTA where cplaca='" + _Mtd_EscaparComillasSql(_Txt_Placa.Text.Trim()) + "' and ccedula='" + _Mtd_EscaparComillasSql(_Str_Cedula) + "'";
                    DataSet Ds_DataSet2 = new DataSet();
                    Ds_DataSet2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta);
                        if (Ds_DataSet2.Tables[0].Rows.Count >0)
                        {
                            _Txt_Transportista.Text = Ds_DataSet2.Tables[0].Rows[0][0].ToString().ToUpper();
                        }
                        #region Rutas y PreFacturas
                        {
                            // Routes are joined from TRUTDESPACHOM through TPRECARGADR, so only
                            // routes linked to this pre-load number are listed. Each route is
                            // shown as id, description and distance.
                            string Str_Consulta3 = "SELECT TRUTDESPACHOM.cidrutdespacho, TRUTDESPACHOM.cdescripcion, TRUTDESPACHOM.cdistanciakm FROM TRUTDESPACHOM INNER JOIN TPRECARGADR ON TRUTDESPACHOM.cgroupcomp = TPRECARGADR.cgroupcomp AND TRUTDESPACHOM.cidrutdespacho = TPRECARGADR.cidrutdespacho WHERE (TRUTDESPACHOM.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') AND (TPRECARGADR.cprecarga = '" + _Mtd_EscaparComillasSql(_Txt_Precarga.Text.Trim()) + "')";
                            DataSet Ds_DataSet3 = new DataSet();
                            Ds_DataSet3 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta3);
                            // One array is reused for every row. Rows.Add builds a new grid row
                            // from the values at the time of the call, so later overwrites do not
                            // change rows already added.
                            object[] Rowmtd = new object[3];
                            foreach (DataRow DRow in Ds_DataSet3.Tables[0].Rows)
                            {
                                Rowmtd[0] = DRow[0].ToString();
                                Rowmtd[1] = DRow[1].ToString();
                                Rowmtd[2] = DRow[2].ToString();
                                _Dg_GridRutasAgre.Rows.Add(Rowmtd);
                                _Dg_GridRutasAgre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                            }

                            string Str_Consulta4 = "SELECT ccompany, cpfactura, ctotalempaq, ctotalunidad, ctotalkg, cordendespacho, cidrutdespacho, ccliente, Metros, Monto, c_rif, c_nomb_comer, cpfacturasnuevas, cpfacturasnuevasfechora, ciudad,facturaanulada,c_factdevuelta,cprecarga FROM VST_PREFAC_EN_PRECARGA WHERE (cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') AND (cprecarga = '" + _Mtd_EscaparComillasSql(_Txt_Precarga.Text.Trim()) + "')";
                            DataSet Ds_DataSet4 = new DataSet();
                            Ds_DataSet4 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta4);

                            // The 16 values are placed in the grid's column order, which differs
                            // from the query's column order. The last three are trimmed. The
                            // grid's columns must stay in this exact order for the indexes to line
                            // up.
                            object[] Rowmtd2 = new object[16];
                            foreach (DataRow DRow in Ds_DataSet4.Tables[0].Rows)
                            {
                                Rowmtd2[0] = DRow["ccompany"].ToString();
                                Rowmtd2[1] = DRow["cpfactura"].ToString();
                                Rowmtd2[2] = DRow["c_nomb_comer"].ToString();
                                Rowmtd2[3] = DRow["ctotalempaq"].ToString();
                                Rowmtd2[4] = DRow["ctotalunidad"].ToString();
                                Rowmtd2[5] = DRow["ctotalkg"].ToString();
                                Rowmtd2[6] = DRow["cordendespacho"].ToString();
                                Rowmtd2[7] = DRow["cidrutdespacho"].ToString();
                                Rowmtd2[8] = DRow["Metros"].ToString();
                                Rowmtd2[9] = DRow["Monto"].ToString();
                                Rowmtd2[10] = DRow["ccliente"].ToString();
                                Rowmtd2[11] = DRow["c_rif"].ToString();
                                Rowmtd2[12] = DRow["ciudad"].ToString();
                                Rowmtd2[13] = DRow["c_factdevuelta"].ToString().Trim();
                                Rowmtd2[14] = DRow["cprecarga"].ToString().Trim();
                                Rowmtd2[15] = DRow["facturaanulada"].ToString().Trim();
                                // Each pre-invoice also appends a row to the first table of
                                // _Ds_DataSetGen: the pre-load number, the pre-invoice, and its
                                // new-pre-invoice and timestamp values. This method never clears
                                // that table.
                                _Ds_DataSetGen.Tables[0].Rows.Add(_Txt_Precarga.Text.Trim(), DRow["cpfactura"].ToString(), DRow["cpfacturasnuevas"].ToString(), DRow["cpfacturasnuevasfechora"].ToString());
                                _Dg_GridPreFacturasAgre.Rows.Add(Rowmtd2);
                                _Dg_GridPreFacturasAgre.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                            }
                        }
                        #endregion
                        #region Progress Bar
                        // The limits are looked up with the loaded plate before the progress bars
                        // are adjusted, so the bars are recomputed after the new vehicle is known.
                        _Mtd_BuscarLimites(_Txt_Placa.Text.Trim());
                        _Mtd_AjustarProgressbar();
                        #endregion

                        #region Cargar Datagrid Verificacion
                        _Mtd_Actualizar_Dg_GridVerificacion(_Txt_Precarga.Text);
                        #endregion

                        #region Seleccion Tab
                        // The Selecting handler is detached during this switch so the
                        // read-only-user cancel and the "create a new pre-load?" prompt do not
                        // run. It is reattached right after.
                        _Tb_Tab.Selecting -= new System.Windows.Forms.TabControlCancelEventHandler(_Tb_Tab_Selecting);
                        _Tb_Tab.SelectedIndex = 1;
                        _Tb_Tab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(_Tb_Tab_Selecting);
                        #endregion

                        // Syncs the verification button and the two status checkboxes with the
                        // stored flags. An already verified pre-load keeps verification disabled.
                        if (_Txt_Precarga.Text != "")
                        {
                            //Verificacion
                            if (_Mtd_VerifPrecargaVerificado(_Txt_Precarga.Text))
                            {
                                _Bt_Verificacion.Enabled = false;
                                _Chk_VerifRealiz.Checked = true;
                            }
                            else
                            {
                                _Bt_Verificacion.Enabled = true;
                                _Chk_VerifRealiz.Checked = false;
                            }
                            //Imprimir
                            if (_Mtd_VerifPrecargaImpresa(_Txt_Precarga.Text))
                            {
                                _Chk_PreImp.Checked = true;
                            }
                            else
                            {
                                _Chk_PreImp.Checked = false;
                            } 
                        }
                        else
                        {
                            _Chk_PreImp.Checked = false;
                            _Chk_VerifRealiz.Checked = false;
                        }
                        
                        #region Verifica si las prefacturas tienen devolucion sin Precarga
                        _Mtd_Verificar_PrefacturasDevSinPrecarga(_Dg_GridPreFacturasAgre);
                        #endregion

                        // A loaded pre-load is locked for changes to carrier, routes, pre-invoices
                        // and order, while printing stays available.
                        _Bt_Transporte.Enabled = false;
                        _Bt_Rutas.Enabled = false;
                        _Bt_EliminarRuta.Enabled = false;
                        _Bt_Prefacturas.Enabled = false;
                        _Bt_EliminarPrefactura.Enabled = false;
                        _Bt_Bajar.Enabled = false;
                        _Bt_Subir.Enabled = false;
                        _Bt_Imprimir.Enabled = true;
                        #region Calcular Precargas Costo
                        _Mtd_CalcularCosto();
                        #endregion
                    }
                    #region Editar Precarga
                    // The edit button is shown only when the user's signature value is "1" and the
                    // user also holds F_EDITA_PRECARGA. Otherwise it is hidden.
                    _Bt_EditaPreCarga.Visible = ((TELMELIX._Clases_Utilidad.myUtilidad._Mtd_ObtenerUsuarioFirma(TELMELIX.Frm_Padre._Str_Use) == "1") && (TELMELIX._Clases_Utilidad.myUtilidad._Mtd_UsuarioProceso(TELMELIX.Frm_Padre._Str_Use, "F_EDITA_PRECARGA")) ? true : false);
                    #endregion
                    #region Total Cajas
                    _Mtd_CalcularTotalCajas();
                    #endregion
                    Cursor = Cursors.Default;
                }
            }
        }
        #region Opciones Toolstrip
        /// <summary>
        /// Each of these menu items stores a status code (0 to 4) in _Int_EstatusPre and reloads
        /// the lists with it. Keeping the code lets later refreshes reuse the same filter.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            _Int_EstatusPre = 3;
            _Mtd_ActualizarToolPrecarga(_Int_EstatusPre); 
        }

        private void preCargasSinCulminarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _Int_EstatusPre = 4;
            _Mtd_ActualizarToolPrecarga(_Int_EstatusPre);
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            _Int_EstatusPre = 2;
            _Mtd_ActualizarToolPrecarga(_Int_EstatusPre);
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            _Int_EstatusPre = 1;
            _Mtd_ActualizarToolPrecarga(_Int_EstatusPre);
        }

        /// <summary>
        /// Clears the toolstrip combo text, then reloads the pre-load list with the given status
        /// and the transport list, with a wait cursor meanwhile.
        /// </summary>
        private void _Mtd_ActualizarToolPrecarga(int Int_EstatusPre)
        {
            toolStripComboBox1.Text = "";
            Cursor = Cursors.WaitCursor;
                _Mtd_Actualizar_Dg_GridPrecarga(Int_EstatusPre);
                _Mtd_Actualizar_Dg_GridTrasportes();
            Cursor = Cursors.Default;
            
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            _Int_EstatusPre = 0;
            _Mtd_ActualizarToolPrecarga(_Int_EstatusPre);
        }
#endregion

        #region ComboBox
        /// <summary>
        /// Reads the first row of TCONFIGVENT by column position: 0 is employee, 1 shareholder, 2
        /// related company and 3 carrier. These fill the client-type codes used by
        /// _Mtd_CargarTipoCliente. If the table has no row, the previous values are kept.
        /// </summary>
        private void _Mtd_CargarCampoCliente()
        {
            string Str_Consulta = "SELECT TOP 1 ctipoestempleado, ctipoestaccionista, ctipoestcomprela, ctipoesttransport FROM TCONFIGVENT";        
            System.Data.DataSet Ds_DataSet = new System.Data.DataSet();
            Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta);
            if (Ds_DataSet.Tables[0].Rows.Count > 0)
                {
                     _G_Str_ClienteAcc = Ds_DataSet.Tables[0].Rows[0][1].ToString().Trim();
                     _G_Str_ClienteCompRela = Ds_DataSet.Tables[0].Rows[0][2].ToString().Trim();
                     _G_Str_ClienteEmpl = Ds_DataSet.Tables[0].Rows[0][0].ToString().Trim();
                    _G_Str_ClienteTransp = Ds_DataSet.Tables[0].Rows[0][3].ToString().Trim();
                }
        }
        /// <summary>
        /// The client-type combo is filled only when all four configured codes are non-empty;
        /// otherwise its contents stay as they were. Item values are "nulo" for the placeholder,
        /// "0" for regular clients, and the configured codes for the other four.
        /// </summary>
        private void _Mtd_CargarTipoCliente()
        {
            if(_G_Str_ClienteAcc.Length >0 && _G_Str_ClienteCompRela.Length>0 && _G_Str_ClienteEmpl.Length>0 && _G_Str_ClienteTransp.Length>0)
                {
                    ArrayList DataSource = new ArrayList();

                    _Cmb_TipoCliente.DataSource = null;
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("...", "nulo"));
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("ACCIONISTAS",  _G_Str_ClienteAcc));
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("CLIENTES REGULARES", "0"));
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("COMPAÑIAS RELACIONADAS", _G_Str_ClienteCompRela));
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("EMPLEADOS",_G_Str_ClienteEmpl));
                    DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("TRANSPORTISTAS", _G_Str_ClienteTransp));
                    _Cmb_TipoCliente.DataSource = DataSource;

                    _Cmb_TipoCliente.DisplayMember = "Display";
                    _Cmb_TipoCliente.ValueMember = "Value";
                     _Cmb_TipoCliente.SelectedValue ="nulo";
                     _Cmb_TipoCliente.DataSource = DataSource;
                     _Cmb_TipoCliente.SelectedIndex = 0;     
                }
        }

        /// <summary>
        /// Fills the pre-load type combo with a fixed list: "nulo" placeholder, "1" food, "0"
        /// other, "2" mixed. The placeholder at index 0 ends selected.
        /// </summary>
        private void _Mtd_CargarTipoPrecarga()
        {
            ArrayList DataSource = new ArrayList();

            _Cmb_TipoPrecarga.DataSource = null;
            DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("...", "nulo"));
            DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("ALIMENTOS", "1"));
            DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("OTROS", "0"));
            DataSource.Add(new TELMELIX.Clases._Cls_ArrayList("MIXTA", "2"));
            _Cmb_TipoPrecarga.DataSource = DataSource;

            _Cmb_TipoPrecarga.DisplayMember = "Display";
            _Cmb_TipoPrecarga.ValueMember = "Value";
            _Cmb_TipoPrecarga.SelectedValue = "nulo";
            _Cmb_TipoPrecarga.DataSource = DataSource;
            _Cmb_TipoPrecarga.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Resets the editing tab to an empty new pre-load. Both combos are refilled, texts,
        /// progress bars and grids are cleared, and the checkboxes are cleared and disabled. Only
        /// the transport button is enabled. That enabled state is what the tab handlers read as "a
        /// new pre-load is in progress".
        /// </summary>
        private void _Mtd_IniPreCarga()
        {
            _Mtd_CargarTipoCliente();
            _Mtd_CargarTipoPrecarga();
            _Txt_Precarga.Text = "";
            _Txt_Cajas.Text = "";
            _Txt_Placa.Text = "";
            _Txt_Transportista.Text = "";
            _Prb_Kg.Value = 0;
            _Txt_Kg.Text = "0";
            _Lbl_TipoPrecarga.Text = "";
            _Prb_Mt.Value = 0;
            _Txt_Mt.Text = "0";
            _Prb_Bs.Value = 0;
            _Txt_Bs.Text = "0";
            _Dg_GridRutasAgre.Rows.Clear();
            _Dg_GridPreFacturasAgre.Rows.Clear();
            _Txt_Costo.Text = "";
            _Txt_CostoFijo.Text = "";
            _Txt_CostoVariable.Text = "";
            _Dg_GridVerificacion.DataSource = null;

            _Bt_Transportista.Enabled = false;
            _Bt_Transporte.Enabled = true;
            _Bt_Rutas.Enabled = false;
            _Bt_EliminarRuta.Enabled = false;
            _Bt_Prefacturas.Enabled = false;
            _Bt_EliminarPrefactura.Enabled = false;
            _Bt_Bajar.Enabled = false;
            _Bt_Subir.Enabled = false;
            _Bt_Imprimir.Enabled = false;
            _Bt_Verificacion.Enabled = false;
            #region TPRECARGAM
            _Chk_PreImp.Checked = false;
            _Chk_VerifRealiz.Checked = false;
            _Chk_PreImp.Enabled = false;
            _Chk_VerifRealiz.Enabled = false;
            #endregion
            #region Total Cajas
            // _Int_Estatus is reset to 0 here; selecting tab 0 sets it to 1 before the pre-invoice
            // list is refreshed.
            _Int_Estatus = 0;
            #endregion
        }

        /// <summary>
        /// Runs before a tab is shown. A user whose signature value is "1" and who holds
        /// F_PRECARGA_SOLOCONSULTA has every tab change cancelled. Otherwise tab 1 asks whether to
        /// resume or start a pre-load, tab 0 refreshes the lists, and tab 2 switches the toolstrip
        /// buttons.
        /// </summary>
        private void _Tb_Tab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            #region Verificacion de Usuario
            if (TELMELIX._Clases_Utilidad.myUtilidad._Mtd_ObtenerUsuarioFirma(TELMELIX.Frm_Padre._Str_Use) == "1" && TELMELIX._Clases_Utilidad.myUtilidad._Mtd_UsuarioProceso(TELMELIX.Frm_Padre._Str_Use,"F_PRECARGA_SOLOCONSULTA"))
            {
            #endregion
                e.Cancel = true;
            #region Verificacion de Usuario
            }
            else
            {
            #endregion
                if (e.TabPageIndex == 1)
                {
                    // Resuming applies only while a new pre-load is in progress (transport
                    // enabled, no number yet) and a plate has been chosen. Any other state,
                    // including a loaded pre-load, leads to the "new pre-load" question.
                    if (_Bt_Transporte.Enabled == true&&_Txt_Precarga.Text=="" && _Txt_Placa.Text != "")
                    {
                        MessageBox.Show("Se continua la carga de la Pre-Carga.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                            if (MessageBox.Show("Desea crear una nueva Pre-Carga", "Confirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Answering Yes resets the form and preselects "0" in both combos,
                                // which is regular clients and "other". It also hides the edit
                                // button and shows the client-type panel. Answering No cancels the
                                // tab change.
                                _Bol_Editar = false;
                                _Mtd_IniPreCarga();
                                _Cmb_TipoCliente.SelectedValue = "0";
                                _Cmb_TipoPrecarga.SelectedValue = "0";
                                _Bt_EditaPreCarga.Visible = false;
                                _Pnl_TipoCliente.Visible = true;
                            }

                            else
                            {
                                e.Cancel = true;
                            }
                    }
                    // The status checkboxes are refreshed even when the change was just cancelled,
                    // because this block runs after the prompt whatever the answer.
                    if (_Txt_Precarga.Text != "")
                    {
                        //Verificacion
                        if (_Mtd_VerifPrecargaVerificado(_Txt_Precarga.Text))
                        {
                            _Bt_Verificacion.Enabled = false;
                            _Chk_VerifRealiz.Checked = true;
                        }
                        else
                        {
                            _Bt_Verificacion.Enabled = true;
                            _Chk_VerifRealiz.Checked = false;
                        }
                        //Imprimir
                        if (_Mtd_VerifPrecargaImpresa(_Txt_Precarga.Text))
                        {
                            _Chk_PreImp.Checked = true;
                        }
                        else
                        {
                            _Chk_PreImp.Checked = false;
                        } 
                    }
                    else
                    {
                        _Chk_PreImp.Checked = false;
                        _Chk_VerifRealiz.Checked = false;
                    }
                }
                else if (e.TabPageIndex == 0)
                {
                    #region ToolStripButton Opciones
                        toolStripSplitButton4.Enabled = false;
                        toolStripSplitButton1.Enabled = true;
                    #endregion
                    #region Actualizar Datagrid
                    Cursor = Cursors.WaitCursor;
                            // _Int_Estatus is set to 1 and passed with the toolstrip combo text to
                            // refresh the pre-invoice list. The pre-load list uses the last status
                            // filter.
                            _Int_Estatus = 1;
                            _Mtd_Actualizar_Dg_GridPreFacturas(_Int_Estatus, toolStripComboBox1.Text);
                            _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
                            _Mtd_Actualizar_Dg_GridTrasportes();
                    Cursor = Cursors.Default;
                    #endregion
                }
                else if (e.TabPageIndex == 2)
                {
                    #region ToolStripButton Opciones
                        toolStripSplitButton1.Enabled = false;
                        toolStripSplitButton4.Enabled = true;
                    #endregion
                }
            #region Verificacion de Usuario
            }
            #endregion
        }

        /// <summary>
        /// When leaving tab 1 while a new pre-load is in progress and _Bol_CancelTipoCliente is
        /// false, the user is asked whether to discard it. Yes resets the form. e.Cancel is never
        /// set here, so the tab change goes ahead on either answer.
        /// </summary>
        private void _Tb_Tab_Deselecting(object sender, TabControlCancelEventArgs e)
        {
                if (e.TabPageIndex == 1)
                {                    
                    if (_Bol_CancelTipoCliente == false)
                    {
                     if (_Bt_Transporte.Enabled == true )
                     {
                         if (MessageBox.Show("No ha guardado la Precarga. ¿Desea cancelarla?", "Confirme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                         {
                             _Mtd_IniPreCarga();
                         }                         
                     }
                    }
                }
        }

        /// <summary>
        /// Converts any value to text and doubles each single quote for use inside a quoted SQL
        /// literal. A null value converts to an empty string.
        /// </summary>
        private string _Mtd_EscaparComillasSql(object _Pr_Obj_Valor)
        {
            return Convert.ToString(_Pr_Obj_Valor).Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the pre-load row exists and cimprimeprecarga is exactly "1". A
        /// missing row, a DBNull value (converted to "") or any other value returns false.
        /// </summary>
        private bool _Mtd_VerifPrecargaImpresa(string _Pr_Str_Precarga)
        {
            Boolean Bol_impresa = false;
            string Str_Consulta = "SELECT cimprimeprecarga FROM TPRECARGAM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_EscaparComillasSql(_Pr_Str_Precarga) + "'";
            System.Data.DataSet Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta);
            if (Ds_DataSet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(Ds_DataSet.Tables[0].Rows[0][0]) == "1")
                {
                    Bol_impresa = true;
                }
                else
                {
                    Bol_impresa = false;
                }
            }
            return Bol_impresa;
        }

        /// <summary>
        /// Same rule as _Mtd_VerifPrecargaImpresa, but it reads cverificascanpalm, the column set
        /// to '1' by _Bt_Verificacion_Click.
        /// </summary>
        private bool _Mtd_VerifPrecargaVerificado(string _Pr_Str_Precarga)
        {
            Boolean Bol_impresa = false;
            string Str_Consulta = "SELECT cverificascanpalm FROM TPRECARGAM WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND cprecarga='" + _Mtd_EscaparComillasSql(_Pr_Str_Precarga) + "'";
            System.Data.DataSet Ds_DataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Consulta);
            if (Ds_DataSet.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(Ds_DataSet.Tables[0].Rows[0][0]) == "1")
                {
                    Bol_impresa = true;
                }
                else
                {
                    Bol_impresa = false;
                }
            }
            return Bol_impresa;
        }

        /// <summary>
        /// The detail item appears in the context menu only when the general pre-invoice grid has
        /// rows.
        /// </summary>
        private void _Cntx_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_Dg_GridPreFacturas.RowCount > 0)
            {
                verDetalleToolStripMenuItem.Visible = true;
            }
            else
            {
                verDetalleToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Any change to the plate clears the carrier name, so a name never stays paired with a
        /// different plate.
        /// </summary>
        private void _Txt_Placa_TextChanged(object sender, EventArgs e)
        {
             _Txt_Transportista.Text = "";
        }

        /// <summary>
        /// Computes fixed, variable and total freight cost for the added routes. It first sums the
        /// Monto column over all pre-invoices. For each route, it reads the first non-deleted
        /// TTABULADESPACHO row and examines ten slots. Each slot's amount (c_fact_num_i) and
        /// percentage of the total (c_fact_porc_i) count as variable when their type flag is "0",
        /// fixed when it is "1", and are skipped for any other flag.
        /// </summary>
        private void _Mtd_CalcularCosto()
        {
            DataSet DtaT_Costo;

            string Str_Tipo_SelecNumero = "c_tipo_nfactor_";
            string Str_Tipo_SelecPorc = "c_tipo_pfactor_";
            string Str_Numero = "c_fact_num_";
            string Str_Porcentaje = "c_fact_porc_";


            double Dec_shkgDespacho = 0;
            double Dec_shPorcentaje = 0;
            double Dec_shkgNumero = 0;
            double Dec_shPorcentajeNumero = 0;

            string Str_SelecVariableNumero = "";
            string Str_SelecVariablePorc = "";

            double Dec_Monto = 0;
            string Wh_Costo = "";
            double Dec_MontoShSel = 0;

            double Dec_TotalVariableNumero = 0;
            double Dec_TotalFijoNumero = 0;
            double Dec_TotalVariablePorc = 0;
                #region Monto Total
                foreach (DataGridViewRow rowMonto in _Dg_GridPreFacturasAgre.Rows)
                {
                    Dec_Monto = Dec_Monto + Convert.ToDouble(rowMonto.Cells["Monto"].Value);
                }
                #endregion

                
                foreach (DataGridViewRow row in _Dg_GridRutasAgre.Rows)
                {
                    Dec_shkgNumero = 0;
                    Dec_shPorcentajeNumero = 0;
                    Dec_shkgDespacho = 0;
                    Dec_shPorcentaje = 0;

                    // With a total amount of zero, no route adds anything, so all three boxes show
                    // 0.00.
                    if (Dec_Monto > 0)
                    {
                        Wh_Costo = @"select * from TTABULADESPACHO where cgroupcomp='" + Frm_Padre._Str_GroupComp + "' and cidrutdespacho='" + _Mtd_EscaparComillasSql(row.Cells[0].Value.ToString()) + "' and cdelete='0'";
                        DtaT_Costo = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Wh_Costo);
                        if (DtaT_Costo.Tables[0].Rows.Count > 0)
                        {
                            DataRow VarRow = DtaT_Costo.Tables[0].Rows[0];
                            // Example with total Monto 10,000: slot 1 has nfactor "0" and
                            // c_fact_num_1 = 50, and slot 2 has pfactor "1" and c_fact_porc_2 = 2,
                            // with no other flags set. Variable is 50, fixed is 10,000 × 2 / 100 =
                            // 200, and the total is 250.
                            for (int i = 1; i <= 10; i++)
                            {
                                Dec_MontoShSel = 0;
                                Str_SelecVariableNumero = Str_Tipo_SelecNumero + i.ToString();
                                Str_SelecVariablePorc = Str_Tipo_SelecPorc + i.ToString();
                                Str_Numero = "c_fact_num_" + i.ToString();
                                Str_Porcentaje = "c_fact_porc_" + i.ToString();

                                if (VarRow[Str_SelecVariableNumero].ToString() == "0")
                                {
                                    Dec_shkgNumero = Dec_shkgNumero + Convert.ToDouble(VarRow[Str_Numero]);
                                }
                                if (VarRow[Str_SelecVariableNumero].ToString() == "1")
                                {
                                    Dec_shPorcentajeNumero = Dec_shPorcentajeNumero + Convert.ToDouble(VarRow[Str_Numero]);

                                }
                                if (VarRow[Str_SelecVariablePorc].ToString() == "0")
                                {
                                    Dec_MontoShSel = (Dec_Monto * Convert.ToDouble(VarRow[Str_Porcentaje])) / 100;
                                    Dec_shkgDespacho = Dec_shkgDespacho + Dec_MontoShSel;
                                }
                                if (VarRow[Str_SelecVariablePorc].ToString() == "1")
                                {
                                    Dec_MontoShSel = (Dec_Monto * Convert.ToDouble(VarRow[Str_Porcentaje])) / 100;
                                    Dec_shPorcentaje = Dec_shPorcentaje + Dec_MontoShSel;
                                }
                            }
                            // Per-route sums are added to the running totals. The total always
                            // equals fixed plus variable, summed over the routes that have a
                            // tabulation row.
                            Dec_TotalVariableNumero = Dec_TotalVariableNumero + Dec_shkgNumero + Dec_shkgDespacho;
                            Dec_TotalFijoNumero = Dec_TotalFijoNumero + Dec_shPorcentajeNumero + Dec_shPorcentaje;
                            Dec_TotalVariablePorc = Dec_TotalVariablePorc + Dec_shkgNumero + Dec_shkgDespacho + Dec_shPorcentajeNumero + Dec_shPorcentaje;
                        }
                    }
                }
                // The "#,##0.00" format gives two decimals with group separators from the current
                // culture, for example 1234.5 becomes 1,234.50.
                _Txt_CostoFijo.Text = Dec_TotalFijoNumero.ToString("#,##0.00");
                _Txt_CostoVariable.Text = Dec_TotalVariableNumero.ToString("#,##0.00");
                _Txt_Costo.Text = Dec_TotalVariablePorc.ToString("#,##0.00");
        }

        /// <summary>
        /// ColumnIndex -1 is the row-header column and RowIndex &gt; -1 excludes the column-header
        /// row. The hint label shows only while the pointer is over a row header, and the same rule
        /// applies to each grid below.
        /// </summary>
        private void _Dg_GridPreFacturas_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgPreFacturasInfo.Visible = true;
            }
            else
            {
                _Lbl_DgPreFacturasInfo.Visible = false;
            }
        }

        /// <summary>
        /// Shows the routes grid's hint label while the pointer is on a row header, and hides it
        /// over any other cell.
        /// </summary>
        private void _Dg_GridRutas_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgRutasInfo.Visible = true;
            }
            else
            {
                _Lbl_DgRutasInfo.Visible = false;
            }
        }

        /// <summary>
        /// Shows the added-routes hint label while the pointer is on a row header of that grid, and
        /// hides it elsewhere.
        /// </summary>
        private void _Dg_GridRutasAgre_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgRutasAgreInfo.Visible = true;
            }
            else
            {
                _Lbl_DgRutasAgreInfo.Visible = false;
            }
        }

        /// <summary>
        /// Shows the added pre-invoices hint label while the pointer is on a row header of that
        /// grid, and hides it elsewhere.
        /// </summary>
        private void _Dg_GridPreFacturasAgre_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgPreFacturasAgreInfo.Visible = true;
            }
            else
            {
                _Lbl_DgPreFacturasAgreInfo.Visible = false;
            }
        }

        /// <summary>
        /// Shows the pre-load list's hint label while the pointer is on a row header of that grid,
        /// and hides it elsewhere.
        /// </summary>
        private void _Dg_GridPrecarga_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex > -1)
            {
                _Lbl_DgPrecargaInfo.Visible = true;
            }
            else
            {
                _Lbl_DgPrecargaInfo.Visible = false;
            }
        }
    }
}
