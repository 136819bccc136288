namespace TELMELIX.Cobranza
{
    /// <summary>
    /// Lo que hace el diálogo de retención de patente (Frm_RC_RetencionPatente) con la retención
    /// de una factura del pago: agregarla o modificar la que ya está en la grilla.
    /// </summary>
    public enum TiposEstadoRetencionPatente
    {
        EstadoRetencionNuevo,
        EstadoRetencionEditar
    }
}
