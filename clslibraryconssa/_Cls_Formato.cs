using System;
using System.Globalization;

namespace clslibraryconssa
{
    /// <summary>Formats values the way the programs write them into SQL text.</summary>
    public class _Cls_Formato
    {
        private readonly CultureInfo _Ci;

        public _Cls_Formato(string _P_Str_Cultura)
        {
            _Ci = new CultureInfo(_P_Str_Cultura);
        }

        /// <summary>A date as SQL text, day first ("dd/MM/yyyy").</summary>
        public string _Mtd_fecha(DateTime _P_Dt_Fecha)
        {
            return _P_Dt_Fecha.ToString("dd/MM/yyyy", _Ci);
        }
    }
}
