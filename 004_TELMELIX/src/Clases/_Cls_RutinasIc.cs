/*
 * Checks, for the company code held in Frm_Padre._Str_Comp, whether a document, provider or client
 * already appears in a payment order that is not annulled or in a TICCOBRAM collection record.
 * Each public method builds one SQL SELECT by concatenating text, passing every caller value and
 * the company code through _Mtd_EscaparSql. It runs the query through
 * Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset and reads one column of the first returned
 * row. The methods share only that static company code and connection object, so they can be
 * called in any order. Each returns an id string when a row matches, an empty string when none
 * does, or "0" after showing an error box if running the query throws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;

namespace TELMELIX.Clases
{
    /// <summary>
    /// Holds only static helpers and has no instance fields, so an instance of the class adds
    /// nothing.
    /// </summary>
    public class _Cls_RutinasIc
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil, and the literal 'O''Neil' reads back as O'Neil. Null is returned as
        /// null, and concatenating null into the query string produces an empty literal ''.
        /// </summary>
        private static string _Mtd_EscaparSql(string _P_Str_Valor)
        {
            if (_P_Str_Valor == null)
                return null;
            return _P_Str_Valor.Replace("'", "''");
        }


        /// <summary>
        /// Looks up a payment order with canulado = 0 that lists the given document. The type name
        /// chooses both the detail table and the ctipodocument code. The four CXC names search
        /// TPAGOSCXCD and ignore _P_Str_CodigoProveedor, while the six CXP names search TPAGOSCXPD
        /// and also filter by provider. Only these ten names produce a query.
        /// </summary>
        public static string _Mtd_DocumentoSeEncuentraEnOrdenPagoNoAnulada(string _P_Str_CodigoProveedor, string _P_Str_TipoDocumento, string _P_Str_NumeroDocumento)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_IdOrden = "";

            switch (_P_Str_TipoDocumento)
            {

                // CXC documents are matched by company and document number only, because
                // TPAGOSCXCD is not filtered by provider in this branch.
                case "FACTURA CXC":
                case "NOTA DE DEBITO CXC":
                case "NOTA DE CREDITO CXC":
                case "AVISO DE COBRO CXC": 


                     _Local_Str_Sql += "SELECT     dbo.TPAGOSCXPM.cidordpago ";
                     _Local_Str_Sql += "FROM       dbo.TPAGOSCXPM INNER JOIN dbo.TPAGOSCXCD ON dbo.TPAGOSCXPM.ccompany = dbo.TPAGOSCXCD.ccompany AND dbo.TPAGOSCXPM.cidordpago = dbo.TPAGOSCXCD.cidordpago ";
                     // The annulled flag is read from the master row, so a document listed only in
                     // annulled orders yields no row and the result stays "".
                     _Local_Str_Sql += "WHERE     (dbo.TPAGOSCXPM.canulado = 0) AND (dbo.TPAGOSCXCD.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') AND (dbo.TPAGOSCXCD.cnumdocu = '" + _Mtd_EscaparSql(_P_Str_NumeroDocumento) + "') ";

                     // For any given CXC name exactly one of these tests is true, so a single type
                     // filter is appended; for example, "NOTA DE CREDITO CXC" adds ctipodocument =
                     // 'N/C'.
                     if (_P_Str_TipoDocumento == "FACTURA CXC")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXCD.ctipodocument = 'FACT') ";
                     if (_P_Str_TipoDocumento == "NOTA DE DEBITO CXC")
                         _Local_Str_Sql += " AND (dbo.TPAGOSCXCD.ctipodocument = 'N/D') ";
                     if (_P_Str_TipoDocumento == "NOTA DE CREDITO CXC")
                         _Local_Str_Sql += " AND (dbo.TPAGOSCXCD.ctipodocument = 'N/C') ";
                     if (_P_Str_TipoDocumento == "AVISO DE COBRO CXC")
                         _Local_Str_Sql += " AND (dbo.TPAGOSCXCD.ctipodocument = 'AVISOCXC') ";

                    break;


                case "FACTURA CXP":
                case "NOTA DE DEBITO CXP":
                case "NOTA DE CREDITO CXP":
                case "NOTA DE CREDITO PROVEEDOR CXP":
                case "NOTA DE DEBITO PROVEEDOR CXP":
                case "AVISO DE COBRO CXP":


                    _Local_Str_Sql = "";

                    _Local_Str_Sql += "SELECT     dbo.TPAGOSCXPM.cidordpago ";
                    // The join matches master and detail on company, order id, cgroupcomp and
                    // provider, so a detail row pairs only with the master row it belongs to.
                    _Local_Str_Sql += "FROM         dbo.TPAGOSCXPM INNER JOIN dbo.TPAGOSCXPD ON dbo.TPAGOSCXPM.ccompany = dbo.TPAGOSCXPD.ccompany AND dbo.TPAGOSCXPM.cidordpago = dbo.TPAGOSCXPD.cidordpago AND dbo.TPAGOSCXPM.cgroupcomp = dbo.TPAGOSCXPD.cgroupcomp AND dbo.TPAGOSCXPM.cproveedor = dbo.TPAGOSCXPD.cproveedor ";
                    _Local_Str_Sql += "WHERE     (dbo.TPAGOSCXPM.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') AND (dbo.TPAGOSCXPM.canulado = 0) AND (dbo.TPAGOSCXPD.cproveedor = '" + _Mtd_EscaparSql(_P_Str_CodigoProveedor) + "') AND (dbo.TPAGOSCXPD.cnumdocu = '" + _Mtd_EscaparSql(_P_Str_NumeroDocumento) + "') ";

                    // Trace: "NOTA DE CREDITO PROVEEDOR CXP" enters this branch and only the NCP
                    // test matches, so the query ends with ctipodocument = 'NCP'.
                    if (_P_Str_TipoDocumento == "FACTURA CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'FACT') ";
                    if (_P_Str_TipoDocumento == "NOTA DE DEBITO CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'N/D') ";
                    if (_P_Str_TipoDocumento == "NOTA DE CREDITO CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'N/C') ";
                    if (_P_Str_TipoDocumento == "NOTA DE CREDITO PROVEEDOR CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'NCP') ";
                    if (_P_Str_TipoDocumento == "NOTA DE DEBITO PROVEEDOR CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'NDP') ";
                    if (_P_Str_TipoDocumento == "AVISO DE COBRO CXP")
                        _Local_Str_Sql += " AND (dbo.TPAGOSCXPD.ctipodocument = 'AVISOCXP') ";


                    break;

            }

            try
            {
                // The first table of the dataset holds the SELECT's rows. There is no ORDER BY, so
                // when several orders match, the database decides which row comes first.
                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                // Only the first row is read, and a count of zero leaves the initial "" in place.
                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_IdOrden = _Local_Ds_Datos.Tables[0].Rows[0]["cidordpago"].ToString();
                }
            }
            catch
            {
                // "0" marks a failure and is kept apart from "" (no match). The message box is
                // shown before returning, so no exception reaches the caller.
                _Local_Str_IdOrden = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_IdOrden;

        }



        /// <summary>
        /// Follows the same steps as the payment-order lookup but reads collection records. CXC
        /// names search TICCOBRAD_CXC by number and company, and CXP names search TICCOBRAD_CXP and
        /// also match the provider. No annulled filter is applied, so any collection row that lists
        /// the document counts. Returns cidcobranzaic, "" or "0".
        /// </summary>
        public static string _Mtd_DocumentoSeEncuentraCobranza(string _P_Str_CodigoProveedor, string _P_Str_TipoDocumento, string _P_Str_NumeroDocumento)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_Cobranza = "";

            switch (_P_Str_TipoDocumento)
            {

                case "FACTURA CXC":
                case "NOTA DE DEBITO CXC":
                case "NOTA DE CREDITO CXC":
                case "AVISO DE COBRO CXC":


                    _Local_Str_Sql += "SELECT    dbo.TICCOBRAM.cidcobranzaic ";
                    _Local_Str_Sql += "FROM      dbo.TICCOBRAM INNER JOIN dbo.TICCOBRAD_CXC ON dbo.TICCOBRAM.cidcobranzaic = dbo.TICCOBRAD_CXC.cidcobranzaic AND dbo.TICCOBRAM.ccompany = dbo.TICCOBRAD_CXC.ccompany ";
                    // Company is checked on the detail table, and the join already ties master and
                    // detail to the same company.
                    _Local_Str_Sql += "WHERE    (dbo.TICCOBRAD_CXC.cnumdocu = '" + _Mtd_EscaparSql(_P_Str_NumeroDocumento) + "')  AND (dbo.TICCOBRAD_CXC.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "')";

                    if (_P_Str_TipoDocumento == "FACTURA CXC")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXC.ctipodocument = 'FACT') ";
                    if (_P_Str_TipoDocumento == "NOTA DE DEBITO CXC")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXC.ctipodocument = 'N/D') ";
                    if (_P_Str_TipoDocumento == "NOTA DE CREDITO CXC")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXC.ctipodocument = 'N/C') ";
                    if (_P_Str_TipoDocumento == "AVISO DE COBRO CXC")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXC.ctipodocument = 'AVISOCXC') ";

                    break;


                case "FACTURA CXP":
                case "NOTA DE DEBITO CXP":
                case "NOTA DE CREDITO CXP":
                case "NOTA DE CREDITO PROVEEDOR CXP":
                case "NOTA DE DEBITO PROVEEDOR CXP":
                case "AVISO DE COBRO CXP":


                    _Local_Str_Sql = "";

                    _Local_Str_Sql += "SELECT    dbo.TICCOBRAM.cidcobranzaic ";
                    // This join uses only the collection id and company, unlike the payment-order
                    // join, which also matches group and provider.
                    _Local_Str_Sql += "FROM         dbo.TICCOBRAM INNER JOIN  dbo.TICCOBRAD_CXP ON dbo.TICCOBRAM.cidcobranzaic = dbo.TICCOBRAD_CXP.cidcobranzaic AND  dbo.TICCOBRAM.ccompany = dbo.TICCOBRAD_CXP.ccompany ";
                    _Local_Str_Sql += "WHERE       (dbo.TICCOBRAD_CXP.cnumdocu = '" + _Mtd_EscaparSql(_P_Str_NumeroDocumento) + "') AND (dbo.TICCOBRAD_CXP.cproveedor = '" + _Mtd_EscaparSql(_P_Str_CodigoProveedor) + "') AND (dbo.TICCOBRAD_CXP.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') ";


                    if (_P_Str_TipoDocumento == "FACTURA CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'FACT') ";
                    if (_P_Str_TipoDocumento == "NOTA DE DEBITO CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'N/D') ";
                    if (_P_Str_TipoDocumento == "NOTA DE CREDITO CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'N/C') ";
                    if (_P_Str_TipoDocumento == "NOTA DE CREDITO PROVEEDOR CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'NCP') ";
                    if (_P_Str_TipoDocumento == "NOTA DE DEBITO PROVEEDOR CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'NDP') ";
                    if (_P_Str_TipoDocumento == "AVISO DE COBRO CXP")
                        _Local_Str_Sql += " AND (dbo.TICCOBRAD_CXP.ctipodocument = 'AVISOCXP') ";


                    break;

            }

            try
            {
                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_Cobranza = _Local_Ds_Datos.Tables[0].Rows[0]["cidcobranzaic"].ToString();
                }
            }
            catch
            {
                _Local_Str_Cobranza = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_Cobranza;

        }




        /// <summary>
        /// Checks whether the provider has any non-annulled payment order at all, reading only the
        /// master table TPAGOSCXPM. Returns the first order id, "" or "0".
        /// </summary>
        public static string _Mtd_ProveedorSeEncuentraEnOrdenPagoNoAnulada(string _P_Str_CodigoProveedor)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_IdOrden = "";

            try
            {



                _Local_Str_Sql += "SELECT dbo.TPAGOSCXPM.cidordpago ";
                _Local_Str_Sql += "FROM   dbo.TPAGOSCXPM ";
                _Local_Str_Sql += "WHERE  (dbo.TPAGOSCXPM.cproveedor = '" + _Mtd_EscaparSql(_P_Str_CodigoProveedor) + "') AND (dbo.TPAGOSCXPM.canulado = 0) AND (dbo.TPAGOSCXPM.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') ";


                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_IdOrden = _Local_Ds_Datos.Tables[0].Rows[0]["cidordpago"].ToString();
                }
            }
            catch
            {
                _Local_Str_IdOrden = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_IdOrden;

        }

        /// <summary>
        /// Checks whether the provider appears on a collection master row that has at least one
        /// TICCOBRAD_CXC detail row. The inner join drops master rows without CXC detail rows, so
        /// those give "".
        /// </summary>
        public static string _Mtd_ProveedorSeEncuentraCobranza(string _P_Str_CodigoProveedor)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_Cobranza = "";

            try
            {



                _Local_Str_Sql += "SELECT dbo.TICCOBRAM.cidcobranzaic ";
                _Local_Str_Sql += "FROM   dbo.TICCOBRAM INNER JOIN dbo.TICCOBRAD_CXC ON dbo.TICCOBRAM.cidcobranzaic = dbo.TICCOBRAD_CXC.cidcobranzaic AND dbo.TICCOBRAM.ccompany = dbo.TICCOBRAD_CXC.ccompany ";
                // The provider is matched on the master row, while the company is matched on the
                // detail row.
                _Local_Str_Sql += "WHERE  (dbo.TICCOBRAM.cproveedor = '" + _Mtd_EscaparSql(_P_Str_CodigoProveedor) + "') AND (dbo.TICCOBRAD_CXC.ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "')";


                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_Cobranza = _Local_Ds_Datos.Tables[0].Rows[0]["cidcobranzaic"].ToString();
                }
            }
            catch
            {
                _Local_Str_Cobranza = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_Cobranza;

        }


        /// <summary>
        /// Reads the view VST_DOCSCXCENORDENPAGO filtered by company and client. No canulado
        /// condition is added here, so any annulled-order filtering is whatever the view itself
        /// defines. Returns cidordpago, "" or "0".
        /// </summary>
        public static string _Mtd_ClienteSeEncuentraEnOrdenPagoNoAnulada(string _P_Str_CodigoCliente)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_IdOrden = "";

            try
            {



                _Local_Str_Sql += "SELECT cidordpago ";
                _Local_Str_Sql += "FROM   VST_DOCSCXCENORDENPAGO ";
                _Local_Str_Sql += "WHERE (ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') AND (ccliente = '" + _Mtd_EscaparSql(_P_Str_CodigoCliente) + "') ";


                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_IdOrden = _Local_Ds_Datos.Tables[0].Rows[0]["cidordpago"].ToString();
                }
            }
            catch
            {
                _Local_Str_IdOrden = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_IdOrden;

        }


        /// <summary>
        /// Works like the client payment-order check but reads the view VST_DOCSCXCENCOBRANZA.
        /// Returns the first cidcobranzaic, "" when the client has no row, or "0" after an error
        /// box.
        /// </summary>
        public static string _Mtd_ClienteSeEncuentraCobranza(string _P_Str_CodigoCliente)
        {

            string _Local_Str_Sql = "";
            string _Local_Str_Cobranza = "";

            try
            {



                _Local_Str_Sql += "SELECT cidcobranzaic ";
                _Local_Str_Sql += "FROM  VST_DOCSCXCENCOBRANZA ";
                _Local_Str_Sql += "WHERE (ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "') AND (ccliente = '" + _Mtd_EscaparSql(_P_Str_CodigoCliente) + "') ";

                DataSet _Local_Ds_Datos = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Local_Str_Sql);

                if (_Local_Ds_Datos.Tables[0].Rows.Count > 0)
                {
                    _Local_Str_Cobranza = _Local_Ds_Datos.Tables[0].Rows[0]["cidcobranzaic"].ToString();
                }
            }
            catch
            {
                _Local_Str_Cobranza = "0";
                MessageBox.Show("Lo sentimos, ha ocurrido un error inesperado. Por favor contacte al desarrollador.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            return _Local_Str_Cobranza;

        }

        

    }
}
