using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TELMELIX.Clases;

namespace TELMELIX.CLASES
{
    /// <summary>
    /// Contabilidad: el mes contable abierto, los comprobantes que anulan a otros y sus asientos
    /// auxiliares (TAUXILIARCONT), las cuentas inactivas, y la base de datos externa de
    /// retenciones (TCONFIGCXP.cretencionexterna, ccompanyretenexterna).
    /// </summary>
    public partial class _Cls_Varios_Metodos
    {
        /// <summary>Filas de la grilla en dos colores alternos.</summary>
        public static void _Mtd_FormatoDataGridView(DataGridView _P_Dg_Grid, Color _P_Col_Alterna, Color _P_Col_Fondo)
        {
            _P_Dg_Grid.RowsDefaultCellStyle.BackColor = _P_Col_Fondo;
            _P_Dg_Grid.AlternatingRowsDefaultCellStyle.BackColor = _P_Col_Alterna;
        }

        /// <summary>El arreglo con el nuevo largo, conservando sus elementos (ReDim Preserve).</summary>
        public static Array _Mtd_ArrayRedim(Array _P_Arr_Arreglo, int _P_Int_Largo)
        {
            Array _Arr_Nuevo = Array.CreateInstance(_P_Arr_Arreglo.GetType().GetElementType(), _P_Int_Largo);
            Array.Copy(_P_Arr_Arreglo, _Arr_Nuevo, Math.Min(_P_Arr_Arreglo.Length, _P_Int_Largo));
            return _Arr_Nuevo;
        }

        /// <summary>True si el mes contable de la compañía está abierto (TMESCONTABLE.ccerrado = 0).</summary>
        public static bool _Mtd_ValidaMesContableAbiertoCerrado(string _P_Str_Comp, string _P_Str_Mes, string _P_Str_Ano)
        {
            return _Mtd_Consulta("SELECT ccompany FROM TMESCONTABLE WHERE ccompany = @comp AND cmontacco = @mes AND cyearacco = @ano AND ccerrado = 0",
                new SqlParameter("@comp", _P_Str_Comp), new SqlParameter("@mes", Convert.ToInt32(_P_Str_Mes)),
                new SqlParameter("@ano", Convert.ToInt32(_P_Str_Ano))).Rows.Count > 0;
        }

        /// <summary>
        /// Crea, en el mes contable de hoy, el comprobante que anula al comprobante dado de la
        /// compañía actual. Devuelve su número.
        /// </summary>
        public string _Mtd_CrearComprobanteAnulacion(string _P_Str_IdComprob)
        {
            string _Str_Hoy = _Mtd_SQLGetDate().ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            return _Mtd_CrearComprobanteAnulacion_01(Frm_Padre._Str_Comp, Frm_Padre._Str_Use, _P_Str_IdComprob,
                _Cls_ProcesosCont._Mtd_ContableAno(_Str_Hoy), _Cls_ProcesosCont._Mtd_ContableMes(_Str_Hoy));
        }

        /// <summary>
        /// Crea el comprobante que anula al comprobante dado: del mismo tipo, en el año y mes
        /// contables dados, con el siguiente número de la compañía y el siguiente correlativo de su
        /// tipo y mes, y cada línea con el debe y el haber invertidos. Queda sin validar. Devuelve
        /// su número.
        /// </summary>
        public string _Mtd_CrearComprobanteAnulacion_01(string _P_Str_Comp, string _P_Str_Usuario, string _P_Str_IdComprob, string _P_Str_Ano, string _P_Str_Mes)
        {
            string _Str_Nuevo = Convert.ToString(_Mtd_Consulta("SELECT ISNULL(MAX(cidcomprob), 0) + 1 FROM TCOMPROBANC WHERE ccompany = @comp",
                new SqlParameter("@comp", _P_Str_Comp)).Rows[0][0]);
            DateTime _Dtm_Ahora = _Mtd_SQLGetDateServ();
            SqlParameter[] _Parametros()
            {
                return new[]
                {
                    new SqlParameter("@comp", _P_Str_Comp), new SqlParameter("@id", Convert.ToDecimal(_P_Str_IdComprob)),
                    new SqlParameter("@nuevo", Convert.ToDecimal(_Str_Nuevo)), new SqlParameter("@ano", Convert.ToInt32(_P_Str_Ano)),
                    new SqlParameter("@mes", Convert.ToInt32(_P_Str_Mes)), new SqlParameter("@usuario", _P_Str_Usuario),
                    new SqlParameter("@fecha", _Dtm_Ahora)
                };
            }
            _Mtd_Consulta("INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, cregdate, ctotdebe, ctothaber, " +
                "cdateadd, cuseradd, cstatus, clvalidado, canulado, cidcorrel) " +
                "SELECT ccompany, @nuevo, ctypcomp, LEFT('ANULACIÓN DE ' + ISNULL(cname, ''), 100), @ano, @mes, @fecha, ctothaber, ctotdebe, @fecha, @usuario, '0', 0, '0', " +
                "CONVERT(VarChar(50), (SELECT ISNULL(MAX(CONVERT(Int, c.cidcorrel)), 0) + 1 FROM TCOMPROBANC c WHERE c.ccompany = @comp " +
                "AND c.ctypcomp = TCOMPROBANC.ctypcomp AND c.cyearacco = @ano AND c.cmontacco = @mes)) " +
                "FROM TCOMPROBANC WHERE ccompany = @comp AND cidcomprob = @id", _Parametros());
            _Mtd_Consulta("INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, cdatedocu, ctotdebe, ctothaber, cdateadd, cuseradd) " +
                "SELECT ccompany, @nuevo, corder, ccount, cdescrip, ctdocument, cnumdocu, cdatedocu, ctothaber, ctotdebe, @fecha, @usuario " +
                "FROM TCOMPROBAND WHERE ccompany = @comp AND cidcomprob = @id", _Parametros());
            return _Str_Nuevo;
        }

