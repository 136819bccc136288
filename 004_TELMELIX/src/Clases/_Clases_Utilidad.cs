using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// La instancia de los métodos de uso general que los formularios comparten
    /// (TELMELIX._Clases_Utilidad.myUtilidad).
    /// </summary>
    public static class _Clases_Utilidad
    {
        public static readonly _Cls_Varios_Metodos myUtilidad = new _Cls_Varios_Metodos(true);
    }
}
