/*
 * Fills the cascading source ("Desde") and destination ("Para") pickers of an incentive dialog
 * that holds a copy button and a separate panel with a text box and two buttons. The source chain
 * runs company, then group, then year, then month or quarter. Each step's SQL query is filtered by
 * the values chosen before it and loaded through the shared _Cls_VariosMetodos helper. _Int_SwInc,
 * set once in the constructor, picks which table family every loader reads, so it must be fixed
 * before any loader runs. Destination groups come from TCARGOSNOM role flags. Destination years
 * are offered from 2010 onward, but a year is dropped once it already holds every period.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// Most controls come in source/destination pairs: the Desde combos choose company, group,
        /// year and period to copy from, and the Para combos choose where to copy to.
        /// </summary>
        private ComboBox _Cmb_CompDesde;
        private Label label1;
        private ComboBox _Cmb_GrupoDesde;
        private Label label2;
        private GroupBox _Grb_Desde;
        private ComboBox _Cmb_MesDesde;
        private Label _Lbl_Mes;
        private ComboBox _Cmb_AnoDesde;
        private Label _Lbl_Ano;
        private GroupBox _Grb_Para;
        private ComboBox _Cmb_MesPara;
        private Label _Lbl_MesPara;
        private ComboBox _Cmb_AnoPara;
        private Label label4;
        private Label label5;
        private Label label6;
        private ComboBox _Cmb_GrupoPara;
        private Button _Bt_Copiar;
        private ComboBox _Cmb_CompPara;
        private Panel _Pnl_Clave;
        private Button _Bt_AceptarClave;
        private Label label8;
        private TextBox _Txt_Clave;
        private Button _Bt_CancelarClave;
        private Label label9;
        /// <summary>
        /// Single helper instance shared by all the loaders; every SQL-backed combo on the form is
        /// filled through its _Mtd_CargarCombo.
        /// </summary>
        CLASES._Cls_Varios_Metodos _Cls_VariosMetodos = new CLASES._Cls_Varios_Metodos(true);
        /// <summary>
        /// Mode read by every loader: 0 uses the TINCMARCAFOCO tables and 1 the TINCDISTRIBU
        /// tables, both with monthly periods (cmes). Any other value uses TINCSIM/TINCSID with
        /// quarterly periods (ccuarto). It stays 0 unless the second constructor sets it.
        /// </summary>
        int _Int_SwInc = 0;
        private IContainer components = null;

        /// <summary>
        /// Leaves the mode at 0 and loads no combo, so every picker starts empty.
        /// </summary>
        public Frm_IncCopiar() { InitializeComponent(); }
        /// <summary>
        /// InitializeComponent must run first because the labels and _Cmb_CompDesde are touched
        /// right after it. In mode 2 both period labels become "Cuarto:" to match the quarter
        /// queries. Only the source company list is filled here; the rest wait for the loaders
        /// below.
        /// </summary>
        public Frm_IncCopiar(int _P_Int_SwInc) { InitializeComponent(); _Int_SwInc = _P_Int_SwInc; if (_P_Int_SwInc == 2) { _Lbl_Mes.Text = "Cuarto:"; _Lbl_MesPara.Text = "Cuarto:"; } _Mtd_CargarComp(_Cmb_CompDesde); }

        /// <summary>
        /// Walks the control tree depth-first. Any control with children is only recursed into.
        /// Each leaf that is not a RadioButton is wrapped alone in a new helper instance and passed
        /// to _Mtd_Foco.
        /// </summary>
        private void _Mtd_Color_Estandar(Control _P_Ctrl_Control) { foreach (Control _Ctrl_Control in _P_Ctrl_Control.Controls) { if (_Ctrl_Control.Controls.Count > 0) { _Mtd_Color_Estandar(_Ctrl_Control); } else { if (_Ctrl_Control.GetType() != typeof(RadioButton)) { new CLASES._Cls_Varios_Metodos(new Control[] { _Ctrl_Control })._Mtd_Foco(); } } } }

        #region Carga Combos

        /// <summary>
        /// Fills whichever combo is passed in; the constructor uses it for the source company list.
        /// </summary>
        private void _Mtd_CargarComp(ComboBox _P_Cmb_Combo)
        {
            // The inner join on TGROUPCOMPANYD keeps only companies linked to the group in
            // Frm_Padre._Str_GroupComp, and cdelete='0' excludes rows with any other cdelete
            // value.
            string _Str_Sql = "SELECT TCOMPANY.ccompany,TCOMPANY.cname FROM TCOMPANY " +
                               "INNER JOIN TGROUPCOMPANYD ON TGROUPCOMPANYD.ccompany=TCOMPANY.ccompany " +
                               "WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND TCOMPANY.cdelete='0'";
            _Cls_VariosMetodos._Mtd_CargarCombo(_P_Cmb_Combo, _Str_Sql); 
        }

        /// <summary>
        /// Lists only groups that already have header rows in the mode's table for the chosen
        /// source company, so a group with no incentive data never appears as a source.
        /// </summary>
        private void _Mtd_CargarGrupoDesde(string _P_Str_CompDesde)
        {
            string _Str_Sql = "";

            if (_Int_SwInc == 0)
            {
                _Str_Sql = "SELECT TGRUPOIV.cidgrupincentivar, TGRUPOIV.cdescripcion " +
                                  "FROM TGRUPOIV " +
                                  "INNER JOIN TINCMARCAFOCO ON TGRUPOIV.cgroupcomp = TINCMARCAFOCO.cgroupcomp " +
                                                             "AND TGRUPOIV.ccompany = TINCMARCAFOCO.ccompany " +
                                                             "AND TGRUPOIV.cidgrupincentivar = TINCMARCAFOCO.cidgrupincentivar " +
                                  "WHERE (TGRUPOIV.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TGRUPOIV.ccompany = '" + _P_Str_CompDesde + "') " +
                                  "ORDER BY TGRUPOIV.cdescripcion";
            }
            else if (_Int_SwInc == 1)
            {
                _Str_Sql = "SELECT TGRUPOIV.cidgrupincentivar, TGRUPOIV.cdescripcion " +
                                  "FROM TGRUPOIV " +
                                  "INNER JOIN TINCDISTRIBU ON TGRUPOIV.cgroupcomp = TINCDISTRIBU.cgroupcomp " +
                                                             "AND TGRUPOIV.ccompany = TINCDISTRIBU.ccompany " +
                                                             "AND TGRUPOIV.cidgrupincentivar = TINCDISTRIBU.cidgrupincentivar " +
                                  "WHERE (TGRUPOIV.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TGRUPOIV.ccompany = '" + _P_Str_CompDesde + "') " +
                                  "ORDER BY TGRUPOIV.cdescripcion";
            }
            else
            {
                // The mode-2 join matches TINCSIM on company and group id only; the group-company
                // scope comes solely from the WHERE on TGRUPOIV.
                _Str_Sql = "SELECT TGRUPOIV.cidgrupincentivar, TGRUPOIV.cdescripcion " +
                                  "FROM TGRUPOIV " +
                                  "INNER JOIN TINCSIM ON TGRUPOIV.ccompany = TINCSIM.ccompany " +
                                                        "AND TGRUPOIV.cidgrupincentivar = TINCSIM.cidgrupincentivar " +
                                  "WHERE (TGRUPOIV.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TGRUPOIV.ccompany = '" + _P_Str_CompDesde + "') " +
                                  "ORDER BY TGRUPOIV.cdescripcion";
            }

            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_GrupoDesde, _Str_Sql);
        }

        /// <summary>
        /// Lists the distinct years found in the detail rows of the chosen source company and
        /// group.
        /// </summary>
        private void _Mtd_CargarAñoDesde(string _P_Str_CompDesde, string _P_Str_GrupoDesde)
        {
            string _Str_Sql = "";

            if (_Int_SwInc == 0)
            {
                // The year is selected twice to keep the same two-column shape as the
                // id/description queries passed to the same loader.
                _Str_Sql = "SELECT DISTINCT TINCMARCAFOCOD.cano, TINCMARCAFOCOD.cano " +
                                  "FROM TINCMARCAFOCO " +
                                  "INNER JOIN TINCMARCAFOCOD ON TINCMARCAFOCO.cidincmarcafoco = TINCMARCAFOCOD.cidincmarcafoco " +
                                                               "AND TINCMARCAFOCO.ccompany = TINCMARCAFOCOD.ccompany " +
                                  "WHERE (TINCMARCAFOCO.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TINCMARCAFOCO.ccompany = '" + _P_Str_CompDesde + "') " +
                                         "AND (TINCMARCAFOCO.cidgrupincentivar = '" + _P_Str_GrupoDesde +"') " +
                                  "ORDER BY TINCMARCAFOCOD.cano";
            }
            else if (_Int_SwInc == 1)
            {
                _Str_Sql = "SELECT DISTINCT TINCDISTRIBUD.cano, TINCDISTRIBUD.cano " +
                                  "FROM TINCDISTRIBU " +
                                  "INNER JOIN TINCDISTRIBUD ON TINCDISTRIBU.cidincdistribu = TINCDISTRIBUD.cidincdistribu " +
                                                               "AND TINCDISTRIBU.ccompany = TINCDISTRIBUD.ccompany " +
                                  "WHERE (TINCDISTRIBU.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TINCDISTRIBU.ccompany = '" + _P_Str_CompDesde + "') " +
                                         "AND (TINCDISTRIBU.cidgrupincentivar = '" + _P_Str_GrupoDesde + "') " +
                                  "ORDER BY TINCDISTRIBUD.cano";
            }
            else
            {
                // The TINCSIM/TINCSID query has no cgroupcomp condition, so its years are scoped
                // by company and group id alone.
                _Str_Sql = "SELECT DISTINCT TINCSID.cano, TINCSID.cano " +
                                  "FROM " +
                                        "TINCSIM " +
                                        "INNER JOIN TINCSID ON TINCSIM.cidincsim = TINCSID.cidincsim " +
                                        "WHERE " +
                                        "(TINCSIM.ccompany = '" + _P_Str_CompDesde + "') " +
                                        "AND (TINCSIM.cidgrupincentivar = '" + _P_Str_GrupoDesde + "') " +
                                  "ORDER BY TINCSID.cano";
            }

            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_AnoDesde, _Str_Sql);
        }

        /// <summary>
        /// Last link of the source chain; it needs company, group and year already chosen and lists
        /// the periods that exist for that year.
        /// </summary>
        private void _Mtd_CargarMesDesde(string _P_Str_CompDesde, string _P_Str_GrupoDesde, string _P_Str_Año)
        {
            string _Str_Sql = "";

            if (_Int_SwInc == 0)
            {
                _Str_Sql = "SELECT DISTINCT TINCMARCAFOCOD.cmes, TINCMARCAFOCOD.cmes " +
                                  "FROM TINCMARCAFOCO " +
                                  "INNER JOIN TINCMARCAFOCOD ON TINCMARCAFOCO.cidincmarcafoco = TINCMARCAFOCOD.cidincmarcafoco " +
                                                               "AND TINCMARCAFOCO.ccompany = TINCMARCAFOCOD.ccompany " +
                                  "WHERE (TINCMARCAFOCO.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TINCMARCAFOCO.ccompany = '" + _P_Str_CompDesde + "') " +
                                         "AND (TINCMARCAFOCO.cidgrupincentivar = '" + _P_Str_GrupoDesde + "') " +
                                         "AND (TINCMARCAFOCOD.cano='" +_P_Str_Año +"') " +
                                  "ORDER BY TINCMARCAFOCOD.cmes";
            }
            else if (_Int_SwInc == 1)
            {
                _Str_Sql = "SELECT DISTINCT TINCDISTRIBUD.cmes, TINCDISTRIBUD.cmes " +
                                  "FROM TINCDISTRIBU " +
                                  "INNER JOIN TINCDISTRIBUD ON TINCDISTRIBU.cidincdistribu = TINCDISTRIBUD.cidincdistribu " +
                                                               "AND TINCDISTRIBU.ccompany = TINCDISTRIBUD.ccompany " +
                                  "WHERE (TINCDISTRIBU.cgroupcomp = '" + Frm_Padre._Str_GroupComp + "') " +
                                         "AND (TINCDISTRIBU.ccompany = '" + _P_Str_CompDesde + "') " +
                                         "AND (TINCDISTRIBU.cidgrupincentivar = '" + _P_Str_GrupoDesde + "') " +
                                         "AND (TINCDISTRIBUD.cano='" + _P_Str_Año + "') " +
                                  "ORDER BY TINCDISTRIBUD.cmes";
            }
            else
            {
                // Mode 2 lists quarters (ccuarto) instead of months, still duplicated into two
                // columns.
                _Str_Sql = "SELECT DISTINCT TINCSID.ccuarto, TINCSID.ccuarto " +
                                  "FROM TINCSIM " +
                                  "INNER JOIN TINCSID ON TINCSIM.cidincsim = TINCSID.cidincsim " +
                                  "WHERE (TINCSIM.ccompany = '" + _P_Str_CompDesde + "') " +
                                         "AND (TINCSIM.cidgrupincentivar = '" + _P_Str_GrupoDesde + "') " +
                                         "AND (TINCSID.cano='" + _P_Str_Año + "') " +
                                  "ORDER BY TINCSID.ccuarto";
            }

            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_MesDesde, _Str_Sql);
        }

        /// <summary>
        /// Destination groups are chosen by job role rather than by existing data, so a group with
        /// no incentive rows yet can still be a target.
        /// </summary>
        private void _Mtd_CargarGrupoPara(string _P_Str_CompPara)
        {
            string _Str_Sql = "";

            // Modes 0 and 2 share one query; mode 1 (else branch) also admits groups whose
            // TCARGOSNOM row has cgercomer='1'.
            if (_Int_SwInc == 0 || _Int_SwInc == 2)
            {
                _Str_Sql = "SELECT TGRUPOIV.cidgrupincentivar, TGRUPOIV.cdescripcion " +
                            "FROM TGRUPOIV  " +
                            "INNER JOIN TCARGOSNOM ON TGRUPOIV.cidcargonom = TCARGOSNOM.cidcargonom " +
                            "WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' " +
                                  "AND ccompany='" + _P_Str_CompPara + "' " +
                                  "AND (cgerarea='1' OR cvendedor='1' OR cgventas='1') " +
                            "ORDER BY TGRUPOIV.cdescripcion";
            }
            else 
            {
                _Str_Sql = "SELECT TGRUPOIV.cidgrupincentivar, TGRUPOIV.cdescripcion " +
                            "FROM TGRUPOIV  " +
                            "INNER JOIN TCARGOSNOM ON TGRUPOIV.cidcargonom = TCARGOSNOM.cidcargonom " +
                            "WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' " +
                                  "AND ccompany='" + _P_Str_CompPara + "' " +
                                  "AND (cgercomer='1' OR cgerarea='1' OR cvendedor='1' OR cgventas='1') " +
                            "ORDER BY TGRUPOIV.cdescripcion";
            }

            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_GrupoPara, _Str_Sql);
        }

        /// <summary>
        /// Reads the current destination company and group straight from the Para combos through
        /// Program._Dat_Vistas and counts the distinct periods stored for the given year. The year
        /// counts as available while that number is below the full set. For example, in mode 0 a
        /// year with rows for 12 different months gives 12 &lt; 12, which is false, so it is
        /// excluded; with 11 months it stays.
        /// </summary>
        private Boolean _Mtd_AñoDisponible(int _P_Int_Año)
        {
            if (_Int_SwInc == 0)
            {
                return Program._Dat_Vistas.VST_INC_MARCF_D.Where(Campos => Campos.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() &&
                                                                   Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) &&
                                                                   Campos.cano == _P_Int_Año)
                                                         .Select(Campos => Campos.cmes).Distinct().Count() < 12;
            }
            else if (_Int_SwInc == 1)
            {
                return Program._Dat_Vistas.VST_INC_DISTRIBU_D.Where(Campos => Campos.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() &&
                                                                      Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) &&
                                                                      Campos.cano == _P_Int_Año)
                                                         .Select(Campos => Campos.cmes).Distinct().Count() < 12;
            }
            else
            {
                // Quarter mode treats 4 distinct ccuarto values as a full year.
                return Program._Dat_Vistas.VST_INC_SI_D.Where(Campos => Campos.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() &&
                                                                Campos.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue) &&
                                                                Campos.cano == _P_Int_Año)
                                                         .Select(Campos => Campos.ccuarto).Distinct().Count() < 4;
            }

        }
        /// <summary>
        /// Rebuilds the destination year list from scratch. It needs _Cmb_CompPara and
        /// _Cmb_GrupoPara set first, because _Mtd_AñoDisponible reads them for each candidate year.
        /// </summary>
        private void _Mtd_CargarAñoPara()
        {
            _Cmb_AnoPara.Items.Clear();
            // A "..." placeholder is added as a string ahead of the integer years.
            _Cmb_AnoPara.Items.Add("...");
            // The candidates run from 2010 through the server's current year plus two. If the
            // server year is Y, that gives Y - 2010 + 3 years to test.
            for (int Con = 2010; Con <= CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ().AddYears(2).Year; Con++)
            {
                if (_Mtd_AñoDisponible(Con)) { _Cmb_AnoPara.Items.Add(Con); }
            }
            // Selects the placeholder, so no year is chosen until the user picks one.
            _Cmb_AnoPara.SelectedIndex = 0;
        }



        #endregion

    }
}