        /// <summary>
        /// Los asientos auxiliares del comprobante que anula: los del comprobante original con la
        /// naturaleza invertida, en el año y mes contables dados.
        /// </summary>
        public void _Mtd_CrearAnulacionAuxiliarComprobanteContable(string _P_Str_Comp, string _P_Str_Usuario, string _P_Str_IdComprob, string _P_Str_Ano, string _P_Str_Mes, string _P_Str_IdComprobAnul)
        {
            _Mtd_Consulta("INSERT INTO TAUXILIARCONT (ccompany, cidcomprob, ccount, cidauxiliar, cdescrip, ctdocument, cnumdocu, cfechaemision, cfechavencimiento, " +
                "cmonto, cmontacco, cyearacco, cnaturaleza, cdateadd, cuseradd) " +
                "SELECT ccompany, @nuevo, ccount, cidauxiliar, cdescrip, ctdocument, cnumdocu, cfechaemision, cfechavencimiento, " +
                "cmonto, @mes, @ano, CASE WHEN cnaturaleza = 'D' THEN 'H' ELSE 'D' END, GETDATE(), @usuario " +
                "FROM TAUXILIARCONT WHERE ccompany = @comp AND cidcomprob = @id",
                new SqlParameter("@comp", _P_Str_Comp), new SqlParameter("@id", Convert.ToDecimal(_P_Str_IdComprob)),
                new SqlParameter("@nuevo", Convert.ToDecimal(_P_Str_IdComprobAnul)), new SqlParameter("@ano", Convert.ToInt32(_P_Str_Ano)),
                new SqlParameter("@mes", Convert.ToInt32(_P_Str_Mes)), new SqlParameter("@usuario", _P_Str_Usuario));
        }

        /// <summary>
        /// Un asiento auxiliar de una línea de comprobante de la compañía actual. Las fechas vienen
        /// como dd/MM/yyyy, el monto con punto decimal y la naturaleza como "D" (debe) o "H" (haber).
        /// </summary>
        public static void _Mtd_InsertAuxiliarCont(string _P_Str_IdComprob, string _P_Str_Cuenta, string _P_Str_Auxiliar, string _P_Str_Descrip,
            string _P_Str_TipoDoc, string _P_Str_NumDoc, string _P_Str_FechaEmision, string _P_Str_FechaVencimiento, string _P_Str_Monto,
            string _P_Str_Mes, string _P_Str_Ano, string _P_Str_Naturaleza)
        {
            _Mtd_Consulta("INSERT INTO TAUXILIARCONT (ccompany, cidcomprob, ccount, cidauxiliar, cdescrip, ctdocument, cnumdocu, cfechaemision, cfechavencimiento, " +
                "cmonto, cmontacco, cyearacco, cnaturaleza, cdateadd, cuseradd) " +
                "VALUES (@comp, @id, @cuenta, @auxiliar, @descrip, @tipodoc, @numdoc, @emision, @vencimiento, @monto, @mes, @ano, @naturaleza, GETDATE(), @usuario)",
                new SqlParameter("@comp", Frm_Padre._Str_Comp), new SqlParameter("@id", Convert.ToDecimal(_P_Str_IdComprob)),
                new SqlParameter("@cuenta", _P_Str_Cuenta), new SqlParameter("@auxiliar", _P_Str_Auxiliar),
                new SqlParameter("@descrip", _P_Str_Descrip), new SqlParameter("@tipodoc", _P_Str_TipoDoc), new SqlParameter("@numdoc", _P_Str_NumDoc),
                new SqlParameter("@emision", DateTime.ParseExact(_P_Str_FechaEmision, "dd/MM/yyyy", CultureInfo.InvariantCulture)),
                new SqlParameter("@vencimiento", DateTime.ParseExact(_P_Str_FechaVencimiento, "dd/MM/yyyy", CultureInfo.InvariantCulture)),
                new SqlParameter("@monto", decimal.Parse(_P_Str_Monto, CultureInfo.InvariantCulture)),
                new SqlParameter("@mes", Convert.ToInt32(_P_Str_Mes)), new SqlParameter("@ano", Convert.ToInt32(_P_Str_Ano)),
                new SqlParameter("@naturaleza", _P_Str_Naturaleza), new SqlParameter("@usuario", Frm_Padre._Str_Use));
        }

