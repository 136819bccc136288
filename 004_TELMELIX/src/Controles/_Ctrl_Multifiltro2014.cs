using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.Clases;

namespace TELMELIX.Controles
{
    public delegate void DelegadoDespuesSeleccionar(FiltroCombo pFiltro, List<FiltroGrid> pFiltrosGrid);
    public delegate void DelegadoEjecutada(List<FiltroGrid> pFiltros);
    public delegate void DelegadoValidar(List<FiltroGrid> pFiltros, ref bool pCancelar);
    public delegate void DelegadoCerrar();

    /// <summary>
    /// Panel de filtros de un informe. En "Filtrar por" el usuario elige un filtro (el formulario,
    /// avisado por FiltroSeleccionado, carga y muestra su panel con mostrarFiltro): una lista de
    /// valores que se marcan (compuesto; cada valor marcado es un filtro), un rango de fechas
    /// (filtros "cdesde" y "chasta") o una opción de una lista (combo), que se agregan con
    /// "Agregar". La lista de la derecha muestra los filtros elegidos; "Quitar" saca los
    /// seleccionados. "Consultar" pide la validación (Validando) y, si nadie la cancela, se
    /// oculta y entrega los filtros (BotonConsultarClick); la X lo oculta (Cerrando).
    /// </summary>
    public partial class _Ctrl_Multifiltro2014 : UserControl
    {
        public event DelegadoDespuesSeleccionar FiltroSeleccionado;
        public event DelegadoEjecutada BotonConsultarClick;
        public event DelegadoValidar Validando;
        public event DelegadoCerrar Cerrando;

        /// <summary>True: la primera vez que se carga una lista compuesta, todos sus valores quedan marcados.</summary>
        public bool SeleccionarTodos { get; set; }

        private readonly List<FiltroCombo> _Lst_FiltrarPor = new List<FiltroCombo>();
        // Los filtros de fecha y de combo agregados.
        private readonly List<FiltroGrid> _Lst_Filtros = new List<FiltroGrid>();
        // Los valores de cada lista compuesta, por el nombre del filtro; los marcados son filtros.
        private readonly Dictionary<string, List<FiltroGrid>> _Dic_Compuestos = new Dictionary<string, List<FiltroGrid>>();
        private FiltroCombo _Filtro_Actual;
        private bool _Bol_Mostrando;

        public _Ctrl_Multifiltro2014()
        {
            InitializeComponent();
            _Cmb_FiltrarPor.DisplayMember = "TituloFiltrarPor";
            _Cmb_Estados.DisplayMember = "Display";
            _Cmb_Estados.ValueMember = "Value";
        }

        /// <summary>Agrega una opción a "Filtrar por", en el orden en que se agregan.</summary>
        public void agregarFiltrarPor(FiltroCombo pFiltro)
        {
            _Lst_FiltrarPor.Add(pFiltro);
            _Cmb_FiltrarPor.Items.Add(pFiltro);
        }

        /// <summary>
        /// Muestra el panel de la clase de filtro: el del filtro elegido en "Filtrar por" si es de
        /// esa clase, si no el primero de esa clase.
        /// </summary>
        public void mostrarFiltro(_Enu_MultifiltroTipos pTipo)
        {
            _Filtro_Actual = _Mtd_FiltroDeTipo(pTipo);
            _Bol_Mostrando = true;
            _Cmb_FiltrarPor.SelectedItem = _Filtro_Actual;
            _Bol_Mostrando = false;
            _Pnl_Compuesto.Visible = pTipo == _Enu_MultifiltroTipos.MultifiltroTipoCompuesto;
            _Pnl_Fecha.Visible = pTipo == _Enu_MultifiltroTipos.MultifiltroTipoFecha;
            _Pnl_Combo.Visible = pTipo == _Enu_MultifiltroTipos.MultifiltroTipoCombo;
            string _Str_Etiqueta = _Filtro_Actual != null ? _Filtro_Actual.TituloEtiqueta : "";
            _Lbl_Compuesto.Text = _Str_Etiqueta;
            _Lbl_Combo.Text = _Str_Etiqueta;
            _Mtd_MostrarCompuesto();
        }

        /// <summary>
        /// Carga la lista compuesta con la primera tabla: columna 0 el valor, columna 1 la
        /// descripción. Un valor queda marcado si ya lo estaba; la primera vez, según SeleccionarTodos.
        /// </summary>
        public void cargarCompuesto(DataSet pDatos)
        {
            FiltroCombo _Filtro = _Mtd_FiltroDeTipo(_Enu_MultifiltroTipos.MultifiltroTipoCompuesto);
            List<FiltroGrid> _Lst_Anterior;
            bool _Bol_Cargado = _Dic_Compuestos.TryGetValue(_Filtro.Nombre, out _Lst_Anterior);
            List<FiltroGrid> _Lst_Valores = new List<FiltroGrid>();
            foreach (DataRow _Dr in pDatos.Tables[0].Rows)
            {
                string _Str_Valor = Convert.ToString(_Dr[0]);
                _Lst_Valores.Add(new FiltroGrid()
                {
                    Tipo = _Enu_MultifiltroTipos.MultifiltroTipoCompuesto,
                    Nombre = _Filtro.Nombre,
                    Titulo = _Filtro.TituloGrid,
                    Valor = _Str_Valor,
                    Descripcion = Convert.ToString(_Dr[pDatos.Tables[0].Columns.Count > 1 ? 1 : 0]),
                    Seleccionar = _Bol_Cargado ? _Lst_Anterior.Any(f => f.Seleccionar && f.Valor == _Str_Valor) : SeleccionarTodos
                });
            }
            _Dic_Compuestos[_Filtro.Nombre] = _Lst_Valores;
            _Mtd_MostrarCompuesto();
        }

