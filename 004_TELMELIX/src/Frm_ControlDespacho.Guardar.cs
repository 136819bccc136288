/*
 * Saves a dispatch pre-load (precarga) of pre-invoices and drives its printing, as part of the
 * Frm_ControlDespacho form. Kilos, metres and amount are summed from the _Dg_GridPreFacturasAgre
 * grid, both to check them against the three progress bars' maxima plus a 10% margin and to
 * refresh the bars and labels. _Mtd_Guardar takes the next number from _Mtd_Entrada when none is
 * typed, then branches on the stored print flag: a new pre-load is saved and printed, an already
 * printed one is only reprinted, and an unprinted one is rewritten through _Mtd_Met_Editar before
 * printing. _Mtd_Met_Editar rebuilds the header totals, route rows, per-invoice rows and
 * per-product rows by deleting and re-inserting them, and relinks each pre-invoice to the
 * pre-load. SQL is built as concatenated text, and most quoted values pass through _Mtd_TextoSQL.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using clslibraryconssa;
using TELMELIX.CLASES;
using static System.Windows.Forms.ListView;
using System.IO;
using System.Data.SqlClient;

namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {
        /// <summary>
        /// Doubles every single quote so that the value can sit between single quotes in an SQL
        /// literal, e.g. a'b becomes a''b; a null value gives an empty string, because
        /// Convert.ToString(null) returns "".
        /// </summary>
        private string _Mtd_TextoSQL(object _P_Obj_Valor)
        {
            return Convert.ToString(_P_Obj_Valor).Replace("'", "''");
        }

        /// <summary>
        /// Returns an empty string when all three totals are within tolerance, and otherwise a
        /// Spanish message naming each exceeded limit. The tolerance for each total is the bar's
        /// Maximum plus 10% of it. The parameters are not read, because the totals are recomputed
        /// from the grid.
        /// </summary>
        private string _Mtd_VerificarLimitesExcedidos(double _P_Dbl_Kilos, double _P_Dbl_Metros, double _P_Dbl_Monto)
        {
            string _Str_Mensaje = "";
            double _Int_Kilos = 0, _Int_Metros = 0, _Int_Monto = 0;

            // Integer division truncates: a Maximum of 1500 gives 150, so the limit is 1650, and a
            // Maximum of 95 gives 9, so the limit is 104.
            int _Int_Kilos_10 = ((_Prb_Kg.Maximum * 10) / 100); int _Int_Metros_10 = ((_Prb_Mt.Maximum * 10) / 100); int _Int_Monto_10 = ((_Prb_Bs.Maximum * 10) / 100);
            foreach (DataGridViewRow item in _Dg_GridPreFacturasAgre.Rows)
            {
                if (Convert.ToString(item.Cells["Kilos"].Value).Length > 0)
                    _Int_Kilos = _Int_Kilos + Convert.ToDouble(item.Cells["Kilos"].Value);
                if (Convert.ToString(item.Cells["Metros"].Value).Length > 0)
                    _Int_Metros = _Int_Metros + Convert.ToDouble(item.Cells["Metros"].Value);
                if (Convert.ToString(item.Cells["Monto"].Value).Length > 0)
                    _Int_Monto = _Int_Monto + Convert.ToDouble(item.Cells["Monto"].Value);
            }
            // Convert.ToInt32 rounds to the nearest integer, with ties going to even, before the
            // comparison. So 1650.4 kg against a 1650 limit is not reported. A total beyond the
            // Int32 range throws OverflowException.
            if (Convert.ToInt32(_Int_Kilos) > (_Prb_Kg.Maximum + _Int_Kilos_10))
                _Str_Mensaje = "La Capacidad de carga Kg. a mas del 10% ";
            if (Convert.ToInt32(_Int_Metros) > (_Prb_Mt.Maximum + _Int_Metros_10))
            {
                // The kilos test is repeated so that the metres text starts with ", " only when a
                // kilos message already precedes it, e.g. "La Capacidad de carga Kg. a mas del 10%
                // , Capacidad de carga Mts a mas del 10% ".
                if (Convert.ToInt32(_Int_Kilos) > (_Prb_Kg.Maximum + _Int_Kilos_10))
                    _Str_Mensaje += ", Capacidad de carga Mts a mas del 10% ";
                else
                    _Str_Mensaje += "La Capacidad de carga Mts a mas del 10% ";
            }
            // The amount is converted with ToInt64, so large bolívar sums don't overflow at this
            // comparison, unlike kilos and metres.
            if (Convert.ToInt64(_Int_Monto) > (_Prb_Bs.Maximum + _Int_Monto_10))
            {
                // The non-short-circuit | evaluates both comparisons. A comma is prefixed when
                // either of the earlier limits was exceeded.
                if (Convert.ToInt32(_Int_Kilos) > (_Prb_Kg.Maximum + _Int_Kilos_10) | Convert.ToInt32(_Int_Metros) > (_Prb_Mt.Maximum + _Int_Metros_10))
                    _Str_Mensaje += ", Límite en  Bs. / Bs.F. a mas del 10% ";
                else
                    _Str_Mensaje += "El Límite en  Bs. / Bs.F. a mas del 10% ";
            }
            return _Str_Mensaje;
        }
    
        /// <summary>
        /// Recomputes the same three grid totals as _Mtd_VerificarLimitesExcedidos and shows each
        /// one three ways: as a percentage of the bar's Maximum, as a raw total, and as the bar
        /// position.
        /// </summary>
        private void _Mtd_AjustarProgressbar()
        {
            double _Int_Kilos = 0, _Int_Metros = 0, _Int_Monto = 0;

            foreach (DataGridViewRow item in _Dg_GridPreFacturasAgre.Rows)
            {
                if (Convert.ToString(item.Cells["Kilos"].Value).Length > 0)
                    _Int_Kilos = _Int_Kilos + Convert.ToDouble(item.Cells["Kilos"].Value);
                if (Convert.ToString(item.Cells["Metros"].Value).Length > 0)
                    _Int_Metros = _Int_Metros + Convert.ToDouble(item.Cells["Metros"].Value);
                if (Convert.ToString(item.Cells["Monto"].Value).Length > 0)
                    _Int_Monto = _Int_Monto + Convert.ToDouble(item.Cells["Monto"].Value);
               
            }

            // The numerator is a double, so the division is floating-point: 1200 kg against a
            // Maximum of 1500 shows "80.00  %". Values above 100% are shown uncapped, e.g. 110.00.
            // The format uses the current culture's separators.
            _Lbl_Kg_Por.Text = Convert.ToDouble(((100 * Convert.ToDouble(_Int_Kilos)) / _Prb_Kg.Maximum)).ToString("#,##0.00") + "  %";
            _Lbl_Mts_Por.Text = Convert.ToDouble(((100 * Convert.ToDouble(_Int_Metros)) / _Prb_Mt.Maximum)).ToString("#,##0.00") + "     %";
            _Lbl_Bs_Por.Text = Convert.ToDouble(((100 * Convert.ToDouble(_Int_Monto)) / _Prb_Bs.Maximum)).ToString("#,##0.00") + "  %";
          
            _Lbl_Kg_Kilos.Text = _Int_Kilos.ToString("#,##0.00") + " Kg";
            _Lbl_Mts_Metros.Text = _Int_Metros.ToString("#,##0.00") + " Mts³";
            _Lbl_Bs_Bolivares.Text = _Int_Monto.ToString("#,##0.00") + " Bs.F.";


            // Each bar's Value is capped at its Maximum, because a ProgressBar throws
            // ArgumentOutOfRangeException above it. The labels above still show the uncapped
            // figures.
            if (Convert.ToInt32(_Int_Kilos) <= _Prb_Kg.Maximum)
                _Prb_Kg.Value = Convert.ToInt32(_Int_Kilos);
            else
                _Prb_Kg.Value = _Prb_Kg.Maximum;
            if (Convert.ToInt32(_Int_Metros) <= _Prb_Mt.Maximum)
                _Prb_Mt.Value = Convert.ToInt32(_Int_Metros);
            else
                _Prb_Mt.Value = _Prb_Mt.Maximum;
            // The amount is compared as Int64 and assigned through ToInt32. That assignment is
            // reached only when the amount is at most Maximum, which is an int, so the value fits.
            if (Convert.ToInt64(_Int_Monto) <= _Prb_Bs.Maximum)
                _Prb_Bs.Value = Convert.ToInt32(_Int_Monto);
            else
                _Prb_Bs.Value = _Prb_Bs.Maximum;
        }
        
        /// <summary>
        /// Returns the next pre-load number for the current company group: the first cprecarga in
        /// descending order plus one, or 1 when the group has none. For example, a top row of "57"
        /// gives 58. The stored value must parse as an integer.
        /// </summary>
        public int _Mtd_Entrada()
        {
            string _Str_Sql = "SELECT cprecarga FROM TPRECARGAM where cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' ORDER BY cprecarga  DESC";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            if (_Ds_Datos.Tables[0].Rows.Count == 0)
                return 1;
            else
                return Convert.ToInt32(_Ds_Datos.Tables[0].Rows[0][0].ToString().Trim()) + 1;
        }

        /// <summary>
        /// Encodes the image as JPEG, which is lossy, into a memory stream and returns its bytes.
        /// </summary>
        private byte[] _Mtd_convertirPicBoxImageparaByte(Image _img_pbImage)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            _img_pbImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

            byte[] arrImage = ms.ToArray();
            return arrImage;
        }

        private void _Mtd_Guardar()
        {
            _Er_Error.Dispose();

            // An empty number marks a new pre-load. Assigning the next number here makes the
            // lookup below find no row, so the save branch runs.
            if (_Txt_Precarga.Text.Trim().Length == 0)
                _Txt_Precarga.Text = _Mtd_Entrada().ToString();
            string _Str_Sql;


            // The stored print flag picks the branch. No row means a new pre-load. "1" means it
            // was already printed. Any other value, empty included, means an existing pre-load
            // that has not been printed yet.
            _Str_Sql = "Select cimprimeprecarga from TPRECARGAM where cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'";
            DataSet _Ds_CompanyCd = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            // The same dialog instance is handed to REPORTESS, so the printer the user picks there
            // is the one used.
            PrintDialog _Pd_PrinterDialog = new PrintDialog();

            if (_Ds_CompanyCd.Tables[0].Rows.Count == 0)
            {
            
                // The new pre-load is saved and the grid is refreshed before the printer dialog
                // opens. Cancelling the dialog therefore leaves the pre-load stored, with whatever
                // print flag _Mtd_Met_Guardar wrote.
                _Mtd_Met_Guardar(_Txt_Precarga.Text.Trim(), _Txt_Placa.Text.Trim(), _Str_Cedula, true);

                _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
                

                if( _Pd_PrinterDialog.ShowDialog() == DialogResult.OK)
                {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                        //*** validacion para saber que factura es de Sada  

                        bool _Bol_Sada = _Mtd_RequiereGuiaSada(_Txt_Precarga.Text.Trim());
                        // The report filter limits both views to this group and pre-load, and the
                        // result of _Mtd_RequiereGuiaSada is passed as the last argument. Any
                        // exception from here to the end of the try, including from the database
                        // update, is shown as a printer-contact failure.
                        REPORTESS _Var_Frm = new REPORTESS(new string[] { "VST_PRECARGALISTADO_2" }, new string[] { "VST_PRECARGALISTADO" }, "", "T3.Report.rPreCargaListado", "Section1", "cabecera", "rif", "nit", "cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'", _Pd_PrinterDialog, true, _Bol_Sada);
                            this.Cursor = Cursors.Default;
                            // The flag is set only on a Yes answer. On No, the pre-load stays
                            // unprinted, so a later save goes through the edit branch and rewrites
                            // it.
                            DialogResult _Dr_Resutl = MessageBox.Show("¿La impresión se ha realizado correctamente?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (_Dr_Resutl == DialogResult.Yes)
                            {
                                _Var_Frm.Close();
                                _Var_Frm.Dispose();

                                // Once cimprimeprecarga is '1', later saves of this number take
                                // the reprint-only branch.
                                _Str_Sql = "Update TPRECARGAM set cimprimeprecarga='1' where cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'";
                                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

                                _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);

                                _Chk_PreImp.Checked = true;
                                // Disables _Bt_Rutas and _Bt_Prefacturas once the print is
                                // confirmed; the edit branch does not disable them.
                                _Bt_Rutas.Enabled = false;
                                _Bt_Prefacturas.Enabled = false;

                                MessageBox.Show("A continuación se mostrará el informe 'Pre-Facturas' para imprimir", "Información", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                this.Cursor = Cursors.WaitCursor;
                                // Opens Frm_Inf_Varios with code 1 for this pre-load, as an MDI
                                // child of the same parent filling its area.
                                Frm_Inf_Varios _Var_Frm_Varios = new Frm_Inf_Varios(1, _Txt_Precarga.Text.Trim());
                                this.Cursor = Cursors.Default;
                                _Var_Frm_Varios.MdiParent = this.MdiParent;
                                _Var_Frm_Varios.Dock = DockStyle.Fill;
                                _Var_Frm_Varios.Show();
                            }
                        }
                        catch
                        {
                            MessageBox.Show("No se pudo contactar con la impresora", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            this.Cursor = Cursors.Default;
                        }
                }
                  
            }
            else
            {
                 // The pre-load was already printed, so it is only printed again. Nothing in the
                 // database changes, whatever the user answers.
                 if (_Ds_CompanyCd.Tables[0].Rows[0][0].ToString().Trim() == "1")
                {
                    MessageBox.Show("La pre-carga ya fue impresa", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if(_Pd_PrinterDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            //*** validacion para saber que factura es de Sada  
                            bool _Bol_Sada = _Mtd_RequiereGuiaSada(_Txt_Precarga.Text.Trim());

                            REPORTESS _Var_Frm = new REPORTESS(new string[] { "VST_PRECARGALISTADO_2" }, new string[] { "VST_PRECARGALISTADO" }, "", "T3.Report.rPreCargaListado", "Section1", "cabecera", "rif", "nit", "cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'", _Pd_PrinterDialog, true, _Bol_Sada);

                            // On Yes the report form is closed and disposed; on No it stays open
                            // and the cursor is still reset.
                            DialogResult _Dr_Removido = MessageBox.Show("¿La impresión se ha realizado correctamente?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (_Dr_Removido == DialogResult.Yes)
                            {
                                _Var_Frm.Close();
                                _Var_Frm.Dispose();

                            }
                            this.Cursor = Cursors.Default;
                        }
                        catch (Exception _F_Exception)
                        {
                            _F_Exception.GetBaseException();
                            MessageBox.Show("No se pudo contactar con la impresora", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            this.Cursor = Cursors.Default;
                        }
                    }
                }
                else
                {
                    // For an existing, unprinted pre-load, the data is rewritten only after a
                    // printer is chosen. Cancelling the dialog therefore stores none of the grid
                    // changes.
                    if (_Pd_PrinterDialog.ShowDialog() == DialogResult.OK)
                    {
                        this.Cursor = Cursors.WaitCursor;

                           // _Mtd_Met_Editar runs outside the try below, so its exceptions are not
                           // turned into the printer message.
                           _Mtd_Met_Editar(_Txt_Precarga.Text,_Txt_Placa.Text);
                       
                        try{
                            //*** validacion para saber que factura es de Sada  

                            bool _Bol_Sada = _Mtd_RequiereGuiaSada(_Txt_Precarga.Text.Trim());
                            REPORTESS _Var_Frm = new REPORTESS(new string[] { "VST_PRECARGALISTADO_2" }, new string[] { "VST_PRECARGALISTADO" }, "", "T3.Report.rPreCargaListado", "Section1", "cabecera", "rif", "nit", "cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'", _Pd_PrinterDialog, true, _Bol_Sada);

                            DialogResult _Dr_Resutl = MessageBox.Show("¿La impresión se ha realizado correctamente?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (_Dr_Resutl == DialogResult.Yes)
                            {
                                _Var_Frm.Close();
                                _Var_Frm.Dispose();

                                _Str_Sql = "Update TPRECARGAM set cimprimeprecarga='1' where cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and cprecarga='" + _Mtd_TextoSQL(_Txt_Precarga.Text.Trim()) + "'";
                                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

                                _Mtd_Actualizar_Dg_GridPrecarga(_Int_EstatusPre);
                                _Chk_PreImp.Checked = true;
                                
                                MessageBox.Show("A continuación se mostrará el informe 'Pre-Facturas' para imprimir", "Información", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                this.Cursor = Cursors.WaitCursor;
                                Frm_Inf_Varios _Var_Frm_Varios = new Frm_Inf_Varios(1, _Txt_Precarga.Text.Trim());
                                this.Cursor = Cursors.Default;
                                _Var_Frm_Varios.MdiParent = this.MdiParent;
                                _Var_Frm_Varios.Dock = DockStyle.Fill;
                                _Var_Frm_Varios.Show();
                            }
                        }
                        catch
                        {
                            MessageBox.Show("No se pudo contactar con la impresora", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            this.Cursor = Cursors.Default;
                        }
                        // Resets the cursor on every path of this branch, including after the
                        // catch.
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites an existing pre-load from the grids in a fixed order: header totals, routes,
        /// per-invoice rows with their pre-invoice links, and then per-product rows. Each detail
        /// table is cleared for this group and pre-load before re-inserting, so rows removed from
        /// the grids disappear from the database.
        /// </summary>
        private void _Mtd_Met_Editar(string _P_Str_Precarga, string _P_Str_Placa)
        {
            //PARTE1
            string _Str_Sql = "";
            double _Int_Kilos = 0, _Int_Empaques = 0, _Int_Unidades = 0;

            // Cells that are null count as zero, and the sums run over every pre-invoice row to
            // give the header totals.
            foreach (DataGridViewRow _Dr_Rows in _Dg_GridPreFacturasAgre.Rows)
            {
                if (_Dr_Rows.Cells["CajasP"].Value != null)//Empaques
                    _Int_Empaques = _Int_Empaques + Convert.ToDouble(_Dr_Rows.Cells["CajasP"].Value);
                if (_Dr_Rows.Cells["UnidadesP"].Value != null)//Unidades
                    _Int_Unidades = _Int_Unidades + Convert.ToDouble(_Dr_Rows.Cells["UnidadesP"].Value);
                if (_Dr_Rows.Cells["Kilos"].Value != null)//Kilos
                    _Int_Kilos = _Int_Kilos + Convert.ToDouble(_Dr_Rows.Cells["Kilos"].Value);
            }

            // Kilos have comma decimal separators turned into dots, e.g. 1234,5 becomes 1234.5.
            // The cost text drops dots used as thousands separators and then turns the comma into
            // a dot, so "1.234,56" becomes "1234.56". Packages and units go in with the default
            // double text.
            _Str_Sql = "UPDATE TPRECARGAM SET cfechaprecarga='" + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()) +
                "',ctotalempaq='" + _Int_Empaques + "',ctotalunidad='" + _Int_Unidades + "',ctotalkg='" + _Int_Kilos.ToString().Replace(",", ".")+
                "',ccaltabuladordes='"+_Mtd_TextoSQL(_Txt_Costo.Text.Replace(".", "").Replace(",", ".")) +"' WHERE cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" +
                _Mtd_TextoSQL(_P_Str_Precarga) + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

            _Str_Sql = "DELETE FROM TPRECARGADR WHERE cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) +"'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

            // Inserts one TPRECARGADR row per row of the route grid, keyed by the value in its
            // first column.
            foreach (DataGridViewRow _Dr_Rows in _Dg_GridRutasAgre.Rows)
            {
                _Str_Sql = "Insert into TPRECARGADR (cgroupcomp,cprecarga,cidrutdespacho) values ('" +
                           _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells[0].Value) + "')";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
            }
            //FIN PARTE1

            //PARTE2

            _Int_Kilos = 0; _Int_Empaques = 0; _Int_Unidades = 0;
            _Str_Sql = "DELETE FROM TPRECARGADPF WHERE cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

            // Collects the pre-invoices currently linked to this pre-load, across the group's
            // companies joined through TGROUPCOMPANYD.
            _Str_Sql = "SELECT cpfactura,TPREFACTURAM.ccompany FROM TPREFACTURAM INNER JOIN TGROUPCOMPANYD ON TGROUPCOMPANYD.ccompany=TPREFACTURAM.ccompany WHERE cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "'";
            DataSet _Ds_Facturas = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            foreach (DataRow _Dr_Facturas in _Ds_Facturas.Tables[0].Rows)
            {
                // Unlinks each pre-invoice by setting cprecarga to 0 before the loop below relinks
                // those still in the grid. This ordering frees pre-invoices that were dropped from
                // the grid.
                _Str_Sql = "Update TPREFACTURAM set cprecarga=0 where ccompany='" + _Mtd_TextoSQL(_Dr_Facturas["ccompany"].ToString().Trim()) + "' and cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "' and cpfactura='" + _Mtd_TextoSQL(_Dr_Facturas["cpfactura"].ToString().Trim()) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
            }

            int _Int_edicion = 0;
            string _Str_Fecha = "";
            //Ciclo para guardar las facturas montos de la precarga
            foreach (DataGridViewRow _Dr_Rows in _Dg_GridPreFacturasAgre.Rows)
            {
               
                // These are per-row values, unlike the summed totals of part one.
                _Int_Kilos = 0; _Int_Empaques = 0; _Int_Unidades = 0;
                if (_Dr_Rows.Cells["CajasP"].Value != null)//Empaques
                    _Int_Empaques = Convert.ToDouble(_Dr_Rows.Cells["CajasP"].Value);
                if (_Dr_Rows.Cells["UnidadesP"].Value != null)//Unidades
                    _Int_Unidades = Convert.ToDouble(_Dr_Rows.Cells["UnidadesP"].Value);
                if (_Dr_Rows.Cells["Kilos"].Value != null)//Kilos
                    _Int_Kilos = Convert.ToDouble(_Dr_Rows.Cells["Kilos"].Value);

                // In edit mode, the edition count and date are carried over from this
                // pre-invoice's row in _Ds_DataSetGen. Otherwise the insert leaves out those two
                // columns.
                if (_Bol_Editar == true)
                {
                    // This is a DataTable.Select filter expression, and its quoted literals also
                    // need doubled quotes, which _Mtd_TextoSQL provides.
                    DataRow[] _Dr_Row = _Ds_DataSetGen.Tables[0].Select("cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "' and cpfactura='" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "'");
                    if (_Dr_Row.Length > 0)
                    {
                        // An empty cedicion becomes 0.
                        if (_Dr_Row[0]["cedicion"].ToString() != "")
                        {
                            _Int_edicion = Convert.ToInt32(_Dr_Row[0]["cedicion"].ToString());
                        }
                        else
                        {
                            _Int_edicion = 0;
                        }

                        if (_Dr_Row[0]["cfechaedicion"].ToString()!="") {
                            // The stored date is parsed under the current culture and written as
                            // dd/MM/yyyy text.
                            _Str_Fecha = Convert.ToDateTime(_Dr_Row[0]["cfechaedicion"].ToString()).ToString("dd/MM/yyyy");
                        
                            _Str_Sql = "Insert into TPRECARGADPF (cgroupcomp,cprecarga,cidrutdespacho,cpfactura,ctotalempaq,ctotalunidad,ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora) values ('" +
                                       _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cidrutdespacho2"].Value) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "','" +
                                        _Int_Empaques + "','" + _Int_Unidades + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_Kilos) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["Orden"].Value) + "','" + _Int_edicion + "','" + _Str_Fecha + "')";
                        }
                        else
                        {
                            // With no stored edition date, the column is inserted as NULL.
                            _Str_Fecha = "";
                            _Str_Sql = "Insert into TPRECARGADPF (cgroupcomp,cprecarga,cidrutdespacho,cpfactura,ctotalempaq,ctotalunidad,ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora) values ('" +
                                       _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cidrutdespacho2"].Value) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "','" +
                                        _Int_Empaques + "','" + _Int_Unidades + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_Kilos) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["Orden"].Value) + "','" + _Int_edicion + "',null)";
                        }
                    }
                    else
                    {
                        // A pre-invoice with no row for this pre-load in _Ds_DataSetGen is
                        // recorded as newly added. It gets the form's _Int_Edicion value, which is
                        // distinct from the local _Int_edicion, and the server's current date.
                        _Str_Sql = "Insert into TPRECARGADPF (cgroupcomp,cprecarga,cidrutdespacho,cpfactura,ctotalempaq,ctotalunidad,ctotalkg,cordendespacho,cpfacturasnuevas,cpfacturasnuevasfechora) values ('" +
                          _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cidrutdespacho2"].Value) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "','" +
                           _Int_Empaques + "','" + _Int_Unidades + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_Kilos) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["Orden"].Value) + "','" + _Int_Edicion + "','" + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()) + "')";
                    }
                }
                else
                {
                   
                        _Str_Sql = "Insert into TPRECARGADPF (cgroupcomp,cprecarga,cidrutdespacho,cpfactura,ctotalempaq,ctotalunidad,ctotalkg,cordendespacho) values ('" +
                           _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cidrutdespacho2"].Value) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "','" +
                            _Int_Empaques + "','" + _Int_Unidades + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_Kilos) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["Orden"].Value) + "')";
                }
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

                // Links the pre-invoice to this pre-load by company and number, which reverses the
                // unlinking done above for every pre-invoice kept in the grid.
                _Str_Sql = "Update TPREFACTURAM set cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "' where ccompany='" + _Mtd_TextoSQL(_Dr_Rows.Cells["ccompanyagre"].Value) + "' and cpfactura='" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
            }
            _Int_Kilos = 0; _Int_Empaques = 0; _Int_Unidades = 0;
            // Clears the per-product rows, then rebuilds them from VST_KILOSDETALLEPREFACTURA for
            // each pre-invoice in the grid. A missing cidproductod becomes 0 through ISNULL.
            _Str_Sql = "DELETE FROM TPRECARGADPFD WHERE cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_TextoSQL(_P_Str_Precarga) + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);


            foreach (DataGridViewRow _Dr_Rows in _Dg_GridPreFacturasAgre.Rows)
            {

                _Str_Sql = "Select cproducto,cempaques,cunidades,Kilos,ISNULL(cidproductod,0) AS cidproductod from VST_KILOSDETALLEPREFACTURA where cgroupcomp='" + _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "' and ccompany='" + _Mtd_TextoSQL(_Dr_Rows.Cells["ccompanyagre"].Value) + "' and cpfactura='" + _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "'";
                DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
                foreach (DataRow _Dr_TempRow in _Ds_Datos.Tables[0].Rows)
                {
                    _Int_Kilos = 0; _Int_Empaques = 0; _Int_Unidades = 0;
                    if (!(_Dr_TempRow["cempaques"] is DBNull))
                        _Int_Empaques = Convert.ToDouble(_Dr_TempRow["cempaques"].ToString());
                    if (!(_Dr_TempRow["cunidades"] is DBNull))
                        _Int_Unidades = Convert.ToDouble(_Dr_TempRow["cunidades"].ToString());
                    if (!(_Dr_TempRow["Kilos"] is DBNull))
                        _Int_Kilos = Convert.ToDouble(_Dr_TempRow["Kilos"].ToString());

                    _Str_Sql = "Insert into TPRECARGADPFD (cgroupcomp,cprecarga,cidrutdespacho,cpfactura,cproducto,cpempaques,cpunidades,ctotalkg,cidproductod) values ('" +
                               _Mtd_TextoSQL(Frm_Padre._Str_GroupComp) + "','" + _Mtd_TextoSQL(_P_Str_Precarga) + "','" + _Mtd_TextoSQL(_Dr_Rows.Cells["cidrutdespacho2"].Value) + "','" + 
                               _Mtd_TextoSQL(_Dr_Rows.Cells["cprefacagre"].Value) + "','" + _Mtd_TextoSQL(_Dr_TempRow["cproducto"].ToString()) + "','" + _Int_Empaques + "','" + _Int_Unidades + "','" + _Cls_Varios_Metodos._Mtd_MontosSQL(_Int_Kilos) + "','" + _Mtd_TextoSQL(_Dr_TempRow["cidproductod"].ToString().Trim()) + "')";

                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);

                }

            }

            //FIN PARTE2

        }
    }
}
