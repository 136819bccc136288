using System;
using System.Data.SqlClient;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Los números de los planes de incentivos. Un plan se copia a cualquier compañía del grupo,
    /// así que los encabezados se numeran por grupo de compañías y los detalles por encabezado.
    /// </summary>
    public partial class _Cls_Consecutivos
    {
        private static SqlParameter _Mtd_Grupo()
        {
            return new SqlParameter("@grupo", Convert.ToInt32(Frm_Padre._Str_GroupComp));
        }

        /// <summary>El siguiente encabezado de incentivo de marcas foco.</summary>
        public int _Mtd_IncMar()
        {
            return _Mtd_Siguiente("SELECT ISNULL(MAX(cidincmarcafoco),0)+1 FROM TINCMARCAFOCO WHERE cgroupcomp=@grupo", _Mtd_Grupo());
        }

        /// <summary>La siguiente línea del encabezado de marcas foco dado.</summary>
        public int _Mtd_IncMarDetalle(int _P_Int_IncMarcaFoco)
        {
            return _Mtd_Siguiente("SELECT ISNULL(MAX(cidincmarcafocod),0)+1 FROM TINCMARCAFOCOD WHERE cgroupcomp=@grupo AND cidincmarcafoco=@inc",
                _Mtd_Grupo(), new SqlParameter("@inc", _P_Int_IncMarcaFoco));
        }

        /// <summary>El siguiente encabezado de incentivo de distribución.</summary>
        public int _Mtd_IncDis()
        {
            return _Mtd_Siguiente("SELECT ISNULL(MAX(cidincdistribu),0)+1 FROM TINCDISTRIBU WHERE cgroupcomp=@grupo", _Mtd_Grupo());
        }

        /// <summary>La siguiente línea del encabezado de distribución dado.</summary>
        public int _Mtd_IncDisDetalle(int _P_Int_IncDistribu)
        {
            return _Mtd_Siguiente("SELECT ISNULL(MAX(cidincdistribud),0)+1 FROM TINCDISTRIBUD WHERE cgroupcomp=@grupo AND cidincdistribu=@inc",
                _Mtd_Grupo(), new SqlParameter("@inc", _P_Int_IncDistribu));
        }

        /// <summary>
        /// El siguiente conjunto de productos. Los conjuntos (TINCMARCAFOCODD) no llevan compañía,
        /// así que el número es único en toda la base: el mayor de las líneas y de los conjuntos.
        /// </summary>
        public int _Mtd_IncConjunto()
        {
            return _Mtd_Siguiente("SELECT ISNULL(MAX(cconjunto),0)+1 FROM (SELECT cconjunto FROM TINCMARCAFOCOD UNION ALL SELECT cconjunto FROM TINCMARCAFOCODD) AS Conjuntos");
        }
    }
}
