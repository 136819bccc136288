/*
 * Checks whether any incentive detail of the source company, group, year and month is already
 * related to the target company and group. One of three incentive kinds is chosen, its header is
 * loaded with Single, and its matching detail rows are reduced to distinct providers or provider
 * and set pairs. Each item is then checked with _Mtd_EstaRelacionadoProveedor or
 * _Mtd_EstaRelacionadoConjunto against the "Para" combos. The form's combos and
 * Frm_Padre._Str_GroupComp are read directly, so they must hold numeric values before the call.
 */
#region Librerias
using System.Transactions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data.Linq;
using TELMELIX.DataContext;
#endregion

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// _P_Int_SwInc picks the kind: 0 uses TINCMARCAFOCO, 1 uses TINCDISTRIBU, and any other
        /// value uses TINCSIM. The method returns true at the first related item, so later items
        /// are not checked.
        /// </summary>
        private bool _Mtd_TieneRelacion(int _P_Int_SwInc){
            if (_P_Int_SwInc == 0){
                // Single throws unless exactly one header matches the source company and group. A
                // missing or duplicated header therefore ends the check with an exception instead
                // of false.
                var _Var_TINCMARCAFOCO = Program._Dat_Tablas.TINCMARCAFOCO.Single(c => c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim()
                                                                        && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue));
                // Only provider and set are projected, so Distinct below compares these two values
                // alone.
                var _Var_TINCMARCAFOCOD = from Campos in Program._Dat_Tablas.TINCMARCAFOCOD
                                            where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                                                && Campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim()
                                                && Campos.cidincmarcafoco == _Var_TINCMARCAFOCO.cidincmarcafoco
                                                && Campos.cano == Convert.ToInt32(_Cmb_AnoDesde.Text)
                                                && Campos.cmes == Convert.ToInt32(_Cmb_MesDesde.Text)
                                            select new { Campos.cproveedor, Campos.cconjunto };
                
                // Distinct over the pair keeps a provider once for each different set. For
                // example, rows (P1,5), (P1,5) and (null,7) become two items.
                var _Var_GrupinProv= _Var_TINCMARCAFOCOD.OrderBy(c => c.cproveedor).Distinct();
                foreach (var i in _Var_GrupinProv){
                    // A detail without a provider is checked by its set number instead.
                    if (i.cproveedor is null){
                        if (_Mtd_EstaRelacionadoConjunto(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue),(int)i.cconjunto)){
                            return true;
                        }
                    }else if (_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), Convert.ToString(i.cproveedor).Trim())){
                        return true;
                    }
                }
            }else if (_P_Int_SwInc == 1){//Distribu
                var _Var_TINCDISTRIBU = Program._Dat_Tablas.TINCDISTRIBU.Single(c => c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() 
                                                                            && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue));
                var _Var_TINCDISTRIBUD = from c in Program._Dat_Tablas.TINCDISTRIBUD
                                            where c.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                                                && c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim()
                                                && c.cidincdistribu == _Var_TINCDISTRIBU.cidincdistribu
                                                && c.cano == Convert.ToInt32(_Cmb_AnoDesde.Text)
                                                && c.cmes == Convert.ToInt32(_Cmb_MesDesde.Text)
                                         select c;
                // Only the provider is kept, so each provider is tested once however many rows it
                // has.
                var _Var_GrupinProv = _Var_TINCDISTRIBUD.OrderBy(c => c.cproveedor).Select(c => c.cproveedor).Distinct();
                foreach (var i in _Var_GrupinProv){
                    if (_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), i.Trim())){
                        return true;
                    }
                }
            }else{//Simulac
                // The same Single rule applies: exactly one simulation header must match.
                var _Var_TINCSIM = Program._Dat_Tablas.TINCSIM.Single(c => c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim()
                                                                    && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue));
                // The month combo is compared with ccuarto. The view is not filtered by group
                // company or company; rows link to the source only through cidincsim.
                var _Var_TINCSIMD = from c in Program._Dat_Vistas.VST_INC_SI_D
                                        where c.cidincsim == _Var_TINCSIM.cidincsim
                                            && c.cano == Convert.ToInt32(_Cmb_AnoDesde.Text)
                                            && (int)c.ccuarto == Convert.ToInt32(_Cmb_MesDesde.Text)
                                        select c;
                var _Var_GrupinProv = _Var_TINCSIMD.OrderBy(c => c.cproveedor).Select(c => c.cproveedor).Distinct();
                foreach (var i in _Var_GrupinProv){
                    if (_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), i.Trim())){
                        return true;
                    }
                }
            }
            // This is reached when no item is related, including when the source period has no
            // detail rows.
            return false;
        }
    }
}
