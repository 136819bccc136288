using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.Cobranza;

namespace TELMELIX
{
    /// <summary>
    /// La ventana principal (MDI): menú, barra de herramientas, barra de estado y la pantalla de
    /// inicio (Frm_Contenedor). Guarda el usuario y la compañía de la sesión.
    /// </summary>
    public partial class Frm_Padre : Form
    {
        public static string _Str_Use = "";
        public static string _Str_UserGroup = "";
        public static string _Str_Comp = "";
        public static string _Str_GroupComp = "";

        public Frm_Contenedor _Frm_Contenedor;

        public Frm_Padre()
        {
            InitializeComponent();
        }

        private void Frm_Padre_Load(object sender, EventArgs e)
        {
            statusBar1.Panels["statusBarPanel2"].Text = _Str_Use.Trim() + " - " + _Mtd_Nombre("SELECT cname FROM TUSER WHERE cuser = @codigo", _Str_Use);
            statusBar1.Panels["statusBarPanel3"].Text = _Str_Comp.Trim().ToUpper() + " - " +
                _Mtd_Nombre("SELECT RTRIM(cabreviado) + ' - ' + LTRIM(cname) FROM TCOMPANY WHERE ccompany = @codigo", _Str_Comp);
            statusBar1.Panels[3].Text = DateTime.Today.ToShortDateString();
            _Mtd_InicializarT3();
        }

        private static string _Mtd_Nombre(string _P_Str_Sql, string _P_Str_Codigo)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta(_P_Str_Sql, new SqlParameter("@codigo", _P_Str_Codigo));
            return _Dt.Rows.Count > 0 ? Convert.ToString(_Dt.Rows[0][0]).Trim().ToUpper() : "";
        }

        /// <summary>
        /// Abre la pantalla de inicio de la compañía con la que se trabaja.
        /// </summary>
        public void _Mtd_InicializarT3()
        {
            // Under Mono a form that is disabled ignores Close(): the company change disables the
            // children before it closes them, so any left are enabled and closed here.
            foreach (Form _Frm_Hijo in MdiChildren)
            {
                _Frm_Hijo.Enabled = true;
                _Frm_Hijo.Close();
            }
            statusBar1.Panels[0].Text = "Listo";
            _Frm_Contenedor = new Frm_Contenedor(this);
            _Frm_Contenedor.MdiParent = this;
            _Frm_Contenedor.WindowState = FormWindowState.Maximized;
            _Frm_Contenedor.Show();
        }

        /// <summary>
        /// Aviso a los usuarios que controlan la impresión: el sistema lleva mucho tiempo abierto.
        /// </summary>
        public void _Mtd_ShowForm_Advertencia()
        {
            MessageBox.Show(this, "El sistema lleva muchas horas abierto. Cierre la sesión al terminar su trabajo.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Abre un formulario dentro de la ventana principal.</summary>
        private void _Mtd_AbrirHijo(Form _P_Frm_Hijo)
        {
            _P_Frm_Hijo.MdiParent = this;
            _P_Frm_Hijo.Show();
        }

        /// <summary>Pide un valor con InputBox; null si se cancela o se deja vacío.</summary>
        private string _Mtd_PedirValor(string _P_Str_Mensaje, string _P_Str_Titulo)
        {
            InputBoxResult _Res = InputBox.Show(_P_Str_Mensaje, _P_Str_Titulo);
            return _Res.ReturnCode == DialogResult.OK && _Res.Text.Trim().Length > 0 ? _Res.Text.Trim() : null;
        }

        /// <summary>
        /// El cambio de compañía (_Ctrl_Comp) deshabilita el menú, la barra y las ventanas
        /// mientras está a la vista; al quitarse se habilitan de nuevo.
        /// </summary>
        private void Frm_Padre_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is _Ctrl_Comp)
            {
                menuStrip1.Enabled = true;
                _Ctrl_Buscar1.Enabled = true;
                foreach (Form _Frm_Hijo in MdiChildren)
                    _Frm_Hijo.Enabled = true;
            }
        }

        /// <summary>
        /// Mono maximiza la hija que se activa cuando otra está maximizada (la pantalla de inicio);
        /// una hija acoplada (Dock) y maximizada a la vez cambia de tamaño sin fin. Queda en estado
        /// normal: el Dock ya la hace llenar la ventana.
        /// </summary>
        private void Frm_Padre_MdiChildActivate(object sender, EventArgs e)
        {
            Form _Frm_Hijo = ActiveMdiChild;
            if (_Frm_Hijo != null && _Frm_Hijo.Dock != DockStyle.None && _Frm_Hijo.WindowState == FormWindowState.Maximized)
                _Frm_Hijo.WindowState = FormWindowState.Normal;
        }