        /// <summary>Agrega una opción a la lista del filtro de clase combo.</summary>
        public void agregarEstado(string pTexto, string pValor)
        {
            _Cmb_Estados.Items.Add(new _Cls_ArrayList(pTexto, pValor));
        }

        public void eliminarEstados()
        {
            _Cmb_Estados.Items.Clear();
        }

        private FiltroCombo _Mtd_FiltroDeTipo(_Enu_MultifiltroTipos pTipo)
        {
            FiltroCombo _Filtro = _Cmb_FiltrarPor.SelectedItem as FiltroCombo;
            return _Filtro != null && _Filtro.Tipo == pTipo ? _Filtro : _Lst_FiltrarPor.FirstOrDefault(f => f.Tipo == pTipo);
        }

        /// <summary>Los filtros elegidos: los valores marcados de las listas compuestas, luego los agregados.</summary>
        private List<FiltroGrid> _Mtd_Filtros()
        {
            return _Dic_Compuestos.Values.SelectMany(l => l).Where(f => f.Seleccionar).Concat(_Lst_Filtros).ToList();
        }

        private void _Mtd_MostrarCompuesto()
        {
            List<FiltroGrid> _Lst_Valores;
            _Dg_Compuesto.Rows.Clear();
            if (_Filtro_Actual != null && _Filtro_Actual.Tipo == _Enu_MultifiltroTipos.MultifiltroTipoCompuesto && _Dic_Compuestos.TryGetValue(_Filtro_Actual.Nombre, out _Lst_Valores))
            {
                foreach (FiltroGrid _Fg in _Lst_Valores)
                    _Dg_Compuesto.Rows[_Dg_Compuesto.Rows.Add(_Fg.Seleccionar, _Fg.Valor, _Fg.Descripcion)].Tag = _Fg;
            }
            _Mtd_MostrarFiltros();
        }

        private void _Mtd_MostrarFiltros()
        {
            _Dg_Filtros.Rows.Clear();
            foreach (FiltroGrid _Fg in _Mtd_Filtros())
                _Dg_Filtros.Rows[_Dg_Filtros.Rows.Add(_Fg.Titulo, _Fg.Descripcion)].Tag = _Fg;
        }

        /// <summary>Agrega un filtro, en lugar del que ya tenga el mismo nombre.</summary>
        private void _Mtd_Agregar(FiltroGrid pFiltro)
        {
            _Lst_Filtros.RemoveAll(f => f.Nombre == pFiltro.Nombre);
            _Lst_Filtros.Add(pFiltro);
        }

        private void _Cmb_FiltrarPor_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltroCombo _Filtro = _Cmb_FiltrarPor.SelectedItem as FiltroCombo;
            if (!_Bol_Mostrando && _Filtro != null && FiltroSeleccionado != null)
                FiltroSeleccionado(_Filtro, _Mtd_Filtros());
        }

        private void _Dg_Compuesto_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_Dg_Compuesto.IsCurrentCellDirty)
                _Dg_Compuesto.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void _Dg_Compuesto_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Mientras se llena la grilla la fila aún no tiene su filtro en Tag.
            FiltroGrid _Fg = e.RowIndex >= 0 && e.ColumnIndex == _Col_Seleccionar.Index ? _Dg_Compuesto.Rows[e.RowIndex].Tag as FiltroGrid : null;
            if (_Fg == null)
                return;
            _Fg.Seleccionar = Convert.ToBoolean(_Dg_Compuesto.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            _Mtd_MostrarFiltros();
        }

        private void _Bt_AgregarFecha_Click(object sender, EventArgs e)
        {
            string _Str_Desde = _Dtp_Desde.Value.ToString("dd/MM/yyyy");
            string _Str_Hasta = _Dtp_Hasta.Value.ToString("dd/MM/yyyy");
            _Mtd_Agregar(new FiltroGrid() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoFecha, Nombre = "cdesde", Titulo = "Desde:", Valor = _Str_Desde, Descripcion = _Str_Desde });
            _Mtd_Agregar(new FiltroGrid() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoFecha, Nombre = "chasta", Titulo = "Hasta:", Valor = _Str_Hasta, Descripcion = _Str_Hasta });
            _Mtd_MostrarFiltros();
        }

        private void _Bt_AgregarCombo_Click(object sender, EventArgs e)
        {
            _Cls_ArrayList _Estado = _Cmb_Estados.SelectedItem as _Cls_ArrayList;
            if (_Estado == null || _Filtro_Actual == null)
                return;
            _Mtd_Agregar(new FiltroGrid() { Tipo = _Enu_MultifiltroTipos.MultifiltroTipoCombo, Nombre = _Filtro_Actual.Nombre, Titulo = _Filtro_Actual.TituloGrid, Valor = _Estado.Value, Descripcion = _Estado.Display });
            _Mtd_MostrarFiltros();
        }

        private void _Bt_Quitar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow _Row in _Dg_Filtros.SelectedRows)
            {
                FiltroGrid _Fg = (FiltroGrid)_Row.Tag;
                _Fg.Seleccionar = false;
                _Lst_Filtros.Remove(_Fg);
            }
            _Mtd_MostrarCompuesto();
        }

        private void _Bt_Consultar_Click(object sender, EventArgs e)
        {
            List<FiltroGrid> _Lst = _Mtd_Filtros();
            bool _Bol_Cancelar = false;
            if (Validando != null)
                Validando(_Lst, ref _Bol_Cancelar);
            if (_Bol_Cancelar)
                return;
            Visible = false;
            if (BotonConsultarClick != null)
                BotonConsultarClick(_Lst);
        }

        private void _Bt_Cerrar_Click(object sender, EventArgs e)
        {
            Visible = false;
            if (Cerrando != null)
                Cerrando();
        }
    }
}
