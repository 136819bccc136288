using TELMELIX.Controles;
namespace TELMELIX {
    public partial class Frm_ReposicionCxP {
        #region Windows Form Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ReposicionCxP));
            _Tb_Tab = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            _Rb_Rechazadas = new System.Windows.Forms.RadioButton();
            _Rb_Aprobadas = new System.Windows.Forms.RadioButton();
            _Rb_PorAprobar = new System.Windows.Forms.RadioButton();
            _Rb_Incompletas = new System.Windows.Forms.RadioButton();
            _Rb_Todas = new System.Windows.Forms.RadioButton();
            _Dg_Grid = new System.Windows.Forms.DataGridView();
            _Ctrl_BusquedaLinq1 = new Controles._Ctrl_BusquedaLinq();
            tabPage2 = new System.Windows.Forms.TabPage();
            _Dg_Detalle = new System.Windows.Forms.DataGridView();
            _Cntx_Menu = new System.Windows.Forms.ContextMenuStrip(components);
            _Tool_Editar = new System.Windows.Forms.ToolStripMenuItem();
            _Tool_Eliminar = new System.Windows.Forms.ToolStripMenuItem();
            _Pnl_Inferior = new System.Windows.Forms.Panel();
            _Txt_TotalRetencionesIVA = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            _Txt_TotalRetencionesISLR = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            _Txt_TotalDocumentos = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            _Txt_TotalAnticipos = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            _Bt_Rechazar = new System.Windows.Forms.Button();
            _Txt_TotalReponer = new System.Windows.Forms.TextBox();
            _Bt_Aprobar = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            _Pnl_Superior = new System.Windows.Forms.Panel();
            _Bt_Descontar_RetencionIVA = new System.Windows.Forms.Button();
            _Bt_Descontar_RetencionISRL = new System.Windows.Forms.Button();
            label30 = new System.Windows.Forms.Label();
            _Txt_Rif = new System.Windows.Forms.MaskedTextBox();
            _Bt_Buscar = new System.Windows.Forms.Button();
            _Txt_Entidad = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            _Cmb_Entidad = new System.Windows.Forms.ComboBox();
            _Txt_Beneficiario = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            _Bt_Ingresar = new System.Windows.Forms.Button();
            _Bt_Descontar = new System.Windows.Forms.Button();
            _Bt_EditarMotivo = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            _Txt_Motivo = new System.Windows.Forms.TextBox();
            _Txt_FechaEmision = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            _Cmb_TipoReposicion = new System.Windows.Forms.ComboBox();
            _Txt_Reposicion = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            _Er_Error = new System.Windows.Forms.ErrorProvider(components);
            _Pnl_Descontar = new System.Windows.Forms.Panel();
            label7 = new System.Windows.Forms.Label();
            _Txt_Concepto = new System.Windows.Forms.TextBox();
            _Bt_BuscarCuenta = new System.Windows.Forms.Button();
            _Bt_BuscarAnticipo = new System.Windows.Forms.Button();
            _Txt_Anticipo = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            _Txt_Cuenta = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            _Bt_Aceptar = new System.Windows.Forms.Button();
            _Bt_Cancelar = new System.Windows.Forms.Button();
            _Bt_Cerrar = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            _Pnl_Clave = new System.Windows.Forms.Panel();
            _Txt_Clave = new System.Windows.Forms.TextBox();
            _Bt_AceptarClave = new System.Windows.Forms.Button();
            label11 = new System.Windows.Forms.Label();
            _Bt_CancelarClave = new System.Windows.Forms.Button();
            label16 = new System.Windows.Forms.Label();
            _Pnl_Descontar_RetencionISLR = new System.Windows.Forms.Panel();
            label18 = new System.Windows.Forms.Label();
            _Txt_Concepto_RetencionISLR = new System.Windows.Forms.TextBox();
            _Bt_Buscar_RetencionISLR = new System.Windows.Forms.Button();
            _Txt_RetencionISLR = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            _Bt_Aceptar_RetencionISLR = new System.Windows.Forms.Button();
            _Bt_Cancelar_RetencionISLR = new System.Windows.Forms.Button();
            _Bt_Cerrar_RetencionISLR = new System.Windows.Forms.Button();
            label21 = new System.Windows.Forms.Label();
            _Pnl_Descontar_RetencionIVA = new System.Windows.Forms.Panel();
            label22 = new System.Windows.Forms.Label();
            _Txt_Concepto_RetencionIVA = new System.Windows.Forms.TextBox();
            _Bt_Buscar_RetencionIVA = new System.Windows.Forms.Button();
            _Txt_RetencionIVA = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            _Bt_Aceptar_RetencionIVA = new System.Windows.Forms.Button();
            _Bt_Cancelar_RetencionIVA = new System.Windows.Forms.Button();
            _Bt_Cerrar_RetencionIVA = new System.Windows.Forms.Button();
            label25 = new System.Windows.Forms.Label();
            _Bt_Descontar_RetencionPatente = new System.Windows.Forms.Button();
            _Txt_TotalRetencionesPatente = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            _Pnl_Descontar_RetencionPatente = new System.Windows.Forms.Panel();
            label24 = new System.Windows.Forms.Label();
            _Txt_Concepto_RetencionPatente = new System.Windows.Forms.TextBox();
            _Bt_Buscar_RetencionPatente = new System.Windows.Forms.Button();
            _Txt_RetencionPatente = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            _Bt_Aceptar_RetencionPatente = new System.Windows.Forms.Button();
            _Bt_Cancelar_RetencionPatente = new System.Windows.Forms.Button();
            _Bt_Cerrar_RetencionPatente = new System.Windows.Forms.Button();
            label27 = new System.Windows.Forms.Label();
            _Tb_Tab.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_Dg_Grid)).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_Dg_Detalle)).BeginInit();
            _Cntx_Menu.SuspendLayout();
            _Pnl_Inferior.SuspendLayout();
            _Pnl_Superior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_Er_Error)).BeginInit();
            _Pnl_Descontar.SuspendLayout();
            _Pnl_Clave.SuspendLayout();
            _Pnl_Descontar_RetencionISLR.SuspendLayout();
            _Pnl_Descontar_RetencionIVA.SuspendLayout();
            _Pnl_Descontar_RetencionPatente.SuspendLayout();
            SuspendLayout();
            // 
            // _Tb_Tab
            // 
            _Tb_Tab.Controls.Add(tabPage1);
            _Tb_Tab.Controls.Add(tabPage2);
            _Tb_Tab.Dock = System.Windows.Forms.DockStyle.Fill;
            _Tb_Tab.Location = new System.Drawing.Point(0, 0);
            _Tb_Tab.Name = "_Tb_Tab";
            _Tb_Tab.SelectedIndex = 0;
            _Tb_Tab.Size = new System.Drawing.Size(1121, 599);
            _Tb_Tab.TabIndex = 0;
            _Tb_Tab.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(_Tb_Tab_Selecting);
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.Transparent;
            tabPage1.Controls.Add(_Rb_Rechazadas);
            tabPage1.Controls.Add(_Rb_Aprobadas);
            tabPage1.Controls.Add(_Rb_PorAprobar);
            tabPage1.Controls.Add(_Rb_Incompletas);
            tabPage1.Controls.Add(_Rb_Todas);
            tabPage1.Controls.Add(_Dg_Grid);
            tabPage1.Controls.Add(_Ctrl_BusquedaLinq1);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1113, 573);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Consulta";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // _Rb_Rechazadas
            // 
            _Rb_Rechazadas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _Rb_Rechazadas.AutoSize = true;
            _Rb_Rechazadas.BackColor = System.Drawing.SystemColors.ActiveCaption;
            _Rb_Rechazadas.Enabled = false;
            _Rb_Rechazadas.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _Rb_Rechazadas.Location = new System.Drawing.Point(557, 31);
            _Rb_Rechazadas.Name = "_Rb_Rechazadas";
            _Rb_Rechazadas.Size = new System.Drawing.Size(93, 17);
            _Rb_Rechazadas.TabIndex = 22;
            _Rb_Rechazadas.Text = "Rechazadas";
            _Rb_Rechazadas.UseVisualStyleBackColor = false;
            _Rb_Rechazadas.Visible = false;
            _Rb_Rechazadas.CheckedChanged += new System.EventHandler(_Rb_Rechazadas_CheckedChanged);
            // 
            // _Rb_Aprobadas
            // 
            _Rb_Aprobadas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _Rb_Aprobadas.AutoSize = true;
            _Rb_Aprobadas.BackColor = System.Drawing.SystemColors.ActiveCaption;
            _Rb_Aprobadas.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _Rb_Aprobadas.Location = new System.Drawing.Point(465, 31);
            _Rb_Aprobadas.Name = "_Rb_Aprobadas";
            _Rb_Aprobadas.Size = new System.Drawing.Size(86, 17);
            _Rb_Aprobadas.TabIndex = 21;
            _Rb_Aprobadas.Text = "Aprobadas";
            _Rb_Aprobadas.UseVisualStyleBackColor = false;
            _Rb_Aprobadas.CheckedChanged += new System.EventHandler(_Rb_Aprobadas_CheckedChanged);
            // 
            // _Rb_PorAprobar
            // 
            _Rb_PorAprobar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _Rb_PorAprobar.AutoSize = true;
            _Rb_PorAprobar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            _Rb_PorAprobar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _Rb_PorAprobar.Location = new System.Drawing.Point(365, 31);
            _Rb_PorAprobar.Name = "_Rb_PorAprobar";
            _Rb_PorAprobar.Size = new System.Drawing.Size(94, 17);
            _Rb_PorAprobar.TabIndex = 20;
            _Rb_PorAprobar.Text = "Por Aprobar";
            _Rb_PorAprobar.UseVisualStyleBackColor = false;
            _Rb_PorAprobar.CheckedChanged += new System.EventHandler(_Rb_PorAprobar_CheckedChanged);
            // 
            // _Rb_Incompletas
            // 
            _Rb_Incompletas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _Rb_Incompletas.AutoSize = true;
            _Rb_Incompletas.BackColor = System.Drawing.SystemColors.ActiveCaption;
            _Rb_Incompletas.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _Rb_Incompletas.Location = new System.Drawing.Point(264, 31);
            _Rb_Incompletas.Name = "_Rb_Incompletas";
            _Rb_Incompletas.Size = new System.Drawing.Size(95, 17);
            _Rb_Incompletas.TabIndex = 19;
            _Rb_Incompletas.Text = "Incompletas";
            _Rb_Incompletas.UseVisualStyleBackColor = false;
            _Rb_Incompletas.CheckedChanged += new System.EventHandler(_Rb_Incompletas_CheckedChanged);
            // 
            // _Rb_Todas
            // 
            _Rb_Todas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            _Rb_Todas.AutoSize = true;
            _Rb_Todas.BackColor = System.Drawing.SystemColors.ActiveCaption;
            _Rb_Todas.Checked = true;
            _Rb_Todas.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            _Rb_Todas.Location = new System.Drawing.Point(199, 30);
            _Rb_Todas.Name = "_Rb_Todas";
            _Rb_Todas.Size = new System.Drawing.Size(59, 17);
            _Rb_Todas.TabIndex = 18;
            _Rb_Todas.TabStop = true;
            _Rb_Todas.Text = "Todas";
            _Rb_Todas.UseVisualStyleBackColor = false;
            _Rb_Todas.CheckedChanged += new System.EventHandler(_Rb_Todas_CheckedChanged);
            // 
            // _Dg_Grid
            // 
            _Dg_Grid.AllowUserToAddRows = false;
            _Dg_Grid.AllowUserToDeleteRows = false;
            _Dg_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            _Dg_Grid.Location = new System.Drawing.Point(3, 48);
            _Dg_Grid.Name = "_Dg_Grid";
            _Dg_Grid.ReadOnly = true;
            _Dg_Grid.Size = new System.Drawing.Size(1107, 522);
            _Dg_Grid.TabIndex = 17;
            _Dg_Grid.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(_Dg_Grid_RowHeaderMouseDoubleClick);
            // 
            // _Ctrl_BusquedaLinq1
            // 
            _Ctrl_BusquedaLinq1.Dock = System.Windows.Forms.DockStyle.Top;
            _Ctrl_BusquedaLinq1.Location = new System.Drawing.Point(3, 3);
            _Ctrl_BusquedaLinq1.Name = "_Ctrl_BusquedaLinq1";
            _Ctrl_BusquedaLinq1.Size = new System.Drawing.Size(1107, 45);
            _Ctrl_BusquedaLinq1.TabIndex = 1;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(_Dg_Detalle);
            tabPage2.Controls.Add(_Pnl_Inferior);
            tabPage2.Controls.Add(_Pnl_Superior);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1113, 573);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Detalle";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // _Dg_Detalle
            // 
            _Dg_Detalle.AllowUserToAddRows = false;
            _Dg_Detalle.AllowUserToDeleteRows = false;
            _Dg_Detalle.ContextMenuStrip = _Cntx_Menu;
            _Dg_Detalle.Dock = System.Windows.Forms.DockStyle.Fill;
            _Dg_Detalle.Location = new System.Drawing.Point(3, 329);
            _Dg_Detalle.Name = "_Dg_Detalle";
            _Dg_Detalle.ReadOnly = true;
            _Dg_Detalle.Size = new System.Drawing.Size(1107, 190);
            _Dg_Detalle.TabIndex = 0;
            // 
            // _Cntx_Menu
            // 
            _Cntx_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { _Tool_Editar, _Tool_Eliminar });
            _Cntx_Menu.Name = "_Cntx_Menu";
            _Cntx_Menu.Size = new System.Drawing.Size(118, 48);
            _Cntx_Menu.Opening += new System.ComponentModel.CancelEventHandler(_Cntx_Menu_Opening);
            // 
            // _Tool_Editar
            // 
            _Tool_Editar.Name = "_Tool_Editar";
            _Tool_Editar.Size = new System.Drawing.Size(117, 22);
            _Tool_Editar.Text = "Editar";
            _Tool_Editar.Click += new System.EventHandler(_Tool_Editar_Click);
            // 
            // _Tool_Eliminar
            // 
            _Tool_Eliminar.Name = "_Tool_Eliminar";
            _Tool_Eliminar.Size = new System.Drawing.Size(117, 22);
            _Tool_Eliminar.Text = "Eliminar";
            _Tool_Eliminar.Click += new System.EventHandler(_Tool_Eliminar_Click);
            // 
            // _Pnl_Inferior
            // 
            _Pnl_Inferior.Controls.Add(_Txt_TotalRetencionesPatente);
            _Pnl_Inferior.Controls.Add(label20);
            _Pnl_Inferior.Controls.Add(_Txt_TotalRetencionesIVA);
            _Pnl_Inferior.Controls.Add(label17);
            _Pnl_Inferior.Controls.Add(_Txt_TotalRetencionesISLR);
            _Pnl_Inferior.Controls.Add(label15);
            _Pnl_Inferior.Controls.Add(_Txt_TotalDocumentos);
            _Pnl_Inferior.Controls.Add(label9);
            _Pnl_Inferior.Controls.Add(_Txt_TotalAnticipos);
            _Pnl_Inferior.Controls.Add(label8);
            _Pnl_Inferior.Controls.Add(_Bt_Rechazar);
            _Pnl_Inferior.Controls.Add(_Txt_TotalReponer);
            _Pnl_Inferior.Controls.Add(_Bt_Aprobar);
            _Pnl_Inferior.Controls.Add(label5);
            _Pnl_Inferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            _Pnl_Inferior.Location = new System.Drawing.Point(3, 519);
            _Pnl_Inferior.Name = "_Pnl_Inferior";
            _Pnl_Inferior.Size = new System.Drawing.Size(1107, 51);
            _Pnl_Inferior.TabIndex = 3;
            // 
            // _Txt_TotalRetencionesIVA
            // 
            _Txt_TotalRetencionesIVA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalRetencionesIVA.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalRetencionesIVA.Location = new System.Drawing.Point(432, 20);
            _Txt_TotalRetencionesIVA.Name = "_Txt_TotalRetencionesIVA";
            _Txt_TotalRetencionesIVA.ReadOnly = true;
            _Txt_TotalRetencionesIVA.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalRetencionesIVA.TabIndex = 158;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(429, 4);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(121, 13);
            label17.TabIndex = 159;
            label17.Text = "Total retenc. IVA:";
            // 
            // _Txt_TotalRetencionesISLR
            // 
            _Txt_TotalRetencionesISLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalRetencionesISLR.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalRetencionesISLR.Location = new System.Drawing.Point(291, 20);
            _Txt_TotalRetencionesISLR.Name = "_Txt_TotalRetencionesISLR";
            _Txt_TotalRetencionesISLR.ReadOnly = true;
            _Txt_TotalRetencionesISLR.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalRetencionesISLR.TabIndex = 156;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(288, 4);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(127, 13);
            label15.TabIndex = 157;
            label15.Text = "Total retenc. ISRL:";
            // 
            // _Txt_TotalDocumentos
            // 
            _Txt_TotalDocumentos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalDocumentos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalDocumentos.Location = new System.Drawing.Point(8, 20);
            _Txt_TotalDocumentos.Name = "_Txt_TotalDocumentos";
            _Txt_TotalDocumentos.ReadOnly = true;
            _Txt_TotalDocumentos.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalDocumentos.TabIndex = 154;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(5, 4);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(127, 13);
            label9.TabIndex = 155;
            label9.Text = "Total documentos:";
            // 
            // _Txt_TotalAnticipos
            // 
            _Txt_TotalAnticipos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalAnticipos.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalAnticipos.Location = new System.Drawing.Point(150, 20);
            _Txt_TotalAnticipos.Name = "_Txt_TotalAnticipos";
            _Txt_TotalAnticipos.ReadOnly = true;
            _Txt_TotalAnticipos.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalAnticipos.TabIndex = 152;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(147, 4);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(107, 13);
            label8.TabIndex = 153;
            label8.Text = "Total anticipos:";
            // 
            // _Bt_Rechazar
            // 
            _Bt_Rechazar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _Bt_Rechazar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Rechazar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Rechazar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Rechazar.Image");
            _Bt_Rechazar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Rechazar.Location = new System.Drawing.Point(904, 6);
            _Bt_Rechazar.Name = "_Bt_Rechazar";
            _Bt_Rechazar.Size = new System.Drawing.Size(95, 40);
            _Bt_Rechazar.TabIndex = 151;
            _Bt_Rechazar.Text = "Rechazar";
            _Bt_Rechazar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Rechazar.UseVisualStyleBackColor = true;
            _Bt_Rechazar.Visible = false;
            _Bt_Rechazar.Click += new System.EventHandler(_Bt_Rechazar_Click);
            // 
            // _Txt_TotalReponer
            // 
            _Txt_TotalReponer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalReponer.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalReponer.Location = new System.Drawing.Point(714, 20);
            _Txt_TotalReponer.Name = "_Txt_TotalReponer";
            _Txt_TotalReponer.ReadOnly = true;
            _Txt_TotalReponer.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalReponer.TabIndex = 0;
            // 
            // _Bt_Aprobar
            // 
            _Bt_Aprobar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            _Bt_Aprobar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Aprobar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Aprobar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Aprobar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Aprobar.Image");
            _Bt_Aprobar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Aprobar.Location = new System.Drawing.Point(1005, 6);
            _Bt_Aprobar.Name = "_Bt_Aprobar";
            _Bt_Aprobar.Size = new System.Drawing.Size(94, 40);
            _Bt_Aprobar.TabIndex = 150;
            _Bt_Aprobar.Text = "Aprobar";
            _Bt_Aprobar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Aprobar.UseVisualStyleBackColor = true;
            _Bt_Aprobar.Visible = false;
            _Bt_Aprobar.Click += new System.EventHandler(_Bt_Aprobar_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(711, 4);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(112, 13);
            label5.TabIndex = 89;
            label5.Text = "Total a reponer:";
            // 
            // _Pnl_Superior
            // 
            _Pnl_Superior.Controls.Add(_Bt_Descontar_RetencionPatente);
            _Pnl_Superior.Controls.Add(_Bt_Descontar_RetencionIVA);
            _Pnl_Superior.Controls.Add(_Bt_Descontar_RetencionISRL);
            _Pnl_Superior.Controls.Add(label30);
            _Pnl_Superior.Controls.Add(_Txt_Rif);
            _Pnl_Superior.Controls.Add(_Bt_Buscar);
            _Pnl_Superior.Controls.Add(_Txt_Entidad);
            _Pnl_Superior.Controls.Add(label14);
            _Pnl_Superior.Controls.Add(_Cmb_Entidad);
            _Pnl_Superior.Controls.Add(_Txt_Beneficiario);
            _Pnl_Superior.Controls.Add(label10);
            _Pnl_Superior.Controls.Add(_Bt_Ingresar);
            _Pnl_Superior.Controls.Add(_Bt_Descontar);
            _Pnl_Superior.Controls.Add(_Bt_EditarMotivo);
            _Pnl_Superior.Controls.Add(label4);
            _Pnl_Superior.Controls.Add(_Txt_Motivo);
            _Pnl_Superior.Controls.Add(_Txt_FechaEmision);
            _Pnl_Superior.Controls.Add(label3);
            _Pnl_Superior.Controls.Add(label2);
            _Pnl_Superior.Controls.Add(_Cmb_TipoReposicion);
            _Pnl_Superior.Controls.Add(_Txt_Reposicion);
            _Pnl_Superior.Controls.Add(label1);
            _Pnl_Superior.Dock = System.Windows.Forms.DockStyle.Top;
            _Pnl_Superior.Location = new System.Drawing.Point(3, 3);
            _Pnl_Superior.Name = "_Pnl_Superior";
            _Pnl_Superior.Size = new System.Drawing.Size(1107, 326);
            _Pnl_Superior.TabIndex = 2;
            // 
            // _Bt_Descontar_RetencionIVA
            // 
            _Bt_Descontar_RetencionIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Descontar_RetencionIVA.Enabled = false;
            _Bt_Descontar_RetencionIVA.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Descontar_RetencionIVA.Image = (System.Drawing.Image)resources.GetObject("_Bt_Descontar_RetencionIVA.Image");
            _Bt_Descontar_RetencionIVA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionIVA.Location = new System.Drawing.Point(447, 250);
            _Bt_Descontar_RetencionIVA.Name = "_Bt_Descontar_RetencionIVA";
            _Bt_Descontar_RetencionIVA.Size = new System.Drawing.Size(250, 27);
            _Bt_Descontar_RetencionIVA.TabIndex = 157;
            _Bt_Descontar_RetencionIVA.Text = "Descontar - Retenciones IVA";
            _Bt_Descontar_RetencionIVA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionIVA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _Bt_Descontar_RetencionIVA.UseVisualStyleBackColor = true;
            _Bt_Descontar_RetencionIVA.Click += new System.EventHandler(_Bt_Descontar_RetencionIVA_Click);
            // 
            // _Bt_Descontar_RetencionISRL
            // 
            _Bt_Descontar_RetencionISRL.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Descontar_RetencionISRL.Enabled = false;
            _Bt_Descontar_RetencionISRL.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Descontar_RetencionISRL.Image = (System.Drawing.Image)resources.GetObject("_Bt_Descontar_RetencionISRL.Image");
            _Bt_Descontar_RetencionISRL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionISRL.Location = new System.Drawing.Point(447, 217);
            _Bt_Descontar_RetencionISRL.Name = "_Bt_Descontar_RetencionISRL";
            _Bt_Descontar_RetencionISRL.Size = new System.Drawing.Size(250, 27);
            _Bt_Descontar_RetencionISRL.TabIndex = 156;
            _Bt_Descontar_RetencionISRL.Text = "Descontar - Retenciones ISRL";
            _Bt_Descontar_RetencionISRL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionISRL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _Bt_Descontar_RetencionISRL.UseVisualStyleBackColor = true;
            _Bt_Descontar_RetencionISRL.Click += new System.EventHandler(_Bt_Descontar_RetencionISRL_Click);
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            label30.Location = new System.Drawing.Point(15, 183);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(194, 13);
            label30.TabIndex = 155;
            label30.Text = "Cédula o Rif del Beneficiario:";
            // 
            // _Txt_Rif
            // 
            _Txt_Rif.BackColor = System.Drawing.SystemColors.Control;
            _Txt_Rif.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Rif.Enabled = false;
            _Txt_Rif.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold);
            _Txt_Rif.Location = new System.Drawing.Point(16, 198);
            _Txt_Rif.Name = "_Txt_Rif";
            _Txt_Rif.Size = new System.Drawing.Size(413, 18);
            _Txt_Rif.TabIndex = 154;
            // 
            // _Bt_Buscar
            // 
            _Bt_Buscar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Buscar.Enabled = false;
            _Bt_Buscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Buscar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Buscar.Image");
            _Bt_Buscar.Location = new System.Drawing.Point(438, 92);
            _Bt_Buscar.Name = "_Bt_Buscar";
            _Bt_Buscar.Size = new System.Drawing.Size(25, 23);
            _Bt_Buscar.TabIndex = 152;
            _Bt_Buscar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_Buscar.UseVisualStyleBackColor = true;
            _Bt_Buscar.Click += new System.EventHandler(_Bt_Buscar_Click);
            // 
            // _Txt_Entidad
            // 
            _Txt_Entidad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Entidad.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Entidad.Location = new System.Drawing.Point(17, 92);
            _Txt_Entidad.Multiline = true;
            _Txt_Entidad.Name = "_Txt_Entidad";
            _Txt_Entidad.ReadOnly = true;
            _Txt_Entidad.Size = new System.Drawing.Size(415, 23);
            _Txt_Entidad.TabIndex = 153;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(14, 49);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(101, 13);
            label14.TabIndex = 151;
            label14.Text = "Reposición de:";
            // 
            // _Cmb_Entidad
            // 
            _Cmb_Entidad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _Cmb_Entidad.Enabled = false;
            _Cmb_Entidad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            _Cmb_Entidad.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Cmb_Entidad.FormattingEnabled = true;
            _Cmb_Entidad.Location = new System.Drawing.Point(17, 65);
            _Cmb_Entidad.Name = "_Cmb_Entidad";
            _Cmb_Entidad.Size = new System.Drawing.Size(209, 20);
            _Cmb_Entidad.TabIndex = 150;
            _Cmb_Entidad.SelectedIndexChanged += new System.EventHandler(_Cmb_Entidad_SelectedIndexChanged);
            // 
            // _Txt_Beneficiario
            // 
            _Txt_Beneficiario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Beneficiario.Enabled = false;
            _Txt_Beneficiario.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Beneficiario.Location = new System.Drawing.Point(17, 234);
            _Txt_Beneficiario.MaxLength = 100;
            _Txt_Beneficiario.Multiline = true;
            _Txt_Beneficiario.Name = "_Txt_Beneficiario";
            _Txt_Beneficiario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _Txt_Beneficiario.Size = new System.Drawing.Size(415, 36);
            _Txt_Beneficiario.TabIndex = 5;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(14, 218);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(197, 13);
            label10.TabIndex = 149;
            label10.Text = "Beneficiario de la reposición:";
            // 
            // _Bt_Ingresar
            // 
            _Bt_Ingresar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Ingresar.Enabled = false;
            _Bt_Ingresar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Ingresar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Ingresar.Image");
            _Bt_Ingresar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Ingresar.Location = new System.Drawing.Point(17, 276);
            _Bt_Ingresar.Name = "_Bt_Ingresar";
            _Bt_Ingresar.Size = new System.Drawing.Size(178, 27);
            _Bt_Ingresar.TabIndex = 6;
            _Bt_Ingresar.Text = "Ingresar - Documento";
            _Bt_Ingresar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Ingresar.UseVisualStyleBackColor = true;
            _Bt_Ingresar.Click += new System.EventHandler(_Bt_Ingresar_Click);
            // 
            // _Bt_Descontar
            // 
            _Bt_Descontar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Descontar.Enabled = false;
            _Bt_Descontar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Descontar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Descontar.Image");
            _Bt_Descontar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar.Location = new System.Drawing.Point(201, 276);
            _Bt_Descontar.Name = "_Bt_Descontar";
            _Bt_Descontar.Size = new System.Drawing.Size(231, 27);
            _Bt_Descontar.TabIndex = 7;
            _Bt_Descontar.Text = "Descontar - Anticipo de Gasto";
            _Bt_Descontar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Descontar.UseVisualStyleBackColor = true;
            _Bt_Descontar.Click += new System.EventHandler(_Bt_Descontar_Click);
            // 
            // _Bt_EditarMotivo
            // 
            _Bt_EditarMotivo.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_EditarMotivo.Enabled = false;
            _Bt_EditarMotivo.Image = (System.Drawing.Image)resources.GetObject("_Bt_EditarMotivo.Image");
            _Bt_EditarMotivo.Location = new System.Drawing.Point(437, 152);
            _Bt_EditarMotivo.Name = "_Bt_EditarMotivo";
            _Bt_EditarMotivo.Size = new System.Drawing.Size(25, 23);
            _Bt_EditarMotivo.TabIndex = 4;
            _Bt_EditarMotivo.UseVisualStyleBackColor = true;
            _Bt_EditarMotivo.Click += new System.EventHandler(_Bt_EditarMotivo_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(14, 121);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(146, 13);
            label4.TabIndex = 80;
            label4.Text = "Motivo de reposición:";
            // 
            // _Txt_Motivo
            // 
            _Txt_Motivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Motivo.Enabled = false;
            _Txt_Motivo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Motivo.Location = new System.Drawing.Point(17, 137);
            _Txt_Motivo.MaxLength = 100;
            _Txt_Motivo.Multiline = true;
            _Txt_Motivo.Name = "_Txt_Motivo";
            _Txt_Motivo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            _Txt_Motivo.Size = new System.Drawing.Size(415, 38);
            _Txt_Motivo.TabIndex = 3;
            // 
            // _Txt_FechaEmision
            // 
            _Txt_FechaEmision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_FechaEmision.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_FechaEmision.Location = new System.Drawing.Point(120, 25);
            _Txt_FechaEmision.Name = "_Txt_FechaEmision";
            _Txt_FechaEmision.ReadOnly = true;
            _Txt_FechaEmision.Size = new System.Drawing.Size(97, 18);
            _Txt_FechaEmision.TabIndex = 1;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(117, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(50, 13);
            label3.TabIndex = 77;
            label3.Text = "Fecha:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(220, 8);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(39, 13);
            label2.TabIndex = 76;
            label2.Text = "Tipo:";
            // 
            // _Cmb_TipoReposicion
            // 
            _Cmb_TipoReposicion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            _Cmb_TipoReposicion.Enabled = false;
            _Cmb_TipoReposicion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            _Cmb_TipoReposicion.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Cmb_TipoReposicion.FormattingEnabled = true;
            _Cmb_TipoReposicion.Location = new System.Drawing.Point(223, 24);
            _Cmb_TipoReposicion.Name = "_Cmb_TipoReposicion";
            _Cmb_TipoReposicion.Size = new System.Drawing.Size(209, 20);
            _Cmb_TipoReposicion.TabIndex = 2;
            _Cmb_TipoReposicion.SelectedIndexChanged += new System.EventHandler(_Cmb_TipoReposicion_SelectedIndexChanged);
            // 
            // _Txt_Reposicion
            // 
            _Txt_Reposicion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Reposicion.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Reposicion.Location = new System.Drawing.Point(17, 25);
            _Txt_Reposicion.Name = "_Txt_Reposicion";
            _Txt_Reposicion.ReadOnly = true;
            _Txt_Reposicion.Size = new System.Drawing.Size(97, 18);
            _Txt_Reposicion.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(14, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 13);
            label1.TabIndex = 0;
            label1.Text = "N° Reposición:";
            // 
            // _Er_Error
            // 
            _Er_Error.ContainerControl = this;
            // 
            // _Pnl_Descontar
            // 
            _Pnl_Descontar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Pnl_Descontar.Controls.Add(label7);
            _Pnl_Descontar.Controls.Add(_Txt_Concepto);
            _Pnl_Descontar.Controls.Add(_Bt_BuscarCuenta);
            _Pnl_Descontar.Controls.Add(_Bt_BuscarAnticipo);
            _Pnl_Descontar.Controls.Add(_Txt_Anticipo);
            _Pnl_Descontar.Controls.Add(label6);
            _Pnl_Descontar.Controls.Add(_Txt_Cuenta);
            _Pnl_Descontar.Controls.Add(label12);
            _Pnl_Descontar.Controls.Add(_Bt_Aceptar);
            _Pnl_Descontar.Controls.Add(_Bt_Cancelar);
            _Pnl_Descontar.Controls.Add(_Bt_Cerrar);
            _Pnl_Descontar.Controls.Add(label13);
            _Pnl_Descontar.Location = new System.Drawing.Point(471, 31);
            _Pnl_Descontar.Name = "_Pnl_Descontar";
            _Pnl_Descontar.Size = new System.Drawing.Size(403, 200);
            _Pnl_Descontar.TabIndex = 151;
            _Pnl_Descontar.Visible = false;
            _Pnl_Descontar.VisibleChanged += new System.EventHandler(_Pnl_Descontar_VisibleChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(0, 25);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(71, 13);
            label7.TabIndex = 154;
            label7.Text = "Concepto:";
            // 
            // _Txt_Concepto
            // 
            _Txt_Concepto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Concepto.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Concepto.Location = new System.Drawing.Point(3, 41);
            _Txt_Concepto.MaxLength = 100;
            _Txt_Concepto.Multiline = true;
            _Txt_Concepto.Name = "_Txt_Concepto";
            _Txt_Concepto.Size = new System.Drawing.Size(295, 41);
            _Txt_Concepto.TabIndex = 0;
            // 
            // _Bt_BuscarCuenta
            // 
            _Bt_BuscarCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_BuscarCuenta.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_BuscarCuenta.Image = (System.Drawing.Image)resources.GetObject("_Bt_BuscarCuenta.Image");
            _Bt_BuscarCuenta.Location = new System.Drawing.Point(304, 122);
            _Bt_BuscarCuenta.Name = "_Bt_BuscarCuenta";
            _Bt_BuscarCuenta.Size = new System.Drawing.Size(25, 20);
            _Bt_BuscarCuenta.TabIndex = 1;
            _Bt_BuscarCuenta.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_BuscarCuenta.UseVisualStyleBackColor = true;
            _Bt_BuscarCuenta.Click += new System.EventHandler(_Bt_BuscarCuenta_Click);
            // 
            // _Bt_BuscarAnticipo
            // 
            _Bt_BuscarAnticipo.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_BuscarAnticipo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_BuscarAnticipo.Image = (System.Drawing.Image)resources.GetObject("_Bt_BuscarAnticipo.Image");
            _Bt_BuscarAnticipo.Location = new System.Drawing.Point(125, 164);
            _Bt_BuscarAnticipo.Name = "_Bt_BuscarAnticipo";
            _Bt_BuscarAnticipo.Size = new System.Drawing.Size(25, 20);
            _Bt_BuscarAnticipo.TabIndex = 2;
            _Bt_BuscarAnticipo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_BuscarAnticipo.UseVisualStyleBackColor = true;
            _Bt_BuscarAnticipo.Click += new System.EventHandler(_Bt_BuscarAnticipo_Click);
            // 
            // _Txt_Anticipo
            // 
            _Txt_Anticipo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Anticipo.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Anticipo.Location = new System.Drawing.Point(3, 161);
            _Txt_Anticipo.Multiline = true;
            _Txt_Anticipo.Name = "_Txt_Anticipo";
            _Txt_Anticipo.ReadOnly = true;
            _Txt_Anticipo.Size = new System.Drawing.Size(116, 23);
            _Txt_Anticipo.TabIndex = 148;
            _Txt_Anticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(0, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(64, 13);
            label6.TabIndex = 147;
            label6.Text = "Anticipo:";
            // 
            // _Txt_Cuenta
            // 
            _Txt_Cuenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Cuenta.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Cuenta.Location = new System.Drawing.Point(3, 101);
            _Txt_Cuenta.Multiline = true;
            _Txt_Cuenta.Name = "_Txt_Cuenta";
            _Txt_Cuenta.ReadOnly = true;
            _Txt_Cuenta.Size = new System.Drawing.Size(295, 41);
            _Txt_Cuenta.TabIndex = 145;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(0, 85);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(116, 13);
            label12.TabIndex = 144;
            label12.Text = "Cuenta contable:";
            // 
            // _Bt_Aceptar
            // 
            _Bt_Aceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Aceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Aceptar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Aceptar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Aceptar.Image");
            _Bt_Aceptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Aceptar.Location = new System.Drawing.Point(178, 158);
            _Bt_Aceptar.Name = "_Bt_Aceptar";
            _Bt_Aceptar.Size = new System.Drawing.Size(107, 32);
            _Bt_Aceptar.TabIndex = 3;
            _Bt_Aceptar.Text = "Aceptar..";
            _Bt_Aceptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Aceptar.UseVisualStyleBackColor = true;
            _Bt_Aceptar.Click += new System.EventHandler(_Bt_Aceptar_Click);
            // 
            // _Bt_Cancelar
            // 
            _Bt_Cancelar.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Cancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Cancelar.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Cancelar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cancelar.Image");
            _Bt_Cancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Cancelar.Location = new System.Drawing.Point(291, 158);
            _Bt_Cancelar.Name = "_Bt_Cancelar";
            _Bt_Cancelar.Size = new System.Drawing.Size(107, 32);
            _Bt_Cancelar.TabIndex = 4;
            _Bt_Cancelar.Text = "Cancelar..";
            _Bt_Cancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Cancelar.UseVisualStyleBackColor = true;
            _Bt_Cancelar.Click += new System.EventHandler(_Bt_Cancelar_Click);
            // 
            // _Bt_Cerrar
            // 
            _Bt_Cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_Cerrar.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cerrar.Image");
            _Bt_Cerrar.Location = new System.Drawing.Point(375, -1);
            _Bt_Cerrar.Name = "_Bt_Cerrar";
            _Bt_Cerrar.Size = new System.Drawing.Size(27, 28);
            _Bt_Cerrar.TabIndex = 5;
            _Bt_Cerrar.UseVisualStyleBackColor = true;
            _Bt_Cerrar.Click += new System.EventHandler(_Bt_Cerrar_Click);
            // 
            // label13
            // 
            label13.BackColor = System.Drawing.Color.Navy;
            label13.Dock = System.Windows.Forms.DockStyle.Top;
            label13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label13.Location = new System.Drawing.Point(0, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(401, 18);
            label13.TabIndex = 0;
            label13.Text = "Descontar - Anticipo de Gasto";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_Clave
            // 
            _Pnl_Clave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Pnl_Clave.Controls.Add(_Txt_Clave);
            _Pnl_Clave.Controls.Add(_Bt_AceptarClave);
            _Pnl_Clave.Controls.Add(label11);
            _Pnl_Clave.Controls.Add(_Bt_CancelarClave);
            _Pnl_Clave.Controls.Add(label16);
            _Pnl_Clave.Location = new System.Drawing.Point(710, 256);
            _Pnl_Clave.Name = "_Pnl_Clave";
            _Pnl_Clave.Size = new System.Drawing.Size(160, 86);
            _Pnl_Clave.TabIndex = 161;
            _Pnl_Clave.Visible = false;
            _Pnl_Clave.VisibleChanged += new System.EventHandler(_Pnl_Clave_VisibleChanged);
            // 
            // _Txt_Clave
            // 
            _Txt_Clave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Clave.Location = new System.Drawing.Point(50, 31);
            _Txt_Clave.Name = "_Txt_Clave";
            _Txt_Clave.PasswordChar = '*';
            _Txt_Clave.Size = new System.Drawing.Size(95, 21);
            _Txt_Clave.TabIndex = 2;
            // 
            // _Bt_AceptarClave
            // 
            _Bt_AceptarClave.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_AceptarClave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_AceptarClave.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_AceptarClave.Location = new System.Drawing.Point(20, 55);
            _Bt_AceptarClave.Name = "_Bt_AceptarClave";
            _Bt_AceptarClave.Size = new System.Drawing.Size(62, 22);
            _Bt_AceptarClave.TabIndex = 70;
            _Bt_AceptarClave.Text = "Aceptar";
            _Bt_AceptarClave.UseVisualStyleBackColor = true;
            _Bt_AceptarClave.Click += new System.EventHandler(_Bt_AceptarClave_Click);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(7, 34);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(45, 13);
            label11.TabIndex = 68;
            label11.Text = "Clave:";
            // 
            // _Bt_CancelarClave
            // 
            _Bt_CancelarClave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_CancelarClave.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_CancelarClave.Location = new System.Drawing.Point(83, 55);
            _Bt_CancelarClave.Name = "_Bt_CancelarClave";
            _Bt_CancelarClave.Size = new System.Drawing.Size(62, 22);
            _Bt_CancelarClave.TabIndex = 1;
            _Bt_CancelarClave.Text = "Cancelar";
            _Bt_CancelarClave.UseVisualStyleBackColor = true;
            _Bt_CancelarClave.Click += new System.EventHandler(_Bt_CancelarClave_Click);
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Navy;
            label16.Dock = System.Windows.Forms.DockStyle.Top;
            label16.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label16.Location = new System.Drawing.Point(0, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(158, 18);
            label16.TabIndex = 0;
            label16.Text = "Introduzca Clave";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_Descontar_RetencionISLR
            // 
            _Pnl_Descontar_RetencionISLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Pnl_Descontar_RetencionISLR.Controls.Add(label18);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Txt_Concepto_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Bt_Buscar_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Txt_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(label19);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Bt_Aceptar_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Bt_Cancelar_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(_Bt_Cerrar_RetencionISLR);
            _Pnl_Descontar_RetencionISLR.Controls.Add(label21);
            _Pnl_Descontar_RetencionISLR.Location = new System.Drawing.Point(23, 336);
            _Pnl_Descontar_RetencionISLR.Name = "_Pnl_Descontar_RetencionISLR";
            _Pnl_Descontar_RetencionISLR.Size = new System.Drawing.Size(403, 143);
            _Pnl_Descontar_RetencionISLR.TabIndex = 162;
            _Pnl_Descontar_RetencionISLR.Visible = false;
            _Pnl_Descontar_RetencionISLR.VisibleChanged += new System.EventHandler(_Pnl_Descontar_RetencionISRL_VisibleChanged);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(0, 25);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(71, 13);
            label18.TabIndex = 154;
            label18.Text = "Concepto:";
            // 
            // _Txt_Concepto_RetencionISLR
            // 
            _Txt_Concepto_RetencionISLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Concepto_RetencionISLR.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Concepto_RetencionISLR.Location = new System.Drawing.Point(3, 41);
            _Txt_Concepto_RetencionISLR.MaxLength = 100;
            _Txt_Concepto_RetencionISLR.Multiline = true;
            _Txt_Concepto_RetencionISLR.Name = "_Txt_Concepto_RetencionISLR";
            _Txt_Concepto_RetencionISLR.Size = new System.Drawing.Size(295, 41);
            _Txt_Concepto_RetencionISLR.TabIndex = 0;
            // 
            // _Bt_Buscar_RetencionISLR
            // 
            _Bt_Buscar_RetencionISLR.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Buscar_RetencionISLR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Buscar_RetencionISLR.Image = (System.Drawing.Image)resources.GetObject("_Bt_Buscar_RetencionISLR.Image");
            _Bt_Buscar_RetencionISLR.Location = new System.Drawing.Point(125, 107);
            _Bt_Buscar_RetencionISLR.Name = "_Bt_Buscar_RetencionISLR";
            _Bt_Buscar_RetencionISLR.Size = new System.Drawing.Size(25, 20);
            _Bt_Buscar_RetencionISLR.TabIndex = 2;
            _Bt_Buscar_RetencionISLR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_Buscar_RetencionISLR.UseVisualStyleBackColor = true;
            _Bt_Buscar_RetencionISLR.Click += new System.EventHandler(_Bt_BuscarRetencionISLR_Click);
            // 
            // _Txt_RetencionISLR
            // 
            _Txt_RetencionISLR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_RetencionISLR.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_RetencionISLR.Location = new System.Drawing.Point(3, 104);
            _Txt_RetencionISLR.Multiline = true;
            _Txt_RetencionISLR.Name = "_Txt_RetencionISLR";
            _Txt_RetencionISLR.ReadOnly = true;
            _Txt_RetencionISLR.Size = new System.Drawing.Size(116, 23);
            _Txt_RetencionISLR.TabIndex = 148;
            _Txt_RetencionISLR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(0, 88);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(108, 13);
            label19.TabIndex = 147;
            label19.Text = "Retención ISRL:";
            // 
            // _Bt_Aceptar_RetencionISLR
            // 
            _Bt_Aceptar_RetencionISLR.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Aceptar_RetencionISLR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Aceptar_RetencionISLR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Aceptar_RetencionISLR.Image = (System.Drawing.Image)resources.GetObject("_Bt_Aceptar_RetencionISLR.Image");
            _Bt_Aceptar_RetencionISLR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Aceptar_RetencionISLR.Location = new System.Drawing.Point(178, 101);
            _Bt_Aceptar_RetencionISLR.Name = "_Bt_Aceptar_RetencionISLR";
            _Bt_Aceptar_RetencionISLR.Size = new System.Drawing.Size(107, 32);
            _Bt_Aceptar_RetencionISLR.TabIndex = 3;
            _Bt_Aceptar_RetencionISLR.Text = "Aceptar..";
            _Bt_Aceptar_RetencionISLR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Aceptar_RetencionISLR.UseVisualStyleBackColor = true;
            _Bt_Aceptar_RetencionISLR.Click += new System.EventHandler(_Bt_Aceptar_RetencionISLR_Click);
            // 
            // _Bt_Cancelar_RetencionISLR
            // 
            _Bt_Cancelar_RetencionISLR.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Cancelar_RetencionISLR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Cancelar_RetencionISLR.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Cancelar_RetencionISLR.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cancelar_RetencionISLR.Image");
            _Bt_Cancelar_RetencionISLR.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Cancelar_RetencionISLR.Location = new System.Drawing.Point(291, 101);
            _Bt_Cancelar_RetencionISLR.Name = "_Bt_Cancelar_RetencionISLR";
            _Bt_Cancelar_RetencionISLR.Size = new System.Drawing.Size(107, 32);
            _Bt_Cancelar_RetencionISLR.TabIndex = 4;
            _Bt_Cancelar_RetencionISLR.Text = "Cancelar..";
            _Bt_Cancelar_RetencionISLR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Cancelar_RetencionISLR.UseVisualStyleBackColor = true;
            _Bt_Cancelar_RetencionISLR.Click += new System.EventHandler(_Bt_Cancelar_RetencionISLR_Click);
            // 
            // _Bt_Cerrar_RetencionISLR
            // 
            _Bt_Cerrar_RetencionISLR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_Cerrar_RetencionISLR.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cerrar_RetencionISLR.Image");
            _Bt_Cerrar_RetencionISLR.Location = new System.Drawing.Point(375, -1);
            _Bt_Cerrar_RetencionISLR.Name = "_Bt_Cerrar_RetencionISLR";
            _Bt_Cerrar_RetencionISLR.Size = new System.Drawing.Size(27, 28);
            _Bt_Cerrar_RetencionISLR.TabIndex = 5;
            _Bt_Cerrar_RetencionISLR.UseVisualStyleBackColor = true;
            _Bt_Cerrar_RetencionISLR.Click += new System.EventHandler(_Bt_Cerrar_RetencionISLR_Click);
            // 
            // label21
            // 
            label21.BackColor = System.Drawing.Color.Navy;
            label21.Dock = System.Windows.Forms.DockStyle.Top;
            label21.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label21.Location = new System.Drawing.Point(0, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(401, 18);
            label21.TabIndex = 0;
            label21.Text = "Descontar - Retención ISRL";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Pnl_Descontar_RetencionIVA
            // 
            _Pnl_Descontar_RetencionIVA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Pnl_Descontar_RetencionIVA.Controls.Add(label22);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Txt_Concepto_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Bt_Buscar_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Txt_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(label23);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Bt_Aceptar_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Bt_Cancelar_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(_Bt_Cerrar_RetencionIVA);
            _Pnl_Descontar_RetencionIVA.Controls.Add(label25);
            _Pnl_Descontar_RetencionIVA.Location = new System.Drawing.Point(703, 335);
            _Pnl_Descontar_RetencionIVA.Name = "_Pnl_Descontar_RetencionIVA";
            _Pnl_Descontar_RetencionIVA.Size = new System.Drawing.Size(403, 144);
            _Pnl_Descontar_RetencionIVA.TabIndex = 163;
            _Pnl_Descontar_RetencionIVA.Visible = false;
            _Pnl_Descontar_RetencionIVA.VisibleChanged += new System.EventHandler(_Pnl_Descontar_RetencionIVA_VisibleChanged);
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label22.Location = new System.Drawing.Point(0, 25);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(71, 13);
            label22.TabIndex = 154;
            label22.Text = "Concepto:";
            // 
            // _Txt_Concepto_RetencionIVA
            // 
            _Txt_Concepto_RetencionIVA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Concepto_RetencionIVA.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Concepto_RetencionIVA.Location = new System.Drawing.Point(3, 41);
            _Txt_Concepto_RetencionIVA.MaxLength = 100;
            _Txt_Concepto_RetencionIVA.Multiline = true;
            _Txt_Concepto_RetencionIVA.Name = "_Txt_Concepto_RetencionIVA";
            _Txt_Concepto_RetencionIVA.Size = new System.Drawing.Size(295, 41);
            _Txt_Concepto_RetencionIVA.TabIndex = 0;
            // 
            // _Bt_Buscar_RetencionIVA
            // 
            _Bt_Buscar_RetencionIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Buscar_RetencionIVA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Buscar_RetencionIVA.Image = (System.Drawing.Image)resources.GetObject("_Bt_Buscar_RetencionIVA.Image");
            _Bt_Buscar_RetencionIVA.Location = new System.Drawing.Point(125, 108);
            _Bt_Buscar_RetencionIVA.Name = "_Bt_Buscar_RetencionIVA";
            _Bt_Buscar_RetencionIVA.Size = new System.Drawing.Size(25, 20);
            _Bt_Buscar_RetencionIVA.TabIndex = 2;
            _Bt_Buscar_RetencionIVA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_Buscar_RetencionIVA.UseVisualStyleBackColor = true;
            _Bt_Buscar_RetencionIVA.Click += new System.EventHandler(_Bt_Buscar_RetencionIVA_Click);
            // 
            // _Txt_RetencionIVA
            // 
            _Txt_RetencionIVA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_RetencionIVA.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_RetencionIVA.Location = new System.Drawing.Point(3, 105);
            _Txt_RetencionIVA.Multiline = true;
            _Txt_RetencionIVA.Name = "_Txt_RetencionIVA";
            _Txt_RetencionIVA.ReadOnly = true;
            _Txt_RetencionIVA.Size = new System.Drawing.Size(116, 23);
            _Txt_RetencionIVA.TabIndex = 148;
            _Txt_RetencionIVA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label23.Location = new System.Drawing.Point(0, 89);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(102, 13);
            label23.TabIndex = 147;
            label23.Text = "Retención IVA:";
            // 
            // _Bt_Aceptar_RetencionIVA
            // 
            _Bt_Aceptar_RetencionIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Aceptar_RetencionIVA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Aceptar_RetencionIVA.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Aceptar_RetencionIVA.Image = (System.Drawing.Image)resources.GetObject("_Bt_Aceptar_RetencionIVA.Image");
            _Bt_Aceptar_RetencionIVA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Aceptar_RetencionIVA.Location = new System.Drawing.Point(178, 102);
            _Bt_Aceptar_RetencionIVA.Name = "_Bt_Aceptar_RetencionIVA";
            _Bt_Aceptar_RetencionIVA.Size = new System.Drawing.Size(107, 32);
            _Bt_Aceptar_RetencionIVA.TabIndex = 3;
            _Bt_Aceptar_RetencionIVA.Text = "Aceptar..";
            _Bt_Aceptar_RetencionIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Aceptar_RetencionIVA.UseVisualStyleBackColor = true;
            _Bt_Aceptar_RetencionIVA.Click += new System.EventHandler(_Bt_Aceptar_RetencionIVA_Click);
            // 
            // _Bt_Cancelar_RetencionIVA
            // 
            _Bt_Cancelar_RetencionIVA.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Cancelar_RetencionIVA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Cancelar_RetencionIVA.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Cancelar_RetencionIVA.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cancelar_RetencionIVA.Image");
            _Bt_Cancelar_RetencionIVA.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Cancelar_RetencionIVA.Location = new System.Drawing.Point(291, 102);
            _Bt_Cancelar_RetencionIVA.Name = "_Bt_Cancelar_RetencionIVA";
            _Bt_Cancelar_RetencionIVA.Size = new System.Drawing.Size(107, 32);
            _Bt_Cancelar_RetencionIVA.TabIndex = 4;
            _Bt_Cancelar_RetencionIVA.Text = "Cancelar..";
            _Bt_Cancelar_RetencionIVA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Cancelar_RetencionIVA.UseVisualStyleBackColor = true;
            _Bt_Cancelar_RetencionIVA.Click += new System.EventHandler(_Bt_Cancelar_RetencionIVA_Click);
            // 
            // _Bt_Cerrar_RetencionIVA
            // 
            _Bt_Cerrar_RetencionIVA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_Cerrar_RetencionIVA.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cerrar_RetencionIVA.Image");
            _Bt_Cerrar_RetencionIVA.Location = new System.Drawing.Point(375, -1);
            _Bt_Cerrar_RetencionIVA.Name = "_Bt_Cerrar_RetencionIVA";
            _Bt_Cerrar_RetencionIVA.Size = new System.Drawing.Size(27, 28);
            _Bt_Cerrar_RetencionIVA.TabIndex = 5;
            _Bt_Cerrar_RetencionIVA.UseVisualStyleBackColor = true;
            _Bt_Cerrar_RetencionIVA.Click += new System.EventHandler(_Bt_Cerrar_RetencionIVA_Click);
            // 
            // label25
            // 
            label25.BackColor = System.Drawing.Color.Navy;
            label25.Dock = System.Windows.Forms.DockStyle.Top;
            label25.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label25.Location = new System.Drawing.Point(0, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(401, 18);
            label25.TabIndex = 0;
            label25.Text = "Descontar - Retención IVA";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _Bt_Descontar_RetencionPatente
            // 
            _Bt_Descontar_RetencionPatente.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Descontar_RetencionPatente.Enabled = false;
            _Bt_Descontar_RetencionPatente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Descontar_RetencionPatente.Image = (System.Drawing.Image)resources.GetObject("_Bt_Descontar_RetencionPatente.Image");
            _Bt_Descontar_RetencionPatente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionPatente.Location = new System.Drawing.Point(447, 283);
            _Bt_Descontar_RetencionPatente.Name = "_Bt_Descontar_RetencionPatente";
            _Bt_Descontar_RetencionPatente.Size = new System.Drawing.Size(250, 27);
            _Bt_Descontar_RetencionPatente.TabIndex = 158;
            _Bt_Descontar_RetencionPatente.Text = "Descontar - Retenciones Patente";
            _Bt_Descontar_RetencionPatente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Descontar_RetencionPatente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _Bt_Descontar_RetencionPatente.UseVisualStyleBackColor = true;
            _Bt_Descontar_RetencionPatente.Click += new System.EventHandler(_Bt_Descontar_RetencionPatente_Click);
            // 
            // _Txt_TotalRetencionesPatente
            // 
            _Txt_TotalRetencionesPatente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_TotalRetencionesPatente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_TotalRetencionesPatente.Location = new System.Drawing.Point(573, 20);
            _Txt_TotalRetencionesPatente.Name = "_Txt_TotalRetencionesPatente";
            _Txt_TotalRetencionesPatente.ReadOnly = true;
            _Txt_TotalRetencionesPatente.Size = new System.Drawing.Size(137, 18);
            _Txt_TotalRetencionesPatente.TabIndex = 160;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(570, 4);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(127, 13);
            label20.TabIndex = 161;
            label20.Text = "Total Ret. Patente:";
            // 
            // _Pnl_Descontar_RetencionPatente
            // 
            _Pnl_Descontar_RetencionPatente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Pnl_Descontar_RetencionPatente.Controls.Add(label24);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Txt_Concepto_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Bt_Buscar_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Txt_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(label26);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Bt_Aceptar_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Bt_Cancelar_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(_Bt_Cerrar_RetencionPatente);
            _Pnl_Descontar_RetencionPatente.Controls.Add(label27);
            _Pnl_Descontar_RetencionPatente.Location = new System.Drawing.Point(359, 228);
            _Pnl_Descontar_RetencionPatente.Name = "_Pnl_Descontar_RetencionPatente";
            _Pnl_Descontar_RetencionPatente.Size = new System.Drawing.Size(403, 143);
            _Pnl_Descontar_RetencionPatente.TabIndex = 164;
            _Pnl_Descontar_RetencionPatente.Visible = false;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label24.Location = new System.Drawing.Point(0, 25);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(71, 13);
            label24.TabIndex = 154;
            label24.Text = "Concepto:";
            // 
            // _Txt_Concepto_RetencionPatente
            // 
            _Txt_Concepto_RetencionPatente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_Concepto_RetencionPatente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_Concepto_RetencionPatente.Location = new System.Drawing.Point(3, 41);
            _Txt_Concepto_RetencionPatente.MaxLength = 100;
            _Txt_Concepto_RetencionPatente.Multiline = true;
            _Txt_Concepto_RetencionPatente.Name = "_Txt_Concepto_RetencionPatente";
            _Txt_Concepto_RetencionPatente.Size = new System.Drawing.Size(295, 41);
            _Txt_Concepto_RetencionPatente.TabIndex = 0;
            // 
            // _Bt_Buscar_RetencionPatente
            // 
            _Bt_Buscar_RetencionPatente.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Buscar_RetencionPatente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Buscar_RetencionPatente.Image = (System.Drawing.Image)resources.GetObject("_Bt_Buscar_RetencionPatente.Image");
            _Bt_Buscar_RetencionPatente.Location = new System.Drawing.Point(125, 107);
            _Bt_Buscar_RetencionPatente.Name = "_Bt_Buscar_RetencionPatente";
            _Bt_Buscar_RetencionPatente.Size = new System.Drawing.Size(25, 20);
            _Bt_Buscar_RetencionPatente.TabIndex = 2;
            _Bt_Buscar_RetencionPatente.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Bt_Buscar_RetencionPatente.UseVisualStyleBackColor = true;
            _Bt_Buscar_RetencionPatente.Click += new System.EventHandler(_Bt_Buscar_RetencionPatente_Click);
            // 
            // _Txt_RetencionPatente
            // 
            _Txt_RetencionPatente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _Txt_RetencionPatente.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Txt_RetencionPatente.Location = new System.Drawing.Point(3, 104);
            _Txt_RetencionPatente.Multiline = true;
            _Txt_RetencionPatente.Name = "_Txt_RetencionPatente";
            _Txt_RetencionPatente.ReadOnly = true;
            _Txt_RetencionPatente.Size = new System.Drawing.Size(116, 23);
            _Txt_RetencionPatente.TabIndex = 148;
            _Txt_RetencionPatente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label26.Location = new System.Drawing.Point(0, 88);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(129, 13);
            label26.TabIndex = 147;
            label26.Text = "Retención Patente:";
            // 
            // _Bt_Aceptar_RetencionPatente
            // 
            _Bt_Aceptar_RetencionPatente.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Aceptar_RetencionPatente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Aceptar_RetencionPatente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Aceptar_RetencionPatente.Image = (System.Drawing.Image)resources.GetObject("_Bt_Aceptar_RetencionPatente.Image");
            _Bt_Aceptar_RetencionPatente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Aceptar_RetencionPatente.Location = new System.Drawing.Point(178, 101);
            _Bt_Aceptar_RetencionPatente.Name = "_Bt_Aceptar_RetencionPatente";
            _Bt_Aceptar_RetencionPatente.Size = new System.Drawing.Size(107, 32);
            _Bt_Aceptar_RetencionPatente.TabIndex = 3;
            _Bt_Aceptar_RetencionPatente.Text = "Aceptar..";
            _Bt_Aceptar_RetencionPatente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Aceptar_RetencionPatente.UseVisualStyleBackColor = true;
            _Bt_Aceptar_RetencionPatente.Click += new System.EventHandler(_Bt_Aceptar_RetencionPatente_Click);
            // 
            // _Bt_Cancelar_RetencionPatente
            // 
            _Bt_Cancelar_RetencionPatente.Cursor = System.Windows.Forms.Cursors.Hand;
            _Bt_Cancelar_RetencionPatente.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Khaki;
            _Bt_Cancelar_RetencionPatente.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Bt_Cancelar_RetencionPatente.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cancelar_RetencionPatente.Image");
            _Bt_Cancelar_RetencionPatente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _Bt_Cancelar_RetencionPatente.Location = new System.Drawing.Point(291, 101);
            _Bt_Cancelar_RetencionPatente.Name = "_Bt_Cancelar_RetencionPatente";
            _Bt_Cancelar_RetencionPatente.Size = new System.Drawing.Size(107, 32);
            _Bt_Cancelar_RetencionPatente.TabIndex = 4;
            _Bt_Cancelar_RetencionPatente.Text = "Cancelar..";
            _Bt_Cancelar_RetencionPatente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            _Bt_Cancelar_RetencionPatente.UseVisualStyleBackColor = true;
            _Bt_Cancelar_RetencionPatente.Click += new System.EventHandler(_Bt_Cancelar_RetencionPatente_Click);
            // 
            // _Bt_Cerrar_RetencionPatente
            // 
            _Bt_Cerrar_RetencionPatente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            _Bt_Cerrar_RetencionPatente.Image = (System.Drawing.Image)resources.GetObject("_Bt_Cerrar_RetencionPatente.Image");
            _Bt_Cerrar_RetencionPatente.Location = new System.Drawing.Point(375, -1);
            _Bt_Cerrar_RetencionPatente.Name = "_Bt_Cerrar_RetencionPatente";
            _Bt_Cerrar_RetencionPatente.Size = new System.Drawing.Size(27, 28);
            _Bt_Cerrar_RetencionPatente.TabIndex = 5;
            _Bt_Cerrar_RetencionPatente.UseVisualStyleBackColor = true;
            _Bt_Cerrar_RetencionPatente.Click += new System.EventHandler(_Bt_Cerrar_RetencionPatente_Click);
            // 
            // label27
            // 
            label27.BackColor = System.Drawing.Color.Navy;
            label27.Dock = System.Windows.Forms.DockStyle.Top;
            label27.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            label27.Location = new System.Drawing.Point(0, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(401, 18);
            label27.TabIndex = 0;
            label27.Text = "Descontar - Retención Patente";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm_ReposicionCxP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1121, 599);
            Controls.Add(_Pnl_Descontar_RetencionPatente);
            Controls.Add(_Pnl_Descontar_RetencionIVA);
            Controls.Add(_Pnl_Descontar_RetencionISLR);
            Controls.Add(_Pnl_Clave);
            Controls.Add(_Pnl_Descontar);
            Controls.Add(_Tb_Tab);
            Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_ReposicionCxP";
            Text = "Reposiciones de CxP";
            Activated += new System.EventHandler(Frm_ReposicionCxP_Activated);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Frm_ReposicionCxP_FormClosing);
            Load += new System.EventHandler(Frm_ReposicionCxP_Load);
            _Tb_Tab.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_Dg_Grid)).EndInit();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_Dg_Detalle)).EndInit();
            _Cntx_Menu.ResumeLayout(false);
            _Pnl_Inferior.ResumeLayout(false);
            _Pnl_Inferior.PerformLayout();
            _Pnl_Superior.ResumeLayout(false);
            _Pnl_Superior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_Er_Error)).EndInit();
            _Pnl_Descontar.ResumeLayout(false);
            _Pnl_Descontar.PerformLayout();
            _Pnl_Clave.ResumeLayout(false);
            _Pnl_Clave.PerformLayout();
            _Pnl_Descontar_RetencionISLR.ResumeLayout(false);
            _Pnl_Descontar_RetencionISLR.PerformLayout();
            _Pnl_Descontar_RetencionIVA.ResumeLayout(false);
            _Pnl_Descontar_RetencionIVA.PerformLayout();
            _Pnl_Descontar_RetencionPatente.ResumeLayout(false);
            _Pnl_Descontar_RetencionPatente.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl _Tb_Tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private _Ctrl_BusquedaLinq _Ctrl_BusquedaLinq1;
        private System.Windows.Forms.DataGridView _Dg_Detalle;
        private System.Windows.Forms.Panel _Pnl_Superior;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox _Txt_Reposicion;
        public System.Windows.Forms.TextBox _Txt_FechaEmision;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox _Cmb_TipoReposicion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel _Pnl_Inferior;
        public System.Windows.Forms.TextBox _Txt_Motivo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox _Txt_TotalReponer;
        private System.Windows.Forms.Button _Bt_EditarMotivo;
        private System.Windows.Forms.Button _Bt_Descontar;
        private System.Windows.Forms.Button _Bt_Ingresar;
        private System.Windows.Forms.ErrorProvider _Er_Error;
        private System.Windows.Forms.Panel _Pnl_Descontar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox _Txt_Cuenta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button _Bt_Aceptar;
        private System.Windows.Forms.Button _Bt_Cancelar;
        private System.Windows.Forms.Button _Bt_Cerrar;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox _Txt_Beneficiario;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox _Cmb_Entidad;
        private System.Windows.Forms.TextBox _Txt_Anticipo;
        private System.Windows.Forms.Button _Bt_BuscarCuenta;
        private System.Windows.Forms.Button _Bt_BuscarAnticipo;
        private System.Windows.Forms.TextBox _Txt_Entidad;
        private System.Windows.Forms.Button _Bt_Buscar;
        private System.Windows.Forms.Button _Bt_Rechazar;
        private System.Windows.Forms.Button _Bt_Aprobar;
        private System.Windows.Forms.RadioButton _Rb_Rechazadas;
        private System.Windows.Forms.RadioButton _Rb_Aprobadas;
        private System.Windows.Forms.RadioButton _Rb_PorAprobar;
        private System.Windows.Forms.RadioButton _Rb_Incompletas;
        private System.Windows.Forms.RadioButton _Rb_Todas;
        private System.Windows.Forms.DataGridView _Dg_Grid;
        private System.Windows.Forms.ContextMenuStrip _Cntx_Menu;
        private System.Windows.Forms.ToolStripMenuItem _Tool_Editar;
        private System.Windows.Forms.ToolStripMenuItem _Tool_Eliminar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _Txt_Concepto;
        private System.Windows.Forms.Panel _Pnl_Clave;
        private System.Windows.Forms.TextBox _Txt_Clave;
        private System.Windows.Forms.Button _Bt_AceptarClave;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button _Bt_CancelarClave;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox _Txt_Rif;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionISRL;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionISLR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionISLR;
        private System.Windows.Forms.TextBox _Txt_RetencionISLR;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionISLR;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionISLR;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesISLR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox _Txt_TotalDocumentos;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox _Txt_TotalAnticipos;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesIVA;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionIVA;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionIVA;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionIVA;
        private System.Windows.Forms.TextBox _Txt_RetencionIVA;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionIVA;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionIVA;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button _Bt_Descontar_RetencionPatente;
        private System.Windows.Forms.TextBox _Txt_TotalRetencionesPatente;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel _Pnl_Descontar_RetencionPatente;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox _Txt_Concepto_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Buscar_RetencionPatente;
        private System.Windows.Forms.TextBox _Txt_RetencionPatente;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button _Bt_Aceptar_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Cancelar_RetencionPatente;
        private System.Windows.Forms.Button _Bt_Cerrar_RetencionPatente;
        private System.Windows.Forms.Label label27;
    }
}
