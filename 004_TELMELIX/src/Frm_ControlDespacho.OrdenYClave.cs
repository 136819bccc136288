/*
 * Manages the second grid of pre-invoices attached to a pre-load and the password panel that
 * guards its later steps. Up and Down buttons swap the values of the selected row with its
 * neighbour, renumber the Orden column and re-run the pre-invoice check. Route and pre-invoice
 * removal always drops grid rows, and also runs DELETE/UPDATE statements when a pre-load number is
 * already present in _Txt_Precarga. The password panel's visibility locks or unlocks the tab
 * control and toolbar. Accepting compares an MD5 hex hash of the typed text with TUSER, then
 * either enables printing or saves and refreshes the print and verification controls, depending on
 * _Int_Imprimir.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using TELMELIX;
using System.Data.SqlClient;
using System.Threading;
using System.Security.Cryptography;
using System.IO;
namespace TELMELIX
{
    public partial class Frm_ControlDespacho : Form
    {
        /// <summary>
        /// Metodo para escapar un valor de texto dentro de una sentencia SQL
        /// </summary>
        /// <param name="_P_Obj_Valor"></param>
        /// <returns></returns>
        private static string _Mtd_SqlTexto(object _P_Obj_Valor)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example ab'c becomes ab''c. Convert.ToString turns null and DBNull into an empty
            // string, so a missing value yields an empty literal rather than an exception.
            return Convert.ToString(_P_Obj_Valor).Replace("'", "''");
        }
        /// <summary>
        /// Metodo para subir los item en la factura que esta precargando
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Bt_Subir_Click(object sender, EventArgs e)
        {
            // Each guard shows its own message on failure; when the current row is already the
            // first one, the inner check fails and the click silently does nothing.
            if (_Dg_GridPreFacturasAgre.Rows.Count > 0)
            {
                // Exactly one selected row is required because the swap works on
                // CurrentCell.RowIndex, which identifies a single row.
                if (_Dg_GridPreFacturasAgre.SelectedRows.Count == 1)
                {
                    // The row above must exist; at RowIndex 0 the index would be -1 and Rows[-1]
                    // would throw.
                    if ((_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1) >= 0)
                    {
                        // The row above's values in columns 0 to 12 are saved first because the
                        // next block overwrites them. Only these 13 columns move, so any column
                        // past index 12 stays with its position.
                        object _P_Obj_Aux1 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[0].Value;
                        object _P_Obj_Aux2 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[1].Value;
                        object _P_Obj_Aux3 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[2].Value;
                        object _P_Obj_Aux4 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[3].Value;
                        object _P_Obj_Aux5 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[4].Value;
                        object _P_Obj_Aux6 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[5].Value;
                        object _P_Obj_Aux7 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[6].Value;
                        object _P_Obj_Aux8 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[7].Value;
                        object _P_Obj_Aux9 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[8].Value;
                        object _P_Obj_Aux10 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[9].Value;
                        object _P_Obj_Aux11 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[10].Value;
                        object _P_Obj_Aux12 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[11].Value;
                        object _P_Obj_Aux13 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[12].Value;

                        // The current row's values are copied into the row above. CurrentCell has
                        // not changed yet, so RowIndex still points at the moving item.
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[0].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[0].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[1].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[1].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[2].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[2].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[3].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[3].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[4].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[4].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[5].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[5].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[6].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[6].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[7].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[7].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[8].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[8].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[9].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[9].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[10].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[10].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[11].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[11].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[12].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[12].Value;

                        // The saved values go into the current row, which completes the swap. For
                        // example, items A at 2 and B at 3 with B current become B at 2 and A at
                        // 3.
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[0].Value = _P_Obj_Aux1;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[1].Value = _P_Obj_Aux2;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[2].Value = _P_Obj_Aux3;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[3].Value = _P_Obj_Aux4;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[4].Value = _P_Obj_Aux5;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[5].Value = _P_Obj_Aux6;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[6].Value = _P_Obj_Aux7;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[7].Value = _P_Obj_Aux8;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[8].Value = _P_Obj_Aux9;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[9].Value = _P_Obj_Aux10;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[10].Value = _P_Obj_Aux11;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[11].Value = _P_Obj_Aux12;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[12].Value = _P_Obj_Aux13;
                        // The current cell is moved up one row so that the cursor follows the item
                        // that moved; a repeated click keeps pushing the same item upward.
                        DataGridViewCell _P_Obj_Celda = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex - 1].Cells[0];
                        _Dg_GridPreFacturasAgre.CurrentCell = _P_Obj_Celda;
                        // After the reassignment, RowIndex now refers to the new position, so this
                        // selects the moved row and keeps SelectedRows.Count at 1 for the next
                        // click.
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Selected = true;
                        // The swap also moved the old Orden values, so sequence numbers are
                        // rewritten by position afterwards.
                        _Mtd_OrdebarOrden_PreFact();
                        // The swapped rows carry different data, so the pre-invoice check runs
                        // again on the reordered grid.
                        _Mtd_Verificar_PrefacturasDev(_Dg_GridPreFacturasAgre);
                    }
                }
                else
                {
                    // This message appears when no row or several rows are selected.
                    MessageBox.Show("Debe seleccionar un registro", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("No existen registros en el detalle", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Metodo para Bajar los item en la factura que esta precargando
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Bt_Bajar_Click(object sender, EventArgs e)
        {
            // The mirror of the Up handler: the item is swapped with the row below it and the
            // selection follows it downward.
            if (_Dg_GridPreFacturasAgre.Rows.Count > 0)
            {
                if (_Dg_GridPreFacturasAgre.SelectedRows.Count == 1)
                {
                    // The row below must exist; on the last row (RowIndex equals Rows.Count - 1)
                    // nothing happens.
                    if ((_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1) <= (_Dg_GridPreFacturasAgre.Rows.Count - 1))
                    {
                        // The row below's columns 0 to 12 are saved before they are overwritten by
                        // the current row.
                        object _P_Obj_Aux1 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[0].Value;
                        object _P_Obj_Aux2 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[1].Value;
                        object _P_Obj_Aux3 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[2].Value;
                        object _P_Obj_Aux4 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[3].Value;
                        object _P_Obj_Aux5 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[4].Value;
                        object _P_Obj_Aux6 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[5].Value;
                        object _P_Obj_Aux7 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[6].Value;
                        object _P_Obj_Aux8 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[7].Value;
                        object _P_Obj_Aux9 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[8].Value;
                        object _P_Obj_Aux10 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[9].Value;
                        object _P_Obj_Aux11 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[10].Value;
                        object _P_Obj_Aux12 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[11].Value;
                        object _P_Obj_Aux13 = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[12].Value;

                        // CurrentCell still points at the original row here, so its values go down
                        // one position.
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[0].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[0].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[1].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[1].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[2].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[2].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[3].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[3].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[4].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[4].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[5].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[5].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[6].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[6].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[7].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[7].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[8].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[8].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[9].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[9].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[10].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[10].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[11].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[11].Value;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[12].Value = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[12].Value;

                        // The saved values of the lower row go into the current row, which
                        // completes the swap.
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[0].Value = _P_Obj_Aux1;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[1].Value = _P_Obj_Aux2;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[2].Value = _P_Obj_Aux3;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[3].Value = _P_Obj_Aux4;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[4].Value = _P_Obj_Aux5;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[5].Value = _P_Obj_Aux6;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[6].Value = _P_Obj_Aux7;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[7].Value = _P_Obj_Aux8;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[8].Value = _P_Obj_Aux9;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[9].Value = _P_Obj_Aux10;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[10].Value = _P_Obj_Aux11;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[11].Value = _P_Obj_Aux12;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Cells[12].Value = _P_Obj_Aux13;
                        // The current cell moves to the row below so that the selection and
                        // further clicks follow the moved item.
                        DataGridViewCell _P_Obj_Celda = _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex + 1].Cells[0];
                        _Dg_GridPreFacturasAgre.CurrentCell = _P_Obj_Celda;
                        _Dg_GridPreFacturasAgre.Rows[_Dg_GridPreFacturasAgre.CurrentCell.RowIndex].Selected = true;
                        // Sequence numbers are rebuilt from position, then the pre-invoice check
                        // runs again on the new order.
                        _Mtd_OrdebarOrden_PreFact();
                        _Mtd_Verificar_PrefacturasDev(_Dg_GridPreFacturasAgre);
                    }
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
        /// Metodo para ordenar la segunda grilla el la cual estan las facturas
        /// </summary>
        private void _Mtd_OrdebarOrden_PreFact()
        {
            // Writes 1..n into the Orden column in grid order, so the numbers always match the row
            // positions. For example, three rows get 1, 2 and 3 whatever their previous values
            // were.
            int _P_Int_Contador = 0;
            foreach (DataGridViewRow _P_Grw_Fila in _Dg_GridPreFacturasAgre.Rows)
            {
                _P_Int_Contador += 1;
                _P_Grw_Fila.Cells["Orden"].Value = _P_Int_Contador;
            }
        }
        /// <summary>
        /// Metodo para calcular el total de las cajas en las prefacturas
        /// </summary>
        private void _Mtd_CalcularTotalCajas()
        {
            // Sums the CajasP column into _Txt_Cajas. Blank or whitespace cells are skipped. For
            // example, "4", "" and " 6 " give 10.
            int _P_Str_SumarCajasTotal = 0;

            foreach (DataGridViewRow _P_Grw_Fila in _Dg_GridPreFacturasAgre.Rows)
            {
                if (Convert.ToString(_P_Grw_Fila.Cells["CajasP"].Value).Trim().Length > 0)
                {
                    // A non-blank cell that is not an integer makes Convert.ToInt32 throw
                    // FormatException, and the total is not updated.
                    _P_Str_SumarCajasTotal = _P_Str_SumarCajasTotal + Convert.ToInt32(Convert.ToString(_P_Grw_Fila.Cells["CajasP"].Value).Trim());
                }
            }
            // An empty grid writes 0.
            _Txt_Cajas.Text = _P_Str_SumarCajasTotal.ToString();
        }
        /// <summary>
        /// Metodo para eliminar una ruta en la primera grilla
        /// </summary>
        /// <param name="_P_Str_Ruta"></param>
        private void _Mtd_Eliminar_Ruta(string _P_Str_Ruta)
        {

            // With a saved pre-load number, the route link and each matching pre-invoice link are
            // removed from the database. Without one, only grid rows are removed.
            if (_Txt_Precarga.Text.Trim().Length > 0)
            {

                // This removes the route from the pre-load's route table, keyed by group company,
                // pre-load number and the route passed in.
                string _LocalStr_SQLEliminar = "DELETE FROM TPRECARGADR WHERE cgroupcomp='" + _Mtd_SqlTexto(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_SqlTexto(_Txt_Precarga.Text.Trim()) + "' AND cidrutdespacho='" + _Mtd_SqlTexto(_P_Str_Ruta) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_LocalStr_SQLEliminar);

                // Matching pre-invoices are found by comparing cidrutdespacho2 with column 0 of
                // the current row in the routes grid. The routes grid's current cell must
                // therefore be on the route being removed.
                for (int x = 0; x <= _Dg_GridPreFacturasAgre.Rows.Count - 1; x++)
                {
                    if (Convert.ToString(_Dg_GridPreFacturasAgre["cidrutdespacho2", x].Value) == Convert.ToString(_Dg_GridRutasAgre[0, _Dg_GridRutasAgre.CurrentCell.RowIndex].Value))
                    {
                        // Each match is deleted through _Mtd_Eliminar_Prefactura, which also
                        // clears its database link and removes the grid row at index x.
                        _Mtd_Eliminar_Prefactura(Convert.ToString(_Dg_GridPreFacturasAgre.Rows[x].Cells["ccompanyagre"].Value),
                            Convert.ToString(_Dg_GridPreFacturasAgre.Rows[x].Cells["cprefacagre"].Value), x);
                        // The row at x is gone and later rows shift up, so x is stepped back to
                        // recheck the same index. For example, matches at 0 and 1: x goes 0→-1→0,
                        // and the former row 1 is caught.
                        x = x - 1;
                    }
                }
            }
            else
            {
                // There is no pre-load number yet, so the rows are removed from the grid alone,
                // with no SQL.
                for (int x = 0; x <= _Dg_GridPreFacturasAgre.Rows.Count - 1; x++)
                {
                    if (Convert.ToString(_Dg_GridPreFacturasAgre["cidrutdespacho2", x].Value) == Convert.ToString(_Dg_GridRutasAgre[0, _Dg_GridRutasAgre.CurrentCell.RowIndex].Value))
                    {
                        _Dg_GridPreFacturasAgre.Rows.RemoveAt(x);
                        x = x - 1;
                    }
                }
            }
            // The route row is removed last, because the loops above read its id through the
            // current cell. Removing it earlier would compare against a different row.
            _Dg_GridRutasAgre.Rows.RemoveAt(_Dg_GridRutasAgre.CurrentCell.RowIndex);
           
        }
        /// <summary>
        /// Metodo para eliminar una prefactura en la precargas
        /// </summary>
        /// <param name="_P_Str_Comp"></param>
        /// <param name="_P_Str_Prefactura"></param>
        /// <param name="_P_Int_Index"></param>
        private void _Mtd_Eliminar_Prefactura(string _P_Str_Comp, string _P_Str_Prefactura, int _P_Int_Index)
        {
            // Database cleanup runs only when a pre-load number exists. Otherwise the pre-invoice
            // was never stored against a pre-load.
            if (_Txt_Precarga.Text.Trim().Length > 0)
            {

                // This drops the pre-invoice's link row from the pre-load detail table for this
                // group company and pre-load.
                string _LocalStr_SQLEliminarM = "DELETE FROM TPRECARGADPF WHERE cgroupcomp='" + _Mtd_SqlTexto(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_SqlTexto(_Txt_Precarga.Text.Trim()) + "' AND cpfactura='" + _Mtd_SqlTexto(_P_Str_Prefactura) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_LocalStr_SQLEliminarM);
                // This sets cprecarga back to 0 on the pre-invoice header, for that company and
                // pre-invoice, only where it still points at this pre-load.
                string _LocalStr_SQLEliminarPrefacPreEliminar = "UPDATE TPREFACTURAM SET cprecarga=0 WHERE ccompany='" + _Mtd_SqlTexto(_P_Str_Comp) + "' AND cprecarga='" + _Mtd_SqlTexto(_Txt_Precarga.Text.Trim()) + "' AND cpfactura='" + _Mtd_SqlTexto(_P_Str_Prefactura) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_LocalStr_SQLEliminarPrefacPreEliminar);
            }
            // The grid row is removed in both cases; the caller must pass the row's current index.
            _Dg_GridPreFacturasAgre.Rows.RemoveAt(_P_Int_Index);
        }
        /// <summary>
        /// Metodo para mostrar el pame de clave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Pnl_Clave_VisibleChanged(object sender, EventArgs e)
        {
            // While the panel shows, the tab control and toolbar are disabled so that only the
            // password panel can be used. The field is cleared so no earlier entry remains.
            if (_Pnl_Clave.Visible == true)
            {
                _Tb_Tab.Enabled = false;
                _Tool_Principal.Enabled = false;
                _Txt_Clave.Text = "";
                // Focus goes to the password box so the user can type at once.
                _Txt_Clave.Focus();
            }
            else
            {
                // Hiding the panel, whether by cancel or by a correct password, re-enables the
                // form and resets the panel title to "...".
                _Tb_Tab.Enabled = true;
                _Tool_Principal.Enabled = true;
                _Lbl_TituloClave.Text = "...";
            }
        }
        /// <summary>
        /// Metodo para cancelar la clave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Bt_Cancelar_Clave_Click(object sender, EventArgs e)
        {
            // Hiding the panel fires VisibleChanged, which re-enables the tab control and toolbar
            // before the branch below runs.
            _Pnl_Clave.Visible = false;

            // In process 1, cancelling removes the last _Int_FrmNumPreFactAdd rows from the end of
            // the grid. For example, with 3 the grid loses its last three rows. The counter is
            // then reset to 0 so a second cancel removes nothing.
            if (_Int_FrmClaveProceso == 1)
            {
                for (int x = 1; x <= _Int_FrmNumPreFactAdd; x++)
                {
                    _Dg_GridPreFacturasAgre.Rows.RemoveAt(_Dg_GridPreFacturasAgre.RowCount - 1);
                }
                _Int_FrmNumPreFactAdd = 0;
                // The progress bar and cost are recalculated because rows were removed.
                _Mtd_AjustarProgressbar();
                _Mtd_CalcularCosto();
            }
            else if (_Int_FrmClaveProceso == 2)
            {
                // In process 2, the verification button is enabled only when a pre-load number
                // exists and TPRECARGASCANPAL has no rows for it.
                if (_Txt_Precarga.Text.Trim() != "")
                {
                    string _LocalStr_SelectChequeosPrecarga = "SELECT * FROM TPRECARGASCANPAL WHERE cgroupcomp='" + _Mtd_SqlTexto(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_SqlTexto(_Txt_Precarga.Text) + "'";
                    DataSet _LocalDataSet_DatosChequeosPrecarga = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_LocalStr_SelectChequeosPrecarga);
                    if (_LocalDataSet_DatosChequeosPrecarga.Tables[0].Rows.Count == 0)
                    {
                        _Bt_Verificacion.Enabled = true;
                    }
                    else
                    {
                        _Bt_Verificacion.Enabled = false;
                    }
                }
                else
                {
                    _Bt_Verificacion.Enabled = false;
                }
            }
            // The box total is recalculated whichever process was cancelled.
            _Mtd_CalcularTotalCajas();
        }
        /// <summary>
        /// Metodo para convertir el string a array
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static byte[] _Mtd_ConvertStringToByteArray(string s)
        {
            // Returns the string as UTF-16 little-endian bytes, two per character; for example, a
            // 5-character password gives 10 bytes. A null string throws ArgumentNullException.
            System.Text.UnicodeEncoding _Mtd_Encoding = new System.Text.UnicodeEncoding();
            return _Mtd_Encoding.GetBytes(s);
        }
        /// <summary>
        /// Metodo para aceptar la clave 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Bt_Aceptar_Clave_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored at the end. The catch below does not rethrow, so the
            // last line runs after a handled exception.
            Cursor = Cursors.WaitCursor;
            string _LocalStr_VerifChequeosPrecarga = "";

            // The typed password is hashed the same way as the stored value: UTF-16 bytes, then
            // MD5.
            byte[] _Local_Str_BytePassw = _Mtd_ConvertStringToByteArray(_Txt_Clave.Text);
            byte[] _Local_Str_EncryptPassw = System.Security.Cryptography.MD5CryptoServiceProvider.Create().ComputeHash(_Local_Str_BytePassw);
            // BitConverter produces pairs such as "0A-1B-…", and removing the dashes leaves 32
            // uppercase hex digits. This is the form compared with cpassw.
            string _Local_Str_PasswEnc = BitConverter.ToString(_Local_Str_EncryptPassw);
            _Local_Str_PasswEnc = _Local_Str_PasswEnc.Replace("-", "");

            try
            {
                // The password is accepted when any TUSER row matches the logged-in user together
                // with the computed hash.
                string _Local_Str_Sql = "SELECT   cpassw  FROM TUSER WHERE cuser= '" + _Mtd_SqlTexto(Frm_Padre._Str_Use.ToString()) +
                    "' and cpassw= '" + _Local_Str_PasswEnc.ToString() + "'";
                DataSet _Local_Dts_Login = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);
                if (_Local_Dts_Login.Tables[0].Rows.Count > 0)
                {
                    // The panel is hidden for any correct password, which also re-enables the
                    // form. A value of _Int_Imprimir other than 0 or 1 does nothing more.
                    _Pnl_Clave.Visible = false;
                    if (_Int_Imprimir == 0)
                    {
                        // With _Int_Imprimir equal to 0, a correct password only refreshes the
                        // progress bar and enables printing.
                        _Mtd_AjustarProgressbar();
                        _Bt_Imprimir.Enabled = true;
                    }
                    else if (_Int_Imprimir == 1)
                    {
                        // With _Int_Imprimir equal to 1, the save is refused when quantities in
                        // the pre-invoices have changed since they were added, and nothing is
                        // written.
                        if (_Mtd_CantidadesEnPreFacturasHanCambiado())
                        {
                            MessageBox.Show("Otro usuario del sistema ha hecho cambios en una o más pre-facturas que afectan la validez de la pre-carga que usted está realizando.\nPor favor, elimine estas pre-facturas de la pre-carga, y agrégelas de nuevo para seguir con el proceso. \nLas pre-facturas afectadas se muestran en rojo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {

                            // Saving comes first, so the queries below see the stored pre-load.
                            // The parent container's _async_Default is then queued on a thread
                            // pool thread, and this handler does not wait for it.
                            _Mtd_Guardar();
                            ThreadPool.QueueUserWorkItem(((Frm_Padre)MdiParent)._Frm_Contenedor._async_Default);  
                            
                            if (_Txt_Precarga.Text.Trim() != "")
                            {
                                // A printed pre-load ticks the printed box and enables printing.
                                // Otherwise verification is disabled, because it is only offered
                                // after printing.
                                if(_Mtd_VerifPrecargaImpresa(_Txt_Precarga.Text) == true)
                                {
                                    _Chk_PreImp.Checked = true;
                                    _Bt_Imprimir.Enabled = true;
                                }
                                else
                                {
                                    _Chk_PreImp.Checked = false;
                                    _Bt_Verificacion.Enabled = false;

                                }
                                // For a printed pre-load, an empty pallet-scan table means
                                // verification is still pending, so the button is enabled and the
                                // done box cleared. Any scan row means it is done.
                                if (_Chk_PreImp.Checked == true)
                                {
                                    _LocalStr_VerifChequeosPrecarga = "SELECT * FROM TPRECARGASCANPAL WHERE cgroupcomp='" + _Mtd_SqlTexto(Frm_Padre._Str_GroupComp) + "' AND cprecarga='" + _Mtd_SqlTexto(_Txt_Precarga.Text) + "'";
                                    DataSet _LocalDataSetChequeosPrecarga = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_LocalStr_VerifChequeosPrecarga);

                                    if (_LocalDataSetChequeosPrecarga.Tables[0].Rows.Count == 0)
                                    {
                                        _Bt_Verificacion.Enabled = true;
                                        _Chk_VerifRealiz.Checked = false;
                                    }
                                    else
                                    {
                                        _Bt_Verificacion.Enabled = false;
                                        _Chk_VerifRealiz.Checked = true;
                                    }
                                }

                            }
                            else
                            {
                                // With no pre-load number, there is nothing to verify.
                                _Bt_Verificacion.Enabled = false;
                            }

                        }
                    }

                }
                else
                {
                    // On a wrong password the panel stays open, and the text is selected so the
                    // next typing replaces it.
                    MessageBox.Show(this, "Clave incorrecta!!!", "Verificar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _Txt_Clave.Focus();
                    _Txt_Clave.Select(0, _Txt_Clave.Text.Length);
                }
            }
            catch (Exception _Ex)
            {
                // Any exception from the query or the save is shown to the user, and the handler
                // goes on to restore the cursor.
                MessageBox.Show(this, _Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Metodo para eliminar la linea en la grilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _Bt_Eliminar_Click(object sender, EventArgs e)
        {
            // Requires rows and at least one selected row, and shows a different message for each
            // failure.
            if (_Dg_GridPreFacturasAgre.Rows.Count > 0)
            {
                if (_Dg_GridPreFacturasAgre.SelectedRows.Count > 0)
                {
                    // Each selected row is removed through _Mtd_Eliminar_Prefactura using its
                    // current Index, which also clears its database link when a pre-load number
                    // exists.
                    foreach (DataGridViewRow _P_Grw_Fila in _Dg_GridPreFacturasAgre.SelectedRows)
                    {
                        if (_P_Grw_Fila.Selected == true)
                        {
                            _Mtd_Eliminar_Prefactura(Convert.ToString(_P_Grw_Fila.Cells["ccompanyagre"].Value), Convert.ToString(_P_Grw_Fila.Cells["cprefacagre"].Value), _P_Grw_Fila.Index);
                        }
                    }
                    // After removal, the box total, progress bar, cost and pre-invoice check are
                    // all recomputed from the remaining rows.
                    _Mtd_CalcularTotalCajas();
                    _Dg_GridPreFacturasAgre.ClearSelection();
                    _Mtd_AjustarProgressbar();
                    _Mtd_CalcularCosto();
                    _Mtd_Verificar_PrefacturasDev(_Dg_GridPreFacturasAgre);
                    // The content changed, so verification is disabled until the pre-load is
                    // processed again.
                    _Bt_Verificacion.Enabled = false;
                }
                else
                {
                    MessageBox.Show("Debe seleccionar un registro", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("No existen registros en el detalle", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
