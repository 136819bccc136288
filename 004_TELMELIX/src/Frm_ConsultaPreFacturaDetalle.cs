/*
 * Shows a pre-invoice's detail in a read-only window. Each of the two constructors builds header
 * lines from values its caller already holds, then calls _Mtd_CargarProductos, which sets the
 * window title and fills the product grid from a query keyed by company and pre-invoice. Rows come
 * in k.cidproductod order, and the Cerrar button, also the form's Cancel button, closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Detalle de una pre-factura: sus datos, como los trae quien la abre, y sus productos con
    /// las cajas, unidades y kilos de cada uno.
    /// </summary>
    public partial class Frm_ConsultaPreFacturaDetalle : Form
    {
        /// <summary>El estatus de la lista de pre-facturas de Frm_ControlDespacho (0: otro).</summary>
        private static readonly string[] _Str_Estatus = { "", "Por pre-cargar", "Pre-cargada", "Facturada" };

        /// <summary>Desde la lista de pre-facturas, con los datos de su pedido.</summary>
        public Frm_ConsultaPreFacturaDetalle(string _P_Str_PreFactura, string _P_Str_Pedido, string _P_Str_FechaPedido, int _P_Int_Estatus,
            string _P_Str_Cliente, string _P_Str_NombreCliente, string _P_Str_Vendedor, string _P_Str_TipoCliente, string _P_Str_Cajas,
            string _P_Str_Unidades, string _P_Str_Monto, int _P_Int_Backorder, string _P_Str_Compania, Frm_ControlDespacho _P_Frm_ControlDespacho)
        {
            // InitializeComponent must run first, because it creates _Txt_Datos and _Dg_Productos,
            // which the next lines use.
            InitializeComponent();
            // A status outside 0 to 3 shows as empty text instead of throwing: for example, 2
            // gives "Pre-cargada" and 7 gives "". The backorder note is added only when the flag
            // is exactly 1.
            _Txt_Datos.Lines = new string[] {
                "Compañía: " + _P_Str_Compania,
                "Pre-Factura: " + _P_Str_PreFactura + "    Pedido: " + _P_Str_Pedido + " del " + _P_Str_FechaPedido,
                "Estatus: " + (_P_Int_Estatus >= 0 && _P_Int_Estatus < _Str_Estatus.Length ? _Str_Estatus[_P_Int_Estatus] : "") + (_P_Int_Backorder == 1 ? "    Con backorder" : ""),
                "Cliente: " + _P_Str_Cliente + " - " + _P_Str_NombreCliente + "    Tipo: " + _P_Str_TipoCliente,
                "Vendedor: " + _P_Str_Vendedor,
                "Cajas: " + _P_Str_Cajas + "    Unidades: " + _P_Str_Unidades + "    Monto: " + _P_Str_Monto };
            _Mtd_CargarProductos(_P_Str_Compania, _P_Str_PreFactura);
        }

        /// <summary>Desde las pre-facturas de una pre-carga.</summary>
        public Frm_ConsultaPreFacturaDetalle(string _P_Str_PreFactura, string _P_Str_Cliente, string _P_Str_Cajas, string _P_Str_Unidades,
            string _P_Str_Monto, string _P_Str_Rif, string _P_Str_Compania)
        {
            InitializeComponent();
            // This shorter header has no order, status, seller or client type, but it adds the
            // RIF.
            _Txt_Datos.Lines = new string[] {
                "Compañía: " + _P_Str_Compania,
                "Pre-Factura: " + _P_Str_PreFactura,
                "Cliente: " + _P_Str_Cliente + "    RIF: " + _P_Str_Rif,
                "Cajas: " + _P_Str_Cajas + "    Unidades: " + _P_Str_Unidades + "    Monto: " + _P_Str_Monto };
            _Mtd_CargarProductos(_P_Str_Compania, _P_Str_PreFactura);
        }

        private void _Mtd_CargarProductos(string _P_Str_Compania, string _P_Str_PreFactura)
        {
            Text = "Detalle de la pre-factura " + _P_Str_PreFactura;
            // Company and pre-invoice go in as SqlParameters, not as text joined into the SQL.
            // Because of the inner join, a detail row whose product has no TPRODUCTO row is left
            // out of the grid.
            _Dg_Productos.DataSource = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT k.cproducto AS Producto, p.cnamef AS Descripción, k.cempaques AS Cajas, k.cunidades AS Unidades, k.Kilos " +
                "FROM VST_KILOSDETALLEPREFACTURA k INNER JOIN TPRODUCTO p ON p.cproducto = k.cproducto " +
                "WHERE k.ccompany = @comp AND k.cpfactura = @prefactura ORDER BY k.cidproductod",
                new SqlParameter("@comp", _P_Str_Compania), new SqlParameter("@prefactura", _P_Str_PreFactura));
        }

        private void _Bt_Cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
