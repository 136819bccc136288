/*
 * Checks whether a company's group, given by its cidgrupincentivar id, is linked to a supplier,
 * either directly or through a set of products. The set check collects the suppliers of the set's
 * products and runs the supplier check on each one, stopping at the first match. Both checks query
 * the shared Program._Dat_Tablas data context.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using TELMELIX.DataContext;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// Returns true when a TGRUPOIV row for the company and group id joins, on ccompany and
        /// cgrupovta, to a TGRUPPROVEE row whose cproveedor equals the given supplier exactly.
        /// </summary>
        private bool _Mtd_EstaRelacionadoProveedor(string _P_Str_CompPara, int _P_Int_GrupoInc, string _P_Str_Proveedor)
        {
            //Expresion lambda LINQ
            var _TMP_Dat_IncMarca = Program._Dat_Tablas.TGRUPOIV.Join(Program._Dat_Tablas.TGRUPPROVEE, CamposTGRUPOIV => new { CamposTGRUPOIV.ccompany, CamposTGRUPOIV.cgrupovta }, 
                CamposTGRUPPROVEE => new { CamposTGRUPPROVEE.ccompany, CamposTGRUPPROVEE.cgrupovta }, 
                (CamposTGRUPOIV, CamposTGRUPPROVEE) => new {CamposTGRUPOIV, CamposTGRUPPROVEE})
                .Where(_Fila => 
                    _Fila.CamposTGRUPOIV.ccompany == _P_Str_CompPara
                    & _Fila.CamposTGRUPOIV.cidgrupincentivar == _P_Int_GrupoInc
                    & _Fila.CamposTGRUPPROVEE.cproveedor == _P_Str_Proveedor)
                .Select(_Fila => _Fila.CamposTGRUPOIV);

            return (_TMP_Dat_IncMarca.Count() > 0 ? true : false);
        }

        private bool _Mtd_EstaRelacionadoConjunto(string _P_Str_CompPara, int _P_Int_GrupoInc, int _P_Int_Conjunto)
        {
            // This query filters only by set, not by company, so it can return suppliers from any
            // company.
            IQueryable<string> _TMP_Dat_FoCoDD;

            //Expresion lambda LINQ
            _TMP_Dat_FoCoDD = Program._Dat_Tablas.TINCMARCAFOCODD
                        .Join(Program._Dat_Tablas.TPRODUCTO, 
                            CamposTINCMARCAFOCODD => CamposTINCMARCAFOCODD.cproducto, 
                            CamposTPRODUCTO => CamposTPRODUCTO.cproducto, 
                            (CamposTINCMARCAFOCODD, CamposTPRODUCTO) => new {CamposTINCMARCAFOCODD, CamposTPRODUCTO})
                        .Where(_Fila => _Fila.CamposTINCMARCAFOCODD.cconjunto == _P_Int_Conjunto)
                        .Select(_Fila => _Fila.CamposTPRODUCTO.cproveedor)
                        .OrderBy(c => c).Distinct();
            
            // Each supplier costs one more database query, and the loop returns on the first
            // linked supplier.
            foreach (var _FILA in _TMP_Dat_FoCoDD)
            {
               // The supplier is trimmed before matching, so a padded value such as "P01  " is
               // compared as "P01".
               if (_Mtd_EstaRelacionadoProveedor(_P_Str_CompPara, _P_Int_GrupoInc, _FILA.Trim())) return true;
            }

            // Also reached when the set has no products, so an empty set counts as not linked.
            return false;
        }
    }
}
