using clslibraryconssa.ClaseBD;

namespace T3BUGS.CLASES
{
    /// <summary>
    /// Las conexiones del programa; cada una toma su cadena de App.config con el nombre del campo.
    /// </summary>
    public class _Cls_Conexion
    {
        public _Cls_ConexionSql _mtd_conexion2 = new _Cls_ConexionSql("_mtd_conexion2");
    }
}
