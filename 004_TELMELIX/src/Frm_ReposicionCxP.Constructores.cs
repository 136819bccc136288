namespace TELMELIX {
    using System;
    using System.Linq;
    using System.Windows.Forms;
    
    
    public partial class Frm_ReposicionCxP : global::System.Windows.Forms.Form{

        /// <summary>
        /// Applies the standard styling, then loads the grid using whichever filter radio button
        /// starts checked.
        /// </summary>
        public Frm_ReposicionCxP() {            
            this.InitializeComponent();            
            this._Mtd_Color_Estandar(this);
            this._Mtd_Actualizar();
        }

        /// <summary>
        /// A value of 1 preselects incomplete replacements; any other value preselects those
        /// pending approval. The grid is not loaded here.
        /// </summary>
        public Frm_ReposicionCxP(int _P_Int_Sw) {            
            this.InitializeComponent();            
            this._Mtd_Color_Estandar(this);
            if (_P_Int_Sw == 1) { _Rb_Incompletas.Checked = true; } else { _Rb_PorAprobar.Checked = true; }
        }
        
        private CLASES._Cls_Varios_Metodos _Cls_VariosMetodos = new CLASES._Cls_Varios_Metodos(true);
        clslibraryconssa._Cls_Formato _Cls_Formato = new clslibraryconssa._Cls_Formato("es-VE");
           
        /// <summary>
        /// Walks the whole control tree. Containers are recursed into, and leaf controls get
        /// _Mtd_Foco unless their exact type is RadioButton. A subclass of RadioButton is not
        /// excluded.
        /// </summary>
        private void _Mtd_Color_Estandar(global::System.Windows.Forms.Control _P_Ctrl_Control) {
            foreach (global::System.Windows.Forms.Control _Ctrl_Control in _P_Ctrl_Control.Controls) {                
                if (_Ctrl_Control.Controls.Count > 0) {
                    _Mtd_Color_Estandar(_Ctrl_Control);
                } else {
                    if (_Ctrl_Control.GetType() != typeof(RadioButton)) {
                        new CLASES._Cls_Varios_Metodos(new Control[] { _Ctrl_Control })._Mtd_Foco();
                    }
                }                
            }
        }


        private void _Mtd_HeaderText(global::System.Windows.Forms.DataGridView _P_Dg_Grid) {
            foreach (global::System.Windows.Forms.DataGridViewColumn _Col_Columna in _P_Dg_Grid.Columns) {
                _Col_Columna.HeaderText = _Col_Columna.HeaderText.Replace("_", " ");
            }
        }

        private string _Mtd_FormtadoMoneda(decimal? _P_Dec_Monto) {
            // A null amount becomes 0 and shows "0.00". 1234.5 shows "1,234.50", with separators
            // taken from the current culture.
            return Convert.ToDecimal(_P_Dec_Monto).ToString("#,##0.00");
        }

        private void _Mtd_CargarCombo() {
            ///--------------------  combo tipo  --------------
            _Cls_CargarCombo _Cls_Tabla1 = new _Cls_CargarCombo();
            // The "0" placeholder is selected at the end, so the combo starts on "..." rather than
            // on a real type.
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("0", "..."));
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("G", "REPOSICIÓN DE GASTOS"));
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("C", "REPOSICIÓN DE CAJA CHICA"));            
            _Cmb_TipoReposicion.DataSource = _Cls_Tabla1._List_Lista;
            _Cmb_TipoReposicion.ValueMember = "Value";
            _Cmb_TipoReposicion.DisplayMember = "Display";
            _Cmb_TipoReposicion.SelectedValue = "0";
        }

        private void _Mtd_CargarEntidades() {
            _Cls_CargarCombo _Cls_Tabla1 = new _Cls_CargarCombo();
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("0", "..."));
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("1", "VENDEDOR"));
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("2", "TRANSPORTISTA"));
            _Cls_Tabla1._List_Lista.Add(new _Cls_CargarCombo("3", "OTROS"));
            _Cmb_Entidad.DataSource = _Cls_Tabla1._List_Lista;
            _Cmb_Entidad.ValueMember = "Value";
            _Cmb_Entidad.DisplayMember = "Display";
            _Cmb_Entidad.SelectedValue = "0";
        }

        public void _Mtd_Actualizar() {
            this.Cursor = Cursors.WaitCursor;
            // A new context on every refresh, so rows are read fresh instead of from an earlier
            // context's cache.
            Program._Dat_Tablas = new DataContext._Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);                        

            var _Tbl_Datos = from campos in Program._Dat_Tablas.TREPOSICIONESM
                             where ((campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) & campos.ccompany == Frm_Padre._Str_Comp))
                                select new {
                                    // These property names become the grid's column names, and the
                                    // lookups of "Monto" and the two status columns below depend
                                    // on them. Any ctipreposicion other than 71 shows as CAJA
                                    // CHICA.
                                    Reposición = campos.cidreposiciones,
                                    Tipo = campos.ctipreposicion == 71 ? "GASTOS" : "CAJA CHICA",
                                    Descripción = campos.cdescripcionrepo,
                                    Monto =  _Mtd_FormtadoMoneda(campos.cmontocancelar),
                                    campos.cestatusreposicion,
                                    campos.cestatusfirma
                                };
            
            // Incomplete means status 0. Pending means status 1 with signature 0. Approved means
            // status 1 with signature 1.
            if (_Rb_Incompletas.Checked) {
                _Tbl_Datos = _Tbl_Datos.Where(c => c.cestatusreposicion == 0);
            } else if(_Rb_PorAprobar.Checked) {
                _Tbl_Datos = _Tbl_Datos.Where(c => c.cestatusreposicion == 1 & c.cestatusfirma == 0);
            } else if (_Rb_Aprobadas.Checked) {
                _Tbl_Datos = _Tbl_Datos.Where(c => c.cestatusreposicion == 1 & c.cestatusfirma == 1);
            }

            // Rejected means status 1 with signature 9. If no radio button is checked, every row
            // is shown.
            if (_Rb_Rechazadas.Checked) {   //rechazadas
                _Tbl_Datos = _Tbl_Datos.Where(c => c.cestatusreposicion == 1 & c.cestatusfirma == 9);
            }

            // The emptiness test trims the text, but the filter uses it untrimmed, so surrounding
            // spaces must match too.
            if (_Ctrl_BusquedaLinq1._Tool_Texto.Text.Trim().Length > 0) {
                if (_Ctrl_BusquedaLinq1._Tool_Items.Tag.ToString() == "Reposición") {
                    _Tbl_Datos = _Tbl_Datos.Where(c => Convert.ToString(c.Reposición).Contains(_Ctrl_BusquedaLinq1._Tool_Texto.Text));
                } else {
                    _Tbl_Datos = _Tbl_Datos.Where(c => Convert.ToString(c.Descripción).Contains(_Ctrl_BusquedaLinq1._Tool_Texto.Text));
                }
            }
            _Dg_Grid.DataSource = _Tbl_Datos;
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Dg_Grid.Columns["Monto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The status columns stay in the projection only so the filters above can use them.
            // The user never sees them.
            _Dg_Grid.Columns["cestatusreposicion"].Visible = false;
            _Dg_Grid.Columns["cestatusfirma"].Visible = false;            
            this.Cursor = Cursors.Default;
        }
    }
}