        private void Mnu_Salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Contabilidad

        private void Mnu_Frm_AprobAnulComprobCont_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_AprobAnulComprobCont());
        }

        private void Mnu_Frm_CompRetencion_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_CompRetencion());
        }

        /// <summary>Pide el número del comprobante de retención y lo abre.</summary>
        private void Mnu_Frm_CompRetencion_Id_Click(object sender, EventArgs e)
        {
            string _Str_Comprobante = _Mtd_PedirValor("Número del comprobante de retención:", "Comprobante de retención de IVA");
            if (_Str_Comprobante != null)
                _Mtd_AbrirHijo(new Frm_CompRetencion(_Str_Comprobante));
        }

        /// <summary>
        /// Pide el número de un comprobante de retención hecho por la recepción de una factura y lo
        /// abre para agregarle documentos, con lo que la recepción le pasa: su proveedor, su fecha de
        /// emisión, la factura y la recepción.
        /// </summary>
        private void Mnu_Frm_CompRetencion_Recepcion_Click(object sender, EventArgs e)
        {
            string _Str_Comprobante = _Mtd_PedirValor("Número del comprobante de retención:", "Comprobante de retención de una recepción");
            if (_Str_Comprobante == null)
                return;
            int _Int_Comprobante;
            DataTable _Dt = !int.TryParse(_Str_Comprobante, out _Int_Comprobante) ? new DataTable() : _Cls_Varios_Metodos._Mtd_Consulta(
                "SELECT R.cproveedor, R.cfechaemiret, M.cnfacturapro, M.cidrecepcion FROM TCOMPROBANRETC R " +
                "INNER JOIN TCOMPROBANRETD D ON D.ccompany = R.ccompany AND D.cidcomprobret = R.cidcomprobret AND D.cproveedor = R.cproveedor " +
                "INNER JOIN TCONFIGCXP C ON C.ccompany = R.ccompany AND C.ctipdocfact = D.ctdocument " +
                "INNER JOIN TRECEPCIONDFM M ON M.cgroupcomp = @grupo AND M.cproveedor = R.cproveedor AND M.cnfacturapro = D.cnumdocu " +
                "WHERE R.ccompany = @comp AND R.cidcomprobret = @comprobante",
                new SqlParameter("@grupo", _Str_GroupComp), new SqlParameter("@comp", _Str_Comp), new SqlParameter("@comprobante", _Int_Comprobante));
            if (_Dt.Rows.Count == 0)
            {
                MessageBox.Show("No existe el comprobante de retención " + _Str_Comprobante + " de la recepción de una factura.", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataRow _Dr = _Dt.Rows[0];
            _Mtd_AbrirHijo(new Frm_CompRetencion(_Str_Comprobante, Convert.ToString(_Dr["cproveedor"]).Trim(), Convert.ToDateTime(_Dr["cfechaemiret"]).ToShortDateString(),
                Convert.ToString(_Dr["cnfacturapro"]).Trim(), Convert.ToString(_Dr["cidrecepcion"])));
        }

        #endregion

        #region CuentasPorPagar
        private void Mnu_Frm_ReposicionCxP_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP());
        }

        private void Mnu_Frm_ReposicionCxP_Incompletas_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP(1));
        }

        private void Mnu_Frm_ReposicionCxP_PorAprobar_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ReposicionCxP(0));
        }
        #endregion

        #region Facturación
        /// <summary>
        /// Pide el número de la factura de la compañía actual y muestra su vista previa de impresión.
        /// </summary>
        private void Mnu_Print_Factura_Click(object sender, EventArgs e)
        {
            string _Str_Factura = _Mtd_PedirValor("Número de la factura:", "Vista previa de factura");
            if (_Str_Factura == null)
                return;
            int _Int_Factura;
            if (!int.TryParse(_Str_Factura, out _Int_Factura) || _Cls_Varios_Metodos._Mtd_Consulta("SELECT cfactura FROM TFACTURAM WHERE cgroupcomp = @grupo AND ccompany = @comp AND cfactura = @factura",
                new SqlParameter("@grupo", _Str_GroupComp), new SqlParameter("@comp", _Str_Comp), new SqlParameter("@factura", _Int_Factura)).Rows.Count == 0)
            {
                MessageBox.Show("No existe la factura " + _Str_Factura + ".", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new TELMELIX.Clases._Cls_Print_Factura(_Str_GroupComp, _Str_Comp, _Str_Factura)._Mtd_Mostrar(true);
        }
        #endregion

        #region Incentivos

        private void Mnu_Frm_IncCopiar_0_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(0));
        }

        private void Mnu_Frm_IncCopiar_1_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(1));
        }

        private void Mnu_Frm_IncCopiar_2_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_IncCopiar(2));
        }

        #endregion

        #region Inventario

        private void Mnu_Frm_ConsMovInventario_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ConsMovInventario());
        }

        private void Mnu_Frm_CreaNuevoLote_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_CreaNuevoLote());
        }

        #endregion

        #region Logística

        private void Mnu_Frm_ControlDespacho_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ControlDespacho());
        }

        private void Mnu_Frm_ControlDespacho_PS_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_ControlDespacho("PS"));
        }

        #endregion

        #region Ventas y Cobranza

        private void Mnu_Frm_CuotaCobranza_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_CuotaCobranza());
        }

        private void Mnu_Frm_LimiteCreditoAutoriza_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_LimiteCreditoAutoriza());
        }

        private void Mnu_Frm_EstatusClientesDetalleCobros_Click(object sender, EventArgs e)
        {
            string _Str_Cliente = _Mtd_PedirValor("Código del cliente:", "Cobros abiertos de un cliente");
            if (_Str_Cliente == null)
                return;
            using (Frm_EstatusClientesDetalleCobros _Frm = new Frm_EstatusClientesDetalleCobros(_Str_Cliente))
                _Frm.ShowDialog(this);
        }

        private void Mnu_Frm_Encuesta_Cliente_Click(object sender, EventArgs e)
        {
            string _Str_Cliente = _Mtd_PedirValor("Código del cliente:", "Encuesta de un cliente");
            if (_Str_Cliente == null)
                return;
            using (Frm_Encuesta _Frm = new Frm_Encuesta(_Str_Cliente, true))
                _Frm.ShowDialog(this);
        }

        private void Mnu_Frm_Encuesta_Prospecto_Click(object sender, EventArgs e)
        {
            string _Str_Prospecto = _Mtd_PedirValor("Código del prospecto:", "Encuesta de un prospecto");
            if (_Str_Prospecto == null)
                return;
            using (Frm_Encuesta _Frm = new Frm_Encuesta(_Str_Prospecto, false))
                _Frm.ShowDialog(this);
        }

        /// <summary>
        /// Pide el cliente y abre su sub-clasificación con el nombre y el tipo de establecimiento
        /// que tiene en TCLIENTE.
        /// </summary>
        private void Mnu_Frm_SubClasificacionColgate_Click(object sender, EventArgs e)
        {
            string _Str_Cliente = _Mtd_PedirValor("Código del cliente:", "Sub-clasificación Colgate");
            if (_Str_Cliente == null)
                return;
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT TCLIENTE.c_nomb_comer, TCLIENTE.c_estable, TTESTABLECIM.cname FROM TCLIENTE " +
                "LEFT OUTER JOIN TTESTABLECIM ON TCLIENTE.c_estable = TTESTABLECIM.ctestablecim WHERE TCLIENTE.cgroupcomp = @grupo AND TCLIENTE.ccliente = @cliente",
                new SqlParameter("@grupo", _Str_GroupComp), new SqlParameter("@cliente", _Str_Cliente));
            if (_Dt.Rows.Count == 0)
            {
                MessageBox.Show("No existe el cliente " + _Str_Cliente + ".", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (Frm_SubClasificacionColgate _Frm = new Frm_SubClasificacionColgate(_Str_Cliente, Convert.ToString(_Dt.Rows[0]["c_estable"]).Trim(),
                Convert.ToString(_Dt.Rows[0]["cname"]).Trim(), Convert.ToString(_Dt.Rows[0]["c_nomb_comer"]).Trim()))
                _Frm.ShowDialog(this);
        }

        /// <summary>
        /// Pide la factura y abre, dentro de la ventana principal, el pago de la factura (sus
        /// grillas). Null si se cancela, si la factura no está en una guía de cobranza, si su
        /// cliente no es contribuyente especial (sus facturas no llevan retención de patente) o si,
        /// para modificar, no tiene retención guardada.
        /// </summary>
        private Frm_RC_PagoFactura _Mtd_AbrirPagoFactura(bool _P_Bol_ConRetencion)
        {
            string _Str_Factura = _Mtd_PedirValor("Número de la factura:", "Retención de patente");
            if (_Str_Factura == null)
                return null;
            Frm_RC_PagoFactura _Frm_Pago = Frm_RC_PagoFactura._Mtd_Cargar(_Str_Factura);
            if (_Frm_Pago == null)
                return null;
            string _Str_Aviso = null;
            if (!Frm_RC_Pago._Mtd_ClienteEsContribuyenteEspecial(_Frm_Pago._Pago.Cliente))
                _Str_Aviso = "El cliente " + _Frm_Pago._Pago.Cliente + " no es contribuyente especial: sus facturas no llevan retención de patente.";
            else if (_P_Bol_ConRetencion && _Frm_Pago._Dg_Retenciones.Rows.Count == 0)
                _Str_Aviso = "La factura " + _Frm_Pago._Str_Factura + " no tiene retención de patente guardada.";
            if (_Str_Aviso != null)
            {
                _Frm_Pago.Dispose();
                MessageBox.Show(_Str_Aviso, "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            _Mtd_AbrirHijo(_Frm_Pago);
            return _Frm_Pago;
        }

        /// <summary>Muestra el diálogo de retención sobre las grillas del pago.</summary>
        private void _Mtd_MostrarRetencionPatente(Frm_RC_PagoFactura _P_Frm_Pago, Frm_RC_RetencionPatente _P_Frm_Retencion)
        {
            _P_Frm_Retencion.Facturas = _P_Frm_Pago._Dg_Facturas;
            _P_Frm_Retencion.NotasCredito = _P_Frm_Pago._Dg_NotasCredito;
            _P_Frm_Retencion.Retencion = _P_Frm_Pago._Dg_Retenciones;
            _P_Frm_Retencion.IdPago = "";
            _P_Frm_Retencion.ClienteId = _P_Frm_Pago._Pago.Cliente;
            using (_P_Frm_Retencion)
                _P_Frm_Retencion.ShowDialog(this);
        }

        private void Mnu_Frm_RC_RetencionPatente_Nuevo_Click(object sender, EventArgs e)
        {
            Frm_RC_PagoFactura _Frm_Pago = _Mtd_AbrirPagoFactura(false);
            if (_Frm_Pago == null)
                return;
            _Mtd_MostrarRetencionPatente(_Frm_Pago, new Frm_RC_RetencionPatente(TiposEstadoRetencionPatente.EstadoRetencionNuevo, _Frm_Pago._Pago.Compañia, _Frm_Pago._Pago.Guia));
        }

        /// <summary>
        /// Modifica la retención guardada de la factura. El número va precedido del año y mes de
        /// su fecha (yyyyMM), que el diálogo quita al mostrarlo.
        /// </summary>
        private void Mnu_Frm_RC_RetencionPatente_Editar_Click(object sender, EventArgs e)
        {
            Frm_RC_PagoFactura _Frm_Pago = _Mtd_AbrirPagoFactura(true);
            if (_Frm_Pago == null)
                return;
            DataGridViewRow _Row = _Frm_Pago._Dg_Retenciones.Rows[0];
            DateTime _Dtm_Fecha = Convert.ToDateTime(_Row.Cells["colRetencionFechapat"].Value);
            _Mtd_MostrarRetencionPatente(_Frm_Pago, new Frm_RC_RetencionPatente(TiposEstadoRetencionPatente.EstadoRetencionEditar, _Frm_Pago._Pago.Compañia, _Frm_Pago._Str_Factura,
                _Dtm_Fecha.ToString("yyyyMM") + Convert.ToString(_Row.Cells["colRetencionpat"].Value), _Dtm_Fecha, Convert.ToDouble(_Row.Cells["colRetencionMontopat"].Value)));
        }

        /// <summary>
        /// Pide la orden de pago y abre la transferencia a quien la recibe: el beneficiario de la
        /// orden si tiene uno, si no el proveedor, con sus cuentas. Una cuenta que falta va como
        /// "-" (un solo carácter: el formulario ofrece entonces corregirla).
        /// </summary>
        private void Mnu_Frm_Proveedor_Transf_Click(object sender, EventArgs e)
        {
            string _Str_Orden = _Mtd_PedirValor("Número de la orden de pago:", "Transferencia");
            if (_Str_Orden == null)
                return;
            int _Int_Orden;
            DataTable _Dt = new DataTable();
            if (int.TryParse(_Str_Orden, out _Int_Orden))
                _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cproveedor, cidbeneficiario, cmontototal FROM TPAGOSCXPM WHERE ccompany = @compania AND cidordpago = @orden",
                    new SqlParameter("@compania", _Str_Comp), new SqlParameter("@orden", _Int_Orden));
            if (_Dt.Rows.Count == 0)
            {
                MessageBox.Show("No existe la orden de pago " + _Str_Orden + ".", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _Cls_Varios_Metodos.DATOS_TRANSFERENCIA _Datos = new _Cls_Varios_Metodos.DATOS_TRANSFERENCIA();
            _Datos.Monto = Convert.ToDecimal(_Dt.Rows[0]["cmontototal"]).ToString("0.00", CultureInfo.InvariantCulture);
            DataTable _Dt_Cuentas;
            if (_Dt.Rows[0]["cidbeneficiario"] != DBNull.Value && Convert.ToInt32(_Dt.Rows[0]["cidbeneficiario"]) > 0)
            {
                _Datos.Tipo = "beneficiario";
                _Dt_Cuentas = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cbeneficiario, crif, RTRIM(ISNULL(cnombre, '') + ' ' + ISNULL(capellido, '')) AS cnombre, cemail, " +
                    "cbanco AS cbanco1, cnumcuenta AS ccuenta1, '' AS cbanco2, '' AS ccuenta2, '' AS cbanco3, '' AS ccuenta3 FROM TBENEFICIARIO WHERE cbeneficiario = @id",
                    new SqlParameter("@id", Convert.ToInt32(_Dt.Rows[0]["cidbeneficiario"])));
            }
            else
            {
                _Datos.Tipo = "proveedor";
                _Dt_Cuentas = _Cls_Varios_Metodos._Mtd_Consulta("SELECT cproveedor, c_rif, c_nomb_fiscal, c_email, c_banco_1, c_cuenta_1, c_banco_2, c_cuenta_2, c_banco_3, c_cuenta_3 " +
                    "FROM TPROVEEDOR WHERE cproveedor = @proveedor AND ccompany = @compania",
                    new SqlParameter("@proveedor", Convert.ToString(_Dt.Rows[0]["cproveedor"])), new SqlParameter("@compania", _Str_Comp));
            }
            if (_Dt_Cuentas.Rows.Count == 0)
            {
                MessageBox.Show("No existe el " + _Datos.Tipo + " de la orden de pago " + _Str_Orden + ".", "Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            object[] _Obj_Campos = _Dt_Cuentas.Rows[0].ItemArray;
            string[] _Str_Campos = Array.ConvertAll(_Obj_Campos, _Obj => Convert.ToString(_Obj).Trim());
            _Datos.Id = _Str_Campos[0];
            _Datos.Rif = _Str_Campos[1];
            _Datos.Benef = _Str_Campos[2];
            _Datos.Email = _Str_Campos[3];
            _Datos.Banco1 = _Str_Campos[4];
            _Datos.BancoCN1 = _Str_Campos[5].Length > 0 ? _Str_Campos[5] : "-";
            _Datos.Banco2 = _Str_Campos[6];
            _Datos.BancoCN2 = _Str_Campos[7].Length > 0 ? _Str_Campos[7] : "-";
            _Datos.Banco3 = _Str_Campos[8];
            _Datos.BancoCN3 = _Str_Campos[9].Length > 0 ? _Str_Campos[9] : "-";
            using (Frm_Proveedor_Transf _Frm = new Frm_Proveedor_Transf(_Datos, _Int_Orden))
                _Frm.ShowDialog(this);
        }

        #endregion

        #region Reportes

        private void Mnu_Frm_Inf_ComprasResumidas2014_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_ComprasResumidas2014());
        }

        private void Mnu_Frm_Inf_EfectEntrega_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_EfectEntrega());
        }

        private void Mnu_Frm_Inf_ResumenRetPatPorMes_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_ResumenRetPatPorMes());
        }

        private void Mnu_Frm_Inf_UsuariosEntSalLog_Click(object sender, EventArgs e)
        {
            _Mtd_AbrirHijo(new Frm_Inf_UsuariosEntSalLog());
        }

        #endregion
    }
}
