using System;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.DataContext;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// True si la reposición ya fue finalizada (cestatusreposicion 1). Como los otros métodos
        /// de consulta, crea un contexto nuevo para leer el estado actual y no el guardado en caché.
        /// </summary>
        private bool _Mtd_Finalizado(int _P_Int_Reposicion)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            return (from Campos in Program._Dat_Tablas.TREPOSICIONESM
                    where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                    && Campos.ccompany == Frm_Padre._Str_Comp
                    && Campos.cidreposiciones == _P_Int_Reposicion
                    && Campos.cestatusreposicion == 1
                    select Campos).Count() > 0;
        }

        /// <summary>
        /// True si la reposición ya no espera su aprobación: fue aprobada (cestatusfirma 1),
        /// rechazada (9), o devuelta a incompleta (cestatusreposicion 0), que es lo que hace el
        /// rechazo de este formulario (_Mtd_RechazarReposicion).
        /// </summary>
        private bool _Mtd_AprobadoRechazado(int _P_Int_Reposicion)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            return (from Campos in Program._Dat_Tablas.TREPOSICIONESM
                    where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                    && Campos.ccompany == Frm_Padre._Str_Comp
                    && Campos.cidreposiciones == _P_Int_Reposicion
                    && (Campos.cestatusfirma == 1 || Campos.cestatusfirma == 9 || Campos.cestatusreposicion == 0)
                    select Campos).Count() > 0;
        }

        /// <summary>
        /// Llena la pestaña de detalle con la cabecera de la reposición y sus líneas. Los combos se
        /// eligen sin sus eventos: el del tipo reescribe el motivo y el de la entidad borra el
        /// beneficiario, y aquí se muestran los datos guardados.
        /// </summary>
        private void _Mtd_CargarFormulario(int _P_Int_Reposicion)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            TREPOSICIONESM _Dat_CabM = Program._Dat_Tablas.TREPOSICIONESM.Single(Campos => Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                       && Campos.ccompany == Frm_Padre._Str_Comp && Campos.cidreposiciones == _P_Int_Reposicion);

            _Cmb_TipoReposicion.SelectedIndexChanged -= new EventHandler(_Cmb_TipoReposicion_SelectedIndexChanged);
            _Cmb_Entidad.SelectedIndexChanged -= new EventHandler(_Cmb_Entidad_SelectedIndexChanged);
            _Cmb_TipoReposicion.SelectedValue = Convert.ToString(_Dat_CabM.ctipreposicion);
            _Cmb_Entidad.SelectedValue = Convert.ToString(_Dat_CabM.ctipoentidad);
            _Cmb_TipoReposicion.SelectedIndexChanged += new EventHandler(_Cmb_TipoReposicion_SelectedIndexChanged);
            _Cmb_Entidad.SelectedIndexChanged += new EventHandler(_Cmb_Entidad_SelectedIndexChanged);

            _Txt_Reposicion.Text = _Dat_CabM.cidreposiciones.ToString();
            _Txt_FechaEmision.Text = _Dat_CabM.cfechaemision.HasValue ? _Cls_Formato._Mtd_fecha(_Dat_CabM.cfechaemision.Value) : "";
            _Txt_Motivo.Text = _Dat_CabM.cdescripcionrepo;
            _Txt_Entidad.Tag = _Dat_CabM.centidad;
            _Txt_Entidad.Text = _Mtd_DescripcionEntidad(Convert.ToInt32(_Dat_CabM.ctipoentidad), Convert.ToString(_Dat_CabM.centidad));
            _Txt_Rif.Text = _Dat_CabM.crif;
            _Txt_Beneficiario.Text = _Dat_CabM.cbeneficiario;
            _Txt_Beneficiario.Tag = _Dat_CabM.cidbeneficiario;

            _Mtd_ActualizarDetalle(_P_Int_Reposicion);
        }

        /// <summary>
        /// Borra una línea del detalle. Una retención ISLR o IVA se marcó como usada al agregarla
        /// (_Mtd_InsertarDetalle); al borrar la línea se libera.
        /// </summary>
        private void _Mtd_EliminarDetalleReposicion(int _P_Int_Reposicion, int _P_Int_ReposicionDetalle)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            TREPOSICIONESD _Dat_Det = (from Campos in Program._Dat_Tablas.TREPOSICIONESD
                                       where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                                       && Campos.ccompany == Frm_Padre._Str_Comp
                                       && Campos.cidreposiciones == _P_Int_Reposicion
                                       && Campos.ciddreposiciones == _P_Int_ReposicionDetalle
                                       select Campos).Single();

            Program._Dat_Tablas.TREPOSICIONESD.DeleteOnSubmit(_Dat_Det);
            Program._Dat_Tablas.SubmitChanges();

            if (_Dat_Det.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR || _Dat_Det.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA)
            {
                _Mtd_MarcarRetencion(_Dat_Det.cproveedor, _Dat_Det.ctipodocument, _Dat_Det.cnumdocu, false);
            }
        }

        /// <summary>
        /// La orden de pago de una emisión de cheque, o null si la emisión no existe. Lee el
        /// contexto de vistas que el llamador acaba de crear.
        /// </summary>
        private int? _Mtd_OrdenPagoEmisionCheq(int _P_Int_EmisionCheq)
        {
            return (from Campos in Program._Dat_Vistas.VST_CHEQUES_EMITIDOS
                    where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                    && Campos.ccompany == Frm_Padre._Str_Comp
                    && Campos.cidemisioncheq == _P_Int_EmisionCheq
                    select (int?)Campos.cidordpago).FirstOrDefault();
        }

        /// <summary>
        /// El monto de una emisión de cheque (el anticipo elegido), o null si no existe.
        /// </summary>
        private decimal? _Mtd_MontoEmisionCheq(int _P_Int_EmisionCheq)
        {
            Program._Dat_Vistas = new _Dat_CntxVistasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            return (from Campos in Program._Dat_Vistas.VST_CHEQUES_EMITIDOS
                    where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                    && Campos.ccompany == Frm_Padre._Str_Comp
                    && Campos.cidemisioncheq == _P_Int_EmisionCheq
                    select Campos.cmontototal).FirstOrDefault();
        }

        /// <summary>
        /// El monto guardado de una línea del detalle, o null si la línea no existe.
        /// </summary>
        private decimal? _Mtd_MontoReposicionDetalle(int _P_Int_Reposicion, int _P_Int_ReposicionDetalle)
        {
            Program._Dat_Tablas = new _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            return (from Campos in Program._Dat_Tablas.TREPOSICIONESD
                    where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                    && Campos.ccompany == Frm_Padre._Str_Comp
                    && Campos.cidreposiciones == _P_Int_Reposicion
                    && Campos.ciddreposiciones == _P_Int_ReposicionDetalle
                    select Campos.cmontototal).FirstOrDefault();
        }

        /// <summary>
        /// Fecha de la reconversión monetaria de 2018: desde ese día los montos van en bolívares
        /// soberanos, 100.000 bolívares fuertes cada uno. Esta versión trabaja hasta la
        /// reconversión de 2021 (ver Frm_Contenedor._Mtd_VerificarVersionT3).
        /// </summary>
        private static readonly DateTime _Dt_Reconversion2018 = new DateTime(2018, 8, 20);
        private const decimal _Dec_FactorReconversion2018 = 100000M;

        /// <summary>
        /// Lleva un monto de un documento de la fecha dada a la moneda vigente, para compararlo con
        /// los montos de la reposición: antes de la reconversión de 2018 se divide entre 100.000.
        /// </summary>
        private decimal _Mtd_ConversionTotalPesos(decimal _P_Dec_Monto, DateTime _P_Dt_Fecha)
        {
            if (_P_Dt_Fecha < _Dt_Reconversion2018)
                return Math.Round(_P_Dec_Monto / _Dec_FactorReconversion2018, 2);
            return _P_Dec_Monto;
        }
    }
}
