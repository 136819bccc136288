/*
 * Recomputes a CxP reposition's header from its stored detail lines and saves it together with the
 * values currently entered on the form. The detail lines for the active group and company are
 * summed into gross, exempt and tax amounts and into an amount to pay. Advance and withholding
 * lines are subtracted from that amount to pay. The single matching header row is then overwritten
 * and committed in one SubmitChanges call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using clslibraryconssa;
using TELMELIX.CLASES;
using TELMELIX.Clases;

namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Metodo que Modifica Maestra.
        /// </summary>
        /// <param name="_P_Int_Reposicion">Id de Reposicion de CxP</param>
        public void _Mtd_ModificarMaestra(int _P_Int_Reposicion, bool _P_Bol_Finalizar)
        {
            // A new data context is created on each call, so the header loaded below is tracked by
            // this context alone and reflects the database's current state.
            Program._Dat_Tablas = new TELMELIX.DataContext._Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            //Obtenemos el Monto de Importe a partir de la Situacion Actual del Detalle.
            decimal _P_Dec_Exento = 0, _P_Dec_Imp = 0, _P_Dec_MontoBR = 0;
            // This is a deferred LINQ to SQL query; every ToList, Count, Any or Sum below runs it
            // again against the database.
            var _Dat_DetM = from Campos in Program._Dat_Tablas.TREPOSICIONESD
                           where Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp) &&
                           Campos.ccompany == Frm_Padre._Str_Comp &&
                           Campos.cidreposiciones == _P_Int_Reposicion
                           select new
                           {
                               Campos.cmontosi,
                               Campos.cmontoexento,
                               Campos.cmontoimp,
                               Campos.cmontototal,
                               Campos.canticipogasto,
                               Campos.ctipodocumentodetalle
                           };

            // These sums run in memory after ToList, where a nullable Sum skips null amounts and
            // returns 0 for no rows, so Value is safe here even when the reposition has no detail.
            decimal _MontoBrutoSinIVA = _Dat_DetM.ToList().Select(c => c.cmontosi).Sum().Value;
            _P_Dec_Exento = _Dat_DetM.ToList().Select(c => c.cmontoexento).Sum().Value;
            _P_Dec_Imp = _Dat_DetM.ToList().Select(c => c.cmontoimp).Sum().Value;

            decimal _MontoGlobal = 0;
            decimal _MontoAjustesAplicar = 0;
            decimal _MontoAnticipos = 0;
            decimal _MontoRetencionesISLR = 0;
            decimal _MontoRetencionesIVA = 0;
            decimal _MontoRetencionesPatente = 0;

            // Only lines whose canticipogasto converts to false count toward the global amount.
            // These sums run in SQL, where an empty set sums to null, so each one is guarded by
            // Count or Any and its variable stays 0 otherwise.
            if (_Dat_DetM.Where(c => !Convert.ToBoolean(c.canticipogasto)).Count() > 0) _MontoGlobal = _Dat_DetM.Where(c => !Convert.ToBoolean(c.canticipogasto)).Select(c => c.cmontototal).Sum().Value;
            if (_Dat_DetM.Any(c=>c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo)) _MontoAnticipos = _Dat_DetM.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.Anticipo).Select(c => c.cmontototal).Sum().Value;
            if (_Dat_DetM.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR)) _MontoRetencionesISLR = _Dat_DetM.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionISLR).Select(c => c.cmontototal).Sum().Value;
            if (_Dat_DetM.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA)) _MontoRetencionesIVA = _Dat_DetM.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionIVA).Select(c => c.cmontototal).Sum().Value;
            if (_Dat_DetM.Any(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente)) _MontoRetencionesPatente = _Dat_DetM.Where(c => c.ctipodocumentodetalle == (byte)_TipoDocumentoReposicion.RetencionPatente).Select(c => c.cmontototal).Sum().Value;

            // Advance, ISLR, IVA and patente withholding lines are all subtracted. Example: global
            // 1000, advances 100, ISLR 50, IVA 30, patente 20 gives 1000 - 200 = 800 to pay.
            _MontoAjustesAplicar = _MontoAnticipos + _MontoRetencionesISLR + _MontoRetencionesIVA + _MontoRetencionesPatente;
            // The amount to pay can become negative if the adjustments exceed the global amount;
            // nothing here prevents that.
            decimal _MontoFinal = _MontoGlobal - _MontoAjustesAplicar;

            // Single throws if no header or more than one header matches the group, company and
            // reposition id.
            var _Dat_CabM = Program._Dat_Tablas.TREPOSICIONESM.Single(Campos => Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
                       && Campos.ccompany == Frm_Padre._Str_Comp && Campos.cidreposiciones == _P_Int_Reposicion);

            _Dat_CabM.ctipreposicion = Convert.ToChar(_Cmb_TipoReposicion.SelectedValue);
            _Dat_CabM.cfechaemision = CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ();
            // Accounting month and year both come from the same server date. Example: a server
            // date of March gives month 3 and that date's year, as converted by the
            // _Cls_ProcesosCont helpers.
            _Dat_CabM.cmontacco = Convert.ToInt32(_Cls_ProcesosCont._Mtd_ContableMes(_Cls_Formato._Mtd_fecha(CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate())));
            _Dat_CabM.cyearacco = Convert.ToInt32(_Cls_ProcesosCont._Mtd_ContableAno(_Cls_Formato._Mtd_fecha(CLASES._Cls_Varios_Metodos._Mtd_SQLGetDate())));
            //El Motivo de la Reposicion.
            _Dat_CabM.cdescripcionrepo = _Txt_Motivo.Text.Trim().ToUpper();
            // The balance to cancel stores the net amount after adjustments, while cmontototal
            // below is the plain gross plus exempt plus tax.
            _Dat_CabM.cmontocancelar = _MontoFinal;
            _Dat_CabM.cmontototal = _MontoBrutoSinIVA + _P_Dec_Exento + _P_Dec_Imp;
            _Dat_CabM.cmontosi = _MontoBrutoSinIVA;
            _Dat_CabM.cmontoimp = _P_Dec_Imp;
            _Dat_CabM.cmontoexento = _P_Dec_Exento;
            _Dat_CabM.cbeneficiario = _Txt_Beneficiario.Text.Trim().ToUpper();
            //Se Finaliza o no se Finaliza la Reposicion.
            _Dat_CabM.cestatusreposicion = Convert.ToByte(_P_Bol_Finalizar);
            // Every modification resets the signature status to 0.
            _Dat_CabM.cestatusfirma = 0;
            
            //Datos de Usuario (Modificacion).
            _Dat_CabM.cdateupd = CLASES._Cls_Varios_Metodos._Mtd_SQLGetDateServ();
            _Dat_CabM.cuserupd = Frm_Padre._Str_Use;

            _Dat_CabM.ctipoentidad = Convert.ToByte(Convert.ToInt32(_Cmb_Entidad.SelectedValue));
            _Dat_CabM.centidad = Convert.ToString(_Txt_Entidad.Tag);
            _Dat_CabM.crif = Convert.ToString(_Txt_Rif.Text);
            // Both the entity code and the beneficiary id are read from the text boxes' Tag
            // values, so those must have been set beforehand. An empty or non-numeric beneficiary
            // Tag makes this conversion throw before anything is saved.
            _Dat_CabM.cidbeneficiario = Convert.ToInt32(_Txt_Beneficiario.Tag);//Id Beneficiario Real.

            // Only the header is written; the detail rows are read but not changed.
            Program._Dat_Tablas.SubmitChanges();

        }
    }

}
