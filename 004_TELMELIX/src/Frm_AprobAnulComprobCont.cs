/*
 * Lists the current company's accounting vouchers whose canulado flag is '2', shows a chosen one
 * as a Crystal report, and lets the user approve or reject its annulment. The grid query fills the
 * Consulta tab. A row-header double click builds a header/detail query, loads it into the viewer
 * through _Mtd_CargarReporte and moves to the Reporte tab, which holds the approve, reject and
 * cancel buttons. _Int_estado records which tab is active, and _Tb_Tab_Selecting reads it to block
 * manual tab changes. Approval creates an annulment voucher, updates both vouchers in TCOMPROBANC,
 * then prints them in a confirm-and-retry loop before reloading the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.Data.SqlClient;
using TELMELIX.CLASES;
using TELMELIX.Report;

namespace TELMELIX
{
    public partial class Frm_AprobAnulComprobCont : Form
    {
        /// <summary>
        /// The instance is used for the two annulment-creating calls in _Btn_Aprobar_Click. The
        /// other _Cls_Varios_Metodos members used here are called statically.
        /// </summary>
        private readonly _Cls_Varios_Metodos _Cls_variosMetodos = new _Cls_Varios_Metodos(true);
        /// <summary>
        /// Holds 0 while the Consulta tab is the active view and 1 while the Reporte tab is.
        /// _Tb_Tab_Selecting uses it to cancel a switch to the other tab.
        /// </summary>
        private int _Int_estado;

        public Frm_AprobAnulComprobCont()
        {
            try
            {
                // If designer setup throws, the error is only shown and the form goes on being
                // constructed with whatever controls were created.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al inicializar el formulario (Frm_AprobAnulComprobCont / InitializeComponent)" + ex.Message,
                    "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //* .............. METODOS ........................
        private static string _Mtd_EscaparSql(string _P_Str_Valor)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal it is
            // concatenated into; for example AB'C becomes AB''C. Null passes through as null.
            return _P_Str_Valor == null ? null : _P_Str_Valor.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the pending-annulment grid and puts the form back in the consulta state. It is
        /// called on load, on cancel and after a finished print run.
        /// </summary>
        private void _Mtd_VistaConsultaPrincipal()
        {
            try
            {
                // The state is set before SelectedTab is assigned because that assignment raises
                // Selecting. With the old state 1, the handler would cancel the move back to
                // Consulta.
                _Int_estado = 0;
                _Tb_Tab.SelectedTab = _tabpConsulta;

                // Código joins type, month, year and correlative with dashes, with ISNULL turning
                // missing parts into 0. For example type 2, month 7, a null year and correlative
                // 15 give "2-7-0-15". Style 103 formats the date as dd/mm/yyyy.
                var _P_Str_Cadena =
                    "SELECT CONVERT(VARCHAR,ISNULL(ctypcomp,0))+'-'+CONVERT(VARCHAR,ISNULL(cmontacco,0))+'-'+CONVERT(VARCHAR,ISNULL(cyearacco,0))+'-'+CONVERT(VARCHAR,ISNULL(cidcorrel,0)) AS Código, " +
                    "cname AS Descripción, " +
                    "CONVERT(VARCHAR,cregdate,103) AS Fecha, cidcomprob, cmontacco, cyearacco " +
                    "FROM TCOMPROBANC " +
                    "WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp.Trim()) + "' AND canulado = '2'";
                // The three raw key columns are selected only so later handlers can read them from
                // the current row; they are hidden below.
                var _P_Dts_Detalles = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena.Trim());
                // An empty result clears the grid instead of leaving the previous rows bound.
                if (_P_Dts_Detalles.Tables[0].Rows.Count > 0)
                {
                    _Dg_Grid.DataSource = _P_Dts_Detalles.Tables[0];

                    // Each lookup is null-checked, so a column missing from the result is skipped
                    // rather than throwing.
                    var column = _Dg_Grid.Columns["cidcomprob"];
                    if (column != null) column.Visible = false;
                    column = _Dg_Grid.Columns["cmontacco"];
                    if (column != null) column.Visible = false;
                    column = _Dg_Grid.Columns["cyearacco"];
                    if (column != null) column.Visible = false;

                    // Switches from the designer's Fill mode to sizing by cell content once real
                    // data is bound.
                    _Dg_Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                    _Cls_Varios_Metodos._Mtd_FormatoDataGridView(_Dg_Grid, Color.Gainsboro, Color.White);
                }
                else
                {
                    // Unbinding here means a later approve or reject click has no current row.
                    // Reading CurrentCell then throws, and that handler's catch shows the alert.
                    _Dg_Grid.DataSource = null;
                    MessageBox.Show("No existen datos registrados", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de visualizar registro en grid principal (Frm_AprobAnulComprobCont / _Mtd_VistaConsultaPrincipal)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the host area and loads the pending list right away, so the user never sees an
        /// unbound grid.
        /// </summary>
        private void Frm_AprobAnulComprobCont_Load(object sender, EventArgs e)
        {
            try
            {
                Dock = DockStyle.Fill;
                _Mtd_VistaConsultaPrincipal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de cargar el formulario (Frm_AprobAnulComprobCont / Frm_AprobAnulComprobCont_Load)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the report for the row whose header was double clicked. _Dg_Grid_CellMouseEnter
        /// shows the hint label for this gesture.
        /// </summary>
        private void _Dg_Grid_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // State and tab change first, for the Selecting reason given in
                // _Mtd_VistaConsultaPrincipal. If no cell is current, the method then returns with
                // the Reporte tab already shown.
                _Int_estado = 1;
                _Tb_Tab.SelectedTab = _tabpReporte;

                _Lbl_DgInfo.Visible = false;

                if (_Dg_Grid.CurrentCell == null) return;
                Cursor = Cursors.WaitCursor;

                // Joins the voucher header with its detail lines and its accounting month. Because
                // the joins are inner, a voucher without detail rows or without a TMESCONTABLE row
                // yields no rows, and the viewer is cleared. Mascara repeats the dashed code built
                // for the grid.
                var _P_Str_Cadena =
                    "SELECT TCOMPROBANC.cidcomprob, TCOMPROBANC.ccompany, TCOMPROBANC.cname, TCOMPROBANC.cregdate, " +
                    "TCOMPROBAND.corder, TCOMPROBAND.ccount, TCOMPROBAND.cdescrip, TCOMPROBAND.ctotdebe, TCOMPROBAND.ctothaber, TCOMPROBAND.cnumdocu, TCOMPROBAND.ctdocument, TCOMPROBANC.ctotdebe AS TotalDebe, TCOMPROBANC.ctothaber AS TotalHaber, " +
                    "TCOMPROBANC.cyearacco, TCOMPROBANC.cmontacco, TCOMPROBANC.ctypcomp, TCOMPROBANC.cidcorrel,CONVERT(VARCHAR,ISNULL(TCOMPROBANC.ctypcomp,0))+'-'+CONVERT(VARCHAR,ISNULL(TCOMPROBANC.cmontacco,0))+'-'+CONVERT(VARCHAR,ISNULL(TCOMPROBANC.cyearacco,0))+'-'+CONVERT(VARCHAR,ISNULL(TCOMPROBANC.cidcorrel,0)) AS Mascara " +
                    "FROM TCOMPROBANC " +
                    "INNER JOIN TCOMPROBAND ON TCOMPROBANC.ccompany = TCOMPROBAND.ccompany AND TCOMPROBANC.cidcomprob = TCOMPROBAND.cidcomprob " +
                    "INNER JOIN TMESCONTABLE ON TCOMPROBANC.cyearacco = TMESCONTABLE.cyearacco AND TCOMPROBANC.cmontacco = TMESCONTABLE.cmontacco AND TCOMPROBAND.ccompany = TMESCONTABLE.ccompany " +
                    "WHERE TCOMPROBANC.ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "' AND TCOMPROBANC.cidcomprob='" +
                    _Mtd_EscaparSql(Convert.ToString(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value)) + "'";
                // False means the "(Anulado por el sistema)" caption in _Mtd_CargarReporte is not
                // set; this is the only call in this form.
                _Mtd_CargarReporte(_P_Str_Cadena.Trim(), false);

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de consultar y visualizar reporte del comprobante contable (Frm_AprobAnulComprobCont / _Dg_Grid_RowHeaderMouseDoubleClick)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Keeps tab navigation under code control. In state 0 the user cannot open Reporte without
        /// double clicking a row, and in state 1 the way back to Consulta is the Cancelar button or
        /// a finished approval.
        /// </summary>
        private void _Tb_Tab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Any other state value cancels nothing, so both tabs would be selectable.
                switch (_Int_estado)
                {
                    case 0:
                        if (e.TabPage == _tabpReporte)
                        {
                            e.Cancel = true;
                        }
                        break;
                    case 1:
                        if (e.TabPage == _tabpConsulta)
                        {
                            e.Cancel = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de controlar selección de pestañas del control Tab (Frm_AprobAnulComprobCont / _Tb_Tab_Selecting)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void _Dg_Grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column index -1 is the row header column, and RowIndex > -1 excludes the
                // top-left corner cell. The hint therefore shows only while the pointer is over a
                // data row's header.
                if (e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    _Lbl_DgInfo.Visible = true;
                }
                else
                {
                    _Lbl_DgInfo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de visualizar label notificador de acciones sobre el grid principal (Frm_AprobAnulComprobCont / _Dg_Grid_CellMouseEnter)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns to the list and re-queries it, so a request rejected while on the report tab
        /// disappears from the grid.
        /// </summary>
        private void _Btn_Cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                _Int_estado = 0;
                _Tb_Tab.SelectedTab = _tabpConsulta;

                _Mtd_VistaConsultaPrincipal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de cancelar proceso de anulación de un comprobante contable (Frm_AprobAnulComprobCont / _Btn_Cancelar_Click)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Runs the given query, binds the result to an rInfcomprobante report and shows it in the
        /// viewer. It fills the header text objects with company data read from TCOMPANY. The flag
        /// adds the system-annulment caption.
        /// </summary>
        private void _Mtd_CargarReporte(string _P_Str_Cadena, bool _P_Bol_AnuladoPorSistema)
        {
            try
            {
                var _P_Dts_Detalles = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena);
                // Renaming the table gives it the name vst_reportecomprobante, the same name
                // passed to REPORTESS when the vouchers are printed.
                _P_Dts_Detalles.Tables[0].TableName = "vst_reportecomprobante";
                if (_P_Dts_Detalles.Tables[0].Rows.Count > 0)
                {
                    // Receives the full query text; _Mtd_CargarComprobantes keeps only its WHERE
                    // clause.
                    _Mtd_CargarComprobantes(_P_Str_Cadena.Trim());

                    var _Frm_ReportView = new rInfcomprobante();

                    _Frm_ReportView.SetDataSource(_P_Dts_Detalles.Tables[0]);

                    // Each text object is looked up by name and skipped if absent or not a
                    // TextObject, so layout changes in the report do not throw here.
                    var section = _Frm_ReportView.ReportDefinition.Sections["Section1"];
                    var reportObject = section.ReportObjects["cabecera"] as TextObject;
                    // Each company field is a separate query. Rows[0] throws if the company row is
                    // missing, and the catch below then shows an alert before the viewer is
                    // updated.
                    if (reportObject != null)
                        reportObject.Text =
                            Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(
                                    "SELECT rtrim(cname) FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "'")
                                .Tables[0].Rows[0][0].ToString();

                    var reportObject1 = section.ReportObjects["rif"] as TextObject;
                    if (reportObject1 != null)
                        reportObject1.Text =
                            Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(
                                    "SELECT rtrim(crif) FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "'")
                                .Tables[0].Rows[0][0].ToString();

                    var reportObject3 = section.ReportObjects["Direccion"] as TextObject;
                    if (reportObject3 != null)
                        reportObject3.Text =
                            Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(
                                    "SELECT rtrim(caddressl) FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) +
                                    "'")
                                .Tables[0].Rows[0][0].ToString();

                    var reportObject4 = section.ReportObjects["Telefonos"] as TextObject;
                    if (reportObject4 != null)
                        reportObject4.Text =
                            Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(
                                    "SELECT rtrim(cphone1) FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) +
                                    "'")
                                .Tables[0].Rows[0][0].ToString();

                    var reportObject5 = section.ReportObjects["Email"] as TextObject;
                    if (reportObject5 != null)
                        reportObject5.Text =
                            Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(
                                    "SELECT rtrim(cemail) FROM TCOMPANY WHERE ccompany='" + _Mtd_EscaparSql(Frm_Padre._Str_Comp) + "'")
                                .Tables[0].Rows[0][0].ToString();

                    // Text12 is only overwritten when the flag is true; otherwise the report keeps
                    // its design-time text.
                    if (_P_Bol_AnuladoPorSistema)
                    {
                        var reportObject6 = section.ReportObjects["Text12"] as TextObject;
                        if (reportObject6 != null)
                            reportObject6.Text = "(Anulado por el sistema)";
                    }

                    _Rpv_Main.ReportSource = _Frm_ReportView;
                    _Rpv_Main.RefreshReport();
                }
                else
                {
                    // With no rows the viewer is cleared, so a previously shown voucher is not
                    // left on screen.
                    _Rpv_Main.ReportSource = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de cargar y visualizar reporte del comprobante contable (Frm_AprobAnulComprobCont / _Mtd_CargarReporte)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reuses the WHERE clause of the caller's query against a header-and-month join and
        /// collects the matching voucher ids into a local array. The array grows by one element per
        /// row.
        /// </summary>
        private static void _Mtd_CargarComprobantes(string _P_Str_Cadena)
        {
            try
            {
                var x = new string[0];
                // Substring starts at the first "WHERE" in the text. If none is found, IndexOf
                // gives -1, Substring throws, and the catch reports it. The kept clause names
                // TCOMPROBANC columns only, which this join still provides.
                _P_Str_Cadena =
                    "SELECT TCOMPROBANC.cidcomprob FROM TCOMPROBANC " +
                    "INNER JOIN TMESCONTABLE ON TCOMPROBANC.cyearacco = TMESCONTABLE.cyearacco " +
                    "AND TCOMPROBANC.cmontacco = TMESCONTABLE.cmontacco " +
                    "AND TCOMPROBANC.ccompany = TMESCONTABLE.ccompany " + _P_Str_Cadena.Substring(_P_Str_Cadena.IndexOf("WHERE", StringComparison.Ordinal));

                var _P_Dts_Detalles = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena);
                foreach (DataRow dtrow in _P_Dts_Detalles.Tables[0].Rows)
                {
                    // _Mtd_ArrayRedim is asked for a copy one slot longer, and the new last slot
                    // receives the trimmed id.
                    x = (string[])_Cls_Varios_Metodos._Mtd_ArrayRedim(x, x.Length + 1);
                    x[x.Length - 1] = Convert.ToString(dtrow["cidcomprob"].ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de cargar parámetros del comprobante para visualización del reporte (Frm_AprobAnulComprobCont / _Mtd_CargarComprobantes)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Approves the annulment for the current grid row, but only if its accounting month is
        /// open. Otherwise the request is set back to canulado '0', which drops it from the pending
        /// list on the next reload. All row values come from the hidden cidcomprob, cmontacco and
        /// cyearacco columns and the visible Código column.
        /// </summary>
        private void _Btn_Aprobar_Click(object sender, EventArgs e)
        {
            try
            {
                //'Valida mes contable acutal

                if (_Cls_Varios_Metodos._Mtd_ValidaMesContableAbiertoCerrado(
                        Frm_Padre._Str_Comp.Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cmontacco"].Value.ToString().Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cyearacco"].Value.ToString().Trim()))
                {
                    var _P_Str_Cadena = "";

                    // Declining the confirmation leaves both the voucher and its pending flag
                    // unchanged.
                    if (
                        MessageBox.Show(
                                "Confirme que desea realizar la anulación del comprobante contable # " +
                                _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["Código"].Value.ToString().Trim(),
                                "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;

                    // Creates the reversing voucher from the company, user, original id, year and
                    // month, in that argument order. The returned id links the two vouchers in the
                    // updates that follow.
                    var ci_nuevo =
                        _Cls_variosMetodos._Mtd_CrearComprobanteAnulacion_01(Frm_Padre._Str_Comp.Trim(),
                            Frm_Padre._Str_Use.Trim(),
                            _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().Trim(),
                            _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cyearacco"].Value.ToString().Trim(),
                            _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cmontacco"].Value.ToString().Trim());

                    // Marks the original voucher as annulled and records the new voucher's id in
                    // cidcomprobanul. This step removes it from the canulado '2' list.
                    _P_Str_Cadena = "update TCOMPROBANC set canulado = '1', cdateupd = getdate(), cuserupd = '" +
                                    _Mtd_EscaparSql(Frm_Padre._Str_Use.Trim()) + "', cidcomprobanul = '" + _Mtd_EscaparSql(ci_nuevo.Trim()) +
                                    "' where ccompany = '" +
                                    _Mtd_EscaparSql(Frm_Padre._Str_Comp.Trim()) + "' and\tcidcomprob = '" +
                                    _Mtd_EscaparSql(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().
                                        Trim()) + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena.Trim());

                    // Sets the newly created annulment voucher to status '1' and validated,
                    // stamped with the current user and server time.
                    _P_Str_Cadena = "UPDATE TCOMPROBANC SET cstatus = '1', clvalidado = '1', cvalidate = getdate(), " +
                                    "cdateupd = getdate(), cuserupd = '" + _Mtd_EscaparSql(Frm_Padre._Str_Use.Trim()) +
                                    "' WHERE ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp.Trim()) +
                                    "' AND cidcomprob = '" + _Mtd_EscaparSql(ci_nuevo.Trim()) + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_EjecutarSentencia(_P_Str_Cadena.Trim());

                    // Called after both TCOMPROBANC updates and receives the new voucher id as its
                    // last argument.
                    _Cls_variosMetodos._Mtd_CrearAnulacionAuxiliarComprobanteContable(Frm_Padre._Str_Comp.Trim(),
                        Frm_Padre._Str_Use.Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cyearacco"].Value.ToString().Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cmontacco"].Value.ToString().Trim(), ci_nuevo.Trim());


                    MessageBox.Show(
                            "La anulación del comprobante contable " +
                            _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["Código"].Value.ToString().Trim() +
                            " se realizo satisfactoriamente, se va a proceder a realizar la impresiòn de los documentos",
                            "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Prints the original and the annulment voucher together; the grid is reloaded
                    // inside the print method.
                    _Mtd_Imprimir_Comprobante_Contable(Frm_Padre._Str_Comp.Trim(),
                        _Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().Trim(), ci_nuevo.Trim());
                }
                else
                {
                    // A closed month does not annul the voucher; it rejects the request, just as
                    // _Btn_Rechazar_Click does.
                    MessageBox.Show(
                        "Solo pueden ser anulados los comprobantes contables correspondientes al mes y año contable activo.  Esta solicitud de anulación no procede...!",
                        "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    var _P_Str_Cadena = "update TCOMPROBANC set canulado = '0' where ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp.Trim()) +
                                        "' and\tcidcomprob = '" +
                                        _Mtd_EscaparSql(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().Trim()) + "'";
                    Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena.Trim());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de aprobar la solicitud de anulación del comprobante contable (Frm_AprobAnulComprobCont / _Btn_Aprobar_Click)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Repeats the print dialog and print until the user confirms the output was correct.
        /// Cancelling the dialog returns at once, skipping the closing message, the background
        /// refresh and the grid reload.
        /// </summary>
        private void _Mtd_Imprimir_Comprobante_Contable(string _P_Str_Compañia, string _P_Str_IdComprob, string _P_Str_IdComprobAnul)
        {
            try
            {
                var _Pritn_Dialog = new PrintDialog();

                while (true)
                {
                    // Each pass reopens the same PrintDialog, so printer choices from the previous
                    // attempt are kept.
                    if (_Pritn_Dialog.ShowDialog() != DialogResult.OK) return;

                    Cursor = Cursors.WaitCursor;

                    MessageBox.Show("Se va a proceder a imprimir el comprobante contable", "Información",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The record filter selects both voucher ids of the company, so one print run
                    // carries the original and its annulment. The boolean argument is passed
                    // straight to REPORTESS.
                    var _Frm_ReportImprimirxCodigo =
                        new REPORTESS(new[] { "vst_reportecomprobante" }, "", "T3.Report.rInfcomprobante", "Section1", "cabecera", "rif", "nit",
                            "ccompany = '" + _P_Str_Compañia.Trim() + "' and (cidcomprob = '" + _P_Str_IdComprob.Trim() + "' or cidcomprob = '" + _P_Str_IdComprobAnul + "')",
                            _Pritn_Dialog, true);

                    Cursor = Cursors.Default;

                    // Answering No closes and disposes this print form and loops back to the
                    // dialog. Yes closes it and leaves the loop.
                    if (MessageBox.Show("¿Los comprobantes contables se imprimieron correctamente...?", "Requerimiento",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
                    {
                        _Frm_ReportImprimirxCodigo.Close();
                        _Frm_ReportImprimirxCodigo.Dispose();
                        continue;
                    }

                    _Frm_ReportImprimirxCodigo.Close();
                    _Frm_ReportImprimirxCodigo.Dispose();
                    break;
                }

                MessageBox.Show("Proceso de anulación finalizado satisfactoriamente",
                    "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Queues _async_Default of the parent's container on a pool thread. If the form
                // has no MDI parent, the member access throws and the catch shows the alert.
                ThreadPool.QueueUserWorkItem(((Frm_Padre)MdiParent)._Frm_Contenedor._async_Default);
                _Mtd_VistaConsultaPrincipal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de imprimir comprobantes contables generados por la de anulación (Frm_AprobAnulComprobCont / _Mtd_Imprimir_Comprobante_Contable)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rejects the pending annulment request for the current row by setting canulado back to
        /// '0', after a yes/no confirmation.
        /// </summary>
        private void _Btn_Rechazar_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Confirme que desea rechazar la solicitud de anulación del comprobante contable seleccionado...?",
                        "Requerimiento", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // The row is identified by company and the hidden cidcomprob column. If no cell is
                // current, this line throws and the catch reports it.
                var _P_Str_Cadena = "update TCOMPROBANC set canulado = '0' where ccompany = '" + _Mtd_EscaparSql(Frm_Padre._Str_Comp.Trim()) + "' and\tcidcomprob = '" +
                                    _Mtd_EscaparSql(_Dg_Grid.Rows[_Dg_Grid.CurrentCell.RowIndex].Cells["cidcomprob"].Value.ToString().Trim()) + "'";
                Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_P_Str_Cadena.Trim());

                MessageBox.Show("Solicitud rechazada satisfactoriamente...!", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Error al momento de rechazar solicitud de anulación de un comprobante contable (Frm_AprobAnulComprobCont / _Btn_Rechazar_Click)" +
                    ex.Message, "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
