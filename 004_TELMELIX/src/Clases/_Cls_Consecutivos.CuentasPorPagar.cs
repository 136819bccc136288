using System;
using System.Data.SqlClient;

namespace TELMELIX.CLASES
{
    public partial class _Cls_Consecutivos
    {
        /// <summary>El número de la próxima reposición de CxP del grupo y la compañía.</summary>
        public int _Mtd_Reposicion()
        {
            return _Mtd_Siguiente(
                "SELECT ISNULL(MAX(cidreposiciones), 0) + 1 FROM TREPOSICIONESM WHERE cgroupcomp = @groupcomp AND ccompany = @comp",
                new SqlParameter("@groupcomp", Convert.ToInt32(Frm_Padre._Str_GroupComp)),
                new SqlParameter("@comp", Frm_Padre._Str_Comp));
        }

        /// <summary>El número de la próxima línea del detalle de la reposición.</summary>
        public int _Mtd_ReposicionDetalle(int _P_Int_Reposicion)
        {
            return _Mtd_Siguiente(
                "SELECT ISNULL(MAX(ciddreposiciones), 0) + 1 FROM TREPOSICIONESD WHERE cgroupcomp = @groupcomp AND ccompany = @comp AND cidreposiciones = @reposicion",
                new SqlParameter("@groupcomp", Convert.ToInt32(Frm_Padre._Str_GroupComp)),
                new SqlParameter("@comp", Frm_Padre._Str_Comp),
                new SqlParameter("@reposicion", _P_Int_Reposicion));
        }
    }
}
