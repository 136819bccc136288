namespace TELMELIX
{
    partial class Frm_Padre
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.StatusBar statusBar1;
        public TELMELIX.CONTROLES._Ctrl_Buscar _Ctrl_Buscar1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        private System.Windows.Forms.StatusBarPanel statusBarPanel3;
        private System.Windows.Forms.StatusBarPanel statusBarPanel4;
        private System.Windows.Forms.StatusBarPanel statusBarPanel5;
        private System.Windows.Forms.StatusBarPanel statusBarPanel6;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Sistema;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Salir;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Contabilidad;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_AprobAnulComprobCont;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_CompRetencion;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_CompRetencion_Id;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_CompRetencion_Recepcion;
        private System.Windows.Forms.ToolStripMenuItem Mnu_CuentasPorPagar;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ReposicionCxP;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ReposicionCxP_Incompletas;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ReposicionCxP_PorAprobar;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Facturacion;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Print_Factura;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Incentivos;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_IncCopiar_0;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_IncCopiar_1;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_IncCopiar_2;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Logistica;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ControlDespacho;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ControlDespacho_PS;
        private System.Windows.Forms.ToolStripMenuItem Mnu_VentasCobranza;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_CuotaCobranza;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_LimiteCreditoAutoriza;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_EstatusClientesDetalleCobros;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_RC_RetencionPatente_Nuevo;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_RC_RetencionPatente_Editar;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Encuesta_Cliente;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Encuesta_Prospecto;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_SubClasificacionColgate;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Proveedores;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Proveedor_Transf;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Reportes;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Inf_ComprasResumidas2014;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Inf_EfectEntrega;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Inf_ResumenRetPatPorMes;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_Inf_UsuariosEntSalLog;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Inventario;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_ConsMovInventario;
        private System.Windows.Forms.ToolStripMenuItem Mnu_Frm_CreaNuevoLote;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Mnu_Sistema = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Salir = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Contabilidad = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_AprobAnulComprobCont = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_CompRetencion = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_CompRetencion_Id = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_CompRetencion_Recepcion = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_CuentasPorPagar = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ReposicionCxP = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ReposicionCxP_Incompletas = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ReposicionCxP_PorAprobar = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Facturacion = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Print_Factura = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Incentivos = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_IncCopiar_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_IncCopiar_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_IncCopiar_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Logistica = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ControlDespacho = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ControlDespacho_PS = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_VentasCobranza = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_CuotaCobranza = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_LimiteCreditoAutoriza = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_EstatusClientesDetalleCobros = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_RC_RetencionPatente_Nuevo = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_RC_RetencionPatente_Editar = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Encuesta_Cliente = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Encuesta_Prospecto = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_SubClasificacionColgate = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Proveedores = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Proveedor_Transf = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Reportes = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Inf_ComprasResumidas2014 = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Inf_EfectEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Inf_ResumenRetPatPorMes = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_Inf_UsuariosEntSalLog = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Inventario = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_ConsMovInventario = new System.Windows.Forms.ToolStripMenuItem();
            this.Mnu_Frm_CreaNuevoLote = new System.Windows.Forms.ToolStripMenuItem();
            this._Ctrl_Buscar1 = new TELMELIX.CONTROLES._Ctrl_Buscar();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel4 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel5 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel6 = new System.Windows.Forms.StatusBarPanel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Sistema,
            this.Mnu_Contabilidad,
            this.Mnu_CuentasPorPagar,
            this.Mnu_Facturacion,
            this.Mnu_Incentivos,
            this.Mnu_Inventario,
            this.Mnu_Logistica,
            this.Mnu_VentasCobranza,
            this.Mnu_Reportes});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // Mnu_Sistema
            // 
            this.Mnu_Sistema.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Salir});
            this.Mnu_Sistema.Name = "Mnu_Sistema";
            this.Mnu_Sistema.Text = "Sistema";
            // 
            // Mnu_Salir
            // 
            this.Mnu_Salir.Name = "Mnu_Salir";
            this.Mnu_Salir.Text = "Salir";
            this.Mnu_Salir.Click += new System.EventHandler(this.Mnu_Salir_Click);
            // 
            // Mnu_Contabilidad
            // 
            this.Mnu_Contabilidad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_AprobAnulComprobCont,
            this.Mnu_Frm_CompRetencion,
            this.Mnu_Frm_CompRetencion_Id,
            this.Mnu_Frm_CompRetencion_Recepcion});
            this.Mnu_Contabilidad.Name = "Mnu_Contabilidad";
            this.Mnu_Contabilidad.Text = "Contabilidad";
            // 
            // Mnu_Frm_AprobAnulComprobCont
            // 
            this.Mnu_Frm_AprobAnulComprobCont.Name = "Mnu_Frm_AprobAnulComprobCont";
            this.Mnu_Frm_AprobAnulComprobCont.Text = "Solicitudes de anulación de comprobantes contables";
            this.Mnu_Frm_AprobAnulComprobCont.Click += new System.EventHandler(this.Mnu_Frm_AprobAnulComprobCont_Click);
            // 
            // Mnu_Frm_CompRetencion
            // 
            this.Mnu_Frm_CompRetencion.Name = "Mnu_Frm_CompRetencion";
            this.Mnu_Frm_CompRetencion.Text = "Comprobantes de retención de IVA";
            this.Mnu_Frm_CompRetencion.Click += new System.EventHandler(this.Mnu_Frm_CompRetencion_Click);
            // 
            // Mnu_Frm_CompRetencion_Id
            // 
            this.Mnu_Frm_CompRetencion_Id.Name = "Mnu_Frm_CompRetencion_Id";
            this.Mnu_Frm_CompRetencion_Id.Text = "Ver un comprobante de retención de IVA...";
            this.Mnu_Frm_CompRetencion_Id.Click += new System.EventHandler(this.Mnu_Frm_CompRetencion_Id_Click);
            // 
            // Mnu_Frm_CompRetencion_Recepcion
            // 
            this.Mnu_Frm_CompRetencion_Recepcion.Name = "Mnu_Frm_CompRetencion_Recepcion";
            this.Mnu_Frm_CompRetencion_Recepcion.Text = "Comprobante de retención de IVA de una recepción...";
            this.Mnu_Frm_CompRetencion_Recepcion.Click += new System.EventHandler(this.Mnu_Frm_CompRetencion_Recepcion_Click);
            // 
            // Mnu_CuentasPorPagar
            // 
            this.Mnu_CuentasPorPagar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_ReposicionCxP,
            this.Mnu_Frm_ReposicionCxP_Incompletas,
            this.Mnu_Frm_ReposicionCxP_PorAprobar});
            this.Mnu_CuentasPorPagar.Name = "Mnu_CuentasPorPagar";
            this.Mnu_CuentasPorPagar.Text = "Cuentas por pagar";
            // 
            // Mnu_Frm_ReposicionCxP
            // 
            this.Mnu_Frm_ReposicionCxP.Name = "Mnu_Frm_ReposicionCxP";
            this.Mnu_Frm_ReposicionCxP.Text = "Reposiciones de gastos y caja chica";
            this.Mnu_Frm_ReposicionCxP.Click += new System.EventHandler(this.Mnu_Frm_ReposicionCxP_Click);
            // 
            // Mnu_Frm_ReposicionCxP_Incompletas
            // 
            this.Mnu_Frm_ReposicionCxP_Incompletas.Name = "Mnu_Frm_ReposicionCxP_Incompletas";
            this.Mnu_Frm_ReposicionCxP_Incompletas.Text = "Reposiciones incompletas";
            this.Mnu_Frm_ReposicionCxP_Incompletas.Click += new System.EventHandler(this.Mnu_Frm_ReposicionCxP_Incompletas_Click);
            // 
            // Mnu_Frm_ReposicionCxP_PorAprobar
            // 
            this.Mnu_Frm_ReposicionCxP_PorAprobar.Name = "Mnu_Frm_ReposicionCxP_PorAprobar";
            this.Mnu_Frm_ReposicionCxP_PorAprobar.Text = "Reposiciones por aprobar";
            this.Mnu_Frm_ReposicionCxP_PorAprobar.Click += new System.EventHandler(this.Mnu_Frm_ReposicionCxP_PorAprobar_Click);
            // 
            // Mnu_Facturacion
            // 
            this.Mnu_Facturacion.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Print_Factura});
            this.Mnu_Facturacion.Name = "Mnu_Facturacion";
            this.Mnu_Facturacion.Text = "Facturación";
            // 
            // Mnu_Print_Factura
            // 
            this.Mnu_Print_Factura.Name = "Mnu_Print_Factura";
            this.Mnu_Print_Factura.Text = "Vista previa de factura";
            this.Mnu_Print_Factura.Click += new System.EventHandler(this.Mnu_Print_Factura_Click);
            // 
            // Mnu_Incentivos
            // 
            this.Mnu_Incentivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_IncCopiar_0,
            this.Mnu_Frm_IncCopiar_1,
            this.Mnu_Frm_IncCopiar_2});
            this.Mnu_Incentivos.Name = "Mnu_Incentivos";
            this.Mnu_Incentivos.Text = "Incentivos";
            // 
            // Mnu_Frm_IncCopiar_0
            // 
            this.Mnu_Frm_IncCopiar_0.Name = "Mnu_Frm_IncCopiar_0";
            this.Mnu_Frm_IncCopiar_0.Text = "Copiar incentivo de marcas foco";
            this.Mnu_Frm_IncCopiar_0.Click += new System.EventHandler(this.Mnu_Frm_IncCopiar_0_Click);
            // 
            // Mnu_Frm_IncCopiar_1
            // 
            this.Mnu_Frm_IncCopiar_1.Name = "Mnu_Frm_IncCopiar_1";
            this.Mnu_Frm_IncCopiar_1.Text = "Copiar incentivo de distribución";
            this.Mnu_Frm_IncCopiar_1.Click += new System.EventHandler(this.Mnu_Frm_IncCopiar_1_Click);
            // 
            // Mnu_Frm_IncCopiar_2
            // 
            this.Mnu_Frm_IncCopiar_2.Name = "Mnu_Frm_IncCopiar_2";
            this.Mnu_Frm_IncCopiar_2.Text = "Copiar incentivo trimestral (SI)";
            this.Mnu_Frm_IncCopiar_2.Click += new System.EventHandler(this.Mnu_Frm_IncCopiar_2_Click);
            // Mnu_VentasCobranza
            // 
            this.Mnu_VentasCobranza.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_CuotaCobranza,
            this.Mnu_Frm_LimiteCreditoAutoriza,
            this.Mnu_Frm_EstatusClientesDetalleCobros,
            this.Mnu_Frm_RC_RetencionPatente_Nuevo,
            this.Mnu_Frm_RC_RetencionPatente_Editar,
            this.Mnu_Frm_Encuesta_Cliente,
            this.Mnu_Frm_Encuesta_Prospecto,
            this.Mnu_Frm_SubClasificacionColgate,
            this.Mnu_Proveedores});
            this.Mnu_VentasCobranza.Name = "Mnu_VentasCobranza";
            this.Mnu_VentasCobranza.Text = "Ventas y Cobranza";
            // 
            // Mnu_Frm_CuotaCobranza
            // 
            this.Mnu_Frm_CuotaCobranza.Name = "Mnu_Frm_CuotaCobranza";
            this.Mnu_Frm_CuotaCobranza.Text = "Cuota de cobranza";
            this.Mnu_Frm_CuotaCobranza.Click += new System.EventHandler(this.Mnu_Frm_CuotaCobranza_Click);
            // 
            // Mnu_Frm_LimiteCreditoAutoriza
            // 
            this.Mnu_Frm_LimiteCreditoAutoriza.Name = "Mnu_Frm_LimiteCreditoAutoriza";
            this.Mnu_Frm_LimiteCreditoAutoriza.Text = "Autorización de límite de crédito";
            this.Mnu_Frm_LimiteCreditoAutoriza.Click += new System.EventHandler(this.Mnu_Frm_LimiteCreditoAutoriza_Click);
            // 
            // Mnu_Frm_EstatusClientesDetalleCobros
            // 
            this.Mnu_Frm_EstatusClientesDetalleCobros.Name = "Mnu_Frm_EstatusClientesDetalleCobros";
            this.Mnu_Frm_EstatusClientesDetalleCobros.Text = "Cobros abiertos de un cliente...";
            this.Mnu_Frm_EstatusClientesDetalleCobros.Click += new System.EventHandler(this.Mnu_Frm_EstatusClientesDetalleCobros_Click);
            // 
            // Mnu_Frm_RC_RetencionPatente_Nuevo
            // 
            this.Mnu_Frm_RC_RetencionPatente_Nuevo.Name = "Mnu_Frm_RC_RetencionPatente_Nuevo";
            this.Mnu_Frm_RC_RetencionPatente_Nuevo.Text = "Agregar retención de patente a una factura...";
            this.Mnu_Frm_RC_RetencionPatente_Nuevo.Click += new System.EventHandler(this.Mnu_Frm_RC_RetencionPatente_Nuevo_Click);
            // 
            // Mnu_Frm_RC_RetencionPatente_Editar
            // 
            this.Mnu_Frm_RC_RetencionPatente_Editar.Name = "Mnu_Frm_RC_RetencionPatente_Editar";
            this.Mnu_Frm_RC_RetencionPatente_Editar.Text = "Modificar retención de patente de una factura...";
            this.Mnu_Frm_RC_RetencionPatente_Editar.Click += new System.EventHandler(this.Mnu_Frm_RC_RetencionPatente_Editar_Click);
            // 
            // Mnu_Frm_Encuesta_Cliente
            // 
            this.Mnu_Frm_Encuesta_Cliente.Name = "Mnu_Frm_Encuesta_Cliente";
            this.Mnu_Frm_Encuesta_Cliente.Text = "Encuesta de un cliente...";
            this.Mnu_Frm_Encuesta_Cliente.Click += new System.EventHandler(this.Mnu_Frm_Encuesta_Cliente_Click);
            // 
            // Mnu_Frm_Encuesta_Prospecto
            // 
            this.Mnu_Frm_Encuesta_Prospecto.Name = "Mnu_Frm_Encuesta_Prospecto";
            this.Mnu_Frm_Encuesta_Prospecto.Text = "Encuesta de un prospecto...";
            this.Mnu_Frm_Encuesta_Prospecto.Click += new System.EventHandler(this.Mnu_Frm_Encuesta_Prospecto_Click);
            // 
            // Mnu_Frm_SubClasificacionColgate
            // 
            this.Mnu_Frm_SubClasificacionColgate.Name = "Mnu_Frm_SubClasificacionColgate";
            this.Mnu_Frm_SubClasificacionColgate.Text = "Sub-clasificación Colgate de un cliente...";
            this.Mnu_Frm_SubClasificacionColgate.Click += new System.EventHandler(this.Mnu_Frm_SubClasificacionColgate_Click);
            // 
            // Mnu_Proveedores
            // 
            this.Mnu_Proveedores.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_Proveedor_Transf});
            this.Mnu_Proveedores.Name = "Mnu_Proveedores";
            this.Mnu_Proveedores.Text = "Proveedores";
            // 
            // Mnu_Frm_Proveedor_Transf
            // 
            this.Mnu_Frm_Proveedor_Transf.Name = "Mnu_Frm_Proveedor_Transf";
            this.Mnu_Frm_Proveedor_Transf.Text = "Transferencia de una orden de pago...";
            this.Mnu_Frm_Proveedor_Transf.Click += new System.EventHandler(this.Mnu_Frm_Proveedor_Transf_Click);
            // 
            // Mnu_Logistica
            // 
            this.Mnu_Logistica.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_ControlDespacho,
            this.Mnu_Frm_ControlDespacho_PS});
            this.Mnu_Logistica.Name = "Mnu_Logistica";
            this.Mnu_Logistica.Text = "Logística";
            // 
            // Mnu_Frm_ControlDespacho
            // 
            this.Mnu_Frm_ControlDespacho.Name = "Mnu_Frm_ControlDespacho";
            this.Mnu_Frm_ControlDespacho.Text = "Control de despacho";
            this.Mnu_Frm_ControlDespacho.Click += new System.EventHandler(this.Mnu_Frm_ControlDespacho_Click);
            // 
            // Mnu_Frm_ControlDespacho_PS
            // 
            this.Mnu_Frm_ControlDespacho_PS.Name = "Mnu_Frm_ControlDespacho_PS";
            this.Mnu_Frm_ControlDespacho_PS.Text = "Pre-cargas sin culminar";
            this.Mnu_Frm_ControlDespacho_PS.Click += new System.EventHandler(this.Mnu_Frm_ControlDespacho_PS_Click);
            // 
            // Mnu_Reportes
            // 
            this.Mnu_Reportes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_Inf_ComprasResumidas2014,
            this.Mnu_Frm_Inf_EfectEntrega,
            this.Mnu_Frm_Inf_ResumenRetPatPorMes,
            this.Mnu_Frm_Inf_UsuariosEntSalLog});
            this.Mnu_Reportes.Name = "Mnu_Reportes";
            this.Mnu_Reportes.Text = "Reportes";
            // 
            // Mnu_Frm_Inf_ComprasResumidas2014
            // 
            this.Mnu_Frm_Inf_ComprasResumidas2014.Name = "Mnu_Frm_Inf_ComprasResumidas2014";
            this.Mnu_Frm_Inf_ComprasResumidas2014.Text = "Compras resumidas";
            this.Mnu_Frm_Inf_ComprasResumidas2014.Click += new System.EventHandler(this.Mnu_Frm_Inf_ComprasResumidas2014_Click);
            // 
            // Mnu_Frm_Inf_EfectEntrega
            // 
            this.Mnu_Frm_Inf_EfectEntrega.Name = "Mnu_Frm_Inf_EfectEntrega";
            this.Mnu_Frm_Inf_EfectEntrega.Text = "Efectividad de entrega";
            this.Mnu_Frm_Inf_EfectEntrega.Click += new System.EventHandler(this.Mnu_Frm_Inf_EfectEntrega_Click);
            // 
            // Mnu_Frm_Inf_ResumenRetPatPorMes
            // 
            this.Mnu_Frm_Inf_ResumenRetPatPorMes.Name = "Mnu_Frm_Inf_ResumenRetPatPorMes";
            this.Mnu_Frm_Inf_ResumenRetPatPorMes.Text = "Resumen de retenciones de patente por mes";
            this.Mnu_Frm_Inf_ResumenRetPatPorMes.Click += new System.EventHandler(this.Mnu_Frm_Inf_ResumenRetPatPorMes_Click);
            // 
            // Mnu_Frm_Inf_UsuariosEntSalLog
            // 
            this.Mnu_Frm_Inf_UsuariosEntSalLog.Name = "Mnu_Frm_Inf_UsuariosEntSalLog";
            this.Mnu_Frm_Inf_UsuariosEntSalLog.Text = "Entradas y salidas de los usuarios";
            this.Mnu_Frm_Inf_UsuariosEntSalLog.Click += new System.EventHandler(this.Mnu_Frm_Inf_UsuariosEntSalLog_Click);
            // 
            // Mnu_Inventario
            // 
            this.Mnu_Inventario.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mnu_Frm_ConsMovInventario,
            this.Mnu_Frm_CreaNuevoLote});
            this.Mnu_Inventario.Name = "Mnu_Inventario";
            this.Mnu_Inventario.Text = "Inventario";
            // 
            // Mnu_Frm_ConsMovInventario
            // 
            this.Mnu_Frm_ConsMovInventario.Name = "Mnu_Frm_ConsMovInventario";
            this.Mnu_Frm_ConsMovInventario.Text = "Consulta del movimiento de inventario";
            this.Mnu_Frm_ConsMovInventario.Click += new System.EventHandler(this.Mnu_Frm_ConsMovInventario_Click);
            // 
            // Mnu_Frm_CreaNuevoLote
            // 
            this.Mnu_Frm_CreaNuevoLote.Name = "Mnu_Frm_CreaNuevoLote";
            this.Mnu_Frm_CreaNuevoLote.Text = "Crear nuevo lote de producto";
            this.Mnu_Frm_CreaNuevoLote.Click += new System.EventHandler(this.Mnu_Frm_CreaNuevoLote_Click);
            // 
            // _Ctrl_Buscar1
            // 
            this._Ctrl_Buscar1.Dock = System.Windows.Forms.DockStyle.Top;
            this._Ctrl_Buscar1.Name = "_Ctrl_Buscar1";
            // 
            // statusBar1
            // 
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2,
            this.statusBarPanel3,
            this.statusBarPanel4,
            this.statusBarPanel5,
            this.statusBarPanel6});
            this.statusBar1.ShowPanels = true;
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel2.Name = "statusBarPanel2";
            this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanel3.Name = "statusBarPanel3";
            this.statusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanel4.Name = "statusBarPanel4";
            this.statusBarPanel4.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanel5.Name = "statusBarPanel5";
            this.statusBarPanel5.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanel6.Name = "statusBarPanel6";
            this.statusBarPanel6.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            // 
            // Frm_Padre
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this._Ctrl_Buscar1);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Frm_Padre";
            this.Text = "TELMELIX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Padre_Load);
            this.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Frm_Padre_ControlRemoved);
            this.MdiChildActivate += new System.EventHandler(this.Frm_Padre_MdiChildActivate);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
