namespace TELMELIX.Clases
{
    /// <summary>
    /// Cheque en tránsito registrado en una relación de cobranza (TRELACCOBDCHEQ).
    /// </summary>
    public class _Cls_ChequesEntransito
    {
        public string cgroupcompany;
        public string ccompany;
        public string cnumcheque;
        public string ccliente;
        public string cbancocheque;
        public string ciddrelacobro_cheq;
    }

    /// <summary>
    /// Cheque dentro de un depósito de una relación de cobranza (TRELACCOBDDEPD).
    /// </summary>
    public class _Cls_ChequesDepositados
    {
        public string cgroupcompany;
        public string ccompany;
        public string cnumdepo;
        public string cnumcheque;
        public string ccliente;
        public string cbancocheque;
        public string ciddrelacobrodep;
        public string ciddrelacobro_depd;
    }

    /// <summary>
    /// Documento (factura) pagado por un cheque, con el vendedor de la factura.
    /// </summary>
    public class _Cls_Documentos
    {
        public string cgroupcompany;
        public string ccompany;
        public string ccliente;
        public string cnumdocu;
        public string cvendedor;
    }

    /// <summary>
    /// Factura de una guía de despacho: compañía, cliente, número y monto total (base + impuesto).
    /// </summary>
    public class _Cls_CompaniaFactura
    {
        public string ccompany;
        public string ccliente;
        public string cfactura;
        public double cmontototal;
    }

    /// <summary>
    /// Pago temporal de un cliente en una guía (TTRCPAGOM).
    /// </summary>
    public class _Cls_PagoCliente
    {
        public string ccliente;
        public string cidpago;
    }
}
