/*
 * Displays a finished reposition with its beneficiary and marks it approved once the typed
 * password passes _Mtd_VerificarClaveUsuario. The constructor fills read-only boxes from its
 * arguments and one beneficiary query. The approve handler then reloads the TREPOSICIONESM header
 * by group, company and number, sets the approval status, server date and user, and submits the
 * change. A wrong password writes nothing and leaves the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.DataContext;

namespace TELMELIX
{
    /// <summary>
    /// Diálogo de Frm_ReposicionCxP: muestra la reposición finalizada que se va a aprobar (número,
    /// tipo, monto a reponer y beneficiario) y pide la clave del usuario. Con la clave correcta
    /// marca la reposición como aprobada (cestatusfirma 1) y cierra con DialogResult.Yes.
    /// </summary>
    public partial class Frm_ReposicionCxP_Aprobacion : Form
    {
        /// <summary>
        /// This is the only constructor argument kept; the approve handler combines it with the
        /// group and company from Frm_Padre to find the header row.
        /// </summary>
        private readonly int _Int_Reposicion;
        private readonly _Cls_Varios_Metodos _Cls_VariosMetodos = new _Cls_Varios_Metodos(true);

        public Frm_ReposicionCxP_Aprobacion(int _P_Int_Reposicion, string _P_Str_TipoReposicion, decimal _P_Dec_MontoReponer, int _P_Int_Beneficiario)
        {
            InitializeComponent();
            _Int_Reposicion = _P_Int_Reposicion;
            _Txt_Reposicion.Text = _P_Int_Reposicion.ToString();
            // Any code other than "G", including an empty string, shows as petty cash.
            _Txt_Tipo.Text = _P_Str_TipoReposicion == "G" ? "REPOSICIÓN DE GASTOS" : "REPOSICIÓN DE CAJA CHICA";
            // For example, 1234.5 shows as "1,234.50", using the current culture's separators.
            _Txt_Monto.Text = _P_Dec_MontoReponer.ToString("#,##0.00");
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT crif, cnombre + ' ' + capellido, ISNULL(cnumcuenta,'') FROM VST_T3_BENEFICIARIOS WHERE cbeneficiario = @beneficiario",
                new SqlParameter("@beneficiario", _P_Int_Beneficiario));
            // With no matching beneficiary, the name and account boxes stay blank and the dialog
            // still opens.
            if (_Dt.Rows.Count > 0)
            {
                // Shows the crif followed by the upper-cased full name; column 2 is already turned
                // into '' by ISNULL in the query.
                _Txt_Beneficiario.Text = Convert.ToString(_Dt.Rows[0][0]).Trim() + " " + Convert.ToString(_Dt.Rows[0][1]).Trim().ToUpper();
                _Txt_Cuenta.Text = Convert.ToString(_Dt.Rows[0][2]).Trim();
            }
        }

        private void _Bt_Aprobar_Click(object sender, EventArgs e)
        {
            if (_Cls_VariosMetodos._Mtd_VerificarClaveUsuario(_Txt_Clave.Text.Trim()))
            {
                Cursor = Cursors.WaitCursor;
                // Replaces the shared Program._Dat_Tablas with a new context before reading, so no
                // entities tracked by an earlier context are reused.
                Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
                // Single throws when no header or more than one header matches, so a missing
                // reposition ends in an exception rather than a silent no-op.
                TREPOSICIONESM _Dat_CabM = Program._Dat_Tablas.TREPOSICIONESM.Single(Campos => Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                           && Campos.ccompany == Frm_Padre._Str_Comp && Campos.cidreposiciones == _Int_Reposicion);
                _Dat_CabM.cestatusfirma = 1;
                // The update date comes from the database server, not the client clock.
                _Dat_CabM.cdateupd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ();
                _Dat_CabM.cuserupd = Frm_Padre._Str_Use;
                Program._Dat_Tablas.SubmitChanges();

                // Los avisos de la pantalla de inicio se recargan, como al rechazar.
                ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);
                Cursor = Cursors.Default;
                MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal dialog; the caller tells Yes (approved)
                // apart from Cancel.
                DialogResult = DialogResult.Yes;
            }
            else
            {
                // Nothing has been written at this point; focus returns to the password box with
                // its text selected so it can be retyped.
                MessageBox.Show(this, "Clave incorrecta!!!", "Verificar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _Txt_Clave.Focus();
                _Txt_Clave.Select(0, _Txt_Clave.Text.Length);
            }
        }

        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
