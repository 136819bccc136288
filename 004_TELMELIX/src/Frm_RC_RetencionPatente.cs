/*
 * Dialog that adds or edits one patent withholding line in a retention grid owned by the caller.
 * The short constructor opens it in new mode: the caller sets Facturas, NotasCredito, Retencion,
 * IdPago and ClienteId before showing it. Load then builds the invoice list from those grids and
 * fills the control number and a computed amount for the selected invoice. The long constructor
 * opens edit mode with one fixed invoice and the stored values. Guardar validates the entries,
 * writes into the Retencion grid's data and closes. The amount lives as a number in
 * _Txt_Monto.Tag, while its Text shows it as currency.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TELMELIX
{
    public partial class Frm_RC_RetencionPatente : Form
    {
        /// <summary>
        /// Company code used in every query and lookup; both constructors set it.
        /// </summary>
        private String _G_Str_Compañia;
        /// <summary>
        /// Guide value, given only by the new-mode constructor and passed on to the
        /// stored-retention check in Guardar.
        /// </summary>
        private String _G_Str_cguia;
        private String _G_Str_Cliente;
        private String _G_Str_Factura;
        private DataGridView _G_Obj_Facturas;
        private DataGridView _G_Obj_NotasCredito;
        private DataGridView _G_Obj_Retenciones;
        /// <summary>
        /// Payment id; when not empty, retentions already attached to this payment do not remove
        /// its invoices from the combo.
        /// </summary>
        private String _G_Str_IdPago;
        /// <summary>
        /// Chooses the path in Load and Guardar: new mode loads the combo and checks for
        /// duplicates, edit mode updates an existing grid row.
        /// </summary>
        private TELMELIX.Cobranza.TiposEstadoRetencionPatente _G_Enum_EstadoRetencion;
        bool _G_Bol_Mostrar = true;
        /// <summary>
        /// Control number of the selected invoice, filled by _Mtd_CargarNumeroControl; it keeps the
        /// earlier value when the lookup finds no row.
        /// </summary>
        String _G_Str_NumeroDeControl = "";

        /// <summary>
        /// The five setters below are write-only. In new mode they must all be set before the form
        /// loads, because Load reads the grids, the payment id and the client.
        /// </summary>
        public DataGridView Facturas
        {
            set
            {
                _G_Obj_Facturas = value;
            }
        }

        public DataGridView NotasCredito
        {
            set
            {
                _G_Obj_NotasCredito = value;
            }
        }

        public DataGridView Retencion
        {
            set
            {
                _G_Obj_Retenciones = value;
            }
        }

        public string IdPago
        {
            set
            {
                _G_Str_IdPago = value;
            }
        }

        public string ClienteId
        {
            set
            {
                _G_Str_Cliente = value;
            }
        }

        public Frm_RC_RetencionPatente(TELMELIX.Cobranza.TiposEstadoRetencionPatente _P_Enum_Estado, String _P_Str_Compañia, String _P_Str_Guia)
        {
            InitializeComponent();

            this._G_Enum_EstadoRetencion = _P_Enum_Estado;
            this._G_Str_Compañia = _P_Str_Compañia;
            this._G_Str_cguia = _P_Str_Guia;
        }

        /// <summary>
        /// Edit-mode constructor: binds the combo to the one invoice and disables it, so the
        /// invoice cannot change while editing.
        /// </summary>
        public Frm_RC_RetencionPatente(TELMELIX.Cobranza.TiposEstadoRetencionPatente _P_Enum_Estado, String _P_Str_Compañia, String _P_Str_Factura, String _P_Str_Retencion, DateTime _P_Date_Fecha, Double _P_Dbl_Monto)
        {
            InitializeComponent();
            this._G_Enum_EstadoRetencion = _P_Enum_Estado;
            this._G_Str_Compañia = _P_Str_Compañia;
            this._G_Str_Factura = _P_Str_Factura;

            _Mtd_CargarDetalleRelacion(this._Cmb_Factura, this._G_Str_Compañia, this._G_Str_Factura);
            this._Cmb_Factura.SelectedValue = this._G_Str_Factura;
            this._Cmb_Factura.Enabled = false;

            // These are set after the combo is bound and selected, so they stay even if the
            // selection handler cleared the fields while loading.
            this._Dtp_Fecha.Value = _P_Date_Fecha;

            // Drops the first six characters of the stored retention number, so _P_Str_Retencion
            // must have at least six; the box holds the rest.
            this._Txt_NumeroRetencion.Text = _P_Str_Retencion.Substring(6);

            // Tag keeps the number that Guardar reads; Text shows it in the current culture's
            // currency format.
            this._Txt_Monto.Tag = _P_Dbl_Monto;
            this._Txt_Monto.Text = _P_Dbl_Monto.ToString("c");
        }

        /// <summary>
        /// Builds the new-mode invoice list from checked Facturas rows whose client is a special
        /// contributor. It leaves out invoices already in the retention grid and those with a live
        /// stored retention. When no row qualifies, no query runs and the combo stays unbound.
        /// </summary>
        void _Mtd_CargarComboFacturas(ComboBox _P_Obj_Combo, String _P_Str_Compañia)
        {
            String _Str_Facturas = "";
            // The '0' placeholder row is what SelectedIndex 0 points at, and Guardar rejects that
            // value.
            String _Str_SQL = "select '0' as cfactura, '...' as cdescripcion UNION ";
            _Str_SQL += "select distinct convert(varchar, TFACTURAM.cfactura) as cfactura, ('Factura: ' + convert(varchar, TFACTURAM.cfactura) + ' - Bs F. ' + dbo.Fnc_Formatear(Abs(cmontosaldo))) as cdescripcion from TFACTURAM";
            _Str_SQL += " inner join TTRCDOCUMENTO on TFACTURAM.ccompany = TTRCDOCUMENTO.ccompany and TFACTURAM.cfactura = TTRCDOCUMENTO.cfactura ";

            foreach (DataGridViewRow r in _G_Obj_Facturas.Rows)
            {
                // This is evaluated for every row, checked or not, so each row needs a value in
                // colClienteFactura.
                bool _Bol_ContribuyenteEspecial = Frm_RC_Pago._Mtd_ClienteEsContribuyenteEspecial(r.Cells["colClienteFactura"].Value.ToString());
                if (r.Cells[0].Value != null && (bool)r.Cells[0].Value && _Bol_ContribuyenteEspecial)
                {
                    // Cell 2 is the invoice number, placed unquoted, so it must be numeric. The
                    // "(" opened here is closed by the ")" added before the company term when the
                    // query is assembled, so the company applies to every invoice.
                    _Str_Facturas += (_Str_Facturas == "" ? " where (" : " or ") + "((TFACTURAM.cfactura=" + r.Cells[2].Value.ToString() + ")) ";
                }
            }

            // These ANDs and the NOT EXISTS below extend the inner join's ON condition, which
            // filters rows just as a WHERE term would.
            foreach (DataGridViewRow r in _G_Obj_Retenciones.Rows)
            {
                _Str_SQL += "AND (TFACTURAM.cfactura <> " + r.Cells["colRetencionFacturapat"].Value.ToString() + ") ";
            }

            // A stored row counts as live when cdelete is 0 or null. With a payment id, retentions
            // of that same payment are ignored, so an invoice retained only under this payment
            // still appears.
            if (_G_Str_IdPago != "")
            {
                _Str_SQL += "AND NOT EXISTS (SELECT TTRCRETENCIONPAT.cfactura FROM TTRCRETENCIONPAT WHERE ISNULL(TTRCRETENCIONPAT.cdelete,0)=0 AND TTRCRETENCIONPAT.cfactura=TFACTURAM.cfactura AND cidpago <> " + _G_Str_IdPago + ") ";
            }
            else
            {
                _Str_SQL += "AND NOT EXISTS (SELECT TTRCRETENCIONPAT.cfactura FROM TTRCRETENCIONPAT WHERE ISNULL(TTRCRETENCIONPAT.cdelete,0)=0 AND TTRCRETENCIONPAT.cfactura=TFACTURAM.cfactura) ";
            }

            if (_Str_Facturas != "")
            {
                // Single quotes in the company code are doubled before it goes into the literal.
                String _Str_Consulta = _Str_SQL + _Str_Facturas + ") and (TFACTURAM.ccompany='" + _P_Str_Compañia.Trim().Replace("'", "''") + "');";
                DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Consulta);
                _P_Obj_Combo.DataSource = _Ds_Datos.Tables[0];
                _P_Obj_Combo.DisplayMember = "cdescripcion";
                _P_Obj_Combo.ValueMember = "cfactura";
                _P_Obj_Combo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the combo to a single invoice of the company for edit mode. Unlike the new-mode
        /// list, it has no placeholder row and shows the balance with its sign. A null company is
        /// treated as empty.
        /// </summary>
        void _Mtd_CargarDetalleRelacion(ComboBox _P_Obj_Combo, String _P_Str_Compañia, String _P_Str_Factura)
        {
            String _Str_SQL = "select distinct convert(varchar, TFACTURAM.cfactura) as cfactura, ('Factura: ' + convert(varchar, TFACTURAM.cfactura) + ' - Bs F. ' + dbo.Fnc_Formatear(cmontosaldo)) as cdescripcion from TFACTURAM";
            _Str_SQL += " inner join TTRCDOCUMENTO on TFACTURAM.ccompany = TTRCDOCUMENTO.ccompany and TFACTURAM.cfactura = TTRCDOCUMENTO.cfactura";
            _Str_SQL += " where ((TFACTURAM.ccompany='" + (_P_Str_Compañia ?? "").Replace("'", "''") + "') and (TFACTURAM.cfactura=" + _P_Str_Factura + "));";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_SQL);
            _P_Obj_Combo.DataSource = _Ds_Datos.Tables[0];
            _P_Obj_Combo.DisplayMember = "cdescripcion";
            _P_Obj_Combo.ValueMember = "cfactura";
        }

        /// <summary>
        /// Looks up the invoice's control number, then resets the entry fields for a fresh entry:
        /// the date goes to today, and the number and amount are cleared and enabled.
        /// </summary>
        void _Mtd_CargarNumeroControl(String _P_Str_Compañia, String _P_Str_Factura)
        {
            String _Str_SQL = "select c_numerocontrol from TFACTURAM where ((cfactura=" + _P_Str_Factura + ") and (ccompany='" + (_P_Str_Compañia ?? "").Replace("'", "''") + "'));";
            DataSet v_DS = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_SQL);
            if (v_DS.Tables[0].Rows.Count > 0)
            {
                _G_Str_NumeroDeControl = v_DS.Tables[0].Rows[0]["c_numerocontrol"].ToString();
            }
            this._Dtp_Fecha.Value = DateTime.Now;
            this._Dtp_Fecha.Enabled = true;
            this._Txt_NumeroRetencion.Text = "";
            this._Txt_NumeroRetencion.Enabled = true;
            this._Txt_Monto.Text = "";
            this._Txt_Monto.Enabled = true;
        }

        /// <summary>
        /// Proposes the withholding as the base amount times the client's percentage over 100,
        /// rounded to two decimals; e.g. base 1000 at 1.5 percent gives 15.00.
        /// </summary>
        void _Mtd_CargarMontoRetencion(String _P_Str_Compañia, String _P_Str_Factura)
        {
            Double _Dbl_MontoRetencion = 0.0;
            Double _Dbl_MontoImponible = 0.0;
            Double _Dbl_MontoPorcentajeRetencionPatente = 0.0;

            _Dbl_MontoImponible = Frm_RC_Pago._Mtd_ObtenerMontoBaseImponible(_G_Str_Compañia, _P_Str_Factura);
            _Dbl_MontoPorcentajeRetencionPatente = Frm_RC_Pago._Mtd_ObtenerPorcentajeRetencionPatenteImpuesto(_G_Str_Compañia, _G_Str_Cliente);

            _Dbl_MontoRetencion = _Dbl_MontoImponible * (_Dbl_MontoPorcentajeRetencionPatente / 100);
            _Dbl_MontoRetencion = Math.Round(_Dbl_MontoRetencion, 2);
            _Txt_Monto.Tag = _Dbl_MontoRetencion;
            _Txt_Monto.Text = _Dbl_MontoRetencion.ToString("c");
        }

        /// <summary>
        /// Returns false when the amount in Tag is above column 6 of a Facturas row for the
        /// invoice; e.g. 150 against 100 gives false. A row only needs a non-null checkbox value,
        /// not a checked one.
        /// </summary>
        bool _Mtd_VerificarMontoRentencion(String _P_Str_Factura)
        {
            bool _Bol_Result = true;
            foreach (DataGridViewRow r in _G_Obj_Facturas.Rows)
            {
                if (r.Cells[0].Value != null && r.Cells[2].Value.ToString() == _P_Str_Factura)
                {
                    if (Convert.ToDouble(_Txt_Monto.Tag.ToString()) > Convert.ToDouble(r.Cells[6].Value.ToString()))
                    {
                        _Bol_Result = false;
                    }
                }
            }
            return _Bol_Result;
        }

        /// <summary>
        /// Appends a row to the DataTable behind the retention grid in column order number,
        /// invoice, amount, date, then closes. The grid's DataSource must be a DataTable.
        /// </summary>
        void _Mtd_CargarRetencion(String _P_Str_Factura, String _P_Str_Retencion,DateTime _P_Dat_Fecha, Double _P_Dbl_Monto)
        {
            DataTable _Dt_Data = (DataTable)this._G_Obj_Retenciones.DataSource;

            DataRow _Dr_New = _Dt_Data.NewRow();
            _Dr_New[0] = _P_Str_Retencion;
            _Dr_New[1] = _P_Str_Factura;
            _Dr_New[2] = _P_Dbl_Monto;
            _Dr_New[3] = _P_Dat_Fecha;
            _Dt_Data.Rows.Add(_Dr_New);

            this.Close();
        }

        /// <summary>
        /// Updates every grid row matching both the retention number and the invoice, then closes.
        /// With no match nothing changes, but the dialog still closes.
        /// </summary>
        void _Mtd_ModificarRetencion(String _P_Str_Factura,String _P_Str_Retencion, DateTime _P_Dat_Fecha, Double _P_Dbl_Monto)
        {
            DataTable _Dt_Data = (DataTable)this._G_Obj_Retenciones.DataSource;

            foreach (DataGridViewRow r in _G_Obj_Retenciones.Rows)
            {
                if (r.Cells[0].Value.ToString() == _P_Str_Retencion && r.Cells[1].Value.ToString() == _P_Str_Factura)
                {
                    r.Cells["colRetencionMontopat"].Value = _P_Dbl_Monto;
                    r.Cells["colRetencionFechapat"].Value = _P_Dat_Fecha;
                    r.Cells["colRetencionpat"].Value = _P_Str_Retencion;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Remaining balance of a checked invoice: column 6 minus the absolute column 7 retentions,
        /// the column 4 amounts of checked credit notes for it, and the Tag amount. E.g. 1000 -
        /// (|-50| + 30 + 15) = 905. If several rows match, the last one sets the invoice figures;
        /// with none they stay 0.
        /// </summary>
        Double _Mtd_SaldoFactura(String _P_Str_Factura)
        {
            Double _Dbl_MontoFactura = 0.0;
            Double _Dbl_MontoRetenciones = 0.0;
            Double _Dbl_MontoRetencionIva = 0.0;
            foreach (DataGridViewRow r in _G_Obj_Facturas.Rows)
            {
                if (r.Cells[0].Value != null)
                {
                    if (((bool)r.Cells[0].Value) && r.Cells[2].Value.ToString() == _P_Str_Factura)
                    {
                        _Dbl_MontoFactura = Convert.ToDouble(r.Cells[6].Value.ToString());
                        _Dbl_MontoRetenciones = Convert.ToDouble(r.Cells[7].Value.ToString());
                    }
                }
            }
            foreach (DataGridViewRow r in _G_Obj_NotasCredito.Rows)
            {
                if (r.Cells[0].Value != null)
                {
                    if (((bool)r.Cells[0].Value) && r.Cells[1].Value.ToString() == _P_Str_Factura)
                    {
                        _Dbl_MontoRetencionIva += Convert.ToDouble(r.Cells[4].Value.ToString());
                    }
                }
            }

            return _Dbl_MontoFactura - (Math.Abs(_Dbl_MontoRetenciones) + _Dbl_MontoRetencionIva + Convert.ToDouble(_Txt_Monto.Tag.ToString()));
        }

        /// <summary>
        /// True when any retention grid row already holds the invoice; the count guard only skips
        /// an empty grid.
        /// </summary>
        bool _Mtd_TieneRetencionEnGrid(String _P_Str_Factura)
        {
            bool _Bol_Result = false;
            if (this._G_Obj_Retenciones.Rows.Count > 0)
            {
                foreach (DataGridViewRow r in _G_Obj_Retenciones.Rows)
                {
                    if (_P_Str_Factura == r.Cells["colRetencionFacturapat"].Value.ToString())
                    {
                        _Bol_Result = true;
                    }
                }
            }
            return _Bol_Result;
        }

        /// <summary>
        /// Only new mode does work here, because edit mode was filled by its constructor. With
        /// _G_Bol_Mostrar false, the dialog closes before any query.
        /// </summary>
        private void Frm_RC_RetencionPatente_Load(object sender, EventArgs e)
        {
            if (this._G_Enum_EstadoRetencion == TELMELIX.Cobranza.TiposEstadoRetencionPatente.EstadoRetencionNuevo)
            {
                if (!_G_Bol_Mostrar)
                {
                    this.Close();
                }
                else
                {
                    this._Mtd_CargarComboFacturas(this._Cmb_Factura, this._G_Str_Compañia);
                    // With no checked invoice of a special contributor the combo stays unbound and
                    // there is nothing to withhold, so the dialog closes as when it isn't shown.
                    if (this._Cmb_Factura.SelectedValue == null)
                    {
                        this.Close();
                        return;
                    }
                    // Control number comes first, because it clears the amount box that the next
                    // call fills.
                    this._Mtd_CargarNumeroControl(this._G_Str_Compañia, this._Cmb_Factura.SelectedValue.ToString());
                    this._Mtd_CargarMontoRetencion(this._G_Str_Compañia, this._Cmb_Factura.SelectedValue.ToString());
                }
            }
        }

        /// <summary>
        /// Forces the outer size back to 277 by 320 on every resize, so the window keeps one size.
        /// </summary>
        private void Frm_RC_RetencionPatente_Resize(object sender, EventArgs e)
        {
            this.Width = 277;
            this.Height = 320;
        }

        /// <summary>
        /// While the loaders set DataSource before ValueMember, SelectedValue can be the bound
        /// DataRowView instead of the invoice string. Its column 0 is cfactura, so both branches
        /// load the same invoice. Choosing the placeholder also runs both loads with invoice 0.
        /// </summary>
        private void _Cmb_Factura_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(_Cmb_Factura.SelectedValue is String))
            {
                DataRowView _Dr_Data = (DataRowView)_Cmb_Factura.SelectedValue;

                _Mtd_CargarNumeroControl(this._G_Str_Compañia, _Dr_Data[0].ToString());
                _Mtd_CargarMontoRetencion(this._G_Str_Compañia, _Dr_Data[0].ToString());
            }
            else
            {
                _Mtd_CargarNumeroControl(this._G_Str_Compañia, _Cmb_Factura.SelectedValue.ToString());
                _Mtd_CargarMontoRetencion(this._G_Str_Compañia, _Cmb_Factura.SelectedValue.ToString());
            }

        }

        private void _Btn_Guardar_Click(object sender, EventArgs e)
        {

            Double _Dbl_MontoRetencion = 0.0;
            Double _Dbl_SaldoFactura = 0.0;
            Double _Dbl_MontoImponible = 0.0;
            Double _Dbl_MontoPorcentajeRetencionPatente = 0.0;
            Double _Dbl_MontoParcialRetencion = 0.0;

            // Checks run in order and stop at the first failure, focusing the field at fault.
            if (this._Cmb_Factura.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Debe seleccionar una factura.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Cmb_Factura.Focus();
                return;
            }

            String _Str_Retencion = this._Txt_NumeroRetencion.Text.Trim();

            if (_Str_Retencion == "")
            {
                MessageBox.Show("Indica el número de retención de la factura.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Txt_NumeroRetencion.Focus();
                return;
            }
            // A length of 14 matches the text box MaxLength, so only numbers of full length pass.
            if (_Str_Retencion.Length != 14)
            {
                MessageBox.Show("El número de la retención debe tener 14 dígitos.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Txt_NumeroRetencion.Focus();
                return;
            }

            if (_Dtp_Fecha.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("La fecha no puede ser posterior al día de hoy.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Dtp_Fecha.Focus();
                return;
            }

            // Tag is compared as text, so a Tag holding the number 0 shows "0" and is rejected.
            if (_Txt_Monto.Tag.ToString() == "" || _Txt_Monto.Tag.ToString() == "0")
            {
                MessageBox.Show("El monto es incorrecto o no puede ser cero.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Txt_Monto.Focus();
                return;
            }

            // Duplicate checks apply only to new entries: first against stored retentions, then
            // against rows already in the grid.
            if (_G_Enum_EstadoRetencion == TELMELIX.Cobranza.TiposEstadoRetencionPatente.EstadoRetencionNuevo)
            {
                if (Frm_RC_Pago._Mtd_ExisteRetencionPatenteGuardada(_G_Str_Compañia, _G_Str_cguia, _Cmb_Factura.SelectedValue.ToString(), _G_Str_IdPago))
                {
                    MessageBox.Show("La factura ya tiene una retención aplicada.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this._Cmb_Factura.Focus();
                    return;
                }

                if (_Mtd_TieneRetencionEnGrid(_Cmb_Factura.SelectedValue.ToString()))
                {
                    MessageBox.Show("La factura ya tiene una retención aplicada.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this._Cmb_Factura.Focus();
                    return;
                }

            }

            // verificar que no supere la el valor de la retencion
            _Dbl_MontoImponible = Frm_RC_Pago._Mtd_ObtenerMontoBaseImponible(this._G_Str_Compañia, _Cmb_Factura.SelectedValue.ToString());
            _Dbl_MontoPorcentajeRetencionPatente = Frm_RC_Pago._Mtd_ObtenerPorcentajeRetencionPatenteImpuesto(_G_Str_Compañia, _G_Str_Cliente);

            _Dbl_MontoRetencion = _Dbl_MontoImponible * (_Dbl_MontoPorcentajeRetencionPatente / 100);
            _Dbl_MontoParcialRetencion = Convert.ToDouble(_Txt_Monto.Tag.ToString());
            // The entered amount may exceed the computed retention by up to the limit returned for
            // Frm_Padre._Str_Comp; e.g. computed 15.00 with 2.00 remaining allows up to 17.00 and
            // rejects 17.01.
            Double _Dbl_Restante = Frm_RC_DocumentosClientes._Mtd_ObtenerLimiteFaltante(Frm_Padre._Str_Comp);
            _Dbl_MontoRetencion = Math.Round(_Dbl_MontoRetencion, 2);
            _Dbl_Restante = Math.Round(_Dbl_Restante, 2);
            
            if (_Dbl_MontoParcialRetencion > (_Dbl_MontoRetencion + _Dbl_Restante))
            {
                MessageBox.Show("El monto de la retención es mayor al monto máximo permitido de retención de impuesto de la factura.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Txt_Monto.Focus();
                return;
            }

            // Each state runs at most one of the two saves. For any other state value nothing is
            // saved and the dialog stays open.
            if (_G_Enum_EstadoRetencion == TELMELIX.Cobranza.TiposEstadoRetencionPatente.EstadoRetencionNuevo)
            {
                _Mtd_CargarRetencion(_Cmb_Factura.SelectedValue.ToString(), _Str_Retencion, _Dtp_Fecha.Value, Convert.ToDouble(_Txt_Monto.Tag.ToString()));
            }

            if (_G_Enum_EstadoRetencion == TELMELIX.Cobranza.TiposEstadoRetencionPatente.EstadoRetencionEditar)
            {
                _Mtd_ModificarRetencion(_Cmb_Factura.SelectedValue.ToString(), _Str_Retencion, _Dtp_Fecha.Value, Convert.ToDouble(_Txt_Monto.Tag.ToString()));
            }
        }

        private void _Btn_Cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _Txt_NumeroRetencion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        private void _Txt_Monto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar) || e.KeyChar == ','))
            {
                e.Handled = true;
            }
            //solo 1 punto decimal
            if ((e.KeyChar == ',') && ((sender as TextBox).Text.IndexOf(',') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// On leaving, typed text becomes the new Tag number, and an empty box is refilled from
        /// Tag. Either way the text is then reshown as currency.
        /// </summary>
        private void _Txt_Monto_Leave(object sender, EventArgs e)
        {
            if (_Txt_Monto.Text != "")
            {
                _Txt_Monto.Tag = Convert.ToDouble(_Txt_Monto.Text);
            }
            else
            {
                if (_Txt_Monto.Tag != null)
                    _Txt_Monto.Text = _Txt_Monto.Tag.ToString();
            }

            _Txt_Monto.Text = Convert.ToDouble(_Txt_Monto.Text).ToString("c");
        }

        /// <summary>
        /// On entering, the box shows the raw Tag number instead of the currency text, so it can be
        /// edited and parsed again on leaving.
        /// </summary>
        private void _Txt_Monto_Enter(object sender, EventArgs e)
        {
            if (_Txt_Monto.Tag != null)
                _Txt_Monto.Text = _Txt_Monto.Tag.ToString();
        }

        /// <summary>
        /// Only warns and returns focus; the future date stays, and Guardar repeats the check to
        /// block saving.
        /// </summary>
        private void _Dtp_Fecha_ValueChanged(object sender, EventArgs e)
        {
            if (_Dtp_Fecha.Value.Date > DateTime.Now.Date)
            {
                MessageBox.Show("La fecha no puede ser posterior al día de hoy.", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this._Dtp_Fecha.Focus();
            }
        }

        /// <summary>
        /// Returns the year followed by the two-digit month; e.g. month 3 adds "03", which gives
        /// six characters for a four-digit year.
        /// </summary>
        string _Mtd_ObtenerMascara(DateTime _P_Dt_Fecha)
        {
            String _Str_Result = "";

            _Str_Result = _P_Dt_Fecha.Year.ToString() + _P_Dt_Fecha.Month.ToString("00");

            return _Str_Result;
        }
    }

}
