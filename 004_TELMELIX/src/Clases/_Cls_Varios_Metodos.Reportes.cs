using System;
using System.Data;
using System.Data.SqlClient;

namespace TELMELIX.CLASES
{
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>El nombre de la compañía, en mayúsculas; "" si no está o está eliminada.</summary>
        public static string _Mtd_NombComp(string _P_Str_Comp)
        {
            return _Mtd_DatoComp("cname", _P_Str_Comp).ToUpper();
        }

        /// <summary>El RIF de la compañía; "" si no está o está eliminada.</summary>
        public static string _Mtd_RifComp(string _P_Str_Comp)
        {
            return _Mtd_DatoComp("crif", _P_Str_Comp);
        }

        /// <summary>El número de patente municipal de la compañía; "" si no está o está eliminada.</summary>
        public static string _Mtd_PatenteComp(string _P_Str_Comp)
        {
            return _Mtd_DatoComp("cpatente", _P_Str_Comp);
        }

        private static string _Mtd_DatoComp(string _P_Str_Columna, string _P_Str_Comp)
        {
            DataTable _Dt = _Mtd_Consulta("SELECT " + _P_Str_Columna + " FROM TCOMPANY WHERE ccompany = @comp AND cdelete = '0'", new SqlParameter("@comp", _P_Str_Comp));
            return _Dt.Rows.Count > 0 ? Convert.ToString(_Dt.Rows[0][0]).Trim() : "";
        }
    }
}
