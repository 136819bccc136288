/*
 * Builds and saves a dispatch preload ("precarga") and drives the form that prepares it. The user
 * picks a transport plate, then a carrier, then routes and prefacturas, and the save method writes
 * them to the database. _Mtd_Met_Guardar writes a master row, one row per route, one row per
 * prefactura (with edition data when _Bol_Editar is set), and one detail row per product copied
 * from a view. Toolbar handlers change the shared status fields _Int_Estatus/_Int_EstatusPre and
 * refresh the grids. Row-colouring helpers mark returned and voided prefacturas.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Globalization;
using TELMELIX.CONTROLES;
using TELMELIX.CLASES;
using Program = TELMELIX.Program;
using clslibraryconssa;


namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {

        #region MÉTODOS
        /// <summary>
        /// Saves the preload as SQL statements run one after another through
        /// _Mtd_EjecutarSentencia: the TPRECARGAM master, then TPRECARGADR routes, then
        /// TPRECARGADPF and a TPREFACTURAM link per prefactura, then the TPRECARGADPFD product
        /// lines. The master must go first because each later row carries the same cgroupcomp and
        /// cprecarga key.
        /// </summary>
        private void _Mtd_Met_Guardar(string _P_Str_Precarga, string _P_Str_Placa, string _P_Str_Cedula, bool _Bool_Guardar)
        {
            string _Query = "";
            double _Int_Cajas = 0;
            double _Int_Unid = 0;
            double _Int_PesoB = 0;
            foreach (DataGridViewRow _Dr in _Dg_GridPreFacturasAgre.Rows)
            {
                if (_Dr.Cells["CajasP"].Value != null)
                {
                    _Int_Cajas = _Int_Cajas + Convert.ToDouble(_Dr.Cells["CajasP"].Value);
                }
                if (_Dr.Cells["UnidadesP"].Value != null)
                {
                    _Int_Unid = _Int_Unid + Convert.ToDouble(_Dr.Cells["UnidadesP"].Value);
                }
                if (_Dr.Cells["Kilos"].Value != null)
                {
                    _Int_PesoB = _Int_PesoB + Convert.ToDouble(_Dr.Cells["Kilos"].Value);
                }
            }
            // Reads the cost in local notation: dots are dropped as thousands separators and the
            // comma becomes the decimal point before an invariant parse. For example "1.234,50"
            // becomes "1234.50", parses to 1234.5 and is written as 1234.5. The value goes into
            // the INSERT without quotes, as a numeric literal.
            string _Str_Costo = Convert.ToDecimal(_Txt_Costo.Text.Replace(".", "").Replace(",", "."), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            _Query = "Insert into TPRECARGAM (cgroupcomp,cprecarga,cplaca,ccedula,cfechaprecarga,ctotalempaq,ctotalunidad,ctotalkg,ccaltabuladordes,ctransportecal,ctipocliente,ctipoalimento) values ('" + Frm_Padre._Str_GroupComp + "'" + ",'" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
            0 + "','" + 0 + "','" + new _Cls_Formato("es-VE")._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()) + "','" + Convert.ToString(_Int_Cajas) + "','" + Convert.ToString(_Int_Unid) + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_PesoB) + "'," + _Str_Costo + ",'" + _Mtd_TextoSQL(_Str_PlacaOculta) + "','" + _Mtd_TextoSQL(_G_Str_TipoClienteSel) + "','" + _Mtd_TextoSQL(_G_Str_TipoAlimentoSel) + "')";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Query);
            // One TPRECARGADR row per added route; the route id is taken from the first cell of
            // each row.
            foreach (DataGridViewRow _Dr in _Dg_GridRutasAgre.Rows)
            {
                _Query = "Insert into TPRECARGADR " +
                         "(cgroupcomp,cprecarga," +
                         "cidrutdespacho)" +
                         " values ('" +
                         Frm_Padre._Str_GroupComp + "','" +
                         _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                         _Mtd_TextoSQL(_Dr.Cells[0].Value) + "')";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Query);
            }
            _Int_Cajas = 0;
            _Int_Unid = 0;
            _Int_PesoB = 0;
            int _Int_EdicionPF = 0;
            string _Str_FechaEdicion = "";
            foreach (DataGridViewRow _Dr in _Dg_GridPreFacturasAgre.Rows)
            {
                // Counters are reset on each row so each TPRECARGADPF row holds only that
                // prefactura's figures, not the running total used for the master.
                _Int_Cajas = 0; _Int_Unid = 0; _Int_PesoB = 0;
                if (_Dr.Cells["CajasP"].Value != null)
                {
                    _Int_Cajas = Convert.ToDouble(_Dr.Cells["CajasP"].Value);
                }
                if (_Dr.Cells["UnidadesP"].Value != null)
                {
                    _Int_Unid = Convert.ToDouble(_Dr.Cells["UnidadesP"].Value);
                }
                if (_Dr.Cells["Kilos"].Value != null)
                {
                    _Int_PesoB = Convert.ToDouble(_Dr.Cells["Kilos"].Value);
                }

                // When editing, the previously loaded rows in _Ds_DataSetGen decide how the
                // edition columns cpfacturasnuevas and cpfacturasnuevasfechora are filled for each
                // prefactura.
                if (_Bol_Editar == true)//ACTUALIZA EDICION Y FECHA DE EDICION
                {

                    // Looks for this prefactura among the rows already stored for the preload; a
                    // match means it was part of the preload before this edit.
                    DataRow[] _Dr_DataE = _Ds_DataSetGen.Tables[0].Select("cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "' and cpfactura='" + _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'");

                    if (_Dr_DataE.Length > 0)
                    {
                        // An empty cedicion is read as edition 0; otherwise the stored number is
                        // kept, so a prefactura keeps the edition it arrived in.
                        if (_Dr_DataE[0]["cedicion"].ToString() != "")//PREFACTURAS DE UNA PRECARGA EDICION
                        {
                            _Int_EdicionPF = Convert.ToInt32(_Dr_DataE[0]["cedicion"].ToString());
                        }
                        else//PREFACTURAS NUEVAS SIN EDICION
                        {
                            _Int_EdicionPF = 0;
                        }
                        if (_Dr_DataE[0]["cfechaedicion"].ToString() != "")//PREFACTURAS DE UNA PRECARGA EDICION
                        {
                            // The stored edition date is rewritten as day/month/year text before
                            // it goes back into the new row.
                            _Str_FechaEdicion = Convert.ToDateTime(_Dr_DataE[0]["cfechaedicion"].ToString()).ToString("dd/MM/yyyy");
                            _Query = "Insert into TPRECARGADPF " +
                                     "(cgroupcomp,cprecarga,cidrutdespacho,cpfactura," +
                                     "ctotalempaq,ctotalunidad," +
                                     "ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora)" +
                                     " values ('" +
                                      Frm_Padre._Str_GroupComp + "','" +
                                      _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                                      _Mtd_TextoSQL(_Dr.Cells["cidrutdespacho2"].Value) + "','" +
                                      _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'," +
                                      "'" + Convert.ToString(_Int_Cajas) + "'" + ",'" + Convert.ToString(_Int_Unid) + "',"
                                  + "'" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_PesoB) + "','" + _Mtd_TextoSQL(_Dr.Cells["Orden"].Value) + "','"
                                  + _Int_EdicionPF + "','" + _Str_FechaEdicion + "')";//EDICION
                        }
                        else//PREFACTURAS NUEVAS MAS DE UNA EDICION
                        {
                            // An existing prefactura with no edition date is written with a SQL
                            // null date.
                            _Str_FechaEdicion = "";
                            _Query = "Insert into TPRECARGADPF " +
                                     "(cgroupcomp,cprecarga,cidrutdespacho,cpfactura," +
                                     "ctotalempaq,ctotalunidad," +
                                     "ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora)" +
                                     " values ('" +
                                      Frm_Padre._Str_GroupComp + "','" +
                                      _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                                      _Mtd_TextoSQL(_Dr.Cells["cidrutdespacho2"].Value) + "','" +
                                      _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'," +
                                      "'" + Convert.ToString(_Int_Cajas) + "'" + ",'" + Convert.ToString(_Int_Unid) + "',"
                                  + "'" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_PesoB) + "','" + _Mtd_TextoSQL(_Dr.Cells["Orden"].Value) + "','"
                                  + _Int_EdicionPF + "'" + ",null)";//PRIMERA EDICION POR LO TANTO NO TIENE FECHA//EDICION
                        }
                    }
                    else//PREFACTURAS NUEVAS
                    {
                        // A prefactura added during this edit is stamped with the form-level
                        // _Int_Edicion and the current server date from _Mtd_SQLGetDate.
                        _Query = "Insert into TPRECARGADPF " +
                                 "(cgroupcomp,cprecarga,cidrutdespacho,cpfactura," +
                                 "ctotalempaq,ctotalunidad," +
                                 "ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora)" +
                                 " values ('" +
                                  Frm_Padre._Str_GroupComp + "','" +
                                  _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                                  _Mtd_TextoSQL(_Dr.Cells["cidrutdespacho2"].Value) + "','" +
                                  _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'," +
                                  "'" + Convert.ToString(_Int_Cajas) + "'" + ",'" + Convert.ToString(_Int_Unid) + "',"
                              + "'" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_PesoB) + "','" + _Mtd_TextoSQL(_Dr.Cells["Orden"].Value) + "','" + _Int_Edicion + "','" + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()) + "')";
                    }
                }
                else//NUEVA PRECARGA
                {
                    // A brand new preload does not fill the edition columns at all.
                    _Query = "Insert into TPRECARGADPF " +
                             "(cgroupcomp,cprecarga,cidrutdespacho,cpfactura," +
                             "ctotalempaq,ctotalunidad," +
                             "ctotalkg,cordendespacho)" +
                             " values ('" +
                              Frm_Padre._Str_GroupComp + "','" +
                              _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                              _Mtd_TextoSQL(_Dr.Cells["cidrutdespacho2"].Value) + "','" +
                              _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'," +
                              "'" + Convert.ToString(_Int_Cajas) + "'" + ",'" + Convert.ToString(_Int_Unid) + "',"
                          + "'" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_PesoB) + "','" + _Mtd_TextoSQL(_Dr.Cells["Orden"].Value) + "')";
                }
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Query);
                // Links the prefactura to the preload in TPREFACTURAM, matched by its company and
                // prefactura number.
                _Query = "Update TPREFACTURAM set cprecarga='" +
                _Mtd_TextoSQL(_P_Str_Precarga) + "'" +
                " where ccompany='" +
                _Mtd_TextoSQL(_Dr.Cells["ccompanyagre"].Value) + "' and cpfactura='" +
                _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Query);

            }
            _Int_Cajas = 0;
            _Int_Unid = 0;
            _Int_PesoB = 0;
            DataSet Ds_Variables = new DataSet();
            foreach (DataGridViewRow _Dr in _Dg_GridPreFacturasAgre.Rows)
            {
                // Copies the product lines of each prefactura from VST_KILOSDETALLEPREFACTURA into
                // TPRECARGADPFD in one INSERT ... SELECT. ISNULL stores 0 when a line has no
                // cidproductod. The rows come from the view at save time, not from the grid.
                _Query = "Insert into TPRECARGADPFD " +
                     "(cgroupcomp,cprecarga,cidrutdespacho,cpfactura,cproducto,cpempaques,cpunidades,ctotalkg,cidproductod)" +
                     " Select '" + Frm_Padre._Str_GroupComp + "','" +
                     _Mtd_TextoSQL(_P_Str_Precarga) + "','" +
                     _Mtd_TextoSQL(_Dr.Cells["cidrutdespacho2"].Value) + "','" +
                     _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "',cproducto,cempaques,cunidades,Kilos,ISNULL(cidproductod,0) AS cidproductod from VST_KILOSDETALLEPREFACTURA where cgroupcomp='" +
                     Frm_Padre._Str_GroupComp + "' and ccompany='" +
                     _Mtd_TextoSQL(_Dr.Cells["ccompanyagre"].Value) + "' and cpfactura='" +
                     _Mtd_TextoSQL(_Dr.Cells["cprefacagre"].Value) + "'";

                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Query);
            }
        }

        /// <summary>
        /// Works out the next edition number from the rows loaded in _Ds_DataSetGen. Each pass
        /// overwrites the value, so the result is the last row's cedicion plus one: rows with 0, 1,
        /// 1 give 2. An empty table gives 0, and any conversion failure, such as an empty cedicion,
        /// is caught and also gives 0.
        /// </summary>
        private int _Mtd_IntCantEdicion(string _Str_Precarga)
        {
            try
            {
                int _Int_CantE = 0;

                if (_Ds_DataSetGen.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow _Dr in _Ds_DataSetGen.Tables[0].Rows)
                    {
                        _Int_CantE = Convert.ToInt32(_Dr["cedicion"].ToString());
                        _Int_CantE++;
                    }
                }
                return _Int_CantE;
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region METODOS
        private void _Mtd_LeerArchivo(string _P_Str_File)
        {
        }

        /// <summary>
        /// Fills _Dg_Grid with each distinct combination of height, width, depth and load capacity
        /// among transports not marked deleted. Columns 0 to 3 are the four numeric values and are
        /// right-aligned, so the query must keep at least four columns in that order.
        /// </summary>
        private void _Mtd_CargarTransportes()
        {
            string _Str_Query = "SELECT DISTINCT calto AS ALTO,cancho AS ANCHO,cprofundidad AS PROFUNDIDAD,ccapcarg AS CAPACIDAD FROM TTRANSPORTE WHERE cdelete='0'";
            DataSet _Ds_Data = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);

            _Dg_Grid.DataSource = _Ds_Data.Tables[0];
            _Dg_Grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Dg_Grid.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_Grid.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_Grid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_Grid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Makes every column of _Dg_Grid non-sortable; it runs on load, so only columns present at
        /// that point are affected.
        /// </summary>
        private void _Mtd_Sorted()
        {
            for (int _Int_count = 0; _Int_count < _Dg_Grid.Columns.Count; _Int_count++)
            {
                _Dg_Grid.Columns[_Int_count].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private string _Mtd_ObtenerPlacaOculta(string _P_Str_Alto, string _P_Str_Ancho, string _P_Str_Profundidad, string _P_Str_Capacidad)
        {
            if (_P_Str_Alto.Trim().Length == 0)
            {
                _P_Str_Alto = "0";
            }
            if (_P_Str_Ancho.Trim().Length == 0)
            {
                _P_Str_Ancho = "0";
            }
            if (_P_Str_Profundidad.Trim().Length == 0)
            {
                _P_Str_Profundidad = "0";
            }
            if (_P_Str_Capacidad.Trim().Length == 0)
            {
                _P_Str_Capacidad = "0";
            }
            string _Str_Query = "SELECT TOP 1 cplaca FROM TTRANSPORTE WHERE calto='" +
                                _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDouble(_P_Str_Alto)) + "' AND cancho='" +
                                _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDouble(_P_Str_Ancho)) + "' AND cprofundidad='" +
                                _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDouble(_P_Str_Profundidad)) + "' AND ccapcarg='" +
                                _Cls_Varios_Metodos._Mtd_MontosSQL(Convert.ToDouble(_P_Str_Capacidad)) + "'";

            DataSet _Ds_Data = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            if (_Ds_Data.Tables[0].Rows.Count > 0)
            {
                return _Ds_Data.Tables[0].Rows[0][0].ToString().Trim().ToUpper();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Resets the form for a new preload on the given plate. Missing transport limits only
        /// raise a warning and do not stop the reset.
        /// </summary>
        private void _Mtd_IniciarPreCarca(string _P_Str_Placa)
        {
            string _String_Mensaje = _Mtd_BuscarLimites(_P_Str_Placa);
            if (_String_Mensaje.Trim().Length > 0)
            {
                // The Substring drops the last character of the text returned by
                // _Mtd_BuscarLimites before it is shown; this needs a non-empty string, which the
                // length check above ensures.
                MessageBox.Show("No se Obtuvo: " + _String_Mensaje.Substring(0, (_String_Mensaje.Length - 1)) + " del Transporte", "Avdertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Clears the preload number and both added grids, then re-enables route editing and
            // moves focus to the route button.
            _Txt_Precarga.Text = "";
            _Dg_GridRutasAgre.Rows.Clear();
            _Dg_GridPreFacturasAgre.Rows.Clear();
            _Bt_Rutas.Enabled = true;
            _Bt_EliminarRuta.Enabled = true;
            _Bt_Rutas.Focus();
        }
        #endregion

        /// <summary>
        /// Centers the three panels on the form, then prepares the grids and loads the prefactura
        /// list with the current status and the filter text from _Tool_Consulta.
        /// </summary>
        private void Frm_ControlDespacho_Load(object sender, EventArgs e)
        {

            this.Dock = DockStyle.Fill;
            // Centering example: on a form 1000 wide a 400-wide panel gets Left = 500 - 200 = 300,
            // and Top is worked out the same way from the heights.
            _Pnl_Clave.Left = this.Width / 2 - _Pnl_Clave.Width / 2;
            _Pnl_Clave.Top = this.Height / 2 - _Pnl_Clave.Height / 2;
            _Pnl_Carga.Left = this.Width / 2 - _Pnl_Carga.Width / 2;
            _Pnl_Carga.Top = this.Height / 2 - _Pnl_Carga.Height / 2;
            _Pnl_TipoCliente.Left = this.Width / 2 - _Pnl_TipoCliente.Width / 2;
            _Pnl_TipoCliente.Top = this.Height / 2 - _Pnl_TipoCliente.Height / 2;
            _Pnl_TipoCliente.Left = this.Width / 2 - _Pnl_TipoCliente.Width / 2;
            _Pnl_TipoCliente.Top = this.Height / 2 - _Pnl_TipoCliente.Height / 2;
            _Mtd_Sorted();
            // _Mtd_CrearDataSet runs before the first grid refresh; the refresh is the last step
            // of loading.
            _Mtd_CrearDataSet();
            _Mtd_Actualizar_Dg_GridPreFacturas(_Int_Estatus, _Tool_Consulta.Text);
        }

        /// <summary>
        /// Clears the number filter first, so the list reloads unfiltered for the chosen status,
        /// then refreshes the transport grid too. The wait cursor covers both refreshes.
        /// </summary>
        private void _Mtd_ActualizarToolFactura(int Int_Estatus)
        {
            toolStripComboBox1.Text = "";
            this.Cursor = Cursors.WaitCursor;
            _Mtd_Actualizar_Dg_GridPreFacturas(Int_Estatus, toolStripComboBox1.Text);
            _Mtd_Actualizar_Dg_GridTrasportes();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Menu items 1 to 4 set status 0 to 3 and reload straight away through
        /// _Mtd_ActualizarToolFactura.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 0;
            _Mtd_ActualizarToolFactura(_Int_Estatus);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 1;
            _Mtd_ActualizarToolFactura(_Int_Estatus);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 2;
            _Mtd_ActualizarToolFactura(_Int_Estatus);
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 3;
            _Mtd_ActualizarToolFactura(_Int_Estatus);
        }

        /// <summary>
        /// Menu items 6, 13, 7 and 8 only store status 0 to 3; the grid shows it on the next
        /// refresh, through the toolbar refresh button or Enter in the filter box.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 0;
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 1;
        }

        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 2;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            _Int_Estatus = 3;
        }

        /// <summary>
        /// Any text that _Mtd_IsNumeric rejects, such as pasted letters, is wiped, so the filter
        /// only ever holds a number or nothing.
        /// </summary>
        private void toolStripComboBox1_TextChanged(object sender, EventArgs e)
        {
            if (!_Mtd_IsNumeric(toolStripComboBox1.Text))
            {
                toolStripComboBox1.Text = "";
            }
        }

        private void toolStripComboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (char 8) and Enter get through; every other key is swallowed
            // by setting Handled.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)8 && e.KeyChar != (char)Keys.Enter)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Enter applies the typed number as a filter with the current status.
                    _Mtd_Actualizar_Dg_GridPreFacturas(_Int_Estatus, toolStripComboBox1.Text);
                }
            }
        }

        /// <summary>
        /// Reloads all three grids: prefacturas with the current status and filter, preloads with
        /// _Int_EstatusPre, and transports.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _Mtd_Actualizar_Dg_GridPreFacturas(_Int_Estatus, toolStripComboBox1.Text);
            _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
            _Mtd_Actualizar_Dg_GridTrasportes();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the detail dialog for the selected prefactura, passing a status worked out from
        /// its flags. Nothing happens if no cell is selected.
        /// </summary>
        private void verDetalleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_Dg_GridPreFacturas.CurrentCell != null)
            {
                int Int_EstatusPre = 0;
                // Null flag cells are set to 0 so the ToString and Convert.ToInt32 calls below can
                // read them.
                if (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["clistofacturar"].Value == null)
                {
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["clistofacturar"].Value = 0;
                }
                if (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value == null)
                {
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value = 0;
                }
                if (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value == null)
                {
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value = 0;
                }
                // Status 3 means invoiced and not returned, or invoiced, returned and already in a
                // preload. The single & and | operators evaluate every operand, so Convert.ToInt32
                // on cprecarga runs even when the earlier tests fail.
                if ((_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value.ToString().Trim() == "1" &
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_factdevuelta"].Value.ToString().Trim() == "0")
                    |
                    (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value.ToString().Trim() == "1" &
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_factdevuelta"].Value.ToString().Trim() == "1" &
                    Convert.ToInt32(_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value) > 0))
                {
                    Int_EstatusPre = 3;
                }
                else if ((_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["clistofacturar"].Value.ToString().Trim() == "1" &
                          _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value.ToString().Trim() == "0" &
                          _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value.ToString().Trim() == "0")
                          |
                          (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_factdevuelta"].Value.ToString().Trim() == "1" &
                          _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value.ToString().Trim() == "0")
                    )
                {
                    Int_EstatusPre = 1;
                }
                else if (
                    (_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["clistofacturar"].Value.ToString().Trim() == "1" &
                    Convert.ToInt32(_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cprecarga"].Value) > 0 &
                    _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cfacturado"].Value.ToString().Trim() == "0"))
                {
                    Int_EstatusPre = 2;
                }

                // The wait cursor covers only building the dialog; it is restored before
                // ShowDialog so the modal window shows the normal cursor.
                this.Cursor = Cursors.WaitCursor;
                Frm_ConsultaPreFacturaDetalle _Consulta = new Frm_ConsultaPreFacturaDetalle(_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cpfactura"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cpedido"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_fecha_pedido"].Value.ToString(),
                                                                                            Int_EstatusPre,
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["ccliente"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_nomb_comer"].Value.ToString().Trim(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cvendedor"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cname"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cempaques"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cunidades"].Value.ToString(),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["c_montotot_si"].Value.ToString(),
                                                                                            Convert.ToInt32(_Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["cbackorder"].Value.ToString()),
                                                                                            _Dg_GridPreFacturas.Rows[_Dg_GridPreFacturas.CurrentCell.RowIndex].Cells["ccompany"].Value.ToString(),
                                                                                            this);

                this.Cursor = Cursors.Default;
                _Consulta.ShowDialog(this);
            }
        }

        /// <summary>
        /// Colours the main prefactura grid rows. Returned prefacturas not yet in a preload turn
        /// khaki and others white, then voided ones (FacturaaAnular = "1") turn red. The voided
        /// check runs last, so red wins over khaki.
        /// </summary>
        private void _Mtd_Verificar_PrefacturasDev()
        {
            foreach (DataGridViewRow _Dr in _Dg_GridPreFacturas.Rows)
            {
                if (_Dr.Cells["c_factdevuelta"].Value.ToString().Trim() == "1" & _Dr.Cells["cprecarga"].Value.ToString().Trim() == "0")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.Khaki;
                }
                else
                {
                    _Dr.DefaultCellStyle.BackColor = Color.White;
                }
                if (_Dr.Cells["FacturaaAnular"].Value.ToString().Trim() == "1")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.FromArgb(255, 90, 90);
                }
            }
        }

        /// <summary>
        /// Same colouring for another grid that uses the column names cfacturadev, pdprecarga and
        /// c_facturaanul.
        /// </summary>
        private void _Mtd_Verificar_PrefacturasDev(DataGridView _Pr_Dg)
        {
            foreach (DataGridViewRow _Dr in _Pr_Dg.Rows)
            {
                if (_Dr.Cells["cfacturadev"].Value.ToString().Trim() == "1" & _Dr.Cells["pdprecarga"].Value.ToString().Trim() == "0")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.Khaki;
                }
                else
                {
                    _Dr.DefaultCellStyle.BackColor = Color.White;
                }
                if (_Dr.Cells["c_facturaanul"].Value.ToString().Trim() == "1")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.FromArgb(255, 90, 90);
                }
            }
        }

        /// <summary>
        /// Variant that ignores the preload column: any returned prefactura turns khaki, and voided
        /// ones still end up red.
        /// </summary>
        private void _Mtd_Verificar_PrefacturasDevSinPrecarga(DataGridView _Pr_Dg)
        {
            foreach (DataGridViewRow _Dr in _Pr_Dg.Rows)
            {
                if (_Dr.Cells["cfacturadev"].Value.ToString().Trim() == "1")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.Khaki;
                }
                else
                {
                    _Dr.DefaultCellStyle.BackColor = Color.White;
                }
                if (_Dr.Cells["c_facturaanul"].Value.ToString().Trim() == "1")
                {
                    _Dr.DefaultCellStyle.BackColor = Color.FromArgb(255, 90, 90);
                }
            }
        }

        /// <summary>
        /// Resets the flags of the shared search control each time the form becomes active.
        /// </summary>
        private void Frm_ControlDespacho_Activated(object sender, EventArgs e)
        {
            _Ctrl_Buscar._Bl_Especial = false;
            _Ctrl_Buscar._Bol_SoloNuevo = false;
            // Blanking the text before writing "Cerrado" forces a real change, so TextChanged on
            // that box fires even when it already read "Cerrado".
            _Ctrl_Buscar._txt_ExistForm.Text = "";
            _Ctrl_Buscar._txt_ExistForm.Text = "Cerrado";
        }

        /// <summary>
        /// Chooses a transport plate through the search dialog, then resets the preload and loads
        /// the plate's carrier.
        /// </summary>
        private void _Bt_Transporte_Click(object sender, EventArgs e)
        {
            DataSet Ds_Data;
            string Str_Query = "";
            string _Str_SQL_TempPlaca = "";
            // If a plate is already entered, it is left out of the search results and flagged
            // cesperando = '1' before the dialog opens. Single quotes are doubled so the plate
            // stays inside its SQL literal.
            if (_Txt_Placa.Text.Trim().Length > 0)
            {
                _Str_SQL_TempPlaca = " AND cplaca<>'" + _Txt_Placa.Text.Trim().Replace("'", "''") + "'";

                Str_Query = "Update TTRANSPORTE set cesperando='1' where cplaca='" + _Txt_Placa.Text.Trim().Replace("'", "''") + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Query);
            }
            TextBox _Txt_Temp = new TextBox();
            // The dialog writes the chosen plate into _Txt_Placa; the second text box is a
            // throwaway target.
            Frm_Busqueda2 _Consulta = new Frm_Busqueda2(13, _Txt_Placa, _Txt_Temp, 0, 1, _Str_SQL_TempPlaca, true);
            _Consulta.ShowDialog(this);

            // An empty plate after the dialog means nothing was chosen, and the form is left as it
            // was.
            if (_Txt_Placa.Text.Trim().Length > 0)
            {
                Str_Query = _Mtd_BuscarLimites(_Txt_Placa.Text);
                if (Str_Query.Trim().Length > 0)
                {
                    MessageBox.Show("No se Obtuvo: " + Str_Query.Substring(0, (Str_Query.Length - 1)) + " del Transporte", "Avdertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Clears cesperando for the plate now in the box.
                Str_Query = "Update TTRANSPORTE set cesperando='0' where cplaca='" + _Txt_Placa.Text.Trim().Replace("'", "''") + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Query);

                _Str_PlacaTemp = _Txt_Placa.Text.Trim();

                // A new plate invalidates any preload in progress: routes and prefacturas are
                // cleared, and only the carrier button stays usable until a carrier is found.
                _Bt_Transportista.Enabled = true;
                _Bt_Prefacturas.Enabled = false;
                _Bt_Rutas.Enabled = false;
                _Txt_Precarga.Text = "";
                _Dg_GridRutasAgre.Rows.Clear();
                _Dg_GridPreFacturasAgre.Rows.Clear();
                // The carrier comes from the first non-deleted TTRANSPORTISTA row for this plate;
                // with no row, the carrier name and route buttons are left unchanged.
                Str_Query = "SELECT ccedula,cnombre FROM TTRANSPORTISTA WHERE cplaca='" + _Txt_Placa.Text.Trim().Replace("'", "''") + "' and cdelete='0'";
                Ds_Data = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(Str_Query);
                if (Ds_Data.Tables[0].Rows.Count > 0)
                {
                    _Str_Cedula = Ds_Data.Tables[0].Rows[0]["ccedula"].ToString();
                    _Txt_Transportista.Text = Convert.ToString(Ds_Data.Tables[0].Rows[0]["cnombre"]);
                    // _Mtd_verificarTransportista returns the expired items as text; a non-empty
                    // result only warns, and route editing is still enabled.
                    Str_Query = _Mtd_verificarTransportista(_Str_Cedula);
                    if (Str_Query.Trim().Length > 0)
                    {
                        MessageBox.Show("Se ha vencido: " + Str_Query.Substring(0, (Str_Query.Length - 1)) + " del Transportista", "Avdertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    _Bt_Rutas.Enabled = true;
                    _Bt_EliminarRuta.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Picks a carrier through the search dialog filtered by the current plate. The dialog
        /// returns the ID (cédula) in a temporary text box and the name in _Txt_Transportista.
        /// </summary>
        private void _Bt_Transportista_Click(object sender, EventArgs e)
        {
            TextBox _Txt_Temp = new TextBox();
            Frm_Busqueda2 _Consulta = new Frm_Busqueda2(14, _Txt_Temp, _Txt_Transportista, 0, 1, _Txt_Placa.Text.Trim(), true);
            _Consulta.ShowDialog(this);
            // The ID becomes _Str_Cedula only if one was chosen; expired items only warn, and
            // routes are then enabled.
            if (_Txt_Temp.Text.Trim().Length > 0)
            {
                _Str_Cedula = _Txt_Temp.Text.Trim();
                string _Str_Temp = _Mtd_verificarTransportista(_Txt_Temp.Text.Trim());
                if (_Str_Temp.Trim().Length > 0)
                {
                    MessageBox.Show("Se ha vencido: " + _Str_Temp.Substring(0, (_Str_Temp.Length - 1)) + " del Transportista", "Avdertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                _Bt_Rutas.Enabled = true;
                _Bt_EliminarRuta.Enabled = true;
            }
        }
    }
}