        /// <summary>Borra los asientos auxiliares de un comprobante.</summary>
        public static void _Mtd_EliminarAuxiliarCont(string _P_Str_Comp, string _P_Str_IdComprob)
        {
            _Mtd_Consulta("DELETE FROM TAUXILIARCONT WHERE ccompany = @comp AND cidcomprob = @id",
                new SqlParameter("@comp", _P_Str_Comp), new SqlParameter("@id", Convert.ToDecimal(_P_Str_IdComprob)));
        }

        /// <summary>True si alguna línea del comprobante de la compañía actual va a una cuenta inactiva (TCOUNT.cactivate = 0).</summary>
        public bool _Mtd_CuentasInactivas(string _P_Str_IdComprob)
        {
            return _Mtd_Consulta("SELECT TCOMPROBAND.ccount FROM TCOMPROBAND INNER JOIN TCOUNT ON TCOUNT.ccompany = TCOMPROBAND.ccompany AND TCOUNT.ccount = TCOMPROBAND.ccount " +
                "WHERE TCOMPROBAND.ccompany = @comp AND TCOMPROBAND.cidcomprob = @id AND TCOUNT.cactivate = 0",
                new SqlParameter("@comp", Frm_Padre._Str_Comp), new SqlParameter("@id", Convert.ToDecimal(_P_Str_IdComprob))).Rows.Count > 0;
        }

        /// <summary>True si las retenciones de la compañía actual se llevan también a la base de datos externa de retenciones.</summary>
        public static bool _Mtd_RetencionExterna()
        {
            return _Mtd_ConfigRetenExterna("cretencionexterna") == "1";
        }

        /// <summary>El código de la compañía actual en la base de datos externa de retenciones.</summary>
        public static string _Mtd_CompanyRetenExterna()
        {
            return _Mtd_ConfigRetenExterna("ccompanyretenexterna");
        }

        private static string _Mtd_ConfigRetenExterna(string _P_Str_Columna)
        {
            DataTable _Dt = _Mtd_Consulta("SELECT " + _P_Str_Columna + " FROM TCONFIGCXP WHERE ccompany = @comp", new SqlParameter("@comp", Frm_Padre._Str_Comp));
            return _Dt.Rows.Count > 0 ? Convert.ToString(_Dt.Rows[0][0]).Trim() : "";
        }

        /// <summary>True si la base de datos externa de retenciones responde.</summary>
        public static bool _Mtd_VerificarConexionExterna()
        {
            return _Mtd_ConexionResponde(Program._MyClsCnn._Mtd_ConexionExterna._g_Str_Stringconex);
        }

        /// <summary>Cierra las ventanas hijas de la ventana principal que tengan ese nombre.</summary>
        public void _Mtd_CerrarFormHijo(Frm_Padre _P_Frm_Padre, string _P_Str_Nombre)
        {
            foreach (Form _Frm_Hijo in _P_Frm_Padre.MdiChildren)
            {
                if (_Frm_Hijo.Name == _P_Str_Nombre)
                    _Frm_Hijo.Close();
            }
        }

        /// <summary>El siguiente número: el de la consulta (un max()) más uno, o 1 si no hay ninguno.</summary>
        public string _Mtd_Correlativo(string _P_Str_Sql)
        {
            object _Obj_Maximo = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Sql).Tables[0].Rows[0][0];
            return _Obj_Maximo is DBNull ? "1" : (Convert.ToInt64(_Obj_Maximo) + 1).ToString();
        }
    }
}
