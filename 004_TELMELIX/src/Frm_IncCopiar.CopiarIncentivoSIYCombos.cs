/*
 * Copies an incentive header and its detail lines from a source company, group, year and period to
 * a target selection, and runs the two chains of combo boxes (company, group, year, month) that
 * supply those values. Each SelectedIndexChanged handler loads the next combo in its chain when an
 * index above 0 is chosen; otherwise it clears and disables that combo. Each DropDown handler
 * reloads its own list before it opens. The copy reads the source header, updates or inserts the
 * target header and saves it, then inserts details for each provider that passes a relation check.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq.SqlClient;
using TELMELIX.DataContext;
using TELMELIX.CLASES;
using System.Transactions;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// Detail rows below take their cidincsim from _Var_TINCSIM2, so the target header is saved
        /// first. The details are then copied one provider at a time.
        /// </summary>
        private void _Mtd_CopiarIncentivoSI()
        {
            // Single throws when no row, or more than one row, matches the source company and
            // group, so the copy stops before anything is written.
            TINCSIM _Var_TINCSIM = Program._Dat_Tablas.TINCSIM.Single(c => c.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() &&
                                                                           c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoDesde.SelectedValue));

            TINCSIM _Var_TINCSIM2;
            // The existence check gets only the target group id. The lookup below also filters on
            // the target company and uses Single, so it throws if no row matches both.
            if (_Mtd_Existe(Convert.ToInt32(_Cmb_GrupoPara.SelectedValue)))
            {
                _Var_TINCSIM2 = Program._Dat_Tablas.TINCSIM.Single(c => (c.ccompany == Convert.ToString(_Cmb_CompPara.SelectedValue).Trim() && c.cidgrupincentivar == Convert.ToInt32(_Cmb_GrupoPara.SelectedValue)));

                // When the target header already exists, only the update date and user change. Its
                // commission, seller type and minimum percentages stay as they were and are not
                // taken from the source.
                _Var_TINCSIM2.cdateupd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                _Var_TINCSIM2.cuserupd = Frm_Padre._Str_Use;


            }
            else
            {
                // A new header gets the target keys, copies four values from the source header and
                // stamps the creation date and user.
                _Var_TINCSIM2 = new TINCSIM();
                _Var_TINCSIM2.ccompany = Convert.ToString(_Cmb_CompPara.SelectedValue).Trim();
                _Var_TINCSIM2.cidgrupincentivar = Convert.ToInt32(_Cmb_GrupoPara.SelectedValue);

                _Var_TINCSIM2.ccomisionmensual = _Var_TINCSIM.ccomisionmensual;
                _Var_TINCSIM2.ctipovendedor = _Var_TINCSIM.ctipovendedor;
                _Var_TINCSIM2.cvvporcmin = _Var_TINCSIM.cvvporcmin;
                _Var_TINCSIM2.csiporcmin = _Var_TINCSIM.csiporcmin;
                _Var_TINCSIM2.cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                _Var_TINCSIM2.cuseradd = Frm_Padre._Str_Use;

                Program._Dat_Tablas.TINCSIM.InsertOnSubmit(_Var_TINCSIM2);

            }
            Program._Dat_Tablas.SubmitChanges();

            // Collects provider codes from the source header's details for the chosen source year
            // and month, which is compared to ccuarto. Unlike the detail query below, this one has
            // no company condition.
            var _Var_Linq = from Campos in Program._Dat_Vistas.VST_INC_SI_D
                where Campos.cidincsim == _Var_TINCSIM.cidincsim &&
                    Campos.cano == Convert.ToInt32(_Cmb_AnoDesde.Text) && Campos.ccuarto == Convert.ToInt32(_Cmb_MesDesde.Text)
                select new { Campos.cproveedor };

            // Distinct leaves each provider code once, so each provider's details are copied a
            // single time.
            foreach (var _Var_Prov in _Var_Linq.OrderBy(c => c.cproveedor).Distinct())
            {
                // Providers that _Mtd_EstaRelacionadoProveedor does not report as related to the
                // target company and group are skipped without any message.
                if (_Mtd_EstaRelacionadoProveedor(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim(), Convert.ToInt32(_Cmb_GrupoPara.SelectedValue), Convert.ToString(_Var_Prov.cproveedor).Trim()))
                {
                    // The orderby on cidincsid makes the target rows get inserted in the same
                    // order as the source rows.
                    var _Var_Linq2 = from Campos in Program._Dat_Vistas.VST_INC_SI_D
                                     where Campos.ccompany == Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim() &&
                                           Campos.cidincsim == _Var_TINCSIM.cidincsim &&
                                         Campos.cano == Convert.ToInt32(_Cmb_AnoDesde.Text) && Campos.ccuarto == Convert.ToInt32(_Cmb_MesDesde.Text) &&
                                         Campos.cproveedor == _Var_Prov.cproveedor.Trim()
                                     orderby Campos.cidincsid
                                     select Campos;

                    foreach (VST_INC_SI_D _Var_VST_INC_SI_D in _Var_Linq2)
                    {
                        // Each copy points to the target header and the target year and month. It
                        // keeps the source ctestable, product and channel, and starts with cdelete
                        // set to 0.
                        TINCSID _Var_TINCSID = new TINCSID();
                        _Var_TINCSID.cidincsim = _Var_TINCSIM2.cidincsim;
                        _Var_TINCSID.cano = Convert.ToInt32(_Cmb_AnoPara.Text);
                        // Convert.ToByte throws if the month text is not a number from 0 to 255.
                        _Var_TINCSID.ccuarto = Convert.ToByte(_Cmb_MesPara.Text);
                        _Var_TINCSID.ctestable = _Var_VST_INC_SI_D.ctestable;
                        _Var_TINCSID.cproducto = _Var_VST_INC_SI_D.cproducto;
                        _Var_TINCSID.ccanal = _Var_VST_INC_SI_D.ccanal;

                        _Var_TINCSID.cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                        _Var_TINCSID.cuseradd = Frm_Padre._Str_Use;


                        _Var_TINCSID.cdelete = 0;
                        Program._Dat_Tablas.TINCSID.InsertOnSubmit(_Var_TINCSID);
                        // Each detail is submitted on its own. If one fails partway, the header
                        // and the details already submitted stay in the database.
                        Program._Dat_Tablas.SubmitChanges();
                    }
                }
            }
        }
        private void Frm_IncCopiar_Load(object sender, EventArgs e)
        {
            // _Mtd_Color_Estandar is called with the form itself when it loads.
            _Mtd_Color_Estandar(this);
        }

        private void _Cmb_CompDesde_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 counts as no choice. Clearing the group combo's selection and data source
            // disables it, and this can cascade down the source chain through the group's own
            // handler.
            if (_Cmb_CompDesde.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                _Mtd_CargarGrupoDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim());
                Cursor = Cursors.Default;
                _Cmb_GrupoDesde.Enabled = true;
            }
            else
            {
                _Cmb_GrupoDesde.SelectedIndex = -1;
                _Cmb_GrupoDesde.DataSource = null;
                _Cmb_GrupoDesde.Enabled = false;
            }
        }

        /// <summary>
        /// The company list is reloaded every time it opens. The same loader fills both the source
        /// and the target company combos.
        /// </summary>
        private void _Cmb_CompDesde_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarComp(_Cmb_CompDesde);
            Cursor = Cursors.Default;
        }

        private void _Cmb_GrupoDesde_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Cmb_GrupoDesde.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                // The year list depends on both the source company and group. The group is passed
                // as a trimmed string.
                _Mtd_CargarAñoDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim(), 
                                    Convert.ToString(_Cmb_GrupoDesde.SelectedValue).Trim());
                Cursor = Cursors.Default;
                _Cmb_AnoDesde.Enabled = true;
            }
            else
            {
                _Cmb_AnoDesde.SelectedIndex = -1;
                _Cmb_AnoDesde.DataSource = null;
                _Cmb_AnoDesde.Enabled = false;
            }
        }

        private void _Cmb_GrupoDesde_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarGrupoDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim());
            Cursor = Cursors.Default;
        }

        private void _Cmb_AnoDesde_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Cmb_AnoDesde.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                // Months are loaded only for the combination of the source company, group and
                // year.
                _Mtd_CargarMesDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim(),
                                    Convert.ToString(_Cmb_GrupoDesde.SelectedValue).Trim(),
                                        Convert.ToString(_Cmb_AnoDesde.SelectedValue).Trim());
                Cursor = Cursors.Default;
                _Cmb_MesDesde.Enabled = true;
            }
            else
            {
                _Cmb_MesDesde.SelectedIndex = -1;
                _Cmb_MesDesde.DataSource = null;
                _Cmb_MesDesde.Enabled = false;
            }
        }

        private void _Cmb_AnoDesde_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarAñoDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim(),
                                    Convert.ToString(_Cmb_GrupoDesde.SelectedValue).Trim());
            Cursor = Cursors.Default;
        }

        private void _Cmb_MesDesde_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The month list is reloaded on each opening from the current source selections.
            _Mtd_CargarMesDesde(Convert.ToString(_Cmb_CompDesde.SelectedValue).Trim(),
                                Convert.ToString(_Cmb_GrupoDesde.SelectedValue).Trim(),
                                    Convert.ToString(_Cmb_AnoDesde.SelectedValue).Trim());
            Cursor = Cursors.Default;
        }

        private void _Cmb_CompPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Cmb_CompPara.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                // The target group list depends only on the target company.
                _Mtd_CargarGrupoPara(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim());
                Cursor = Cursors.Default;
                _Cmb_GrupoPara.Enabled = true;
            }
            else
            {
                _Cmb_GrupoPara.SelectedIndex = -1;
                _Cmb_GrupoPara.DataSource = null;
                _Cmb_GrupoPara.Enabled = false;
            }
        }

        private void _Cmb_CompPara_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarComp(_Cmb_CompPara);
            Cursor = Cursors.Default;
        }

        private void _Cmb_GrupoPara_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarGrupoPara(Convert.ToString(_Cmb_CompPara.SelectedValue).Trim());
            Cursor = Cursors.Default;
        }

        private void _Cmb_GrupoPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Cmb_GrupoPara.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                // Unlike the source chain, the target year loader takes no arguments.
                _Mtd_CargarAñoPara();
                Cursor = Cursors.Default;
                _Cmb_AnoPara.Enabled = true;
            }
            else
            {
                // The target year and month combos are emptied with Items.Clear instead of by
                // removing a data source. The copy button is disabled whenever the target group
                // has no choice.
                _Cmb_AnoPara.Items.Clear();
                _Cmb_AnoPara.Enabled = false;
                _Cmb_MesPara.Items.Clear();
                _Cmb_MesPara.Enabled = false;
                _Bt_Copiar.Enabled = false;
            }
        }

        private void _Cmb_AnoPara_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            _Mtd_CargarAñoPara();
            Cursor = Cursors.Default;
        }

        private void _Cmb_AnoPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Cmb_AnoPara.SelectedIndex > 0)
            {
                Cursor = Cursors.WaitCursor;
                // The target month loader also takes no arguments and runs only after a year above
                // index 0 is chosen.
                _Mtd_CargarMesPara();
                Cursor = Cursors.Default;
                _Cmb_MesPara.Enabled = true;
            }
            else
            {
                // Clearing the target month also disables the copy button, so a copy cannot start
                // without a complete target selection.
                _Cmb_MesPara.Items.Clear();
                _Cmb_MesPara.Enabled = false;
                _Bt_Copiar.Enabled = false;
            }
        }

        private void _Cmb_MesPara_DropDown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The target months are reloaded each time the list opens.
            _Mtd_CargarMesPara();
            Cursor = Cursors.Default;
        }
    }
}
