using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.Cobranza;

namespace TELMELIX
{
    /// <summary>
    /// Las grillas del pago de un cliente que el diálogo de retención de patente
    /// (Frm_RC_RetencionPatente) lee y escribe, llenas a partir de una factura de una guía de
    /// cobranza: la factura (marcada), las notas de crédito del pago (ninguna) y las retenciones
    /// de patente guardadas para la factura en la guía. Se muestra dentro de la ventana principal,
    /// así se ve la retención que el diálogo agrega o modifica.
    /// </summary>
    public class Frm_RC_PagoFactura : Form
    {
        /// <summary>Compañía, guía y cliente del pago.</summary>
        public readonly Pago _Pago = new Pago();
        public readonly string _Str_Factura;
        /// <summary>Columnas por posición: 0 marcada, 2 factura, 6 monto, 7 retenciones.</summary>
        public readonly DataGridView _Dg_Facturas = new DataGridView();
        /// <summary>Columnas por posición: 0 marcada, 1 factura, 4 monto.</summary>
        public readonly DataGridView _Dg_NotasCredito = new DataGridView();
        /// <summary>Enlazada a una tabla de columnas: retención, factura, monto y fecha.</summary>
        public readonly DataGridView _Dg_Retenciones = new DataGridView();

        private Frm_RC_PagoFactura(DataRow _P_Row_Factura, string _P_Str_Factura)
        {
            _Str_Factura = _P_Str_Factura;
            _Pago.Compañia = Frm_Padre._Str_Comp;
            _Pago.Guia = Convert.ToString(_P_Row_Factura["cguia"]).Trim();
            _Pago.Cliente = Convert.ToString(_P_Row_Factura["ccliente"]).Trim();
            Name = "Frm_RC_PagoFactura";
            Text = "Pago del cliente " + _Pago.Cliente + " - Guía " + _Pago.Guia + " - Factura " + _Str_Factura;
            ClientSize = new Size(640, 300);
            Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);

            _Mtd_Grilla(_Dg_Facturas, DockStyle.Top, true, "colSeleccionFactura", "", "colGuiaFactura", "Guía", "colFactura", "Factura", "colClienteFactura", "Cliente",
                "colNumeroControlFactura", "Nº control", "colSaldoFactura", "Saldo", "colMontoFactura", "Monto", "colRetencionesFactura", "Retenciones");
            _Dg_Facturas.Height = 70;
            foreach (string _Str_Columna in new[] { "colSaldoFactura", "colMontoFactura", "colRetencionesFactura" })
                _Dg_Facturas.Columns[_Str_Columna].DefaultCellStyle.Format = "#,##0.00";
            _Mtd_Grilla(_Dg_NotasCredito, DockStyle.None, true, "colSeleccionNC", "", "colFacturaNC", "Factura", "colNotaCredito", "Nota de crédito", "colFechaNC", "Fecha", "colMontoNC", "Monto");
            _Mtd_Grilla(_Dg_Retenciones, DockStyle.Fill, false, "colRetencionpat", "Retención de patente", "colRetencionFacturapat", "Factura", "colRetencionMontopat", "Monto", "colRetencionFechapat", "Fecha");
            _Dg_Retenciones.AutoGenerateColumns = false;
            _Dg_Retenciones.Columns["colRetencionpat"].DataPropertyName = "cnumretencion";
            _Dg_Retenciones.Columns["colRetencionFacturapat"].DataPropertyName = "cfactura";
            _Dg_Retenciones.Columns["colRetencionMontopat"].DataPropertyName = "cmontoretencion";
            _Dg_Retenciones.Columns["colRetencionFechapat"].DataPropertyName = "cfecharetencion";
            _Dg_Retenciones.Columns["colRetencionMontopat"].DefaultCellStyle.Format = "#,##0.00";
            Controls.Add(_Dg_Retenciones);
            Controls.Add(_Dg_Facturas);

