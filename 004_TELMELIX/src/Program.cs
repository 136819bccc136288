using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.DataContext;

namespace TELMELIX
{
    static class Program
    {
        /// <summary>
        /// Las conexiones a las bases de datos, leídas de App.config.
        /// </summary>
        public static _Cls_Conexion _MyClsCnn = new _Cls_Conexion();
        /// <summary>
        /// Los contextos LINQ de tablas y vistas; Frm_Inicio los crea al iniciar la sesión.
        /// </summary>
        public static _Dat_CntxTablasDataContext _Dat_Tablas;
        public static _Dat_CntxVistasDataContext _Dat_Vistas;

        [STAThread]
        static void Main()
        {
            // Fechas y montos se leen y escriben con la configuración regional de Venezuela.
            CultureInfo _Ci = new CultureInfo("es-VE");
            CultureInfo.DefaultThreadCurrentCulture = _Ci;
            Thread.CurrentThread.CurrentCulture = _Ci;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (Type.GetType("Mono.Runtime") != null)
                Application.AddMessageFilter(new _Cls_DobleClicEncabezadoFila());
            using (Frm_Inicio _Frm_Login = new Frm_Inicio())
            {
                if (_Frm_Login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new Frm_Padre());
        }
    }
}
