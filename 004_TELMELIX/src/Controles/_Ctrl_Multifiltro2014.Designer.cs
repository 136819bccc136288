namespace TELMELIX.Controles
{
    partial class _Ctrl_Multifiltro2014
    {
        private System.Windows.Forms.Label _Lbl_FiltrarPor;
        private System.Windows.Forms.ComboBox _Cmb_FiltrarPor;
        private System.Windows.Forms.Button _Bt_Cerrar;
        private System.Windows.Forms.Panel _Pnl_Compuesto;
        private System.Windows.Forms.Label _Lbl_Compuesto;
        private System.Windows.Forms.DataGridView _Dg_Compuesto;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _Col_Seleccionar;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Descripcion;
        private System.Windows.Forms.Panel _Pnl_Fecha;
        private System.Windows.Forms.Label _Lbl_Desde;
        private System.Windows.Forms.DateTimePicker _Dtp_Desde;
        private System.Windows.Forms.Label _Lbl_Hasta;
        private System.Windows.Forms.DateTimePicker _Dtp_Hasta;
        private System.Windows.Forms.Button _Bt_AgregarFecha;
        private System.Windows.Forms.Panel _Pnl_Combo;
        private System.Windows.Forms.Label _Lbl_Combo;
        private System.Windows.Forms.ComboBox _Cmb_Estados;
        private System.Windows.Forms.Button _Bt_AgregarCombo;
        private System.Windows.Forms.Label _Lbl_Filtros;
        private System.Windows.Forms.DataGridView _Dg_Filtros;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Col_Filtro;
        private System.Windows.Forms.Button _Bt_Quitar;
        private System.Windows.Forms.Button _Bt_Consultar;

        private void InitializeComponent()
        {
            this._Lbl_FiltrarPor = new System.Windows.Forms.Label();
            this._Cmb_FiltrarPor = new System.Windows.Forms.ComboBox();
            this._Bt_Cerrar = new System.Windows.Forms.Button();
            this._Pnl_Compuesto = new System.Windows.Forms.Panel();
            this._Lbl_Compuesto = new System.Windows.Forms.Label();
            this._Dg_Compuesto = new System.Windows.Forms.DataGridView();
            this._Col_Seleccionar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._Col_Valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Pnl_Fecha = new System.Windows.Forms.Panel();
            this._Lbl_Desde = new System.Windows.Forms.Label();
            this._Dtp_Desde = new System.Windows.Forms.DateTimePicker();
            this._Lbl_Hasta = new System.Windows.Forms.Label();
            this._Dtp_Hasta = new System.Windows.Forms.DateTimePicker();
            this._Bt_AgregarFecha = new System.Windows.Forms.Button();
            this._Pnl_Combo = new System.Windows.Forms.Panel();
            this._Lbl_Combo = new System.Windows.Forms.Label();
            this._Cmb_Estados = new System.Windows.Forms.ComboBox();
            this._Bt_AgregarCombo = new System.Windows.Forms.Button();
            this._Lbl_Filtros = new System.Windows.Forms.Label();
            this._Dg_Filtros = new System.Windows.Forms.DataGridView();
            this._Col_Titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_Filtro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Bt_Quitar = new System.Windows.Forms.Button();
            this._Bt_Consultar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Compuesto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Filtros)).BeginInit();
            this._Pnl_Compuesto.SuspendLayout();
            this._Pnl_Fecha.SuspendLayout();
            this._Pnl_Combo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Lbl_FiltrarPor
            // 
            this._Lbl_FiltrarPor.AutoSize = true;
            this._Lbl_FiltrarPor.Location = new System.Drawing.Point(8, 12);
            this._Lbl_FiltrarPor.Name = "_Lbl_FiltrarPor";
            this._Lbl_FiltrarPor.Text = "Filtrar por:";
            // 
            // _Cmb_FiltrarPor
            // 
            this._Cmb_FiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_FiltrarPor.Location = new System.Drawing.Point(80, 8);
            this._Cmb_FiltrarPor.Name = "_Cmb_FiltrarPor";
            this._Cmb_FiltrarPor.Size = new System.Drawing.Size(260, 21);
            this._Cmb_FiltrarPor.TabIndex = 0;
            this._Cmb_FiltrarPor.SelectedIndexChanged += new System.EventHandler(this._Cmb_FiltrarPor_SelectedIndexChanged);
            // 
            // _Bt_Cerrar
            // 
            this._Bt_Cerrar.Location = new System.Drawing.Point(664, 6);
            this._Bt_Cerrar.Name = "_Bt_Cerrar";
            this._Bt_Cerrar.Size = new System.Drawing.Size(26, 24);
            this._Bt_Cerrar.TabIndex = 6;
            this._Bt_Cerrar.Text = "X";
            this._Bt_Cerrar.Click += new System.EventHandler(this._Bt_Cerrar_Click);
            // 
            // _Pnl_Compuesto
            // 
            this._Pnl_Compuesto.Controls.Add(this._Dg_Compuesto);
            this._Pnl_Compuesto.Controls.Add(this._Lbl_Compuesto);
            this._Pnl_Compuesto.Location = new System.Drawing.Point(8, 40);
            this._Pnl_Compuesto.Name = "_Pnl_Compuesto";
            this._Pnl_Compuesto.Size = new System.Drawing.Size(340, 290);
            this._Pnl_Compuesto.TabIndex = 1;
            // 
            // _Lbl_Compuesto
            // 
            this._Lbl_Compuesto.AutoSize = true;
            this._Lbl_Compuesto.Location = new System.Drawing.Point(0, 4);
            this._Lbl_Compuesto.Name = "_Lbl_Compuesto";
            // 
            // _Dg_Compuesto
            // 
            this._Dg_Compuesto.AllowUserToAddRows = false;
            this._Dg_Compuesto.AllowUserToDeleteRows = false;
            this._Dg_Compuesto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Col_Seleccionar,
            this._Col_Valor,
            this._Col_Descripcion});
            this._Dg_Compuesto.Location = new System.Drawing.Point(0, 22);
            this._Dg_Compuesto.Name = "_Dg_Compuesto";
            this._Dg_Compuesto.RowHeadersVisible = false;
            this._Dg_Compuesto.Size = new System.Drawing.Size(340, 268);
            this._Dg_Compuesto.TabIndex = 0;
            this._Dg_Compuesto.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_Compuesto_CellValueChanged);
            this._Dg_Compuesto.CurrentCellDirtyStateChanged += new System.EventHandler(this._Dg_Compuesto_CurrentCellDirtyStateChanged);
            // 
            // _Col_Seleccionar
            // 
            this._Col_Seleccionar.HeaderText = "";
            this._Col_Seleccionar.Name = "_Col_Seleccionar";
            this._Col_Seleccionar.Width = 30;
            // 
            // _Col_Valor
            // 
            this._Col_Valor.HeaderText = "Código";
            this._Col_Valor.Name = "_Col_Valor";
            this._Col_Valor.ReadOnly = true;
            this._Col_Valor.Width = 80;
            // 
            // _Col_Descripcion
            // 
            this._Col_Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._Col_Descripcion.HeaderText = "Descripción";
            this._Col_Descripcion.Name = "_Col_Descripcion";
            this._Col_Descripcion.ReadOnly = true;
            // 
            // _Pnl_Fecha
            // 
            this._Pnl_Fecha.Controls.Add(this._Bt_AgregarFecha);
            this._Pnl_Fecha.Controls.Add(this._Dtp_Hasta);
            this._Pnl_Fecha.Controls.Add(this._Lbl_Hasta);
            this._Pnl_Fecha.Controls.Add(this._Dtp_Desde);
            this._Pnl_Fecha.Controls.Add(this._Lbl_Desde);
            this._Pnl_Fecha.Location = new System.Drawing.Point(8, 40);
            this._Pnl_Fecha.Name = "_Pnl_Fecha";
            this._Pnl_Fecha.Size = new System.Drawing.Size(340, 290);
            this._Pnl_Fecha.TabIndex = 2;
            this._Pnl_Fecha.Visible = false;
            // 
            // _Lbl_Desde
            // 
            this._Lbl_Desde.AutoSize = true;
            this._Lbl_Desde.Location = new System.Drawing.Point(0, 8);
            this._Lbl_Desde.Name = "_Lbl_Desde";
            this._Lbl_Desde.Text = "Desde:";
            // 
            // _Dtp_Desde
            // 
            this._Dtp_Desde.CustomFormat = "dd/MM/yyyy";
            this._Dtp_Desde.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._Dtp_Desde.Location = new System.Drawing.Point(60, 4);
            this._Dtp_Desde.Name = "_Dtp_Desde";
            this._Dtp_Desde.Size = new System.Drawing.Size(100, 20);
            this._Dtp_Desde.TabIndex = 0;
            // 
            // _Lbl_Hasta
            // 
            this._Lbl_Hasta.AutoSize = true;
            this._Lbl_Hasta.Location = new System.Drawing.Point(0, 36);
            this._Lbl_Hasta.Name = "_Lbl_Hasta";
            this._Lbl_Hasta.Text = "Hasta:";
            // 
            // _Dtp_Hasta
            // 
            this._Dtp_Hasta.CustomFormat = "dd/MM/yyyy";
            this._Dtp_Hasta.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._Dtp_Hasta.Location = new System.Drawing.Point(60, 32);
            this._Dtp_Hasta.Name = "_Dtp_Hasta";
            this._Dtp_Hasta.Size = new System.Drawing.Size(100, 20);
            this._Dtp_Hasta.TabIndex = 1;
            // 
            // _Bt_AgregarFecha
            // 
            this._Bt_AgregarFecha.Location = new System.Drawing.Point(60, 62);
            this._Bt_AgregarFecha.Name = "_Bt_AgregarFecha";
            this._Bt_AgregarFecha.Size = new System.Drawing.Size(100, 24);
            this._Bt_AgregarFecha.TabIndex = 2;
            this._Bt_AgregarFecha.Text = "Agregar";
            this._Bt_AgregarFecha.Click += new System.EventHandler(this._Bt_AgregarFecha_Click);
            // 
            // _Pnl_Combo
            // 
            this._Pnl_Combo.Controls.Add(this._Bt_AgregarCombo);
            this._Pnl_Combo.Controls.Add(this._Cmb_Estados);
            this._Pnl_Combo.Controls.Add(this._Lbl_Combo);
            this._Pnl_Combo.Location = new System.Drawing.Point(8, 40);
            this._Pnl_Combo.Name = "_Pnl_Combo";
            this._Pnl_Combo.Size = new System.Drawing.Size(340, 290);
            this._Pnl_Combo.TabIndex = 3;
            this._Pnl_Combo.Visible = false;
            // 
            // _Lbl_Combo
            // 
            this._Lbl_Combo.AutoSize = true;
            this._Lbl_Combo.Location = new System.Drawing.Point(0, 8);
            this._Lbl_Combo.Name = "_Lbl_Combo";
            // 
            // _Cmb_Estados
            // 
            this._Cmb_Estados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._Cmb_Estados.Location = new System.Drawing.Point(60, 4);
            this._Cmb_Estados.Name = "_Cmb_Estados";
            this._Cmb_Estados.Size = new System.Drawing.Size(180, 21);
            this._Cmb_Estados.TabIndex = 0;
            // 
            // _Bt_AgregarCombo
            // 
            this._Bt_AgregarCombo.Location = new System.Drawing.Point(60, 34);
            this._Bt_AgregarCombo.Name = "_Bt_AgregarCombo";
            this._Bt_AgregarCombo.Size = new System.Drawing.Size(100, 24);
            this._Bt_AgregarCombo.TabIndex = 1;
            this._Bt_AgregarCombo.Text = "Agregar";
            this._Bt_AgregarCombo.Click += new System.EventHandler(this._Bt_AgregarCombo_Click);
            // 
            // _Lbl_Filtros
            // 
            this._Lbl_Filtros.AutoSize = true;
            this._Lbl_Filtros.Location = new System.Drawing.Point(360, 44);
            this._Lbl_Filtros.Name = "_Lbl_Filtros";
            this._Lbl_Filtros.Text = "Filtros elegidos:";
            // 
            // _Dg_Filtros
            // 
            this._Dg_Filtros.AllowUserToAddRows = false;
            this._Dg_Filtros.AllowUserToDeleteRows = false;
            this._Dg_Filtros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Col_Titulo,
            this._Col_Filtro});
            this._Dg_Filtros.Location = new System.Drawing.Point(360, 62);
            this._Dg_Filtros.Name = "_Dg_Filtros";
            this._Dg_Filtros.ReadOnly = true;
            this._Dg_Filtros.RowHeadersVisible = false;
            this._Dg_Filtros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Filtros.Size = new System.Drawing.Size(330, 238);
            this._Dg_Filtros.TabIndex = 4;
            // 
            // _Col_Titulo
            // 
            this._Col_Titulo.HeaderText = "Filtro";
            this._Col_Titulo.Name = "_Col_Titulo";
            this._Col_Titulo.Width = 90;
            // 
            // _Col_Filtro
            // 
            this._Col_Filtro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this._Col_Filtro.HeaderText = "Valor";
            this._Col_Filtro.Name = "_Col_Filtro";
            // 
            // _Bt_Quitar
            // 
            this._Bt_Quitar.Location = new System.Drawing.Point(360, 306);
            this._Bt_Quitar.Name = "_Bt_Quitar";
            this._Bt_Quitar.Size = new System.Drawing.Size(90, 28);
            this._Bt_Quitar.TabIndex = 5;
            this._Bt_Quitar.Text = "Quitar";
            this._Bt_Quitar.Click += new System.EventHandler(this._Bt_Quitar_Click);
            // 
            // _Bt_Consultar
            // 
            this._Bt_Consultar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this._Bt_Consultar.Location = new System.Drawing.Point(590, 306);
            this._Bt_Consultar.Name = "_Bt_Consultar";
            this._Bt_Consultar.Size = new System.Drawing.Size(100, 28);
            this._Bt_Consultar.TabIndex = 7;
            this._Bt_Consultar.Text = "Consultar";
            this._Bt_Consultar.Click += new System.EventHandler(this._Bt_Consultar_Click);
            // 
            // _Ctrl_Multifiltro2014
            // 
            this.Controls.Add(this._Bt_Consultar);
            this.Controls.Add(this._Bt_Quitar);
            this.Controls.Add(this._Dg_Filtros);
            this.Controls.Add(this._Lbl_Filtros);
            this.Controls.Add(this._Pnl_Combo);
            this.Controls.Add(this._Pnl_Fecha);
            this.Controls.Add(this._Pnl_Compuesto);
            this.Controls.Add(this._Bt_Cerrar);
            this.Controls.Add(this._Cmb_FiltrarPor);
            this.Controls.Add(this._Lbl_FiltrarPor);
            this.Name = "_Ctrl_Multifiltro2014";
            this.Size = new System.Drawing.Size(698, 343);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Compuesto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Filtros)).EndInit();
            this._Pnl_Compuesto.ResumeLayout(false);
            this._Pnl_Compuesto.PerformLayout();
            this._Pnl_Fecha.ResumeLayout(false);
            this._Pnl_Fecha.PerformLayout();
            this._Pnl_Combo.ResumeLayout(false);
            this._Pnl_Combo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