            DataTable _Dt_Retenciones = new DataTable("Retenciones");
            _Dt_Retenciones.Columns.Add("cnumretencion", typeof(string));
            _Dt_Retenciones.Columns.Add("cfactura", typeof(string));
            _Dt_Retenciones.Columns.Add("cmontoretencion", typeof(double));
            _Dt_Retenciones.Columns.Add("cfecharetencion", typeof(DateTime));
            double _Dbl_Retenciones = 0;
            foreach (DataRow _Row in _Cls_Varios_Metodos._Mtd_Consulta("SELECT cnumretencion, cfactura, cmontoretencion, cfecharetencion FROM TTRCRETENCIONPAT " +
                "WHERE ccompany = @compania AND cguia = @guia AND cfactura = @factura AND ISNULL(cdelete, 0) = 0",
                new SqlParameter("@compania", _Pago.Compañia), new SqlParameter("@guia", _Pago.Guia), new SqlParameter("@factura", _Str_Factura)).Rows)
            {
                _Dt_Retenciones.Rows.Add(Convert.ToString(_Row["cnumretencion"]).Trim(), Convert.ToString(_Row["cfactura"]).Trim(),
                    Convert.ToDouble(_Row["cmontoretencion"]), Convert.ToDateTime(_Row["cfecharetencion"]));
                _Dbl_Retenciones += Convert.ToDouble(_Row["cmontoretencion"]);
            }
            _Dg_Retenciones.DataSource = _Dt_Retenciones;

            _Dg_Facturas.Rows.Add(true, _Pago.Guia, _Str_Factura, _Pago.Cliente, Convert.ToString(_P_Row_Factura["c_numerocontrol"]).Trim(),
                Convert.ToDouble(_P_Row_Factura["cmontosaldo"]), Convert.ToDouble(_P_Row_Factura["cmontodocumento"]), _Dbl_Retenciones);
        }

        /// <summary>
        /// El pago de la factura de la compañía, si está en una guía de cobranza; si no, avisa y
        /// devuelve null.
        /// </summary>
        public static Frm_RC_PagoFactura _Mtd_Cargar(string _P_Str_Factura)
        {
            int _Int_Factura;
            DataTable _Dt = new DataTable();
            if (int.TryParse(_P_Str_Factura, out _Int_Factura))
            {
                _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT TTRCDOCUMENTO.cguia, TFACTURAM.ccliente, TFACTURAM.c_numerocontrol, TFACTURAM.cmontosaldo, TTRCDOCUMENTO.cmontodocumento " +
                    "FROM TFACTURAM INNER JOIN TTRCDOCUMENTO ON TFACTURAM.ccompany = TTRCDOCUMENTO.ccompany AND TFACTURAM.cfactura = TTRCDOCUMENTO.cfactura " +
                    "WHERE TFACTURAM.ccompany = @compania AND TFACTURAM.cfactura = @factura AND ISNULL(TTRCDOCUMENTO.cdelete, 0) = 0",
                    new SqlParameter("@compania", Frm_Padre._Str_Comp), new SqlParameter("@factura", _Int_Factura));
            }
            if (_Dt.Rows.Count == 0)
            {
                MessageBox.Show("La factura " + _P_Str_Factura + " no está en una guía de cobranza de la compañía.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return new Frm_RC_PagoFactura(_Dt.Rows[0], _Int_Factura.ToString());
        }

        /// <summary>
        /// Prepara la grilla con las columnas dadas (nombre y título de cada una); con
        /// _P_Bol_Marcada la primera es una casilla.
        /// </summary>
        private static void _Mtd_Grilla(DataGridView _P_Dg_Grilla, DockStyle _P_Dock, bool _P_Bol_Marcada, params string[] _P_Str_Columnas)
        {
            _P_Dg_Grilla.AllowUserToAddRows = false;
            _P_Dg_Grilla.AllowUserToDeleteRows = false;
            _P_Dg_Grilla.ReadOnly = true;
            _P_Dg_Grilla.Dock = _P_Dock;
            _P_Dg_Grilla.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            if (_P_Bol_Marcada)
                _P_Dg_Grilla.Columns.Add(new DataGridViewCheckBoxColumn { Name = _P_Str_Columnas[0], HeaderText = _P_Str_Columnas[1] });
            for (int _Int_I = _P_Bol_Marcada ? 2 : 0; _Int_I < _P_Str_Columnas.Length; _Int_I += 2)
            {
                _P_Dg_Grilla.Columns.Add(_P_Str_Columnas[_Int_I], _P_Str_Columnas[_Int_I + 1]);
            }
        }
    }
}
