/*
 * Drives two inventory screens end to end, each test against its own session. A test seeds tables
 * with SQL, opens the form from its menu entry with Pantalla.Abrir, sets controls found by name
 * through Ui.Find, and clicks buttons. It then checks the grids, the printed report, the exported
 * workbook or the stored rows. Protected DataGridView members and private fields of the form and
 * of FileDialog are reached by reflection, to imitate mouse clicks and to fill in Mono's save
 * dialog. Dialogs wraps the actions that raise message boxes and records what it saw in Seen,
 * which the refusal tests read.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Program.Tests
{
    /// <summary>004 inventory: the movement query and new product lots, opened from the menu.</summary>
    public class InventarioTests
    {
        /// <summary>
        /// Inserts one movement row through SQL built by concatenation. Only company, id, date,
        /// supplier, product, type and lot vary; every other column is fixed. The id becomes the
        /// document number ('D' + id, so movement 2 is "D2") and also fills cexismov_u1 (id) and
        /// cexisdes_u1 (10 + id). Values are inlined between quotes, so no argument may contain an
        /// apostrophe.
        /// </summary>
        private static void Movement(TelmelixSession s, string company, int id, string date, string supplier, string product, string type, int? lot)
        {
            // A null lot writes SQL NULL into cidproductod; any other lot writes its number, so
            // movement 2 below gets 3.
            s.Execute("INSERT INTO VST_MOVIMIENTOINVENTARIO (ccompany, cmovinvtario, cdatemov, ctmovimiento, cname, cnumdocu, cproducto, " +
                "produc_descrip, cpresentaciondescrip, ccodfabrica, cidproductod, cprecioventamax, cproveedor, c_nomb_comer, cconcesionado, " +
                "cgrupo, GrupoDes, cexisant_u1, cexisant_u2, ccostbrutomovant, ccostnetomovant, cexismov_u1, cexismov_u2, ccostbrutomov, " +
                "ccostnetomov, cexisdes_u1, cexisdes_u2, ccostbrutomovdes, ccostnetomovdes) VALUES ('" + company + "', " + id + ", '" + date +
                "', '" + type + "', 'TIPO " + type + "', 'D" + id + "', '" + product + "', 'PRODUCTO " + product + "', 'CAJA 12', 'F" + product +
                "', " + (lot.HasValue ? lot.ToString() : "NULL") + ", 15.5, '" + supplier + "', 'COMERCIAL " + supplier + "', 0, 'G1', 'GRUPO UNO', " +
                "10, 0, 100, 90, " + id + ", 0, 10, 9, " + (10 + id) + ", 0, 110, 99)");
        }

        [Fact]
        public void QueryBySupplierAndDatesShowsExactlyItsMovementsPrintsAndExportsThem()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_fiscal, c_nomb_abreviado, ccompany, cconcesionado) VALUES ('P01', 'J-1', 'PROVEEDOR UNO CA', 'PROV UNO', 'S01', 0)");
                s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_fiscal, c_nomb_abreviado, ccompany, cconcesionado) VALUES ('P02', 'J-2', 'PROVEEDOR DOS CA', 'PROV DOS', 'S01', 0)");
                // Only type E gets a TTMOVIMIENTO row, yet the S movements 2 and 3 must still
                // appear in the results.
                s.Execute("INSERT INTO TTMOVIMIENTO (ctmovimiento, cname, cdelete) VALUES ('E', 'ENTRADA', 0)");
                // Movements 1 to 3 pass every filter set below; 4 and 5 fall outside the date
                // range, 6 has supplier P02 and 7 has company S02, so each filter has a row it
                // must drop.
                Movement(s, "S01", 1, "02/03/2026", "P01", "A001", "E", null);
                Movement(s, "S01", 2, "05/03/2026", "P01", "A002", "S", 3);
                Movement(s, "S01", 3, "06/03/2026", "P01", "A001", "S", null);
                Movement(s, "S01", 4, "20/02/2026", "P01", "A001", "E", null);   // before the dates
                Movement(s, "S01", 5, "09/03/2026", "P01", "A002", "E", null);   // after them
                Movement(s, "S01", 6, "03/03/2026", "P02", "B001", "E", null);   // another supplier
                Movement(s, "S02", 7, "03/03/2026", "P01", "A001", "E", null);   // another company

                var f = Pantalla.Abrir<TELMELIX.Frm_ConsMovInventario>(s, "Mnu_Frm_ConsMovInventario");
                Ui.Find<RadioButton>(f, "_Rbt_Filtro").Checked = true;
                Ui.Find<CheckBox>(f, "_Chbox_1").Checked = true;
                // The range takes in movements 1, 2, 3, 6 and 7 and leaves out 4 and 5.
                Ui.Find<DateTimePicker>(f, "_Dtp_FechHasta").Value = new DateTime(2026, 3, 8);
                Ui.Find<DateTimePicker>(f, "_Dtp_FechDesde").Value = new DateTime(2026, 3, 1);
                Ui.Find<CheckBox>(f, "_Chbox_Proveedores").Checked = true;
                var supplier = Ui.Find<ComboBox>(f, "_Cmb_Proveedor");
                // The combo holds _Cls_ArrayList items, and the index is found by Value, so the
                // result does not depend on the order in which suppliers are listed.
                supplier.SelectedIndex = supplier.Items.Cast<TELMELIX.Clases._Cls_ArrayList>().ToList().FindIndex(i => i.Value == "P01");
                Ui.Find<Button>(f, "_Bt_Consulta").PerformClick();

                var products = Ui.Find<DataGridView>(f, "_Dg_Grid");
                // The first grid lists each product of the matching movements once: A001
                // (movements 1 and 3) and A002 (movement 2); B001 occurs only in rows that were
                // filtered out.
                Assert.Equal(new[] { "A001", "A002" }, products.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray());
                var movements = Ui.Find<DataGridView>(f, "_Dg_Grid2");
                // Reads the bound DataTable rather than the grid rows and sorts the ids, so the
                // asserts ignore display order and cell formatting.
                Func<int[]> shown = () => ((DataTable)movements.DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["cmovinvtario"])).OrderBy(i => i).ToArray();
                // A click on A002's box (its middle) picks that product alone.
                var box = products.GetCellDisplayRectangle(products.Columns["Seleccionar"].Index, 1, false);
                // These handlers are protected, so they are invoked by reflection in the order a
                // real click raises them, at the centre of row 1's Seleccionar cell, which is
                // A002.
                foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                    typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(products,
                        new object[] { new MouseEventArgs(MouseButtons.Left, 1, box.X + box.Width / 2, box.Y + box.Height / 2, 0) });
                // The check column holds the strings "0" and "1": A001 stays unchecked and A002 is
                // checked.
                Assert.Equal(new[] { "0", "1" }, products.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Seleccionar"].Value).ToArray());
                Ui.Find<Button>(f, "_Lnk_Mostrar").PerformClick();
                // With only A002 checked, movement 2 is the only one shown.
                Assert.Equal(new[] { 2 }, shown());
                Assert.False(movements.Columns["cconcesionado"].Visible);
                // The test goes back to the first tab before using _Lnk_Todos, because showing
                // movements leaves the form on tab 1 (asserted below).
                Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex = 0;
                Ui.Find<Button>(f, "_Lnk_Todos").PerformClick();
                // FormattedValue is compared, so every check cell must format as true after
                // _Lnk_Todos, whatever string it stores.
                Assert.All(products.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["Seleccionar"].FormattedValue));
                Ui.Find<Button>(f, "_Lnk_Mostrar").PerformClick();

                Assert.Equal(1, Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex);
                // With every product checked, exactly the three movements that pass company,
                // supplier and date are shown.
                Assert.Equal(new[] { 1, 2, 3 }, shown());

                // Printed: the report shows the same movements, inside the main window.
                Ui.Find<Button>(f, "_Bt_Imprimir").PerformClick();
                // Pumping lets the report window open and fill. Single then fails if none, or more
                // than one, REPORTESS is among the main window's MDI children.
                Ui.Pump(200);
                var report = s.Padre.MdiChildren.OfType<TELMELIX.REPORTESS>().Single();
                var printed = Ui.Find<Control>(report, "_Rpv_Main").Controls.OfType<DataGridView>().Single();
                // The new-row placeholder is skipped and the numbers are sorted; D1 to D3 are 'D'
                // plus movement ids 1 to 3.
                Assert.Equal(new[] { "D1", "D2", "D3" }, printed.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => Convert.ToString(r.Cells["cnumdocu"].Value)).OrderBy(d => d).ToArray());

                // Exported to the file the save dialog is given: one row per movement.
                string file = Path.Combine(Path.GetTempPath(), "movimientos-" + Guid.NewGuid().ToString("N") + ".xls");
                // _Sfd_1 is the form's private SaveFileDialog; the callback needs that exact
                // instance to reach its private name box.
                var sfd = (SaveFileDialog)typeof(TELMELIX.Frm_ConsMovInventario).GetField("_Sfd_1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // The callback ignores the form it is handed and fills sfd, typing the temp path
                // and pressing Save.
                using (var dialogs = new Dialogs(DialogResult.OK, d => AnswerSaveDialog(sfd, file)))
                {
                    Ui.Find<Button>(f, "_Btn_Exportar").PerformClick();
                    Assert.DoesNotContain("Información", dialogs.Seen);
                }
                try
                {
                    XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                    // The export is SpreadsheetML XML, read through the spreadsheet namespace;
                    // only the first Worksheet is examined.
                    var sheet = XDocument.Load(file).Root.Element(ss + "Worksheet");
                    var cells = sheet.Descendants(ss + "Row").Select(r => r.Elements(ss + "Cell").Select(c => (string)c.Element(ss + "Data")).ToList()).ToList();
                    // One header row plus one row per shown movement gives four rows for movements
                    // 1 to 3.
                    Assert.Equal(4, cells.Count);
                    // The Documento column is located by its header text rather than its position;
                    // if it is missing, the failure message lists the headers found.
                    int doc = cells[0].IndexOf("Documento");
                    Assert.True(doc >= 0, "no Documento column: " + string.Join(",", cells[0]));
                    Assert.Equal(new[] { "D1", "D2", "D3" }, cells.Skip(1).Select(r => r[doc]).OrderBy(d => d).ToArray());
                }
                finally
                {
                    // The exported file is removed even when an assertion above fails.
                    File.Delete(file);
                }
            }
        }

        /// <summary>Mono's save dialog is a form: the file name is typed and Save pressed.</summary>
        private static void AnswerSaveDialog(FileDialog dialog, string file)
        {
            // The private fileNameComboBox and openSaveButton fields are where Mono's form-based
            // dialog keeps its name box and Save button; setting the text and then clicking is how
            // a user accepts a name there.
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
        }

        /// <summary>
        /// Seeds one supplier and three products. A003 has cactivate 0, and the lot screen lists
        /// only A001 and A002, so an inactive product is not offered.
        /// </summary>
        private static void Products(TelmelixSession s)
        {
            s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_fiscal, c_nomb_abreviado, ccompany, cconcesionado) VALUES ('P01', 'J-1', 'PROVEEDOR UNO CA', 'PROV UNO', 'S01', 0)");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A001', 'F-A1', 1, 'ARROZ 1 KG')");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A002', 'F-A2', 1, 'AZUCAR 1 KG')");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A003', 'F-A3', 0, 'SAL 1 KG')");
        }

        /// <summary>Double-clicks the row header of the product, as the user picks it.</summary>
        private static void Pick(TELMELIX.Frm_CreaNuevoLote f, string product)
        {
            var grid = Ui.Find<DataGridView>(f, "_dgConsultaPrincipal");
            // The product must appear exactly once in the first column, or Single throws.
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == product).Index;
            // Column -1 in the event args marks the row header, and the inner mouse event carries
            // two clicks. The handler is protected, so it is invoked by reflection.
            typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(-1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
        }

        /// <summary>
        /// Amounts are typed as text with a comma decimal, the way a user enters them. The test
        /// below expects "25,50" to be stored as 25.50.
        /// </summary>
        private static void Amounts(TELMELIX.Frm_CreaNuevoLote f, string pmv, string net, string gross)
        {
            Ui.Find<TextBox>(f, "_txtPmv").Text = pmv;
            Ui.Find<TextBox>(f, "_txtCostoNeto").Text = net;
            Ui.Find<TextBox>(f, "_txtCostoBruto").Text = gross;
        }

        [Fact]
        public void NewLotIsCreatedAndTheNextOneGetsTheNextNumber()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                // A002 already has lot 7, yet A001's new lots are numbered 1 and 2, so lot numbers
                // count per product.
                s.Execute("INSERT INTO TPRODUCTOD (cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto) VALUES ('A002', 7, 1, 1, 1)");
                var f = Pantalla.Abrir<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                var grid = Ui.Find<DataGridView>(f, "_dgConsultaPrincipal");
                Assert.Equal(new[] { "A001", "A002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).OrderBy(p => p).ToArray());
                // Saving goes through the save button of the main window's search control, not a
                // button on the lot form.
                var save = s.Padre._Ctrl_Buscar1._Bt_guardar2;

                // Yes answers every confirmation the two saves raise.
                using (new Dialogs(DialogResult.Yes))
                {
                    Pick(f, "A001");
                    Amounts(f, "25,50", "18,75", "20,10");
                    save.PerformClick();
                    // After each save the form is back on the list tab with save disabled
                    // (asserted below), so the product has to be picked again.
                    Pick(f, "A001");
                    Amounts(f, "27,00", "19,00", "21,00");
                    save.PerformClick();
                }

                var lots = s.Query("SELECT cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto FROM TPRODUCTOD ORDER BY cproducto, cidproductod");
                // Rows are formatted with the invariant culture so the decimals compare as "25.50"
                // whatever culture the thread uses; A002's lot 7 is left unchanged.
                Assert.Equal(new[] { "A001 1 25.50 18.75 20.10", "A001 2 27.00 19.00 21.00", "A002 7 1.00 1.00 1.00" },
                    lots.Rows.Cast<DataRow>().Select(r => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.00} {3:0.00} {4:0.00}",
                        r[0], r[1], r[2], r[3], r[4])).ToArray());
                Assert.Equal(0, Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd").SelectedIndex);
                Assert.False(save.Enabled);
            }
        }

        [Fact]
        public void SavingWithNoProductIsRefused()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                var f = Pantalla.Abrir<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                var tabs = Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd");
                var save = s.Padre._Ctrl_Buscar1._Bt_guardar2;
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    // The detail tab can't be reached without picking a product, and there is
                    // nothing to save.
                    tabs.SelectedIndex = 1;
                    // Asking for the detail tab without a pick is undone, and the form stays on
                    // tab 0.
                    Assert.Equal(0, tabs.SelectedIndex);
                    save.PerformClick();

                    // A product picked and then left for the list is no longer one to save.
                    Pick(f, "A001");
                    Amounts(f, "25,50", "18,75", "20,10");
                    // Going back to the list drops the pick, so the typed amounts are not saved.
                    tabs.SelectedIndex = 0;
                    save.PerformClick();
                    Ui.Pump(200);
                    // Neither save raised any dialog, not even a confirmation.
                    Assert.Empty(dialogs.Seen);
                }
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRODUCTOD")));
            }
        }

        [Fact]
        public void SavingWithZeroCostIsRefused()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                var f = Pantalla.Abrir<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Pick(f, "A001");
                    // Each save leaves one amount invalid in turn: net cost zero, gross cost
                    // empty, then price zero. Each is refused with one Información message.
                    Amounts(f, "25,50", "0,00", "20,10");
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                    Amounts(f, "25,50", "18,75", "");
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                    Amounts(f, "0,00", "18,75", "20,10");
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                    Assert.Equal(new[] { "Información", "Información", "Información" }, dialogs.Seen.ToArray());
                }
                // The refusals keep the detail tab open and insert nothing.
                Assert.Equal(1, Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd").SelectedIndex);
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRODUCTOD")));
            }
        }
    }
}
