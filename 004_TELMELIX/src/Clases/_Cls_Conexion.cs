using System.Configuration;
using clslibraryconssa.ClaseBD;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Las conexiones del programa. Cada una toma su cadena de conexión de App.config con el
    /// nombre del campo que la guarda.
    /// </summary>
    public class _Cls_Conexion
    {
        public _Cls_ConexionSql _mtd_conexion = new _Cls_ConexionSql("_mtd_conexion");
        public _Cls_ConexionSql _mtd_conexion2 = new _Cls_ConexionSql("_mtd_conexion2");
        public _Cls_ConexionSql _mtd_conexion4 = new _Cls_ConexionSql("_mtd_conexion4");
        public _Cls_ConexionSql _mtd_conexionSQL2012 = new _Cls_ConexionSql("_mtd_conexionSQL2012");
        public _Cls_ConexionSql _mtd_conexion_T3WEB_Local = new _Cls_ConexionSql("_mtd_conexion_T3WEB_Local");
        public _Cls_ConexionSql _Mtd_ConexionExterna = new _Cls_ConexionSql("_Mtd_ConexionExterna");

        /// <summary>Dirección del servidor de reportes y carpeta de los reportes en él.</summary>
        public static string _Str_ReportServerUrl = ConfigurationManager.AppSettings["_Str_ReportServerUrl"];
        public static string _Str_ReportPath = ConfigurationManager.AppSettings["_Str_ReportPath"];
    }
}
