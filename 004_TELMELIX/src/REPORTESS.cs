using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// Muestra o imprime un informe de Report/ ("T3.Report.rX" nombra TELMELIX.Report.rX) con las
    /// filas de las vistas que se le nombran, filtradas por la fórmula de selección, y la cabecera
    /// de la compañía (nombre, RIF y NIT) en los objetos de texto de la sección indicada.
    /// </summary>
    public partial class REPORTESS : Form
    {
        private ReportClass _Rpt_Reporte;

        /// <summary>
        /// Informe de las vistas _P_Str_Tablas. _P_Str_Formato no lo usa ningún llamador (todos pasan
        /// ""). Con _P_Bol_Imprimir va además a la impresora de _P_Pd_Dialogo.
        /// </summary>
        public REPORTESS(string[] _P_Str_Tablas, string _P_Str_Formato, string _P_Str_Reporte, string _P_Str_Seccion,
            string _P_Str_Cabecera, string _P_Str_Rif, string _P_Str_Nit, string _P_Str_Formula,
            PrintDialog _P_Pd_Dialogo, bool _P_Bol_Imprimir)
            : this(_P_Str_Tablas, new string[0], _P_Str_Formato, _P_Str_Reporte, _P_Str_Seccion, _P_Str_Cabecera,
                _P_Str_Rif, _P_Str_Nit, _P_Str_Formula, _P_Pd_Dialogo, _P_Bol_Imprimir, false)
        {
        }

        /// <summary>
        /// Igual, con las vistas de los subinformes (_P_Str_SubTablas, filtradas por la misma fórmula).
        /// _P_Bol_Sada (la carga lleva rubros que piden guía SADA) lo mostraría el diseño del informe,
        /// que no está en el repositorio: aquí no cambia nada.
        /// </summary>
        public REPORTESS(string[] _P_Str_Tablas, string[] _P_Str_SubTablas, string _P_Str_Formato, string _P_Str_Reporte,
            string _P_Str_Seccion, string _P_Str_Cabecera, string _P_Str_Rif, string _P_Str_Nit, string _P_Str_Formula,
            PrintDialog _P_Pd_Dialogo, bool _P_Bol_Imprimir, bool _P_Bol_Sada)
        {
            InitializeComponent();
            _Mtd_CrearReporte(_P_Str_Reporte, _P_Str_Seccion, _P_Str_Cabecera, _P_Str_Rif, _P_Str_Nit);
            DataSet _Ds_Datos = new DataSet();
            string _Str_Where = _P_Str_Formula.Trim().Length > 0 ? " WHERE " + _P_Str_Formula : "";
            foreach (string _Str_Vista in _P_Str_Tablas.Concat(_P_Str_SubTablas))
            {
                DataTable _Dt_Vista = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset("SELECT * FROM " + _Str_Vista + _Str_Where).Tables[0];
                _Dt_Vista.DataSet.Tables.Remove(_Dt_Vista);
                _Dt_Vista.TableName = _Str_Vista;
                _Ds_Datos.Tables.Add(_Dt_Vista);
            }
            _Rpt_Reporte.SetDataSource(_Ds_Datos);
            _Rpv_Main.ReportSource = _Rpt_Reporte;
            if (_P_Bol_Imprimir)
                _Rpt_Reporte.PrintToPrinter(_P_Pd_Dialogo.PrinterSettings, _P_Pd_Dialogo.PrinterSettings.DefaultPageSettings, false);
        }

        /// <summary>
        /// Informe de una tabla ya cargada por el llamador (las filas de su grid).
        /// </summary>
        public REPORTESS(string _P_Str_Reporte, DataTable _P_Dt_Tabla, string _P_Str_Seccion, string _P_Str_Cabecera,
            string _P_Str_Rif, string _P_Str_Nit)
        {
            InitializeComponent();
            _Mtd_CrearReporte(_P_Str_Reporte, _P_Str_Seccion, _P_Str_Cabecera, _P_Str_Rif, _P_Str_Nit);
            _Rpt_Reporte.SetDataSource(_P_Dt_Tabla);
            _Rpv_Main.ReportSource = _Rpt_Reporte;
        }

        /// <summary>
        /// Crea la clase del informe y, si se nombra la sección, pone en ella la cabecera de la
        /// compañía actual.
        /// </summary>
        private void _Mtd_CrearReporte(string _P_Str_Reporte, string _P_Str_Seccion, string _P_Str_Cabecera,
            string _P_Str_Rif, string _P_Str_Nit)
        {
            string _Str_Clase = Regex.Replace(_P_Str_Reporte, @"^T3\.", "TELMELIX.");
            _Rpt_Reporte = (ReportClass)Activator.CreateInstance(typeof(REPORTESS).Assembly.GetType(_Str_Clase, true));
            if (_P_Str_Seccion.Length == 0) return;
            DataRow _Row_Compania = _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT cname, crif, cnit FROM TCOMPANY WHERE ccompany = @ccompany",
                new SqlParameter("@ccompany", Frm_Padre._Str_Comp)).Rows[0];
            _Mtd_Texto(_P_Str_Seccion, _P_Str_Cabecera, Convert.ToString(_Row_Compania["cname"]).Trim());
            _Mtd_Texto(_P_Str_Seccion, _P_Str_Rif, Convert.ToString(_Row_Compania["crif"]).Trim());
            _Mtd_Texto(_P_Str_Seccion, _P_Str_Nit, Convert.ToString(_Row_Compania["cnit"]).Trim());
        }

        private void _Mtd_Texto(string _P_Str_Seccion, string _P_Str_Objeto, string _P_Str_Texto)
        {
            TextObject _Txt_Objeto = _Rpt_Reporte.ReportDefinition.Sections[_P_Str_Seccion].ReportObjects[_P_Str_Objeto] as TextObject;
            if (_Txt_Objeto != null)
                _Txt_Objeto.Text = _P_Str_Texto;
        }
    }
}
