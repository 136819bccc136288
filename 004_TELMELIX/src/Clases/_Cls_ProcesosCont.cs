using System;
using System.Globalization;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Procesos contables: el mes y el año contables de una fecha escrita como dd/MM/yyyy.
    /// </summary>
    public static class _Cls_ProcesosCont
    {
        private static DateTime _Mtd_Fecha(string _P_Str_Fecha)
        {
            return DateTime.ParseExact(_P_Str_Fecha.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        public static string _Mtd_ContableMes(string _P_Str_Fecha)
        {
            return _Mtd_Fecha(_P_Str_Fecha).Month.ToString();
        }

        public static string _Mtd_ContableAno(string _P_Str_Fecha)
        {
            return _Mtd_Fecha(_P_Str_Fecha).Year.ToString();
        }
    }
}
