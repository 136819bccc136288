/*
 * Loads the detail rows of one reposición from a database view into the grid, sums them by
 * document type into the total boxes, and switches the editing controls on or off. _Mtd_Nuevo
 * resets the form through _Mtd_Ini and then disables everything except the type combo, leaving the
 * user to pick a type first. _Mtd_Habilitar reads the selected type, the selected entity and the
 * grid's row count, so its result depends on those being loaded before it runs. The shared Program
 * data contexts are replaced on each query, so every call reads fresh data from the connection
 * string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;
using TELMELIX.DataContext;
using TELMELIX.CLASES;
using System.Transactions;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Replaces the shared Program._Dat_Vistas context and builds a query over the detail view,
        /// filtered by group, company and the given id. The query is deferred, so the grid binding
        /// and each Any, Where and Sum below run as separate round trips against the database.
        /// </summary>
        public void _Mtd_ActualizarDetalle(int _P_Int_Reposicion)
        {
            this.Cursor = Cursors.WaitCursor;
            Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);
            var _Loc_Var_Rep = from CamposVST_REPOSICIONES_DET in Program._Dat_Vistas.VST_REPOSICIONES_DET
                              where (CamposVST_REPOSICIONES_DET.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)) && 
                              (CamposVST_REPOSICIONES_DET.ccompany == Frm_Padre._Str_Comp) && 
                              (CamposVST_REPOSICIONES_DET.cidreposiciones == _P_Int_Reposicion)
                               select new
                               {
                                    // Turns the detail-type byte into a label: 0 gives "FACTURA",
                                    // the enum values give their own labels, and any other value
                                    // gives an empty string.
                                    TipoDocumento = CamposVST_REPOSICIONES_DET.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente ? "RETENCIÓN PATENTE" : CamposVST_REPOSICIONES_DET.ctipodocumentodetalle == 0 ? "FACTURA" :
                                                    CamposVST_REPOSICIONES_DET.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo ? "ANTICIPO" : CamposVST_REPOSICIONES_DET.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR ? "RETENCION ISLR" : 
                                                    CamposVST_REPOSICIONES_DET.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA ? "RETENCION IVA" : "",
                                    Proveedor = CamposVST_REPOSICIONES_DET.c_nomb_comer,
                                    NºDocumento = CamposVST_REPOSICIONES_DET.cnumdocu,
                                    NºDocumentoAfectado = CamposVST_REPOSICIONES_DET.cnumdocumafec,
                                    NºControl = CamposVST_REPOSICIONES_DET.cnumdocuctrl,
                                    Concepto = CamposVST_REPOSICIONES_DET.cconcepto,                                    
                                    Monto = _Mtd_FormtadoMoneda(CamposVST_REPOSICIONES_DET.cmontototal),
                                    ciddreposiciones = CamposVST_REPOSICIONES_DET.ciddreposiciones,
                                    cmontototal = CamposVST_REPOSICIONES_DET.cmontototal,
                                    canticipogasto = CamposVST_REPOSICIONES_DET.canticipogasto,
                                    ctipodocumentodetalle = CamposVST_REPOSICIONES_DET.ctipodocumentodetalle
                               };

            // The id, raw amount, anticipo flag and type columns are bound but hidden; the totals
            // below read the same fields from the query.
            _Dg_Detalle.DataSource = _Loc_Var_Rep;
            _Dg_Detalle.Columns["Monto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            _Dg_Detalle.Columns["ciddreposiciones"].Visible = false;
            _Dg_Detalle.Columns["cmontototal"].Visible = false;
            _Dg_Detalle.Columns["canticipogasto"].Visible = false;
            _Dg_Detalle.Columns["ctipodocumentodetalle"].Visible = false;

            // The affected-document column stays visible only when the reintegros check returns
            // true.
            if (!_Cls_Varios_Metodos._Mtd_EstaActivoReintegros())
            {
                _Dg_Detalle.Columns["NºDocumentoAfectado"].Visible = false;
            }

            _Dg_Detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            decimal _Loc_Dec_TotalDocumentos = 0;
            decimal _Loc_Dec_TotalRetenciones = 0;
            decimal _Loc_Dec_TotalAnticipos = 0;
            decimal _Loc_Dec_TotalRetencionesISLR = 0;
            decimal _Loc_Dec_TotalRetencionesIVA = 0;
            decimal _Loc_Dec_TotalRetencionesPatente = 0;

            // The document total adds every row whose canticipogasto converts to false, whatever
            // its type. Each guard skips its Sum when no row matches, so that total stays at zero.
            if (_Loc_Var_Rep.Where(c => Convert.ToBoolean(c.canticipogasto) == false).Count() > 0)
            {
                _Loc_Dec_TotalDocumentos = _Loc_Var_Rep.Where(c => Convert.ToBoolean(c.canticipogasto) == false).Sum(c => c.cmontototal).Value;
            }
            if (_Loc_Var_Rep.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo))
            {
                _Loc_Dec_TotalAnticipos = _Loc_Var_Rep.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo).Sum(c => c.cmontototal).Value;
            }
            if (_Loc_Var_Rep.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR))
            {
                _Loc_Dec_TotalRetencionesISLR = _Loc_Var_Rep.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).Sum(c => c.cmontototal).Value;
            }
            if (_Loc_Var_Rep.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA))
            {
                _Loc_Dec_TotalRetencionesIVA = _Loc_Var_Rep.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).Sum(c => c.cmontototal).Value;
            }
            if (_Loc_Var_Rep.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente))
            {
                _Loc_Dec_TotalRetencionesPatente = _Loc_Var_Rep.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente).Sum(c => c.cmontototal).Value;
            }

            // Anticipos count as deductions together with the three retentions. For example,
            // documents 1000, anticipos 200, ISLR 30, IVA 48 and patente 10 give deductions of 288
            // and 712 to reponer.
            _Loc_Dec_TotalRetenciones = _Loc_Dec_TotalAnticipos + _Loc_Dec_TotalRetencionesISLR + _Loc_Dec_TotalRetencionesIVA + _Loc_Dec_TotalRetencionesPatente;
            decimal _Loc_Dec_Total = _Loc_Dec_TotalDocumentos - _Loc_Dec_TotalRetenciones;

            _Txt_TotalDocumentos.Text = _Mtd_FormtadoMoneda(_Loc_Dec_TotalDocumentos);
            _Txt_TotalAnticipos.Text = _Mtd_FormtadoMoneda(_Loc_Dec_TotalAnticipos);
            _Txt_TotalRetencionesISLR.Text = _Mtd_FormtadoMoneda(_Loc_Dec_TotalRetencionesISLR);
            _Txt_TotalRetencionesIVA.Text = _Mtd_FormtadoMoneda(_Loc_Dec_TotalRetencionesIVA);
            _Txt_TotalRetencionesPatente.Text = _Mtd_FormtadoMoneda(_Loc_Dec_TotalRetencionesPatente);
            _Txt_TotalReponer.Text = _Mtd_FormtadoMoneda(_Loc_Dec_Total);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enables or disables the editing controls together, with extra conditions on some of
        /// them. The entity combo works only for type "G". Search also needs an entity past the
        /// first item whose value is not "3". Descontar also needs grid rows and type "G". The
        /// single &amp; operators evaluate every operand.
        /// </summary>
        void _Mtd_Habilitar(bool _bol_Boleano)
        {
            _Cmb_TipoReposicion.Enabled = _bol_Boleano;
            _Txt_Motivo.Enabled = _bol_Boleano;
            _Cmb_Entidad.Enabled = _bol_Boleano & Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G";
            _Bt_Buscar.Enabled = _bol_Boleano & _Cmb_Entidad.SelectedIndex > 0 & Convert.ToString(_Cmb_Entidad.SelectedValue).Trim() != "3";
            _Bt_EditarMotivo.Enabled = _bol_Boleano;
            _Txt_Beneficiario.Enabled = _bol_Boleano;
            // Any selected entity value locks the beneficiary box, which overrides the flag set
            // just above.
            if ( _Cmb_Entidad.SelectedValue != null)
            {
                _Txt_Beneficiario.Enabled = false;
            }
            _Bt_Ingresar.Enabled = _bol_Boleano;
            _Bt_Descontar.Enabled = _bol_Boleano & _Dg_Detalle.RowCount > 0 & Convert.ToString(_Cmb_TipoReposicion.SelectedValue) == "G";
            _Bt_Descontar_RetencionISRL.Enabled = _bol_Boleano;
            _Bt_Descontar_RetencionIVA.Enabled = _bol_Boleano;
            _Bt_Descontar_RetencionPatente.Enabled = _bol_Boleano;
        }

        /// <summary>
        /// Reloads the type and entity combos before clearing the fields, and empties the grid.
        /// Approve and reject stay hidden until other code shows them again.
        /// </summary>
        public void _Mtd_Ini()
        {
            _Mtd_CargarCombo();
            _Mtd_CargarEntidades();

            _Txt_Reposicion.Text = "";
            _Txt_FechaEmision.Text = "";
            _Txt_Motivo.Text = "";
            _Txt_Entidad.Tag = "";
            _Txt_Entidad.Text = "";
            _Txt_Beneficiario.Text = "";
            _Txt_TotalReponer.Text = "";
            _Txt_TotalAnticipos.Text = "";
            _Txt_TotalDocumentos.Text = "";
            _Txt_Rif.Text = "";
            _Dg_Detalle.DataSource = null;
            _Bt_Aprobar.Visible = false;
            _Bt_Rechazar.Visible = false;
        }

        public void _Mtd_Nuevo()
        {
            _Mtd_Ini();
            // Disables every control, then re-enables only the type combo, so a new reposición
            // starts from choosing its type on tab 1.
            _Mtd_Habilitar(false);
            _Cmb_TipoReposicion.Enabled = true;
            _Tb_Tab.SelectedIndex = 1;
            _Cmb_TipoReposicion.Focus();
        }

        /// <summary>
        /// Replaces the shared Program._Dat_Tablas context and returns true when the stored detail
        /// table has at least one row for this id with canticipogasto equal to 0. It reads the
        /// table rather than the view used for the grid.
        /// </summary>
        private bool _Mtd_VerifDetalleReposicion(Int32 _P_Int_Reposicion)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            return (from Campos in Program._Dat_Tablas.TREPOSICIONESD
                    where (Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)) && 
                        (Campos.ccompany == Frm_Padre._Str_Comp) && 
                        (Campos.cidreposiciones == _P_Int_Reposicion) && 
                        (Campos.canticipogasto == Convert.ToInt32(0))
                    select Campos).Count() > 0;
        }  
    }
}
