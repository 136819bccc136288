using System.Linq;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : System.Windows.Forms.Form
    {
        void _Mtd_InsertarConjuntoDetalle(string _P_Str_CompPara, int _P_Int_GrupoInc, int _P_Int_ConjuntoDesde, int _P_Int_ConjuntoHasta)
        {
            var _LocalVar_Query = (
                from _LocalVar_TINCMARCAFOCODD in Program._Dat_Tablas.TINCMARCAFOCODD
                join _LocalVar_TPRODUCTO in Program._Dat_Tablas.TPRODUCTO
                on _LocalVar_TINCMARCAFOCODD.cproducto equals _LocalVar_TPRODUCTO.cproducto
                where _LocalVar_TINCMARCAFOCODD.cconjunto == _P_Int_ConjuntoDesde
                orderby _LocalVar_TPRODUCTO.cproveedor
                select _LocalVar_TPRODUCTO.cproveedor).Distinct();

            foreach (var _Str_Prov in _LocalVar_Query)
            {
                if (_Mtd_EstaRelacionadoProveedor(_P_Str_CompPara, _P_Int_GrupoInc, _Str_Prov.Trim()))
                {
                    var _LocalVar_Query1 = (
                        from _LocalVar_TINCMARCAFOCODD in Program._Dat_Tablas.TINCMARCAFOCODD
                        join _LocalVar_TPRODUCTO in Program._Dat_Tablas.TPRODUCTO
                        on _LocalVar_TINCMARCAFOCODD.cproducto equals _LocalVar_TPRODUCTO.cproducto
                        where (_LocalVar_TINCMARCAFOCODD.cconjunto == _P_Int_ConjuntoDesde
                        & _LocalVar_TPRODUCTO.cproveedor == _Str_Prov.Trim()
                        )
                        select _LocalVar_TINCMARCAFOCODD.cproducto);

                    foreach (var _Str_Producto in _LocalVar_Query1)
                    {
                        TELMELIX.DataContext.TINCMARCAFOCODD _LocalVar_TINCMARCAFOCODD = new DataContext.TINCMARCAFOCODD
                        {
                            cconjunto = _P_Int_ConjuntoHasta,
                            cproducto = _Str_Producto
                        };
                        Program._Dat_Tablas.TINCMARCAFOCODD.InsertOnSubmit(_LocalVar_TINCMARCAFOCODD);
                        Program._Dat_Tablas.SubmitChanges();
                    }
                }
            }
        }
    }
}
