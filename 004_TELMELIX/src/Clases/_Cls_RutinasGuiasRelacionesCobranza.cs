/*
 * Checks whether a dispatch guide's collections are complete and consistent, and writes seller
 * codes onto the checks recorded in collection relations. The entry points
 * _Mtd_ValidarGuiaDespacho_Cobranza and _Mtd_EsValidaCobranza run layered checks. First, every
 * eligible guide invoice must be posted in a non-deleted collection relation. Next, each relation
 * must pass its credit-note, deposit and stored-procedure checks, and client balances must stay
 * under the company's shortfall limit. Finally, each payment captured against the guide must
 * reappear as matching check, deposit, invoice, credit-note and retention rows.
 * _Mtd_AsignarCodigosDeVendedor walks the same relations and updates each check in transit and
 * each deposited check. Nothing is kept between calls: every query is built as a string, run
 * through Program._MyClsCnn._mtd_conexion, and a false result comes back at the first broken rule,
 * with a message box only when asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Holds only static members and no fields, so its methods can be called in any order and each
    /// one reads current data from the database at call time.
    /// </summary>
    public class _Cls_RutinasGuiasRelacionesCobranza
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the SQL strings built
        /// below; for example O'Neil becomes O''Neil. A null input comes back as null, and
        /// concatenating null into a C# string adds nothing.
        /// </summary>
        private static string _Mtd_Sql(string _P_Str_Valor)
        {
            return _P_Str_Valor == null ? null : _P_Str_Valor.Replace("'", "''");
        }

        /// <summary>
        /// Decides whether a dispatch guide can be marked as collected, in three stages that stop
        /// at the first failure. All eligible invoices must be posted, every non-deleted relation
        /// tied to the guide must pass _Mtd_ValidarRelacion, and no client balance may reach the
        /// shortfall limit. Message boxes appear only when _P_MostrarMensajes is true; otherwise
        /// the caller just gets false.
        /// </summary>
        public static bool _Mtd_ValidarGuiaDespacho_Cobranza(string _P_Str_cguiadesp,string _P_Str_cgroupcomp,bool _P_MostrarMensajes = false)
        {

            // Checked first; if any eligible invoice of the guide is not found in a relation, the
            // per-relation and balance checks never run.
            bool _Bol_EstaliquidaTodo = _Mtd_ValidarTodosDocumentosposteados_GuiaDespacho_Cobranza(_P_Str_cguiadesp, _P_Str_cgroupcomp);
            if (!_Bol_EstaliquidaTodo)
            {
                if (_P_MostrarMensajes) MessageBox.Show("Hay documentos de la guía de despacho que aún no han sido posteados en alguna relacion de cobranza. No se puede marcar la guía como cobrada. Verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Relations are filtered by group and guide, and ISNULL treats a NULL cdelete as not
            // deleted. A guide with no relations yields no rows, so the loop is skipped and the
            // result rests on the posting check above and the balance check below.
            string _Str_Sql = "SELECT cidrelacobro, ccompany " +
                               "FROM TRELACCOBM " +
                               "WHERE cgroupcomp='" + _Mtd_Sql(_P_Str_cgroupcomp) + "' AND cguiacobro='" + _Mtd_Sql(_P_Str_cguiadesp) + "' " +
                               "AND ISNULL(cdelete,0)=0 ";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cidrelacobro = "";
            string _Str_ccompany = "";
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cidrelacobro = row["cidrelacobro"].ToString();
                _Str_ccompany = row["ccompany"].ToString();

                // The flag variable is reused. The first relation that fails ends the method, and
                // any message for it has already been shown inside _Mtd_ValidarRelacion, so none
                // is shown here.
                _Bol_EstaliquidaTodo = _Mtd_ValidarRelacion(_Str_cidrelacobro, _Str_ccompany, _P_Str_cgroupcomp, _P_MostrarMensajes);
                if (!_Bol_EstaliquidaTodo)
                {
                    return false;
                }
            }

            // Last stage. A client for whom nothing has been collected yet does not fail this
            // test; see _Mtd_TodosLosClientesTieneSaldoCero.
            bool _Bol_TodosLosClientesTienenElSaldoEnCero = _Mtd_TodosLosClientesTieneSaldoCero(_P_Str_cguiadesp, _P_Str_cgroupcomp);

            if (!_Bol_TodosLosClientesTienenElSaldoEnCero)
            {
                if (_P_MostrarMensajes) MessageBox.Show("Hay clientes que aun tienen saldo. No se puede marcar la guía como cobrada. Verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wider check that reruns the guide-level validation and then reconciles each relation
        /// against the captured payments and invoice amounts through the six-argument overload. It
        /// returns false at the first failing relation, and messages from both levels follow the
        /// same flag.
        /// </summary>
        public static bool _Mtd_EsValidaCobranza(string _P_Str_cgroupcompany, string _P_Str_Cguiddesp, bool _P_MostrarMensajes = false)
        {
            bool _Bol_EsValida = true;

            _Bol_EsValida = _Mtd_ValidarGuiaDespacho_Cobranza(_P_Str_Cguiddesp, _P_Str_cgroupcompany, _P_MostrarMensajes);
            if (!_Bol_EsValida)
                return _Bol_EsValida;

            // Unlike the query in _Mtd_ValidarGuiaDespacho_Cobranza, this one matches only the
            // guide and cdelete = 0, with no group filter and no ISNULL. A relation whose cdelete
            // is NULL is therefore not returned here.
            string _Str_Sql = "SELECT TRELACCOBM.cidrelacobro, TRELACCOBM.ccompany " +
                              "FROM TRELACCOBM " +
                              " WHERE (TRELACCOBM.cdelete = 0) AND (TRELACCOBM.cguiacobro = '" + _Mtd_Sql(_P_Str_Cguiddesp) + "')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cidrelacobro = "";
            string _Str_ccompany = "";
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cidrelacobro = row["cidrelacobro"].ToString();
                _Str_ccompany = row["ccompany"].ToString();
                // Each relation is checked with its own company. The limit argument is left at its
                // default of 0, so the overload loads that company's limit itself.
                _Bol_EsValida = _Mtd_EsValidaCobranza(_P_Str_cgroupcompany, _Str_ccompany, _P_Str_Cguiddesp, _Str_cidrelacobro, _P_MostrarMensajes);
                if (!_Bol_EsValida)
                {
                    break;
                }
            }

            return _Bol_EsValida;
        }

        /// <summary>
        /// Reconciles one relation with what was captured for the guide in one company. First it
        /// replays each captured payment through _Mtd_EsValidoPagoDeTemporalesEnFinales. Then, for
        /// each guide invoice, it requires the header's cancelled amount to equal the sum of its
        /// detail lines. It also requires the net invoice amount (total minus credit notes and both
        /// retentions) to differ from the cancelled amount by less than the shortfall limit.
        /// </summary>
        public static bool _Mtd_EsValidaCobranza(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_Cguiddesp, string _P_Str_cidrelacobro, bool _P_Bol_MostrarMensajes = false, double _P_Dbl_LimiteFaltante = 0)
        {
            // A non-positive limit means none was supplied, so the company's configured value is
            // read through Frm_RC_DocumentosClientes. A caller passing a positive value skips that
            // lookup.
            if (_P_Dbl_LimiteFaltante <= 0)
                _P_Dbl_LimiteFaltante = Frm_RC_DocumentosClientes._Mtd_ObtenerLimiteFaltante(_P_Str_ccompany);

            // Payment headers come back in ascending payment id, so when several payments fail,
            // the one reported is the lowest id.
            List<_Cls_PagoCliente> _Lst_Pagos = _Mtd_ObtenerTodosLosPagosSegunGuiaYCompania_EnGuia(_P_Str_cgroupcompany, _P_Str_ccompany,_P_Str_Cguiddesp);

            bool _Bol_EsResultadoCorrecto;
            foreach (_Cls_PagoCliente _Obj_Pago in _Lst_Pagos)
            {
                // The called method reloads the shortfall limit from the company itself;
                // _P_Dbl_LimiteFaltante does not reach it.
                _Bol_EsResultadoCorrecto = _Mtd_EsValidoPagoDeTemporalesEnFinales(_P_Str_cgroupcompany, _P_Str_ccompany, _Obj_Pago.cidpago, _P_Bol_MostrarMensajes);
                if (!_Bol_EsResultadoCorrecto)
                {
                    // The client number in the message comes from the payment header, already
                    // normalised to an invariant integer string.
                    if (_P_Bol_MostrarMensajes) MessageBox.Show("Existe un error con el cliente #" + _Obj_Pago.ccliente + " por favor vuelva a consultarlo y a finalizarlo. Verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            // Invoices are taken from the guide itself, not from the relation. An invoice on the
            // guide but absent from this relation is still processed, and its relation amounts
            // below come back as 0.
            List<_Cls_CompaniaFactura> _Lst_CompFactura = _Mtd_ObtenerTodosLosDocumentosSegunGuiaYCompania_EnGuia(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_Cguiddesp);

            double _Dbl_MontoDocRel, _Dbl_MontoDocRelDesdeElDetalle, _Dbl_MontoNC, _Dbl_RetencionDoc, _Dbl_RetencionPatenteDoc, _Dbl_MontoDocRelReal, _Dbl_Diferencia;
            foreach (_Cls_CompaniaFactura _Doc in _Lst_CompFactura)
            {
                // Two readings of the same amount: the relation detail row's cmontocancel and the
                // sum of its TRELACCOBDD payment lines. Each falls back to 0 when no row exists.
                _Dbl_MontoDocRel = _Mtd_ObtenerMontoCanceladoDocumento(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro, _Doc.ccliente, _Doc.cfactura);
                _Dbl_MontoDocRelDesdeElDetalle = _Mtd_ObtenerMontoCanceladoDocumentoDesdeElDetalle(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro, _Doc.ccliente, _Doc.cfactura);

                // Rounding both to cents before the exact comparison keeps binary floating-point
                // residue, such as 100.1 held as 100.0999…, from counting as a mismatch.
                _Dbl_MontoDocRel = Math.Round(_Dbl_MontoDocRel, 2);
                _Dbl_MontoDocRelDesdeElDetalle = Math.Round(_Dbl_MontoDocRelDesdeElDetalle, 2);

                // Any remaining difference, even 0.01, fails. The header and its breakdown must
                // agree exactly, independently of the shortfall limit.
                if (_Dbl_MontoDocRel != _Dbl_MontoDocRelDesdeElDetalle)
                {
                    if (_P_Bol_MostrarMensajes) MessageBox.Show("La relación de cobranza " + _P_Str_cidrelacobro + " no es valida por favor vuelva a finalizar. Verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                _Dbl_MontoNC = _Mtd_ObtenerMontoNCDocumento(_P_Str_cgroupcompany, _P_Str_ccompany,_P_Str_cidrelacobro,_Doc.ccliente,_Doc.cfactura);
                _Dbl_RetencionDoc = _Mtd_ObtenerMontoRetencionesDocumento(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro, _Doc.ccliente, _Doc.cfactura);
                _Dbl_RetencionPatenteDoc = _Mtd_ObtenerMontoRetencionesPatenteDocumento(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro, _Doc.ccliente, _Doc.cfactura);

                // Net amount the relation should have cancelled. Example: an invoice total of
                // 1000.00 minus credit notes of 100.00, a VAT retention of 75.00 and a
                // cmontcompretpat retention of 5.00 gives 820.00.
                _Dbl_MontoDocRelReal = _Doc.cmontototal - _Dbl_MontoNC - _Dbl_RetencionDoc - _Dbl_RetencionPatenteDoc;
                _Dbl_MontoDocRelReal = Math.Round(_Dbl_MontoDocRelReal, 2);

                // Continuing the example, a cancelled amount of 819.50 leaves 0.50. With a limit
                // of 1.00 the invoice passes; with a limit of 0.50 it fails, because the test is
                // >=. Math.Abs makes an overpayment count the same as a shortfall.
                _Dbl_Diferencia = _Dbl_MontoDocRelReal - _Dbl_MontoDocRel;
                _Dbl_Diferencia = Math.Round(_Dbl_Diferencia, 2);
                if(Math.Abs(_Dbl_Diferencia) >= _P_Dbl_LimiteFaltante)
                {
                    if (_P_Bol_MostrarMensajes) MessageBox.Show("La relación de cobranza " + _P_Str_cidrelacobro + " no es valida por favor vuelva a finalizar. Verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks that one captured payment (header TTRCPAGOM plus its detail tables) was carried
        /// into collection relations. The check or deposit, each invoice line, each credit note and
        /// each VAT retention must each find a matching relation row. Any missing match, or a
        /// missing payment header, returns false, and this method shows no message boxes itself.
        /// </summary>
        public static bool _Mtd_EsValidoPagoDeTemporalesEnFinales(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidpago, bool _P_Bol_MostrarMensajes = false)
        {
            string _Str_Sql;

            // The limit is read once per payment and is used only for the zero-amount invoice
            // lines further down.
            double _Dbl_LimiteFaltante = Frm_RC_DocumentosClientes._Mtd_ObtenerLimiteFaltante(_P_Str_ccompany);

            // The header is looked up by payment id and company; if several rows matched, only the
            // first is used.
            _Str_Sql = "SELECT * FROM TTRCPAGOM where (cidpago = '" + _Mtd_Sql(_P_Str_cidpago) + "') AND (ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') ";
            DataSet _Ds_Pago = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            // Without a header row for this id and company there is nothing to match, and the
            // method falls through to the final else and returns false.
            if (_Ds_Pago.Tables[0].Rows.Count > 0)
            {
                string _Str_cnumerodoc = _Ds_Pago.Tables[0].Rows[0]["cnumerodoc"].ToString();
                string _Str_cbanco = _Ds_Pago.Tables[0].Rows[0]["cbanco"].ToString();
                string _Str_ccliente = _Ds_Pago.Tables[0].Rows[0]["ccliente"].ToString();
                string _str_ccodigotipodoc = _Ds_Pago.Tables[0].Rows[0]["ctipodoc"].ToString();
                // ToString uses the current culture and may write a comma as the decimal
                // separator. Replacing it with a period gives a SQL numeric literal; for example
                // 1250,5 becomes 1250.5.
                string _Str_cmontototal = Convert.ToDouble(_Ds_Pago.Tables[0].Rows[0]["cmontototal"]).ToString().Replace(",", ".");

                // Type "C" takes the check branch, matched in TRELACCOBDCHEQ by number, bank,
                // client and amount. Any other type is looked up as a deposit in TRELACCOBDDEPM by
                // number, bank and amount, without the client.
                if (_str_ccodigotipodoc == "C")
                {
                    _Str_Sql = "SELECT cidrelacobro FROM TRELACCOBDCHEQ " +
                               " WHERE (cgroupcomp='" + _Mtd_Sql(_P_Str_cgroupcompany) + "') " +
                               " AND (ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "') AND (cnumcheque='" + _Mtd_Sql(_Str_cnumerodoc) + "') " +
                               " AND (cbancocheque='" + _Mtd_Sql(_Str_cbanco) + "') AND (ccliente='" + _Mtd_Sql(_Str_ccliente) + "') " +
                               " AND (cmontocheq='" + _Str_cmontototal + "') " +
                               " ";
                    DataSet _Ds_AuxCheques = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
                    if (_Ds_AuxCheques.Tables[0].Rows.Count <= 0)
                    {
                        // No existe coincidencia con el cheque
                        return false;
                    }
                }
                else
                {
                    _Str_Sql = "SELECT cidrelacobro FROM TRELACCOBDDEPM " +
                               " WHERE (cgroupcomp='" + _Mtd_Sql(_P_Str_cgroupcompany) + "') " +
                               " AND (ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "') AND (cnumdepo='" + _Mtd_Sql(_Str_cnumerodoc) + "') " +
                               " AND (cbancodepo='" + _Mtd_Sql(_Str_cbanco) + "')  AND (cmontodepo='" + _Str_cmontototal + "') " +
                               " ";
                    DataSet _Ds_AuxDepositos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
                    if (_Ds_AuxDepositos.Tables[0].Rows.Count <= 0)
                    {
                        // No existe coincidencia con el deposito
                        return false;
                    }
                }

                // Each invoice line of the payment must reappear in TRELACCOBDD with the same
                // invoice number, paid amount and cancellation kind.
                _Str_Sql = "SELECT * FROM TTRCPAGOD where (cidpago = '" + _Mtd_Sql(_P_Str_cidpago) + "') ";
                DataSet _Ds_Detalle = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                foreach (DataRow row in _Ds_Detalle.Tables[0].Rows)
                {
                    string _Str_Factura = row["cfactura"].ToString();
                    // Formatted with the invariant culture so the amount reads as a SQL numeric
                    // literal, for example 300.25.
                    string _Str_MontoAbonado = Convert.ToDouble(row["cmontoabono"]).ToString(CultureInfo.InvariantCulture).Replace(",", ".");
                    string _Str_TipoCancelado = (_str_ccodigotipodoc == "C") ? "2" : "1"; // 2 = Cheque, 1 = Depositos

                    // This join returns a row only when the line's cmontoabono is 0. The row gives
                    // the invoice's remaining balance as document amount minus credit-note amount.
                    // Lines that carry a real amount produce no row and keep the cancellation kind
                    // chosen above.
                    _Str_Sql = "SELECT (TTRCDOCUMENTO.cmontodocumento - TTRCDOCUMENTO.cmontonotacredito) AS csaldodocumento " +
                                "FROM TTRCPAGOD INNER JOIN " +
                                "TTRCDOCUMENTO ON TTRCPAGOD.cfactura = TTRCDOCUMENTO.cfactura INNER JOIN " +
                                "TTRCPAGOM ON TTRCPAGOD.cidpago = TTRCPAGOM.cidpago AND TTRCDOCUMENTO.ccompany = TTRCPAGOM.ccompany AND " +
                                "TTRCDOCUMENTO.cguia = TTRCPAGOM.cguia " +
                                "WHERE (TTRCPAGOD.cdelete = 0) AND (TTRCDOCUMENTO.cdelete = 0) AND (TTRCPAGOM.cdelete = 0) AND (TTRCPAGOD.cmontoabono = 0) " +
                                "AND (TTRCPAGOD.cidpago = '" + _Mtd_Sql(_P_Str_cidpago) + "') AND (TTRCPAGOD.cfactura = '" + _Mtd_Sql(_Str_Factura) + "')";
                    DataSet _Ds_Aux = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Ds_Aux.Tables[0].Rows.Count > 0)
                    {
                        // A zero-amount line is accepted only if the leftover balance is under the
                        // limit, and it must then match a relation line of kind "0". Example: a
                        // document of 500.00 with credit notes of 499.80 leaves 0.20. With a limit
                        // of 1.00 the kind becomes "0", and the lookup below searches for
                        // cmontodeefectivo 0 with ctipocancelado 0. A leftover of 1.00 or more
                        // returns false.
                        double _Dbl_Saldo = Convert.ToDouble(_Ds_Aux.Tables[0].Rows[0][0].ToString());

                        if (Math.Abs(_Dbl_Saldo) >= _Dbl_LimiteFaltante)
                        {
                            return false;
                        }
                        else
                        {
                            _Str_TipoCancelado = "0";
                        }
                    }

                    // The lookup is not tied to one relation id: any TRELACCOBDD row in this group
                    // and company with the same invoice, amount and kind counts as a match.
                    _Str_Sql = "SELECT cidrelacobro FROM TRELACCOBDD " +
                                "WHERE (cgroupcomp='" + _Mtd_Sql(_P_Str_cgroupcompany) + "') " +
                                "AND (ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                                "AND (ctipodocument='FACT') " +
                                "AND (cnumdocu='" + _Mtd_Sql(_Str_Factura) + "') " +
                                "AND (cmontodeefectivo='" + _Str_MontoAbonado + "') " +
                                "AND (ctipocancelado='" + _Str_TipoCancelado + "')";

                    _Ds_Aux = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    // One invoice line without a relation match fails the whole payment.
                    if (_Ds_Aux.Tables[0].Rows.Count <= 0)
                    {
                        return false;
                    }
                }

                // Every credit note applied in the payment must appear in one of the three
                // credit-note slots of a relation detail row for the same invoice.
                _Str_Sql = "SELECT * FROM TTRCNOTACREDD where (cidpago = '" + _Mtd_Sql(_P_Str_cidpago) + "') ";
                DataSet _Ds_DetalleNC = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                foreach (DataRow row in _Ds_DetalleNC.Tables[0].Rows)
                {
                    // The credit-note value is compared as text against each slot column, so it
                    // has to match their stored form.
                    string _Str_Factura = row["cfactura"].ToString();
                    string _Str_NC = row["cnotacredito"].ToString();

                    _Str_Sql = "SELECT cidrelacobro FROM TRELACCOBD " +
                            "WHERE (cgroupcompany='" + _Mtd_Sql(_P_Str_cgroupcompany) + "') " +
                            "AND (ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                            "AND (ctipodocument='FACT') " +
                            "AND (cnumdocu='" + _Mtd_Sql(_Str_Factura) + "') " +
                            "AND ((cnotacred1='" + _Mtd_Sql(_Str_NC) + "') OR (cnotacred2='" + _Mtd_Sql(_Str_NC) + "') " +
                            "OR (cnotacred3='" + _Mtd_Sql(_Str_NC) + "'))";

                    DataSet _Ds_Aux = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Ds_Aux.Tables[0].Rows.Count <= 0)
                    {
                        return false;
                    }
                }

                // Every VAT retention voucher must match a relation detail row for the invoice, by
                // voucher number and amount, with cretencioniva set to '1'.
                _Str_Sql = "SELECT * FROM TTRCRETENCION where (cidpago = '" + _Mtd_Sql(_P_Str_cidpago) + "') ";
                DataSet _Ds_Retenciones = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                foreach (DataRow row in _Ds_Retenciones.Tables[0].Rows)
                {
                    string _Str_Factura = row["cfactura"].ToString();
                    string _Str_cnumretencion = row["cnumretencion"].ToString();
                    // Same invariant formatting as the paid amount above; 75.5 is written 75.5.
                    string _Str_cmonto = Convert.ToDouble(row["cmonto"]).ToString(CultureInfo.InvariantCulture).Replace(",", ".");

                    _Str_Sql = "SELECT cidrelacobro FROM TRELACCOBD " +
                                "WHERE (cgroupcompany='" + _Mtd_Sql(_P_Str_cgroupcompany) + "') " +
                                "AND (ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                                "AND (ctipodocument='FACT') " +
                                "AND (cnumdocu='" + _Mtd_Sql(_Str_Factura) + "') " +
                                "AND (cnumcomproclie='" + _Mtd_Sql(_Str_cnumretencion) + "') " +
                                "AND (cmontcompretiva='" + _Str_cmonto + "') " +
                                "AND (cretencioniva='1')";

                    DataSet _Ds_Aux = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Ds_Aux.Tables[0].Rows.Count <= 0)
                    {
                        return false;
                    }
                }

                // Reached only when the check or deposit match and every invoice, credit-note and
                // retention lookup found a row. A payment with no detail rows passes on the check
                // or deposit match alone.
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Entry point for assigning sellers on a guide. Every relation for the guide with cdelete
        /// = 0 is handed to _Mtd_AsignarCodigosDeVenededor with the relation's own company; the
        /// query does not filter by group.
        /// </summary>
        public static void _Mtd_AsignarCodigosDeVendedor(string _P_Str_cgroupcompany,string _P_Str_Cguiddesp)
        {
            string _Str_Sql = "SELECT TRELACCOBM.cidrelacobro, TRELACCOBM.ccompany " +
                              "FROM TRELACCOBM " +
                              "WHERE (TRELACCOBM.cdelete = 0) AND (TRELACCOBM.cguiacobro = '" + _Mtd_Sql(_P_Str_Cguiddesp) + "')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cidrelacobro = "";
            string _Str_ccompany = "";
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cidrelacobro = row["cidrelacobro"].ToString();
                _Str_ccompany = row["ccompany"].ToString();

                _Mtd_AsignarCodigosDeVenededor(_P_Str_cgroupcompany, _Str_ccompany, _Str_cidrelacobro);
            }
        }

        /// <summary>
        /// Writes a seller code on each check of one relation: first the checks in transit
        /// (TRELACCOBDCHEQ), then the checks inside deposits (TRELACCOBDDEPD). For each check, the
        /// seller comes from the invoice (TFACTURAM.cvendedorc) that received the largest amount
        /// from it. A check whose lookup finds no invoice is left unchanged.
        /// </summary>
        public static void _Mtd_AsignarCodigosDeVenededor(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro)
        {
          
            List<_Cls_ChequesEntransito> _Lst_ChequesEntransito = _Mtd_ObtenerChequesEnTransito(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro);
            string _Str_cvendedor;
            List<_Cls_Documentos> _Lst_Documentos;
            
            foreach (_Cls_ChequesEntransito _Obj_Cheque in _Lst_ChequesEntransito)
            {
                _Str_cvendedor = "";
                // Returns every invoice tied at the highest cmontodeefectivo for this check.
                // Example: a check spread as 300.00, 500.00 and 500.00 over three invoices yields
                // two rows, one for each 500.00 invoice.
                _Lst_Documentos = _Mtd_ObtenerDocumentosConMayorValorSegunChequeEnTransito(
                    _P_Str_cgroupcompany, _Obj_Cheque.ccompany, _P_Str_cidrelacobro,
                    _Obj_Cheque.cnumcheque, _Obj_Cheque.cbancocheque,
                    _Obj_Cheque.ciddrelacobro_cheq);

                // Ties are broken at random, so with two tied invoices from different sellers,
                // repeated runs can store either seller. A single row is used directly.
                if (_Lst_Documentos.Count > 1)
                {
                    Random random = new Random();
                    _Str_cvendedor = _Lst_Documentos[random.Next(_Lst_Documentos.Count)].cvendedor;
                }
                else if (_Lst_Documentos.Count == 1)
                {
                    _Str_cvendedor = _Lst_Documentos[0].cvendedor;
                }

                // An empty code means no invoice was found, or the invoice's seller code was
                // empty, and then no UPDATE is run.
                if (_Str_cvendedor != "")
                {
                    _Mtd_ActualizarVendedorChequeTransito(_P_Str_cgroupcompany, _Obj_Cheque.ccompany, _P_Str_cidrelacobro,
                            _Obj_Cheque.cnumcheque, _Obj_Cheque.cbancocheque,
                            _Obj_Cheque.ciddrelacobro_cheq, _Str_cvendedor);
                }
            }

            // Deposited checks follow, with the same largest-amount and random-tie rule.
            List<_Cls_ChequesDepositados> _Lst_ChequesDepositados = _Mtd_ObtenerChequesDepositados(_P_Str_cgroupcompany, _P_Str_ccompany, _P_Str_cidrelacobro);

            foreach (_Cls_ChequesDepositados _Obj_Cheque in _Lst_ChequesDepositados)
            {
                _Str_cvendedor = "";

                _Lst_Documentos = _Mtd_ObtenerDocumentosConMayorValorSegunChequeDepositado(
                    _P_Str_cgroupcompany, _Obj_Cheque.ccompany, _P_Str_cidrelacobro,
                    _Obj_Cheque.cnumdepo,_Obj_Cheque.cnumcheque, _Obj_Cheque.cbancocheque,
                    _Obj_Cheque.ciddrelacobrodep, _Obj_Cheque.ciddrelacobro_depd);

                if (_Lst_Documentos.Count > 1)
                {
                    Random random = new Random();
                    _Str_cvendedor = _Lst_Documentos[random.Next(_Lst_Documentos.Count)].cvendedor;
                }
                else if (_Lst_Documentos.Count == 1)
                {
                    _Str_cvendedor = _Lst_Documentos[0].cvendedor;
                }

                if (_Str_cvendedor != "")
                {
                    _Mtd_ActualizarVendedorChequeDepositado(_P_Str_cgroupcompany, _Obj_Cheque.ccompany, _P_Str_cidrelacobro,
                     _Obj_Cheque.cnumdepo, _Obj_Cheque.cnumcheque, _Obj_Cheque.cbancocheque,
                     _Obj_Cheque.ciddrelacobrodep, _Obj_Cheque.ciddrelacobro_depd, _Str_cvendedor);
                }
                
            }
        }

        /// <summary>
        /// Loads the relation's non-deleted checks from TRELACCOBDCHEQ. Group and company on each
        /// object are set from the arguments, which the WHERE clause makes equal to the row values.
        /// </summary>
        private static List<_Cls_ChequesEntransito> _Mtd_ObtenerChequesEnTransito(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro)
        {
            List<_Cls_ChequesEntransito> _Lst_Retorno = new List<_Cls_ChequesEntransito>();

            string _Str_Sql = "SELECT cgroupcomp, ccompany, cnumcheque, ccliente, cbancocheque, ciddrelacobro_cheq " +
                              "FROM TRELACCOBDCHEQ " +
                              " WHERE (TRELACCOBDCHEQ.cdelete = 0) AND (TRELACCOBDCHEQ.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDCHEQ.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                              " AND (TRELACCOBDCHEQ.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cnumcheque, _Str_ccliente, _Str_cbancocheque, _Str_ciddrelacobro_cheq;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cnumcheque = row["cnumcheque"].ToString();
                _Str_ccliente = row["ccliente"].ToString();
                _Str_cbancocheque = row["cbancocheque"].ToString();
                _Str_ciddrelacobro_cheq = row["ciddrelacobro_cheq"].ToString();

                _Cls_ChequesEntransito _Obj_Cheque = new _Cls_ChequesEntransito
                {
                    cgroupcompany = _P_Str_cgroupcompany,
                    ccompany = _P_Str_ccompany,
                    cnumcheque = _Str_cnumcheque,
                    ccliente = _Str_ccliente,
                    cbancocheque = _Str_cbancocheque,
                    ciddrelacobro_cheq = _Str_ciddrelacobro_cheq
                };

                _Lst_Retorno.Add(_Obj_Cheque);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// Joins the check to the relation detail (TRELACCOBD), to its payment lines (TRELACCOBDD,
        /// linked through ciddrelacobro_cheq = cidrelaciondetalle) and to the invoice, keeping
        /// lines with cidrelaciondep = 0 and ctipocancelado = 2. The subquery repeats the same
        /// joins and filters to find the largest cmontodeefectivo, so only lines at that maximum
        /// come back. A check with no such lines returns an empty list.
        /// </summary>
        private static List<_Cls_Documentos> _Mtd_ObtenerDocumentosConMayorValorSegunChequeEnTransito(string _P_Str_cgroupcompany,
            string _P_Str_ccompany, string _P_Str_cidrelacobro, string _P_Str_cnumcheque, string _P_Str_cbancocheque, string _P_Str_ciddrelacobro_cheq)
        {
            List<_Cls_Documentos> _Lst_Retorno = new List<_Cls_Documentos>();
            
            string _Str_Sql = "SELECT TRELACCOBDCHEQ.ccompany, TRELACCOBDCHEQ.cgroupcomp, TRELACCOBDCHEQ.cidrelacobro, TRELACCOBDCHEQ.ciddrelacobro_cheq, TRELACCOBDCHEQ.cnumcheque, TRELACCOBDCHEQ.cbancocheque, TRELACCOBDCHEQ.ccliente, TRELACCOBDCHEQ.cmontocheq, TRELACCOBDD.cmontodeefectivo, TRELACCOBDD.cnumdocu, TFACTURAM.cvendedorc " +
                                "FROM TRELACCOBDCHEQ INNER JOIN TRELACCOBD ON TRELACCOBDCHEQ.cgroupcomp = TRELACCOBD.cgroupcompany AND TRELACCOBDCHEQ.ccompany = TRELACCOBD.ccompany AND TRELACCOBDCHEQ.cidrelacobro = TRELACCOBD.cidrelacobro " +
                                "INNER JOIN TRELACCOBDD ON TRELACCOBD.ctipodocument = TRELACCOBDD.ctipodocument AND TRELACCOBD.cnumdocu = TRELACCOBDD.cnumdocu AND TRELACCOBD.cgroupcompany = TRELACCOBDD.cgroupcomp AND TRELACCOBD.ccompany = TRELACCOBDD.ccompany AND TRELACCOBD.cidrelacobro = TRELACCOBDD.cidrelacobro AND TRELACCOBDCHEQ.ciddrelacobro_cheq = TRELACCOBDD.cidrelaciondetalle " +
                                "INNER JOIN TFACTURAM ON TRELACCOBDCHEQ.cgroupcomp = TFACTURAM.cgroupcomp AND TRELACCOBDD.ccompany = TFACTURAM.ccompany AND TRELACCOBDD.cnumdocu = TFACTURAM.cfactura " +
                                "WHERE (TRELACCOBDCHEQ.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDCHEQ.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND " +
                                "(TRELACCOBDCHEQ.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBDCHEQ.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') " +
                                "AND (TRELACCOBDCHEQ.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') AND (TRELACCOBDCHEQ.ciddrelacobro_cheq = '" + _Mtd_Sql(_P_Str_ciddrelacobro_cheq) + "') " +
                                "AND (TRELACCOBDD.cidrelaciondep = 0) AND (TRELACCOBDD.ctipocancelado = 2) " +

                                "AND TRELACCOBDD.cmontodeefectivo=(SELECT MAX(cmontodeefectivo) FROM TRELACCOBDCHEQ INNER JOIN TRELACCOBD ON TRELACCOBDCHEQ.cgroupcomp = TRELACCOBD.cgroupcompany AND TRELACCOBDCHEQ.ccompany = TRELACCOBD.ccompany AND TRELACCOBDCHEQ.cidrelacobro = TRELACCOBD.cidrelacobro " +
                                "INNER JOIN TRELACCOBDD ON TRELACCOBD.ctipodocument = TRELACCOBDD.ctipodocument AND TRELACCOBD.cnumdocu = TRELACCOBDD.cnumdocu AND TRELACCOBD.cgroupcompany = TRELACCOBDD.cgroupcomp AND TRELACCOBD.ccompany = TRELACCOBDD.ccompany AND TRELACCOBD.cidrelacobro = TRELACCOBDD.cidrelacobro AND TRELACCOBDCHEQ.ciddrelacobro_cheq = TRELACCOBDD.cidrelaciondetalle " +
                                "INNER JOIN TFACTURAM ON TRELACCOBDCHEQ.cgroupcomp = TFACTURAM.cgroupcomp AND TRELACCOBDD.ccompany = TFACTURAM.ccompany AND TRELACCOBDD.cnumdocu = TFACTURAM.cfactura " +
                                "WHERE (TRELACCOBDCHEQ.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDCHEQ.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND (TRELACCOBDCHEQ.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') " +
                                "AND (TRELACCOBDCHEQ.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') AND (TRELACCOBDCHEQ.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') " +
                                "AND (TRELACCOBDCHEQ.ciddrelacobro_cheq = '" + _Mtd_Sql(_P_Str_ciddrelacobro_cheq) + "') AND (TRELACCOBDD.cidrelaciondep = 0) AND (TRELACCOBDD.ctipocancelado = 2) ) ";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cnumdocu, _Str_ccliente, _Str_cvendedor;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                // ccliente comes from the check row, not from the invoice; cvendedorc is the
                // seller code that the caller writes back.
                _Str_cnumdocu = row["cnumdocu"].ToString();
                _Str_ccliente = row["ccliente"].ToString();
                _Str_cvendedor = row["cvendedorc"].ToString();

                _Cls_Documentos _Obj_Doc = new _Cls_Documentos
                {
                    cgroupcompany = _P_Str_cgroupcompany,
                    ccompany = _P_Str_ccompany,
                    cnumdocu = _Str_cnumdocu,
                    ccliente = _Str_ccliente,
                    cvendedor = _Str_cvendedor
                };

                _Lst_Retorno.Add(_Obj_Doc);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// The WHERE clause uses every key that _Mtd_ObtenerChequesEnTransito returned for the
        /// check, so the update targets the same row the lookup read.
        /// </summary>
        private static void _Mtd_ActualizarVendedorChequeTransito(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro, 
            string _P_Str_cnumcheque, string _P_Str_cbancocheque, string _P_Str_ciddrelacobro_cheq,string _P_Str_cvendedor)
        {

            string _Str_Sql = "UPDATE TRELACCOBDCHEQ SET cvendedor='" + _Mtd_Sql(_P_Str_cvendedor) + "'"+
                              "WHERE (TRELACCOBDCHEQ.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDCHEQ.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND " +
                                "(TRELACCOBDCHEQ.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBDCHEQ.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') " +
                                "AND (TRELACCOBDCHEQ.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') AND (TRELACCOBDCHEQ.ciddrelacobro_cheq = '" + _Mtd_Sql(_P_Str_ciddrelacobro_cheq) + "') ";

            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
        }

        /// <summary>
        /// Reads the checks deposited within the relation: TRELACCOBDDEPD rows with cdelete = 0 and
        /// cefectivocheq = 2. The same cefectivocheq value is required again when their invoices
        /// are looked up.
        /// </summary>
        private static List<_Cls_ChequesDepositados> _Mtd_ObtenerChequesDepositados(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro)
        {
            List<_Cls_ChequesDepositados> _Lst_Retorno = new List<_Cls_ChequesDepositados>();

            string _Str_Sql = "SELECT cgroupcomp, ccompany, cnumdepo, cnumcheque, ccliente, cbancocheque, ciddrelacobrodep, ciddrelacobro_depd " +
                              "FROM TRELACCOBDDEPD " +
                              " WHERE (TRELACCOBDDEPD.cdelete = 0) AND (TRELACCOBDDEPD.cefectivocheq = 2) " +
                              "AND (TRELACCOBDDEPD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDDEPD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                              " AND (TRELACCOBDDEPD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cnumdepo, _Str_cnumcheque, _Str_ccliente, _Str_cbancocheque, _Str_ciddrelacobrodep, _Str_ciddrelacobro_depd;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cnumdepo = row["cnumdepo"].ToString();
                _Str_cnumcheque = row["cnumcheque"].ToString();
                _Str_ccliente = row["ccliente"].ToString();
                _Str_cbancocheque = row["cbancocheque"].ToString();
                _Str_ciddrelacobrodep = row["ciddrelacobrodep"].ToString();
                _Str_ciddrelacobro_depd = row["ciddrelacobro_depd"].ToString();

                _Cls_ChequesDepositados _Obj_Cheque = new _Cls_ChequesDepositados
                {  
                    cgroupcompany = _P_Str_cgroupcompany,
                    ccompany = _P_Str_ccompany,
                    cnumdepo= _Str_cnumdepo,
                    cnumcheque = _Str_cnumcheque,
                    ccliente = _Str_ccliente,
                    cbancocheque = _Str_cbancocheque,
                    ciddrelacobrodep= _Str_ciddrelacobrodep,
                    ciddrelacobro_depd = _Str_ciddrelacobro_depd
                };

                _Lst_Retorno.Add(_Obj_Cheque);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// Applies the same largest-amount rule as for checks in transit, but along a different
        /// path. It runs from deposit detail to deposit header (TRELACCOBDDEPM), then to relation
        /// lines whose cidrelaciondep points at that header and whose cidrelaciondetalle matches
        /// the deposited check, restricted to ctipocancelado = 1. The nested ON clause first joins
        /// TRELACCOBD, TRELACCOBDD and TFACTURAM, then attaches that block to the deposit tables.
        /// </summary>
        private static List<_Cls_Documentos> _Mtd_ObtenerDocumentosConMayorValorSegunChequeDepositado(string _P_Str_cgroupcompany,
            string _P_Str_ccompany, string _P_Str_cidrelacobro, string _P_Str_cnumdepo, string _P_Str_cnumcheque, string _P_Str_cbancocheque,
            string _P_Str_ciddrelacobrodep, string _P_Str_ciddrelacobro_depd)
        {
            List<_Cls_Documentos> _Lst_Retorno = new List<_Cls_Documentos>();

            string _Str_Sql = "SELECT TRELACCOBDD.ccompany, TRELACCOBDD.cgroupcomp, TRELACCOBDD.cidrelacobro, TRELACCOBDDEPD.ciddrelacobrodep, TRELACCOBDDEPD.ciddrelacobro_depd, " +
                            "TRELACCOBDDEPD.cnumcheque, TRELACCOBDDEPD.cbancocheque, TRELACCOBDDEPD.ccliente, TRELACCOBDDEPD.cmontocheq, TRELACCOBDD.cmontodeefectivo, TRELACCOBDD.cnumdocu, TFACTURAM.cvendedorc " +
                                "FROM TRELACCOBDDEPD INNER JOIN " +
                                "TRELACCOBDDEPM ON TRELACCOBDDEPD.ccompany = TRELACCOBDDEPM.ccompany AND TRELACCOBDDEPD.cgroupcomp = TRELACCOBDDEPM.cgroupcomp AND " +
                                "TRELACCOBDDEPD.ciddrelacobrodep = TRELACCOBDDEPM.ciddrelacobro_dep AND TRELACCOBDDEPD.cidrelacobro = TRELACCOBDDEPM.cidrelacobro INNER JOIN " +
                                "TRELACCOBD INNER JOIN " +
                                "TRELACCOBDD ON TRELACCOBD.ctipodocument = TRELACCOBDD.ctipodocument AND TRELACCOBD.cnumdocu = TRELACCOBDD.cnumdocu AND " +
                                "TRELACCOBD.cgroupcompany = TRELACCOBDD.cgroupcomp AND TRELACCOBD.ccompany = TRELACCOBDD.ccompany AND TRELACCOBD.cidrelacobro = TRELACCOBDD.cidrelacobro INNER JOIN " +
                                "TFACTURAM ON TRELACCOBD.ccliente = TFACTURAM.ccliente AND TRELACCOBD.cgroupcompany = TFACTURAM.cgroupcomp AND TRELACCOBD.ccompany = TFACTURAM.ccompany AND " +
                                "TRELACCOBD.cnumdocu = TFACTURAM.cfactura ON TRELACCOBDDEPM.ccompany = TRELACCOBD.ccompany AND TRELACCOBDDEPM.cgroupcomp = TRELACCOBD.cgroupcompany AND " +
                                "TRELACCOBDDEPM.cidrelacobro = TRELACCOBD.cidrelacobro AND TRELACCOBDDEPM.ciddrelacobro_dep = TRELACCOBDD.cidrelaciondep AND " +
                                "TRELACCOBDDEPD.ciddrelacobro_depd = TRELACCOBDD.cidrelaciondetalle " +
                                "WHERE (TRELACCOBDDEPD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDDEPD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND (TRELACCOBDDEPD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') " +
                                "AND (TRELACCOBDDEPD.cnumdepo = '" + _Mtd_Sql(_P_Str_cnumdepo) + "') AND (TRELACCOBDDEPD.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') AND (TRELACCOBDDEPD.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') " +
                                "AND (TRELACCOBDDEPD.ciddrelacobrodep = '" + _Mtd_Sql(_P_Str_ciddrelacobrodep) + "') AND (TRELACCOBDDEPD.ciddrelacobro_depd = '" + _Mtd_Sql(_P_Str_ciddrelacobro_depd) + "') " +
                                "AND (TRELACCOBDD.ctipocancelado = 1) AND (TRELACCOBDDEPD.cefectivocheq = 2) " +
                                "AND TRELACCOBDD.cmontodeefectivo=(SELECT MAX(cmontodeefectivo) FROM TRELACCOBDDEPD INNER JOIN " +
                                "TRELACCOBDDEPM ON TRELACCOBDDEPD.ccompany = TRELACCOBDDEPM.ccompany AND TRELACCOBDDEPD.cgroupcomp = TRELACCOBDDEPM.cgroupcomp AND " +
                                "TRELACCOBDDEPD.ciddrelacobrodep = TRELACCOBDDEPM.ciddrelacobro_dep AND TRELACCOBDDEPD.cidrelacobro = TRELACCOBDDEPM.cidrelacobro INNER JOIN " +
                                "TRELACCOBD INNER JOIN " +
                                "TRELACCOBDD ON TRELACCOBD.ctipodocument = TRELACCOBDD.ctipodocument AND TRELACCOBD.cnumdocu = TRELACCOBDD.cnumdocu AND " +
                                "TRELACCOBD.cgroupcompany = TRELACCOBDD.cgroupcomp AND TRELACCOBD.ccompany = TRELACCOBDD.ccompany AND TRELACCOBD.cidrelacobro = TRELACCOBDD.cidrelacobro INNER JOIN " +
                                "TFACTURAM ON TRELACCOBD.ccliente = TFACTURAM.ccliente AND TRELACCOBD.cgroupcompany = TFACTURAM.cgroupcomp AND TRELACCOBD.ccompany = TFACTURAM.ccompany AND " +
                                "TRELACCOBD.cnumdocu = TFACTURAM.cfactura ON TRELACCOBDDEPM.ccompany = TRELACCOBD.ccompany AND TRELACCOBDDEPM.cgroupcomp = TRELACCOBD.cgroupcompany AND " +
                                "TRELACCOBDDEPM.cidrelacobro = TRELACCOBD.cidrelacobro AND TRELACCOBDDEPM.ciddrelacobro_dep = TRELACCOBDD.cidrelaciondep AND " +
                                "TRELACCOBDDEPD.ciddrelacobro_depd = TRELACCOBDD.cidrelaciondetalle " +
                                "WHERE (TRELACCOBDDEPD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDDEPD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND (TRELACCOBDDEPD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') " +
                                "AND (TRELACCOBDDEPD.cnumdepo = '" + _Mtd_Sql(_P_Str_cnumdepo) + "') AND (TRELACCOBDDEPD.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') AND (TRELACCOBDDEPD.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') " +
                                "AND (TRELACCOBDDEPD.ciddrelacobrodep = '" + _Mtd_Sql(_P_Str_ciddrelacobrodep) + "') AND (TRELACCOBDDEPD.ciddrelacobro_depd = '" + _Mtd_Sql(_P_Str_ciddrelacobro_depd) + "') " +
                                "AND (TRELACCOBDD.ctipocancelado = 1) AND (TRELACCOBDDEPD.cefectivocheq = 2) ) ";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_cnumdocu, _Str_ccliente, _Str_cvendedor;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_cnumdocu = row["cnumdocu"].ToString();
                _Str_ccliente = row["ccliente"].ToString();
                // Here the invoice join also requires the same client as the relation detail row,
                // which the in-transit query does not.
                _Str_cvendedor = row["cvendedorc"].ToString();

                _Cls_Documentos _Obj_Doc = new _Cls_Documentos
                {
                    cgroupcompany = _P_Str_cgroupcompany,
                    ccompany = _P_Str_ccompany,
                    cnumdocu = _Str_cnumdocu,
                    ccliente = _Str_ccliente,
                    cvendedor = _Str_cvendedor
                };

                _Lst_Retorno.Add(_Obj_Doc);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// Counterpart of _Mtd_ActualizarVendedorChequeTransito for TRELACCOBDDEPD. It is keyed by
        /// the eight values read in _Mtd_ObtenerChequesDepositados, so it updates the deposited
        /// check row that was looked up.
        /// </summary>
        private static void _Mtd_ActualizarVendedorChequeDepositado(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro, string _P_Str_cnumdepo, 
            string _P_Str_cnumcheque, string _P_Str_cbancocheque,
            string _P_Str_ciddrelacobrodep, string _P_Str_ciddrelacobro_depd, string _P_Str_cvendedor)
        {

            string _Str_Sql = "UPDATE TRELACCOBDDEPD SET cvendedor='" + _Mtd_Sql(_P_Str_cvendedor) + "'" +
                            "WHERE (TRELACCOBDDEPD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDDEPD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND (TRELACCOBDDEPD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') " +
                            "AND (TRELACCOBDDEPD.cnumdepo = '" + _Mtd_Sql(_P_Str_cnumdepo) + "') AND (TRELACCOBDDEPD.cnumcheque = '" + _Mtd_Sql(_P_Str_cnumcheque) + "') AND (TRELACCOBDDEPD.cbancocheque = '" + _Mtd_Sql(_P_Str_cbancocheque) + "') " +
                            "AND (TRELACCOBDDEPD.ciddrelacobrodep = '" + _Mtd_Sql(_P_Str_ciddrelacobrodep) + "') AND (TRELACCOBDDEPD.ciddrelacobro_depd = '" + _Mtd_Sql(_P_Str_ciddrelacobro_depd) + "') ";

            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
        }

        /// <summary>
        /// Compares, client by client, the balance owed on the guide's invoices with what the
        /// collection view reports as collected for the guide. A client fails when the collected
        /// amount is positive and the remaining balance reaches the limit. A client with nothing
        /// collected (sum NULL or 0) is not counted against the guide.
        /// </summary>
        public static bool _Mtd_TodosLosClientesTieneSaldoCero(string _P_Str_cguiadesp,string _P_Str_cgroupcomp)
        {
           
            double _Dbl_Saldo = 0;

            // The limit belongs to the company selected in Frm_Padre._Str_Comp, not to a company
            // read from the guide's rows.
            double _Dbl_LimiteFaltante = Frm_RC_DocumentosClientes._Mtd_ObtenerLimiteFaltante(Frm_Padre._Str_Comp);

            // Balances are summed per client from the TSALDOCLIENTED FACT rows of the guide's
            // invoices with status PAG (either value of c_cancelaciontot), excluding transfer and
            // csinretencion invoices. The guide is matched by number alone, and group consistency
            // comes from the joins between the tables.
            string _Str_Sql = "SELECT TCLIENTE.ccliente AS [Cliente] ,TCLIENTE.c_nomb_comer AS [Nombre del Cliente] , SUM(TSALDOCLIENTED.csaldofactura) AS [Saldo] " +
            "FROM TGUIADESPACHOD INNER JOIN TFACTURAM ON TGUIADESPACHOD.cgroupcomp = TFACTURAM.cgroupcomp AND TGUIADESPACHOD.ccompany = TFACTURAM.ccompany AND TGUIADESPACHOD.cfactura = TFACTURAM.cfactura " +
            "INNER JOIN TCLIENTE ON TFACTURAM.cgroupcomp = TCLIENTE.cgroupcomp AND TFACTURAM.ccliente = TCLIENTE.ccliente " +
            "INNER JOIN TSALDOCLIENTED ON TFACTURAM.cgroupcomp = TSALDOCLIENTED.cgroupcomp AND TFACTURAM.ccompany = TSALDOCLIENTED.ccompany AND TFACTURAM.ccliente = TSALDOCLIENTED.ccliente AND TFACTURAM.cfactura = TSALDOCLIENTED.cnumdocu " +
            "WHERE (TFACTURAM.cdelete = 0) AND (TCLIENTE.cdelete = 0) AND (TGUIADESPACHOD.cguiadesp = '" + _Mtd_Sql(_P_Str_cguiadesp) + "') " +
            "AND ((TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='1') OR (TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='0')) " +
            " AND (ISNULL(TGUIADESPACHOD.cpagotransferencia,0)=0) AND (ISNULL(TGUIADESPACHOD.csinretencion,0)=0) " +
            "AND (TSALDOCLIENTED.ctipodocument = 'FACT') " +
            "GROUP BY TCLIENTE.ccliente ,TCLIENTE.c_nomb_comer";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_Cliente;
            double _Dbl_SaldoEnLaCuota;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_Cliente = row["Cliente"].ToString();
                _Dbl_SaldoEnLaCuota = Convert.ToDouble(row["Saldo"]);

                // The collected amount adds cancelled cash, retentions, discounts, credit notes
                // and the second retention column across all view rows for this guide and client.
                _Str_Sql = "SELECT SUM((cmontocancelado+cmontoretencion+cmontodescuentos+cmontonotascredito+cmontoretencionpatente)) As [Monto] " +
                            "FROM VST_RC_COBROSCONTRACAMION_MONTOCOBRADO WHERE cguiacobro='" + _Mtd_Sql(_P_Str_cguiadesp) + "' AND ccliente = '" + _Mtd_Sql(_Str_Cliente) + "'";
                DataSet _DsAux = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                if (_DsAux.Tables[0].Rows.Count > 0)
                {
                    double _Dbl_TotalPagadoReal = 0;
                    // SUM over no rows gives NULL, whose text is empty. TryParse then fails and
                    // leaves 0, so the client is skipped by the > 0 test.
                    double.TryParse(_DsAux.Tables[0].Rows[0][0].ToString(), out _Dbl_TotalPagadoReal);
                    _Dbl_TotalPagadoReal = Math.Round(_Dbl_TotalPagadoReal, 2);
                    if (_Dbl_TotalPagadoReal > 0)
                    {
                        // Example: a balance of 1200.00 with 1199.40 collected leaves 0.60, which
                        // passes a limit of 1.00. An overpayment gives a negative value, which
                        // passes for any non-negative limit.
                        _Dbl_Saldo = _Dbl_SaldoEnLaCuota - _Dbl_TotalPagadoReal;
                        _Dbl_Saldo = Math.Round(_Dbl_Saldo, 2);
                        if (_Dbl_Saldo >= _Dbl_LimiteFaltante)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Lists the guide's invoices in one group that have paid status and are not annulled or
        /// deleted, excluding csinretencion rows. Unlike the per-company list further down, it
        /// keeps cpagotransferencia invoices and reads no amount.
        /// </summary>
        public static List<_Cls_CompaniaFactura> _Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnGuia(string _P_Str_cguiadesp,string _P_Str_cgroupcomp)
        {
            List<_Cls_CompaniaFactura> _Lst_Retorno = new List<_Cls_CompaniaFactura>();

            string _Str_Sql = "SELECT TGUIADESPACHOD.ccompany, TGUIADESPACHOD.cfactura, TFACTURAM.ccliente FROM TGUIADESPACHOD " +
                                "INNER JOIN TFACTURAM ON TGUIADESPACHOD.cgroupcomp = TFACTURAM.cgroupcomp AND TGUIADESPACHOD.ccompany = TFACTURAM.ccompany AND TGUIADESPACHOD.cfactura = TFACTURAM.cfactura " +
                                "WHERE (TGUIADESPACHOD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcomp) + "') AND (TGUIADESPACHOD.cguiadesp = '" + _Mtd_Sql(_P_Str_cguiadesp) + "') " +
                                " AND (TFACTURAM.cdelete = 0) AND (TGUIADESPACHOD.c_fact_anul = 0) " +
                                "AND ((TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='1') OR (TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='0')) " +
                                "AND (ISNULL(TGUIADESPACHOD.csinretencion,0)=0) ";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_ccompany, _Str_cfactura,_Str_Cliente;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_ccompany = row["ccompany"].ToString();
                _Str_cfactura = row["cfactura"].ToString();
                _Str_Cliente = row["ccliente"].ToString();

                _Cls_CompaniaFactura _Doc = new _Cls_CompaniaFactura {  ccompany = _Str_ccompany, cfactura = _Str_cfactura ,ccliente = _Str_Cliente};

                _Lst_Retorno.Add(_Doc);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// Lists the invoices recorded in the guide's relations with cdelete = 0: relation detail
        /// rows whose document type equals the company's ctipdocfact in TCONFIGCXC. Detail rows
        /// with cdelete other than 0 are left out, and an invoice posted in two relations appears
        /// twice.
        /// </summary>
        public static List<_Cls_CompaniaFactura> _Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnCobranza(string _P_Str_cguiadesp, string _P_Str_cgroupcomp)
        {
            List<_Cls_CompaniaFactura> _Lst_Retorno = new List<_Cls_CompaniaFactura>();

            string _Str_Sql = "SELECT TRELACCOBD.cnumdocu AS cfactura ,TRELACCOBD.ccliente ,TRELACCOBM.cgroupcomp, TRELACCOBM.ccompany ,TRELACCOBM.cguiacobro " +
                             "FROM TRELACCOBM INNER JOIN " +
                             "TRELACCOBD ON TRELACCOBM.cgroupcomp = TRELACCOBD.cgroupcompany AND TRELACCOBM.ccompany = TRELACCOBD.ccompany AND TRELACCOBM.cidrelacobro = TRELACCOBD.cidrelacobro " +
                             "WHERE (TRELACCOBM.cdelete = 0) AND ( TRELACCOBD.ctipodocument = ( SELECT ctipdocfact FROM TCONFIGCXC WHERE (ccompany = TRELACCOBD.ccompany) ) ) AND (TRELACCOBD.cdelete = 0) " +
                             "AND (TRELACCOBM.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcomp) + "') AND (TRELACCOBM.cguiacobro = '" + _Mtd_Sql(_P_Str_cguiadesp) + "')";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_ccompany, _Str_cfactura, _Str_Cliente;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_ccompany = row["ccompany"].ToString();
                _Str_cfactura = row["cfactura"].ToString();
                _Str_Cliente = row["ccliente"].ToString();

                _Cls_CompaniaFactura _Doc = new _Cls_CompaniaFactura { ccompany = _Str_ccompany, cfactura = _Str_cfactura, ccliente = _Str_Cliente };

                _Lst_Retorno.Add(_Doc);
            }
            return _Lst_Retorno;
        }

        /// <summary>
        /// True when every eligible guide invoice appears in some relation with cdelete '0' for the
        /// same group, company and guide. The subquery removes invoices already posted, and COUNT
        /// over the rest always yields one row, so Rows[0] exists. Example: five eligible invoices
        /// with four posted give a count of 1 and the result false.
        /// </summary>
        public static bool _Mtd_ValidarTodosDocumentosposteados_GuiaDespacho_Cobranza(string _P_Str_cguiadesp, string _P_Str_cgroupcomp)
        {
            string _Str_Sql = "SELECT COUNT(cfactura) AS CANTIDAD FROM TGUIADESPACHOD WHERE cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcomp) + "' AND cguiadesp = '" + _Mtd_Sql(_P_Str_cguiadesp) + "' " +
                               "AND (c_fact_anul = 0) AND ((c_estatus='PAG' AND c_cancelaciontot='1') OR (c_estatus='PAG' AND c_cancelaciontot='0')) AND (ISNULL(csinretencion,0)=0) " +
                               "AND (ISNULL(cpagotransferencia,0)=0) " +   // validación de los pagos por transferencia, ya que estos documentos no sigues el proceso de cobranza
                               "AND NOT EXISTS ( SELECT TRELACCOBM.cidrelacobro FROM TRELACCOBD " +
                                                "INNER JOIN TRELACCOBM ON TRELACCOBD.ccompany = TRELACCOBM.ccompany AND TRELACCOBD.cgroupcompany = TRELACCOBM.cgroupcomp AND TRELACCOBD.cidrelacobro = TRELACCOBM.cidrelacobro " +
                                                "WHERE (TRELACCOBM.cgroupcomp = TGUIADESPACHOD.cgroupcomp) AND (TRELACCOBM.ccompany =TGUIADESPACHOD.ccompany) AND (TRELACCOBM.cdelete = '0') AND (cnumdocu = TGUIADESPACHOD.cfactura) " +
                                                "AND (Ctipodocument = (SELECT ctipdocfact FROM TCONFIGCXC WHERE ccompany = TRELACCOBD.ccompany)) AND (TRELACCOBM.cguiacobro = TGUIADESPACHOD.cguiadesp))";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            int _int_Cantidad = Convert.ToInt32(_Ds_Datos.Tables[0].Rows[0]["Cantidad"]);

            return !(_int_Cantidad > 0);
        }
        /// <summary>
        /// Validates one relation, starting with the credit notes; if they pass, the
        /// VST_VERIFYRELACOBM view runs next. Once the relation is past the view, three more checks
        /// run even if one of them fails: PA_VALIDAR_RELACION_COBRANZA, deposit headers without
        /// detail, and deposit totals against their detail. A single call can therefore show
        /// several messages.
        /// </summary>
        public static bool _Mtd_ValidarRelacion(string _P_Str_cidrelacobro,string _P_Str_ccompany, string _P_Str_cgroupcomp, bool _P_MostrarMensajes)
        {
            bool _Bol_EstaliquidaTodo = true;

            _Bol_EstaliquidaTodo = _Mtd_ValidarNCRelacion(_P_Str_cidrelacobro, _P_Str_ccompany, _P_Str_cgroupcomp, _P_MostrarMensajes);

            if (_Bol_EstaliquidaTodo)
            {
                // Any row from the view counts as a failure; only its presence matters, not its
                // content.
                string _Str_Sql = "select * from VST_VERIFYRELACOBM where ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "' and cidrelacobro='" + _Mtd_Sql(_P_Str_cidrelacobro) + "'";
                DataSet _Ds_Retorno = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                if (_Ds_Retorno.Tables[0].Rows.Count > 0)
                {
                    if (_P_MostrarMensajes) MessageBox.Show("Existen depositos y/o cheques en transito sin relacionar", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    _Bol_EstaliquidaTodo = false;
                }

                if (_Bol_EstaliquidaTodo)
                {

                    // Arguments go in the order relation, company, group. The first cell of the
                    // first row carries the outcome: blank or whitespace means pass, and any other
                    // text is shown as the message. Rows[0] is read without a count check, so the
                    // procedure has to return at least one row.
                    _Str_Sql = "EXEC PA_VALIDAR_RELACION_COBRANZA '" + _Mtd_Sql(_P_Str_cidrelacobro) + "','" + _Mtd_Sql(_P_Str_ccompany) + "','" + _Mtd_Sql(_P_Str_cgroupcomp) + "'";
                    _Ds_Retorno = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Ds_Retorno.Tables[0].Rows[0][0].ToString().Trim().Length > 0)
                    {
                        if (_P_MostrarMensajes) MessageBox.Show(_Ds_Retorno.Tables[0].Rows[0][0].ToString().Trim(), "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _Bol_EstaliquidaTodo = false;
                    }

                    // Finds the relation's deposit headers in this company that have no
                    // TRELACCOBDDEPD row matching their company, group, relation, deposit id and
                    // number.
                    _Str_Sql = "SELECT cnumdepo FROM TRELACCOBDDEPM WHERE (NOT EXISTS (SELECT  cidrelacobro FROM TRELACCOBDDEPD WHERE (TRELACCOBDDEPM.ccompany = ccompany)AND (TRELACCOBDDEPM.cgroupcomp = cgroupcomp) AND (TRELACCOBDDEPM.cidrelacobro = cidrelacobro)AND (TRELACCOBDDEPM.ciddrelacobro_dep = ciddrelacobrodep)    AND (TRELACCOBDDEPM.cnumdepo = cnumdepo))) AND TRELACCOBDDEPM.CIDRELACOBRO='" + _Mtd_Sql(_P_Str_cidrelacobro) + "' AND TRELACCOBDDEPM.CCOMPANY='" + _Mtd_Sql(_P_Str_ccompany) + "'";
                    _Ds_Retorno = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Ds_Retorno.Tables[0].Rows.Count > 0)
                    {
                        // A single incomplete deposit is named by its number; two or more get a
                        // generic message.
                        if (_Ds_Retorno.Tables[0].Rows.Count == 1)
                        {
                            foreach (DataRow row in _Ds_Retorno.Tables[0].Rows)
                            {
                                if (_P_MostrarMensajes) MessageBox.Show("Existen 1 deposito incompleto con el numero " + row["cnumdepo"].ToString().Trim(), "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                _Bol_EstaliquidaTodo = false;
                            }
                        }
                        else
                        {
                            if (_P_MostrarMensajes) MessageBox.Show("Existen varios depositos incompletos", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            _Bol_EstaliquidaTodo = false;
                        }
                    }

                    // Each row pairs a deposit total with its detail total. The comparison is
                    // exact, without rounding, and the loop stops at the first mismatch.
                    _Str_Sql = "SELECT cmontodepo,montodetalle FROM VST_VERIFICARDEPOSITOSRELACION WHERE CIDRELACOBRO='" + _Mtd_Sql(_P_Str_cidrelacobro) + "' and ccompany='" + _Mtd_Sql(_P_Str_ccompany) + "'";
                    _Ds_Retorno = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    double _dbl_Total_Deposito = 0;
                    double _dbl_Total_DepositoDetalle = 0;

                    if (_Ds_Retorno.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in _Ds_Retorno.Tables[0].Rows)
                        {
                            // Both values are parsed from their text form with the current
                            // culture.
                            _dbl_Total_Deposito = Convert.ToDouble(row["cmontodepo"].ToString());
                            _dbl_Total_DepositoDetalle = Convert.ToDouble(row["montodetalle"].ToString());

                            if (_dbl_Total_Deposito != _dbl_Total_DepositoDetalle)
                            {
                                if (_P_MostrarMensajes) MessageBox.Show("Existe uno o varios depositos en los cuales el monto total no cuadra con su detalle por favor verifique.", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                _Bol_EstaliquidaTodo = false;
                                break;
                            }
                        }
                    }

                }
            }
            return _Bol_EstaliquidaTodo;
        }
        /// <summary>
        /// Reads the three credit-note slots of every detail row in the relation and stops at the
        /// first slot that refers to an annulled credit note; the message names that note's id.
        /// </summary>
        private static bool _Mtd_ValidarNCRelacion(string _P_Str_cidrelacobro, string _P_Str_ccompany, string _P_Str_cgroupcomp, bool _P_MostrarMensajes)
        {
            bool _Bol_EstaliquidaTodo = true;
            int _Str_NOTACRED1;
            int _Str_NOTACRED2;
            int _Str_NOTACRED3;

            string _Str_Sql2 = "SELECT cnotacred1,cnotacred2,cnotacred3 FROM TRELACCOBD WHERE CIDRELACOBRO='" + _Mtd_Sql(_P_Str_cidrelacobro) + "' and CCOMPANY='" + _Mtd_Sql(_P_Str_ccompany) + "' AND cgroupcompany='" + _Mtd_Sql(_P_Str_cgroupcomp) + "'";
            DataSet _Ds_Retorno2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql2);
            foreach (DataRow row2 in _Ds_Retorno2.Tables[0].Rows)
            {
                // A NULL column has an empty text form and becomes 0, which _Mtd_ValidarNCAnuladas
                // treats as no credit note. Any other value is converted as is, so non-numeric
                // text throws.
                _Str_NOTACRED1 = Convert.ToInt32(row2["cnotacred1"].ToString() == "" ? "0" : row2["cnotacred1"]);
                _Str_NOTACRED2 = Convert.ToInt32(row2["cnotacred2"].ToString() == "" ? "0" : row2["cnotacred2"]);
                _Str_NOTACRED3 = Convert.ToInt32(row2["cnotacred3"].ToString() == "" ? "0" : row2["cnotacred3"]);

                _Bol_EstaliquidaTodo = _Mtd_ValidarNCAnuladas(_Str_NOTACRED1, _P_Str_ccompany, _P_Str_cgroupcomp);
                if (!_Bol_EstaliquidaTodo)
                {
                    if (_P_MostrarMensajes) MessageBox.Show("La NC " + _Str_NOTACRED1 + " se encuentra anulada debe eliminar el documento en el cual esta aplicada en la presente relacion de cobranza", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }

                _Bol_EstaliquidaTodo = _Mtd_ValidarNCAnuladas(_Str_NOTACRED2, _P_Str_ccompany, _P_Str_cgroupcomp);
                if (!_Bol_EstaliquidaTodo)
                {
                    if (_P_MostrarMensajes) MessageBox.Show("La NC " + _Str_NOTACRED2  + " se encuentra anulada debe eliminar el documento en el cual esta aplicada en la presente relacion de cobranza", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }

                _Bol_EstaliquidaTodo = _Mtd_ValidarNCAnuladas(_Str_NOTACRED3, _P_Str_ccompany, _P_Str_cgroupcomp);
                if (!_Bol_EstaliquidaTodo)
                {
                    if (_P_MostrarMensajes) MessageBox.Show("La NC " + _Str_NOTACRED3  + " se encuentra anulada debe eliminar el documento en el cual esta aplicada en la presente relacion de cobranza", "Requerimiento", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }


            }
            return _Bol_EstaliquidaTodo;
        }

        /// <summary>
        /// Returns false only when the id is positive and TNOTACREDICC has a row for it in this
        /// company and group with canulado = '1'. Ids of 0 or less are not queried, and any
        /// exception during the query is caught and treated as not annulled.
        /// </summary>
        private static bool _Mtd_ValidarNCAnuladas(int _Str_IDNC, string _P_Str_ccompany, string _P_Str_cgroupcompany)
        {
            bool _Bol_EstaliquidaTodo = true;

            if (_Str_IDNC > 0)
            {
                try
                {
                    string _Str_Sql2 = "SELECT canulado from TNOTACREDICC WHERE CCOMPANY='" + _Mtd_Sql(_P_Str_ccompany) + "' AND cidnotcredicc='" + _Str_IDNC + "' AND cgroupcomp='" + _Mtd_Sql(_P_Str_cgroupcompany) + "' AND canulado='1'";
                    DataSet _Ds_Retorno2 = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql2);


                    if (_Ds_Retorno2.Tables[0].Rows.Count > 0)
                    {
                        _Bol_EstaliquidaTodo = false;
                    }
                }
                catch { _Bol_EstaliquidaTodo = true; }
            }
            return _Bol_EstaliquidaTodo;
        }


        /// <summary>
        /// Reads payment headers for one company and guide with cdelete = 0, ordered by payment id.
        /// cidpago and ccliente pass through Convert.ToInt32, so a non-numeric value throws, and
        /// both are stored as invariant integer strings such as 123.
        /// </summary>
        public static List<_Cls_PagoCliente> _Mtd_ObtenerTodosLosPagosSegunGuiaYCompania_EnGuia(string _P_Str_cgroupcomp, string _P_Str_ccompany, string _P_Str_cguiadesp)
        {
            List<_Cls_PagoCliente> _Lst_Retorno = new List<_Cls_PagoCliente>();

            string _Str_Sql = "SELECT TTRCPAGOM.cidpago, TTRCPAGOM.ccliente " +
                                "FROM TTRCPAGOM " +
                                "WHERE (TTRCPAGOM.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') AND (TTRCPAGOM.cguia = '" + _Mtd_Sql(_P_Str_cguiadesp) + "') AND (TTRCPAGOM.cdelete = 0) " +
                                "ORDER BY TTRCPAGOM.cidpago ";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            int _int_cidpago, _int_ccliente;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _int_cidpago = Convert.ToInt32(row["cidpago"]);
                _int_ccliente = Convert.ToInt32(row["ccliente"]);

                _Cls_PagoCliente _Doc = new _Cls_PagoCliente
                {
                    cidpago = _int_cidpago.ToString(CultureInfo.InvariantCulture),
                    ccliente = _int_ccliente.ToString(CultureInfo.InvariantCulture)
                };

                _Lst_Retorno.Add(_Doc);
            }

            return _Lst_Retorno;
        }

        /// <summary>
        /// Per-company list of the guide's invoices, excluding both csinretencion and
        /// cpagotransferencia invoices, with each invoice's total computed as c_montotot_si_bs plus
        /// c_impuesto_bs; for example 900.00 + 100.00 = 1000.00. These totals are the starting
        /// point of the net amount in _Mtd_EsValidaCobranza.
        /// </summary>
        public static List<_Cls_CompaniaFactura> _Mtd_ObtenerTodosLosDocumentosSegunGuiaYCompania_EnGuia(string _P_Str_cgroupcomp, 
            string _P_Str_ccompany,string _P_Str_cguiadesp)
        {
            List<_Cls_CompaniaFactura> _Lst_Retorno = new List<_Cls_CompaniaFactura>();

            string _Str_Sql = "SELECT TGUIADESPACHOD.ccompany, TGUIADESPACHOD.cfactura, TFACTURAM.ccliente, (TFACTURAM.c_montotot_si_bs + TFACTURAM.c_impuesto_bs) as cmontototal " +
                                "FROM TGUIADESPACHOD INNER JOIN TFACTURAM ON TGUIADESPACHOD.cgroupcomp = TFACTURAM.cgroupcomp AND TGUIADESPACHOD.ccompany = TFACTURAM.ccompany AND TGUIADESPACHOD.cfactura = TFACTURAM.cfactura " +
                                "WHERE (TGUIADESPACHOD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcomp) + "') AND (TGUIADESPACHOD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                                "AND (TGUIADESPACHOD.cguiadesp = '" + _Mtd_Sql(_P_Str_cguiadesp) + "') AND (TFACTURAM.cdelete = 0) AND (TGUIADESPACHOD.c_fact_anul = 0) " +
                                "AND ((TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='1') OR (TGUIADESPACHOD.c_estatus='PAG' AND TGUIADESPACHOD.c_cancelaciontot='0')) " +
                                "AND (ISNULL(TGUIADESPACHOD.csinretencion,0)=0)  AND (ISNULL(TGUIADESPACHOD.cpagotransferencia,0)=0) ";
            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            string _Str_ccompany, _Str_cfactura, _Str_Cliente;
            double _dbl_MontoTotal;
            foreach (DataRow row in _Ds_Datos.Tables[0].Rows)
            {
                _Str_ccompany = row["ccompany"].ToString();
                _Str_cfactura = row["cfactura"].ToString();
                _Str_Cliente = row["ccliente"].ToString();
                _dbl_MontoTotal = Convert.ToDouble(row["cmontototal"]);

                _Cls_CompaniaFactura _Doc = new _Cls_CompaniaFactura
                {
                    ccompany = _Str_ccompany,
                    cfactura = _Str_cfactura,
                    ccliente = _Str_Cliente,
                    cmontototal = _dbl_MontoTotal
                };

                _Lst_Retorno.Add(_Doc);
            }

            return _Lst_Retorno;
        }
        
        /// <summary>
        /// Reads cmontocancel from the invoice's FACT detail row in the relation, with cdelete = 0.
        /// No row, NULL or unparsable text yields 0, and only the first row is read if several
        /// match.
        /// </summary>
        private static double _Mtd_ObtenerMontoCanceladoDocumento(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro,
            string _P_Str_ccliente, string _P_Str_cnumdocu)
        {
            double _Dbl_Retorno = 0;

            string _Str_Sql = "SELECT cmontocancel as cmontotal FROM TRELACCOBD " +
                               "WHERE (TRELACCOBD.cdelete = 0) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "')" +
                               " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '" +
                               _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Retorno);
            }

            return _Dbl_Retorno;
        }

        private static double _Mtd_ObtenerMontoCanceladoDocumentoDesdeElDetalle(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro,
           string _P_Str_ccliente, string _P_Str_cnumdocu)
        {
            double _Dbl_Retorno = 0;

            // Sums cmontodeefectivo over the TRELACCOBDD lines of the invoice in the relation. The
            // GROUP BY columns are all fixed by the WHERE clause, so at most one row comes back,
            // and no lines means no row and a result of 0.
            string _Str_Sql = "SELECT SUM(cmontodeefectivo) as cmontotal " +
                                "FROM TRELACCOBDD " +
                                "WHERE  (TRELACCOBDD.cgroupcomp = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBDD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "') " +
                                "AND (TRELACCOBDD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBDD.cnumdocu = '" + _Mtd_Sql(_P_Str_cnumdocu) + "') " +
                                "AND (TRELACCOBDD.ctipodocument = 'FACT') GROUP BY TRELACCOBDD.cgroupcomp, TRELACCOBDD.ccompany, TRELACCOBDD.cidrelacobro, " +
                                "TRELACCOBDD.cnumdocu, TRELACCOBDD.ctipodocument ";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Retorno);
            }

            return _Dbl_Retorno;
        }

        /// <summary>
        /// Adds up the credit notes in slots cnotacred1, cnotacred2 and cnotacred3 of the invoice's
        /// relation detail row, with one query per slot whose text differs only in the slot column.
        /// A note counts only if it is active and not deleted; an empty slot finds no row and adds
        /// nothing.
        /// </summary>
        private static double _Mtd_ObtenerMontoNCDocumento(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro,string _P_Str_ccliente, string _P_Str_cnumdocu)
        {
            double _Dbl_Retorno = 0;
            double _Dbl_Segundo = 0;
            string _Str_Sql;
            // The TRECMONETARIA row with cfecha_fin NULL decides the amount. A note created before
            // its cfecha_activo is multiplied by cfactor and rounded to two decimals; a later note
            // is taken as is. Example: a note of 250.00 with a factor of 0.5, dated before
            // activation, counts as 125.00.
            _Str_Sql = "SELECT CASE WHEN (TNOTACREDICC.cdateadd < TRECMONETARIA.cfecha_activo) THEN ROUND((TNOTACREDICC.ctotaldocu * TRECMONETARIA.cfactor),2) ELSE  TNOTACREDICC.ctotaldocu END as MontoTotal " +
                        "FROM TRELACCOBD INNER JOIN " +
                        "TNOTACREDICC ON TRELACCOBD.cgroupcompany = TNOTACREDICC.cgroupcomp AND TRELACCOBD.ccompany = TNOTACREDICC.ccompany AND " +
                        "TRELACCOBD.ccliente = TNOTACREDICC.ccliente AND TRELACCOBD.cnotacred1 = TNOTACREDICC.cidnotcredicc INNER JOIN " +
                        "TRECMONETARIA ON TRELACCOBD.ccompany = TRECMONETARIA.ccompany AND TRECMONETARIA.cfecha_fin IS NULL " +
                        "WHERE (TNOTACREDICC.cdelete = 0) AND (TRELACCOBD.cdelete = 0) AND (TNOTACREDICC.cactivo = 1) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '" 
                        + _Mtd_Sql(_P_Str_ccompany) + "') " +
                        " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '"
                        + _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                // TryParse overwrites _Dbl_Segundo, setting it to 0 on failure, so an unreadable
                // amount adds 0 rather than repeating the previous slot's value.
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Segundo);
                _Dbl_Retorno += _Dbl_Segundo;
            }


            _Str_Sql = "SELECT CASE WHEN (TNOTACREDICC.cdateadd < TRECMONETARIA.cfecha_activo) THEN ROUND((TNOTACREDICC.ctotaldocu * TRECMONETARIA.cfactor),2) ELSE  TNOTACREDICC.ctotaldocu END as MontoTotal " +
                       "FROM TRELACCOBD INNER JOIN " +
                       "TNOTACREDICC ON TRELACCOBD.cgroupcompany = TNOTACREDICC.cgroupcomp AND TRELACCOBD.ccompany = TNOTACREDICC.ccompany AND " +
                       "TRELACCOBD.ccliente = TNOTACREDICC.ccliente AND TRELACCOBD.cnotacred2 = TNOTACREDICC.cidnotcredicc INNER JOIN " +
                        "TRECMONETARIA ON TRELACCOBD.ccompany = TRECMONETARIA.ccompany AND TRECMONETARIA.cfecha_fin IS NULL " +
                       "WHERE (TNOTACREDICC.cdelete = 0) AND (TRELACCOBD.cdelete = 0) AND (TNOTACREDICC.cactivo = 1) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '"
                       + _Mtd_Sql(_P_Str_ccompany) + "') " +
                       " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '"
                       + _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT')";

            _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Segundo);
                _Dbl_Retorno += _Dbl_Segundo;
            }

            _Str_Sql = "SELECT CASE WHEN (TNOTACREDICC.cdateadd < TRECMONETARIA.cfecha_activo) THEN ROUND((TNOTACREDICC.ctotaldocu * TRECMONETARIA.cfactor),2) ELSE  TNOTACREDICC.ctotaldocu END as MontoTotal " +
                        "FROM TRELACCOBD INNER JOIN " +
                        "TNOTACREDICC ON TRELACCOBD.cgroupcompany = TNOTACREDICC.cgroupcomp AND TRELACCOBD.ccompany = TNOTACREDICC.ccompany AND " +
                        "TRELACCOBD.ccliente = TNOTACREDICC.ccliente AND TRELACCOBD.cnotacred3 = TNOTACREDICC.cidnotcredicc INNER JOIN " +
                                 "TRECMONETARIA ON TRELACCOBD.ccompany = TRECMONETARIA.ccompany AND TRECMONETARIA.cfecha_fin IS NULL   " +
                        "WHERE (TNOTACREDICC.cdelete = 0) AND (TRELACCOBD.cdelete = 0) AND (TNOTACREDICC.cactivo = 1) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '"
                        + _Mtd_Sql(_P_Str_ccompany) + "') " +
                        " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '"
                        + _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT')";
            _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Segundo);
                _Dbl_Retorno += _Dbl_Segundo;
            }

            return _Dbl_Retorno;
        }

        /// <summary>
        /// Returns the VAT retention voucher amount of the invoice's detail row, counted only when
        /// cretencioniva is '1'; otherwise it returns 0.
        /// </summary>
        private static double _Mtd_ObtenerMontoRetencionesDocumento(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro,
            string _P_Str_ccliente, string _P_Str_cnumdocu)
        {
            double _Dbl_Retorno = 0;

            string _Str_Sql = "SELECT cmontcompretiva FROM TRELACCOBD " +
                               "WHERE (TRELACCOBD.cdelete = 0) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "')" +
                               " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '" +
                               _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT') AND (cretencioniva = '1')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Retorno);
            }

            return _Dbl_Retorno;
        }

        /// <summary>
        /// Same lookup as the VAT retention, but for cmontcompretpat with cretencionpat = '1'; it
        /// returns 0 when the flag is not set or no row exists.
        /// </summary>
        private static double _Mtd_ObtenerMontoRetencionesPatenteDocumento(string _P_Str_cgroupcompany, string _P_Str_ccompany, string _P_Str_cidrelacobro,
            string _P_Str_ccliente, string _P_Str_cnumdocu)
        {
            double _Dbl_Retorno = 0;

            string _Str_Sql = "SELECT cmontcompretpat FROM TRELACCOBD " +
                               "WHERE (TRELACCOBD.cdelete = 0) AND (TRELACCOBD.cgroupcompany = '" + _Mtd_Sql(_P_Str_cgroupcompany) + "') AND (TRELACCOBD.ccompany = '" + _Mtd_Sql(_P_Str_ccompany) + "')" +
                               " AND (TRELACCOBD.cidrelacobro = '" + _Mtd_Sql(_P_Str_cidrelacobro) + "') AND (TRELACCOBD.ccliente = '" + _Mtd_Sql(_P_Str_ccliente) + "') AND (TRELACCOBD.cnumdocu = '" +
                               _Mtd_Sql(_P_Str_cnumdocu) + "') AND (TRELACCOBD.ctipodocument = 'FACT') AND (cretencionpat = '1')";

            DataSet _Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

            if (_Ds_Datos.Tables[0].Rows.Count > 0)
            {
                double.TryParse(_Ds_Datos.Tables[0].Rows[0][0].ToString(), out _Dbl_Retorno);
            }

            return _Dbl_Retorno;
        }

        /// <summary>
        /// The three states are numbered from 1, so a default-initialised value of 0 matches none
        /// of them.
        /// </summary>
        public enum _TiposEstadoCobranzaCliente : Int32
        {
            NadaCargado = 1,
            Incompleta = 2,
            Completa = 3
        }
    }
}
