/*
 * Shows one stored sales survey for a customer or prospect as a grid of checkboxes built by the
 * designer partial. The two-argument constructor first hooks a Click handler onto the tagged boxes
 * that undoes each click. It then runs a query on TENCUESTA and copies one row into the boxes.
 * Each box's Tag is the ordinal of the column it shows, so the SELECT column order and the Tags
 * must stay in step. The point-of-sale and parking Yes/No pairs have no Tag and are set by name
 * after the loop.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_Encuesta : Form
    {
        /// <summary>
        /// Builds the controls only; no click handlers are attached and nothing is loaded, so the
        /// boxes start unchecked and stay editable.
        /// </summary>
        public Frm_Encuesta()
        {
            InitializeComponent();
        }

        public Frm_Encuesta(string _P_Str_Codigo, Boolean _P_Bol_Cliente)
        {
            InitializeComponent();
            // Handlers go on before loading; setting Checked from code raises CheckedChanged, not
            // Click, so the loaded values are not reverted by them.
            _Mtd_Desactivar_CheckdePanels(_Pnl_Encuesta);
            // True picks the customer query on ccliente, false the prospect query on cclientep;
            // both fill the same panel tree.
            if (_P_Bol_Cliente)
            {
                _Mtd_Cargar_Encuesta(_P_Str_Codigo, _Pnl_Encuesta);
            }
            else 
            {
                _Mtd_Cargar_Encuesta_Prospecto(_P_Str_Codigo, _Pnl_Encuesta);
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string _Mtd_Escapar(string _P_Str_Valor)
        {
            return (_P_Str_Valor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Walks the control tree depth-first, recursing into any control with children, and
        /// attaches the toggle handler to each CheckBox whose Tag converts below 72.
        /// </summary>
        private void _Mtd_Desactivar_CheckdePanels(Control _P_Ctrl_Control)
        {
            foreach (Control _Ctrl_Cotrol in _P_Ctrl_Control.Controls)
            {
                if (_Ctrl_Cotrol.Controls.Count > 0 ) {
                    _Mtd_Desactivar_CheckdePanels(_Ctrl_Cotrol);
                }

                if (_Ctrl_Cotrol.GetType() == typeof(CheckBox))
                {
                    // Convert.ToInt32 turns a null Tag into 0, so the untagged boxes 72 to 75 also
                    // pass; the boxes tagged 76 and 77 do not and keep normal click behaviour.
                    if (Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag) < 72)
                    {
                        _Mtd_Desactivar_Checks(((CheckBox)_Ctrl_Cotrol));
                    }
                }
            }
        }

        private void _Mtd_Desactivar_Checks(CheckBox _P_Chbox_Check) 
        {
            // Each call adds another subscription; two subscriptions on one box would toggle twice
            // and let the user's click stand.
            _P_Chbox_Check.Click += new System.EventHandler(_P_Chbox_Check_Click);               
        }
        
        /// <summary>
        /// A CheckBox with the default AutoCheck flips its own state before raising Click, so
        /// flipping it again here cancels the user's click and the box keeps its loaded value.
        /// </summary>
        private void _P_Chbox_Check_Click(Object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                ((CheckBox)sender).Checked = false;
            }
            else
            {
                ((CheckBox)sender).Checked = true;
            }
        }

        /// <summary>
        /// Fetches the survey row for the current group company and this customer and, when one
        /// exists, maps it onto every checkbox under the given container. With no row the boxes
        /// keep their current state.
        /// </summary>
        private void _Mtd_Cargar_Encuesta(string _P_Str_Codigo, Control _P_Ctrl_Control)
        {
            string _Sql_Sql = "Select ccm_beb_inst,ccm_bombillos,ccm_cerealinf,ccm_colados,ccm_cosmeticos,ccm_cuidadobebe,ccm_cuidadohogar,ccm_cuidadoperso,ccm_detergentes,ccm_enlatados,ccm_ferreteria,ccn_insecticida,ccm_juguetes,"+
                              "ccm_lineablanca,ccm_papeltoalet,ccm_productomed,ccm_untables,ccm_velas,cde_carniceria,cde_charcuteria,cde_desarrolladoep,cde_pocodesarroep,cde_mtscp_20,cde_mtscp_40mas,cde_mtscp_60mas,cde_mtscp_80mas,"+
                              "cde_mtscp_100mas,cde_autoservice_p,cde_autoservice_t,cde_pisodevta_20a50,cde_pisodevta_60a100,cde_pisodevta_200a300,cde_pisodevta_400a600,cde_pasillodvta_2a4,cde_pasillodvta_5a7,cde_pasillodvta_8a10,"+
                              "cde_pasillodvta_11a12,clpc_colgatepalmolive,clpc_consemencey,clpc_drocosca,clpc_energizer,clpc_pfizer,clpc_prodalic,clpc_scjhonson,clpc_velasvirg,clpc_escoberiamejor,clpc_gruponibra,clpc_jyj,clpc_kelloggs,"+
                              "clpc_kc,clpc_kraft,clpc_nestle,clpc_novartis,clpc_catman_20,clpc_catman_50,clpc_catman_70,clpc_catman_90,clpc_catman_100,clpc_presproman_p,clpc_presproman_m,clpc_presproman_g,clpc_frecuenciaofert_f,"+
                              "clpc_frecuenciaofert_o,clpc_frecuenciaofert_c,clpc_frecuenciaofert_n,clpc_cajasregistra_1a2,clpc_cajasregistra_3a5,clpc_cajasregistra_6a9,clpc_cajasregistra_10,clpc_puntodevtas,clpc_estacionamiento from TENCUESTA where cgroupcomp='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' and ccliente='" + _Mtd_Escapar(_P_Str_Codigo) + "'";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sql_Sql);
            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                // Only the first row is read if several match.
                DataRow _Dw_Filas = _Ds_Datos.Tables[0].Rows[0];
                foreach (Control _Ctrl_Cotrol in _P_Ctrl_Control.Controls)
                {
                    if (_Ctrl_Cotrol.Controls.Count > 0)
                    {
                        // The nested call runs the same query again for the child container
                        // instead of receiving the row already read.
                        _Mtd_Cargar_Encuesta(_P_Str_Codigo, _Ctrl_Cotrol);
                    }

                    if (_Ctrl_Cotrol.GetType() == typeof(CheckBox))
                    {
                        // The Tag is the column ordinal: _Chbox_54 has Tag 51, and column 51 of
                        // the SELECT is clpc_nestle. The stored value is parsed as an integer, so
                        // 0 unchecks and any other number checks.
                        if (Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag) < 72)
                        {
                            ((CheckBox)_Ctrl_Cotrol).Checked = Convert.ToBoolean(Convert.ToInt32(_Dw_Filas[Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag)].ToString()));
                        }
                    }
                }
                // This runs after the loop because the untagged boxes 72 to 75 were just set from
                // column 0. These pairs overwrite them so exactly one box of each Yes/No pair is
                // checked. Any value other than "1", including null, selects No.
                if (_Dw_Filas["clpc_puntodevtas"].ToString() == "1")
                {
                    _Chbox_72.Checked = true;
                    _Chbox_73.Checked = false;
                }
                else 
                {
                    _Chbox_72.Checked = false;
                    _Chbox_73.Checked = true;
                }

                if (_Dw_Filas["clpc_estacionamiento"].ToString() == "1")
                {
                    _Chbox_74.Checked = true;
                    _Chbox_75.Checked = false;
                }
                else 
                {
                    _Chbox_74.Checked = false;
                    _Chbox_75.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same mapping as _Mtd_Cargar_Encuesta, but the row is found by the prospect code in
        /// cclientep. A change to the column list or to the Tag mapping has to be made in both
        /// methods.
        /// </summary>
        private void _Mtd_Cargar_Encuesta_Prospecto(string _P_Str_Codigo, Control _P_Ctrl_Control)
        {

            string _Sql_Sql = "Select ccm_beb_inst,ccm_bombillos,ccm_cerealinf,ccm_colados,ccm_cosmeticos,ccm_cuidadobebe,ccm_cuidadohogar,ccm_cuidadoperso,ccm_detergentes,ccm_enlatados,ccm_ferreteria,ccn_insecticida,ccm_juguetes," +
                              "ccm_lineablanca,ccm_papeltoalet,ccm_productomed,ccm_untables,ccm_velas,cde_carniceria,cde_charcuteria,cde_desarrolladoep,cde_pocodesarroep,cde_mtscp_20,cde_mtscp_40mas,cde_mtscp_60mas,cde_mtscp_80mas," +
                              "cde_mtscp_100mas,cde_autoservice_p,cde_autoservice_t,cde_pisodevta_20a50,cde_pisodevta_60a100,cde_pisodevta_200a300,cde_pisodevta_400a600,cde_pasillodvta_2a4,cde_pasillodvta_5a7,cde_pasillodvta_8a10," +
                              "cde_pasillodvta_11a12,clpc_colgatepalmolive,clpc_consemencey,clpc_drocosca,clpc_energizer,clpc_pfizer,clpc_prodalic,clpc_scjhonson,clpc_velasvirg,clpc_escoberiamejor,clpc_gruponibra,clpc_jyj,clpc_kelloggs," +
                              "clpc_kc,clpc_kraft,clpc_nestle,clpc_novartis,clpc_catman_20,clpc_catman_50,clpc_catman_70,clpc_catman_90,clpc_catman_100,clpc_presproman_p,clpc_presproman_m,clpc_presproman_g,clpc_frecuenciaofert_f," +
                              "clpc_frecuenciaofert_o,clpc_frecuenciaofert_c,clpc_frecuenciaofert_n,clpc_cajasregistra_1a2,clpc_cajasregistra_3a5,clpc_cajasregistra_6a9,clpc_cajasregistra_10,clpc_puntodevtas,clpc_estacionamiento from TENCUESTA where cgroupcomp='" + _Mtd_Escapar(Frm_Padre._Str_GroupComp) + "' and cclientep='" + _Mtd_Escapar(_P_Str_Codigo) + "'";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Sql_Sql);
            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                DataRow _Dw_Filas = _Ds_Datos.Tables[0].Rows[0];
                foreach (Control _Ctrl_Cotrol in _P_Ctrl_Control.Controls)
                {
                    if (_Ctrl_Cotrol.Controls.Count > 0)
                    {
                        // Again re-queries once for each child container that has children of its
                        // own.
                        _Mtd_Cargar_Encuesta_Prospecto(_P_Str_Codigo, _Ctrl_Cotrol);
                    }

                    if (_Ctrl_Cotrol.GetType() == typeof(CheckBox))
                    {
                        if (Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag) < 72)
                        {
                            ((CheckBox)_Ctrl_Cotrol).Checked = Convert.ToBoolean(Convert.ToInt32(_Dw_Filas[Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag)].ToString()));
                        }
                    }
                }
                if (_Dw_Filas["clpc_puntodevtas"].ToString() == "1")
                {
                    _Chbox_72.Checked = true;
                    _Chbox_73.Checked = false;
                }
                else 
                {
                    _Chbox_72.Checked = false;
                    _Chbox_73.Checked = true;
                }

                if (_Dw_Filas["clpc_estacionamiento"].ToString() == "1")
                {
                    _Chbox_74.Checked = true;
                    _Chbox_75.Checked = false;
                }
                else 
                {
                    _Chbox_74.Checked = false;
                    _Chbox_75.Checked = true;
                }
            }
        }

        /// <summary>
        /// Recursively unchecks each CheckBox whose Tag converts below 72. That includes the
        /// untagged Yes/No boxes, since a null Tag converts to 0.
        /// </summary>
        private void _Mtd_Ini_Checks(Control _P_Ctrl_Control)
        {
            foreach (Control _Ctrl_Cotrol in _P_Ctrl_Control.Controls)
            {
                if (_Ctrl_Cotrol.Controls.Count > 0)
                {
                    _Mtd_Ini_Checks(_Ctrl_Cotrol);
                }

                if (_Ctrl_Cotrol.GetType() == typeof(CheckBox))
                {
                    if (Convert.ToInt32(((CheckBox)_Ctrl_Cotrol).Tag) < 72)
                    {
                        ((CheckBox)_Ctrl_Cotrol).Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Bound to Load in the designer; it does nothing, and all loading already happens in the
        /// constructor.
        /// </summary>
        private void Frm_Encuesta_Load(object sender, EventArgs e)
        {

        }
    }
}
