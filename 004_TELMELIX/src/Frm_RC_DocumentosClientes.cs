using System;
using System.Data;
using System.Data.SqlClient;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Los documentos de los clientes en la cobranza: sólo el límite de diferencia que se tolera
    /// entre lo que se debía cobrar y lo cobrado.
    /// </summary>
    public static class Frm_RC_DocumentosClientes
    {
        /// <summary>
        /// El faltante que la compañía tolera en un documento cobrado (TCONFIGCXC); 0 si no está
        /// configurado.
        /// </summary>
        public static double _Mtd_ObtenerLimiteFaltante(string _P_Str_Compania)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT climitefaltante FROM TCONFIGCXC WHERE ccompany = @compania",
                new SqlParameter("@compania", _P_Str_Compania ?? ""));
            return _Dt.Rows.Count > 0 && _Dt.Rows[0][0] != DBNull.Value ? Convert.ToDouble(_Dt.Rows[0][0]) : 0;
        }
    }
}
