/*
 * Manages accounts-payable reimbursement records ("reposiciones") in a WinForms form. It works out
 * whether a reimbursement's detail nets below zero, fills the discount panels from one detail row,
 * and marks a reimbursement with status 0. It also sets control state on load, when the
 * reimbursement type changes and when the form is activated. Each data method builds a fresh LINQ
 * to SQL context from Program's shared connection string and stores it in a static Program field.
 * Queries are filtered by the group company and company held statically on Frm_Padre.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using TELMELIX.CLASES;
using TELMELIX.CONTROLES;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Returns true when the detail rows of reimbursement _P_Int_Reposicion, less the document
        /// amount, the detail discounts and _P_Dec_MontoAnticipo, come out below zero.
        /// </summary>
        public Boolean _Mtd_ReposicionNegativa(int _P_Int_Reposicion, decimal _P_Dec_MontoDocumento, decimal _P_Dec_MontoAnticipo)
        {
            Program._Dat_Tablas = new TELMELIX.DataContext._Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            // lst_busq is a deferred query, so every Where/Count/Sum below runs its own round trip
            // to the database against the context just created.
            var lst_busq =
                (
                    from Campos in Program._Dat_Tablas.TREPOSICIONESD
                    where
                        Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                        Campos.ccompany == Frm_Padre._Str_Comp &&
                        Campos.cidreposiciones == _P_Int_Reposicion
                    select new
                    {
                        Campos.cmontototal,
                        Campos.canticipogasto,
                        Campos.ctipodocumentodetalle
                    });
            

            decimal _wDec_MontoGastosCargados = 0;
            decimal _wDec_MontoGastosDescontados = 0;
            decimal _wDec_DescontadoAnticipos = 0;
            decimal _wDec_DescontadoRetencionISLR  = 0;
            decimal _wDec_DescontadoRetencionIVA = 0;
            decimal _wDec_DescontadoRetencionPatente = 0;
            decimal _wDec_MontoTotaEfectoDescontar = 0;


            // Rows whose canticipogasto converts to false count as charged expenses. Each guard
            // means Sum is taken only over a non-empty set, and .Value is read only then;
            // otherwise the total keeps its 0 default.
            if (lst_busq.Where(c => !Convert.ToBoolean(c.canticipogasto)).Count() > 0)
            {
                _wDec_MontoGastosCargados = lst_busq.Where(c => !Convert.ToBoolean(c.canticipogasto)).Select(c => c.cmontototal).Sum().Value;
            }

            if (lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo).Any())
            {
                _wDec_DescontadoAnticipos = lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo).Select(c => c.cmontototal).Sum().Value;
            }

            if (lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).Any())
            {
                _wDec_DescontadoRetencionISLR = lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).Select(c => c.cmontototal).Sum().Value;
            }
            if (lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).Any())
            {
                _wDec_DescontadoRetencionIVA = lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).Select(c => c.cmontototal).Sum().Value;
            }
            if (lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente).Any())
            {
                _wDec_DescontadoRetencionPatente = lst_busq.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente).Select(c => c.cmontototal).Sum().Value;
            }

            // Patente retentions are part of the discounted total here, although
            // _Mtd_CargarPanelDescontar fills no panel for that type.
            _wDec_MontoGastosDescontados = _wDec_DescontadoAnticipos + _wDec_DescontadoRetencionISLR + _wDec_DescontadoRetencionIVA + _wDec_DescontadoRetencionPatente;

            // Example: charged 1000, document 300, advances 200 plus retentions 100 (300
            // discounted), parameter advance 500 gives 1000 - 300 - (300 + 500) = -100, so the
            // method returns true. A result of exactly 0 returns false.
            _wDec_MontoTotaEfectoDescontar = _wDec_MontoGastosCargados - _P_Dec_MontoDocumento - (_wDec_MontoGastosDescontados + _P_Dec_MontoAnticipo);

            return _wDec_MontoTotaEfectoDescontar < 0;
        }

        /// <summary>
        /// Loads one row from VST_REPOSICIONES_DET by reimbursement and detail id. Single throws if
        /// that pair matches no row or several rows. The fields filled depend on the document type,
        /// and any other type, including RetencionPatente, leaves the panels unchanged.
        /// </summary>
        private void _Mtd_CargarPanelDescontar(int _P_Int_Reposicion, int _P_Int_ReposicionDetalle, _TipoDocumentoReposicion _P_TipoDocumentoReposicion)
        {   
            Program._Dat_Vistas = new TELMELIX.DataContext._Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            var lst_busq =
                       (from CamposVST_REPOSICIONES_DET in Program._Dat_Vistas.VST_REPOSICIONES_DET
                        where
                            CamposVST_REPOSICIONES_DET.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                            CamposVST_REPOSICIONES_DET.ccompany == Frm_Padre._Str_Comp &&
                            CamposVST_REPOSICIONES_DET.cidreposiciones == _P_Int_Reposicion &&
                            CamposVST_REPOSICIONES_DET.ciddreposiciones == _P_Int_ReposicionDetalle
                        select new { CamposVST_REPOSICIONES_DET.cconcepto,
                            CamposVST_REPOSICIONES_DET.ccuentaexep,
                            CamposVST_REPOSICIONES_DET.cname,
                            CamposVST_REPOSICIONES_DET.cmontototal
                        }).Single();

            switch (_P_TipoDocumentoReposicion)
            {
                case _TipoDocumentoReposicion.Anticipo:
                    _Txt_Concepto.Text = lst_busq.cconcepto.Trim().ToUpper();
                    // Tag keeps the trimmed account code by itself, while Text shows the code
                    // followed by the upper-cased account name.
                    _Txt_Cuenta.Tag = lst_busq.ccuentaexep.Trim();
                    _Txt_Cuenta.Text = lst_busq.ccuentaexep.Trim() + " " + lst_busq.cname.Trim().ToUpper();
                    _Txt_Anticipo.Text = _Mtd_FormtadoMoneda(lst_busq.cmontototal);
                    break;
                case _TipoDocumentoReposicion.RetencionISLR:
                    _Txt_Concepto_RetencionISLR.Text = lst_busq.cconcepto.Trim().ToUpper();
                    _Txt_RetencionISLR.Text = _Mtd_FormtadoMoneda(lst_busq.cmontototal);
                    break;
                case _TipoDocumentoReposicion.RetencionIVA:
                    _Txt_Concepto_RetencionIVA.Text = lst_busq.cconcepto.Trim().ToUpper();
                    _Txt_RetencionIVA.Text = _Mtd_FormtadoMoneda(lst_busq.cmontototal);
                    break;
            }
        }

        /// <summary>
        /// Sets the master record's status byte to 0 and stamps the update date and user. Single
        /// throws if the reimbursement id is not found for the current company.
        /// </summary>
        private void _Mtd_RechazarReposicion(int _P_Int_Reposicion)
        {
            Program._Dat_Tablas = new TELMELIX.DataContext._Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            TELMELIX.DataContext.TREPOSICIONESM _wReposiciones =
                 (from Campos in Program._Dat_Tablas.TREPOSICIONESM
                  where
                      Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                      Campos.ccompany == Frm_Padre._Str_Comp &&
                      Campos.cidreposiciones == _P_Int_Reposicion
                  select Campos).Single();


            _wReposiciones.cestatusreposicion = Convert.ToByte("0");
            // The update timestamp comes from the SQL server's clock through _Mtd_SQLGetDateServ,
            // not from the local machine.
            _wReposiciones.cdateupd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
            _wReposiciones.cuserupd = Frm_Padre._Str_Use;
            // SubmitChanges must run on the same context instance that loaded _wReposiciones,
            // which is the one assigned to Program._Dat_Tablas just above.
            Program._Dat_Tablas.SubmitChanges();
        }

        /// <summary>
        /// Centres each overlay panel on the form using integer division. For example, a form 800
        /// wide and a panel 300 wide give Left = 400 - 150 = 250.
        /// </summary>
        private void Frm_ReposicionCxP_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            _Pnl_Descontar.Left = (this.Width / 2 - _Pnl_Descontar.Width / 2);
            _Pnl_Descontar.Top = (this.Height / 2 - _Pnl_Descontar.Height / 2);

            _Pnl_Clave.Left = (this.Width / 2 - _Pnl_Clave.Width / 2);
            _Pnl_Clave.Top = (this.Height / 2 - _Pnl_Clave.Height / 2);

            // Registers "_Mtd_Actualizar" by name as the search control's callback, then adds two
            // menu entries for searching.
            _Ctrl_BusquedaLinq1._Mtd_Tool_Metodo(this, "_Mtd_Actualizar");
            _Ctrl_BusquedaLinq1._Mtd_Tool_Menu("Reposición");
            _Ctrl_BusquedaLinq1._Mtd_Tool_Menu("Descripción");

            _Pnl_Descontar_RetencionISLR.Left = (this.Width / 2 - _Pnl_Descontar_RetencionISLR.Width / 2);
            _Pnl_Descontar_RetencionISLR.Top = (this.Height / 2 - _Pnl_Descontar_RetencionISLR.Height / 2);

            _Pnl_Descontar_RetencionIVA.Left = (this.Width / 2 - _Pnl_Descontar_RetencionIVA.Width / 2);
            _Pnl_Descontar_RetencionIVA.Top = (this.Height / 2 - _Pnl_Descontar_RetencionIVA.Height / 2);

            _Pnl_Descontar_RetencionPatente.Left = (this.Width / 2 - _Pnl_Descontar_RetencionPatente.Width / 2);
            _Pnl_Descontar_RetencionPatente.Top = (this.Height / 2 - _Pnl_Descontar_RetencionPatente.Height / 2);

            // When reintegros are inactive, the retention buttons and their total boxes and labels
            // are hidden. The patente totals are hidden only if patente retentions are also
            // inactive.
            if (!_Cls_Varios_Metodos._Mtd_EstaActivoReintegros())
            {
                _Bt_Descontar_RetencionISRL.Enabled = false;
                _Bt_Descontar_RetencionISRL.Visible = false;

                _Bt_Descontar_RetencionIVA.Enabled = false;
                _Bt_Descontar_RetencionIVA.Visible = false;

                _Bt_Descontar_RetencionPatente.Enabled = false;
                _Bt_Descontar_RetencionPatente.Visible = false;

                label15.Visible = false;
                label17.Visible = false;
                label5.Visible = false;

                _Txt_TotalRetencionesISLR.Visible = false;
                _Txt_TotalRetencionesIVA.Visible = false;

                if (!_Cls_Varios_Metodos._Mtd_EstaActivoRetencionesPatente())
                {
                    _Txt_TotalRetencionesPatente.Visible = false;
                    label20.Visible = false;
                }
            }

            // Runs whatever the reintegros flag is, so the patente button and totals stay hidden
            // whenever patente retentions are off.
            if (!_Cls_Varios_Metodos._Mtd_EstaActivoRetencionesPatente())
            {
                _Bt_Descontar_RetencionPatente.Enabled = false;
                _Bt_Descontar_RetencionPatente.Visible = false;

                _Txt_TotalRetencionesPatente.Visible = false;
                label20.Visible = false;
            }
        }

        /// <summary>
        /// An index greater than 0 enables editing for the chosen type, and index 0 resets the
        /// header fields and disables the action buttons.
        /// </summary>
        private void _Cmb_TipoReposicion_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (_Cmb_TipoReposicion.SelectedIndex > 0)
            {
                Boolean _wBol_Ok = true;

                if (_Txt_Reposicion.Text.Trim().Length > 0)
                {
                    // The single & makes both database checks run even when the selected value is
                    // not "C". Choosing "C" while the detail has expenses and advances shows a
                    // message and switches the selection back to "G".
                    if (_Mtd_ReposicionGastos(Convert.ToInt32(_Txt_Reposicion.Text)) & _Mtd_VerifDetalleAnticipos(Convert.ToInt32(_Txt_Reposicion.Text)) & Convert.ToString(_Cmb_TipoReposicion.SelectedValue).Trim() == "C")
                    {
                        MessageBox.Show("No puede seleccionar esta opción porque hay anticipos en el detalle." +
                            "\nElimine los anticipos si desea seleccionar este tipo de reposición.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Changing SelectedValue here can raise this handler again with "G"
                        // selected. _wBol_Ok = false then stops the rest of this outer call from
                        // running.
                        _Cmb_TipoReposicion.SelectedValue = "G";
                        _wBol_Ok = false;
                    }
                }

                if (_wBol_Ok)
                {

                    _Txt_Beneficiario.Enabled = true;
                    // Reloads the entity list and locks the combo; only type "G" unlocks it again.
                    _Mtd_CargarEntidades();
                    _Cmb_Entidad.Enabled = false;

                    if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G")
                    {
                        _Txt_Motivo.Text = "REPOSICIÓN DE GASTOS " + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDateServ());
                        _Cmb_Entidad.Enabled = true;
                        _Cmb_Entidad.Focus();
                    }
                    else
                    {
                        _Txt_Motivo.Text = "REPOSICIÓN DE CAJA CHICA " + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDateServ());
                        _Bt_Buscar.Enabled = true;
                        // Caja chica fixes the entity combo to value "3" and keeps it locked.
                        _Cmb_Entidad.SelectedValue = "3";
                        _Cmb_Entidad.Enabled = false;
                    }

                    _Bt_EditarMotivo.Enabled = true;
                    _Bt_Ingresar.Enabled = true;
                    // Descontar is enabled only for type "G" when the detail grid already has
                    // rows.
                    _Bt_Descontar.Enabled = _Dg_Detalle.RowCount > 0 && Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G";

                    _Bt_Descontar_RetencionISRL.Enabled = true;
                    _Bt_Descontar_RetencionIVA.Enabled = true;
                    _Bt_Descontar_RetencionPatente.Enabled = true;

                    // Undoes the patente enable from just above when patente retentions are
                    // inactive.
                    if (!_Cls_Varios_Metodos._Mtd_EstaActivoRetencionesPatente())
                    {
                        _Bt_Descontar_RetencionPatente.Enabled = false;
                        _Bt_Descontar_RetencionPatente.Visible = false;
                    }                    
                }
            }
            else
            {
                // Clears RIF, motive and beneficiary and disables every action button, so nothing
                // can be entered without a type.
                _Mtd_CargarEntidades();
                _Cmb_Entidad.Enabled = false;
                _Txt_Rif.Text = "";
                _Txt_Motivo.Text = "";
                _Txt_Beneficiario.Text = "";
                _Txt_Beneficiario.Enabled = false;
                _Bt_EditarMotivo.Enabled = false;
                _Bt_Ingresar.Enabled = false;
                _Bt_Descontar.Enabled = false;
                _Bt_Descontar_RetencionISRL.Enabled = false;
                _Bt_Descontar_RetencionIVA.Enabled = false;
                _Bt_Descontar_RetencionPatente.Enabled = false;
            }
        }


        #region "Botonera"
            /// <summary>
            /// Points the shared search control at this form each time the form is activated.
            /// </summary>
            private void Frm_ReposicionCxP_Activated(object sender, EventArgs e)
            {
                _Ctrl_Buscar._Bl_Especial = true;
                _Ctrl_Buscar._Bol_SoloNuevo = false;
                // The text is cleared before "Abierto" is set, so the text really changes and any
                // TextChanged handler fires on every activation.
                _Ctrl_Buscar._txt_ExistForm.Text = "";
                _Ctrl_Buscar._txt_ExistForm.Text = "Abierto";
                // "New" is enabled only when the user's signature flag is "1" and the user has the
                // F_N1_REPOSICIONES process; the single & evaluates both calls. "Save" follows
                // whether the type combo is enabled, and "Cancel" is always disabled.
                _Ctrl_Buscar._frm_Formulario = this;
                ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_nuevo2.Enabled = _Cls_VariosMetodos._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1" & _Cls_VariosMetodos._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_N1_REPOSICIONES");
                ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = _Cmb_TipoReposicion.Enabled;
                ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_cancelar2.Enabled = false;
            }
        #endregion

    }
}
