/*
 * Handles the four deduction panels of a reposición: anticipo, ISLR retention, IVA retention and
 * patente retention. The search buttons open a modal lookup that returns its pick through the Text
 * and Tag of a throwaway TextBox, or through the dialog's own Tag. Each Aceptar handler first
 * checks that the current reposición can still be edited and that its required fields are filled.
 * It then either changes the detail line whose number is held in the panel's Tag or inserts a new
 * line; when no reposición number exists yet, it first creates the master record. It then hides
 * and clears the panel and refreshes the master and detail views. While a panel is visible, its
 * VisibleChanged handler disables the tab control.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TELMELIX.CLASES;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Opens the plan-cuenta lookup. _Txt_Cuenta.Tag keeps the bare account code for saving,
        /// and its Text shows the code plus the upper-cased description from the lookup's Tag. For
        /// example, Text "1101" and Tag "caja" produce Tag "1101" and Text "1101 CAJA".
        /// </summary>
        private void _Bt_BuscarCuenta_Click(object sender, EventArgs e)
        {
            // This TextBox is never displayed. The lookup dialog writes the chosen code into its
            // Text and extra data into its Tag, so it works as a return channel.
            TextBox _Txt_Codigo = new TextBox();

            // The wait cursor covers only the construction of the lookup form. It is restored
            // before ShowDialog, so the modal dialog shows a normal cursor.
            Cursor = Cursors.WaitCursor;
            
            Frm_Busqueda2 _Frm_Busqueda = new Frm_Busqueda2((int)Frm_Busqueda2._TituloBusqueda.BusquedaPlanCuenta, _Txt_Codigo, 0, "");

            Cursor = Cursors.Default;
            
            _Frm_Busqueda.ShowDialog();

            // An empty Text means no row was chosen, so the account fields keep their earlier
            // values.
            if (_Txt_Codigo.Text.Trim().Length > 0)
            {
                _Txt_Cuenta.Tag = _Txt_Codigo.Text.Trim();
                _Txt_Cuenta.Text = _Txt_Codigo.Text.Trim() + " " + Convert.ToString(_Txt_Codigo.Tag).Trim().ToUpper();
            }
        }

        /// <summary>
        /// The anticipos dialog reports its choice through its own Tag. An empty Tag means nothing
        /// was selected.
        /// </summary>
        private void _Bt_BuscarAnticipo_Click(object sender, EventArgs e)
        {
            Frm_ReposicionCxP_Anticipos _Frm_ReposicionCxP_Anticipos = new Frm_ReposicionCxP_Anticipos();

            _Frm_ReposicionCxP_Anticipos.ShowDialog(this);

            if (Convert.ToString(_Frm_ReposicionCxP_Anticipos.Tag).Trim().Length > 0)
            {
                // The Tag is parsed as an int document id. Its amount comes from
                // _Mtd_MontoEmisionCheq and is shown formatted as currency, while the id is kept
                // in _Txt_Anticipo.Tag for _Bt_Aceptar_Click to save.
                _Txt_Anticipo.Text = _Mtd_FormtadoMoneda(_Mtd_MontoEmisionCheq(Convert.ToInt32(_Frm_ReposicionCxP_Anticipos.Tag)));
                _Txt_Anticipo.Tag = _Frm_ReposicionCxP_Anticipos.Tag;
            }
        }

        /// <summary>
        /// Retention lookups differ from the account lookup. The Tag is copied from the dialog
        /// unchanged and the Text holds only the code, with no description appended.
        /// </summary>
        private void _Bt_BuscarRetencionISLR_Click(object sender, EventArgs e)
        {
            TextBox _Txt_Codigo = new TextBox();

            Cursor = Cursors.WaitCursor;

            Frm_Busqueda2 _Frm_Busqueda = new Frm_Busqueda2((int)Frm_Busqueda2._TituloBusqueda.BusquedaRetencionISLR, _Txt_Codigo, 0, "");

            Cursor = Cursors.Default;

            _Frm_Busqueda.ShowDialog();

            if (_Txt_Codigo.Text.Trim().Length > 0)
            {
                // The accept handler later converts this Tag with Convert.ToInt32 and stores it as
                // the document id of the detail line.
                _Txt_RetencionISLR.Tag = _Txt_Codigo.Tag;
                _Txt_RetencionISLR.Text = _Txt_Codigo.Text.Trim();
            }
        }

        /// <summary>
        /// Same lookup pattern as the ISLR retention, but for IVA retentions; it fills
        /// _Txt_RetencionIVA.
        /// </summary>
        private void _Bt_Buscar_RetencionIVA_Click(object sender, EventArgs e)
        {
            TextBox _Txt_Codigo = new TextBox();

            Cursor = Cursors.WaitCursor;

            Frm_Busqueda2 _Frm_Busqueda = new Frm_Busqueda2((int)Frm_Busqueda2._TituloBusqueda.BusquedaRetencionIVA, _Txt_Codigo, 0, "");

            Cursor = Cursors.Default;

            _Frm_Busqueda.ShowDialog();

            if (_Txt_Codigo.Text.Trim().Length > 0)
            {
                _Txt_RetencionIVA.Tag = _Txt_Codigo.Tag;
                _Txt_RetencionIVA.Text = _Txt_Codigo.Text.Trim();
            }
        }

        /// <summary>
        /// Saves an anticipo as a detail line of the reposición. The negative-balance check runs
        /// only when _Mtd_EstaActivoReintegros returns false.
        /// </summary>
        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            // Disposing the error provider removes marks left by an earlier attempt before this
            // validation sets new ones.
            _Er_Error.Dispose();

            // Returns before anything is written when
            // _Mtd_EsValidaLaReposicionActual_NoEstaFinalizada reports false.
            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            // The non-short-circuit & evaluates all three checks. When any field is empty, the
            // else branch tests each one again so every missing field gets its own mark.
            if (_Txt_Concepto.Text.Trim().Length > 0 &
                _Txt_Cuenta.Text.Trim().Length > 0 &
                _Txt_Anticipo.Text.Trim().Length > 0)
            {
                bool _Boo_Valido = true;

                if (!_Cls_Varios_Metodos._Mtd_EstaActivoReintegros())
                {
                    // A non-empty panel Tag means an existing detail line is being edited, and the
                    // Tag holds that line's number.
                    if (Convert.ToString(_Pnl_Descontar.Tag).Trim().Length > 0)
                    {
                        // When editing, the balance check needs only the net change: the old line
                        // amount is negated and the new anticipo is added. With an old amount of
                        // 300 and a new anticipo of 500, this gives -300 + 500 = 200.
                        decimal _Int_MontoDoc = _Mtd_MontoReposicionDetalle(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Pnl_Descontar.Tag)).Value * new decimal(-1) + Convert.ToDecimal(_Txt_Anticipo.Text);

                        if (_Mtd_ReposicionNegativa(Convert.ToInt32(_Txt_Reposicion.Text), new decimal(0), _Int_MontoDoc))
                        {
                            _Boo_Valido = false;
                            MessageBox.Show("No se puede ingresar el anticipo debido a que el monto de la reposición quedaría en negativo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        // A new line is checked with its full amount. When there is no reposición
                        // number yet, 0 is passed as the number.
                        if (_Mtd_ReposicionNegativa(_Txt_Reposicion.Text.Trim().Length > 0 ? Convert.ToInt32(_Txt_Reposicion.Text) : 0, new decimal(0), Convert.ToDecimal(_Txt_Anticipo.Text)))
                        {
                            _Boo_Valido = false;
                            MessageBox.Show("No se puede ingresar el anticipo debido a que el monto de la reposición quedaría en negativo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                if (_Boo_Valido)
                {
                    // A filled _Txt_Reposicion means the master already exists, so only its detail
                    // changes and the master is updated afterwards.
                    if (_Txt_Reposicion.Text.Trim().Length > 0)
                    {
                        if (Convert.ToString(_Pnl_Descontar.Tag).Trim().Length > 0)
                        {
                            _Mtd_ModificarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Pnl_Descontar.Tag), _TipoDocumentoReposicion.Anticipo, Convert.ToInt32(_Txt_Anticipo.Tag), Convert.ToString(_Txt_Cuenta.Tag).Trim(), _Txt_Concepto.Text);
                        }
                        else
                        {
                            // New detail lines take their number from the next consecutive for
                            // this reposición.
                            _Mtd_InsertarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), new _Cls_Consecutivos()._Mtd_ReposicionDetalle(Convert.ToInt32(_Txt_Reposicion.Text)), _TipoDocumentoReposicion.Anticipo, Convert.ToInt32(_Txt_Anticipo.Tag), Convert.ToString(_Txt_Cuenta.Tag).Trim(), _Txt_Concepto.Text);
                        }

                        _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                    }
                    else
                    {
                        // With no reposición yet, a new number is taken and the master row is
                        // written with the anticipo amount before the first detail line is
                        // inserted under that number.
                        int _Int_Reposicion = new _Cls_Consecutivos()._Mtd_Reposicion();

                        _Mtd_InsertarMaestra(_Int_Reposicion, Convert.ToDecimal(_Txt_Anticipo.Text), new decimal(0), new decimal(0), new decimal(0), false);
                        _Mtd_InsertarDetalle(_Int_Reposicion, new _Cls_Consecutivos()._Mtd_ReposicionDetalle(_Int_Reposicion), _TipoDocumentoReposicion.Anticipo, Convert.ToInt32(_Txt_Anticipo.Tag), Convert.ToString(_Txt_Cuenta.Tag).Trim(), _Txt_Concepto.Text);

                        // Writing the number back sends later accepts on this form into the
                        // existing-reposición branch.
                        _Txt_Reposicion.Text = _Int_Reposicion.ToString();
                    }

                    // Hiding the panel fires its VisibleChanged handler, which enables the tab
                    // control again. Clearing the fields and _Txt_Cuenta.Tag prepares the panel
                    // for the next entry.
                    _Pnl_Descontar.Visible = false;
                    _Txt_Concepto.Text = "";
                    _Txt_Cuenta.Text = "";
                    _Txt_Cuenta.Tag = "";
                    _Txt_Anticipo.Text = "";

                    // _Txt_Reposicion is filled in both branches by this point, so the conversion
                    // reads the current number.
                    _Mtd_Actualizar();
                    _Mtd_ActualizarDetalle(Convert.ToInt32(_Txt_Reposicion.Text));
                }
            }
            else
            {
                if (_Txt_Concepto.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Concepto, "Información Requerida!!!");

                // Account and anticipo are filled only through their lookups, so their error marks
                // sit on the search buttons, not on the text boxes.
                if (_Txt_Cuenta.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_BuscarCuenta, "Información Requerida!!!");

                if (_Txt_Anticipo.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_BuscarAnticipo, "Información Requerida!!!");
            }
        }

        /// <summary>
        /// Follows the anticipo flow but has no negative-balance check, because _Boo_Valido is
        /// never set to false here. No account is attached, so an empty account string is saved.
        /// </summary>
        private void _Bt_Aceptar_RetencionISLR_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Concepto_RetencionISLR.Text.Trim().Length > 0 &
                _Txt_RetencionISLR.Text.Trim().Length > 0 )
            {
                bool _Boo_Valido = true;

                if (_Boo_Valido)
                {
                    if (_Txt_Reposicion.Text.Trim().Length > 0)
                    {
                        if (Convert.ToString(_Pnl_Descontar_RetencionISLR.Tag).Trim().Length > 0)
                        {
                            _Mtd_ModificarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Pnl_Descontar_RetencionISLR.Tag), _TipoDocumentoReposicion.RetencionISLR, Convert.ToInt32(_Txt_RetencionISLR.Tag), "", _Txt_Concepto_RetencionISLR.Text);
                        }
                        else
                        {
                            _Mtd_InsertarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), new _Cls_Consecutivos()._Mtd_ReposicionDetalle(Convert.ToInt32(_Txt_Reposicion.Text)), _TipoDocumentoReposicion.RetencionISLR, Convert.ToInt32(_Txt_RetencionISLR.Tag), "", _Txt_Concepto_RetencionISLR.Text);
                        }

                        _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                    }
                    else
                    {
                        int _Int_Reposicion = new _Cls_Consecutivos()._Mtd_Reposicion();

                        // For a new reposición, the master amount is obtained by parsing
                        // _Txt_RetencionISLR.Text as a decimal.
                        _Mtd_InsertarMaestra(_Int_Reposicion, Convert.ToDecimal(_Txt_RetencionISLR.Text), new decimal(0), new decimal(0), new decimal(0), false);
                        _Mtd_InsertarDetalle(_Int_Reposicion, new _Cls_Consecutivos()._Mtd_ReposicionDetalle(_Int_Reposicion), _TipoDocumentoReposicion.RetencionISLR, Convert.ToInt32(_Txt_RetencionISLR.Tag), "", _Txt_Concepto_RetencionISLR.Text);

                        _Txt_Reposicion.Text = _Int_Reposicion.ToString();
                    }

                    // Only the Text fields are cleared. _Txt_RetencionISLR.Tag and the panel Tag
                    // are left as they are.
                    _Pnl_Descontar_RetencionISLR.Visible = false;
                    _Txt_Concepto_RetencionISLR.Text = "";
                    _Txt_RetencionISLR.Text = "";
                    
                    _Mtd_Actualizar();
                    _Mtd_ActualizarDetalle(Convert.ToInt32(_Txt_Reposicion.Text));
                }
            }
            else
            {
                if (_Txt_Concepto_RetencionISLR.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Concepto_RetencionISLR, "Información Requerida!!!");

                if (_Txt_RetencionISLR.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_Buscar_RetencionISLR, "Información Requerida!!!");
            }
        }

        /// <summary>
        /// Same flow as the ISLR accept, applied to the IVA retention panel and the RetencionIVA
        /// document type.
        /// </summary>
        private void _Bt_Aceptar_RetencionIVA_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Concepto_RetencionIVA.Text.Trim().Length > 0 &
                _Txt_RetencionIVA.Text.Trim().Length > 0)
            {
                bool _Boo_Valido = true;
                
                if (_Boo_Valido)
                {
                    if (_Txt_Reposicion.Text.Trim().Length > 0)
                    {
                        if (Convert.ToString(_Pnl_Descontar_RetencionIVA.Tag).Trim().Length > 0)
                        {
                            _Mtd_ModificarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Pnl_Descontar_RetencionIVA.Tag), _TipoDocumentoReposicion.RetencionIVA, Convert.ToInt32(_Txt_RetencionIVA.Tag), "", _Txt_Concepto_RetencionIVA.Text);
                        }
                        else
                        {
                            _Mtd_InsertarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), new _Cls_Consecutivos()._Mtd_ReposicionDetalle(Convert.ToInt32(_Txt_Reposicion.Text)), _TipoDocumentoReposicion.RetencionIVA, Convert.ToInt32(_Txt_RetencionIVA.Tag), "", _Txt_Concepto_RetencionIVA.Text);
                        }

                        _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                    }
                    else
                    {
                        int _Int_Reposicion = new _Cls_Consecutivos()._Mtd_Reposicion();

                        // For a new reposición, the master amount is obtained by parsing
                        // _Txt_RetencionIVA.Text as a decimal.
                        _Mtd_InsertarMaestra(_Int_Reposicion, Convert.ToDecimal(_Txt_RetencionIVA.Text), new decimal(0), new decimal(0), new decimal(0), false);
                        _Mtd_InsertarDetalle(_Int_Reposicion, new _Cls_Consecutivos()._Mtd_ReposicionDetalle(_Int_Reposicion), _TipoDocumentoReposicion.RetencionIVA, Convert.ToInt32(_Txt_RetencionIVA.Tag), "", _Txt_Concepto_RetencionIVA.Text);

                        _Txt_Reposicion.Text = _Int_Reposicion.ToString();
                    }

                    _Pnl_Descontar_RetencionIVA.Visible = false;
                    _Txt_Concepto_RetencionIVA.Text = "";
                    _Txt_RetencionIVA.Text = "";

                    _Mtd_Actualizar();
                    _Mtd_ActualizarDetalle(Convert.ToInt32(_Txt_Reposicion.Text));
                }
            }
            else
            {
                if (_Txt_Concepto_RetencionIVA.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Concepto_RetencionIVA, "Información Requerida!!!");

                if (_Txt_RetencionIVA.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_Buscar_RetencionIVA, "Información Requerida!!!");
            }
        }

        /// <summary>
        /// Closes the anticipo panel and clears its inputs without saving anything.
        /// </summary>
        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar.Visible = false;
            _Txt_Concepto.Text = "";
            _Txt_Cuenta.Text = "";
            _Txt_Cuenta.Tag = "";
            _Txt_Anticipo.Text = "";
        }

        /// <summary>
        /// Closes the ISLR panel and clears its two text fields without saving.
        /// </summary>
        private void _Bt_Cancelar_RetencionISLR_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionISLR.Visible = false;
            _Txt_Concepto_RetencionISLR.Text = "";
            _Txt_RetencionISLR.Text = "";
        }

        private void _Bt_Cancelar_RetencionIVA_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionIVA.Visible = false;
            _Txt_Concepto_RetencionIVA.Text = "";
            _Txt_RetencionIVA.Text = "";
        }

        /// <summary>
        /// Disabling the tabs while the panel is open keeps the user on the current page until
        /// Aceptar or Cancelar hides it again.
        /// </summary>
        private void _Pnl_Descontar_VisibleChanged(object sender, EventArgs e)
        {
            _Tb_Tab.Enabled = !_Pnl_Descontar.Visible;
        }

        /// <summary>
        /// Each VisibleChanged handler looks only at its own panel.
        /// </summary>
        private void _Pnl_Descontar_RetencionISRL_VisibleChanged(object sender, EventArgs e)
        {
            _Tb_Tab.Enabled = !_Pnl_Descontar_RetencionISLR.Visible;
        }

        private void _Pnl_Descontar_RetencionIVA_VisibleChanged(object sender, EventArgs e)
        {
            _Tb_Tab.Enabled = !_Pnl_Descontar_RetencionIVA.Visible;
        }

        /// <summary>
        /// Opens the patente panel only when the reposición header fields are complete.
        /// </summary>
        private void _Bt_Descontar_RetencionPatente_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            // C# binds | tighter than &&. So motivo and beneficiario are always required, and the
            // entity requirement is met by a selected entity with text, by entity value "3", or by
            // tipo "C".
            if (_Txt_Motivo.Text.Trim().Length > 0 &&
                _Txt_Beneficiario.Text.Trim().Length > 0 &&
                (_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0 || Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() == "3") |
                Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
            {
                // Clearing the Tag puts the panel in insert mode, so Aceptar adds a new detail
                // line instead of editing one.
                _Pnl_Descontar_RetencionPatente.Tag = "";
                _Pnl_Descontar_RetencionPatente.Visible = true;
            }
            else
            {
                if (_Txt_Motivo.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");

                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");

                // Entity errors are marked only when tipo is "G".
                if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue)== "G")
                {
                    if (_Cmb_Entidad.SelectedIndex <= 0)
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");

                    // Entity value "3" needs no text in _Txt_Entidad, which matches the acceptance
                    // condition above.
                    if (_Cmb_Entidad.SelectedIndex > 0 && Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3" )
                    {
                        if (_Txt_Entidad.Text.Trim().Length == 0)
                            _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                    }
                }
            }
        }

        /// <summary>
        /// Cerrar and Cancelar do the same thing: both hide the patente panel and clear its fields.
        /// </summary>
        private void _Bt_Cerrar_RetencionPatente_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionPatente.Visible = false;
            _Txt_Concepto_RetencionPatente.Text = "";
            _Txt_RetencionPatente.Text = "";
        }

        private void _Bt_Cancelar_RetencionPatente_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionPatente.Visible = false;
            _Txt_Concepto_RetencionPatente.Text = "";
            _Txt_RetencionPatente.Text = "";
        }

        /// <summary>
        /// Saves a patente retention with the same insert-or-modify and new-master flow as the IVA
        /// and ISLR panels. No account is attached.
        /// </summary>
        private void _Bt_Aceptar_RetencionPatente_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Concepto_RetencionPatente.Text.Trim().Length > 0 &
                _Txt_RetencionPatente.Text.Trim().Length > 0)
            {
                bool _Boo_Valido = true;

                if (_Boo_Valido)
                {
                    if (_Txt_Reposicion.Text.Trim().Length > 0)
                    {
                        if (Convert.ToString(_Pnl_Descontar_RetencionPatente.Tag).Trim().Length > 0)
                        {
                            _Mtd_ModificarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Pnl_Descontar_RetencionPatente.Tag), _TipoDocumentoReposicion.RetencionPatente, Convert.ToInt32(_Txt_RetencionPatente.Tag), "", _Txt_Concepto_RetencionPatente.Text);
                        }
                        else
                        {
                            _Mtd_InsertarDetalle(Convert.ToInt32(_Txt_Reposicion.Text), new _Cls_Consecutivos()._Mtd_ReposicionDetalle(Convert.ToInt32(_Txt_Reposicion.Text)), _TipoDocumentoReposicion.RetencionPatente, Convert.ToInt32(_Txt_RetencionPatente.Tag), "", _Txt_Concepto_RetencionPatente.Text);
                        }

                        _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                    }
                    else
                    {
                        int _Int_Reposicion = new _Cls_Consecutivos()._Mtd_Reposicion();

                        // For a new reposición, the master amount is obtained by parsing
                        // _Txt_RetencionPatente.Text as a decimal.
                        _Mtd_InsertarMaestra(_Int_Reposicion, Convert.ToDecimal(_Txt_RetencionPatente.Text), new decimal(0), new decimal(0), new decimal(0), false);
                        _Mtd_InsertarDetalle(_Int_Reposicion, new _Cls_Consecutivos()._Mtd_ReposicionDetalle(_Int_Reposicion), _TipoDocumentoReposicion.RetencionPatente, Convert.ToInt32(_Txt_RetencionPatente.Tag), "", _Txt_Concepto_RetencionPatente.Text);
                        
                        _Txt_Reposicion.Text = _Int_Reposicion.ToString();
                    }

                    _Pnl_Descontar_RetencionPatente.Visible = false;
                    _Txt_Concepto_RetencionPatente.Text = "";
                    _Txt_RetencionPatente.Text = "";

                    _Mtd_Actualizar();
                    _Mtd_ActualizarDetalle(Convert.ToInt32(_Txt_Reposicion.Text));
                }
            }
            else
            {
                if (_Txt_Concepto_RetencionPatente.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Txt_Concepto_RetencionPatente, "Información Requerida!!!");

                if (_Txt_RetencionPatente.Text.Trim().Length == 0)
                    _Er_Error.SetError(_Bt_Buscar_RetencionPatente, "Información Requerida!!!");
            }
        }

        /// <summary>
        /// Lookup for patente retentions. The chosen Tag later becomes the document id of the
        /// detail line, and the code is shown in _Txt_RetencionPatente.
        /// </summary>
        private void _Bt_Buscar_RetencionPatente_Click(object sender, EventArgs e)
        {
            TextBox _Txt_Codigo = new TextBox();

            Cursor = Cursors.WaitCursor;

            Frm_Busqueda2 _Frm_Busqueda = new Frm_Busqueda2((int)Frm_Busqueda2._TituloBusqueda.BusquedaRetencionPatente, _Txt_Codigo, 0, "");

            Cursor = Cursors.Default;

            _Frm_Busqueda.ShowDialog();

            if (_Txt_Codigo.Text.Trim().Length > 0)
            {
                _Txt_RetencionPatente.Tag = _Txt_Codigo.Tag;
                _Txt_RetencionPatente.Text = _Txt_Codigo.Text.Trim();
            }
        }
    }
}
