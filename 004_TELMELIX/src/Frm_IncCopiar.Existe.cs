/*
 * Checks which target periods and incentive groups already hold data for the destination company,
 * so only free months are offered. _Int_SwInc picks the data set: 0 reads the marcas tables, 1 the
 * distribution tables, and any other value the SI tables, which are keyed by quarter instead of
 * month. _Mtd_CargarMesPara asks _Mtd_ExisteMes about each period, while _Mtd_Existe checks a
 * whole group. All of them read the "Para" combos, so those need a selection first.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using System.Transactions;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// True when the view has a row for the selected target company, target group, given year
        /// and given month. For SI the month argument is matched against the quarter column.
        /// </summary>
        private bool _Mtd_ExisteMes(int _P_Int_Año,int _P_Int_Mes)
        {
            if (_Int_SwInc == 0)
                return (from Campos in Program._Dat_Vistas.VST_INC_MARCF_D  where Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) && Campos.cano == _P_Int_Año  && Campos.cmes == _P_Int_Mes select Campos.cmes).Distinct().Count() > 0;
            else if (_Int_SwInc == 1)
                return (from Campos in Program._Dat_Vistas.VST_INC_DISTRIBU_D where Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) && Campos.cano == _P_Int_Año  && Campos.cmes == _P_Int_Mes select Campos.cmes).Distinct().Count() > 0;
            else
                return (from Campos in Program._Dat_Vistas.VST_INC_SI_D where Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) && Campos.cano == _P_Int_Año  && Campos.ccuarto == _P_Int_Mes select Campos.ccuarto).Distinct().Count() > 0;
        }
        private void _Mtd_CargarMesPara()
        {
            _Cmb_MesPara.Items.Clear();
            // The "..." entry at index 0 is the placeholder that is selected at the end.
            _Cmb_MesPara.Items.Add("...");

            // SI runs periods 1 to 4 and the others 1 to 12. For example, if months 1 and 2
            // already exist, the list becomes "...", 3, 4 and so on up to 12.
            for (int _I = 1; _I <= (_Int_SwInc == 2 ? 4 : 12);_I++)
            {
                // The year text is parsed on every pass, and non-numeric text makes
                // Convert.ToInt32 throw.
                if (!_Mtd_ExisteMes(Convert.ToInt32(_Cmb_AnoPara.Text), _I))
                {
                    _Cmb_MesPara.Items.Add(_I);
                }
            }

            _Cmb_MesPara.SelectedIndex = 0;
        }
        /// <summary>
        /// True when the group has any row for the target company. The marcas and distribution
        /// branches also match the parent form's group company, but the SI branch does not.
        /// </summary>
        private bool _Mtd_Existe(int _P_Int_GrupoInc)
        {
            if (_Int_SwInc == 0)//marcas
                return (from Campos in Program._Dat_Tablas.TINCMARCAFOCO where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == _P_Int_GrupoInc select Campos.cidgrupincentivar).Count() > 0;
            else if (_Int_SwInc == 1)//distribución
                return (from Campos in Program._Dat_Tablas.TINCDISTRIBU where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == _P_Int_GrupoInc select Campos.cidgrupincentivar).Count() > 0;
            else//SI
                return (from Campos in Program._Dat_Tablas.TINCSIM where Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() == Campos.ccompany && Campos.cidgrupincentivar == _P_Int_GrupoInc select Campos.cidgrupincentivar).Count() > 0;
        }
    }
}
