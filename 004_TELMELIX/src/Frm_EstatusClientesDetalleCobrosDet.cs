/*
 * Shows the lines in TRELACCOBDD that settle one document within one collection relation of one
 * company, each with a label for how it was cancelled and its amount, plus their sum as a total.
 * The constructor stores the four keys, adds them to the window title and loads the data straight
 * away, so the form is already filled when the caller shows it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Detalle de un cobro abierto del cliente: las líneas con que la relación de cobranza cancela
    /// el documento (TRELACCOBDD), con su forma de cancelación y monto, y el total.
    /// </summary>
    public partial class Frm_EstatusClientesDetalleCobrosDet : Form
    {
        private readonly string _Str_Compania;
        private readonly string _Str_RelCob;
        private readonly string _Str_Documento;
        private readonly string _Str_TipoDocumento;

        public Frm_EstatusClientesDetalleCobrosDet(string _P_Str_Compania, string _P_Str_RelCob, string _P_Str_Documento, string _P_Str_TipoDocumento)
        {
            InitializeComponent();
            _Str_Compania = _P_Str_Compania;
            _Str_RelCob = _P_Str_RelCob;
            _Str_Documento = _P_Str_Documento;
            _Str_TipoDocumento = _P_Str_TipoDocumento;
            // Appended to the designer title, so the window reads "Detalle del cobro" followed by
            // type, document, relation and company.
            this.Text += "  " + _Str_TipoDocumento + " " + _Str_Documento + " - Relación " + _Str_RelCob + " (" + _Str_Compania + ")";
            _Mtd_CargarDetalle();
        }

        private void _Mtd_CargarDetalle()
        {
            // A ctipocancelado of 1 or 2 maps to deposit or cheque; any other value falls to ELSE
            // and shows as 'EFECTIVO'.
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cidrelaciondetalle, " +
                "CASE ctipocancelado WHEN 1 THEN 'DEPÓSITO' WHEN 2 THEN 'CHEQUE' ELSE 'EFECTIVO' END AS ctpocanceldescrip, " +
                "cmontodeefectivo " +
                "FROM TRELACCOBDD WHERE ccompany = @compania AND cidrelacobro = @relcob AND cnumdocu = @documento AND ctipodocument = @tipo " +
                "ORDER BY cidrelaciondetalle",
                new SqlParameter("@compania", _Str_Compania), new SqlParameter("@relcob", _Str_RelCob),
                new SqlParameter("@documento", _Str_Documento), new SqlParameter("@tipo", _Str_TipoDocumento));
            // The grid does not generate columns, so it shows only its three designer columns,
            // bound by column name.
            _Dg_Grid.DataSource = _Dt;
            // An empty result leaves the total at 0, shown as "0.00"; amounts of 1250.5 and 300
            // give "1,550.50".
            double _Dbl_Total = 0;
            foreach (DataRow _Row in _Dt.Rows)
            {
                _Dbl_Total += Convert.ToDouble(_Row["cmontodeefectivo"]);
            }
            _Txt_Total.Text = _Dbl_Total.ToString("#,##0.00");
        }
    }
}
