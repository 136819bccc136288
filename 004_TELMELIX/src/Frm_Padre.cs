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
            _Mtd_InicializarT3();
        }

        private static string _Mtd_Nombre(string _P_Str_Sql, string _P_Str_Codigo)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(_P_Str_Sql, new SqlParameter("@codigo", _P_Str_Codigo));
            return _Dt.Rows.Count > 0 ? Convert.ToString(_Dt.Rows[0][0]).Trim().ToUpper() : "";
        }

        /// <summary>
        /// Muestra el usuario y la compañía en la barra de estado y abre la pantalla de inicio.
        /// </summary>
        public void _Mtd_InicializarT3()
        {
            statusBar1.Panels[0].Text = "Listo";
            statusBar1.Panels["statusBarPanel2"].Text = _Str_Use.Trim() + " - " + _Mtd_Nombre("SELECT cname FROM TUSER WHERE cuser = @codigo", _Str_Use);
            statusBar1.Panels["statusBarPanel3"].Text = _Str_Comp.Trim().ToUpper() + " - " + _Mtd_Nombre("SELECT cname FROM TCOMPANY WHERE ccompany = @codigo", _Str_Comp);
            statusBar1.Panels[3].Text = DateTime.Today.ToShortDateString();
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

        private void Mnu_Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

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
    }
}
