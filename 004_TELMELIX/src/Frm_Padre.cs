using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// La ventana principal (MDI): menú, barra de herramientas, barra de estado y la pantalla de
    /// inicio (Frm_Contenedor). Guarda el usuario y la compañía de la sesión.
    /// </summary>
    public partial class Frm_Padre : Form
    {
        public static string _Str_Use = "";
        public static string _Str_UserGroup = "";
        public static string _Str_Comp = "";
        public static string _Str_GroupComp = "";

        public Frm_Contenedor _Frm_Contenedor;

        public Frm_Padre()
        {
            InitializeComponent();
        }

        private void Frm_Padre_Load(object sender, EventArgs e)
        {
            statusBar1.Panels["statusBarPanel2"].Text = _Str_Use.Trim() + " - " + _Mtd_Nombre("SELECT cname FROM TUSER WHERE cuser = @codigo", _Str_Use);
            statusBar1.Panels["statusBarPanel3"].Text = _Str_Comp.Trim().ToUpper() + " - " +
                _Mtd_Nombre("SELECT RTRIM(cabreviado) + ' - ' + LTRIM(cname) FROM TCOMPANY WHERE ccompany = @codigo", _Str_Comp);
            statusBar1.Panels[3].Text = DateTime.Today.ToShortDateString();
            _Mtd_InicializarT3();
        }

        private static string _Mtd_Nombre(string _P_Str_Sql, string _P_Str_Codigo)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(_P_Str_Sql, new SqlParameter("@codigo", _P_Str_Codigo));
            return _Dt.Rows.Count > 0 ? Convert.ToString(_Dt.Rows[0][0]).Trim().ToUpper() : "";
        }

        /// <summary>
        /// Abre la pantalla de inicio de la compañía con la que se trabaja.
        /// </summary>
        public void _Mtd_InicializarT3()
        {
            // Under Mono a form that is disabled ignores Close(): the company change disables the
            // children before it closes them, so any left are enabled and closed here.
            foreach (Form _Frm_Hijo in MdiChildren)
            {
                _Frm_Hijo.Enabled = true;
                _Frm_Hijo.Close();
            }
            statusBar1.Panels[0].Text = "Listo";
            _Frm_Contenedor = new Frm_Contenedor(this);
            _Frm_Contenedor.MdiParent = this;
            _Frm_Contenedor.WindowState = FormWindowState.Maximized;
            _Frm_Contenedor.Show();
        }

        /// <summary>
        /// Aviso a los usuarios que controlan la impresión: el sistema lleva mucho tiempo abierto.
        /// </summary>
        public void _Mtd_ShowForm_Advertencia()
        {
            MessageBox.Show(this, "El sistema lleva muchas horas abierto. Cierre la sesión al terminar su trabajo.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Abre un formulario dentro de la ventana principal.</summary>
        private void _Mtd_AbrirHijo(Form _P_Frm_Hijo)
        {
            _P_Frm_Hijo.MdiParent = this;
            _P_Frm_Hijo.Show();
        }

        /// <summary>
        /// El cambio de compañía (_Ctrl_Comp) deshabilita el menú, la barra y las ventanas
        /// mientras está a la vista; al quitarse se habilitan de nuevo.
        /// </summary>
        private void Frm_Padre_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is _Ctrl_Comp)
            {
                menuStrip1.Enabled = true;
                _Ctrl_Buscar1.Enabled = true;
                foreach (Form _Frm_Hijo in MdiChildren)
                    _Frm_Hijo.Enabled = true;
            }
        }

        /// <summary>
        /// Mono maximiza la hija que se activa cuando otra está maximizada (la pantalla de inicio);
        /// una hija acoplada (Dock) y maximizada a la vez cambia de tamaño sin fin. Queda en estado
        /// normal: el Dock ya la hace llenar la ventana.
        /// </summary>
        private void Frm_Padre_MdiChildActivate(object sender, EventArgs e)
        {
            Form _Frm_Hijo = ActiveMdiChild;
            if (_Frm_Hijo != null && _Frm_Hijo.Dock != DockStyle.None && _Frm_Hijo.WindowState == FormWindowState.Maximized)
                _Frm_Hijo.WindowState = FormWindowState.Normal;
        }

        private void Mnu_Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region CuentasPorPagar
        private void Mnu_Frm_ReposicionCxP_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP());
        }

        private void Mnu_Frm_ReposicionCxP_Incompletas_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP(1));
        }

        private void Mnu_Frm_ReposicionCxP_PorAprobar_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP(0));
        }
        #endregion

        #region Facturación
        /// <summary>
        /// Pide el número de la factura de la compañía actual y muestra su vista previa de impresión.
        /// </summary>
        private void Mnu_Print_Factura_Click(object sender, EventArgs e)
        {
            InputBoxResult _Res = InputBox.Show("Número de la factura:", "Vista previa de factura");
            if (_Res.ReturnCode != DialogResult.OK || _Res.Text.Trim().Length == 0) return;
            new TELMELIX.Clases._Cls_Print_Factura(_Str_GroupComp, _Str_Comp, _Res.Text.Trim())._Mtd_Mostrar(true);
        }
        #endregion

        #region Incentivos

        private void Mnu_Frm_IncCopiar_0_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(0));
        }

        private void Mnu_Frm_IncCopiar_1_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(1));
        }

        private void Mnu_Frm_IncCopiar_2_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(2));
        }

        #endregion

        #region Logística

        private void Mnu_Frm_ControlDespacho_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ControlDespacho());
        }

        private void Mnu_Frm_ControlDespacho_PS_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ControlDespacho("PS"));
        }

        #endregion

        #region Reportes

        private void Mnu_Frm_Inf_ComprasResumidas2014_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_ComprasResumidas2014());
        }

        private void Mnu_Frm_Inf_EfectEntrega_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_EfectEntrega());
        }

        private void Mnu_Frm_Inf_ResumenRetPatPorMes_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_ResumenRetPatPorMes());
        }

        private void Mnu_Frm_Inf_UsuariosEntSalLog_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_UsuariosEntSalLog());
        }

        #endregion
    }
}
