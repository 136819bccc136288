/*
 * Event handlers for a form that has a search tab (index 0) and a detail tab (index 1).
 * Double-clicking a row header in _Dg_Grid loads the chosen record into the detail tab, and the
 * buttons and context menu then open dialogs or show panels to add, edit or delete detail lines,
 * approve or reject. Before most changes the handlers query the database again through
 * _Mtd_Finalizado or _Mtd_AprobadoRechazado, so a record changed meanwhile by another user sends
 * the form back to the search tab. The edit, delete and context-menu handlers read the selected
 * detail line through _Dg_Detalle.CurrentCell and its named cells, so a current cell must exist.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using TELMELIX.CONTROLES;
using TELMELIX.CLASES;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        //A continuación la lógica de los eventos CLICK Y CHANGE

        private void Frm_ReposicionCxP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Resets the shared search control's flags on close. Clearing the text before writing
            // "Cerrado" makes the second assignment a real change of value, so TextChanged is
            // raised even when the box already held "Cerrado".
            _Ctrl_Buscar._Bl_Especial = false;
            _Ctrl_Buscar._Bol_SoloNuevo = false;
            _Ctrl_Buscar._txt_ExistForm.Text = "";
            _Ctrl_Buscar._txt_ExistForm.Text = "Cerrado";
        }

        /// <summary>
        /// Moving to the detail tab is vetoed while _Cmb_TipoReposicion is disabled. Moving to any
        /// other tab resets the form with _Mtd_Ini, disables editing and turns off the parent's
        /// save button, so returning to search always discards what was on the detail tab.
        /// </summary>
        private void _Tb_Tab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 1)
            {
                e.Cancel = !_Cmb_TipoReposicion.Enabled;
            }
            else
            {
                _Mtd_Ini();
                _Mtd_Habilitar(false);

                ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = false;
            }

        }
        /// <summary>
        /// Toggles whether the reason text can be typed in; it starts locked when a record is
        /// loaded by double-click.
        /// </summary>
        private void _Bt_EditarMotivo_Click(object sender, EventArgs e)
        {
            if (_Txt_Motivo.Enabled)
            {
                _Txt_Motivo.Enabled = false;
            }
            else
            {
                _Txt_Motivo.Enabled = true;
                _Txt_Motivo.Focus();
            }
        }
        /// <summary>
        /// Returns true when _Txt_Reposicion is blank, because a record with no number has nothing
        /// to check. Otherwise the text is parsed with Convert.ToInt32, which throws on non-numeric
        /// text, and the database is asked whether that record is finalized. On false it queues the
        /// container's _async_Default on the thread pool, hides all five panels, reloads the list
        /// and returns to the search tab. Callers must stop when it returns false.
        /// </summary>
        public bool _Mtd_EsValidaLaReposicionActual_NoEstaFinalizada()
        {
            if (_Txt_Reposicion.Text.Trim().Length>0)
            {
                int _id_reposicionActual = Convert.ToInt32(_Txt_Reposicion.Text);

                if (_Mtd_Finalizado(_id_reposicionActual))
                {
                    ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);

                    MessageBox.Show("Ya reposición actual fue Finalizada por otro usuario.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    _Pnl_Clave.Visible = false;
                    _Pnl_Descontar.Visible = false;
                    _Pnl_Descontar_RetencionISLR.Visible = false;
                    _Pnl_Descontar_RetencionIVA.Visible = false;
                    _Pnl_Descontar_RetencionPatente.Visible = false;

                    _Mtd_Actualizar();
                    // Selecting tab 0 runs the else branch of _Tb_Tab_Selecting, which also clears
                    // the form.
                    _Tb_Tab.SelectedIndex = 0; //VOLVER A LA PANTALLA DE BUSQUEDA
                    return false;
                }
            }

            return true;
            
        }
        /// <summary>
        /// Same flow as the finalized check, but it stops the caller when the record is already
        /// approved or rejected. The approve, reject and password-accept handlers use it, so a
        /// second user acting on the same record gets a message instead of acting twice.
        /// </summary>
        public bool _Mtd_EsValidaLaReposicionActual_NoEstaAprobadaRechazada()
        {
           if (_Txt_Reposicion.Text.Trim().Length>0)
            {
               int _id_reposicionActual = Convert.ToInt32(_Txt_Reposicion.Text);

               if (_Mtd_AprobadoRechazado(_id_reposicionActual))
               {
                   ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);

                   MessageBox.Show("Ya reposición actual fue Aprobada o Rechazada por otro usuario.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    _Pnl_Clave.Visible = false;
                    _Pnl_Descontar.Visible = false;
                    _Pnl_Descontar_RetencionISLR.Visible = false;
                    _Pnl_Descontar_RetencionIVA.Visible = false;
                    _Pnl_Descontar_RetencionPatente.Visible = false;

                    _Mtd_Actualizar();
                    _Tb_Tab.SelectedIndex = 0; //VOLVER A LA PANTALLA DE BUSQUEDA
                    return false;
               }
           }

            return true;

        }
         /// <summary>
         /// Adds a document line through the documents dialog after validating the header fields.
         /// </summary>
         private void _Bt_Ingresar_Click(object sender, EventArgs e)
         {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            // The non-short-circuit | binds tighter than &&, so reason and beneficiary are always
            // required, and then either an entity check or type "C" must hold. For example, with
            // type "C", a reason filled in and an empty beneficiary, the test fails. The entity
            // check passes either when an entity is chosen past index 0 with a name filled in, or
            // when the entity value is "3".
            if (_Txt_Motivo.Text.Trim().Length > 0 && _Txt_Beneficiario.Text.Trim().Length > 0 && ((_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0) || Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() == "3") | Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
            {
                // The dialog gets this form as a constructor argument and is shown modally, so the
                // lines below run only after it closes.
                Frm_ReposicionCxP_Documentos BusquedaDocumento = new Frm_ReposicionCxP_Documentos(this);
                BusquedaDocumento.ShowDialog(this);

                // Discounts are allowed only for type "G" records that already have detail lines;
                // & evaluates both sides.
                _Bt_Descontar.Enabled = _Dg_Detalle.RowCount > 0 & Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G";

                _Bt_Descontar_RetencionISRL.Enabled = true;
                _Bt_Descontar_RetencionIVA.Enabled = true;
                _Bt_Descontar_RetencionPatente.Enabled = true;
                // When patent retentions are not active, the button is hidden as well as disabled.
                if (!_Cls_Varios_Metodos._Mtd_EstaActivoRetencionesPatente())
                {
                    _Bt_Descontar_RetencionPatente.Enabled = false;
                    _Bt_Descontar_RetencionPatente.Visible = false;
                }
            }
            else
            {
                // Marks every missing field at once. The reason error is placed on the edit button
                // because the reason box may be disabled.
                if (_Txt_Motivo.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");
                }

                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");
                }

                // Entity checks apply only to type "G". Entity value "3" needs no searched entity,
                // so only other values require _Txt_Entidad.
                if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G")
                {

                    if (_Cmb_Entidad.SelectedIndex <= 0)
                    {
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");
                    }

                    if (_Cmb_Entidad.SelectedIndex > 0 && Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3")
                    {
                        if (_Txt_Entidad.Text.Trim().Length == 0)
                        {
                            _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Loads the record whose number is in the row's "Reposición" cell, then sets what the user
        /// may do. An unfinalized record becomes editable, with save enabled, only for a signing
        /// user ("1") who has process F_N1_REPOSICIONES. A finalized record is read-only, and
        /// approve/reject appear only for a signer with F_N2_REPOSICIONES when the record is not
        /// yet approved or rejected.
        /// </summary>
        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            _Mtd_Ini();
            // Locked here so the user must press _Bt_EditarMotivo to change the loaded reason.
            _Txt_Motivo.Enabled = false;
            _Mtd_CargarFormulario(Convert.ToInt32(_Dg_Grid.Rows[e.RowIndex].Cells["Reposición"].Value));

            if (!_Mtd_Finalizado(Convert.ToInt32(_Dg_Grid.Rows[e.RowIndex].Cells["Reposición"].Value)))
            {
                if (_Cls_VariosMetodos._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1" & _Cls_VariosMetodos._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_N1_REPOSICIONES"))
                {
                    _Mtd_Habilitar(true);

                    ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = true;
                }
                else
                {
                    _Mtd_Habilitar(false);
                }
            }
            else
            {
                _Mtd_Habilitar(false);

                ((Frm_Padre)MdiParent)._Ctrl_Buscar1._Bt_guardar2.Enabled = false;

                // Because & does not short-circuit, the approved/rejected query runs even for
                // users who cannot sign.
                bool _Bol_Activo = _Cls_VariosMetodos._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1" & _Cls_VariosMetodos._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_N2_REPOSICIONES") & !_Mtd_AprobadoRechazado(Convert.ToInt32(_Dg_Grid.Rows[e.RowIndex].Cells["Reposición"].Value));

                _Bt_Aprobar.Visible = _Bol_Activo;
                _Bt_Rechazar.Visible = _Bol_Activo;
            }


            // The Selecting handler is detached so the switch to the detail tab cannot be vetoed
            // by a disabled type combo and does not run the reset branch. It is then attached
            // again.
            _Tb_Tab.Selecting -= new TabControlCancelEventHandler(_Tb_Tab_Selecting);
            _Tb_Tab.SelectedIndex = 1;
            _Tb_Tab.Selecting += new TabControlCancelEventHandler(_Tb_Tab_Selecting);

            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// The detail menu opens only when exactly one row is selected. It is cancelled for
        /// finalized records and for users who are not signers with F_N1_REPOSICIONES.
        /// </summary>
        private void _Cntx_Menu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_Dg_Detalle.SelectedRows.Count != 1)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = _Mtd_Finalizado(Convert.ToInt32(_Txt_Reposicion.Text)) | !(_Cls_VariosMetodos._Mtd_ObtenerUsuarioFirma(Frm_Padre._Str_Use) == "1" & _Cls_VariosMetodos._Mtd_UsuarioProceso(Frm_Padre._Str_Use, "F_N1_REPOSICIONES"));

                // Menu labels follow the type of the current row. The switch runs even when
                // opening was cancelled, and a type with no case here leaves the labels from the
                // previous opening.
                switch (Convert.ToByte(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ctipodocumentodetalle"].Value.ToString()))
                {
                    case (Byte)_TipoDocumentoReposicion.Documento:
                        _Tool_Editar.Text = "Editar documento";
                        _Tool_Eliminar.Text = "Eliminar documento";
                        break;

                    case (Byte)_TipoDocumentoReposicion.Anticipo:
                        _Tool_Editar.Text = "Editar anticipo";
                        _Tool_Eliminar.Text = "Eliminar anticipo";
                        break;

                    case (Byte)_TipoDocumentoReposicion.RetencionISLR:
                        _Tool_Editar.Text = "Editar retención ISLR";
                        _Tool_Eliminar.Text = "Eliminar retencion ISLR";
                        break;

                    case (Byte)_TipoDocumentoReposicion.RetencionIVA:
                        _Tool_Editar.Text = "Editar retención IVA";
                        _Tool_Eliminar.Text = "Eliminar retención IVA";
                        break;

                }
            }
        }
       /// <summary>
       /// CheckedChanged fires for the button being unchecked as well as the one being checked. The
       /// Checked guard in this and the next four handlers means each change of filter reloads the
       /// list once.
       /// </summary>
       private void _Rb_Todas_CheckedChanged(object sender, EventArgs e)
       {
           if (_Rb_Todas.Checked)
           {
               _Mtd_Actualizar();
           }
       }
       private void _Rb_Incompletas_CheckedChanged(object sender, EventArgs e)
       {
           if (_Rb_Incompletas.Checked)
           {
               _Mtd_Actualizar();
           }
       }
       private void _Rb_PorAprobar_CheckedChanged(object sender, EventArgs e)
       {
           if (_Rb_PorAprobar.Checked)
           {
               _Mtd_Actualizar();
           }
       }
       private void _Rb_Aprobadas_CheckedChanged(object sender, EventArgs e)
       {
           if (_Rb_Aprobadas.Checked)
           {
               _Mtd_Actualizar();
           }
       }
       private void _Rb_Rechazadas_CheckedChanged(object sender, EventArgs e)
       {
           if (_Rb_Rechazadas.Checked)
           {
               _Mtd_Actualizar();
           }
       }
       /// <summary>
       /// After the approved/rejected check, the approval dialog is built from the record number,
       /// trimmed type, total to replenish and the beneficiary id parsed from
       /// _Txt_Beneficiario.Tag. The wait cursor covers only the construction.
       /// </summary>
       private void _Bt_Aprobar_Click(object sender, EventArgs e)
       {
           if (!_Mtd_EsValidaLaReposicionActual_NoEstaAprobadaRechazada())
               return;

           this.Cursor = Cursors.WaitCursor;
           Frm_ReposicionCxP_Aprobacion BusquedaAprobacion = new Frm_ReposicionCxP_Aprobacion(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToString(_Cmb_TipoReposicion.SelectedValue).Trim(), Convert.ToDecimal(_Txt_TotalReponer.Text), Convert.ToInt32(_Txt_Beneficiario.Tag));
           this.Cursor = Cursors.Default;

           // Only a DialogResult.Yes from the dialog reloads the list and returns to search; any
           // other result leaves the detail tab as it was.
           if (BusquedaAprobacion.ShowDialog(this) == DialogResult.Yes)
           {              
                _Mtd_Actualizar();
                _Tb_Tab.SelectedIndex = 0; //VOLVER A LA PANTALLA DE BUSQUEDA
           }
       }
       /// <summary>
       /// Rejecting takes two steps: this confirmation only shows the password panel, and
       /// _Bt_AceptarClave_Click performs the rejection.
       /// </summary>
       private void _Bt_Rechazar_Click(object sender, EventArgs e)
       {
           if (!_Mtd_EsValidaLaReposicionActual_NoEstaAprobadaRechazada())
               return;

           if (MessageBox.Show("¿Esta seguro de rechazar la reposición?", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
           {
               _Pnl_Clave.Visible = true;
           }

       }

       /// <summary>
       /// Lines whose canticipogasto is not "1" are edited in the documents dialog by their
       /// ciddreposiciones id. The others open the discount or retention panel that matches their
       /// type. Each panel is loaded by _Mtd_CargarPanelDescontar and given the line id in its Tag,
       /// whereas the add buttons set that Tag to an empty string.
       /// </summary>
       private void _Tool_Editar_Click(object sender, EventArgs e)
       {
            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

           if (Convert.ToString(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["canticipogasto"].Value).Trim() != "1")
           {
               this.Cursor = Cursors.WaitCursor;
               Frm_ReposicionCxP_Documentos BusquedaDocumento = new Frm_ReposicionCxP_Documentos(this, Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value));

               this.Cursor = Cursors.Default;
               BusquedaDocumento.ShowDialog(this);
           }
           else
           {
               switch (Convert.ToByte(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ctipodocumentodetalle"].Value.ToString()))
               {
                   case (Byte)_TipoDocumentoReposicion.Anticipo:

                       _Mtd_CargarPanelDescontar(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value), _TipoDocumentoReposicion.Anticipo);

                       _Pnl_Descontar.Tag = Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value);
                       _Pnl_Descontar.Visible = true;
                       break;

                   case (Byte)_TipoDocumentoReposicion.RetencionISLR:

                       _Mtd_CargarPanelDescontar(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value), _TipoDocumentoReposicion.RetencionISLR);

                       _Pnl_Descontar_RetencionISLR.Tag = Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value);
                       _Pnl_Descontar_RetencionISLR.Visible = true;
                       break;
                   case (Byte)_TipoDocumentoReposicion.RetencionIVA:

                       _Mtd_CargarPanelDescontar(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value), _TipoDocumentoReposicion.RetencionIVA);

                       _Pnl_Descontar_RetencionIVA.Tag = Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value);
                       _Pnl_Descontar_RetencionIVA.Visible = true;
                       break;

                   case (Byte)_TipoDocumentoReposicion.RetencionPatente:

                       _Mtd_CargarPanelDescontar(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value), _TipoDocumentoReposicion.RetencionPatente);

                       _Pnl_Descontar_RetencionPatente.Tag = Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value);
                       _Pnl_Descontar_RetencionPatente.Visible = true;
                       break;
               }
           }
       }

       /// <summary>
       /// Only document lines (canticipogasto not "1") go through the negative-total check, which
       /// is given the line's amount. The other lines are deleted without that check.
       /// </summary>
       private void _Tool_Eliminar_Click(object sender, EventArgs e)
       {
            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            bool _Bol_Activo = true;

            if (Convert.ToString(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["canticipogasto"].Value).Trim() != "1")
            {
                if (_Mtd_ReposicionNegativa(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToDecimal(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["Monto"].Value), 0))
                {
                    MessageBox.Show("No se puede eliminar el documento debido a que el monto de la reposición quedaría en negativo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _Bol_Activo = false;
                }
            }

            if (_Bol_Activo)
            {
                this.Cursor = Cursors.WaitCursor;
                // The line is deleted before the master is updated, so the recalculated amounts
                // exclude it. Both grids are then reloaded.
                _Mtd_EliminarDetalleReposicion(Convert.ToInt32(_Txt_Reposicion.Text), Convert.ToInt32(_Dg_Detalle.Rows[_Dg_Detalle.CurrentCell.RowIndex].Cells["ciddreposiciones"].Value));
                _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false); //PARA ACTULIZAR MONTOS
                _Mtd_Actualizar();
                _Mtd_ActualizarDetalle(Convert.ToInt32(_Txt_Reposicion.Text));

                // With no lines left, all add-discount and retention buttons are disabled,
                // matching the rule in _Bt_Ingresar_Click that discounts need existing lines.
                if (_Dg_Detalle.RowCount == 0)
                {
                    _Bt_Descontar.Enabled = false;
                    _Bt_Descontar_RetencionISRL.Enabled = false;
                    _Bt_Descontar_RetencionIVA.Enabled = false;
                    _Bt_Descontar_RetencionPatente.Enabled = false;
                }

                this.Cursor = Cursors.Default;
            }
       }

       /// <summary>
       /// While the password panel is shown, the tabs are locked and the password box is cleared
       /// and focused. Every path that hides the panel (cancel, success, or a failed state check)
       /// unlocks the tabs through this handler.
       /// </summary>
       private void _Pnl_Clave_VisibleChanged(object sender, EventArgs e)
       {
           if (_Pnl_Clave.Visible)
           {
               _Tb_Tab.Enabled = false;
               _Txt_Clave.Text = "";
               _Txt_Clave.Focus();
           }
           else
           {
               _Tb_Tab.Enabled = true;
           }
       }
       private void _Bt_CancelarClave_Click(object sender, EventArgs e)
       {
           _Pnl_Clave.Visible = false;
       }
       /// <summary>
       /// The state is checked again before the password, because the record may have been approved
       /// or rejected after the panel opened. A correct password rejects the record, queues the
       /// background refresh, hides the panel, reloads the list and returns to search.
       /// </summary>
       private void _Bt_AceptarClave_Click(object sender, EventArgs e)
       {
           if (!_Mtd_EsValidaLaReposicionActual_NoEstaAprobadaRechazada())
               return;

           if ( _Cls_VariosMetodos._Mtd_VerificarClaveUsuario(_Txt_Clave.Text.Trim()))
           {
               this.Cursor = Cursors.WaitCursor;

               _Mtd_RechazarReposicion(Convert.ToInt32(_Txt_Reposicion.Text));

               ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);

               _Pnl_Clave.Visible = false;
               this.Cursor = Cursors.Default;
               MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

               _Mtd_Actualizar();
               _Tb_Tab.SelectedIndex = 0; //VOLVER A LA PANTALLA DE BUSQUEDA
           }
           else
           {
               // On a wrong password the panel stays open and the text is selected so it can be
               // retyped.
               MessageBox.Show(this, "Clave incorrecta!!!", "Verificar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
               _Txt_Clave.Focus();
               _Txt_Clave.Select(0, _Txt_Clave.Text.Length);
           }
       }
       /// <summary>
       /// Changing the entity type clears the fields tied to the earlier choice. Search is enabled
       /// only past index 0, so an entity must be searched again after each change.
       /// </summary>
       private void _Cmb_Entidad_SelectedIndexChanged(object sender, EventArgs e)
       {
           _Txt_Entidad.Text = "";
           _Txt_Entidad.Tag = "";
           _Txt_Rif.Text = "";
           _Txt_Beneficiario.Text = "";
           _Bt_Buscar.Enabled = _Cmb_Entidad.SelectedIndex > 0;
       }

       /// <summary>
       /// Entity values 1, 2 and any other value all run the same steps in separate branches, so
       /// editing one branch leaves the others unchanged. The beneficiary search fills _Txt_Rif and
       /// _Txt_Beneficiario, which are then locked, and _Txt_Entidad gets the name as Text and the
       /// RIF as Tag. The search dialog is shown without an owner.
       /// </summary>
       private void _Bt_Buscar_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(_Cmb_Entidad.SelectedValue) == 1)
            {
                this.Cursor = Cursors.WaitCursor;

                Frm_BeneficiarioBusqueda BusquedaBene = new Frm_BeneficiarioBusqueda(_Txt_Rif, _Txt_Beneficiario);
                BusquedaBene.ShowDialog();

                _Txt_Beneficiario.Enabled = false;
                _Txt_Rif.Enabled = false;

                _Txt_Entidad.Tag = _Txt_Rif.Text;
                _Txt_Entidad.Text = _Txt_Beneficiario.Text;

                this.Cursor = Cursors.Default;
                
            }
            else if (Convert.ToInt32(_Cmb_Entidad.SelectedValue) == 2)
            {
                this.Cursor = Cursors.WaitCursor;

                Frm_BeneficiarioBusqueda BusquedaBene = new Frm_BeneficiarioBusqueda(_Txt_Rif, _Txt_Beneficiario);
                BusquedaBene.ShowDialog();

                _Txt_Beneficiario.Enabled = false;
                _Txt_Rif.Enabled = false;

                _Txt_Entidad.Tag = _Txt_Rif.Text;
                _Txt_Entidad.Text = _Txt_Beneficiario.Text;

                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;

                Frm_BeneficiarioBusqueda BusquedaBene = new Frm_BeneficiarioBusqueda(_Txt_Rif, _Txt_Beneficiario);
                BusquedaBene.ShowDialog();

                _Txt_Beneficiario.Enabled = false;
                _Txt_Rif.Enabled = false;

                _Txt_Entidad.Tag = _Txt_Rif.Text;
                _Txt_Entidad.Text = _Txt_Beneficiario.Text;

                this.Cursor = Cursors.Default;
            }
        }       
        /// <summary>
        /// Uses the same validation as _Bt_Ingresar_Click. On success it opens the discount panel
        /// with an empty Tag, unlike _Tool_Editar_Click, which puts a line id there.
        /// </summary>
        private void _Bt_Descontar_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Motivo.Text.Trim().Length > 0 && _Txt_Beneficiario.Text.Trim().Length > 0 && ((_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0) || Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() == "3") | Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
            {
                _Pnl_Descontar.Tag = "";
                _Pnl_Descontar.Visible = true;
            }
            else
            {
                if (_Txt_Motivo.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");
                }

                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");
                }

                if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G")
                {

                    if (_Cmb_Entidad.SelectedIndex <= 0)
                    {
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");
                    }

                    if (_Cmb_Entidad.SelectedIndex > 0 && Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3")
                    {
                        if (_Txt_Entidad.Text.Trim().Length == 0)
                        {
                            _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same validation and flow as _Bt_Descontar_Click, but it opens the ISLR retention panel
        /// with an empty Tag.
        /// </summary>
        private void _Bt_Descontar_RetencionISRL_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Motivo.Text.Trim().Length > 0 && _Txt_Beneficiario.Text.Trim().Length > 0 && ((_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0) || Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() == "3") | Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
            {

                _Pnl_Descontar_RetencionISLR.Tag = "";
                _Pnl_Descontar_RetencionISLR.Visible = true;
            }
            else
            {
                if (_Txt_Motivo.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");
                }

                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");
                }

                if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G")
                {

                    if (_Cmb_Entidad.SelectedIndex <= 0)
                    {
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");
                    }

                    if (_Cmb_Entidad.SelectedIndex > 0 && Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3")
                    {
                        if (_Txt_Entidad.Text.Trim().Length == 0)
                        {
                            _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same validation and flow as _Bt_Descontar_Click, but it opens the IVA retention panel
        /// with an empty Tag.
        /// </summary>
        private void _Bt_Descontar_RetencionIVA_Click(object sender, EventArgs e)
        {
            _Er_Error.Dispose();

            if (!_Mtd_EsValidaLaReposicionActual_NoEstaFinalizada())
                return;

            if (_Txt_Motivo.Text.Trim().Length > 0 && _Txt_Beneficiario.Text.Trim().Length > 0 && ((_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0) || Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() == "3") | Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
            {
                _Pnl_Descontar_RetencionIVA.Tag = "";
                _Pnl_Descontar_RetencionIVA.Visible = true;
            }
            else
            {
                if (_Txt_Motivo.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");
                }

                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");
                }

                if (Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G")
                {

                    if (_Cmb_Entidad.SelectedIndex <= 0)
                    {
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");
                    }

                    if (_Cmb_Entidad.SelectedIndex > 0 && Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3")
                    {
                        if (_Txt_Entidad.Text.Trim().Length == 0)
                        {
                            _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                        }
                    }
                }
            }
        }
    }
}
