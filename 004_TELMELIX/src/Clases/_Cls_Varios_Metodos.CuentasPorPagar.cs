using System;
using System.Data;
using System.Data.SqlClient;

namespace TELMELIX.CLASES
{
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>
        /// True si la compañía trabaja con reintegros: las reposiciones descuentan retenciones
        /// ISLR, IVA y de patente, que deben tener su factura en la reposición
        /// (TCONFIGCXP.cactivoreintegros = 1).
        /// </summary>
        public static bool _Mtd_EstaActivoReintegros()
        {
            return _Mtd_ConfigCxPActiva("cactivoreintegros");
        }

        /// <summary>
        /// True si la compañía trabaja con retenciones de patente (impuesto municipal)
        /// (TCONFIGCXP.cactivoretpatente = 1).
        /// </summary>
        public static bool _Mtd_EstaActivoRetencionesPatente()
        {
            return _Mtd_ConfigCxPActiva("cactivoretpatente");
        }

        private static bool _Mtd_ConfigCxPActiva(string _P_Str_Columna)
        {
            DataTable _Dt = _Mtd_Consulta("SELECT " + _P_Str_Columna + " FROM TCONFIGCXP WHERE ccompany = @comp",
                new SqlParameter("@comp", Frm_Padre._Str_Comp));
            return _Dt.Rows.Count > 0 && Convert.ToString(_Dt.Rows[0][0]).Trim() == "1";
        }
    }
}
