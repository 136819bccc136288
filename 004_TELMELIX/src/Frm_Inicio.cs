/*
 * Logs a user in. It checks the name and the password, as returned by _Mtd_ClaveEncriptada,
 * against non-deleted TUSER rows, then fetches the companies the user may use. Only when both
 * steps return rows does it store the user, group, company and company group in Frm_Padre's static
 * fields and create Program's two data contexts. Any failure leaves the dialog open with a
 * message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.DataContext;

namespace TELMELIX
{
    /// <summary>
    /// Inicio de sesión: el usuario y su clave se validan contra TUSER, y la sesión empieza en la
    /// primera de las compañías del usuario.
    /// </summary>
    public partial class Frm_Inicio : Form
    {
        public Frm_Inicio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Las compañías con las que puede trabajar el usuario, como las lista el cambio de
        /// compañía: las asignadas en TUSERCOMP si es vendedor, si no todas las no eliminadas.
        /// </summary>
        private static DataTable _Mtd_Companias(string _P_Str_Usuario, bool _P_Bol_Vendedor)
        {
            // Both queries sort by company code. The seller query keeps only the companies linked
            // to the user in TUSERCOMP.
            string _Str_Sql = _P_Bol_Vendedor
                ? "SELECT TCOMPANY.ccompany, TGROUPCOMPANYD.cgroupcomp FROM TUSERCOMP INNER JOIN TCOMPANY ON TUSERCOMP.ccompany = TCOMPANY.ccompany " +
                  "INNER JOIN TGROUPCOMPANYD ON TCOMPANY.ccompany = TGROUPCOMPANYD.ccompany WHERE TUSERCOMP.cuser = @usuario AND TCOMPANY.cdelete = '0' ORDER BY TCOMPANY.ccompany"
                : "SELECT TCOMPANY.ccompany, TGROUPCOMPANYD.cgroupcomp FROM TCOMPANY INNER JOIN TGROUPCOMPANYD ON TCOMPANY.ccompany = TGROUPCOMPANYD.ccompany " +
                  "WHERE TCOMPANY.cdelete = '0' ORDER BY TCOMPANY.ccompany";
            return _Cls_Varios_Metodos._Mtd_Consulta(_Str_Sql, new SqlParameter("@usuario", _P_Str_Usuario));
        }

        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            string _Str_Usuario = _Txt_Usuario.Text.Trim();
            DataTable _Dt_Usuario = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cgroup, cvendedor FROM TUSER WHERE cuser = @usuario AND cpassw = @clave AND cdelete = 0",
                new SqlParameter("@usuario", _Str_Usuario), new SqlParameter("@clave", _Cls_Varios_Metodos._Mtd_ClaveEncriptada(_Txt_Clave.Text)));
            // When no user matches, the password is selected for retyping and nothing of the
            // session is set.
            if (_Dt_Usuario.Rows.Count == 0)
            {
                _Lbl_Mensaje.Text = "Usuario o clave incorrectos.";
                _Txt_Clave.Focus();
                _Txt_Clave.SelectAll();
                return;
            }
            // A user counts as a seller when cvendedor is non-blank after trimming: "V01" gives
            // true, "   " gives false.
            DataTable _Dt_Companias = _Mtd_Companias(_Str_Usuario, Convert.ToString(_Dt_Usuario.Rows[0]["cvendedor"]).Trim().Length > 0);
            // Without companies, the login stops before any session field is written.
            if (_Dt_Companias.Rows.Count == 0)
            {
                _Lbl_Mensaje.Text = "El usuario no tiene compañías asignadas.";
                return;
            }
            // The session starts in the first company of the sorted list, which is the lowest
            // code, together with that company's group.
            Frm_Padre._Str_Use = _Str_Usuario;
            Frm_Padre._Str_UserGroup = Convert.ToString(_Dt_Usuario.Rows[0]["cgroup"]).Trim();
            Frm_Padre._Str_Comp = Convert.ToString(_Dt_Companias.Rows[0]["ccompany"]).Trim();
            Frm_Padre._Str_GroupComp = Convert.ToString(_Dt_Companias.Rows[0]["cgroupcomp"]).Trim();
            // The data contexts are built only after the session fields are set, from the
            // connection string in Program._MyClsCnn.
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            // Setting DialogResult closes the modal dialog and tells the caller the login
            // succeeded.
            DialogResult = DialogResult.OK;
        }

        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
