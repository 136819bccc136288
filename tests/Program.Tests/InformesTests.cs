/*
 * Drives the report forms through their controls as a user would. Each test fills a fresh
 * session's database, opens a form from its menu item, sets filters and clicks the query or export
 * button, then reads back what the viewer shows. The viewer content comes back as text lines (the
 * report resource or server path, then one line per parameter) and as one grid per data source.
 * The `Informes` helpers answer the modal look-up and save dialogs that `Dialogs` hands them, and
 * set the month selector. Each test works inside its own session, which is disposed when the test
 * ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 004's reports on ReportViewer (menu Reportes): the user log, the purchases summary, the
    /// patente withholdings of a month and its TXT file, and the delivery effectiveness.
    /// </summary>
    public class InformesTests
    {
        /// <summary>
        /// Of the five log rows, only two belong to the chosen user inside the range. The others
        /// cover another user and one row just past each end of the range, so both bounds are
        /// checked. The filter is typed in lower case, and the test still expects the upper-case
        /// rows.
        /// </summary>
        [Fact]
        public void UserLogListsTheRowsOfTheDatesAndUser()
        {
            using (var s = new TelmelixSession())
            {
                // `minutos` is text: a session still open holds a word there, and the report is
                // expected to pass that word through unchanged.
                s.Execute("INSERT INTO VST_USERONLINELOG (cuser, cname, cip, cfechaentrada, minutos) VALUES ('ADMIN', 'ADMINISTRADOR', '10.0.0.1', '2024-03-05 08:00', '35')");
                s.Execute("INSERT INTO VST_USERONLINELOG (cuser, cname, cip, cfechaentrada, minutos) VALUES ('ADMIN', 'ADMINISTRADOR', '10.0.0.2', '2024-03-31 18:00', 'CONECTADO')");
                s.Execute("INSERT INTO VST_USERONLINELOG (cuser, cname, cip, cfechaentrada, minutos) VALUES ('PEDRO', 'PEDRO PEREZ', '10.0.0.3', '2024-03-10 09:00', '20')");
                // This row falls one day after the upper bound and the next row one day before the
                // lower one; both must stay out of the result.
                s.Execute("INSERT INTO VST_USERONLINELOG (cuser, cname, cip, cfechaentrada, minutos) VALUES ('ADMIN', 'ADMINISTRADOR', '10.0.0.1', '2024-04-01 08:00', '15')");
                s.Execute("INSERT INTO VST_USERONLINELOG (cuser, cname, cip, cfechaentrada, minutos) VALUES ('ADMIN', 'ADMINISTRADOR', '10.0.0.1', '2024-02-29 17:00', '10')");
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_UsuariosEntSalLog>(s, "Mnu_Frm_Inf_UsuariosEntSalLog");

                // The dates are set with the filter check box on, and the expected rows show the
                // range applied.
                Ui.Find<CheckBox>(f, "_Chk_FiltrarFecha").Checked = true;
                Ui.Find<DateTimePicker>(f, "_Dtp_Desde").Value = new DateTime(2024, 3, 1);
                Ui.Find<DateTimePicker>(f, "_Dtp_Hasta").Value = new DateTime(2024, 3, 31);
                Ui.Find<TextBox>(f, "_Txt_Usuario").Text = "admin";
                Ui.Find<Button>(f, "_Bt_Consultar_Clasif").PerformClick();

                var viewer = Ui.Find<Control>(f, "_Rpt_ReportUsers");
                // The resource line identifies which local report definition the viewer loaded.
                Assert.Contains("Recurso: TELMELIX.ReportServLocal.Rpt_HistorialUsuarios.rdlc (TELMELIX)", Informes.Textos(viewer));
                var rows = Informes.Filas(viewer, "DataSetRpt_VST_USERONLINELOG");
                // Expected rows are in entry order. The date is formatted here, so the cell must
                // hold a `DateTime` or the cast throws.
                Assert.Equal(new[] { "ADMIN 05/03/2024 08:00 35", "ADMIN 31/03/2024 18:00 CONECTADO" },
                    rows.Select(r => r["cuser"] + " " + ((DateTime)r["cfechaentrada"]).ToString("dd/MM/yyyy HH:mm") + " " + r["minutos"]).ToArray());
            }
        }

        /// <summary>
        /// Both suppliers have an undeleted product in company S01, so both are offered in the
        /// multi-filter grid. P2 is unchecked, and a date range is added. P1's in-range row is the
        /// only one left: P1's later row falls outside the range, and P2's row belongs to an
        /// unchecked supplier.
        /// </summary>
        [Fact]
        public void PurchasesSummaryGetsTheRowsOfTheSupplierAndDates()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute("INSERT INTO VST_PRODUCTOS_A (cproducto, cproveedor, c_nomb_abreviado, companyprov, cdelete) VALUES ('PR1', 'P1', 'UNO', 'S01', 0)");
                s.Execute("INSERT INTO VST_PRODUCTOS_A (cproducto, cproveedor, c_nomb_abreviado, companyprov, cdelete) VALUES ('PR2', 'P2', 'DOS', 'S01', 0)");
                s.Execute("INSERT INTO VST_COMPRASRESUMEN (ccompany, cproveedor, c_nomb_comer, cfechanotrecep, cempaquestotal, cunidadestotal, cmontosiTotal, cmontoimpTotal) VALUES ('S01', 'P1', 'UNO SA', '2024-03-10', 5, 60, 100.50, 16.08)");
                s.Execute("INSERT INTO VST_COMPRASRESUMEN (ccompany, cproveedor, c_nomb_comer, cfechanotrecep, cempaquestotal, cunidadestotal, cmontosiTotal, cmontoimpTotal) VALUES ('S01', 'P1', 'UNO SA', '2024-04-02', 1, 12, 20, 3.20)");
                s.Execute("INSERT INTO VST_COMPRASRESUMEN (ccompany, cproveedor, c_nomb_comer, cfechanotrecep, cempaquestotal, cunidadestotal, cmontosiTotal, cmontoimpTotal) VALUES ('S01', 'P2', 'DOS SA', '2024-03-11', 2, 24, 40, 6.40)");
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_ComprasResumidas2014>(s, "Mnu_Frm_Inf_ComprasResumidas2014");

                Ui.Find<Button>(f, "_Btn_FiltrarPor").PerformClick();
                var filtro = Ui.Find<TELMELIX.Controles._Ctrl_Multifiltro2014>(f, "_Ctrl_Multifiltro");
                var proveedores = Ui.Find<DataGridView>(filtro, "_Dg_Compuesto");
                // Column 0 is the check box and column 1 the supplier code; P2 is listed first, so
                // row 0 is the one unchecked below.
                Assert.Equal(new[] { "P2", "P1" }, proveedores.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).ToArray());
                proveedores.Rows[0].Cells[0].Value = false;
                // Picks the combo's second criterion; the date pickers and `_Bt_AgregarFecha` then
                // add the range.
                Ui.Find<ComboBox>(filtro, "_Cmb_FiltrarPor").SelectedIndex = 1;
                Ui.Find<DateTimePicker>(filtro, "_Dtp_Desde").Value = new DateTime(2024, 3, 1);
                Ui.Find<DateTimePicker>(filtro, "_Dtp_Hasta").Value = new DateTime(2024, 3, 31);
                Ui.Find<Button>(filtro, "_Bt_AgregarFecha").PerformClick();
                Ui.Find<Button>(filtro, "_Bt_Consultar").PerformClick();

                var viewer = Ui.Find<Control>(f, "_Rpt_VisorReportes");
                var textos = Informes.Textos(viewer);
                Assert.Contains("Recurso: TELMELIX.ReportServLocal.Rpt_ListCprProvResumen.rdlc (TELMELIX)", textos);
                // The range reaches the report as the `CFECHAI` and `CFECHAF` parameters, written
                // day/month/year.
                Assert.Contains("  CFECHAI = 01/03/2024", textos);
                Assert.Contains("  CFECHAF = 31/03/2024", textos);
                var rows = Informes.Filas(viewer, "DataSet1");
                // The amount becomes text through string concatenation in the current culture, so
                // "100,50" expects a comma as decimal separator.
                Assert.Equal(new[] { "P1 UNO SA 100,50" }, rows.Select(r => r["cproveedor"] + " " + r["c_nomb_comer"] + " " + r["cmontosiTotal"]).ToArray());
                // After a query that runs, the filter panel is hidden again.
                Assert.False(filtro.Visible);
            }
        }

        /// <summary>
        /// No dates, and the only supplier unchecked: the query gives two warnings, the filter
        /// stays open and no data grid is built. `Controls.Find` returns an empty array when no
        /// control has that name.
        /// </summary>
        [Fact]
        public void PurchasesSummaryWantsASupplierAndDates()
        {
            using (var s = new TelmelixSession())
            using (var dialogs = new Dialogs())
            {
                s.Execute("INSERT INTO VST_PRODUCTOS_A (cproducto, cproveedor, c_nomb_abreviado, companyprov, cdelete) VALUES ('PR1', 'P1', 'UNO', 'S01', 0)");
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_ComprasResumidas2014>(s, "Mnu_Frm_Inf_ComprasResumidas2014");

                Ui.Find<Button>(f, "_Btn_FiltrarPor").PerformClick();
                var filtro = Ui.Find<TELMELIX.Controles._Ctrl_Multifiltro2014>(f, "_Ctrl_Multifiltro");
                Ui.Find<DataGridView>(filtro, "_Dg_Compuesto").Rows[0].Cells[0].Value = false;
                Ui.Find<Button>(filtro, "_Bt_Consultar").PerformClick();

                Assert.Equal(new[] { "Advertencia", "Advertencia" }, dialogs.Seen);
                Assert.True(filtro.Visible);
                // Searching recursively for the data source name finds no grid, because no result
                // was ever shown.
                Assert.Empty(Ui.Find<Control>(f, "_Rpt_VisorReportes").Controls.Find("DataSet1", true));
            }
        }

        /// <summary>
        /// Four withholdings are inserted, and only two reach the file. The one emitted the next
        /// month is outside the range, and the one with `canulado` = 1 is left out. A GUID in the
        /// file name keeps separate runs from sharing a file.
        /// </summary>
        [Fact]
        public void PatenteReportAndTxtTakeTheWithholdingsOfTheMonth()
        {
            string archivo = Path.Combine(Path.GetTempPath(), "patentes-" + Guid.NewGuid().ToString("N") + ".txt");
            using (var s = new TelmelixSession())
            using (var dialogs = new Dialogs(DialogResult.OK, d => Informes.Guardar(d, archivo)))
            {
                // The supplier row supplies the tax id, patente number, activity code and RUC that
                // appear in every TXT line.
                s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, ccompany, cglobal, cnumpatente, ccodactividadecono, cnumruc) VALUES ('P1', 'J-11111111-1', '0', 1, 'PAT-9', 'ACT-1', 'RUC-1')");
                string columnas = "INSERT INTO TCOMPROBANRETPAT (ccompany, cidcomprobret, cproveedor, cnumcomprobante, cfechaemiret, cfechaemidoc, ctdocumento, cnumdocumafec, " +
                    "cnumctrldocumafec, ctotcaomp_siva, ctotmontexcento, cporcnreten, cretenido, canulado, caprobado, cimpreso) VALUES ";
                // Traced into the first TXT line: the base of 1000 plus the exempt 50 gives
                // 1050,00, the rate gives 1,50 and the withheld amount gives 15,75. The document
                // date, not the withholding date, fills the date column, and FACT is written as
                // FT.
                s.Execute(columnas + "('S01', 1, 'P1', '2024030001', '2024-03-05', '2024-03-01', 'FACT', 'F-100', '00-100', 1000, 50, 1.5, 15.75, 0, 1, 1)");
                // A debit note is written with NA in the document-type column, where an invoice
                // gets FT.
                s.Execute(columnas + "('S01', 2, 'P1', '2024030002', '2024-03-28', '2024-03-20', 'NDEB', 'D-7', '00-107', 200, 0, 1.5, 3, 0, 1, 1)");
                s.Execute(columnas + "('S01', 3, 'P1', '2024040001', '2024-04-02', '2024-03-30', 'FACT', 'F-120', '00-120', 500, 0, 1.5, 7.5, 0, 1, 1)");
                s.Execute(columnas + "('S01', 4, 'P1', '2024030003', '2024-03-10', '2024-03-09', 'FACT', 'F-110', '00-110', 300, 0, 1.5, 4.5, 1, 1, 1)");
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_ResumenRetPatPorMes>(s, "Mnu_Frm_Inf_ResumenRetPatPorMes");

                Ui.Find<DateTimePicker>(f, "_dtpFechaDesde").Value = new DateTime(2024, 3, 1);
                Ui.Find<DateTimePicker>(f, "_dtpFechaHasta").Value = new DateTime(2024, 3, 31);
                Ui.Find<Button>(f, "_Bt_ConsultarRpt").PerformClick();
                var textos = Informes.Textos(Ui.Find<Control>(f, "_rVResPatProc"));
                Assert.Contains("Ruta: /TELMELIX/Rpt_RetPatMunResumenPorMes", textos);
                // The same company value passed here as `patcompany` opens every TXT line.
                Assert.Contains("  patcompany = P-0001", textos);

                // The export first asks for a file through the save dialog, which
                // `Informes.Guardar` answers with the temp path, then reports the result in a
                // message box.
                Ui.Find<Button>(f, "_Bt_Exportar_TXT").PerformClick();
                // The save dialog is seen again while its press waits and under the message box.
                Assert.Equal(new[] { "Crea archivo de patentes registradas", "Información" }, dialogs.Seen.Distinct());
                Assert.Equal(new[] {
                    "P-0001\tJ-00000000-0\t2024\t03\tJ-11111111-1\tC\t01/03/2024\tF-100\t00-100\tFT\tPAT-9\tNA\tNA\t2024030001\t1050,00\t1,50\tACT-1\t15,75\tRUC-1",
                    "P-0001\tJ-00000000-0\t2024\t03\tJ-11111111-1\tC\t20/03/2024\tD-7\t00-107\tNA\tPAT-9\tNA\tNA\t2024030002\t200,00\t1,50\tACT-1\t3,00\tRUC-1" },
                    File.ReadAllLines(archivo));
            }
            // Deleted after the using block, so the session and the dialog handler are already
            // disposed.
            File.Delete(archivo);
        }

        /// <summary>
        /// On an empty database with the default dates, the export only shows an information
        /// message; no save dialog is offered.
        /// </summary>
        [Fact]
        public void PatenteTxtWithoutWithholdingsSaysSoAndAsksForNoFile()
        {
            using (var s = new TelmelixSession())
            using (var dialogs = new Dialogs())
            {
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_ResumenRetPatPorMes>(s, "Mnu_Frm_Inf_ResumenRetPatPorMes");
                Ui.Find<Button>(f, "_Bt_Exportar_TXT").PerformClick();
                Assert.Equal(new[] { "Información" }, dialogs.Seen);
            }
        }

        /// <summary>
        /// `Informes.Elegir` gets all four values, and each look-up dialog picks the first row that
        /// shows one of them. In this data, the route gives id 8, the driver gives cedula V-456 and
        /// the customer gives C2. Guide 57 also fills the plate with JKL555. The detailed option
        /// selects the detailed server report, and March is sent as its first and last day.
        /// </summary>
        [Fact]
        public void DeliveryReportSendsTheParametersTheUserChose()
        {
            using (var s = new TelmelixSession())
            using (var dialogs = new Dialogs(DialogResult.OK, d => Informes.Elegir(d, "RUTA OESTE", "PEDRO GOMEZ", "BODEGA DOS", "57")))
            {
                Informes.DatosDeDespacho(s);
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_EfectEntrega>(s, "Mnu_Frm_Inf_EfectEntrega");

                Ui.Find<RadioButton>(f, "_Rb_Detallado").Checked = true;
                foreach (string boton in new[] { "_Bt_Ruta", "_Bt_Transportista", "_Bt_Cliente", "_Bt_Guia" })
                    Ui.Find<Button>(f, boton).PerformClick();
                // Choosing the guide copies that guide's plate into the plate box.
                Assert.Equal("JKL555", Ui.Find<TextBox>(f, "_Txt_Placa").Text);
                Informes.Mes(f, 2024, 3);
                Ui.Find<Button>(f, "_Bt_Consultar").PerformClick();

                Assert.Equal(new[] { "Búsqueda de rutas de despacho", "Búsqueda de transportistas", "Búsqueda de clientes", "Búsqueda de guías de despacho" }, dialogs.Seen);
                // `Assert.Equal` on arrays checks both order and length, so an added, missing or
                // reordered parameter fails the test. `CLIQUIDADA` is 1 because the settled check
                // box is left as the form opens it.
                Assert.Equal(new[] {
                    "Servidor: http://localhost/ReportServer", "Ruta: /TELMELIX/Rpt_EfectEntregaDetallado", "Parámetros:",
                    "  CNOMBCOMP = COMPAÑÍA DEMOSTRACIÓN", "  CLIQUIDADA = 1", "  CFECHAINI = 01/03/2024", "  CFECHAFIN = 31/03/2024",
                    "  CIDRUTDESPACHO = 8", "  CCEDULA = V-456", "  CCOMPANY = S01", "  CCLIENTE = C2", "  CGUIA = 57", "  CPLACA = JKL555" },
                    Informes.Textos(Ui.Find<Control>(f, "reportViewer1")));
            }
        }

        /// <summary>
        /// A query with no route chosen gives one "Requerimiento" message and sends no parameters.
        /// A second query then chooses only the route, clears the settled box and picks a leap-year
        /// February. That gives `CLIQUIDADA` = 0 and a last day of 29. The driver, guide and plate
        /// that were not chosen are sent as 0, and the summary report takes no customer parameter.
        /// </summary>
        [Fact]
        public void DeliveryReportWantsAMonthAndTheSummaryTakesNoCustomer()
        {
            using (var s = new TelmelixSession())
            using (var dialogs = new Dialogs(DialogResult.OK, d => Informes.Elegir(d, "RUTA OESTE")))
            {
                Informes.DatosDeDespacho(s);
                var f = Pantalla.Abrir<TELMELIX.Frm_Inf_EfectEntrega>(s, "Mnu_Frm_Inf_EfectEntrega");
                // The same viewer control is read after both queries.
                var viewer = Ui.Find<Control>(f, "reportViewer1");

                Ui.Find<Button>(f, "_Bt_Consultar").PerformClick();
                Assert.Equal(new[] { "Requerimiento" }, dialogs.Seen);
                Assert.DoesNotContain("Parámetros:", Informes.Textos(viewer));

                Ui.Find<Button>(f, "_Bt_Ruta").PerformClick();
                Ui.Find<CheckBox>(f, "_Chk_Liq").Checked = false;
                Informes.Mes(f, 2024, 2);
                Ui.Find<Button>(f, "_Bt_Consultar").PerformClick();
                Assert.Equal(new[] {
                    "Servidor: http://localhost/ReportServer", "Ruta: /TELMELIX/Rpt_EfectEntregaResumido", "Parámetros:",
                    "  CNOMBCOMP = COMPAÑÍA DEMOSTRACIÓN", "  CLIQUIDADA = 0", "  CFECHAINI = 01/02/2024", "  CFECHAFIN = 29/02/2024",
                    "  CIDRUTDESPACHO = 8", "  CCEDULA = 0", "  CCOMPANY = S01", "  CGUIA = 0", "  CPLACA = 0" },
                    Informes.Textos(viewer));
            }
        }
    }

    /// <summary>What the report tests do as a user would: the menu, the look-up and save dialogs, the viewer.</summary>
    internal static class Informes
    {
        /// <summary>
        /// The viewer exposes its content as a text box named "Textos"; `Lines` splits that content
        /// at line breaks.
        /// </summary>
        public static string[] Textos(Control viewer)
        {
            return Ui.Find<TextBox>(viewer, "Textos").Lines;
        }

        /// <summary>The rows the viewer shows for a data source, by column name.</summary>
        public static List<Dictionary<string, object>> Filas(Control viewer, string dataSource)
        {
            // Each row becomes a dictionary from column name to the raw cell value, so callers
            // cast values themselves. `ToDictionary` throws if two columns share a name.
            DataGridView grid = Ui.Find<DataGridView>(viewer, dataSource);
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.Name, c => r.Cells[c.Index].Value)).ToList();
        }

        /// <summary>In a Frm_Busqueda2, picks the row that shows one of the values and accepts it.</summary>
        public static void Elegir(Form dialog, params string[] valores)
        {
            // LINQ's `First` throws `InvalidOperationException` when no row matches. Cells are
            // compared as strings and exactly, so "57" matches a numeric cell holding 57.
            DataGridView grid = Ui.Find<DataGridView>(dialog, "_Dg_Grid");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => valores.Contains(Convert.ToString(c.Value))));
            // Setting the current cell selects that row, which is the one the accept button takes.
            grid.CurrentCell = row.Cells[0];
            Ui.Find<Button>(dialog, "_Bt_Aceptar").PerformClick();
        }

        /// <summary>
        /// In Mono's save dialog, types the full file name and presses its default button (Save),
        /// once: the dialog stays open under the message box its FileOk handler shows. The press
        /// waits for the message loop, so that the Dialogs timer (Mono fires no tick while one
        /// runs) can answer that message box.
        /// </summary>
        public static void Guardar(Form dialog, string archivo)
        {
            // The file-name box is the visible editable combo box; `First` throws if the dialog
            // has none.
            ComboBox nombre = Todos(dialog).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
            // The handler can run again while the same dialog stays open; a name already typed
            // means the press was already queued.
            if (nombre.Text == archivo)
                return;
            nombre.Text = archivo;
            // `BeginInvoke` posts the click to the message loop instead of pressing it inside this
            // call.
            dialog.BeginInvoke(new Action(dialog.AcceptButton.PerformClick));
        }

        private static IEnumerable<Control> Todos(Control c)
        {
            // Pre-order walk: each child is yielded before its own descendants, lazily as the
            // caller enumerates.
            foreach (Control hijo in c.Controls)
            {
                yield return hijo;
                foreach (Control nieto in Todos(hijo))
                    yield return nieto;
            }
        }

        /// <summary>Chooses a year and month in the form's _Ctrl_ConsultaMes.</summary>
        public static void Mes(Form f, int ano, int mes)
        {
            // `SelectedItem` matches by `Equals`, so the boxed int selects an item only if the
            // combo holds ints.
            Ui.Find<ComboBox>(f, "_Cmb_Ano").SelectedItem = ano;
            // The month index is zero-based: March, month 3, is index 2.
            Ui.Find<ComboBox>(f, "_Cmb_Mes").SelectedIndex = mes - 1;
        }

        /// <summary>Two of each: routes, drivers, customers; guides 55 and 57 settled, 56 not.</summary>
        public static void DatosDeDespacho(TelmelixSession s)
        {
            // Route 8 is the one the tests pick by its description.
            s.Execute("INSERT INTO TRUTDESPACHOM (cgroupcomp, cidrutdespacho, cdescripcion) VALUES (1, 7, 'RUTA ESTE')");
            s.Execute("INSERT INTO TRUTDESPACHOM (cgroupcomp, cidrutdespacho, cdescripcion) VALUES (1, 8, 'RUTA OESTE')");
            s.Execute("INSERT INTO TTRANSPORTISTA (ccedula, cnombre, cdelete) VALUES ('V-123', 'JUAN PEREZ', 0)");
            s.Execute("INSERT INTO TTRANSPORTISTA (ccedula, cnombre, cdelete) VALUES ('V-456', 'PEDRO GOMEZ', 0)");
            s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, cdelete) VALUES (1, 'C1', 'BODEGA UNO', 0)");
            s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, cdelete) VALUES (1, 'C2', 'BODEGA DOS', 0)");
            // Each guide's plate is what the form copies into its plate box when that guide is
            // chosen.
            s.Execute("INSERT INTO TGUIADESPACHOM (cgroupcomp, cguiadesp, cplaca, cliqguidespacho) VALUES (1, 55, 'ABC123', 1)");
            s.Execute("INSERT INTO TGUIADESPACHOM (cgroupcomp, cguiadesp, cplaca, cliqguidespacho) VALUES (1, 56, 'XYZ999', 0)");
            s.Execute("INSERT INTO TGUIADESPACHOM (cgroupcomp, cguiadesp, cplaca, cliqguidespacho) VALUES (1, 57, 'JKL555', 1)");
        }
    }
}
