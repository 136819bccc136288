/*
 * Saves the reposición form and fills its detail rows from the documents behind them. _Mtd_Guardar
 * checks the header fields, then either inserts a new master with a consecutive number and zero
 * amounts or updates the existing one, finishing it only when the detail checks pass and the user
 * answers Yes. _Mtd_ModificarDetalle finds the source document of one detail line (a
 * cheque-emission advance through LINQ views, or an ISLR, IVA or patent withholding voucher
 * through SQL) and copies its type, number, date, amount, supplier and affected document onto the
 * matching TREPOSICIONESD row. The two SQL helpers at the end pass text values through
 * _Mtd_EscaparSql before concatenating them.
 */
#region Business Services
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.CLASES;
using clslibraryconssa;
using System.Transactions;
using CrystalDecisions.CrystalReports.Engine;
using TELMELIX.DataContext;
using System.Linq.Expressions;
using System.Threading;
#endregion
namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {

        #region Metodos

        /// <summary>
        /// Rewrites one detail row (reposición + detail id) with the concept, account and the data
        /// of the source document whose code is _P_Int_CodigoDocumento; how that code is read
        /// depends on the document type.
        /// </summary>
        private void _Mtd_ModificarDetalle(int _P_Int_Reposicion, int _P_Int_ReposicionDetalle, _TipoDocumentoReposicion _P_TipoDocumentoReposicion, int _P_Int_CodigoDocumento, string _P_Str_ccuenta, string _P_Str_concepto)
        {
            // These start empty or null and are written to the row as they are when a lookup finds
            // nothing, so a missing document blanks the row's document fields rather than failing.
            string _Str_ctipodocumento = "", _Str_cnumdocu = "", _Str_cproveedor = "", _Str_cnumdocumafec = ""; DateTime? _Str_cfechaemision = null; decimal? _Str_cmontototal = null; int? _Int_OrdenPago = null;
            string _Str_Sql = ""; DataSet _Dts_Datos = new DataSet();

            switch (_P_TipoDocumentoReposicion)
            {
                // For an advance, the code is a cheque emission id; the payment order is derived
                // from it and then used to find the counted document for the account in
                // _Txt_Cuenta.Tag.
                case _TipoDocumentoReposicion.Anticipo:
                     Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
                    _Int_OrdenPago = _Mtd_OrdenPagoEmisionCheq(_P_Int_CodigoDocumento);
                    var _Var_Documento = (from Campos in Program._Dat_Vistas.VST_REPOS_ANTI_COUNT
                                      where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) 
                                      && Campos.ccompany == Frm_Padre._Str_Comp
                                      && Campos.cidordpago == _Int_OrdenPago
                                      && Campos.ccount == Convert.ToString(_Txt_Cuenta.Tag).Trim()
                                      select new { ctdocument = Campos.ctdocument, cnumdocu = Campos.cnumdocu });

                    // With no match, type and number stay empty; with several, only the first row
                    // is used.
                    if (_Var_Documento.Count() > 0)
                    {
                        _Str_ctipodocumento = _Var_Documento.ToList().First().ctdocument;
                        _Str_cnumdocu = _Var_Documento.ToList().First().cnumdocu;
                    }

                    // Single() throws when the cheque emission is missing or duplicated, so unlike
                    // the other lookups an unknown advance aborts the whole update.
                    var _Var_Documento_Ant = (from Campos in Program._Dat_Vistas.VST_CHEQUES_EMITIDOS
                                          where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) 
                                          && Campos.ccompany == Frm_Padre._Str_Comp 
                                          && Campos.cidemisioncheq == _P_Int_CodigoDocumento
                                          select new { cfechaemision = Campos.cfechaemision, cmontototal = Campos.cmontototal }).Single();

                    _Str_cfechaemision = _Var_Documento_Ant.cfechaemision;
                    _Str_cmontototal = _Var_Documento_Ant.cmontototal;

                    break;
                // The join on company pulls the withholding document type configured in
                // TCONFIGCXP, so the stored type comes from configuration, not from the voucher.
                case _TipoDocumentoReposicion.RetencionISLR:
                    _Str_Sql = "SELECT TCONFIGCXP.ctipdocretislr as ctipodocumento, cidcomprobislr AS cnumdocu, cfechaemiislr AS cfechaemision, ctotretenido As cmontototal, TCOMPROBANISLRC.cproveedor, cnumdocumafec  FROM TCOMPROBANISLRC INNER JOIN TCONFIGCXP ON TCOMPROBANISLRC.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANISLRC.ccompany='" + Frm_Padre._Str_Comp + "' and TCOMPROBANISLRC.cidcomprobislr='" + _P_Int_CodigoDocumento + "' and TCOMPROBANISLRC.cdelete='0'";
                    _Dts_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Dts_Datos.Tables[0].Rows.Count > 0)
                    {
                        _Str_ctipodocumento = _Dts_Datos.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_cnumdocu = _Dts_Datos.Tables[0].Rows[0]["cnumdocu"].ToString();
                        // Convert.ToDateTime and Convert.ToDecimal throw on a DBNull date or
                        // amount, so a voucher row with those columns empty stops the update.
                        _Str_cfechaemision = Convert.ToDateTime(_Dts_Datos.Tables[0].Rows[0]["cfechaemision"]);
                        _Str_cmontototal = Convert.ToDecimal(_Dts_Datos.Tables[0].Rows[0]["cmontototal"]);

                        _Str_cproveedor = _Dts_Datos.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_cnumdocumafec = _Dts_Datos.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }
                                        
                    break;
                case _TipoDocumentoReposicion.RetencionIVA:
                    _Str_Sql = "SELECT TCONFIGCXP.ctipdocretiva as ctipodocumento, cidcomprobret AS cnumdocu, cfechaemiret AS cfechaemision, cretenido As cmontototal, TCOMPROBANRETC.cproveedor, cnumdocumafec FROM TCOMPROBANRETC INNER JOIN TCONFIGCXP ON TCOMPROBANRETC.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANRETC.ccompany='" + Frm_Padre._Str_Comp + "' and TCOMPROBANRETC.cidcomprobret='" + _P_Int_CodigoDocumento + "' and TCOMPROBANRETC.cdelete='0'";
                    _Dts_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Dts_Datos.Tables[0].Rows.Count > 0)
                    {
                        _Str_ctipodocumento = _Dts_Datos.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_cnumdocu = _Dts_Datos.Tables[0].Rows[0]["cnumdocu"].ToString();
                        _Str_cfechaemision = Convert.ToDateTime(_Dts_Datos.Tables[0].Rows[0]["cfechaemision"]);
                        _Str_cmontototal = Convert.ToDecimal(_Dts_Datos.Tables[0].Rows[0]["cmontototal"]);

                        _Str_cproveedor = _Dts_Datos.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_cnumdocumafec = _Dts_Datos.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }

                    break;
                // Only approved (caprobado='1'), non-deleted patent vouchers are found; the
                // document type is read from the same ctipdocretiva setting as the IVA case.
                case _TipoDocumentoReposicion.RetencionPatente:
                    _Str_Sql = "SELECT TCONFIGCXP.ctipdocretiva as ctipodocumento, cidcomprobret AS cnumdocu, cfechaemiret AS cfechaemision, cretenido As cmontototal, TCOMPROBANRETPAT.cproveedor, cnumdocumafec FROM TCOMPROBANRETPAT INNER JOIN TCONFIGCXP ON TCOMPROBANRETPAT.ccompany = TCONFIGCXP.ccompany WHERE TCOMPROBANRETPAT.caprobado='1' and TCOMPROBANRETPAT.ccompany='" + Frm_Padre._Str_Comp + "' and TCOMPROBANRETPAT.cidcomprobret='" + _P_Int_CodigoDocumento + "' and TCOMPROBANRETPAT.cdelete='0'";
                    _Dts_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);

                    if (_Dts_Datos.Tables[0].Rows.Count > 0)
                    {
                        _Str_ctipodocumento = _Dts_Datos.Tables[0].Rows[0]["ctipodocumento"].ToString();
                        _Str_cnumdocu = _Dts_Datos.Tables[0].Rows[0]["cnumdocu"].ToString();
                        _Str_cfechaemision = Convert.ToDateTime(_Dts_Datos.Tables[0].Rows[0]["cfechaemision"]);
                        _Str_cmontototal = Convert.ToDecimal(_Dts_Datos.Tables[0].Rows[0]["cmontototal"]);

                        _Str_cproveedor = _Dts_Datos.Tables[0].Rows[0]["cproveedor"].ToString();
                        _Str_cnumdocumafec = _Dts_Datos.Tables[0].Rows[0]["cnumdocumafec"].ToString();
                    }

                    break;
            }
            // Fresh contexts are created so the row below is loaded and change-tracked by the same
            // context whose SubmitChanges saves it.
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            // Single() requires exactly one detail row for this group, company, reposición and
            // detail id; otherwise it throws before anything is written.
            var _Var_ConsultaED = (from c in Program._Dat_Tablas.TREPOSICIONESD
                                    where c.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) 
                                    && c.ccompany == Frm_Padre._Str_Comp 
                                    && c.cidreposiciones == _P_Int_Reposicion 
                                    && c.ciddreposiciones == _P_Int_ReposicionDetalle
                                    select c).Single();

            // The concept is stored trimmed and upper-cased; the account is stored as received.
            _Var_ConsultaED.cconcepto = _P_Str_concepto.Trim().ToUpper();
            _Var_ConsultaED.ccuentaexep = _P_Str_ccuenta;
            _Var_ConsultaED.ctipodocument = _Str_ctipodocumento;
            _Var_ConsultaED.cnumdocu = _Str_cnumdocu;
            _Var_ConsultaED.cfechaemision = _Str_cfechaemision;
            _Var_ConsultaED.cmontototal = _Str_cmontototal;
            _Var_ConsultaED.cidordpagoanticipo = _Int_OrdenPago;
            // The enum value itself is stored as a byte, so the detail row records which of the
            // four branches filled it.
            _Var_ConsultaED.ctipodocumentodetalle = (byte)_P_TipoDocumentoReposicion;

            _Var_ConsultaED.cproveedor = _Str_cproveedor;
            _Var_ConsultaED.cnumdocumafec = _Str_cnumdocumafec;
            Program._Dat_Tablas.SubmitChanges();
        }

        /// <summary>
        /// Returns true after a save and false when required header fields are missing or the
        /// detail fails _Mtd_EsValidoDetalle; error marks are set only in the first case.
        /// </summary>
        public bool _Mtd_Guardar()
        {
            _Er_Error.Dispose();
            bool _Bool_Error = true;

            // Saving needs motivo, beneficiario, rif, an entity chosen at an index above 0 and
            // entity text; any one missing goes to the error branch.
            if (_Bool_Error == true && (_Txt_Motivo.Text.Trim().Length > 0 && _Txt_Beneficiario.Text.Trim().Length>0 && (_Cmb_Entidad.SelectedIndex > 0 && _Txt_Entidad.Text.Trim().Length > 0) && (_Txt_Rif.Text.Trim().Length > 0)))
            {                
                //Se muestra la pregunta para guardar o no la informacion
                if (_Txt_Reposicion.Text.Trim().Length > 0)
                {
                    // An existing number means an edit. Only when the detail verification passes
                    // is the user offered to finish it; otherwise the master is saved unfinished
                    // without asking.
                    if (_Mtd_VerifDetalleReposicion(Convert.ToInt32(_Txt_Reposicion.Text)) == true)
                    {
                        if (_Mtd_EsValidoDetalle(Convert.ToInt32(_Txt_Reposicion.Text)))
                        {
                            // Yes saves the master as finished, No saves it unfinished; either way
                            // the container's refresh is queued afterwards.
                            if (MessageBox.Show("Desea finalizar la reposición", "Información", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                            {
                                _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), true);
                            }
                            else
                            {
                                _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                            }

                            // The container work runs on a thread-pool thread, and the form is
                            // reached through Application.OpenForms by name, so Frm_Padre must be
                            // open here.
                            ThreadPool.QueueUserWorkItem(((Frm_Padre)Application.OpenForms["Frm_Padre"])._Frm_Contenedor._async_Default);
                        }
                        else   //Debe agregar el detalle
                        {
                            // Returns without a message or any save when the detail is not valid.
                            return false;
                        }
                    }
                    else
                    {
                        _Mtd_ModificarMaestra(Convert.ToInt32(_Txt_Reposicion.Text), false);
                    }
                    MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _Mtd_Actualizar();
                    _Tb_Tab.SelectedIndex = 0;
                }
                else
                {
                    // A new reposición takes the next consecutive number and starts with four zero
                    // amounts, not finished; detail lines are added later.
                    _Mtd_InsertarMaestra(new _Cls_Consecutivos()._Mtd_Reposicion(), 0.0M, 0.0M, 0.0M, 0.0M, false);
                    MessageBox.Show("La operación ha sido realizada correctamente", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    _Mtd_Actualizar();
                    _Tb_Tab.SelectedIndex = 0;
                }
                return true;
            }
            else
            {
                if (_Bool_Error == false)
                {
                    _Er_Error.SetError(_Txt_Rif, "Por favor verifique que el valor introducido en la cédula o rif sea correcto");
                }
                // Each empty field gets its own mark; the motivo error sits on its edit button.
                if (_Txt_Motivo.Text.Trim().Length ==0)
                {
                    _Er_Error.SetError(_Bt_EditarMotivo, "Información Requerida!!!");
                }
                if (_Txt_Rif.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Rif, "Información Requerida!!!");
                }
                if (_Txt_Beneficiario.Text.Trim().Length == 0)
                {
                    _Er_Error.SetError(_Txt_Beneficiario, "Información Requerida!!!");
                }
                // Entity marks appear only for types G and C; for other types a missing entity
                // still fails the save but shows no entity mark. Example: type "G", entity index
                // 2, empty entity text marks only _Bt_Buscar.
                if ((Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G") || Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "C")
                {
                    if (!(_Cmb_Entidad.SelectedIndex > 0))
                    {
                        _Er_Error.SetError(_Cmb_Entidad, "Información Requerida!!!");
                    }

                    if ((_Cmb_Entidad.SelectedIndex > 0) && (_Txt_Entidad.Text.Trim().Length == 0))
                    {
                        _Er_Error.SetError(_Bt_Buscar, "Información Requerida!!!");
                    }
                }
                    
                return false;
            }
        }

        /// <summary>
        /// Sets cordenpaghecha to "1" or "0" on the payable document identified by supplier, type
        /// and number, stamping the server date and current user.
        /// </summary>
        private void _Mtd_MarcarRetencion(string _Str_cproveedor, string _Str_ctipodocument, string _Str_cnumdocu, bool _P_Bool_Usada)
        {
            string _Str_Valor = _P_Bool_Usada == true ? "1" : "0";
            // The WHERE covers group, company, supplier, type and number, so every matching row in
            // TFACTPPAGARM receives the same flag.
            string _Str_Sql = "UPDATE TFACTPPAGARM SET cordenpaghecha='" + _Str_Valor + "',cdateupd='" + _Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDateServ()) + "',cuserupd='" + Frm_Padre._Str_Use + "' " +
                "WHERE cgroupcomp='" + Frm_Padre._Str_GroupComp + "' AND ccompany='" + Frm_Padre._Str_Comp + "' AND cproveedor='" + _Mtd_EscaparSql(_Str_cproveedor) + "' AND ctipodocument='" + _Mtd_EscaparSql(_Str_ctipodocument) + "' AND cnumdocu='" + _Mtd_EscaparSql(_Str_cnumdocu) + "'";
            Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_Str_Sql);
        }

        /// <summary>
        /// Looks up a beneficiary by rif and returns nombre and apellido joined by a space,
        /// upper-cased, or "" when no row matches.
        /// </summary>
        private string _Mtd_DescripcionEntidad(int _P_Int_TipoEntidad, string _P_Str_Entidad)
        {
            string _Str_Sql = "";
            _Str_Sql = "SELECT cnombre + ' ' + capellido from VST_T3_BENEFICIARIOS where crif = '" + _Mtd_EscaparSql(_P_Str_Entidad) + "'";
            DataSet _Df_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Str_Sql);
            if (_Df_Datos.Tables[0].Rows.Count > 0)
            {
                return _Df_Datos.Tables[0].Rows[0][0].ToString().ToUpper();
            }
            else return "";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; null returns null.
        /// </summary>
        private static string _Mtd_EscaparSql(string _P_Str_Valor)
        {
            return _P_Str_Valor == null ? null : _P_Str_Valor.Replace("'", "''");
        }
        #endregion
    }
}
