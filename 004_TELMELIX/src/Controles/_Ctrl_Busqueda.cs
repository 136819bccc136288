using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TELMELIX.Controles
{
    /// <summary>
    /// Barra de búsqueda sobre una grilla: el usuario elige en "Buscar por" la columna (una por
    /// cada opción del menú, en el orden de los campos) y escribe el texto; la grilla se vuelve a
    /// llenar con la consulta filtrada por ese campo.
    /// </summary>
    public partial class _Ctrl_Busqueda : UserControl
    {
        private string _Str_Sql = "";
        private string[] _Str_Campos = new string[0];
        private string _Str_Orden = "";
        private bool _Bol_Contiene;
        private int _Int_Campo;
        private DataGridView _Dg_Grid;

        public _Ctrl_Busqueda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepara la búsqueda y llena la grilla con la consulta completa.
        /// </summary>
        /// <param name="_P_Str_Sql">La consulta de la grilla.</param>
        /// <param name="_P_Str_Campos">Los campos por los que se puede buscar.</param>
        /// <param name="_P_Str_Titulo">El título de la barra.</param>
        /// <param name="_P_Tsm_Menu">Una opción de "Buscar por" por campo.</param>
        /// <param name="_P_Dg_Grid">La grilla que se llena.</param>
        /// <param name="_P_Bol_Contiene">True: el campo contiene el texto; false: empieza por él.</param>
        /// <param name="_P_Str_Orden">Lo que va al final de la consulta (ORDER BY ...).</param>
        /// <param name="_P_Str_CampoInicial">El campo elegido al empezar; si no, el primero.</param>
        public void _Mtd_Inicializar(string _P_Str_Sql, string[] _P_Str_Campos, string _P_Str_Titulo, ToolStripMenuItem[] _P_Tsm_Menu, DataGridView _P_Dg_Grid, bool _P_Bol_Contiene, string _P_Str_Orden, string _P_Str_CampoInicial = "")
        {
            _Str_Sql = _P_Str_Sql;
            _Str_Campos = _P_Str_Campos;
            _Str_Orden = _P_Str_Orden ?? "";
            _Bol_Contiene = _P_Bol_Contiene;
            _Dg_Grid = _P_Dg_Grid;
            _Lbl_Titulo.Text = _P_Str_Titulo;
            _Tsd_BuscarPor.DropDownItems.Clear();
            for (int _Int_I = 0; _Int_I < _P_Tsm_Menu.Length; _Int_I++)
            {
                int _Int_Indice = _Int_I;
                _P_Tsm_Menu[_Int_I].Click += (s, e) => _Mtd_ElegirCampo(_Int_Indice);
                _Tsd_BuscarPor.DropDownItems.Add(_P_Tsm_Menu[_Int_I]);
            }
            _Int_Campo = Math.Max(0, Array.IndexOf(_Str_Campos, _P_Str_CampoInicial));
            _Mtd_ElegirCampo(_Int_Campo);
            _Tool_Texto.Text = "";
            _Mtd_Buscar();
        }

        private void _Mtd_ElegirCampo(int _P_Int_Campo)
        {
            _Int_Campo = _P_Int_Campo;
            _Tsd_BuscarPor.Text = _Int_Campo < _Tsd_BuscarPor.DropDownItems.Count ? "Buscar por: " + _Tsd_BuscarPor.DropDownItems[_Int_Campo].Text : "Buscar por";
        }

        /// <summary>Llena la grilla con la consulta, filtrada por el texto escrito.</summary>
        public void _Mtd_Buscar()
        {
            if (_Dg_Grid == null)
                return;
            string _Str_Texto = _Tool_Texto.Text.Trim();
            string _Str_Consulta = _Str_Sql;
            SqlParameter[] _Parametros = new SqlParameter[0];
            if (_Str_Texto.Length > 0 && _Int_Campo < _Str_Campos.Length)
            {
                _Str_Consulta += (_Str_Sql.ToUpper().Contains(" WHERE ") ? " AND " : " WHERE ") + _Str_Campos[_Int_Campo] + " LIKE @texto";
                _Parametros = new[] { new SqlParameter("@texto", (_Bol_Contiene ? "%" : "") + _Str_Texto + "%") };
            }
            _Dg_Grid.DataSource = TELMELIX.CLASES._Cls_Varios_Metodos._Mtd_Consulta(_Str_Consulta + " " + _Str_Orden, _Parametros);
        }

        /// <summary>El texto de una celda de la grilla.</summary>
        public string _Mtd_RetornarStringCelda(int _P_Int_Columna, int _P_Int_Fila)
        {
            return Convert.ToString(_Dg_Grid.Rows[_P_Int_Fila].Cells[_P_Int_Columna].Value);
        }

        private void _Tool_Buscar_Click(object sender, EventArgs e)
        {
            _Mtd_Buscar();
        }

        private void _Tool_Texto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                _Mtd_Buscar();
        }
    }
}
