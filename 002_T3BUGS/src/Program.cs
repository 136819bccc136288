using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using clslibraryconssa.ClaseBD.Resultado;
using T3BUGS.CLASES;

namespace T3BUGS
{
    static class Program
    {
        /// <summary>
        /// Instancia para realizar conexión con la base de datos.
        /// </summary>
        public static _Cls_Conexion _MyClsCnn = new _Cls_Conexion(); 

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] _P_Str_Parametros)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Passes the first argument only, or an empty string when none is given.
            Application.Run(new Frm_Inicio(_P_Str_Parametros.Length > 0 ? _P_Str_Parametros[0] : string.Empty));
        }
    }
}
