/*
 * Shows collection quotas by sales zone and lets the user check and edit one zone's quota for one
 * month. On load, the search query, field names and menu entries are set before _Mtd_Ini hands
 * them to the search control that fills the first tab's grid. After that, the year, month and zone
 * combos are filled for the second tab. The filter button fills the detail grid from
 * VST_TCUOTACOBCAL and the quota box from TCUOTACOB. The save button updates that quota only for
 * the server's current year and month, and only with a permission. Changing any filter clears both
 * the grid and the box, so they never show data from an earlier filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlClient;
using TELMELIX.CLASES;

namespace TELMELIX
{
    public class Frm_CuotaCobranza : Form
    {
        #region "Controles"

        private System.ComponentModel.IContainer components = null;
        private TabControl _Tb_Tab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel _Pnl_Filtro;
        private ComboBox _Cb_ZonaVta;
        private Label label3;
        private ComboBox _Cb_Mes;
        private Label label2;
        private ComboBox _Cb_Ano;
        private Label label1;
        private DataGridView _Dg_Grid;
        private Panel _Pnl_CuotaCob;
        private Button _Bt_FindDet;
        private DataGridView _Dg_Detalle;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private Label label4;
        private TextBox _Txt_CuotaCob;
        private Button _Bt_SaveCuotaCob;
        private Controles._Ctrl_Busqueda _Ctrl_Busqueda1;

        #endregion
        #region "Variables"

        /// <summary>
        /// Base query for the search control. It stays empty until Load builds it, which must
        /// happen before _Mtd_Ini runs.
        /// </summary>
        private string _Str_FrmFindSql = "";
        /// <summary>
        /// Search column names, paired by index with the labels in _Tsm_Menu: index 0 is the zone
        /// and index 1 the description.
        /// </summary>
        private string[] _Str_FindCampos = new string[2];
        private _Cls_Varios_Metodos _myUtilidad = new _Cls_Varios_Metodos(true);
        private System.Windows.Forms.ToolStripMenuItem[] _Tsm_Menu = new ToolStripMenuItem[2];

        #endregion
        #region "Metodos_Varios"

        public Frm_CuotaCobranza()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_CuotaCobranza));
            _Tb_Tab = new TabControl();
            tabPage1 = new TabPage();
            _Dg_Grid = new DataGridView();
            tabPage2 = new TabPage();
            _Dg_Detalle = new DataGridView();
            Column4 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column7 = new DataGridViewTextBoxColumn();
            Column8 = new DataGridViewTextBoxColumn();
            _Pnl_CuotaCob = new Panel();
            _Bt_SaveCuotaCob = new Button();
            label4 = new Label();
            _Txt_CuotaCob = new TextBox();
            _Pnl_Filtro = new Panel();
            _Bt_FindDet = new Button();
            _Cb_ZonaVta = new ComboBox();
            label3 = new Label();
            _Cb_Mes = new ComboBox();
            label2 = new Label();
            _Cb_Ano = new ComboBox();
            label1 = new Label();
            _Ctrl_Busqueda1 = new Controles._Ctrl_Busqueda();
            _Tb_Tab.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)_Dg_Grid).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)_Dg_Detalle).BeginInit();
            _Pnl_CuotaCob.SuspendLayout();
            _Pnl_Filtro.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Tb_Tab
            // 
            _Tb_Tab.Controls.Add(tabPage1);
            _Tb_Tab.Controls.Add(tabPage2);
            _Tb_Tab.Dock = DockStyle.Fill;
            _Tb_Tab.Location = new Point(0, 0);
            _Tb_Tab.Name = "_Tb_Tab";
            _Tb_Tab.SelectedIndex = 0;
            _Tb_Tab.Size = new Size(573, 415);
            _Tb_Tab.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(_Dg_Grid);
            tabPage1.Controls.Add(_Ctrl_Busqueda1);
            tabPage1.Location = new Point(4, 21);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(565, 390);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Zonas";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // _Dg_Grid
            // 
            _Dg_Grid.AllowUserToAddRows = false;
            _Dg_Grid.AllowUserToDeleteRows = false;
            _Dg_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _Dg_Grid.Dock = DockStyle.Fill;
            _Dg_Grid.Location = new Point(3, 48);
            _Dg_Grid.Name = "_Dg_Grid";
            _Dg_Grid.ReadOnly = true;
            _Dg_Grid.Size = new Size(559, 339);
            _Dg_Grid.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(_Dg_Detalle);
            tabPage2.Controls.Add(_Pnl_CuotaCob);
            tabPage2.Controls.Add(_Pnl_Filtro);
            tabPage2.Location = new Point(4, 21);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(565, 390);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Detalle";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // _Dg_Detalle
            // 
            _Dg_Detalle.AllowUserToAddRows = false;
            _Dg_Detalle.AllowUserToDeleteRows = false;
            _Dg_Detalle.BorderStyle = BorderStyle.None;
            _Dg_Detalle.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            _Dg_Detalle.Columns.AddRange(new DataGridViewColumn[] { Column4, Column5, Column6, Column7, Column8 });
            _Dg_Detalle.Dock = DockStyle.Fill;
            _Dg_Detalle.Location = new Point(3, 64);
            _Dg_Detalle.Name = "_Dg_Detalle";
            _Dg_Detalle.ReadOnly = true;
            _Dg_Detalle.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            _Dg_Detalle.Size = new Size(559, 292);
            _Dg_Detalle.TabIndex = 3;
            // 
            // Column4
            // 
            Column4.HeaderText = "Grupo";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            // 
            // Column5
            // 
            Column5.HeaderText = "Descripción";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.HeaderText = "Cuota Cja.";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // Column7
            // 
            Column7.HeaderText = "Premedio / Cja";
            Column7.Name = "Column7";
            Column7.ReadOnly = true;
            // 
            // Column8
            // 
            Column8.HeaderText = "Estimado mes";
            Column8.Name = "Column8";
            Column8.ReadOnly = true;
            // 
            // _Pnl_CuotaCob
            // 
            _Pnl_CuotaCob.Controls.Add(_Bt_SaveCuotaCob);
            _Pnl_CuotaCob.Controls.Add(label4);
            _Pnl_CuotaCob.Controls.Add(_Txt_CuotaCob);
            _Pnl_CuotaCob.Dock = DockStyle.Bottom;
            _Pnl_CuotaCob.Location = new Point(3, 356);
            _Pnl_CuotaCob.Name = "_Pnl_CuotaCob";
            _Pnl_CuotaCob.Size = new Size(559, 31);
            _Pnl_CuotaCob.TabIndex = 2;
            // 
            // _Bt_SaveCuotaCob
            // 
            _Bt_SaveCuotaCob.FlatStyle = FlatStyle.Flat;
            _Bt_SaveCuotaCob.Image = (Image)resources.GetObject("_Bt_SaveCuotaCob.Image");
            _Bt_SaveCuotaCob.ImageAlign = ContentAlignment.TopCenter;
            _Bt_SaveCuotaCob.Location = new Point(528, 3);
            _Bt_SaveCuotaCob.Name = "_Bt_SaveCuotaCob";
            _Bt_SaveCuotaCob.Size = new Size(26, 26);
            _Bt_SaveCuotaCob.TabIndex = 7;
            _Bt_SaveCuotaCob.TextAlign = ContentAlignment.BottomRight;
            _Bt_SaveCuotaCob.UseVisualStyleBackColor = true;
            _Bt_SaveCuotaCob.Click += new EventHandler(this._Bt_SaveCuotaCob_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new Point(303, 8);
            label4.Name = "label4";
            label4.Size = new Size(100, 12);
            label4.TabIndex = 7;
            label4.Text = "Cuota de cobranza:";
            // 
            // _Txt_CuotaCob
            // 
            _Txt_CuotaCob.BorderStyle = BorderStyle.FixedSingle;
            _Txt_CuotaCob.Location = new Point(409, 6);
            _Txt_CuotaCob.Name = "_Txt_CuotaCob";
            _Txt_CuotaCob.Size = new Size(115, 18);
            _Txt_CuotaCob.TabIndex = 0;
            _Txt_CuotaCob.Leave += new EventHandler(this._Txt_CuotaCob_Leave);
            _Txt_CuotaCob.KeyPress += new KeyPressEventHandler(this._Txt_CuotaCob_KeyPress);
            _Txt_CuotaCob.Enter += new EventHandler(this._Txt_CuotaCob_Enter);
            // 
            // _Pnl_Filtro
            // 
            _Pnl_Filtro.Controls.Add(_Bt_FindDet);
            _Pnl_Filtro.Controls.Add(_Cb_ZonaVta);
            _Pnl_Filtro.Controls.Add(label3);
            _Pnl_Filtro.Controls.Add(_Cb_Mes);
            _Pnl_Filtro.Controls.Add(label2);
            _Pnl_Filtro.Controls.Add(_Cb_Ano);
            _Pnl_Filtro.Controls.Add(label1);
            _Pnl_Filtro.Dock = DockStyle.Top;
            _Pnl_Filtro.Location = new Point(3, 3);
            _Pnl_Filtro.Name = "_Pnl_Filtro";
            _Pnl_Filtro.Size = new Size(559, 61);
            _Pnl_Filtro.TabIndex = 1;
            // 
            // _Bt_FindDet
            // 
            _Bt_FindDet.FlatStyle = FlatStyle.Flat;
            _Bt_FindDet.Image = (Image)resources.GetObject("_Bt_FindDet.Image");
            _Bt_FindDet.ImageAlign = ContentAlignment.TopCenter;
            _Bt_FindDet.Location = new Point(500, 9);
            _Bt_FindDet.Name = "_Bt_FindDet";
            _Bt_FindDet.Size = new Size(51, 40);
            _Bt_FindDet.TabIndex = 3;
            _Bt_FindDet.Text = "Filtrar";
            _Bt_FindDet.TextAlign = ContentAlignment.BottomCenter;
            _Bt_FindDet.UseVisualStyleBackColor = true;
            _Bt_FindDet.Click += new EventHandler(this._Bt_FindDet_Click);
            // 
            // _Cb_ZonaVta
            // 
            _Cb_ZonaVta.DropDownStyle = ComboBoxStyle.DropDownList;
            _Cb_ZonaVta.FlatStyle = FlatStyle.Flat;
            _Cb_ZonaVta.FormattingEnabled = true;
            _Cb_ZonaVta.Location = new Point(246, 24);
            _Cb_ZonaVta.Name = "_Cb_ZonaVta";
            _Cb_ZonaVta.Size = new Size(248, 20);
            _Cb_ZonaVta.TabIndex = 5;
            _Cb_ZonaVta.SelectedIndexChanged += new EventHandler(this._Cb_ZonaVta_SelectedIndexChanged);
            _Cb_ZonaVta.DropDown += new EventHandler(this._Cb_ZonaVta_DropDown);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(244, 9);
            label3.Name = "label3";
            label3.Size = new Size(85, 12);
            label3.TabIndex = 6;
            label3.Text = "Zona de ventas:";
            // 
            // _Cb_Mes
            // 
            _Cb_Mes.DropDownStyle = ComboBoxStyle.DropDownList;
            _Cb_Mes.FlatStyle = FlatStyle.Flat;
            _Cb_Mes.FormattingEnabled = true;
            _Cb_Mes.Location = new Point(94, 24);
            _Cb_Mes.Name = "_Cb_Mes";
            _Cb_Mes.Size = new Size(146, 20);
            _Cb_Mes.TabIndex = 3;
            _Cb_Mes.SelectedIndexChanged += new EventHandler(this._Cb_Mes_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(92, 9);
            label2.Name = "label2";
            label2.Size = new Size(28, 12);
            label2.TabIndex = 4;
            label2.Text = "Mes:";
            // 
            // _Cb_Ano
            // 
            _Cb_Ano.DropDownStyle = ComboBoxStyle.DropDownList;
            _Cb_Ano.FlatStyle = FlatStyle.Flat;
            _Cb_Ano.FormattingEnabled = true;
            _Cb_Ano.Location = new Point(14, 24);
            _Cb_Ano.Name = "_Cb_Ano";
            _Cb_Ano.Size = new Size(74, 20);
            _Cb_Ano.TabIndex = 1;
            _Cb_Ano.SelectedIndexChanged += new EventHandler(this._Cb_Ano_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Verdana", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(29, 12);
            label1.TabIndex = 2;
            label1.Text = "Año:";
            // 
            // _Ctrl_Busqueda1
            // 
            _Ctrl_Busqueda1.Dock = DockStyle.Top;
            _Ctrl_Busqueda1.Location = new Point(3, 3);
            _Ctrl_Busqueda1.Name = "_Ctrl_Busqueda1";
            _Ctrl_Busqueda1.Size = new Size(559, 45);
            _Ctrl_Busqueda1.TabIndex = 5;
            // 
            // Frm_CuotaCobranza
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(573, 415);
            this.Controls.Add(_Tb_Tab);
            this.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CuotaCobranza";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cuota de cobranza";
            this.Load += new EventHandler(this.Frm_CuotaCobranza_Load);
            _Tb_Tab.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            ((ISupportInitialize)_Dg_Grid).EndInit();
            tabPage2.ResumeLayout(false);
            ((ISupportInitialize)_Dg_Detalle).EndInit();
            _Pnl_CuotaCob.ResumeLayout(false);
            _Pnl_CuotaCob.PerformLayout();
            _Pnl_Filtro.ResumeLayout(false);
            _Pnl_Filtro.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal; for example,
        /// a'b becomes a''b. A null value gives an empty string.
        /// </summary>
        private static string _Mtd_SqlTexto(string _Pr_Str_Valor)
        {
            return _Pr_Str_Valor == null ? "" : _Pr_Str_Valor.Replace("'", "''");
        }

        /// <summary>
        /// Fills the year combo from the earliest non-deleted calendar year up to the server's
        /// current year, with a "..." placeholder first, then loads the months and zones.
        /// </summary>
        private void _Mtd_CargarFiltro()
        {
            int _mIntYearI = 0;
            string _Lstr_Sql; DataSet _Lds_DsTemp;

            _Lstr_Sql = "SELECT MIN(canocalend) FROM TCALENDVTA WHERE cdelete=0";
            _Lds_DsTemp = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lstr_Sql);
            // MIN with no matching rows still returns one row holding NULL. That NULL converts to
            // "" and falls back to 2000.
            if (_Lds_DsTemp.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(_Lds_DsTemp.Tables[0].Rows[0][0]) != "")
                {
                    _mIntYearI = Convert.ToInt32(_Lds_DsTemp.Tables[0].Rows[0][0]);
                }
                else
                {
                    _mIntYearI = 2000;
                }
            }

            _Cb_Ano.Items.Clear();
            _Cb_Ano.Items.Add("...");
            // The end year is read from the server on every loop test. Example: earliest year 2018
            // and current year 2021 give the items "...", 2018, 2019, 2020, 2021.
            for (int year = _mIntYearI; year <= _Cls_Varios_Metodos._Mtd_SQLGetDate().Year; year++)
            {
                _Cb_Ano.Items.Add(year);
            }
            // Index 0 is the placeholder, which the filter and save checks treat as nothing
            // selected.
            _Cb_Ano.SelectedIndex = 0;


            _myUtilidad._Mtd_CargarMesesCombo(_Cb_Mes);
            _Mtd_CargarZonas();
        }

        /// <summary>
        /// Loads "code: name" entries for the current company's non-deleted zones, ordered by code.
        /// The DropDown handler also calls this to refresh the list.
        /// </summary>
        private void _Mtd_CargarZonas()
        {
            string _Lstr_SqlGrupo = "SELECT c_zona,(rtrim(c_zona) + ': ' + rtrim(cname)) as descrip FROM TZONAVENTA WHERE ccompany='" + _Mtd_SqlTexto(Frm_Padre._Str_Comp) + "' and cdelete=0 ORDER BY c_zona";

            _myUtilidad._Mtd_CargarCombo(_Cb_ZonaVta, _Lstr_SqlGrupo);
        }

        /// <summary>
        /// Disables sorting, then hands the search control the query, the search fields, the menu,
        /// the grid and its ORDER BY clause. The column indexes below follow the column order of
        /// _Str_FrmFindSql: 3 is cestatuscal, 4 is canocuota and 5 is cmescuota.
        /// </summary>
        public void _Mtd_Ini()
        {
            _Mtd_Sorted(_Dg_Grid);
            _Ctrl_Busqueda1._Mtd_Inicializar(_Str_FrmFindSql, _Str_FindCampos, "Cuota Cobranza", _Tsm_Menu, _Dg_Grid, false, "ORDER BY czona");

            _Dg_Grid.Columns[3].Visible = false;

            _Dg_Grid.Columns[4].Visible = false;
            _Dg_Grid.Columns[5].Visible = false;

            for (int iRow = 0; iRow < _Dg_Grid.Rows.Count; iRow++)
            {
                // Rows whose hidden cestatuscal value is "1" are painted khaki.
                if (Convert.ToString(_Dg_Grid[3, iRow].Value) == "1")
                {
                    _Dg_Grid.Rows[iRow].DefaultCellStyle.BackColor = Color.Khaki;
                }
            }
        }

        private void _Mtd_Sorted(DataGridView _Pr_Dg)
        {
            for (int i = 0; i < _Pr_Dg.Columns.Count; i++)
            {
                _Pr_Dg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void _Mtd_FindDetalle()
        {
            // All three combos must be past their placeholder at index 0 before the query runs.
            if (_Cb_Ano.SelectedIndex < 1 || _Cb_Mes.SelectedIndex < 1 || _Cb_ZonaVta.SelectedIndex < 1)
            {
                MessageBox.Show("Seleccione todas las opciones de filtro por favor.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            string _Lstr_Sql;
            DataSet _Lds_Ds;
            // Five slots, matching the five selected columns and the five designer columns of
            // _Dg_Detalle.
            Object[] _Lobj_Registro = new Object[5];


            // The company filter is always applied. Year, month and zone each add one more AND
            // condition.
            _Lstr_Sql = "SELECT cgrupo,rtrim(cgruponame),ccuotacaja,cpromesant,proyecvent FROM VST_TCUOTACOBCAL WHERE ccompany='" + _Mtd_SqlTexto(Frm_Padre._Str_Comp) + "'";
            if (_Cb_Ano.SelectedIndex > 0)
            {
                _Lstr_Sql = _Lstr_Sql + " AND canocuota=" + Convert.ToInt32(_Cb_Ano.Text);
            }
            if (_Cb_Mes.SelectedIndex > 0)
            {
                _Lstr_Sql = _Lstr_Sql + " AND cmescuota=" + Convert.ToInt32(_Cb_Mes.SelectedValue.ToString());
            }
            if (_Cb_ZonaVta.SelectedIndex > 0)
            {
                _Lstr_Sql = _Lstr_Sql + " AND czona='" + _Mtd_SqlTexto(_Cb_ZonaVta.SelectedValue.ToString()) + "'";
            }

            _Lds_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lstr_Sql);

            // Clearing first stops a repeated filter from appending duplicate rows. Each row's
            // values are copied into the shared buffer, which is then added as a new grid row.
            _Dg_Detalle.Rows.Clear();
            foreach (DataRow row in _Lds_Ds.Tables[0].Rows)
            {
                Array.Copy(row.ItemArray, _Lobj_Registro, row.ItemArray.Length);
                _Dg_Detalle.Rows.Add(_Lobj_Registro);
            }
            _Dg_Detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // The quota is read on its own and shown grouped with two decimals; for example,
            // 1234.5 shows as 1,234.50 under a culture that uses '.' for decimals.
            _Txt_CuotaCob.Text = _Mtd_CargarCuotaCob(Convert.ToInt32(_Cb_Ano.Text), Convert.ToInt32(_Cb_Mes.SelectedValue.ToString()) ,_Cb_ZonaVta.SelectedValue.ToString()).ToString("#,##0.00");
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns 0.0 when there is no quota row or its value is NULL, so the box shows 0.00.
        /// </summary>
        private double _Mtd_CargarCuotaCob(int _Pr_Int_Ano, int _Pr_Int_Mes, string _Pr_Str_Zona)
        {
            double __Lint_Retorno = 0.0;
            string _Lstr_Sql;
            DataSet _Lds_Ds;

            _Lstr_Sql = "SELECT cuotacobra FROM TCUOTACOB WHERE ccompany='" + _Mtd_SqlTexto(Frm_Padre._Str_Comp) + "' AND canocuota=" + _Pr_Int_Ano + " AND cmescuota=" + _Pr_Int_Mes + " AND czona='" + _Mtd_SqlTexto(_Pr_Str_Zona) + "'";
            _Lds_Ds = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Lstr_Sql);
            if (_Lds_Ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToString(_Lds_Ds.Tables[0].Rows[0][0]) != "")
                {
                    __Lint_Retorno = Convert.ToDouble(_Lds_Ds.Tables[0].Rows[0][0]);
                }
            }
            return __Lint_Retorno;
        }

        /// <summary>
        /// Checks in order: the box must hold a value greater than zero, the year and month must
        /// equal the server's current date, and the user must hold F_CUOTA_COBRO_MODI. Only then
        /// does it update. It never inserts, so a missing row ends in a warning.
        /// </summary>
        private void _Mtd_GuardarCuotaCob(int _Pr_Int_Ano, int _Pr_Int_Mes, string _Pr_Str_Zona)
        {
            double __Lint_Cuota = 0.0;
            string _Lstr_Sql = "";

            if (_Txt_CuotaCob.Text != "")
            {
                __Lint_Cuota = Convert.ToDouble(_Txt_CuotaCob.Text);
            }
            if (__Lint_Cuota > 0)
            {
                if (_Pr_Int_Ano == _Cls_Varios_Metodos._Mtd_SQLGetDate().Year && _Pr_Int_Mes == _Cls_Varios_Metodos._Mtd_SQLGetDate().Month)
                {
                    if (_myUtilidad._Mtd_UsuarioProceso(Frm_Padre._Str_Use,"F_CUOTA_COBRO_MODI"))
                    {
                         // ToString() gives no group separators but may use ',' for decimals, so
                         // each ',' is replaced with '.' for SQL; for example, 1500,75 becomes
                         // 1500.75.
                         _Lstr_Sql = "UPDATE TCUOTACOB SET cuotacobra=" + __Lint_Cuota.ToString().Replace(",", ".")+
                            " WHERE ccompany='" + _Mtd_SqlTexto(Frm_Padre._Str_Comp) + "' AND czona='"+ _Mtd_SqlTexto(_Pr_Str_Zona) + "' and canocuota=" + _Pr_Int_Ano + " and cmescuota=" + _Pr_Int_Mes;
                         // Zero affected rows means no quota row exists for that company, zone,
                         // year and month.
                         if (Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Lstr_Sql)._Int_FilasAfectadas == 0)
                         {
                             MessageBox.Show("No existe cuota de cobranza registrada para la zona, año y mes seleccionados.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                             return;
                         }
                        MessageBox.Show("Transacción guardada correctamente.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                    }
                    else
                    {
                        MessageBox.Show("Usted no tiene permiso para este realizar esta operación.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("No se puede modificar la cuota de cobranza.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                MessageBox.Show("Ingrese la cuota de cobranza.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }
        #endregion

        #region "Inicialización del formulario"

        /// <summary>
        /// Walks the control tree depth-first, handling each child's own children before wrapping
        /// that child in a new _Cls_Varios_Metodos and calling _Mtd_Foco on it.
        /// </summary>
        private void _Mtd_Color_Estandar(Control _P_Ctrl_Control)
        {
            foreach (Control insCtrl in _P_Ctrl_Control.Controls)
            {
                if (insCtrl.Controls.Count > 0)
                {
                    this._Mtd_Color_Estandar(insCtrl);
                }
                _Cls_Varios_Metodos _attrSisCont = new _Cls_Varios_Metodos(new Control[] { insCtrl });
                _attrSisCont._Mtd_Foco();
            }
        }

        /// <summary>
        /// Order matters here: the menu, the fields and _Str_FrmFindSql must be set before _Mtd_Ini
        /// passes them to the search control. The filter combos are filled last.
        /// </summary>
        private void Frm_CuotaCobranza_Load(object sender, EventArgs e)
        {
            _Mtd_Color_Estandar(this);

            _Tsm_Menu[0] = new ToolStripMenuItem("Zona");
            _Tsm_Menu[1] = new ToolStripMenuItem("Descripción");

            _Str_FindCampos[0] = "czona";
            _Str_FindCampos[1] = "czonaname";

            _Str_FrmFindSql = "Select rtrim(czona) as [Zona],rtrim(czonaname) as [Descripción],rtrim(cgruponame) as [Grupo],cestatuscal,canocuota,cmescuota from VST_TCUOTACOBCAL WHERE ccompany='" + _Mtd_SqlTexto(Frm_Padre._Str_Comp) + "'";

            _Mtd_Ini();
            _Tb_Tab.SelectedIndex = 0;
            _Mtd_CargarFiltro();
        }

        #endregion

        private void _Bt_FindDet_Click(object sender, EventArgs e)
        {
            _Mtd_FindDetalle();
        }

        private void _Bt_SaveCuotaCob_Click(object sender, EventArgs e)
        {
            // Same placeholder check as _Mtd_FindDetalle, so the conversions below never see "..."
            // or an unselected value.
            if (_Cb_Ano.SelectedIndex < 1 || _Cb_Mes.SelectedIndex < 1 || _Cb_ZonaVta.SelectedIndex < 1)
            {
                MessageBox.Show("Seleccione todas las opciones de filtro por favor.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Saves using the combos' current values. Any change to a combo clears the box first,
            // so a quota typed for another filter is not saved against the new one.
            _Mtd_GuardarCuotaCob(Convert.ToInt32(_Cb_Ano.Text), Convert.ToInt32(_Cb_Mes.SelectedValue.ToString()), _Cb_ZonaVta.SelectedValue.ToString());
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// All three combo handlers clear the detail grid and the quota, so the shown values do not
        /// outlast a change of filter.
        /// </summary>
        private void _Cb_Ano_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Dg_Detalle.Rows.Clear();
            _Dg_Detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Txt_CuotaCob.Text = "";
        }

        private void _Cb_Mes_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Dg_Detalle.Rows.Clear();
            _Dg_Detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Txt_CuotaCob.Text = "";
        }

        private void _Cb_ZonaVta_SelectedIndexChanged(object sender, EventArgs e)
        {
            _Dg_Detalle.Rows.Clear();
            _Dg_Detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            _Txt_CuotaCob.Text = "";
        }

        /// <summary>
        /// The SelectedIndexChanged handler is detached while the zone items are reloaded, so the
        /// reload does not clear the detail grid and the quota.
        /// </summary>
        private void _Cb_ZonaVta_DropDown(object sender, EventArgs e)
        {
            _Cb_ZonaVta.SelectedIndexChanged -= new EventHandler(this._Cb_ZonaVta_SelectedIndexChanged);
            _Mtd_CargarZonas();
            _Cb_ZonaVta.SelectedIndexChanged += new EventHandler(this._Cb_ZonaVta_SelectedIndexChanged);
        }

        /// <summary>
        /// Each keystroke goes through the shared numeric validator with the limits 15 and 2,
        /// before the text reaches the Leave formatting and the save conversion.
        /// </summary>
        private void _Txt_CuotaCob_KeyPress(object sender, KeyPressEventArgs e)
        {
            _myUtilidad._Mtd_Valida_Numeros(_Txt_CuotaCob, e, 15, 2);
        }

        private void _Txt_CuotaCob_Enter(object sender, EventArgs e)
        {
            if (_Txt_CuotaCob.Text != "")
            {
                // This strips the group separators that Leave put in, so a value shown as 1.234,50
                // under a culture that groups with '.' is edited as 1234,50.
                _Txt_CuotaCob.Text = _Txt_CuotaCob.Text.Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
            }
        }

        /// <summary>
        /// Reformats the value with grouping and two decimals; for example, 1234,5 becomes 1.234,50
        /// in a culture that uses ',' for decimals. Enter removes the grouping again for editing.
        /// </summary>
        private void _Txt_CuotaCob_Leave(object sender, EventArgs e)
        {
            if (_Txt_CuotaCob.Text != "")
            {
                _Txt_CuotaCob.Text = Convert.ToDouble(_Txt_CuotaCob.Text).ToString("#,##0.00");
            }

        }
    }
}
