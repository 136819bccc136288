/*
 * Shows a searchable, read-only grid of payees. On a row-header double-click it copies the chosen
 * row into controls that the opening form passed to the constructor, then closes. Each constructor
 * stores those controls and sets a mode in _Int_I plus two flags. The Load handler reads the same
 * flags to pick one of three queries, hand it to the search control and bind its first table to
 * the grid. The double-click handler reads cells by position, so the SELECT lists and the cell
 * indices must change together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace TELMELIX
{
    public partial class Frm_BeneficiarioBusqueda : Form
    {
        private MaskedTextBox _Txt_Textbox1;
        private TextBox _Txt_Textbox2;
        private RadioButton _Rbt_Rif_;
        private RadioButton _Rbt_Cedula_;
        private TextBox _Txt_Textbox3;
        private CheckBox _cb_ValidaCta;
        /// <summary>
        /// Selection mode: 1 fills Rif and name, 2 also fills the radio buttons and account data,
        /// and 3 fills Rif and description from the two-column list. The parameterless constructor
        /// leaves it at 0, which falls to the same branch as 3.
        /// </summary>
        private int _Int_I = 0;
        /// <summary>
        /// "0" means no filter by payee type; any other value is matched against
        /// ctipobeneficiarioid.
        /// </summary>
        private string _Str_TipoC = "0";
        /// <summary>
        /// SQL condition text appended verbatim after "cdelete=0 and". When it is non-empty, the
        /// form switches to the two-column Rif/Descripción list.
        /// </summary>
        private string _Str_NOMostrar = "";
        private bool _Bol_TodosBeneficiarios = false;
        /// <summary>
        /// Cleared by the constructors that receive only the name box, which sends the double-click
        /// to the branch that fills just that box and its Tag.
        /// </summary>
        private bool _Bol_Necesitarif = true;
        public Frm_BeneficiarioBusqueda()
        {
            InitializeComponent();
        }

        public Frm_BeneficiarioBusqueda(MaskedTextBox _P_Txt_Texbox1, TextBox _P_Txt_Texbox2)
        {
            InitializeComponent();

            _Txt_Textbox1 = _P_Txt_Texbox1;
            _Txt_Textbox2 = _P_Txt_Texbox2;
            this._Int_I = 1;
        }

        /// <summary>
        /// Mode 2 unless _Bol_MostrarTodos is set, which gives mode 3 because that list has only
        /// Rif and Descripción.
        /// </summary>
        public Frm_BeneficiarioBusqueda(MaskedTextBox _P_Txt_Texbox1, TextBox _P_Txt_Texbox2, RadioButton _Rbt_Rif, RadioButton _Rbt_Cedula, bool _Bol_MostrarTodos,
            string _Str_Tipo,TextBox _P_Txt_Texbox3, CheckBox _P_cb_ValidaCta)
        {
            InitializeComponent();

            _Str_TipoC = _Str_Tipo;
            _Txt_Textbox1 = _P_Txt_Texbox1;
            _Txt_Textbox2 = _P_Txt_Texbox2;
            _Rbt_Rif_ = _Rbt_Rif;
            _Rbt_Cedula_ = _Rbt_Cedula;
            _Bol_TodosBeneficiarios = _Bol_MostrarTodos;
            _Txt_Textbox3 = _P_Txt_Texbox3;
            _cb_ValidaCta = _P_cb_ValidaCta;
            this._Int_I = 2;

            if(this._Bol_TodosBeneficiarios)
            {
                this._Int_I = 3;
            }
        }

        /// <summary>
        /// Fills only one text box. _Int_I is still set, but the double-click branch chosen by
        /// _Bol_Necesitarif does not read it.
        /// </summary>
        public Frm_BeneficiarioBusqueda(TextBox _P_Txt_Texbox2, Boolean _Bol_MostrarTodos)
        {
            InitializeComponent();
            _Bol_Necesitarif = false;
            _Txt_Textbox2 = _P_Txt_Texbox2;
            _Bol_TodosBeneficiarios = _Bol_MostrarTodos;
            this._Int_I = 2;

            if (this._Bol_TodosBeneficiarios)
            {
                this._Int_I = 3;
            }
        }

        public Frm_BeneficiarioBusqueda(TextBox _P_Txt_Texbox2, Boolean _Bol_MostrarTodos, string _Str_NoMostrar)
        {
            InitializeComponent();
            _Bol_Necesitarif = false;
            _Txt_Textbox2 = _P_Txt_Texbox2;
            _Str_NOMostrar = _Str_NoMostrar;
            _Bol_TodosBeneficiarios = _Bol_MostrarTodos;
            this._Int_I = 2;

            if (this._Bol_TodosBeneficiarios)
            {
                this._Int_I = 3;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into empty: O'Brien becomes O''Brien.
        /// </summary>
        private static string _Mtd_EscaparSql(string _Str_Valor)
        {
            return (_Str_Valor ?? "").Replace("'", "''");
        }

        private void Frm_BeneficiarioBusqueda_Load(object sender, EventArgs e)
        {
            // These menu labels and the column names below go to the search control in pairs, so
            // the two arrays must keep the same order.
            ToolStripMenuItem[] _Lbl_Columnas = new ToolStripMenuItem[2];

            if (_Bol_TodosBeneficiarios == false && _Str_NOMostrar.Length == 0)
            {
                _Lbl_Columnas[0] = new ToolStripMenuItem("Nombre");
                _Lbl_Columnas[1] = new ToolStripMenuItem("Apellido");
            }

            else
            {
                _Lbl_Columnas[0] = new ToolStripMenuItem("Rif");
                _Lbl_Columnas[1] = new ToolStripMenuItem("Descripción");
            }

            string[] _Arr_Columnas = new string[2];

            if (_Bol_TodosBeneficiarios == false && _Str_NOMostrar.Length == 0)
            {
                _Arr_Columnas[0] = "cnombre";
                _Arr_Columnas[1] = "capellido";
            }
            else
            {
                _Arr_Columnas[0] = "Rif";
                _Arr_Columnas[1] = "Descripción";
            }

            string _Str_Query = "";

            // The double-click handler relies on these column positions: 0 Código, 1 Rif, 2
            // Nombres, 3 Apellidos, 5 Banco (always empty), 6 Cuenta, 8 cnumcuentaaprob.
            if (this._Str_TipoC == "0")
            {
                _Str_Query = "SELECT A.cbeneficiario AS Código, A.crif as Rif, A.cnombre as Nombres, A.capellido as Apellidos, "+
                    "A.cdescripcion as Tipo, '' as Banco, isnull(A.cnumcuenta,'') as Cuenta, " +
                    "A.ctipobeneficiarioid, A.cnumcuentaaprob from VST_T3_BENEFICIARIOS as A where A.CDELETE = 0 ";
            }
            else
            {
                _Str_Query = "SELECT A.cbeneficiario AS Código, A.crif as Rif, A.cnombre as Nombres, A.capellido as Apellidos, " +
                    "A.cdescripcion as Tipo, '' as Banco, isnull(A.cnumcuenta,'') as Cuenta, " +
                    "A.ctipobeneficiarioid, A.cnumcuentaaprob from VST_T3_BENEFICIARIOS as A where A.ctipobeneficiarioid = '" + _Mtd_EscaparSql(this._Str_TipoC) + "' and A.CDELETE = 0 ";
            }

            // The all-payees list overrides the type filter. It shows rows of the current company
            // plus those marked SINCOMP.
            if (_Bol_TodosBeneficiarios == true)
            {
                _Str_Query = "select Rif,Descripción from VST_T3_BENEFICIARIOSORDENPAGO WHERE (CCOMPANY ='SINCOMP' OR CCOMPANY='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') ";
            }

            // The exclusion filter replaces the earlier query before the search control receives it.
            if (_Str_NOMostrar.Length > 0)
            {
                _Str_Query = "select Rif,Descripción from VST_T3_BENEFICIARIOS WHERE cdelete=0 and " + this._Str_NOMostrar;
            }

            // Only the all-payees list passes Descripción as the final argument; the other lists
            // pass an empty string.
            if (_Bol_TodosBeneficiarios == true)
            {
                _Ctrl_Busqueda1._Mtd_Inicializar(_Str_Query, _Arr_Columnas, "Beneficiarios", _Lbl_Columnas, _Dg_Grid, true, "", "Descripción");
            }else
            {
                _Ctrl_Busqueda1._Mtd_Inicializar(_Str_Query, _Arr_Columnas, "Beneficiarios", _Lbl_Columnas, _Dg_Grid, true, "", "");            
            }

            // The grid is filled here as well as handed to the search control, so rows appear
            // before any search text is typed.
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            this._Dg_Grid.DataSource = _Ds_Datos.Tables[0];

            // Columns 7 and 8 exist only in the full query. They are hidden but stay bound, so the
            // handler can still read cnumcuentaaprob from column 8.
            if (_Bol_TodosBeneficiarios == false && _Str_NOMostrar.Length == 0)
            {
                this._Dg_Grid.Columns[7].Visible = false;
                this._Dg_Grid.Columns[8].Visible = false;
            }

            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Builds the list with a shorter column set, where ctipobeneficiarioid sits at index 5 and
        /// is hidden. This set has no Banco, Cuenta or cnumcuentaaprob columns.
        /// </summary>
        private void _Mtd_Actualizar()
        {
            string _Str_Query = "";

            if (this._Str_TipoC == "0")
            {
                _Str_Query = "SELECT cbeneficiario AS Código,crif as Rif,cnombre as Nombres,capellido as Apellidos," +
                    "cdescripcion as Tipo,ctipobeneficiarioid " +
                    "from VST_T3_BENEFICIARIOS where CDELETE=0";
            }
            else
            {
                _Str_Query = "SELECT cbeneficiario AS Código,crif as Rif,cnombre as Nombres,capellido as Apellidos," +
                    "cdescripcion as Tipo,ctipobeneficiarioid " +
                    "from VST_T3_BENEFICIARIOS where CDELETE=0 and ctipobeneficiarioid='" + _Mtd_EscaparSql(this._Str_TipoC) + "'";
            }

            // Unlike the Load query, this one sorts the all-payees list by description.
            if(this._Bol_TodosBeneficiarios == true)
            {
                _Str_Query = "select Rif,Descripción from VST_T3_BENEFICIARIOSORDENPAGO WHERE (CCOMPANY ='SINCOMP' OR CCOMPANY='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "')  ORDER BY Descripción";
            }

            if (_Str_NOMostrar.Length > 0)
            {
                _Str_Query = "select Rif,Descripción from VST_T3_BENEFICIARIOS WHERE cdelete=0 and "+ this._Str_NOMostrar;
            }

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Query);
            this._Dg_Grid.DataSource = _Ds_Datos.Tables[0];

            if (_Bol_TodosBeneficiarios == false && _Str_NOMostrar.Length == 0)
            {
                this._Dg_Grid.Columns[5].Visible = false;
            }
            _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_Bol_Necesitarif == true)
            {
                if (this._Int_I == 1)
                {   
                    _Txt_Textbox1.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex).Trim();
                    _Txt_Textbox2.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(2, e.RowIndex).Trim() + " " + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(3, e.RowIndex).Trim();
                    _Txt_Textbox2.Tag = Convert.ToInt32(_Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex).Trim());
                }

                else if (this._Int_I == 2)
                {
                    // A Rif value that splits into more than two pieces on hyphens checks Rif,
                    // otherwise Cédula. For example, "J-12345678-9" gives three pieces and checks
                    // Rif, while "V-12345678" gives two and checks Cédula.
                    if (_Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex).Split('-').Count() > 2)
                    {
                        _Rbt_Rif_.Checked = true;
                    }
                    else
                    {
                        _Rbt_Cedula_.Checked = true;
                    }
                    _Txt_Textbox1.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex).Trim();
                    _Txt_Textbox2.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(2, e.RowIndex).Trim() + " " + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(3, e.RowIndex).Trim();
                    _Txt_Textbox2.Tag = Convert.ToInt32(_Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex).Trim());
                    // The account box joins Banco and Cuenta with " - ". Because the Load query
                    // selects Banco as an empty string, the text begins with " - ".
                    _Txt_Textbox3.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(5, e.RowIndex).Trim() + " - " +
                        _Ctrl_Busqueda1._Mtd_RetornarStringCelda(6, e.RowIndex).Trim();
                    // cnumcuentaaprob must hold integer text, since Convert.ToInt32 throws
                    // otherwise. The box is checked only when the value equals 1.
                    _cb_ValidaCta.Checked = Convert.ToInt32(_Ctrl_Busqueda1._Mtd_RetornarStringCelda(8, e.RowIndex).Trim()) == 1;
                }
                else
                {
                    // In mode 3, Rif is in column 0 and Descripción in column 1, so the hyphen
                    // test runs on column 0 and neither value is trimmed.
                    if (_Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex).Split('-').Count() > 2)
                    {
                        _Rbt_Rif_.Checked = true;
                    }
                    else
                    {
                        _Rbt_Cedula_.Checked = true;
                    }
                    _Txt_Textbox1.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex);
                    _Txt_Textbox2.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex);
                }
                // The form closes only after every target control has been written.
                this.Close();
            }
            else {

                // In this branch the Tag keeps Código as a string, whereas the other branches
                // store it as an int. The all-payees and exclusion lists hold only Rif and
                // Descripción, as in mode 3: there the Tag gets the Rif and the box the description.
                _Txt_Textbox2.Tag = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(0, e.RowIndex);
                // The two-column lists take Descripción from column 1. Otherwise Nombres and
                // Apellidos from columns 2 and 3 are joined with a space, without trimming.
                if (_Bol_TodosBeneficiarios || _Str_NOMostrar.Length > 0)
                    _Txt_Textbox2.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(1, e.RowIndex);
                else
                    _Txt_Textbox2.Text = _Ctrl_Busqueda1._Mtd_RetornarStringCelda(2, e.RowIndex) + " " + _Ctrl_Busqueda1._Mtd_RetornarStringCelda(3, e.RowIndex);
                this.Close();
            }
        }
    }
}
