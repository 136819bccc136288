/*
 * A master-detail view of routes and their pre-invoices. The top grid lists routes for the current
 * company group, each with its pre-invoice count. The SelectionChanged handler, wired in the
 * designer, reruns the detail query on every change of row. It reads the route code from the
 * column aliased Ruta, so renaming that alias breaks the lookup.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Las rutas que tienen pre-facturas listas para facturar y sin pre-cargar, con cuántas son;
    /// abajo, las pre-facturas de la ruta elegida.
    /// </summary>
    public partial class Frm_RutasSegunPref : Form
    {
        public Frm_RutasSegunPref()
        {
            InitializeComponent();
            _Dg_Rutas.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cidrutdespacho AS Ruta, cdescripcion AS Descripción, cdistanciakm AS Km, Numero AS [Pre-Facturas] " +
                "FROM VST_RUTASSEGUNPREFACTURAS WHERE cgroupcomp = @groupcomp ORDER BY cidrutdespacho",
                new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp));
        }

        private void _Dg_Rutas_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the route list is empty or has no current cell. Clearing
            // DataSource then keeps the previous route's pre-invoices from staying on screen.
            if (_Dg_Rutas.CurrentRow == null)
            {
                _Dg_PreFacturas.DataSource = null;
                return;
            }
            // The detail grid lists only pre-invoices not yet pre-loaded (cprecarga = 0) and
            // marked ready to invoice (clistofacturar = 1), ordered by company and then by
            // pre-invoice number.
            _Dg_PreFacturas.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT ccompany AS Compañía, cpfactura AS [Pre-Factura], c_nomb_comer AS Cliente, ciudad AS Ciudad, cempaques AS Cajas, " +
                "cunidades AS Unidades, Kilos, Metros, Monto FROM VST_PREFACTURASSEGUNRUTAS " +
                "WHERE cgroupcomp = @groupcomp AND cidrutdespacho = @ruta AND cprecarga = 0 AND clistofacturar = 1 ORDER BY ccompany, cpfactura",
                new SqlParameter("@groupcomp", Frm_Padre._Str_GroupComp), new SqlParameter("@ruta", Convert.ToString(_Dg_Rutas.CurrentRow.Cells["Ruta"].Value)));
        }
    }
}
