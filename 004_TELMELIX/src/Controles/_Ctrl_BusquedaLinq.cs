using System;
using System.Reflection;
using System.Windows.Forms;

namespace TELMELIX.Controles
{
    /// <summary>
    /// Barra de búsqueda de los formularios que filtran su grilla con LINQ: el formulario da el
    /// método que vuelve a llenar la grilla (_Mtd_Tool_Metodo) y las opciones de "Buscar por"
    /// (_Mtd_Tool_Menu). El formulario lee el texto en _Tool_Texto y la opción elegida en
    /// _Tool_Items.Tag; al pulsar Buscar o Enter la barra llama a su método.
    /// </summary>
    public partial class _Ctrl_BusquedaLinq : UserControl
    {
        private Form _Frm_Formulario;
        private string _Str_Metodo = "";

        public _Ctrl_BusquedaLinq()
        {
            InitializeComponent();
        }

        /// <summary>El formulario y el nombre del método sin parámetros que hace la búsqueda.</summary>
        public void _Mtd_Tool_Metodo(Form _P_Frm_Formulario, string _P_Str_Metodo)
        {
            _Frm_Formulario = _P_Frm_Formulario;
            _Str_Metodo = _P_Str_Metodo;
        }

        /// <summary>Agrega una opción de "Buscar por"; la primera queda elegida.</summary>
        public void _Mtd_Tool_Menu(string _P_Str_Texto)
        {
            ToolStripMenuItem _Tsm_Item = new ToolStripMenuItem(_P_Str_Texto);
            _Tsm_Item.Click += (s, e) => _Mtd_ElegirItem(_P_Str_Texto);
            _Tool_Items.DropDownItems.Add(_Tsm_Item);
            if (_Tool_Items.DropDownItems.Count == 1)
                _Mtd_ElegirItem(_P_Str_Texto);
        }

        private void _Mtd_ElegirItem(string _P_Str_Texto)
        {
            _Tool_Items.Tag = _P_Str_Texto;
            _Tool_Items.Text = "Buscar por: " + _P_Str_Texto;
        }

        private void _Mtd_Buscar()
        {
            if (_Frm_Formulario == null)
                return;
            MethodInfo _Mi = _Frm_Formulario.GetType().GetMethod(_Str_Metodo, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            if (_Mi != null)
                _Mi.Invoke(_Frm_Formulario, null);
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
