using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using TELMELIX.Clases;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Métodos de uso general de los formularios: consultas a la base de datos principal,
    /// permisos del usuario, combos y el color de los controles con el foco.
    /// </summary>
    public partial class _Cls_Varios_Metodos
    {
        private readonly Control[] _Ctrl_Controles = new Control[0];

        public _Cls_Varios_Metodos(bool _P_Bol_Inicializar)
        {
        }

        public _Cls_Varios_Metodos(Control _P_Ctrl_Control)
        {
            _Ctrl_Controles = new Control[] { _P_Ctrl_Control };
        }

        public _Cls_Varios_Metodos(Control[] _P_Ctrl_Controles)
        {
            _Ctrl_Controles = _P_Ctrl_Controles;
        }

        /// <summary>
        /// Ejecuta una consulta con parámetros en la base de datos principal.
        /// </summary>
        internal static DataTable _Mtd_Consulta(string _P_Str_Sql, params SqlParameter[] _P_Parametros)
        {
            DataTable _Dt = new DataTable();
            using (SqlConnection _Cnn = new SqlConnection(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex))
            using (SqlDataAdapter _Da = new SqlDataAdapter(_P_Str_Sql, _Cnn))
            {
                _Da.SelectCommand.Parameters.AddRange(_P_Parametros);
                _Da.Fill(_Dt);
            }
            return _Dt;
        }

        /// <summary>La fecha del servidor, sin la hora.</summary>
        public static DateTime _Mtd_SQLGetDate()
        {
            return _Mtd_SQLGetDateServ().Date;
        }

        /// <summary>La fecha y hora del servidor.</summary>
        public static DateTime _Mtd_SQLGetDateServ()
        {
            return Convert.ToDateTime(_Mtd_Consulta("SELECT GETDATE()").Rows[0][0]);
        }

        /// <summary>Un monto escrito como lo lee SQL: punto decimal, sin separador de miles.</summary>
        public static string _Mtd_MontosSQL(decimal _P_Dec_Monto)
        {
            return _P_Dec_Monto.ToString(CultureInfo.InvariantCulture);
        }

        public static string _Mtd_MontosSQL(double _P_Dbl_Monto)
        {
            return _P_Dbl_Monto.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>El filtro SQL de la compañía con la que se trabaja.</summary>
        public static string _Mtd_SQL_Comp()
        {
            return "ccompany='" + Frm_Padre._Str_Comp.Replace("'", "''") + "'";
        }

        /// <summary>True si la base de datos principal responde.</summary>
        public static bool _Mtd_VerificarCnn()
        {
            return _Mtd_ConexionResponde(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
        }

        /// <summary>True si se puede abrir una conexión con esa cadena.</summary>
        private static bool _Mtd_ConexionResponde(string _P_Str_Conexion)
        {
            try
            {
                using (SqlConnection _Cnn = new SqlConnection(_P_Str_Conexion))
                {
                    _Cnn.Open();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Los elementos de una lista a partir de la consulta: la primera columna es el valor y la
        /// segunda el texto (la primera también, si no hay segunda).
        /// </summary>
        private static List<_Cls_ArrayList> _Mtd_Elementos(string _P_Str_Sql, params SqlParameter[] _P_Parametros)
        {
            DataTable _Dt = _Mtd_Consulta(_P_Str_Sql, _P_Parametros);
            List<_Cls_ArrayList> _Lst = new List<_Cls_ArrayList>();
            foreach (DataRow _Dr in _Dt.Rows)
            {
                _Lst.Add(new _Cls_ArrayList(Convert.ToString(_Dr[_Dt.Columns.Count > 1 ? 1 : 0]), Convert.ToString(_Dr[0])));
            }
            return _Lst;
        }

        /// <summary>
        /// Llena el combo con el resultado de la consulta (con sus parámetros): la primera columna es el valor y la
        /// segunda el texto. El primer elemento, "...", es la opción vacía.
        /// </summary>
        public void _Mtd_CargarCombo(ComboBox _P_Cmb_Combo, string _P_Str_Sql, params SqlParameter[] _P_Parametros)
        {
            List<_Cls_ArrayList> _Lst = _Mtd_Elementos(_P_Str_Sql, _P_Parametros);
            _Lst.Insert(0, new _Cls_ArrayList("...", "nulo"));
            _P_Cmb_Combo.DataSource = null;
            _P_Cmb_Combo.DisplayMember = "Display";
            _P_Cmb_Combo.ValueMember = "Value";
            _P_Cmb_Combo.DataSource = _Lst;
        }

        /// <summary>True si el grupo del usuario tiene permiso para el proceso.</summary>
        public bool _Mtd_UsuarioProceso(string _P_Str_Usuario, string _P_Str_Proceso)
        {
            return _Mtd_Consulta("SELECT TGROUPPROC.cproceso FROM TUSER INNER JOIN TGROUPPROC ON TUSER.cgroup = TGROUPPROC.cgroup " +
                "WHERE TUSER.cuser = @usuario AND TGROUPPROC.cproceso = @proceso",
                new SqlParameter("@usuario", _P_Str_Usuario), new SqlParameter("@proceso", _P_Str_Proceso)).Rows.Count > 0;
        }

        /// <summary>"1" si el usuario tiene firma autorizada; "0" si no.</summary>
        public string _Mtd_ObtenerUsuarioFirma(string _P_Str_Usuario)
        {
            DataTable _Dt = _Mtd_Consulta("SELECT cfirma FROM TUSER WHERE cuser = @usuario", new SqlParameter("@usuario", _P_Str_Usuario));
            return _Dt.Rows.Count > 0 && Convert.ToString(_Dt.Rows[0][0]).Trim() == "1" ? "1" : "0";
        }

        /// <summary>La clave como se guarda en TUSER.cpassw: MD5 del texto en UTF-16, en hexadecimal.</summary>
        public static string _Mtd_ClaveEncriptada(string _P_Str_Clave)
        {
            byte[] _Byt_Hash = MD5.Create().ComputeHash(new UnicodeEncoding().GetBytes(_P_Str_Clave));
            return BitConverter.ToString(_Byt_Hash).Replace("-", "");
        }

        /// <summary>True si la clave es la del usuario que inició la sesión.</summary>
        public bool _Mtd_VerificarClaveUsuario(string _P_Str_Clave)
        {
            return _Mtd_Consulta("SELECT cuser FROM TUSER WHERE cuser = @usuario AND cpassw = @clave",
                new SqlParameter("@usuario", Frm_Padre._Str_Use), new SqlParameter("@clave", _Mtd_ClaveEncriptada(_P_Str_Clave))).Rows.Count > 0;
        }

        /// <summary>
        /// Resalta el control mientras tiene el foco, y lo devuelve a su color al perderlo.
        /// </summary>
        public void _Mtd_Foco()
        {
            foreach (Control _Ctrl in _Ctrl_Controles)
            {
                if (_Ctrl is TextBoxBase || _Ctrl is ComboBox || _Ctrl is NumericUpDown || _Ctrl is DateTimePicker)
                {
                    _Ctrl.Enter += (s, e) => ((Control)s).BackColor = Color.FromArgb(255, 255, 192);
                    _Ctrl.Leave += (s, e) => ((Control)s).BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// Deja escribir en la caja sólo un número de a lo sumo _P_Int_Enteros cifras enteras y
        /// _P_Int_Decimales decimales, con la coma decimal de la configuración regional.
        /// </summary>
        public void _Mtd_Valida_Numeros(TextBox _P_Txt_Caja, KeyPressEventArgs _P_Evt, int _P_Int_Enteros, int _P_Int_Decimales)
        {
            if (char.IsControl(_P_Evt.KeyChar))
                return;
            string _Str_Sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string _Str_Texto = _P_Txt_Caja.Text.Remove(_P_Txt_Caja.SelectionStart, _P_Txt_Caja.SelectionLength)
                .Insert(_P_Txt_Caja.SelectionStart, _P_Evt.KeyChar.ToString());
            string[] _Str_Partes = _Str_Texto.Split(new[] { _Str_Sep }, StringSplitOptions.None);
            bool _Bol_Valido = (char.IsDigit(_P_Evt.KeyChar) || _P_Evt.KeyChar.ToString() == _Str_Sep && _P_Int_Decimales > 0)
                && _Str_Partes.Length <= 2 && _Str_Partes[0].Length <= _P_Int_Enteros
                && (_Str_Partes.Length == 1 || _Str_Partes[1].Length <= _P_Int_Decimales);
            _P_Evt.Handled = !_Bol_Valido;
        }
    }
}
