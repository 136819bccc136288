/*
 * Checks the withholding lines of a reposición before it is accepted, and closes three discount
 * panels. _Mtd_EsValidoDetalle reads the detail rows for the current group, company and reposición
 * id, then runs six checks in a fixed order over the ISLR and IVA withholding rows. For each row
 * it calls a stored procedure with the affected document number and the supplier. The first
 * failing check shows a message and returns false, but only when the reintegros flag is on.
 * _Mtd_ObtenerPermitidoMontoUT supplies the minimum amount for the fourth check, and
 * _Mtd_EscaparTextoSql quotes every value spliced into the EXEC strings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using clslibraryconssa;
using TELMELIX.CLASES;
using TELMELIX.DataContext;
using System.Linq;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        //Validar que todos los documentos de tipo retencion tengan su respectiva factura
        private bool _Mtd_EsValidoDetalle(int _P_Int_Reposicion) {
            // These three accumulators are shared by all six checks and are reset before each one.
            // A check's result is never carried over into the next.
            string _Str_Mensaje = "";
            int _Int_CantidadDocumentos = 0;
            bool _Bol_Documentos_Validos = true;
            // The flag is read once. When it is false, every check still queries the database, but
            // none can fail the method, so it always reaches the final return true.
            bool _Bol_ValidarDocumentos = _Cls_Varios_Metodos._Mtd_EstaActivoReintegros();
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            // The query is deferred and never materialized here. Each of the six
            // Where(...).ToList() calls below enumerates it again. Rows are filtered by the
            // numeric group taken from Frm_Padre._Str_GroupComp, by the company and by the given
            // reposición id.
            var _oDatos = Program._Dat_Vistas.VST_REPOSICIONES_DET.Where(x => x.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) && x.ccompany == Frm_Padre._Str_Comp && x.cidreposiciones == _P_Int_Reposicion)
                                                                 .Select(x => new
                                                                 {
                                                                     Proveedor = x.c_nomb_comer,
                                                                     NºDocumento = x.cnumdocu,
                                                                     NºControl = x.cnumdocuctrl,
                                                                     Concepto = x.cconcepto,
                                                                     Monto = _Mtd_FormtadoMoneda(x.cmontototal),
                                                                     x.ciddreposiciones,
                                                                     x.cmontototal,
                                                                     x.canticipogasto,
                                                                     x.ctipodocumentodetalle,
                                                                     x.cnumdocumafec,
                                                                     x.cmontosi,
                                                                     x.cmontoimp,
                                                                     x.cproveedor,
                                                                     x.cfechaemision
                                                                 });
            //Validar que las retenciones ISLR tengan su factura correspondiente
            _Str_Mensaje = "";
            // Check 1: every ISLR withholding must have its affected document returned by the
            // _AFEC procedure for the same supplier.
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).ToList().ForEach(x => {//Retenciones ISLR
                DataSet _MyDataSetxNroDocuAfec = null;

                // cnumdocumafec must be non-null here, because Trim runs before the escape
                // helper's null test. A null cproveedor is sent as an empty string.
                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU_AFEC '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());

                // No result table, or an empty first table, means no matching invoice was found.
                // The withholding's own number is then appended to the list. For example, "A1" and
                // then "B2" give "A1, B2" with a count of 2.
                if (_MyDataSetxNroDocuAfec.Tables.Count == 0 || _MyDataSetxNroDocuAfec.Tables[0].Rows.Count == 0) {
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", x.NºDocumento);
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });

            // The rule is enforced only when the flag is on. A count of 1 uses the singular
            // wording. Any higher count wraps the list in parentheses.
            if(_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    if(_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("La Retención ISLR # ", _Str_Mensaje, " no tiene su factura correspondiente, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("Las Retencioones ISLR # (", _Str_Mensaje, ") no tienen su factura correspondiente, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            //Validar que las retenciones IVA tengan su factura correspondiente
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            // Check 2 repeats check 1 for IVA withholdings, with the same procedure and the same
            // accumulator rules.
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).ToList().ForEach(x => {//Retenciones IVA
                DataSet _MyDataSetxNroDocuAfec = null;

                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU_AFEC '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());

                if (_MyDataSetxNroDocuAfec.Tables.Count == 0 || _MyDataSetxNroDocuAfec.Tables[0].Rows.Count == 0)
                {
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", x.NºDocumento);
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });
            if (_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    if (_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("La Retención IVA # ", _Str_Mensaje, " no tiene su factura correspondiente, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("Las Retencioones IVA # (", _Str_Mensaje, ") no tienen su factura correspondiente, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            //validar retenciones IVA que sus respectivas facturas tengan impuesto (monto civa)
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            // Check 3 uses the other procedure, the _X_NRO_DOCU one, which returns the invoice row
            // itself. The ctipodocumento, civa, cnumdocu, cfecdocu and cimpuesto columns are read
            // from its first row in this check and the ones below.
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).ToList().ForEach(x => {//Retenciones IVA
                DataSet _MyDataSetxNroDocuAfec = null;
                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());
                // Only invoices with ctipodocumento 2 are tested; any other type, or no row at
                // all, passes. The match is on the exact text "0.0", so a civa rendered as "0" or
                // "0.00" is not flagged. A non-numeric ctipodocumento makes Convert.ToInt32 throw.
                if (_MyDataSetxNroDocuAfec.Tables.Count > 0 && _MyDataSetxNroDocuAfec.Tables[0].Rows.Count > 0 && Convert.ToInt32(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["ctipodocumento"].ToString().Trim()) == 2
                    && _MyDataSetxNroDocuAfec.Tables[0].Rows[0]["civa"].ToString().Trim() == "0.0")
                {
                    // From this check on, the message lists the invoice's cnumdocu rather than the
                    // withholding's own number.
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", _MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cnumdocu"].ToString().Trim());
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });
            if (_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    if (_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("La Retención IVA # ", _Str_Mensaje, " esta asociada a una Factura sin impuesto, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("Las Retencioones IVA # (", _Str_Mensaje, ") están asociadas a unas Facturas sin impuesto, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            //validar retenciones IVA que sus respectivas facturas tengan el monto mínimo para aplicar una retencion (monto civa >= monto permitido en UT)
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            // Check 4 flags a type 2 invoice whose civa is below the allowed minimum. civa is
            // converted by _Mtd_ConversionTotalPesos at the withholding's cfechaemision, while the
            // threshold is taken at the invoice's cfecdocu. For example, a factor of 20 and a UT
            // value of 9 give a threshold of 180, so a converted civa of 150 is flagged.
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).ToList().ForEach(x => {//Retenciones IVA
                DataSet _MyDataSetxNroDocuAfec = null;

                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());
                if (_MyDataSetxNroDocuAfec.Tables.Count > 0 && _MyDataSetxNroDocuAfec.Tables[0].Rows.Count > 0 && Convert.ToInt32(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["ctipodocumento"].ToString().Trim()) == 2 && 
                    _Mtd_ConversionTotalPesos(Convert.ToDecimal(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["civa"].ToString().Trim()), Convert.ToDateTime(x.cfechaemision)) < this._Mtd_ObtenerPermitidoMontoUT(Convert.ToDateTime(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cfecdocu"].ToString().Trim())))
                {
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", _MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cnumdocu"].ToString().Trim());
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });
            if (_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    // This message names invoices, not withholdings, because the list holds
                    // invoice numbers.
                    if (_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("La factura # ", _Str_Mensaje, " no tiene el monto mínimo para aplicar una retención IVA, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("Las facturas # (", _Str_Mensaje, ") no tiene el monto mínimo para aplicar una retención IVA, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            //Validar retenciones ISLR no sobrepasen el monto ISLR facturado
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            // Check 5 flags a type 2 invoice when the withholding's cmontosi is zero or negative.
            // It also flags it when cmontoimp is zero or negative and cmontosi differs from the
            // invoice's cimpuesto converted at cfecdocu. For example, cmontosi 100, cmontoimp 0
            // and a converted cimpuesto of 120 are flagged, while cmontoimp 5 passes whatever
            // cmontosi is.
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).ToList().ForEach(x => {//Retenciones ISLR
                DataSet _MyDataSetxNroDocuAfec = null;
                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());
                if (_MyDataSetxNroDocuAfec.Tables.Count > 0 && _MyDataSetxNroDocuAfec.Tables[0].Rows.Count > 0 && Convert.ToInt32(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["ctipodocumento"].ToString().Trim()) == 2 &&
                    (x.cmontosi <= 0 || (x.cmontoimp <= 0 && x.cmontosi != _Mtd_ConversionTotalPesos(Convert.ToDecimal(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cimpuesto"].ToString().Trim()), Convert.ToDateTime(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cfecdocu"].ToString().Trim())))))
                {
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", _MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cnumdocu"].ToString().Trim());
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });
            if (_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    if (_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("El monto retenido de la Retención ISLR # ", _Str_Mensaje, " sobrepasa el monto del impuesto de la Factura relacionada, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("El monto retenido de las Retenciones ISLR # (", _Str_Mensaje, ") sobrepasan el monto del impuesto de sus respectivas Facturas relacionadas, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            //Validar retenciones IVA no sobrepasen el monto IVA facturado
            _Str_Mensaje = "";
            _Int_CantidadDocumentos = 0;
            _Bol_Documentos_Validos = true;
            // Check 6 flags a type 2 invoice when the withholding's cmontoimp is zero or negative,
            // or exceeds the invoice's civa converted at the withholding's cfechaemision. For
            // example, with a converted civa of 160, cmontoimp 160 passes and 160.01 fails.
            _oDatos.Where(x => x.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).ToList().ForEach(x => {//Retenciones IVA
                DataSet _MyDataSetxNroDocuAfec = null;
                string _StrCommandTSQLxNroDocuAfec = string.Concat("EXEC PRO_T3REPOSICIONESCXP_CONSULTA_X_NRO_DOCU '", _Mtd_EscaparTextoSql(x.cnumdocumafec.Trim()), "','", _Mtd_EscaparTextoSql(x.cproveedor), "'");
                _MyDataSetxNroDocuAfec = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandTSQLxNroDocuAfec.Trim());
                if (_MyDataSetxNroDocuAfec.Tables.Count > 0 && _MyDataSetxNroDocuAfec.Tables[0].Rows.Count > 0 && Convert.ToInt32(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["ctipodocumento"].ToString().Trim()) == 2 &&
                    (x.cmontoimp <= 0 || x.cmontoimp > _Mtd_ConversionTotalPesos(Convert.ToDecimal(_MyDataSetxNroDocuAfec.Tables[0].Rows[0]["civa"].ToString().Trim()), Convert.ToDateTime(x.cfechaemision))))
                {
                    _Str_Mensaje = string.Concat(_Str_Mensaje, _Int_CantidadDocumentos > 0 ? ", " : "", _MyDataSetxNroDocuAfec.Tables[0].Rows[0]["cnumdocu"].ToString().Trim());
                    _Int_CantidadDocumentos += 1;
                    _Bol_Documentos_Validos = false;
                }
            });
            if (_Bol_ValidarDocumentos)//Si puede utilizar los reintegros, si o si debe regir esta regla
                if (!_Bol_Documentos_Validos) {
                    if (_Int_CantidadDocumentos == 1) MessageBox.Show(string.Concat("El monto retenido de la Retención IVA # ", _Str_Mensaje, " sobrepasa el monto del impuesto de la Factura relacionada, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(string.Concat("El monto retenido de las Retenciones IVA # (", _Str_Mensaje, ") sobrepasan el monto del impuesto de sus respectivas Facturas relacionadas, verifique..."), "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;                
                }
            // This line is reached when all six checks pass, or whenever the reintegros flag is
            // off.
            return true;
        }
        /// <summary>
        /// Returns the minimum IVA amount: the company's cfactormaxfacrepos from TCONFIGCXP times
        /// the UT value in effect on the given date. Single() throws unless exactly one
        /// configuration row exists for the company. The cast to int drops any fractional part of
        /// the factor.
        /// </summary>
        private decimal _Mtd_ObtenerPermitidoMontoUT(DateTime _P_Dt_FechaDoc)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            //Factor de unidades tributarias permitido
            int _Int_MontoUT = (int)Program._Dat_Tablas.TCONFIGCXP.Where(x => x.ccompany == Frm_Padre._Str_Comp)
                                                                .Select(x => new
                                                                {
                                                                    x.cfactormaxfacrepos                                                                    
                                                                }).Single().cfactormaxfacrepos;
            //Monto de la unidad tributaria vigente a la fecha
            decimal _Dec_MontoUt = 0;
            //Consultamos el valor de la UT
            string _StrCommandSQL = string.Concat("SELECT top 1 cvalor FROM TUNITRIBUTUPD WHERE '", this._Cls_Formato._Mtd_fecha(_P_Dt_FechaDoc), "' BETWEEN CBEGINDATE AND ISNULL(cfinisdate,GETDATE()) ORDER BY CBEGINDATE DESC");
            // The query picks the UT row whose range contains the date, preferring the latest
            // CBEGINDATE. A null cfinisdate makes the range run up to the server's current date.
            // The date text comes from _Cls_Formato._Mtd_fecha, and the code reads Tables[0]
            // without checking that the table exists.
            DataSet _MyDataSet = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_StrCommandSQL.Trim());
            // When no UT row matches, the value stays 0 and so does the threshold. Check 4 can
            // then flag only a negative converted civa.
            if (_MyDataSet.Tables[0].Rows.Count > 0) {
                _Dec_MontoUt = Convert.ToDecimal(_MyDataSet.Tables[0].Rows[0]["cvalor"].ToString().Trim());
            }
            // For example, a factor of 10 and a UT value of 12.50 give 125.00.
            decimal _Dec_MontoPermitidoUT = _Int_MontoUT * _Dec_MontoUt;
            return _Dec_MontoPermitidoUT;
        }
        /// <summary>
        /// Doubles each single quote so a value stays inside the quoted literal of the EXEC string,
        /// for example D'Art becomes D''Art. A null value becomes an empty string.
        /// </summary>
        private static string _Mtd_EscaparTextoSql(string _P_Str_Valor)
        {
            if (_P_Str_Valor == null) return "";
            return _P_Str_Valor.Replace("'", "''");
        }
        /// <summary>
        /// Hides the discount panel and clears the concept, the account text and the tag that goes
        /// with it, and the advance field.
        /// </summary>
        private void _Bt_Cerrar_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar.Visible = false;
            _Txt_Concepto.Text = "";
            _Txt_Cuenta.Text = "";
            _Txt_Cuenta.Tag = "";
            _Txt_Anticipo.Text = "";
        }

        /// <summary>
        /// Hides the ISLR withholding discount panel and clears its concept and amount fields.
        /// </summary>
        private void _Bt_Cerrar_RetencionISLR_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionISLR.Visible = false;
            _Txt_Concepto_RetencionISLR.Text = "";
            _Txt_RetencionISLR.Text = "";
        }

        /// <summary>
        /// Hides the IVA withholding discount panel and clears its concept and amount fields.
        /// </summary>
        private void _Bt_Cerrar_RetencionIVA_Click(object sender, EventArgs e)
        {
            _Pnl_Descontar_RetencionIVA.Visible = false;
            _Txt_Concepto_RetencionIVA.Text = "";
            _Txt_RetencionIVA.Text = "";
        }
    }
}
