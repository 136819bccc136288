namespace TELMELIX
{
    /// <summary>
    /// Las clases de filtro de _Ctrl_Multifiltro2014: una lista de valores que se marcan
    /// (compuesto), un rango de fechas o una opción de una lista (combo).
    /// </summary>
    public enum _Enu_MultifiltroTipos
    {
        MultifiltroTipoCompuesto,
        MultifiltroTipoFecha,
        MultifiltroTipoCombo
    }
}
