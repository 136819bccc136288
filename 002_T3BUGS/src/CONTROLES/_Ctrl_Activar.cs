using System;
using System.Windows.Forms;

namespace T3BUGS.CONTROLES
{
    /// <summary>
    /// Un item de la solicitud: la cuenta de correo de un usuario y lo que se pide hacer con ella.
    /// El botón (+) marca el item como pendiente (completo) y agrega al panel el siguiente item
    /// vacío.
    /// </summary>
    public partial class _Ctrl_Activar : UserControl
    {
        /// <summary>Lo que se pide: N ninguna, H habilitar, I inhabilitar.</summary>
        public enum EnumAccion { N, H, I }
        /// <summary>Estatus actual de la cuenta: N nueva, A activa, I inactiva.</summary>
        public enum EnumEstatus { N, A, I }
        /// <summary>Si se resetea la clave de la cuenta.</summary>
        public enum EnumTipoReseteo { Resetear, NoResetear }

        private bool _Bol_InformacionCompleta;

        public _Ctrl_Activar()
        {
            InitializeComponent();
            _Cmb_Accion.DataSource = Enum.GetValues(typeof(EnumAccion));
            _Cmb_Estatus.DataSource = Enum.GetValues(typeof(EnumEstatus));
            _Cmb_TipoReseteo.DataSource = Enum.GetValues(typeof(EnumTipoReseteo));
        }

        public string Usuario { get { return _Txt_Usuario.Text; } set { _Txt_Usuario.Text = value; } }
        public string Nombre { get { return _Txt_Nombre.Text; } set { _Txt_Nombre.Text = value; } }
        public string Cargo { get { return _Txt_Cargo.Text; } }
        public string Email { get { return _Txt_Email.Text; } set { _Txt_Email.Text = value; } }
        public string ClaveTemporal { get { return _Txt_ClaveTemporal.Text; } set { _Txt_ClaveTemporal.Text = value; } }
        public EnumAccion Accion { get { return (EnumAccion)_Cmb_Accion.SelectedItem; } set { _Cmb_Accion.SelectedItem = value; } }
        public EnumEstatus Estatus { get { return (EnumEstatus)_Cmb_Estatus.SelectedItem; } set { _Cmb_Estatus.SelectedItem = value; } }
        public EnumTipoReseteo TipoReseteo { get { return (EnumTipoReseteo)_Cmb_TipoReseteo.SelectedItem; } set { _Cmb_TipoReseteo.SelectedItem = value; } }

        /// <summary>True cuando el item se marcó como pendiente con el botón (+).</summary>
        public bool InformacionCompleta { get { return _Bol_InformacionCompleta; } }

        private void _Bt_Agregar_Click(object sender, EventArgs e)
        {
            if (Usuario.Trim().Length == 0 || Email.Trim().Length == 0 || Accion == EnumAccion.N)
            {
                MessageBox.Show("Indique el usuario, su e-mail y la acción a realizar.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            _Bol_InformacionCompleta = true;
            _Pnl_Datos.Enabled = false;
            _Bt_Agregar.Enabled = false;
            _Lbl_Estado.Text = "Pendiente";
            if (Parent != null)
            {
                _Ctrl_Activar _Ctrl_Siguiente = new _Ctrl_Activar();
                _Ctrl_Siguiente.Dock = DockStyle.Top;
                // Added last, it docks above the items already marked, which keep their order.
                Parent.Controls.Add(_Ctrl_Siguiente);
                _Ctrl_Siguiente.Focus();
            }
        }
    }
}
