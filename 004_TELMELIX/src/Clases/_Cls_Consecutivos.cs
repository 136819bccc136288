namespace TELMELIX.CLASES
{
    /// <summary>
    /// Los números que siguen de cada documento: el mayor número guardado más uno, por compañía.
    /// Cada área del programa agrega los suyos en su propio archivo.
    /// </summary>
    public partial class _Cls_Consecutivos
    {
    }
}
