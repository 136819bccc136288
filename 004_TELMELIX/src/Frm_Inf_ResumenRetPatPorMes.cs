/*
 * Shows a server-side report and exports the retention vouchers for the current company
 * (Frm_Padre._Str_Comp) over a date range chosen on the form. On load, the range is set to the
 * current calendar month and the viewer is pointed at the remote report. Any change to either date
 * re-runs the check that enables or disables both buttons. Consultar sends six parameters to the
 * report. Generar TXT runs a SQL query into the shared _dsExportaArchivo field and opens the save
 * dialog. The dialog's FileOk handler then writes that field's rows, so the export click must
 * always run before a file is written.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace TELMELIX
{
    public partial class Frm_Inf_ResumenRetPatPorMes : Form
    {
        #region "Metodos"
        public Frm_Inf_ResumenRetPatPorMes()
        {
            InitializeComponent();
        }
        #endregion

        #region "Formulario"
        private void Frm_Inf_ResumenRetPatPorMes_Load(object sender, EventArgs e)
        {
            try
            {
                // The range is built as day/month/year strings. For month 5 it runs from 01/5/year
                // to 01/6/year minus one day, the last day of month 5.
                int _IntMesIni = System.DateTime.Now.Month;
                int _IntAnoIni = System.DateTime.Now.Year;
                int _IntAnoFin = System.DateTime.Now.Year;
                int _IntMesFin = System.DateTime.Now.Month + 1;
                // December needs its own branch because month + 1 would be 13. The end becomes
                // 01/1/(year+1) minus one day, which is 31 December of the current year.
                if (System.DateTime.Now.Month == 12)
                {
                    _IntMesIni = 12;
                    _IntAnoFin = System.DateTime.Now.Year + 1;
                    _IntMesFin = 1;
                }
                _dtpFechaDesde.Value = Convert.ToDateTime("01/" + _IntMesIni + "/" + _IntAnoIni);
                // Subtracting one day from the first of the next month gives the last day of the
                // start month, whatever that month's length.
                _dtpFechaHasta.Value = (Convert.ToDateTime("01/" + _IntMesFin + "/" + _IntAnoFin)).AddDays(-1);

                //Lllenar el control reportviewer con el informe a visualizar
                _rVResPatProc.ServerReport.ReportServerUrl = new Uri(CLASES._Cls_Conexion._Str_ReportServerUrl);
                // The report name is appended directly to the configured base path, so that path
                // must already end with its separator.
                _rVResPatProc.ServerReport.ReportPath = CLASES._Cls_Conexion._Str_ReportPath + "Rpt_RetPatMunResumenPorMes";

                //Validacion Botones
                _Mtd_Valida_Botones();
            }
            catch (Exception _Ex)
            {
                // The cursor is reset here because the failure may have happened after another
                // handler left it as a wait cursor.
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error al cargar el formulario (" + this.Name + " / " + System.Reflection.MethodInfo.GetCurrentMethod().Name + ") " + _Ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _Bt_Find_Click(object sender, EventArgs e)
        {
            try
            {
                // The six parameter names must match the parameters declared in the server report,
                // or SetParameters fails.
                ReportParameter[] _ArrPar = new ReportParameter[6];

                this.Cursor = Cursors.WaitCursor;

                _ArrPar[0] = new ReportParameter("ccompany", Frm_Padre._Str_Comp.Trim());
                // The dates go to the report as the pickers' short-format display text, not as
                // DateTime values, so their format follows the machine's culture.
                _ArrPar[1] = new ReportParameter("fechadesde", _dtpFechaDesde.Text.Trim());
                _ArrPar[2] = new ReportParameter("fechahasta", _dtpFechaHasta.Text.Trim());
                // Company name, RIF and patente are looked up from the same trimmed company code
                // used in the first parameter.
                _ArrPar[3] = new ReportParameter("ncompany", CLASES._Cls_Varios_Metodos._Mtd_NombComp(Frm_Padre._Str_Comp.Trim()));
                _ArrPar[4] = new ReportParameter("rifcompany", CLASES._Cls_Varios_Metodos._Mtd_RifComp(Frm_Padre._Str_Comp.Trim()));
                _ArrPar[5] = new ReportParameter("patcompany", CLASES._Cls_Varios_Metodos._Mtd_PatenteComp(Frm_Padre._Str_Comp.Trim()));

                // Parameters must be set before Refresh so the server renders with the new range.
                _rVResPatProc.ServerReport.SetParameters(_ArrPar);
                _rVResPatProc.ServerReport.Refresh();
                _rVResPatProc.RefreshReport();

                this.Cursor = Cursors.Default;
            }
            catch (Exception _Ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error al generar el reporte (" + this.Name + " / " + System.Reflection.MethodInfo.GetCurrentMethod().Name + ") " + _Ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _Bt_Exportar_TXT_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only rows with canulado '0', caprobado '1' and cimpreso '1' are exported, and
                // single quotes in the spliced values are doubled to stay inside SQL literals. A
                // provider row with ccompany '0' joins for any company. The right('00' + ...)
                // pattern zero-pads a value, so month 3 becomes '03'. cglobal '1' maps to 'C' and
                // anything else to 'S'. ctdocumento 'FACT' maps to 'FT' and anything else to 'NA'.
                string _Cons_SQL = @"select B.cpatente, B.crif, right('0000' + ltrim(rtrim(year(A.cfechaemiret))),4) as 'cfechaemiretalo', 
                right('00' + ltrim(rtrim(month(A.cfechaemiret))),2) as 'cfechaemiretmes', 
                C.c_rif, case when C.cglobal = '1' then 'C' else 'S' end  as 'cglobal',
                right('00' + ltrim(rtrim(day(A.cfechaemidoc))),2) + '/' + 
                right('00' + ltrim(rtrim(month(A.cfechaemidoc))),2) + '/' +
                right('0000' + ltrim(rtrim(year(A.cfechaemidoc))),4) as 'cfechaemidoc',
                A.cnumdocumafec, A.cnumctrldocumafec, case when A.ctdocumento = 'FACT' then 'FT' else 'NA' end as 'ctdocumento',
                C.cnumpatente, 'NA' as 'nronc', 'NA' as 'nrofactafectada', A.cnumcomprobante, (A.ctotcaomp_siva + A.ctotmontexcento) as 'baseimponible',
                A.cporcnreten, C.ccodactividadecono, A.cretenido, C.cnumruc
                from TCOMPROBANRETPAT as A inner join TCOMPANY as B on A.ccompany = B.ccompany
                inner join TPROVEEDOR as C on A.cproveedor = C.cproveedor and (A.ccompany = C.ccompany or C.ccompany = '0')
                where (A.cfechaemiret between '" + _dtpFechaDesde.Text.Trim().Replace("'", "''") + @"' and '" + _dtpFechaHasta.Text.Trim().Replace("'", "''") + @"') and
                A.canulado = '0' and A.caprobado = '1' and A.cimpreso = '1' and
                A.ccompany = '" + Frm_Padre._Str_Comp.Trim().Replace("'", "''") + @"'
                order by A.ccompany, A.cidcomprobret, A.cfechaemiret ";
                // The result is kept in the field because _sfdGeneraTxt_FileOk reads it later,
                // after the dialog closes.
                _dsExportaArchivo = Program._MyClsCnn._mtd_conexion._Mtd_RetornarDataset(_Cons_SQL.Trim());

                if (_dsExportaArchivo.Tables[0].Rows.Count > 0)
                {
                    // Nothing is written here; the file is written only in FileOk, which fires
                    // when the user confirms a name, so Cancel produces no file.
                    _sfdGeneraTxt.ShowDialog();
                }
                else
                {
                    MessageBox.Show("No existen comprobantes de retención registrados para el periodo indicado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception _Ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Error al generar el archivo (" + this.Name + " / " + System.Reflection.MethodInfo.GetCurrentMethod().Name + ") " + _Ex, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void _dtpFechaDesde_ValueChanged(object sender, EventArgs e)
        {
            _Mtd_Valida_Botones();
        }

        private void _dtpFechaHasta_ValueChanged(object sender, EventArgs e)
        {
            _Mtd_Valida_Botones();
        }

        /// <summary>
        /// Both buttons share one rule: enabled when Desde is on or before Hasta, so a single-day
        /// range counts as valid. CompareTo compares the full DateTime, including the time part.
        /// </summary>
        private void _Mtd_Valida_Botones()
        {
            if (_dtpFechaDesde.Value.CompareTo(_dtpFechaHasta.Value) <= 0)
            {
                _Bt_ConsultarRpt.Enabled = true;
                _Bt_Exportar_TXT.Enabled = true;
            }
            else
            {
                _Bt_ConsultarRpt.Enabled = false;
                _Bt_Exportar_TXT.Enabled = false;
            }
        }

        /// <summary>
        /// Writes one line per exported row with 19 tab-separated, trimmed fields, in the same
        /// order as the query's column aliases. Opening the StreamWriter on an existing name
        /// overwrites that file.
        /// </summary>
        private void _sfdGeneraTxt_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Crear y abrir archivo para su escritura.

            StreamWriter _Text_Archivo = new StreamWriter(_sfdGeneraTxt.FileName.Trim());

            foreach (System.Data.DataRow _Drow in _dsExportaArchivo.Tables[0].Rows)
            {
                _Text_Archivo.WriteLine(_Drow["cpatente"].ToString().Trim() + "\t" + _Drow["crif"].ToString().Trim() + "\t" +
                    _Drow["cfechaemiretalo"].ToString().Trim() + "\t" + _Drow["cfechaemiretmes"].ToString().Trim() + "\t" +
                    _Drow["c_rif"].ToString().Trim() + "\t" + _Drow["cglobal"].ToString().Trim() + "\t" + _Drow["cfechaemidoc"].ToString().Trim() + "\t" +
                    _Drow["cnumdocumafec"].ToString().Trim() + "\t" + _Drow["cnumctrldocumafec"].ToString().Trim() + "\t" +
                    _Drow["ctdocumento"].ToString().Trim() + "\t" + _Drow["cnumpatente"].ToString().Trim() + "\t" + _Drow["nronc"].ToString().Trim() + "\t" +
                    _Drow["nrofactafectada"].ToString().Trim() + "\t" + _Drow["cnumcomprobante"].ToString().Trim() + "\t" +
                    _Drow["baseimponible"].ToString().Trim() + "\t" + _Drow["cporcnreten"].ToString().Trim() + "\t" +
                    _Drow["ccodactividadecono"].ToString().Trim() + "\t" + _Drow["cretenido"].ToString().Trim() + "\t" + _Drow["cnumruc"].ToString().Trim());
            }
            // Close flushes the buffered lines to disk and releases the file, so the success
            // message appears only after the data is written.
            _Text_Archivo.Close();
            MessageBox.Show("El archivo fue generado correctamente...!", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
