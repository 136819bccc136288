/*
 * Shows a lookup list whose query and title depend on a numeric code, lets the user narrow it by
 * typing, and hands the chosen row back to the caller's text boxes. The constructor builds the SQL
 * with _Mtd_Consulta, which appends the caller's filter and, for withholding receipts, the
 * _Mtd_NoUsada condition, then binds the query result to the grid. Typing in the search box
 * rewrites the DataTable's RowFilter and does not query again. Accept or a double click runs
 * _Mtd_Aceptar, which fills the boxes, the public result fields and DialogResult OK, while Cancel
 * only sets DialogResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TELMELIX
{
    /// <summary>
    /// Diálogo de búsqueda por código: cada código tiene su consulta (_Mtd_Consulta), a la que se
    /// agrega el filtro del llamador. Al aceptar, escribe la columna _Int_Col1 de la fila elegida en
    /// la primera caja (y en su Tag la columna siguiente, la descripción) y la columna _Int_Col2 en
    /// la segunda caja. _Str_FrmResult queda con el valor elegido ("" si se canceló) y
    /// _Str_RutasPrefacturas con las tres primeras columnas de las filas seleccionadas.
    /// </summary>
    public partial class Frm_Busqueda2 : Form
    {
        /// <summary>
        /// Only codes 1 to 4 have names here; the other codes the switch handles are plain numbers.
        /// </summary>
        public enum _TituloBusqueda
        {
            BusquedaPlanCuenta = 1,
            BusquedaRetencionISLR = 2,
            BusquedaRetencionIVA = 3,
            BusquedaRetencionPatente = 4
        }

        /// <summary>
        /// Stays null until an accept, then holds one row per selected grid row and three columns.
        /// </summary>
        public string[,] _Str_RutasPrefacturas;
        public string _Str_FrmResult = "";

        private readonly int _Int_Codigo;
        private readonly TextBox _Txt_Valor1;
        private readonly TextBox _Txt_Valor2;
        /// <summary>
        /// Zero-based grid column indexes; a negative _Int_Col2 means the second box is not
        /// written.
        /// </summary>
        private readonly int _Int_Col1;
        private readonly int _Int_Col2;
        private readonly string _Str_Filtro;

        /// <summary>
        /// Single-box form: passes a null second box, column -1 and single selection, so only
        /// _Txt_Valor1 and its Tag are written.
        /// </summary>
        public Frm_Busqueda2(int _P_Int_Codigo, TextBox _P_Txt_Valor, int _P_Int_Col, string _P_Str_Filtro)
            : this(_P_Int_Codigo, _P_Txt_Valor, null, _P_Int_Col, -1, _P_Str_Filtro, false)
        {
        }

        public Frm_Busqueda2(int _P_Int_Codigo, TextBox _P_Txt_Valor1, TextBox _P_Txt_Valor2, int _P_Int_Col1, int _P_Int_Col2, string _P_Str_Filtro, bool _P_Bol_Multiple)
        {
            InitializeComponent();
            _Int_Codigo = _P_Int_Codigo;
            _Txt_Valor1 = _P_Txt_Valor1;
            _Txt_Valor2 = _P_Txt_Valor2;
            _Int_Col1 = _P_Int_Col1;
            _Int_Col2 = _P_Int_Col2;
            // A null filter becomes "" so that concatenating it into the SQL adds nothing.
            _Str_Filtro = _P_Str_Filtro ?? "";
            // Multi-selection decides whether SelectedRows can hold more than one row, and so the
            // row count of _Str_RutasPrefacturas.
            _Dg_Grid.MultiSelect = _P_Bol_Multiple;
            string _Str_Titulo;
            // Throws ArgumentException for a code the switch does not know, so construction fails
            // before any query runs.
            string _Str_Sql = _Mtd_Consulta(_Int_Codigo, _Str_Filtro, out _Str_Titulo);
            Text = _Str_Titulo;
            // The same three parameters go with every code, and a query uses only those it names;
            // @placa carries the caller's filter, which only code 14 reads.
            _Dg_Grid.DataSource = CLASES._Cls_Varios_Metodos._Mtd_Consulta(_Str_Sql, new SqlParameter("@comp", Frm_Padre._Str_Comp),
                new SqlParameter("@grupo", Frm_Padre._Str_GroupComp), new SqlParameter("@placa", _Str_Filtro));
        }

        /// <summary>
        /// La consulta y el título de cada código de búsqueda, con el filtro del llamador.
        /// </summary>
        private string _Mtd_Consulta(int _P_Int_Codigo, string _P_Str_Filtro, out string _P_Str_Titulo)
        {
            // The filter is pasted in right after the WHERE conditions, so it must be empty or
            // continue that clause. Where no space comes before it (for example codes 13, 15, 16
            // and 64), it needs its own leading space, as in " AND cplaca <> 'X'".
            switch (_P_Int_Codigo)
            {
                case (int)_TituloBusqueda.BusquedaPlanCuenta:
                    // Columna 0 el código de la cuenta; su nombre queda en el Tag.
                    _P_Str_Titulo = "Plan de cuentas";
                    return "SELECT ccount AS Cuenta, cname AS Descripción FROM TCOUNT WHERE ccompany = @comp" +
                        " AND ISNULL(cdelete,0)=0 " + _P_Str_Filtro + " ORDER BY ccount";
                case (int)_TituloBusqueda.BusquedaRetencionISLR:
                    // Columna 0 el monto retenido; el número del comprobante queda en el Tag.
                    _P_Str_Titulo = "Retenciones ISLR";
                    return "SELECT ctotretenido AS Monto, cidcomprobislr AS Comprobante, cproveedor AS Proveedor, cnumdocumafec AS [Documento afectado], cfechaemiislr AS Fecha " +
                        "FROM TCOMPROBANISLRC WHERE ccompany = @comp AND cdelete='0'" + _Mtd_NoUsada("TCOMPROBANISLRC", "cidcomprobislr", "ctipdocretislr") + " " + _P_Str_Filtro + " ORDER BY cidcomprobislr";
                case (int)_TituloBusqueda.BusquedaRetencionIVA:
                    _P_Str_Titulo = "Retenciones IVA";
                    return "SELECT cretenido AS Monto, cidcomprobret AS Comprobante, cproveedor AS Proveedor, cnumdocumafec AS [Documento afectado], cfechaemiret AS Fecha " +
                        "FROM TCOMPROBANRETC WHERE ccompany = @comp AND cdelete='0'" + _Mtd_NoUsada("TCOMPROBANRETC", "cidcomprobret", "ctipdocretiva") + " " + _P_Str_Filtro + " ORDER BY cidcomprobret";
                case (int)_TituloBusqueda.BusquedaRetencionPatente:
                    // Sólo los comprobantes aprobados, como los toma la reposición.
                    _P_Str_Titulo = "Retenciones de patente";
                    return "SELECT cretenido AS Monto, cidcomprobret AS Comprobante, cproveedor AS Proveedor, cnumdocumafec AS [Documento afectado], cfechaemiret AS Fecha " +
                        "FROM TCOMPROBANRETPAT WHERE ccompany = @comp AND caprobado='1' AND cdelete='0'" + _Mtd_NoUsada("TCOMPROBANRETPAT", "cidcomprobret", "ctipodocretpat") + " " + _P_Str_Filtro + " ORDER BY cidcomprobret";
                // Filters only on cdelete, with no company or group parameter and no ORDER BY.
                case 12:
                    _P_Str_Titulo = "Usuarios";
                    return "SELECT cuser AS [Usuario], cname AS [Nombre] FROM TUSER WHERE cdelete = 0 " + _P_Str_Filtro;
                // 13 a 16: control de despacho (Frm_ControlDespacho).
                case 13:
                    // Los transportes que esperan carga; el filtro del llamador excluye la placa que ya tiene.
                    _P_Str_Titulo = "Búsqueda de transportes disponibles";
                    return "SELECT RTRIM(cplaca) AS Placa, RTRIM(cmodelo) AS Modelo, ccapcarg AS [Capacidad Kg] FROM TTRANSPORTE WHERE cdelete = '0' AND cesperando = '1'" + _P_Str_Filtro;
                case 14:
                    // El filtro es la placa: los transportistas de ese transporte.
                    _P_Str_Titulo = "Búsqueda de transportistas";
                    // The filter is not concatenated here and is bound as @placa instead, so it
                    // must be the bare plate value.
                    return "SELECT ccedula AS Cédula, cnombre AS Nombre FROM TTRANSPORTISTA WHERE cdelete = '0' AND cplaca = @placa";
                case 15:
                    // Las rutas con pre-facturas sin pre-cargar: ruta, descripción y kilómetros.
                    _P_Str_Titulo = "Búsqueda de rutas de despacho";
                    // DISTINCT collapses rows of the view that repeat the same route, description
                    // and distance.
                    return "SELECT DISTINCT cidrutdespacho AS Ruta, cdescripcion AS Descripción, cdistanciakm AS Km FROM VST_PREFACTURASSEGUNRUTAS WHERE cgroupcomp = @grupo AND cprecarga = '0'" + _P_Str_Filtro;
                case 16:
                    // Las pre-facturas de las rutas; el llamador lee las filas por los nombres de columna.
                    _P_Str_Titulo = "Búsqueda de pre-facturas";
                    // Columns 0 to 2 are pre-factura, company and client, which are the three
                    // values _Mtd_Aceptar copies into _Str_RutasPrefacturas for each selected row.
                    return "SELECT VST_PREFACTURASSEGUNRUTAS.cpfactura AS [Pre-Factura], VST_PREFACTURASSEGUNRUTAS.ccompany AS Compañía, " +
                        "VST_PREFACTURASSEGUNRUTAS.c_nomb_comer AS Cliente, VST_PREFACTURASSEGUNRUTAS.cempaques AS Cajas, VST_PREFACTURASSEGUNRUTAS.cunidades AS Unidades, " +
                        "VST_PREFACTURASSEGUNRUTAS.Kilos AS Kilos, dbo.Fnc_Formatear(VST_PREFACTURASSEGUNRUTAS.c_monto_si) AS Total, " +
                        "CASE WHEN LEN(LTRIM(RTRIM(TCOTPEDFACM.cobservaciones))) > 0 THEN 'SI' ELSE 'NO' END AS Observación, CONVERT(VARCHAR, TCOTPEDFACM.c_fecha_pedido, 103) AS [Fec. Pedido], " +
                        "RTRIM(VST_PREFACTURASSEGUNRUTAS.cnamecanal) AS Canal, VST_PREFACTURASSEGUNRUTAS.c_rif AS c_rif, VST_PREFACTURASSEGUNRUTAS.ccliente AS ccliente, " +
                        "VST_PREFACTURASSEGUNRUTAS.cidrutdespacho AS cidrutdespacho, VST_PREFACTURASSEGUNRUTAS.Metros AS Metros, VST_PREFACTURASSEGUNRUTAS.Monto AS Monto, " +
                        "VST_PREFACTURASSEGUNRUTAS.ciudad AS ciudad, VST_PREFACTURASSEGUNRUTAS.c_factdevuelta AS c_factdevuelta, VST_PREFACTURASSEGUNRUTAS.cprecarga AS cprecarga, " +
                        "VST_PREFACTURASSEGUNRUTAS.c_facturaanul AS c_facturaanul " +
                        "FROM VST_PREFACTURASSEGUNRUTAS INNER JOIN TPREFACTURAM ON VST_PREFACTURASSEGUNRUTAS.cpfactura = TPREFACTURAM.cpfactura AND VST_PREFACTURASSEGUNRUTAS.ccompany = TPREFACTURAM.ccompany " +
                        "INNER JOIN TCOTPEDFACM ON TPREFACTURAM.cpedido = TCOTPEDFACM.cpedido AND TPREFACTURAM.ccompany = TCOTPEDFACM.ccompany " +
                        "WHERE VST_PREFACTURASSEGUNRUTAS.cgroupcomp = @grupo" + _P_Str_Filtro;
                // 64, 65, 66, 71 y 72: informe de efectividad de entrega. La caja muestra la primera
                // columna y guarda en su Tag la segunda, el código que va al informe.
                case 64:
                    _P_Str_Titulo = "Búsqueda de clientes";
                    return "SELECT c_nomb_comer AS Cliente, ccliente AS Código FROM TCLIENTE WHERE cgroupcomp = @grupo AND cdelete = '0'" + _P_Str_Filtro;
                case 65:
                    _P_Str_Titulo = "Búsqueda de rutas de despacho";
                    return "SELECT cdescripcion AS Ruta, cidrutdespacho AS Código FROM TRUTDESPACHOM WHERE cgroupcomp = @grupo" + _P_Str_Filtro;
                case 66:
                    _P_Str_Titulo = "Búsqueda de transportistas";
                    return "SELECT cnombre AS Transportista, ccedula AS Cédula FROM TTRANSPORTISTA WHERE cdelete = '0'" + _P_Str_Filtro;
                case 71:
                    _P_Str_Titulo = "Búsqueda de guías de despacho";
                    // The guide number is selected twice so that, with _Int_Col1 = 0, both the box
                    // text and its Tag (column 1) get the guide number.
                    return "SELECT cguiadesp AS Guía, cguiadesp AS Código, cplaca AS Placa FROM TGUIADESPACHOM WHERE cgroupcomp = @grupo" + _P_Str_Filtro;
                case 72:
                    _P_Str_Titulo = "Búsqueda de placas";
                    return "SELECT DISTINCT cplaca AS Placa, cplaca AS Código FROM TGUIADESPACHOM WHERE cgroupcomp = @grupo" + _P_Str_Filtro;
                default:
                    // Any code not listed ends up here, including 5 to 11 and 17 to 63.
                    throw new ArgumentException("Código de búsqueda desconocido: " + _P_Int_Codigo);
            }
        }

        /// <summary>
        /// Deja fuera las retenciones ya descontadas en otra reposición: la cuenta por pagar del
        /// comprobante (su tipo de TCONFIGCXP y su número) tiene cordenpaghecha en 1.
        /// </summary>
        private static string _Mtd_NoUsada(string _P_Str_Tabla, string _P_Str_Numero, string _P_Str_Tipo)
        {
            // Correlated subquery against the outer table: it matches provider, the document type
            // from the named TCONFIGCXP column, and the receipt number converted to VARCHAR. The
            // table and column names are joined in as identifiers, so callers pass names and not
            // values.
            return " AND NOT EXISTS (SELECT * FROM TFACTPPAGARM INNER JOIN TCONFIGCXP ON TCONFIGCXP.ccompany = TFACTPPAGARM.ccompany" +
                " WHERE TFACTPPAGARM.cgroupcomp = @grupo AND TFACTPPAGARM.ccompany = @comp AND TFACTPPAGARM.cproveedor = " + _P_Str_Tabla + ".cproveedor" +
                " AND TFACTPPAGARM.ctipodocument = TCONFIGCXP." + _P_Str_Tipo + " AND TFACTPPAGARM.cnumdocu = CONVERT(VARCHAR, " + _P_Str_Tabla + "." + _P_Str_Numero + ")" +
                " AND TFACTPPAGARM.cordenpaghecha = '1')";
        }

        /// <summary>
        /// Filters the rows already loaded in memory and never re-queries; it does nothing unless
        /// the DataSource is a DataTable.
        /// </summary>
        private void _Txt_Buscar_TextChanged(object sender, EventArgs e)
        {
            DataTable _Dt = _Dg_Grid.DataSource as DataTable;
            if (_Dt == null)
                return;
            // Quotes are doubled for the string literal in the expression, and [, % and * are
            // wrapped in brackets so LIKE treats them as plain characters; for example, 50%
            // becomes 50[%].
            string _Str_Texto = _Txt_Buscar.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string _Str_Filtro = "";
            if (_Str_Texto.Length > 0)
            {
                foreach (DataColumn _Col in _Dt.Columns)
                {
                    // Each column is converted to text, so number and date columns match too, and
                    // the conditions are joined with OR. With columns Cuenta and Descripción and
                    // the text ab, this gives CONVERT([Cuenta], 'System.String') LIKE '%ab%' OR
                    // CONVERT([Descripción], 'System.String') LIKE '%ab%'.
                    _Str_Filtro += (_Str_Filtro.Length > 0 ? " OR " : "") + "CONVERT([" + _Col.ColumnName + "], 'System.String') LIKE '%" + _Str_Texto + "%'";
                }
            }
            // An empty string clears the filter and shows every row again.
            _Dt.DefaultView.RowFilter = _Str_Filtro;
        }

        private void _Mtd_Aceptar()
        {
            // With no current row, as in an empty grid, nothing is written and the dialog stays
            // open.
            if (_Dg_Grid.CurrentRow == null)
                return;
            DataGridViewRow _Row = _Dg_Grid.CurrentRow;
            _Str_FrmResult = Convert.ToString(_Row.Cells[_Int_Col1].Value).Trim();
            _Txt_Valor1.Text = _Str_FrmResult;
            // The Tag is set only when a column follows _Int_Col1; for code 1 with column 0, the
            // box gets the account and the Tag gets Descripción.
            if (_Int_Col1 + 1 < _Dg_Grid.ColumnCount)
                _Txt_Valor1.Tag = Convert.ToString(_Row.Cells[_Int_Col1 + 1].Value).Trim();
            if (_Txt_Valor2 != null && _Int_Col2 >= 0)
                _Txt_Valor2.Text = Convert.ToString(_Row.Cells[_Int_Col2].Value).Trim();
            // Rebuilt on each accept. Columns stop at 3 or at ColumnCount, whichever is smaller,
            // so a two-column grid leaves the third entry of each row null.
            _Str_RutasPrefacturas = new string[_Dg_Grid.SelectedRows.Count, 3];
            for (int _Int_Fila = 0; _Int_Fila < _Dg_Grid.SelectedRows.Count; _Int_Fila++)
            {
                for (int _Int_Col = 0; _Int_Col < 3 && _Int_Col < _Dg_Grid.ColumnCount; _Int_Col++)
                    _Str_RutasPrefacturas[_Int_Fila, _Int_Col] = Convert.ToString(_Dg_Grid.SelectedRows[_Int_Fila].Cells[_Int_Col].Value).Trim();
            }
            // Setting DialogResult closes a dialog shown with ShowDialog and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void _Bt_Aceptar_Click(object sender, EventArgs e)
        {
            _Mtd_Aceptar();
        }

        private void _Dg_Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double click, which must not accept.
            if (e.RowIndex >= 0)
                _Mtd_Aceptar();
        }

        private void _Bt_Cancelar_Click(object sender, EventArgs e)
        {
            // Leaves the boxes and _Str_RutasPrefacturas as they were.
            DialogResult = DialogResult.Cancel;
        }
    }
}
