using System;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_IncCopiar : Form
    {
        /// <summary>
        /// Copying is offered once a target period is chosen; the "..." entry at index 0 is no choice.
        /// </summary>
        private void _Cmb_MesPara_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Bt_Copiar.Enabled = _Cmb_MesPara.SelectedIndex > 0;
        }

        /// <summary>
        /// Asks for the password only when something of the source period is tied to the target
        /// company and group; otherwise the copy would leave the target without detail lines.
        /// </summary>
        private void _Bt_Copiar_Click(object sender, EventArgs e)
        {
            if (_Mtd_TieneRelacion(_Int_SwInc))
            {
                _Pnl_Clave.Visible = true;
            }
            else
            {
                MessageBox.Show("El incentivo de origen no tiene proveedores relacionados con el grupo de destino.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void _Pnl_Clave_VisibleChanged(object sender, EventArgs e)
        {
            // The choices stay locked while the password is asked, and the box is cleared each time.
            _Grb_Desde.Enabled = !_Pnl_Clave.Visible;
            _Grb_Para.Enabled = !_Pnl_Clave.Visible;
            _Bt_Copiar.Enabled = !_Pnl_Clave.Visible;
            if (_Pnl_Clave.Visible)
            {
                _Txt_Clave.Text = "";
                _Txt_Clave.Focus();
            }
        }

        private void _Bt_CancelarClave_Click(object sender, EventArgs e)
        {
            _Pnl_Clave.Visible = false;
        }

        private void _Bt_AceptarClave_Click(object sender, EventArgs e)
        {
            if (_Cls_VariosMetodos._Mtd_VerificarClaveUsuario(_Txt_Clave.Text.Trim()))
            {
                _Pnl_Clave.Visible = false;
                Cursor = Cursors.WaitCursor;
                if (_Int_SwInc == 0)
                    _Mtd_CopiarIncentivoMarc();
                else if (_Int_SwInc == 1)
                    _Mtd_CopiarIncentivoDist();
                else
                    _Mtd_CopiarIncentivoSI();
                // The copied period is now taken, so the target list is rebuilt without it.
                _Mtd_CargarMesPara();
                Cursor = Cursors.Default;
                MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, "Clave incorrecta!!!", "Verificar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Txt_Clave.Focus();
                _Txt_Clave.Select(0, _Txt_Clave.Text.Length);
            }
        }
    }
}
