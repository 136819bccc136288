/*
 * Adds one detail line to a reposition for a single source document, which is an advance paid by
 * cheque or an ISLR, IVA or patente retention voucher. For each document type it looks up the
 * document's type code, number, issue date, amount and, for retentions, the supplier and affected
 * document number. It then inserts a TREPOSICIONESD row through the shared Program._Dat_Tablas
 * context and submits it at once. ISLR and IVA retentions are then flagged through
 * _Mtd_MarcarRetencion.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing.Printing;

using TELMELIX.DataContext;


namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// _P_Int_CodigoDocumento holds a cheque issue id for Anticipo and a retention voucher id
        /// for the other types. For an enum value not handled below, no lookup runs and the row is
        /// stored with empty strings and null date, amount and payment order.
        /// </summary>
        private void _Mtd_InsertarDetalle(int _P_Int_Reposicion, int _P_Int_ReposicionDetalle, _TipoDocumentoReposicion _P_TipoDocumentoReposicion, int _P_Int_CodigoDocumento, string _P_Str_ccuenta, string _P_Str_concepto)
        {
            // These defaults are what gets stored when a lookup finds no row. Anticipo never sets
            // supplier or affected document, so both stay empty for it.
            string _Str_TipoDocumento = "", _Str_Documento = "", _Str_Proveedor = "";
            DateTime? _Dtt_FechaEmision = null;
            decimal? _Dec_Monto = null;
            // This stays null for every type except Anticipo, so only advances store a payment
            // order in cidordpagoanticipo.
            int? _Int_OrdenPago = null;
            string _Str_SqlConsulta = "";
            DataSet _Ds_ConsultaDocumento = null;
            string _Str_NDoc = "";

            switch (_P_TipoDocumentoReposicion)
            {
                case _TipoDocumentoReposicion.Anticipo:
                    // A new view context is created on each Anticipo call and stored in the shared
                    // Program._Dat_Vistas, replacing whatever instance other code was using.
                    Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
                    // The payment order is resolved from the cheque issue id, and the account
                    // query below is filtered by it.
                    _Int_OrdenPago = _Mtd_OrdenPagoEmisionCheq(_P_Int_CodigoDocumento);

                    // All four conditions must hold. The account comes from the Tag of
                    // _Txt_Cuenta, not its Text, so that Tag must already be set when this runs.
                    var _L_Qry_Reposicion1 = from Campos in Program._Dat_Vistas.VST_REPOS_ANTI_COUNT
                                            where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) 
                                            & Campos.ccompany == Frm_Padre._Str_Comp
                                            & Campos.cidordpago == _Int_OrdenPago
                                            & Campos.ccount == Convert.ToString(_Txt_Cuenta.Tag).Trim() 
                                            select new { Campos.ctdocument, Campos.cnumdocu };

                    // If several rows match, only the first supplies the type and number. If none
                    // match, both stay empty but the row is still inserted.
                    if (_L_Qry_Reposicion1.Count() > 0)
                    {
                        _Str_TipoDocumento = _L_Qry_Reposicion1.ToList().First().ctdocument;
                        _Str_Documento = _L_Qry_Reposicion1.ToList().First().cnumdocu;
                    }
                    

                    var _L_Qry_Reposicion2 = from Campos in Program._Dat_Vistas.VST_CHEQUES_EMITIDOS
                                            where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                                            & Campos.ccompany == Frm_Padre._Str_Comp
                                            & Campos.cidemisioncheq == _P_Int_CodigoDocumento
                                            select new { Campos.cfechaemision, Campos.cmontototal };
                    // Single() throws if the cheque issue id matches no row or more than one, and
                    // in that case nothing is inserted.
                    var _L_Obj_Cheque = _L_Qry_Reposicion2.Single();
                    _Dtt_FechaEmision = _L_Obj_Cheque.cfechaemision;
                    _Dec_Monto = _L_Obj_Cheque.cmontototal;

                break;
                case _TipoDocumentoReposicion.RetencionISLR:
                    // The document type code is not stored on the voucher. It comes from the
                    // company's TCONFIGCXP row through the join, and vouchers marked deleted are
                    // excluded.
                    _Str_SqlConsulta = "SELECT TCONFIGCXP.ctipdocretislr as ctipodocumento, cidcomprobislr AS cnumdocu, cfechaemiislr AS cfechaemision, ctotretenido As cmontototal, TCOMPROBANISLRC.cproveedor, cnumdocumafec  FROM TCOMPROBANISLRC INNER JOIN TCONFIGCXP ON TCOMPROBANISLRC.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANISLRC.ccompany='" + Frm_Padre._Str_Comp +
                      "' and TCOMPROBANISLRC.cidcomprobislr='" + _P_Int_CodigoDocumento + "' and TCOMPROBANISLRC.cdelete='0'";

                    _Ds_ConsultaDocumento = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_SqlConsulta);

                    // Only the first returned row is used. If the company has more than one
                    // TCONFIGCXP row, the join yields duplicates and the first one wins.
                    if (_Ds_ConsultaDocumento.Tables[0].Rows.Count > 0)
                    {
                        _Str_TipoDocumento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_Documento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocu"].ToString();
                        // A NULL date or amount in the result would make Convert throw, because
                        // DBNull cannot be converted.
                        _Dtt_FechaEmision = Convert.ToDateTime(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cfechaemision"]);
                        _Dec_Monto = Convert.ToDecimal(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cmontototal"]);
                        _Str_Proveedor = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_NDoc = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }
                break;
                case _TipoDocumentoReposicion.RetencionIVA:
                    // This has the same shape as the ISLR query but reads the IVA voucher table
                    // and the IVA type code from configuration.
                    _Str_SqlConsulta = "SELECT TCONFIGCXP.ctipdocretiva as ctipodocumento, cidcomprobret AS cnumdocu, cfechaemiret AS cfechaemision, cretenido As cmontototal, TCOMPROBANRETC.cproveedor, cnumdocumafec FROM TCOMPROBANRETC INNER JOIN TCONFIGCXP ON TCOMPROBANRETC.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANRETC.ccompany='" + Frm_Padre._Str_Comp +
                      "' and TCOMPROBANRETC.cidcomprobret='" + _P_Int_CodigoDocumento + "' and TCOMPROBANRETC.cdelete='0'";

                    _Ds_ConsultaDocumento = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_SqlConsulta);

                    if (_Ds_ConsultaDocumento.Tables[0].Rows.Count > 0)
                    {
                        _Str_TipoDocumento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_Documento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocu"].ToString();
                        _Dtt_FechaEmision = Convert.ToDateTime(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cfechaemision"]);
                        _Dec_Monto = Convert.ToDecimal(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cmontototal"]);
                        _Str_Proveedor = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_NDoc = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }
                    break;
                case _TipoDocumentoReposicion.RetencionPatente:
                    // Unlike ISLR and IVA, a patente voucher is found only when caprobado='1'. An
                    // unapproved voucher leaves every field at its default.
                    _Str_SqlConsulta = "SELECT TCONFIGCXP.ctipodocretpat as ctipodocumento, cidcomprobret AS cnumdocu, cfechaemiret AS cfechaemision, cretenido As cmontototal, TCOMPROBANRETPAT.cproveedor, cnumdocumafec FROM TCOMPROBANRETPAT INNER JOIN TCONFIGCXP ON TCOMPROBANRETPAT.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANRETPAT.caprobado='1' and TCOMPROBANRETPAT.ccompany='" + Frm_Padre._Str_Comp +
                      "' and TCOMPROBANRETPAT.cidcomprobret='" + _P_Int_CodigoDocumento + "' and TCOMPROBANRETPAT.cdelete='0'";

                    _Ds_ConsultaDocumento = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_SqlConsulta);

                    if (_Ds_ConsultaDocumento.Tables[0].Rows.Count > 0)
                    {
                        _Str_TipoDocumento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_Documento = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocu"].ToString();
                        _Dtt_FechaEmision = Convert.ToDateTime(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cfechaemision"]);
                        _Dec_Monto = Convert.ToDecimal(_Ds_ConsultaDocumento.Tables[0].Rows[0]["cmontototal"]);
                        _Str_Proveedor = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_NDoc = _Ds_ConsultaDocumento.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }
                break;
            }

            // canticipogasto is 1 for every document type. The enum's numeric value is kept in
            // ctipodocumentodetalle so the source type can be told apart later.
            TREPOSICIONESD _L_Obj_Reposicion = new TREPOSICIONESD
            {
                cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp),
                ccompany = Frm_Padre._Str_Comp,
                cidreposiciones = _P_Int_Reposicion,
                ciddreposiciones = _P_Int_ReposicionDetalle,
                ctipodocument = _Str_TipoDocumento,
                cnumdocu = _Str_Documento,
                cfechaemision = _Dtt_FechaEmision,
                cconcepto = _P_Str_concepto.Trim().ToUpper(),
                ccuentaexep = _P_Str_ccuenta,
                cmontototal = _Dec_Monto,
                canticipogasto = 1,
                cidordpagoanticipo = _Int_OrdenPago,
                ctipodocumentodetalle = (byte)_P_TipoDocumentoReposicion,
                cproveedor = _Str_Proveedor,
                cnumdocumafec = _Str_NDoc
            };
            // The concept is trimmed and upper-cased above, so a null _P_Str_concepto throws
            // before the row is queued.
            Program._Dat_Tablas.TREPOSICIONESD.InsertOnSubmit(_L_Obj_Reposicion);
            // The change is submitted right away, so the detail row is saved before any retention
            // is flagged. SubmitChanges also writes any other pending changes held in the shared
            // Program._Dat_Tablas context.
            Program._Dat_Tablas.SubmitChanges();
            // Only ISLR and IVA retentions are flagged as used, and they are matched by the
            // supplier, type and number read above. Patente retentions and advances are left
            // unflagged.
            switch (_P_TipoDocumentoReposicion)
            {
                case _TipoDocumentoReposicion.RetencionISLR:
                case _TipoDocumentoReposicion.RetencionIVA:
                    _Mtd_MarcarRetencion(_Str_Proveedor, _Str_TipoDocumento, _Str_Documento, true);
                    break;
            }
        }
    }
}
