/*
 * Adds or edits one expense-document line of a reposition. Detail number 0 means add; a positive
 * number loads that TREPOSICIONESD row into the controls. Designer-wired TextChanged handlers keep
 * the tax and total boxes in step as amounts are typed. On accept, the handler validates the input
 * and, when editing, refuses a change that would leave the reposition negative. It creates the
 * header if the parent has no number yet, then inserts or updates the line, submits, and asks the
 * parent to recompute its header and refresh its grids. The reposition number is always read from
 * the parent's _Txt_Reposicion text, so that box is state shared with the parent form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.CLASES;
using TELMELIX.DataContext;

namespace TELMELIX
{
    /// <summary>
    /// Diálogo de Frm_ReposicionCxP: agrega a la reposición un documento de gasto (factura del
    /// proveedor, con su cuenta, base imponible, IVA y exento) o, con el número de la línea,
    /// modifica uno ya cargado. Si la reposición aún no tiene número, crea su cabecera primero,
    /// como hacen los paneles de anticipos y retenciones. Al terminar recalcula la cabecera y
    /// refresca las grillas del formulario.
    /// </summary>
    public partial class Frm_ReposicionCxP_Documentos : Form
    {
        /// <summary>
        /// The parent form: its _Txt_Reposicion text supplies the reposition number, and its
        /// methods write the header and refresh the grids.
        /// </summary>
        private readonly Frm_ReposicionCxP _Frm_Reposicion;
        /// <summary>
        /// 0 means a new document; a positive value is the ciddreposiciones of the line being
        /// edited.
        /// </summary>
        private readonly int _Int_ReposicionDetalle;
        private readonly _Cls_Varios_Metodos _Cls_VariosMetodos = new _Cls_Varios_Metodos(true);

        public Frm_ReposicionCxP_Documentos(Frm_ReposicionCxP _P_Frm_Reposicion) : this(_P_Frm_Reposicion, 0)
        {
        }

        public Frm_ReposicionCxP_Documentos(Frm_ReposicionCxP _P_Frm_Reposicion, int _P_Int_ReposicionDetalle)
        {
            InitializeComponent();
            _Frm_Reposicion = _P_Frm_Reposicion;
            _Int_ReposicionDetalle = _P_Int_ReposicionDetalle;
            // _Mtd_Validar rejects SelectedIndex <= 0, so whatever item the combo load puts first
            // can never count as a supplier choice.
            _Cls_VariosMetodos._Mtd_CargarCombo(_Cmb_Proveedor, "SELECT cproveedor, c_nomb_comer FROM TPROVEEDOR WHERE ccompany = @comp AND ISNULL(cdelete,0)=0 ORDER BY c_nomb_comer",
                new System.Data.SqlClient.SqlParameter("@comp", Frm_Padre._Str_Comp));
            // Only the editable inputs are listed, in tab order; the read-only account and total
            // boxes are left out.
            new _Cls_Varios_Metodos(new Control[] { _Cmb_Proveedor, _Txt_Documento, _Txt_Control, _Dtp_Fecha, _Txt_Concepto, _Txt_BaseImponible, _Txt_PorcImpuesto, _Txt_Impuesto, _Txt_Exento })._Mtd_Foco();
            // Loading runs after the combo is filled, so SelectedValue can find the stored
            // supplier.
            if (_Int_ReposicionDetalle > 0)
                _Mtd_CargarDocumento();
        }

        private int _Mtd_NumeroReposicion()
        {
            // Throws FormatException when the parent box is empty; in add mode, _Bt_Aceptar_Click
            // calls this only after writing a new number there.
            return Convert.ToInt32(_Frm_Reposicion._Txt_Reposicion.Text);
        }

        /// <summary>Muestra la línea que se va a modificar.</summary>
        private void _Mtd_CargarDocumento()
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            TREPOSICIONESD _Dat_Det = _Mtd_Detalle(_Mtd_NumeroReposicion());
            _Cmb_Proveedor.SelectedValue = Convert.ToString(_Dat_Det.cproveedor);
            _Txt_Documento.Text = _Dat_Det.cnumdocu;
            _Txt_Control.Text = _Dat_Det.cnumdocuctrl;
            if (_Dat_Det.cfechaemision.HasValue)
                _Dtp_Fecha.Value = _Dat_Det.cfechaemision.Value;
            _Txt_Concepto.Text = _Dat_Det.cconcepto;
            // Tag holds the bare account code that gets saved, while Text is only for display;
            // here both get the code, whereas the search button shows the code plus its name.
            _Txt_Cuenta.Tag = _Dat_Det.ccuentaexep;
            _Txt_Cuenta.Text = _Dat_Det.ccuentaexep;
            // Each assignment fires the TextChanged handlers: the base and percentage recompute
            // the tax, and then the stored tax overwrites that result, so the total ends as base +
            // stored tax + exempt.
            _Txt_BaseImponible.Text = Convert.ToDecimal(_Dat_Det.cmontosi).ToString("0.00");
            _Txt_PorcImpuesto.Text = Convert.ToDecimal(_Dat_Det.cimpuesto).ToString("0.00");
            _Txt_Impuesto.Text = Convert.ToDecimal(_Dat_Det.cmontoimp).ToString("0.00");
            _Txt_Exento.Text = Convert.ToDecimal(_Dat_Det.cmontoexento).ToString("0.00");
        }

        private TREPOSICIONESD _Mtd_Detalle(int _P_Int_Reposicion)
        {
            // Single throws unless exactly one line matches this group, company, reposition and
            // detail number.
            return Program._Dat_Tablas.TREPOSICIONESD.Single(Campos => Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                && Campos.ccompany == Frm_Padre._Str_Comp && Campos.cidreposiciones == _P_Int_Reposicion && Campos.ciddreposiciones == _Int_ReposicionDetalle);
        }

        private static decimal _Mtd_Monto(TextBox _P_Txt_Caja)
        {
            decimal _Dec_Monto;
            // Blank or unparsable text such as "" or "-" counts as 0, so the recalculation
            // handlers never throw on partial input.
            return decimal.TryParse(_P_Txt_Caja.Text.Trim(), out _Dec_Monto) ? _Dec_Monto : 0;
        }

        /// <summary>El IVA sale de la base imponible y el porcentaje; el total suma base, IVA y exento.</summary>
        private void _Mtd_CalcularImpuesto(object sender, EventArgs e)
        {
            // For example, a base of 1000 at 16 gives 160.00; Math.Round on a decimal rounds half
            // to even, so 1.25 at 10 gives 0.125, which becomes 0.12.
            _Txt_Impuesto.Text = Math.Round(_Mtd_Monto(_Txt_BaseImponible) * _Mtd_Monto(_Txt_PorcImpuesto) / 100, 2).ToString("0.00");
        }

        private void _Mtd_CalcularTotal(object sender, EventArgs e)
        {
            // For example, 1000 + 160 + 50 shows "1,210.00"; because the tax box also raises this
            // handler, the total stays current whichever box changes.
            _Txt_Total.Text = (_Mtd_Monto(_Txt_BaseImponible) + _Mtd_Monto(_Txt_Impuesto) + _Mtd_Monto(_Txt_Exento)).ToString("#,##0.00");
        }

        private void _Txt_Monto_KeyPress(object sender, KeyPressEventArgs e)
        {
            _Cls_VariosMetodos._Mtd_Valida_Numeros((TextBox)sender, e, 15, 2);
        }

        private void _Bt_BuscarCuenta_Click(object sender, EventArgs e)
        {
            // A throwaway TextBox carries the result back: afterwards its Text is read as the
            // account code and its Tag as the text shown after the code.
            TextBox _Txt_Codigo = new TextBox();
            new Frm_Busqueda2((int)Frm_Busqueda2._TituloBusqueda.BusquedaPlanCuenta, _Txt_Codigo, 0, "").ShowDialog();
            // If the search closes without a choice, the previously chosen account is kept.
            if (_Txt_Codigo.Text.Trim().Length > 0)
            {
                _Txt_Cuenta.Tag = _Txt_Codigo.Text.Trim();
                _Txt_Cuenta.Text = _Txt_Codigo.Text.Trim() + " " + Convert.ToString(_Txt_Codigo.Tag).Trim().ToUpper();
            }
        }

        private bool _Mtd_Validar()
        {
            _Er_Error.Clear();
            bool _Bol_Valido = true;
            // Every check runs, so all missing fields are flagged at once rather than only the
            // first.
            foreach (Control _Ctrl in new Control[] { _Txt_Documento, _Txt_Concepto, _Txt_BaseImponible })
            {
                if (_Ctrl.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Ctrl, "Información Requerida!!!");
                    _Bol_Valido = false;
                }
            }
            if (_Cmb_Proveedor.SelectedIndex <= 0)
            {
                _Er_Error.SetError(_Cmb_Proveedor, "Información Requerida!!!");
                _Bol_Valido = false;
            }
            // Checks Tag rather than Text, because Tag holds the code that gets saved.
            if (Convert.ToString(_Txt_Cuenta.Tag).Trim().Length == 0)
            {
                _Er_Error.SetError(_Bt_BuscarCuenta, "Información Requerida!!!");
                _Bol_Valido = false;
            }
            return _Bol_Valido;
        }

        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            if (!_Mtd_Validar())
                return;
            // Amounts are reparsed from the boxes instead of read from _Txt_Total, which carries
            // group separators.
            decimal _Dec_Base = _Mtd_Monto(_Txt_BaseImponible), _Dec_Impuesto = _Mtd_Monto(_Txt_Impuesto), _Dec_Exento = _Mtd_Monto(_Txt_Exento);
            // This total also drives the negative check: editing a 500.00 line down to 300.00
            // passes 200.00 to _Mtd_ReposicionNegativa.
            decimal _Dec_Total = _Dec_Base + _Dec_Impuesto + _Dec_Exento;

            // Al modificar, la reposición no puede quedar en negativo por bajar el monto del
            // documento (la misma regla que al eliminarlo).
            if (_Int_ReposicionDetalle > 0 && _Frm_Reposicion._Mtd_ReposicionNegativa(_Mtd_NumeroReposicion(),
                _Mtd_MontoGuardado() - _Dec_Total, 0))
            {
                MessageBox.Show("No se puede modificar el documento debido a que el monto de la reposición quedaría en negativo.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // A parent without a number gets a new one from the consecutive counter and a header
            // holding this document's amounts; this happens before the detail, which needs the
            // number.
            if (_Frm_Reposicion._Txt_Reposicion.Text.Trim().Length == 0)
            {
                int _Int_Nueva = new _Cls_Consecutivos()._Mtd_Reposicion();
                _Frm_Reposicion._Mtd_InsertarMaestra(_Int_Nueva, _Dec_Total, _Dec_Base, _Dec_Impuesto, _Dec_Exento, false);
                // Writing the number back makes _Mtd_NumeroReposicion and any later dialog use
                // this same header.
                _Frm_Reposicion._Txt_Reposicion.Text = _Int_Nueva.ToString();
            }
            int _Int_Reposicion = _Mtd_NumeroReposicion();

            // A new context is created here; the earlier stored-total read used its own context,
            // so the update is tracked only on this one.
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            TREPOSICIONESD _Dat_Det;
            if (_Int_ReposicionDetalle > 0)
            {
                _Dat_Det = _Mtd_Detalle(_Int_Reposicion);
            }
            else
            {
                // These constant fields are set only on insert; an edit keeps whatever values the
                // row already had for them.
                _Dat_Det = new TREPOSICIONESD
                {
                    cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp),
                    ccompany = Frm_Padre._Str_Comp,
                    cidreposiciones = _Int_Reposicion,
                    ciddreposiciones = new _Cls_Consecutivos()._Mtd_ReposicionDetalle(_Int_Reposicion),
                    canticipogasto = 0,
                    ctipodocumentodetalle = (byte)Frm_ReposicionCxP._TipoDocumentoReposicion.Documento,
                    cfactunolibcomp = 0,
                    cnumdocumafec = ""
                };
                Program._Dat_Tablas.TREPOSICIONESD.InsertOnSubmit(_Dat_Det);
            }
            // El tipo de documento es el de las facturas de la compañía (TCONFIGCXP.ctipdocfact).
            _Dat_Det.ctipodocument = Program._Dat_Tablas.TCONFIGCXP.Where(Campos => Campos.ccompany == Frm_Padre._Str_Comp).Select(Campos => Campos.ctipdocfact).FirstOrDefault() ?? "";
            _Dat_Det.cproveedor = Convert.ToString(_Cmb_Proveedor.SelectedValue);
            // Document, control number and concept are saved trimmed and upper-cased; the date is
            // saved without its time part.
            _Dat_Det.cnumdocu = _Txt_Documento.Text.Trim().ToUpper();
            _Dat_Det.cnumdocuctrl = _Txt_Control.Text.Trim().ToUpper();
            _Dat_Det.cfechaemision = _Dtp_Fecha.Value.Date;
            _Dat_Det.cconcepto = _Txt_Concepto.Text.Trim().ToUpper();
            _Dat_Det.ccuentaexep = Convert.ToString(_Txt_Cuenta.Tag).Trim();
            _Dat_Det.cmontosi = _Dec_Base;
            // The percentage is saved as typed, while the tax box can be edited by hand after the
            // automatic calculation, so the two need not agree.
            _Dat_Det.cimpuesto = _Mtd_Monto(_Txt_PorcImpuesto);
            _Dat_Det.cmontoimp = _Dec_Impuesto;
            _Dat_Det.cmontoexento = _Dec_Exento;
            _Dat_Det.cmontototal = _Dec_Total;
            // The line is committed before the parent's header and grid methods run below.
            Program._Dat_Tablas.SubmitChanges();

            _Frm_Reposicion._Mtd_ModificarMaestra(_Int_Reposicion, false);
            _Frm_Reposicion._Mtd_Actualizar();
            _Frm_Reposicion._Mtd_ActualizarDetalle(_Int_Reposicion);
            Cursor = Cursors.Default;
            DialogResult = DialogResult.OK;
        }

        private decimal _Mtd_MontoGuardado()
        {
            // Uses a separate new context and reads the database value, so the comparison is
            // against the saved total, not the edited amounts.
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            return Convert.ToDecimal(_Mtd_Detalle(_Mtd_NumeroReposicion()).cmontototal);
        }

        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
