namespace TELMELIX
{
    partial class Frm_ControlDespacho
    {
        /// <summary>
        /// Los controles que declara Frm_ControlDespacho.cs: la barra de herramientas, las tres
        /// pestañas (0 pre-facturas y transportes, 1 armar la pre-carga, 2 pre-cargas) y los paneles
        /// que se muestran encima (clave, transporte, tipo de cliente, rutas repetidas).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._Er_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this._Sfd_1 = new System.Windows.Forms.SaveFileDialog();
            this._Tool_Actualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._Tool_ConsPedTod = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_ConsPedFac = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_ConsPedBloCre = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_ConsPedRechExis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripSplitButton();
            this._Tool_PedTodos = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_PedBolCre = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_PedRechExis = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_PedFac = new System.Windows.Forms.ToolStripMenuItem();
            this._Tool_PedAnul = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._Tool_Consulta = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._Bt_Consultar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.preCargasSinCulminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton4 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._Tool_Principal = new System.Windows.Forms.ToolStrip();
            this.verDetalleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu5 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this._Cntx_Menu6 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._Tb_Tab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Column20 = new System.Windows.Forms.DataGridViewImageColumn();
            this.c_pedidotieneobs_imagen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_pedidotieneobs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccompany = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_fecha_pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpfactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_nomb_comer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cempaques = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cunidades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridPreFacturasCol_Ruta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameEstado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameCiudad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfacturado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clistofacturar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cprecarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbackorder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cvendedor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cpedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_montotot_si = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_factdevuelta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_factdevuelta_descrip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacturaaAnular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridPreFacturas = new System.Windows.Forms.DataGridView();
            this._Lbl_DgPreFacturasInfo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cplaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmodelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnameTipoTrans = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccapcarg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._DgCol_cesperando = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_cintext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Col_UltFechAsig = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridTrasportes = new System.Windows.Forms.DataGridView();
            this._Lbl_DgTranspInfo = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this._Bt_VerTranspBlock = new System.Windows.Forms.Button();
            this._Bt_RutasSegPre = new System.Windows.Forms.Button();
            this._Lbl_DgRutasInfo = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this._Txt_Precarga = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this._Lbl_TipoPrecarga = new System.Windows.Forms.Label();
            this._Chk_PreImp = new System.Windows.Forms.CheckBox();
            this._Chk_VerifRealiz = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this._Txt_Placa = new System.Windows.Forms.TextBox();
            this._Bt_Transporte = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this._Txt_Transportista = new System.Windows.Forms.TextBox();
            this._Bt_Transportista = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this._Txt_Cajas = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._Txt_Kg = new System.Windows.Forms.TextBox();
            this._Prb_Kg = new System.Windows.Forms.ProgressBar();
            this._Lbl_Kg_Kilos = new System.Windows.Forms.Label();
            this._Lbl_Kg_Por = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this._Txt_CostoFijo = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this._Txt_Mt = new System.Windows.Forms.TextBox();
            this._Prb_Mt = new System.Windows.Forms.ProgressBar();
            this._Lbl_Mts_Metros = new System.Windows.Forms.Label();
            this._Lbl_Mts_Por = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this._Txt_CostoVariable = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this._Txt_Bs = new System.Windows.Forms.TextBox();
            this._Prb_Bs = new System.Windows.Forms.ProgressBar();
            this._Lbl_Bs_Bolivares = new System.Windows.Forms.Label();
            this._Lbl_Bs_Por = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this._Txt_Costo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this._Bt_Rutas = new System.Windows.Forms.Button();
            this._Bt_EliminarRuta = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this._Bt_Prefacturas = new System.Windows.Forms.Button();
            this._Bt_EliminarPrefactura = new System.Windows.Forms.Button();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridRutasAgre = new System.Windows.Forms.DataGridView();
            this._Lbl_DgRutasAgreInfo = new System.Windows.Forms.Label();
            this.ccompanyagre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cprefacagre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CajasP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnidadesP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kilos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Orden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cidrutdespacho2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Metros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Monto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_rif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ciudad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cfacturadev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdprecarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_facturaanul = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Dg_GridPreFacturasAgre = new System.Windows.Forms.DataGridView();
            this._Lbl_DgPreFacturasAgreInfo = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this._Bt_Subir = new System.Windows.Forms.Button();
            this._Bt_Bajar = new System.Windows.Forms.Button();
            this._Dg_GridVerificacion = new System.Windows.Forms.DataGridView();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._Bt_Imprimir = new System.Windows.Forms.Button();
            this._Bt_Verificacion = new System.Windows.Forms.Button();
            this._Bt_EditaPreCarga = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this._Bt_Imp_PreF = new System.Windows.Forms.Button();
            this._Bt_Exportar = new System.Windows.Forms.Button();
            this.cfechaprecarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cprecarga2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Transporte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctotalempaq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctotalunidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctotalkg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cplaca2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccedula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cimprimeprecarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cverificascanpalm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cimprimefactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cimprimeguiadesp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoPrecarga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewImageColumn();
            this._Dg_GridPrecarga = new System.Windows.Forms.DataGridView();
            this.panel15 = new System.Windows.Forms.Panel();
            this._Lbl_DgPrecargaInfo = new System.Windows.Forms.Label();
            this._Pnl_Clave = new System.Windows.Forms.Panel();
            this._Lbl_TituloClave = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this._Txt_Clave = new System.Windows.Forms.TextBox();
            this._Bt_Aceptar_Clave = new System.Windows.Forms.Button();
            this._Bt_Cancelar_Clave = new System.Windows.Forms.Button();
            this._Pnl_Carga = new System.Windows.Forms.Panel();
            this._Dg_Grid = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this._Bt_CerrarO = new System.Windows.Forms.Button();
            this._Pnl_TipoCliente = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this._Cmb_TipoCliente = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this._Cmb_TipoPrecarga = new System.Windows.Forms.ComboBox();
            this._Btn_AceptarTipoCliente = new System.Windows.Forms.Button();
            this._Btn_CencelarTipoCliente = new System.Windows.Forms.Button();
            this._Pnl_SelRuta = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this._ChkLst_RutasSel = new System.Windows.Forms.CheckedListBox();
            this._Bt_OkRuta = new System.Windows.Forms.Button();
            this._Bt_CancelRuta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPreFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridTrasportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridRutasAgre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPreFacturasAgre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridVerificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPrecarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).BeginInit();
            this._Tb_Tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel15.SuspendLayout();
            this._Pnl_Clave.SuspendLayout();
            this._Pnl_Carga.SuspendLayout();
            this._Pnl_TipoCliente.SuspendLayout();
            this._Pnl_SelRuta.SuspendLayout();
            this._Tool_Principal.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            // 
            // _Er_Error
            // 
            this._Er_Error.ContainerControl = this;
            // 
            // _Sfd_1
            // 
            this._Sfd_1.Filter = "xls files (*.xls)|*.xls";
            this._Sfd_1.DefaultExt = "xls";
            // 
            // _Tool_Actualizar
            // 
            this._Tool_Actualizar.Name = "_Tool_Actualizar";
            this._Tool_Actualizar.Text = "Actualizar";
            this._Tool_Actualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._Tool_Actualizar.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Visible = false;
            // 
            // _Tool_ConsPedTod
            // 
            this._Tool_ConsPedTod.Name = "_Tool_ConsPedTod";
            this._Tool_ConsPedTod.Text = "Todos";
            // 
            // _Tool_ConsPedFac
            // 
            this._Tool_ConsPedFac.Name = "_Tool_ConsPedFac";
            this._Tool_ConsPedFac.Text = "Facturados";
            // 
            // _Tool_ConsPedBloCre
            // 
            this._Tool_ConsPedBloCre.Name = "_Tool_ConsPedBloCre";
            this._Tool_ConsPedBloCre.Text = "Bloqueados por crédito";
            // 
            // _Tool_ConsPedRechExis
            // 
            this._Tool_ConsPedRechExis.Name = "_Tool_ConsPedRechExis";
            this._Tool_ConsPedRechExis.Text = "Rechazados por existencia";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Consultar pedidos";
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Visible = false;
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this._Tool_ConsPedTod, this._Tool_ConsPedFac, this._Tool_ConsPedBloCre, this._Tool_ConsPedRechExis });
            // 
            // _Tool_PedTodos
            // 
            this._Tool_PedTodos.Name = "_Tool_PedTodos";
            this._Tool_PedTodos.Text = "Todos";
            // 
            // _Tool_PedBolCre
            // 
            this._Tool_PedBolCre.Name = "_Tool_PedBolCre";
            this._Tool_PedBolCre.Text = "Bloqueados por crédito";
            // 
            // _Tool_PedRechExis
            // 
            this._Tool_PedRechExis.Name = "_Tool_PedRechExis";
            this._Tool_PedRechExis.Text = "Rechazados por existencia";
            // 
            // _Tool_PedFac
            // 
            this._Tool_PedFac.Name = "_Tool_PedFac";
            this._Tool_PedFac.Text = "Facturados";
            // 
            // _Tool_PedAnul
            // 
            this._Tool_PedAnul.Name = "_Tool_PedAnul";
            this._Tool_PedAnul.Text = "Anulados";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Pedidos";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this._Tool_PedTodos, this._Tool_PedBolCre, this._Tool_PedRechExis, this._Tool_PedFac, this._Tool_PedAnul });
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Visible = false;
            // 
            // _Tool_Consulta
            // 
            this._Tool_Consulta.Name = "_Tool_Consulta";
            this._Tool_Consulta.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Visible = false;
            // 
            // _Bt_Consultar
            // 
            this._Bt_Consultar.Name = "_Bt_Consultar";
            this._Bt_Consultar.Text = "Consultar";
            this._Bt_Consultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this._Bt_Consultar.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Actualizar";
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "Todas";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "Por pre-cargar";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Pre-cargadas sin facturar";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Facturadas";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Text = "Pre-Facturas";
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4 });
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "Todas";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "Sin imprimir";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Text = "Impresas sin verificar";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "Verificadas";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // preCargasSinCulminarToolStripMenuItem
            // 
            this.preCargasSinCulminarToolStripMenuItem.Name = "preCargasSinCulminarToolStripMenuItem";
            this.preCargasSinCulminarToolStripMenuItem.Text = "Pre-cargas sin culminar";
            this.preCargasSinCulminarToolStripMenuItem.Click += new System.EventHandler(this.preCargasSinCulminarToolStripMenuItem_Click);
            // 
            // toolStripSplitButton4
            // 
            this.toolStripSplitButton4.Name = "toolStripSplitButton4";
            this.toolStripSplitButton4.Text = "Pre-Cargas";
            this.toolStripSplitButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton4.Enabled = false;
            this.toolStripSplitButton4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11, this.toolStripMenuItem12, this.preCargasSinCulminarToolStripMenuItem });
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Todas";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "Por pre-cargar";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Pre-cargadas sin facturar";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Facturadas";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Text = "Buscar pre-factura en";
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem6, this.toolStripMenuItem13, this.toolStripMenuItem7, this.toolStripMenuItem8 });
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 25);
            this.toolStripComboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.toolStripComboBox1_KeyPress);
            this.toolStripComboBox1.TextChanged += new System.EventHandler(this.toolStripComboBox1_TextChanged);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // _Tool_Principal
            // 
            this._Tool_Principal.Name = "_Tool_Principal";
            this._Tool_Principal.Dock = System.Windows.Forms.DockStyle.Top;
            this._Tool_Principal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton2, this.toolStripSeparator3, this.toolStripSplitButton1, this.toolStripSeparator7, this.toolStripSplitButton4, this.toolStripSeparator9, this.toolStripSplitButton2, this.toolStripSeparator5, this.toolStripComboBox1, this.toolStripSeparator6, this._Tool_Actualizar, this.toolStripSeparator2, this.toolStripButton3, this.toolStripButton1, this.toolStripSeparator1, this._Tool_Consulta, this.toolStripSeparator4, this._Bt_Consultar });
            // 
            // verDetalleToolStripMenuItem
            // 
            this.verDetalleToolStripMenuItem.Name = "verDetalleToolStripMenuItem";
            this.verDetalleToolStripMenuItem.Text = "Ver detalle de la pre-factura";
            this.verDetalleToolStripMenuItem.Click += new System.EventHandler(this.verDetalleToolStripMenuItem_Click);
            // 
            // _Cntx_Menu
            // 
            this._Cntx_Menu.Name = "_Cntx_Menu";
            this._Cntx_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.verDetalleToolStripMenuItem });
            this._Cntx_Menu.Opening += new System.ComponentModel.CancelEventHandler(this._Cntx_Menu_Opening);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Ver detalle";
            // 
            // _Cntx_Menu2
            // 
            this._Cntx_Menu2.Name = "_Cntx_Menu2";
            this._Cntx_Menu2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem5 });
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "Ver detalle de la pre-factura";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // _Cntx_Menu3
            // 
            this._Cntx_Menu3.Name = "_Cntx_Menu3";
            this._Cntx_Menu3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem14 });
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Text = "Ver la ruta de despacho";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // _Cntx_Menu4
            // 
            this._Cntx_Menu4.Name = "_Cntx_Menu4";
            this._Cntx_Menu4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem15 });
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Text = "Cargar la pre-carga";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // _Cntx_Menu5
            // 
            this._Cntx_Menu5.Name = "_Cntx_Menu5";
            this._Cntx_Menu5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem16 });
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Text = "Desbloquear el transporte";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // _Cntx_Menu6
            // 
            this._Cntx_Menu6.Name = "_Cntx_Menu6";
            this._Cntx_Menu6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem17 });
            this._Cntx_Menu6.Opening += new System.ComponentModel.CancelEventHandler(this._Cntx_Menu6_Opening);
            // 
            // _Tb_Tab
            // 
            this._Tb_Tab.Controls.Add(this.tabPage1);
            this._Tb_Tab.Controls.Add(this.tabPage2);
            this._Tb_Tab.Controls.Add(this.tabPage3);
            this._Tb_Tab.Name = "_Tb_Tab";
            this._Tb_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Tb_Tab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this._Tb_Tab_Selecting);
            this._Tb_Tab.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this._Tb_Tab_Deselecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Pre-Facturas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel8);
            this.tabPage2.Controls.Add(this.panel10);
            this.tabPage2.Controls.Add(this.panel9);
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.panel13);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Pre-Carga";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._Dg_GridPrecarga);
            this.tabPage3.Controls.Add(this.panel15);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Pre-Cargas";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._Dg_GridPreFacturas);
            this.panel1.Controls.Add(this._Lbl_DgPreFacturasInfo);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this._Lbl_DgRutasInfo);
            this.panel3.Name = "panel3";
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Size = new System.Drawing.Size(440, 100);
            // 
            // Column20
            // 
            this.Column20.Name = "Column20";
            this.Column20.HeaderText = "";
            this.Column20.Visible = false;
            // 
            // c_pedidotieneobs_imagen
            // 
            this.c_pedidotieneobs_imagen.Name = "c_pedidotieneobs_imagen";
            this.c_pedidotieneobs_imagen.HeaderText = "Obs.";
            this.c_pedidotieneobs_imagen.ReadOnly = true;
            // 
            // c_pedidotieneobs
            // 
            this.c_pedidotieneobs.Name = "c_pedidotieneobs";
            this.c_pedidotieneobs.HeaderText = "Observación";
            this.c_pedidotieneobs.DataPropertyName = "c_pedidotieneobs";
            this.c_pedidotieneobs.ReadOnly = true;
            // 
            // ccompany
            // 
            this.ccompany.Name = "ccompany";
            this.ccompany.HeaderText = "Compañía";
            this.ccompany.DataPropertyName = "ccompany";
            this.ccompany.ReadOnly = true;
            // 
            // c_fecha_pedido
            // 
            this.c_fecha_pedido.Name = "c_fecha_pedido";
            this.c_fecha_pedido.HeaderText = "Fecha pedido";
            this.c_fecha_pedido.DataPropertyName = "c_fecha_pedido";
            this.c_fecha_pedido.ReadOnly = true;
            // 
            // cpfactura
            // 
            this.cpfactura.Name = "cpfactura";
            this.cpfactura.HeaderText = "Pre-Factura";
            this.cpfactura.DataPropertyName = "cpfactura";
            this.cpfactura.ReadOnly = true;
            // 
            // ccliente
            // 
            this.ccliente.Name = "ccliente";
            this.ccliente.HeaderText = "Cliente";
            this.ccliente.DataPropertyName = "ccliente";
            this.ccliente.ReadOnly = true;
            // 
            // c_nomb_comer
            // 
            this.c_nomb_comer.Name = "c_nomb_comer";
            this.c_nomb_comer.HeaderText = "Nombre";
            this.c_nomb_comer.DataPropertyName = "c_nomb_comer";
            this.c_nomb_comer.ReadOnly = true;
            // 
            // cname
            // 
            this.cname.Name = "cname";
            this.cname.HeaderText = "Tipo de cliente";
            this.cname.DataPropertyName = "cname";
            this.cname.ReadOnly = true;
            // 
            // cempaques
            // 
            this.cempaques.Name = "cempaques";
            this.cempaques.HeaderText = "Cajas";
            this.cempaques.DataPropertyName = "cempaques";
            this.cempaques.ReadOnly = true;
            // 
            // cunidades
            // 
            this.cunidades.Name = "cunidades";
            this.cunidades.HeaderText = "Unidades";
            this.cunidades.DataPropertyName = "cunidades";
            this.cunidades.ReadOnly = true;
            // 
            // _Dg_GridPreFacturasCol_Ruta
            // 
            this._Dg_GridPreFacturasCol_Ruta.Name = "_Dg_GridPreFacturasCol_Ruta";
            this._Dg_GridPreFacturasCol_Ruta.HeaderText = "Ruta";
            this._Dg_GridPreFacturasCol_Ruta.DataPropertyName = "ruta_descrip";
            this._Dg_GridPreFacturasCol_Ruta.ReadOnly = true;
            // 
            // NameEstado
            // 
            this.NameEstado.Name = "NameEstado";
            this.NameEstado.HeaderText = "Estado";
            this.NameEstado.DataPropertyName = "NameEstado";
            this.NameEstado.ReadOnly = true;
            // 
            // NameCiudad
            // 
            this.NameCiudad.Name = "NameCiudad";
            this.NameCiudad.HeaderText = "Ciudad";
            this.NameCiudad.DataPropertyName = "NameCiudad";
            this.NameCiudad.ReadOnly = true;
            // 
            // cfacturado
            // 
            this.cfacturado.Name = "cfacturado";
            this.cfacturado.HeaderText = "Facturada";
            this.cfacturado.DataPropertyName = "cfacturado";
            this.cfacturado.ReadOnly = true;
            // 
            // clistofacturar
            // 
            this.clistofacturar.Name = "clistofacturar";
            this.clistofacturar.HeaderText = "Lista para facturar";
            this.clistofacturar.DataPropertyName = "clistofacturar";
            this.clistofacturar.ReadOnly = true;
            // 
            // cprecarga
            // 
            this.cprecarga.Name = "cprecarga";
            this.cprecarga.HeaderText = "Pre-Carga";
            this.cprecarga.DataPropertyName = "cprecarga";
            this.cprecarga.ReadOnly = true;
            // 
            // cbackorder
            // 
            this.cbackorder.Name = "cbackorder";
            this.cbackorder.HeaderText = "Backorder";
            this.cbackorder.DataPropertyName = "cbackorder";
            this.cbackorder.ReadOnly = true;
            // 
            // cvendedor
            // 
            this.cvendedor.Name = "cvendedor";
            this.cvendedor.HeaderText = "Vendedor";
            this.cvendedor.DataPropertyName = "cvendedor";
            this.cvendedor.ReadOnly = true;
            // 
            // cpedido
            // 
            this.cpedido.Name = "cpedido";
            this.cpedido.HeaderText = "Pedido";
            this.cpedido.DataPropertyName = "cpedido";
            this.cpedido.ReadOnly = true;
            // 
            // c_montotot_si
            // 
            this.c_montotot_si.Name = "c_montotot_si";
            this.c_montotot_si.HeaderText = "Monto";
            this.c_montotot_si.DataPropertyName = "c_montotot_si";
            this.c_montotot_si.ReadOnly = true;
            // 
            // Dias
            // 
            this.Dias.Name = "Dias";
            this.Dias.HeaderText = "Días";
            this.Dias.DataPropertyName = "DiasT";
            this.Dias.ReadOnly = true;
            // 
            // c_factdevuelta
            // 
            this.c_factdevuelta.Name = "c_factdevuelta";
            this.c_factdevuelta.HeaderText = "Devuelta";
            this.c_factdevuelta.DataPropertyName = "c_factdevuelta";
            this.c_factdevuelta.ReadOnly = true;
            // 
            // c_factdevuelta_descrip
            // 
            this.c_factdevuelta_descrip.Name = "c_factdevuelta_descrip";
            this.c_factdevuelta_descrip.HeaderText = "Devolución";
            this.c_factdevuelta_descrip.DataPropertyName = "c_factdevuelta_descrip";
            this.c_factdevuelta_descrip.ReadOnly = true;
            // 
            // FacturaaAnular
            // 
            this.FacturaaAnular.Name = "FacturaaAnular";
            this.FacturaaAnular.HeaderText = "Factura a anular";
            this.FacturaaAnular.DataPropertyName = "FacturaaAnular";
            this.FacturaaAnular.ReadOnly = true;
            // 
            // _Dg_GridPreFacturas
            // 
            this._Dg_GridPreFacturas.Name = "_Dg_GridPreFacturas";
            this._Dg_GridPreFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridPreFacturas.AllowUserToAddRows = false;
            this._Dg_GridPreFacturas.AllowUserToDeleteRows = false;
            this._Dg_GridPreFacturas.ReadOnly = true;
            this._Dg_GridPreFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridPreFacturas.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_GridPreFacturas.AutoGenerateColumns = false;
            this._Dg_GridPreFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column20, this.c_pedidotieneobs_imagen, this.c_pedidotieneobs, this.ccompany, this.c_fecha_pedido, this.cpfactura, this.ccliente, this.c_nomb_comer, this.cname, this.cempaques, this.cunidades, this._Dg_GridPreFacturasCol_Ruta, this.NameEstado, this.NameCiudad, this.cfacturado, this.clistofacturar, this.cprecarga, this.cbackorder, this.cvendedor, this.cpedido, this.c_montotot_si, this.Dias, this.c_factdevuelta, this.c_factdevuelta_descrip, this.FacturaaAnular });
            this._Dg_GridPreFacturas.ContextMenuStrip = this._Cntx_Menu;
            this._Dg_GridPreFacturas.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridPreFacturas_CellMouseEnter);
            this._Dg_GridPreFacturas.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._Dg_GridPreFacturas_ColumnHeaderMouseClick);
            this._Dg_GridPreFacturas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this._Dg_GridPreFacturas_CellFormatting);
            this._Dg_GridPreFacturas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridPreFacturas_CellContentClick);
            // 
            // _Lbl_DgPreFacturasInfo
            // 
            this._Lbl_DgPreFacturasInfo.Name = "_Lbl_DgPreFacturasInfo";
            this._Lbl_DgPreFacturasInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgPreFacturasInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgPreFacturasInfo.Text = "Clic derecho: ver el detalle de la pre-factura";
            this._Lbl_DgPreFacturasInfo.Visible = false;
            this._Lbl_DgPreFacturasInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Name = "panel2";
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(100, 24);
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(4, 2);
            this.label1.Size = new System.Drawing.Size(300, 20);
            this.label1.Text = "Pre-Facturas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this._Dg_GridTrasportes);
            this.panel4.Controls.Add(this._Lbl_DgTranspInfo);
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // cplaca
            // 
            this.cplaca.Name = "cplaca";
            this.cplaca.HeaderText = "Placa";
            this.cplaca.DataPropertyName = "cplaca";
            this.cplaca.ReadOnly = true;
            // 
            // cmodelo
            // 
            this.cmodelo.Name = "cmodelo";
            this.cmodelo.HeaderText = "Modelo";
            this.cmodelo.DataPropertyName = "cmodelo";
            this.cmodelo.ReadOnly = true;
            // 
            // cnameTipoTrans
            // 
            this.cnameTipoTrans.Name = "cnameTipoTrans";
            this.cnameTipoTrans.HeaderText = "Tipo";
            this.cnameTipoTrans.DataPropertyName = "cname";
            this.cnameTipoTrans.ReadOnly = true;
            // 
            // ccapcarg
            // 
            this.ccapcarg.Name = "ccapcarg";
            this.ccapcarg.HeaderText = "Capacidad Kg";
            this.ccapcarg.DataPropertyName = "ccapcarg";
            this.ccapcarg.ReadOnly = true;
            // 
            // _DgCol_cesperando
            // 
            this._DgCol_cesperando.Name = "_DgCol_cesperando";
            this._DgCol_cesperando.HeaderText = "Esperando";
            this._DgCol_cesperando.DataPropertyName = "cesperando";
            this._DgCol_cesperando.ReadOnly = true;
            // 
            // _Col_cintext
            // 
            this._Col_cintext.Name = "_Col_cintext";
            this._Col_cintext.HeaderText = "Int./Ext.";
            this._Col_cintext.DataPropertyName = "cintext";
            this._Col_cintext.ReadOnly = true;
            // 
            // _Col_UltFechAsig
            // 
            this._Col_UltFechAsig.Name = "_Col_UltFechAsig";
            this._Col_UltFechAsig.HeaderText = "Última asignación";
            this._Col_UltFechAsig.DataPropertyName = "cultfechaasig";
            this._Col_UltFechAsig.ReadOnly = true;
            // 
            // _Dg_GridTrasportes
            // 
            this._Dg_GridTrasportes.Name = "_Dg_GridTrasportes";
            this._Dg_GridTrasportes.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridTrasportes.AllowUserToAddRows = false;
            this._Dg_GridTrasportes.AllowUserToDeleteRows = false;
            this._Dg_GridTrasportes.ReadOnly = true;
            this._Dg_GridTrasportes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridTrasportes.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_GridTrasportes.AutoGenerateColumns = false;
            this._Dg_GridTrasportes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cplaca, this.cmodelo, this.cnameTipoTrans, this.ccapcarg, this._DgCol_cesperando, this._Col_cintext, this._Col_UltFechAsig });
            this._Dg_GridTrasportes.ContextMenuStrip = this._Cntx_Menu6;
            this._Dg_GridTrasportes.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridTrasportes_CellMouseEnter);
            // 
            // _Lbl_DgTranspInfo
            // 
            this._Lbl_DgTranspInfo.Name = "_Lbl_DgTranspInfo";
            this._Lbl_DgTranspInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgTranspInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgTranspInfo.Text = "Clic derecho: desbloquear el transporte";
            this._Lbl_DgTranspInfo.Visible = false;
            this._Lbl_DgTranspInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this._Bt_VerTranspBlock);
            this.panel5.Controls.Add(this._Bt_RutasSegPre);
            this.panel5.Name = "panel5";
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Size = new System.Drawing.Size(100, 32);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.label2.Text = "Transportes disponibles";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Bt_VerTranspBlock
            // 
            this._Bt_VerTranspBlock.Name = "_Bt_VerTranspBlock";
            this._Bt_VerTranspBlock.Location = new System.Drawing.Point(160, 3);
            this._Bt_VerTranspBlock.Size = new System.Drawing.Size(80, 25);
            this._Bt_VerTranspBlock.Text = "Ver todos";
            this._Bt_VerTranspBlock.Click += new System.EventHandler(this._Bt_VerTranspBlock_Click);
            // 
            // _Bt_RutasSegPre
            // 
            this._Bt_RutasSegPre.Name = "_Bt_RutasSegPre";
            this._Bt_RutasSegPre.Location = new System.Drawing.Point(245, 3);
            this._Bt_RutasSegPre.Size = new System.Drawing.Size(185, 25);
            this._Bt_RutasSegPre.Text = "Rutas según pre-facturas";
            this._Bt_RutasSegPre.Click += new System.EventHandler(this._Bt_RutasSegPre_Click);
            // 
            // _Lbl_DgRutasInfo
            // 
            this._Lbl_DgRutasInfo.Name = "_Lbl_DgRutasInfo";
            this._Lbl_DgRutasInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgRutasInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgRutasInfo.Text = "Clic derecho: ver la ruta de despacho";
            this._Lbl_DgRutasInfo.Visible = false;
            this._Lbl_DgRutasInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this._Dg_GridPreFacturasAgre);
            this.panel8.Controls.Add(this._Lbl_DgPreFacturasAgreInfo);
            this.panel8.Controls.Add(this.panel11);
            this.panel8.Name = "panel8";
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this._Dg_GridRutasAgre);
            this.panel10.Controls.Add(this._Lbl_DgRutasAgreInfo);
            this.panel10.Name = "panel10";
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Size = new System.Drawing.Size(330, 100);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this._Bt_Rutas);
            this.panel9.Controls.Add(this._Bt_EliminarRuta);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this._Bt_Prefacturas);
            this.panel9.Controls.Add(this._Bt_EliminarPrefactura);
            this.panel9.Name = "panel9";
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Size = new System.Drawing.Size(100, 32);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this._Txt_Precarga);
            this.panel7.Controls.Add(this.label19);
            this.panel7.Controls.Add(this._Lbl_TipoPrecarga);
            this.panel7.Controls.Add(this._Chk_PreImp);
            this.panel7.Controls.Add(this._Chk_VerifRealiz);
            this.panel7.Controls.Add(this.label8);
            this.panel7.Controls.Add(this._Txt_Placa);
            this.panel7.Controls.Add(this._Bt_Transporte);
            this.panel7.Controls.Add(this.label10);
            this.panel7.Controls.Add(this._Txt_Transportista);
            this.panel7.Controls.Add(this._Bt_Transportista);
            this.panel7.Controls.Add(this.label17);
            this.panel7.Controls.Add(this._Txt_Cajas);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this._Txt_Kg);
            this.panel7.Controls.Add(this._Prb_Kg);
            this.panel7.Controls.Add(this._Lbl_Kg_Kilos);
            this.panel7.Controls.Add(this._Lbl_Kg_Por);
            this.panel7.Controls.Add(this.label14);
            this.panel7.Controls.Add(this._Txt_CostoFijo);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Controls.Add(this._Txt_Mt);
            this.panel7.Controls.Add(this._Prb_Mt);
            this.panel7.Controls.Add(this._Lbl_Mts_Metros);
            this.panel7.Controls.Add(this._Lbl_Mts_Por);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this._Txt_CostoVariable);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this._Txt_Bs);
            this.panel7.Controls.Add(this._Prb_Bs);
            this.panel7.Controls.Add(this._Lbl_Bs_Bolivares);
            this.panel7.Controls.Add(this._Lbl_Bs_Por);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Controls.Add(this._Txt_Costo);
            this.panel7.Name = "panel7";
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Size = new System.Drawing.Size(100, 160);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this._Dg_GridVerificacion);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Name = "panel13";
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Size = new System.Drawing.Size(100, 130);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.pictureBox1);
            this.panel12.Controls.Add(this._Bt_Imprimir);
            this.panel12.Controls.Add(this._Bt_Verificacion);
            this.panel12.Controls.Add(this._Bt_EditaPreCarga);
            this.panel12.Controls.Add(this.panel6);
            this.panel12.Name = "panel12";
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Size = new System.Drawing.Size(100, 40);
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(8, 8);
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "Pre-Carga N°:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Precarga
            // 
            this._Txt_Precarga.Name = "_Txt_Precarga";
            this._Txt_Precarga.Location = new System.Drawing.Point(100, 8);
            this._Txt_Precarga.Size = new System.Drawing.Size(80, 20);
            this._Txt_Precarga.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(200, 8);
            this.label19.Size = new System.Drawing.Size(40, 20);
            this.label19.Text = "Tipo:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Lbl_TipoPrecarga
            // 
            this._Lbl_TipoPrecarga.Name = "_Lbl_TipoPrecarga";
            this._Lbl_TipoPrecarga.Location = new System.Drawing.Point(240, 8);
            this._Lbl_TipoPrecarga.Size = new System.Drawing.Size(400, 20);
            this._Lbl_TipoPrecarga.Text = "";
            this._Lbl_TipoPrecarga.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Chk_PreImp
            // 
            this._Chk_PreImp.Name = "_Chk_PreImp";
            this._Chk_PreImp.Location = new System.Drawing.Point(660, 8);
            this._Chk_PreImp.Size = new System.Drawing.Size(140, 20);
            this._Chk_PreImp.Text = "Pre-carga impresa";
            // 
            // _Chk_VerifRealiz
            // 
            this._Chk_VerifRealiz.Name = "_Chk_VerifRealiz";
            this._Chk_VerifRealiz.Location = new System.Drawing.Point(810, 8);
            this._Chk_VerifRealiz.Size = new System.Drawing.Size(160, 20);
            this._Chk_VerifRealiz.Text = "Verificación realizada";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Location = new System.Drawing.Point(8, 34);
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.Text = "Placa:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Placa
            // 
            this._Txt_Placa.Name = "_Txt_Placa";
            this._Txt_Placa.Location = new System.Drawing.Point(100, 34);
            this._Txt_Placa.Size = new System.Drawing.Size(80, 20);
            this._Txt_Placa.TextChanged += new System.EventHandler(this._Txt_Placa_TextChanged);
            this._Txt_Placa.ReadOnly = true;
            // 
            // _Bt_Transporte
            // 
            this._Bt_Transporte.Name = "_Bt_Transporte";
            this._Bt_Transporte.Location = new System.Drawing.Point(182, 33);
            this._Bt_Transporte.Size = new System.Drawing.Size(28, 22);
            this._Bt_Transporte.Text = "...";
            this._Bt_Transporte.Click += new System.EventHandler(this._Bt_Transporte_Click);
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Location = new System.Drawing.Point(220, 34);
            this.label10.Size = new System.Drawing.Size(85, 20);
            this.label10.Text = "Transportista:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Transportista
            // 
            this._Txt_Transportista.Name = "_Txt_Transportista";
            this._Txt_Transportista.Location = new System.Drawing.Point(305, 34);
            this._Txt_Transportista.Size = new System.Drawing.Size(250, 20);
            this._Txt_Transportista.ReadOnly = true;
            // 
            // _Bt_Transportista
            // 
            this._Bt_Transportista.Name = "_Bt_Transportista";
            this._Bt_Transportista.Location = new System.Drawing.Point(557, 33);
            this._Bt_Transportista.Size = new System.Drawing.Size(28, 22);
            this._Bt_Transportista.Text = "...";
            this._Bt_Transportista.Click += new System.EventHandler(this._Bt_Transportista_Click);
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(660, 34);
            this.label17.Size = new System.Drawing.Size(80, 20);
            this.label17.Text = "Total cajas:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Cajas
            // 
            this._Txt_Cajas.Name = "_Txt_Cajas";
            this._Txt_Cajas.Location = new System.Drawing.Point(740, 34);
            this._Txt_Cajas.Size = new System.Drawing.Size(70, 20);
            this._Txt_Cajas.ReadOnly = true;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(8, 60);
            this.label7.Size = new System.Drawing.Size(300, 20);
            this.label7.Text = "Capacidad del transporte y carga:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(8, 84);
            this.label5.Size = new System.Drawing.Size(40, 20);
            this.label5.Text = "Kg:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Kg
            // 
            this._Txt_Kg.Name = "_Txt_Kg";
            this._Txt_Kg.Location = new System.Drawing.Point(50, 84);
            this._Txt_Kg.Size = new System.Drawing.Size(80, 20);
            this._Txt_Kg.ReadOnly = true;
            // 
            // _Prb_Kg
            // 
            this._Prb_Kg.Name = "_Prb_Kg";
            this._Prb_Kg.Location = new System.Drawing.Point(135, 84);
            this._Prb_Kg.Size = new System.Drawing.Size(200, 20);
            // 
            // _Lbl_Kg_Kilos
            // 
            this._Lbl_Kg_Kilos.Name = "_Lbl_Kg_Kilos";
            this._Lbl_Kg_Kilos.Location = new System.Drawing.Point(340, 84);
            this._Lbl_Kg_Kilos.Size = new System.Drawing.Size(140, 20);
            this._Lbl_Kg_Kilos.Text = "";
            this._Lbl_Kg_Kilos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Lbl_Kg_Por
            // 
            this._Lbl_Kg_Por.Name = "_Lbl_Kg_Por";
            this._Lbl_Kg_Por.Location = new System.Drawing.Point(480, 84);
            this._Lbl_Kg_Por.Size = new System.Drawing.Size(90, 20);
            this._Lbl_Kg_Por.Text = "";
            this._Lbl_Kg_Por.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(600, 84);
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.Text = "Costo fijo:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_CostoFijo
            // 
            this._Txt_CostoFijo.Name = "_Txt_CostoFijo";
            this._Txt_CostoFijo.Location = new System.Drawing.Point(700, 84);
            this._Txt_CostoFijo.Size = new System.Drawing.Size(120, 20);
            this._Txt_CostoFijo.Text = "";
            this._Txt_CostoFijo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(8, 108);
            this.label9.Size = new System.Drawing.Size(40, 20);
            this.label9.Text = "Mts³:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Mt
            // 
            this._Txt_Mt.Name = "_Txt_Mt";
            this._Txt_Mt.Location = new System.Drawing.Point(50, 108);
            this._Txt_Mt.Size = new System.Drawing.Size(80, 20);
            this._Txt_Mt.ReadOnly = true;
            // 
            // _Prb_Mt
            // 
            this._Prb_Mt.Name = "_Prb_Mt";
            this._Prb_Mt.Location = new System.Drawing.Point(135, 108);
            this._Prb_Mt.Size = new System.Drawing.Size(200, 20);
            // 
            // _Lbl_Mts_Metros
            // 
            this._Lbl_Mts_Metros.Name = "_Lbl_Mts_Metros";
            this._Lbl_Mts_Metros.Location = new System.Drawing.Point(340, 108);
            this._Lbl_Mts_Metros.Size = new System.Drawing.Size(140, 20);
            this._Lbl_Mts_Metros.Text = "";
            this._Lbl_Mts_Metros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Lbl_Mts_Por
            // 
            this._Lbl_Mts_Por.Name = "_Lbl_Mts_Por";
            this._Lbl_Mts_Por.Location = new System.Drawing.Point(480, 108);
            this._Lbl_Mts_Por.Size = new System.Drawing.Size(90, 20);
            this._Lbl_Mts_Por.Text = "";
            this._Lbl_Mts_Por.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(600, 108);
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.Text = "Costo variable:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_CostoVariable
            // 
            this._Txt_CostoVariable.Name = "_Txt_CostoVariable";
            this._Txt_CostoVariable.Location = new System.Drawing.Point(700, 108);
            this._Txt_CostoVariable.Size = new System.Drawing.Size(120, 20);
            this._Txt_CostoVariable.Text = "";
            this._Txt_CostoVariable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(8, 132);
            this.label6.Size = new System.Drawing.Size(40, 20);
            this.label6.Text = "Bs.:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Bs
            // 
            this._Txt_Bs.Name = "_Txt_Bs";
            this._Txt_Bs.Location = new System.Drawing.Point(50, 132);
            this._Txt_Bs.Size = new System.Drawing.Size(80, 20);
            this._Txt_Bs.ReadOnly = true;
            // 
            // _Prb_Bs
            // 
            this._Prb_Bs.Name = "_Prb_Bs";
            this._Prb_Bs.Location = new System.Drawing.Point(135, 132);
            this._Prb_Bs.Size = new System.Drawing.Size(200, 20);
            // 
            // _Lbl_Bs_Bolivares
            // 
            this._Lbl_Bs_Bolivares.Name = "_Lbl_Bs_Bolivares";
            this._Lbl_Bs_Bolivares.Location = new System.Drawing.Point(340, 132);
            this._Lbl_Bs_Bolivares.Size = new System.Drawing.Size(140, 20);
            this._Lbl_Bs_Bolivares.Text = "";
            this._Lbl_Bs_Bolivares.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Lbl_Bs_Por
            // 
            this._Lbl_Bs_Por.Name = "_Lbl_Bs_Por";
            this._Lbl_Bs_Por.Location = new System.Drawing.Point(480, 132);
            this._Lbl_Bs_Por.Size = new System.Drawing.Size(90, 20);
            this._Lbl_Bs_Por.Text = "";
            this._Lbl_Bs_Por.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(600, 132);
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.Text = "Costo total:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Costo
            // 
            this._Txt_Costo.Name = "_Txt_Costo";
            this._Txt_Costo.Location = new System.Drawing.Point(700, 132);
            this._Txt_Costo.Size = new System.Drawing.Size(120, 20);
            this._Txt_Costo.Text = "";
            this._Txt_Costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(8, 6);
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.Text = "Rutas:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Bt_Rutas
            // 
            this._Bt_Rutas.Name = "_Bt_Rutas";
            this._Bt_Rutas.Location = new System.Drawing.Point(60, 3);
            this._Bt_Rutas.Size = new System.Drawing.Size(75, 25);
            this._Bt_Rutas.Text = "Agregar";
            this._Bt_Rutas.Click += new System.EventHandler(this._Bt_Rutas_Click);
            // 
            // _Bt_EliminarRuta
            // 
            this._Bt_EliminarRuta.Name = "_Bt_EliminarRuta";
            this._Bt_EliminarRuta.Location = new System.Drawing.Point(140, 3);
            this._Bt_EliminarRuta.Size = new System.Drawing.Size(75, 25);
            this._Bt_EliminarRuta.Text = "Quitar";
            this._Bt_EliminarRuta.Click += new System.EventHandler(this._Bt_EliminarRuta_Click);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(340, 6);
            this.label12.Size = new System.Drawing.Size(90, 20);
            this.label12.Text = "Pre-Facturas:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Bt_Prefacturas
            // 
            this._Bt_Prefacturas.Name = "_Bt_Prefacturas";
            this._Bt_Prefacturas.Location = new System.Drawing.Point(430, 3);
            this._Bt_Prefacturas.Size = new System.Drawing.Size(75, 25);
            this._Bt_Prefacturas.Text = "Agregar";
            this._Bt_Prefacturas.Click += new System.EventHandler(this._Bt_Prefacturas_Click);
            // 
            // _Bt_EliminarPrefactura
            // 
            this._Bt_EliminarPrefactura.Name = "_Bt_EliminarPrefactura";
            this._Bt_EliminarPrefactura.Location = new System.Drawing.Point(510, 3);
            this._Bt_EliminarPrefactura.Size = new System.Drawing.Size(75, 25);
            this._Bt_EliminarPrefactura.Text = "Quitar";
            this._Bt_EliminarPrefactura.Click += new System.EventHandler(this._Bt_Eliminar_Click);
            // 
            // Column13
            // 
            this.Column13.Name = "Column13";
            this.Column13.HeaderText = "Ruta";
            this.Column13.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.Name = "Column14";
            this.Column14.HeaderText = "Descripción";
            this.Column14.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.Name = "Column15";
            this.Column15.HeaderText = "Km";
            this.Column15.ReadOnly = true;
            // 
            // _Dg_GridRutasAgre
            // 
            this._Dg_GridRutasAgre.Name = "_Dg_GridRutasAgre";
            this._Dg_GridRutasAgre.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridRutasAgre.AllowUserToAddRows = false;
            this._Dg_GridRutasAgre.AllowUserToDeleteRows = false;
            this._Dg_GridRutasAgre.ReadOnly = true;
            this._Dg_GridRutasAgre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridRutasAgre.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_GridRutasAgre.MultiSelect = false;
            this._Dg_GridRutasAgre.AutoGenerateColumns = false;
            this._Dg_GridRutasAgre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column13, this.Column14, this.Column15 });
            this._Dg_GridRutasAgre.ContextMenuStrip = this._Cntx_Menu4;
            this._Dg_GridRutasAgre.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridRutasAgre_CellMouseEnter);
            // 
            // _Lbl_DgRutasAgreInfo
            // 
            this._Lbl_DgRutasAgreInfo.Name = "_Lbl_DgRutasAgreInfo";
            this._Lbl_DgRutasAgreInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgRutasAgreInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgRutasAgreInfo.Text = "Clic derecho: ver la ruta de despacho";
            this._Lbl_DgRutasAgreInfo.Visible = false;
            this._Lbl_DgRutasAgreInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // ccompanyagre
            // 
            this.ccompanyagre.Name = "ccompanyagre";
            this.ccompanyagre.HeaderText = "Compañía";
            this.ccompanyagre.ReadOnly = true;
            // 
            // cprefacagre
            // 
            this.cprefacagre.Name = "cprefacagre";
            this.cprefacagre.HeaderText = "Pre-Factura";
            this.cprefacagre.ReadOnly = true;
            // 
            // Cliente
            // 
            this.Cliente.Name = "Cliente";
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.ReadOnly = true;
            // 
            // CajasP
            // 
            this.CajasP.Name = "CajasP";
            this.CajasP.HeaderText = "Cajas";
            this.CajasP.ReadOnly = true;
            // 
            // UnidadesP
            // 
            this.UnidadesP.Name = "UnidadesP";
            this.UnidadesP.HeaderText = "Unidades";
            this.UnidadesP.ReadOnly = true;
            // 
            // Kilos
            // 
            this.Kilos.Name = "Kilos";
            this.Kilos.HeaderText = "Kilos";
            this.Kilos.ReadOnly = true;
            // 
            // Orden
            // 
            this.Orden.Name = "Orden";
            this.Orden.HeaderText = "Orden";
            this.Orden.ReadOnly = true;
            // 
            // cidrutdespacho2
            // 
            this.cidrutdespacho2.Name = "cidrutdespacho2";
            this.cidrutdespacho2.HeaderText = "Ruta";
            this.cidrutdespacho2.ReadOnly = true;
            // 
            // Metros
            // 
            this.Metros.Name = "Metros";
            this.Metros.HeaderText = "Metros";
            this.Metros.ReadOnly = true;
            // 
            // Monto
            // 
            this.Monto.Name = "Monto";
            this.Monto.HeaderText = "Monto";
            this.Monto.ReadOnly = true;
            // 
            // CodCliente
            // 
            this.CodCliente.Name = "CodCliente";
            this.CodCliente.HeaderText = "Cód. cliente";
            this.CodCliente.ReadOnly = true;
            // 
            // c_rif
            // 
            this.c_rif.Name = "c_rif";
            this.c_rif.HeaderText = "RIF";
            this.c_rif.ReadOnly = true;
            // 
            // ciudad
            // 
            this.ciudad.Name = "ciudad";
            this.ciudad.HeaderText = "Ciudad";
            this.ciudad.ReadOnly = true;
            // 
            // cfacturadev
            // 
            this.cfacturadev.Name = "cfacturadev";
            this.cfacturadev.HeaderText = "Devuelta";
            this.cfacturadev.ReadOnly = true;
            // 
            // pdprecarga
            // 
            this.pdprecarga.Name = "pdprecarga";
            this.pdprecarga.HeaderText = "Pre-Carga";
            this.pdprecarga.ReadOnly = true;
            // 
            // c_facturaanul
            // 
            this.c_facturaanul.Name = "c_facturaanul";
            this.c_facturaanul.HeaderText = "Anulada";
            this.c_facturaanul.ReadOnly = true;
            // 
            // _Dg_GridPreFacturasAgre
            // 
            this._Dg_GridPreFacturasAgre.Name = "_Dg_GridPreFacturasAgre";
            this._Dg_GridPreFacturasAgre.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridPreFacturasAgre.AllowUserToAddRows = false;
            this._Dg_GridPreFacturasAgre.AllowUserToDeleteRows = false;
            this._Dg_GridPreFacturasAgre.ReadOnly = true;
            this._Dg_GridPreFacturasAgre.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridPreFacturasAgre.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_GridPreFacturasAgre.AutoGenerateColumns = false;
            this._Dg_GridPreFacturasAgre.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ccompanyagre, this.cprefacagre, this.Cliente, this.CajasP, this.UnidadesP, this.Kilos, this.Orden, this.cidrutdespacho2, this.Metros, this.Monto, this.CodCliente, this.c_rif, this.ciudad, this.cfacturadev, this.pdprecarga, this.c_facturaanul });
            this._Dg_GridPreFacturasAgre.ContextMenuStrip = this._Cntx_Menu3;
            this._Dg_GridPreFacturasAgre.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridPreFacturasAgre_CellMouseEnter);
            this._Dg_GridPreFacturasAgre.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._Dg_GridPreFacturasAgre_ColumnHeaderMouseClick);
            // 
            // _Lbl_DgPreFacturasAgreInfo
            // 
            this._Lbl_DgPreFacturasAgreInfo.Name = "_Lbl_DgPreFacturasAgreInfo";
            this._Lbl_DgPreFacturasAgreInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgPreFacturasAgreInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgPreFacturasAgreInfo.Text = "Clic derecho: ver el detalle de la pre-factura";
            this._Lbl_DgPreFacturasAgreInfo.Visible = false;
            this._Lbl_DgPreFacturasAgreInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this._Bt_Subir);
            this.panel11.Controls.Add(this._Bt_Bajar);
            this.panel11.Name = "panel11";
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Size = new System.Drawing.Size(70, 100);
            // 
            // _Bt_Subir
            // 
            this._Bt_Subir.Name = "_Bt_Subir";
            this._Bt_Subir.Location = new System.Drawing.Point(5, 10);
            this._Bt_Subir.Size = new System.Drawing.Size(60, 25);
            this._Bt_Subir.Text = "Subir";
            this._Bt_Subir.Click += new System.EventHandler(this._Bt_Subir_Click);
            // 
            // _Bt_Bajar
            // 
            this._Bt_Bajar.Name = "_Bt_Bajar";
            this._Bt_Bajar.Location = new System.Drawing.Point(5, 40);
            this._Bt_Bajar.Size = new System.Drawing.Size(60, 25);
            this._Bt_Bajar.Text = "Bajar";
            this._Bt_Bajar.Click += new System.EventHandler(this._Bt_Bajar_Click);
            // 
            // _Dg_GridVerificacion
            // 
            this._Dg_GridVerificacion.Name = "_Dg_GridVerificacion";
            this._Dg_GridVerificacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridVerificacion.AllowUserToAddRows = false;
            this._Dg_GridVerificacion.AllowUserToDeleteRows = false;
            this._Dg_GridVerificacion.ReadOnly = true;
            this._Dg_GridVerificacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridVerificacion.BackgroundColor = System.Drawing.SystemColors.Window;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.pictureBox2);
            this.panel14.Controls.Add(this.textBox4);
            this.panel14.Name = "panel14";
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Size = new System.Drawing.Size(100, 24);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Location = new System.Drawing.Point(2, 4);
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(22, 5);
            this.textBox4.Size = new System.Drawing.Size(600, 16);
            this.textBox4.Text = "Diferencias entre la pre-carga y el escaneo de paletas";
            this.textBox4.ReadOnly = true;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Location = new System.Drawing.Point(4, 8);
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            // 
            // _Bt_Imprimir
            // 
            this._Bt_Imprimir.Name = "_Bt_Imprimir";
            this._Bt_Imprimir.Location = new System.Drawing.Point(32, 7);
            this._Bt_Imprimir.Size = new System.Drawing.Size(130, 25);
            this._Bt_Imprimir.Text = "Imprimir pre-carga";
            this._Bt_Imprimir.Click += new System.EventHandler(this._Bt_Imprimir_Click);
            // 
            // _Bt_Verificacion
            // 
            this._Bt_Verificacion.Name = "_Bt_Verificacion";
            this._Bt_Verificacion.Location = new System.Drawing.Point(166, 7);
            this._Bt_Verificacion.Size = new System.Drawing.Size(90, 25);
            this._Bt_Verificacion.Text = "Verificar";
            this._Bt_Verificacion.Click += new System.EventHandler(this._Bt_Verificacion_Click);
            // 
            // _Bt_EditaPreCarga
            // 
            this._Bt_EditaPreCarga.Name = "_Bt_EditaPreCarga";
            this._Bt_EditaPreCarga.Location = new System.Drawing.Point(260, 7);
            this._Bt_EditaPreCarga.Size = new System.Drawing.Size(120, 25);
            this._Bt_EditaPreCarga.Text = "Editar pre-carga";
            this._Bt_EditaPreCarga.Visible = false;
            this._Bt_EditaPreCarga.Click += new System.EventHandler(this._Bt_EditaPreCarga_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this._Bt_Imp_PreF);
            this.panel6.Controls.Add(this._Bt_Exportar);
            this.panel6.Name = "panel6";
            this.panel6.Location = new System.Drawing.Point(390, 2);
            this.panel6.Size = new System.Drawing.Size(300, 36);
            // 
            // _Bt_Imp_PreF
            // 
            this._Bt_Imp_PreF.Name = "_Bt_Imp_PreF";
            this._Bt_Imp_PreF.Location = new System.Drawing.Point(0, 5);
            this._Bt_Imp_PreF.Size = new System.Drawing.Size(150, 25);
            this._Bt_Imp_PreF.Text = "Imprimir pre-facturas";
            this._Bt_Imp_PreF.Click += new System.EventHandler(this._Bt_Imp_PreF_Click);
            // 
            // _Bt_Exportar
            // 
            this._Bt_Exportar.Name = "_Bt_Exportar";
            this._Bt_Exportar.Location = new System.Drawing.Point(156, 5);
            this._Bt_Exportar.Size = new System.Drawing.Size(130, 25);
            this._Bt_Exportar.Text = "Exportar a Excel";
            this._Bt_Exportar.Click += new System.EventHandler(this._Bt_Exportar_Click);
            // 
            // cfechaprecarga
            // 
            this.cfechaprecarga.Name = "cfechaprecarga";
            this.cfechaprecarga.HeaderText = "Fecha";
            this.cfechaprecarga.DataPropertyName = "cfechaprecarga";
            this.cfechaprecarga.ReadOnly = true;
            // 
            // cprecarga2
            // 
            this.cprecarga2.Name = "cprecarga2";
            this.cprecarga2.HeaderText = "Pre-Carga";
            this.cprecarga2.DataPropertyName = "cprecarga";
            this.cprecarga2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.HeaderText = "Transportista";
            this.dataGridViewTextBoxColumn10.DataPropertyName = "cnombre";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // Transporte
            // 
            this.Transporte.Name = "Transporte";
            this.Transporte.HeaderText = "Transporte";
            this.Transporte.DataPropertyName = "Transporte";
            this.Transporte.ReadOnly = true;
            // 
            // ctotalempaq
            // 
            this.ctotalempaq.Name = "ctotalempaq";
            this.ctotalempaq.HeaderText = "Cajas";
            this.ctotalempaq.DataPropertyName = "ctotalempaq";
            this.ctotalempaq.ReadOnly = true;
            // 
            // ctotalunidad
            // 
            this.ctotalunidad.Name = "ctotalunidad";
            this.ctotalunidad.HeaderText = "Unidades";
            this.ctotalunidad.DataPropertyName = "ctotalunidad";
            this.ctotalunidad.ReadOnly = true;
            // 
            // ctotalkg
            // 
            this.ctotalkg.Name = "ctotalkg";
            this.ctotalkg.HeaderText = "Kilos";
            this.ctotalkg.DataPropertyName = "ctotalkg";
            this.ctotalkg.ReadOnly = true;
            // 
            // cplaca2
            // 
            this.cplaca2.Name = "cplaca2";
            this.cplaca2.HeaderText = "Placa";
            this.cplaca2.DataPropertyName = "cplaca";
            this.cplaca2.ReadOnly = true;
            // 
            // ccedula
            // 
            this.ccedula.Name = "ccedula";
            this.ccedula.HeaderText = "Cédula";
            this.ccedula.DataPropertyName = "ccedula";
            this.ccedula.ReadOnly = true;
            // 
            // cimprimeprecarga
            // 
            this.cimprimeprecarga.Name = "cimprimeprecarga";
            this.cimprimeprecarga.HeaderText = "Impresa";
            this.cimprimeprecarga.DataPropertyName = "cimprimeprecarga";
            this.cimprimeprecarga.ReadOnly = true;
            // 
            // cverificascanpalm
            // 
            this.cverificascanpalm.Name = "cverificascanpalm";
            this.cverificascanpalm.HeaderText = "Verificada";
            this.cverificascanpalm.DataPropertyName = "cverificascanpalm";
            this.cverificascanpalm.ReadOnly = true;
            // 
            // cimprimefactura
            // 
            this.cimprimefactura.Name = "cimprimefactura";
            this.cimprimefactura.HeaderText = "Facturas impresas";
            this.cimprimefactura.DataPropertyName = "cimprimefactura";
            this.cimprimefactura.ReadOnly = true;
            // 
            // cimprimeguiadesp
            // 
            this.cimprimeguiadesp.Name = "cimprimeguiadesp";
            this.cimprimeguiadesp.HeaderText = "Guía impresa";
            this.cimprimeguiadesp.DataPropertyName = "cimprimeguiadesp";
            this.cimprimeguiadesp.ReadOnly = true;
            // 
            // TipoPrecarga
            // 
            this.TipoPrecarga.Name = "TipoPrecarga";
            this.TipoPrecarga.HeaderText = "Tipo de cliente";
            this.TipoPrecarga.DataPropertyName = "CTIPOCLIENTE";
            this.TipoPrecarga.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.HeaderText = "";
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // _Dg_GridPrecarga
            // 
            this._Dg_GridPrecarga.Name = "_Dg_GridPrecarga";
            this._Dg_GridPrecarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_GridPrecarga.AllowUserToAddRows = false;
            this._Dg_GridPrecarga.AllowUserToDeleteRows = false;
            this._Dg_GridPrecarga.ReadOnly = true;
            this._Dg_GridPrecarga.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_GridPrecarga.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_GridPrecarga.MultiSelect = false;
            this._Dg_GridPrecarga.AutoGenerateColumns = false;
            this._Dg_GridPrecarga.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cfechaprecarga, this.cprecarga2, this.dataGridViewTextBoxColumn10, this.Transporte, this.ctotalempaq, this.ctotalunidad, this.ctotalkg, this.cplaca2, this.ccedula, this.cimprimeprecarga, this.cverificascanpalm, this.cimprimefactura, this.cimprimeguiadesp, this.TipoPrecarga, this.dataGridViewTextBoxColumn7 });
            this._Dg_GridPrecarga.ContextMenuStrip = this._Cntx_Menu5;
            this._Dg_GridPrecarga.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._Dg_GridPrecarga_CellMouseEnter);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this._Lbl_DgPrecargaInfo);
            this.panel15.Name = "panel15";
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Size = new System.Drawing.Size(100, 20);
            // 
            // _Lbl_DgPrecargaInfo
            // 
            this._Lbl_DgPrecargaInfo.Name = "_Lbl_DgPrecargaInfo";
            this._Lbl_DgPrecargaInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Lbl_DgPrecargaInfo.Size = new System.Drawing.Size(200, 18);
            this._Lbl_DgPrecargaInfo.Text = "Clic derecho: cargar la pre-carga";
            this._Lbl_DgPrecargaInfo.Visible = false;
            this._Lbl_DgPrecargaInfo.ForeColor = System.Drawing.Color.Navy;
            // 
            // _Pnl_Clave
            // 
            this._Pnl_Clave.Controls.Add(this._Lbl_TituloClave);
            this._Pnl_Clave.Controls.Add(this.label13);
            this._Pnl_Clave.Controls.Add(this._Txt_Clave);
            this._Pnl_Clave.Controls.Add(this._Bt_Aceptar_Clave);
            this._Pnl_Clave.Controls.Add(this._Bt_Cancelar_Clave);
            this._Pnl_Clave.Name = "_Pnl_Clave";
            this._Pnl_Clave.Location = new System.Drawing.Point(350, 200);
            this._Pnl_Clave.Size = new System.Drawing.Size(300, 120);
            this._Pnl_Clave.Visible = false;
            this._Pnl_Clave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Clave.BackColor = System.Drawing.SystemColors.Control;
            this._Pnl_Clave.VisibleChanged += new System.EventHandler(this._Pnl_Clave_VisibleChanged);
            // 
            // _Lbl_TituloClave
            // 
            this._Lbl_TituloClave.Name = "_Lbl_TituloClave";
            this._Lbl_TituloClave.Dock = System.Windows.Forms.DockStyle.Top;
            this._Lbl_TituloClave.Location = new System.Drawing.Point(0, 0);
            this._Lbl_TituloClave.Size = new System.Drawing.Size(298, 24);
            this._Lbl_TituloClave.Text = "...";
            this._Lbl_TituloClave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(10, 40);
            this.label13.Size = new System.Drawing.Size(50, 20);
            this.label13.Text = "Clave:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Txt_Clave
            // 
            this._Txt_Clave.Name = "_Txt_Clave";
            this._Txt_Clave.Location = new System.Drawing.Point(65, 40);
            this._Txt_Clave.Size = new System.Drawing.Size(215, 20);
            this._Txt_Clave.PasswordChar = '*';
            // 
            // _Bt_Aceptar_Clave
            // 
            this._Bt_Aceptar_Clave.Name = "_Bt_Aceptar_Clave";
            this._Bt_Aceptar_Clave.Location = new System.Drawing.Point(95, 80);
            this._Bt_Aceptar_Clave.Size = new System.Drawing.Size(90, 25);
            this._Bt_Aceptar_Clave.Text = "Aceptar";
            this._Bt_Aceptar_Clave.Click += new System.EventHandler(this._Bt_Aceptar_Clave_Click);
            // 
            // _Bt_Cancelar_Clave
            // 
            this._Bt_Cancelar_Clave.Name = "_Bt_Cancelar_Clave";
            this._Bt_Cancelar_Clave.Location = new System.Drawing.Point(190, 80);
            this._Bt_Cancelar_Clave.Size = new System.Drawing.Size(90, 25);
            this._Bt_Cancelar_Clave.Text = "Cancelar";
            this._Bt_Cancelar_Clave.Click += new System.EventHandler(this._Bt_Cancelar_Clave_Click);
            // 
            // _Pnl_Carga
            // 
            this._Pnl_Carga.Controls.Add(this._Dg_Grid);
            this._Pnl_Carga.Controls.Add(this.label3);
            this._Pnl_Carga.Controls.Add(this._Bt_CerrarO);
            this._Pnl_Carga.Name = "_Pnl_Carga";
            this._Pnl_Carga.Location = new System.Drawing.Point(250, 120);
            this._Pnl_Carga.Size = new System.Drawing.Size(500, 300);
            this._Pnl_Carga.Visible = false;
            this._Pnl_Carga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_Carga.BackColor = System.Drawing.SystemColors.Control;
            this._Pnl_Carga.VisibleChanged += new System.EventHandler(this._Pnl_Carga_VisibleChanged);
            // 
            // _Dg_Grid
            // 
            this._Dg_Grid.Name = "_Dg_Grid";
            this._Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Dg_Grid.AllowUserToAddRows = false;
            this._Dg_Grid.AllowUserToDeleteRows = false;
            this._Dg_Grid.ReadOnly = true;
            this._Dg_Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._Dg_Grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this._Dg_Grid.MultiSelect = false;
            this._Dg_Grid.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._Dg_Grid_RowHeaderMouseDoubleClick);
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Size = new System.Drawing.Size(498, 24);
            this.label3.Text = "Doble clic en el encabezado de la fila del transporte con que se hará la pre-carga";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Bt_CerrarO
            // 
            this._Bt_CerrarO.Name = "_Bt_CerrarO";
            this._Bt_CerrarO.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Bt_CerrarO.Location = new System.Drawing.Point(0, 0);
            this._Bt_CerrarO.Size = new System.Drawing.Size(498, 28);
            this._Bt_CerrarO.Text = "Cerrar";
            this._Bt_CerrarO.Click += new System.EventHandler(this._Bt_CerrarO_Click);
            // 
            // _Pnl_TipoCliente
            // 
            this._Pnl_TipoCliente.Controls.Add(this.label20);
            this._Pnl_TipoCliente.Controls.Add(this.label21);
            this._Pnl_TipoCliente.Controls.Add(this._Cmb_TipoCliente);
            this._Pnl_TipoCliente.Controls.Add(this.label22);
            this._Pnl_TipoCliente.Controls.Add(this._Cmb_TipoPrecarga);
            this._Pnl_TipoCliente.Controls.Add(this._Btn_AceptarTipoCliente);
            this._Pnl_TipoCliente.Controls.Add(this._Btn_CencelarTipoCliente);
            this._Pnl_TipoCliente.Name = "_Pnl_TipoCliente";
            this._Pnl_TipoCliente.Location = new System.Drawing.Point(320, 200);
            this._Pnl_TipoCliente.Size = new System.Drawing.Size(360, 140);
            this._Pnl_TipoCliente.Visible = false;
            this._Pnl_TipoCliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_TipoCliente.BackColor = System.Drawing.SystemColors.Control;
            this._Pnl_TipoCliente.VisibleChanged += new System.EventHandler(this._Pnl_TipoCliente_VisibleChanged);
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Location = new System.Drawing.Point(0, 0);
            this.label20.Size = new System.Drawing.Size(358, 24);
            this.label20.Text = "Nueva pre-carga";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(10, 35);
            this.label21.Size = new System.Drawing.Size(120, 20);
            this.label21.Text = "Tipo de cliente:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Cmb_TipoCliente
            // 
            this._Cmb_TipoCliente.Name = "_Cmb_TipoCliente";
            this._Cmb_TipoCliente.Location = new System.Drawing.Point(135, 35);
            this._Cmb_TipoCliente.Size = new System.Drawing.Size(210, 21);
            this._Cmb_TipoCliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(10, 65);
            this.label22.Size = new System.Drawing.Size(120, 20);
            this.label22.Text = "Tipo de pre-carga:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _Cmb_TipoPrecarga
            // 
            this._Cmb_TipoPrecarga.Name = "_Cmb_TipoPrecarga";
            this._Cmb_TipoPrecarga.Location = new System.Drawing.Point(135, 65);
            this._Cmb_TipoPrecarga.Size = new System.Drawing.Size(210, 21);
            this._Cmb_TipoPrecarga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // _Btn_AceptarTipoCliente
            // 
            this._Btn_AceptarTipoCliente.Name = "_Btn_AceptarTipoCliente";
            this._Btn_AceptarTipoCliente.Location = new System.Drawing.Point(160, 100);
            this._Btn_AceptarTipoCliente.Size = new System.Drawing.Size(90, 25);
            this._Btn_AceptarTipoCliente.Text = "Aceptar";
            this._Btn_AceptarTipoCliente.Click += new System.EventHandler(this._Btn_AceptarTipoCliente_Click);
            // 
            // _Btn_CencelarTipoCliente
            // 
            this._Btn_CencelarTipoCliente.Name = "_Btn_CencelarTipoCliente";
            this._Btn_CencelarTipoCliente.Location = new System.Drawing.Point(255, 100);
            this._Btn_CencelarTipoCliente.Size = new System.Drawing.Size(90, 25);
            this._Btn_CencelarTipoCliente.Text = "Cancelar";
            this._Btn_CencelarTipoCliente.Click += new System.EventHandler(this._Btn_CencelarTipoCliente_Click);
            // 
            // _Pnl_SelRuta
            // 
            this._Pnl_SelRuta.Controls.Add(this.label18);
            this._Pnl_SelRuta.Controls.Add(this._ChkLst_RutasSel);
            this._Pnl_SelRuta.Controls.Add(this._Bt_OkRuta);
            this._Pnl_SelRuta.Controls.Add(this._Bt_CancelRuta);
            this._Pnl_SelRuta.Name = "_Pnl_SelRuta";
            this._Pnl_SelRuta.Location = new System.Drawing.Point(320, 150);
            this._Pnl_SelRuta.Size = new System.Drawing.Size(360, 250);
            this._Pnl_SelRuta.Visible = false;
            this._Pnl_SelRuta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._Pnl_SelRuta.BackColor = System.Drawing.SystemColors.Control;
            this._Pnl_SelRuta.VisibleChanged += new System.EventHandler(this._Pnl_SelRuta_VisibleChanged);
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Location = new System.Drawing.Point(0, 0);
            this.label18.Size = new System.Drawing.Size(358, 24);
            this.label18.Text = "Rutas con el mismo estado y ciudad: seleccione una";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ChkLst_RutasSel
            // 
            this._ChkLst_RutasSel.Name = "_ChkLst_RutasSel";
            this._ChkLst_RutasSel.Location = new System.Drawing.Point(10, 30);
            this._ChkLst_RutasSel.Size = new System.Drawing.Size(338, 170);
            this._ChkLst_RutasSel.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this._ChkLst_RutasSel_ItemCheck);
            // 
            // _Bt_OkRuta
            // 
            this._Bt_OkRuta.Name = "_Bt_OkRuta";
            this._Bt_OkRuta.Location = new System.Drawing.Point(160, 212);
            this._Bt_OkRuta.Size = new System.Drawing.Size(90, 25);
            this._Bt_OkRuta.Text = "Aceptar";
            this._Bt_OkRuta.Click += new System.EventHandler(this._Bt_OkRuta_Click);
            // 
            // _Bt_CancelRuta
            // 
            this._Bt_CancelRuta.Name = "_Bt_CancelRuta";
            this._Bt_CancelRuta.Location = new System.Drawing.Point(255, 212);
            this._Bt_CancelRuta.Size = new System.Drawing.Size(90, 25);
            this._Bt_CancelRuta.Text = "Cancelar";
            this._Bt_CancelRuta.Click += new System.EventHandler(this._Bt_CancelRuta_Click);
            // 
            // Frm_ControlDespacho
            // 
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this._Pnl_Clave);
            this.Controls.Add(this._Pnl_Carga);
            this.Controls.Add(this._Pnl_TipoCliente);
            this.Controls.Add(this._Pnl_SelRuta);
            this.Controls.Add(this._Tb_Tab);
            this.Controls.Add(this._Tool_Principal);
            this.Name = "Frm_ControlDespacho";
            this.Text = "Control de despacho";
            this.Load += new System.EventHandler(this.Frm_ControlDespacho_Load);
            this.Activated += new System.EventHandler(this.Frm_ControlDespacho_Activated);
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPreFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridTrasportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridRutasAgre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPreFacturasAgre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridVerificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_GridPrecarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Dg_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._Er_Error)).EndInit();
            this._Tb_Tab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this._Pnl_Clave.ResumeLayout(false);
            this._Pnl_Carga.ResumeLayout(false);
            this._Pnl_TipoCliente.ResumeLayout(false);
            this._Pnl_SelRuta.ResumeLayout(false);
            this._Tool_Principal.ResumeLayout(false);
            this._Tool_Principal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
