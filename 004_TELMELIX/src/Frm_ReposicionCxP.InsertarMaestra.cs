/*
 * Reads and writes reposition header and detail rows for the current group and company. Two checks
 * count matching rows, and the insert builds a header row from the form's controls and the given
 * amounts and saves it. All three go through the shared Program._Dat_Tablas context: the checks
 * replace it with a new one, and the insert adds to whichever context is current.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELMELIX.DataContext;
using TELMELIX.CLASES;
using TELMELIX.Clases;
using System.Drawing.Printing;


namespace TELMELIX
{
    public partial class Frm_ReposicionCxP : Form
    {
        /// <summary>
        /// Returns true when the given reposition has at least one detail row with canticipogasto
        /// equal to 1.
        /// </summary>
        private bool _Mtd_VerifDetalleAnticipos(int _P_Int_Reposicion)
        {
            // Replacing the shared context here also changes the context that _Mtd_InsertarMaestra
            // later adds its row to.
            Program._Dat_Tablas = new
                _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            var _Lin_SQL =
            from Campos in Program._Dat_Tablas.TREPOSICIONESD
            where
            Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
            && Campos.ccompany == Frm_Padre._Str_Comp
            && Campos.cidreposiciones == _P_Int_Reposicion
            && Campos.canticipogasto == 1
            select Campos;

            // An empty result gives false. Convert.ToInt32 on the group code throws if that code
            // is not numeric.
            return _Lin_SQL.Count() > 0;
        }

        /// <summary>
        /// Returns true when the reposition's header row has ctipreposicion equal to 71.
        /// </summary>
        private bool _Mtd_ReposicionGastos(int _P_Int_Reposicion)
        {

            Program._Dat_Tablas = new
                _Dat_CntxTablasDataContext(Program._MyClsCnn._mtd_conexion._g_Str_Stringconex);

            var _Lin_SQL =
            from Campos in Program._Dat_Tablas.TREPOSICIONESM
            where
            Campos.cgroupcomp == Convert.ToInt32(Frm_Padre._Str_GroupComp)
            && Campos.ccompany == Frm_Padre._Str_Comp
            && Campos.cidreposiciones == _P_Int_Reposicion
            && Campos.ctipreposicion == 71
            select Campos;

            // If no header matches, including when the reposition number is unknown, the result is
            // false.
            return _Lin_SQL.Count() > 0;
        }

        /// <summary>
        /// cestatusreposicion becomes 1 when _P_Bol_Finalizar is true and 0 otherwise, and
        /// cestatusfirma starts at 0. A null entity Tag gives an empty centidad, and a null
        /// beneficiary Tag gives cidbeneficiario 0.
        /// </summary>
        public void _Mtd_InsertarMaestra(int _P_Int_Reposicion, decimal _P_Dec_MontoTotal, decimal _P_Dec_BaseImponible,
           decimal _P_Dec_Impuesto, decimal _P_Dec_MontoExento, bool _P_Bol_Finalizar)
        {
            //INSERTAR CABECERA
            TREPOSICIONESM _P_Tabla = new TREPOSICIONESM
            {
                cgroupcomp = Convert.ToInt32(Frm_Padre._Str_GroupComp),
                ccompany = Frm_Padre._Str_Comp,
                cidreposiciones = _P_Int_Reposicion,
                ctipreposicion = Convert.ToChar(_Cmb_TipoReposicion.SelectedValue),
                cfechaemision = _Cls_Varios_Metodos._Mtd_SQLGetDateServ(),
                cmontacco = Convert.ToInt32(_Cls_ProcesosCont._Mtd_ContableMes(_Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()))),
                cyearacco = Convert.ToInt32(_Cls_ProcesosCont._Mtd_ContableAno(_Cls_Formato._Mtd_fecha(_Cls_Varios_Metodos._Mtd_SQLGetDate()))),
                cdescripcionrepo = _Txt_Motivo.Text.Trim().ToUpper(),
                cmontototal = _P_Dec_MontoTotal,
                cmontosi = _P_Dec_BaseImponible,
                cmontoimp = _P_Dec_Impuesto,
                cmontoexento = _P_Dec_MontoExento,
                cbeneficiario = _Txt_Beneficiario.Text.Trim().ToUpper(),
                cdateadd = _Cls_Varios_Metodos._Mtd_SQLGetDateServ(),
                cuseradd = Frm_Padre._Str_Use,
                cestatusreposicion = Convert.ToByte(_P_Bol_Finalizar),
                cestatusfirma = 0,

                //TIPO ORIGEN DE LA REPOSICION
                ctipoentidad = Convert.ToByte(Convert.ToInt32(_Cmb_Entidad.SelectedValue)),
                centidad = Convert.ToString(_Txt_Entidad.Tag),
                crif = _Txt_Rif.Text,
                cidbeneficiario = Convert.ToInt32(_Txt_Beneficiario.Tag)
            };
            Program._Dat_Tablas.TREPOSICIONESM.InsertOnSubmit(_P_Tabla);
            // A database error, such as a duplicate key, is thrown here and the row is not saved.
            Program._Dat_Tablas.SubmitChanges();
        }
    }
}
