using System;

namespace TELMELIX
{
    /// <summary>
    /// A line of a payable document as the XML-document checks of Frm_ReposicionCxP (ValidarMontos) read it.
    /// The type parameters follow the columns of the reimbursement detail (Proveedor, NºDocumento,
    /// NºControl, Concepto, Monto, ciddreposiciones, cmontototal, canticipogasto,
    /// ctipodocumentodetalle, cnumdocumafec, cmontosi, cmontoimp, cproveedor, cfechaemision); only
    /// the ones the checks read are properties.
    /// </summary>
    public class DocumentoCxP<TProveedor, TNumDocumento, TNumControl, TConcepto, TMonto, TIdDetalle, TMontoTotal, TAnticipoGasto,
        TTipoDocumentoDetalle, TNumDocumAfec, TMontoSi, TMontoImp, TCodProveedor, TFechaEmision>
    {
        public TNumDocumento NºDocumento { get; set; }
        public TMontoTotal cmontototal { get; set; }
        public TNumDocumAfec cnumdocumafec { get; set; }
        public TMontoImp cmontoimp { get; set; }
        public TCodProveedor cproveedor { get; set; }
        public TFechaEmision cfechaemision { get; set; }
    }
}
