using System.Drawing;
using System.Windows.Forms;
using TELMELIX.Controles;

namespace TELMELIX
{
    /// <summary>
    /// Ventana de búsqueda: muestra la consulta en una grilla con su barra "Buscar por" (una
    /// opción del menú por campo) y, al hacer doble clic en una fila, escribe su primera columna
    /// en la caja de texto del formulario que la abrió y se cierra.
    /// </summary>
    public class Frm_Busqueda : Form
    {
        private readonly _Ctrl_Busqueda _Ctrl_Busqueda1 = new _Ctrl_Busqueda { Name = "_Ctrl_Busqueda1", Dock = DockStyle.Top };
        private readonly DataGridView _Dg_Grid = new DataGridView
        {
            Name = "_Dg_Grid",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };
        private readonly TextBox _Txt_Destino;

        public Frm_Busqueda(string _P_Str_Sql, string[] _P_Str_Campos, string _P_Str_Titulo, ToolStripMenuItem[] _P_Tsm_Menu, TextBox _P_Txt_Destino)
        {
            Name = "Frm_Busqueda";
            Text = _P_Str_Titulo;
            ClientSize = new Size(600, 300);
            Font = new Font("Verdana", 6.75F);
            _Txt_Destino = _P_Txt_Destino;
            Controls.Add(_Dg_Grid);
            Controls.Add(_Ctrl_Busqueda1);
            _Dg_Grid.CellDoubleClick += _Dg_Grid_CellDoubleClick;
            _Dg_Grid.RowHeaderMouseDoubleClick += _Dg_Grid_RowHeaderMouseDoubleClick;
            _Ctrl_Busqueda1._Mtd_Inicializar(_P_Str_Sql, _P_Str_Campos, _P_Str_Titulo, _P_Tsm_Menu, _Dg_Grid, true, "");
        }

        private void _Dg_Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            _Mtd_Elegir(e.RowIndex);
        }

        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            _Mtd_Elegir(e.RowIndex);
        }

        private void _Mtd_Elegir(int _P_Int_Fila)
        {
            if (_P_Int_Fila < 0)
                return;
            _Txt_Destino.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, _P_Int_Fila).Trim();
            Close();
        }
    }
}
