using System;
using System.Data.SqlClient;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Los números que siguen de cada documento: el mayor número guardado más uno, por compañía.
    /// Cada área del programa agrega los suyos en su propio archivo.
    /// </summary>
    public partial class _Cls_Consecutivos
    {
        /// <summary>El número que da la consulta (un MAX + 1), con sus parámetros.</summary>
        private static int _Mtd_Siguiente(string _P_Str_Sql, params SqlParameter[] _P_Parametros)
        {
            return Convert.ToInt32(_Cls_Varios_Metodos._Mtd_Consulta(_P_Str_Sql, _P_Parametros).Rows[0][0]);
        }
    }
}
