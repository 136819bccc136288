using System;
using System.Data;
using System.Data.SqlClient;
using TELMELIX.CLASES;

namespace TELMELIX
{
    /// <summary>
    /// El pago de un cliente en la cobranza: sólo las consultas que usa el diálogo de retención de
    /// patente (Frm_RC_RetencionPatente).
    /// </summary>
    public static class Frm_RC_Pago
    {
        /// <summary>True si el cliente del grupo de compañías es contribuyente especial.</summary>
        public static bool _Mtd_ClienteEsContribuyenteEspecial(string _P_Str_Cliente)
        {
            return _Cls_Varios_Metodos._Mtd_Consulta("SELECT ccliente FROM TCLIENTE WHERE cgroupcomp = @grupo AND ccliente = @cliente AND UPPER(RTRIM(c_tip_contribuy)) = 'ESPECIAL'",
                new SqlParameter("@grupo", Frm_Padre._Str_GroupComp), new SqlParameter("@cliente", _P_Str_Cliente ?? "")).Rows.Count > 0;
        }

        /// <summary>
        /// True si la factura de la guía ya tiene una retención de patente guardada (no borrada)
        /// en otro pago; con el pago vacío cuenta la de cualquier pago.
        /// </summary>
        public static bool _Mtd_ExisteRetencionPatenteGuardada(string _P_Str_Compania, string _P_Str_Guia, string _P_Str_Factura, string _P_Str_IdPago)
        {
            string _Str_Sql = "SELECT cfactura FROM TTRCRETENCIONPAT WHERE ccompany = @compania AND cguia = @guia AND cfactura = @factura AND ISNULL(cdelete, 0) = 0";
            if (!string.IsNullOrEmpty(_P_Str_IdPago))
            {
                _Str_Sql += " AND cidpago <> @pago";
            }
            return _Cls_Varios_Metodos._Mtd_Consulta(_Str_Sql, new SqlParameter("@compania", _P_Str_Compania ?? ""), new SqlParameter("@guia", _P_Str_Guia ?? ""),
                new SqlParameter("@factura", _P_Str_Factura ?? ""), new SqlParameter("@pago", _P_Str_IdPago ?? "")).Rows.Count > 0;
        }

        /// <summary>La base imponible de la factura: su monto sin impuesto (0 si no existe).</summary>
        public static double _Mtd_ObtenerMontoBaseImponible(string _P_Str_Compania, string _P_Str_Factura)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT c_montotot_si_bs FROM TFACTURAM WHERE ccompany = @compania AND cfactura = @factura",
                new SqlParameter("@compania", _P_Str_Compania ?? ""), new SqlParameter("@factura", _P_Str_Factura ?? ""));
            return _Dt.Rows.Count > 0 && _Dt.Rows[0][0] != DBNull.Value ? Convert.ToDouble(_Dt.Rows[0][0]) : 0;
        }

        /// <summary>
        /// El porcentaje de retención de patente que aplica el cliente a las facturas de la
        /// compañía (0 si no tiene).
        /// </summary>
        public static double _Mtd_ObtenerPorcentajeRetencionPatenteImpuesto(string _P_Str_Compania, string _P_Str_Cliente)
        {
            DataTable _Dt = _Cls_Varios_Metodos._Mtd_Consulta("SELECT TCLIENTE.cporcretpatente FROM TCLIENTE INNER JOIN TGROUPCOMPANYD ON TCLIENTE.cgroupcomp = TGROUPCOMPANYD.cgroupcomp " +
                "WHERE TGROUPCOMPANYD.ccompany = @compania AND TCLIENTE.ccliente = @cliente",
                new SqlParameter("@compania", _P_Str_Compania ?? ""), new SqlParameter("@cliente", _P_Str_Cliente ?? ""));
            return _Dt.Rows.Count > 0 && _Dt.Rows[0][0] != DBNull.Value ? Convert.ToDouble(_Dt.Rows[0][0]) : 0;
        }
    }
}
