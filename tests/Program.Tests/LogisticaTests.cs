/*
 * Tests Frm_ControlDespacho by taking the steps a user takes. Each test seeds Datos, and
 * optionally more SQL, into a fresh session, opens the form from a menu entry, and drives it
 * inside Dialogs.Run. Inside the run, Mensaje queues answers to message boxes and Luego queues
 * handlers for the next forms, each one before the click that raises it. Armar builds a pre-load
 * on the Pre-Carga tab, using Elegir to choose rows in the Frm_Busqueda2 look-up, and Cargar
 * reopens a stored pre-load from the third tab. The tests then check the pre-load tables, each
 * pre-invoice's cprecarga link, the printed file, the exported workbook or the form's grids.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELMELIX;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Logistics: truck pre-loads built, refused, verified and changed through Frm_ControlDespacho
    /// as the Logística menu opens it. One vehicle of 1000 kg (10% more is tolerated), routes 1
    /// (Caracas) and 2 (Valencia), pre-invoices 100 (291.3 kg, route 1), 101 (57 kg, route 2) and
    /// 102 (1200 kg, route 1).
    /// </summary>
    public class LogisticaTests
    {
        /// <summary>
        /// Route 1 covers DC/CCS, where C001 is, and route 2 covers CAR/VAL, where C002 is, so
        /// pre-invoices 100 and 102 go on route 1 and 101 on route 2. The weights follow from units
        /// per box times cpesounid1 / 1000. PR001 weighs 24 × 1000 / 1000 = 24 kg a box, and PR002
        /// weighs 12 × 0.95 = 11.4 kg a box, or 0.95 kg a unit. So 100 is 10 × 24 + 4 × 11.4 + 6 ×
        /// 0.95 = 291.3 kg, 101 is 5 × 11.4 = 57 kg and 102 is 50 × 24 = 1200 kg.
        /// </summary>
        const string Datos = @"
INSERT INTO TTTRANSPORTE (cttransporte, cname, climitekg, climitebs) VALUES ('C350', 'CAMION 350', 3500, 100000);
INSERT INTO TTRANSPORTE (cplaca, cmodelo, ctttransporte, calto, cancho, cprofundidad, ccapcarg, cintext, cesperando, cocupado, cdelete) VALUES ('AB123CD', 'NPR 350', 'C350', 2, 2, 5, 1000, 'I', 1, 0, 0);
INSERT INTO TTRANSPORTISTA (ccedula, cnombre, cplaca, cpropietario, cdc_fec_liccondu, cdc_fec_certsalud, cdc_fec_permsanit, cdc_fec_rcv, cdelete) VALUES ('V12345678', 'JUAN PEREZ', 'AB123CD', 0, '01/01/2099', '01/01/2099', '01/01/2099', '01/01/2099', 0);
INSERT INTO TRUTDESPACHOM (cgroupcomp, cidrutdespacho, cdescripcion, cdistanciakm) VALUES (1, 1, 'CARACAS CENTRO', 10);
INSERT INTO TRUTDESPACHOM (cgroupcomp, cidrutdespacho, cdescripcion, cdistanciakm) VALUES (1, 2, 'VALENCIA', 170);
INSERT INTO TRUTDESPACHOD (cgroupcomp, cidrutdespacho, cestate, ccity, cpriodespacho) VALUES (1, 1, 'DC', 'CCS', 1);
INSERT INTO TRUTDESPACHOD (cgroupcomp, cidrutdespacho, cestate, ccity, cpriodespacho) VALUES (1, 2, 'CAR', 'VAL', 1);
INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_rif, c_estable, cestate, ccity, cdelete) VALUES (1, 'C001', 'BODEGA LA ESQUINA', 'J-11111111-1', '10', 'DC', 'CCS', 0);
INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_rif, c_estable, cestate, ccity, cdelete) VALUES (1, 'C002', 'ABASTO VALENCIA', 'J-22222222-2', '10', 'CAR', 'VAL', 0);
INSERT INTO TPRODUCTO (cproveedor, cproducto, cnamef, ccodfabrica, ccontenidoma1, ccontenidoma2, cpesounid1, calturac, canchoc, cprofundidadc) VALUES ('P1', 'PR001', 'ARROZ 1 KG', 'A-001', 24, 1, 1000, 0.3, 0.2, 0.2);
INSERT INTO TPRODUCTO (cproveedor, cproducto, cnamef, ccodfabrica, ccontenidoma1, ccontenidoma2, cpesounid1, calturac, canchoc, cprofundidadc) VALUES ('P1', 'PR002', 'ACEITE 1 L', 'A-002', 12, 1, 950, 0.3, 0.25, 0.2);
INSERT INTO TCOTPEDFACM (ccompany, cpedido, c_fecha_pedido, cobservaciones) VALUES ('S01', 500, '01/12/2026', '');
INSERT INTO TCOTPEDFACM (ccompany, cpedido, c_fecha_pedido, cobservaciones) VALUES ('S01', 501, '02/12/2026', 'ENTREGAR TEMPRANO');
INSERT INTO TCOTPEDFACM (ccompany, cpedido, c_fecha_pedido, cobservaciones) VALUES ('S01', 502, '03/12/2026', '');
INSERT INTO TPREFACTURAM (ccompany, cpfactura, cpedido, ccliente, cvendedor, ctipoalimento, c_montotot_si, clistofacturar) VALUES ('S01', 100, 500, 'C001', 'V01', '1', 1500, 1);
INSERT INTO TPREFACTURAM (ccompany, cpfactura, cpedido, ccliente, cvendedor, ctipoalimento, c_montotot_si, clistofacturar) VALUES ('S01', 101, 501, 'C002', 'V01', '1', 2500, 1);
INSERT INTO TPREFACTURAM (ccompany, cpfactura, cpedido, ccliente, cvendedor, ctipoalimento, c_montotot_si, clistofacturar) VALUES ('S01', 102, 502, 'C001', 'V01', '1', 9000, 1);
INSERT INTO TPREFACTURAD (ccompany, cpfactura, cidproductod, cproducto, cempaques, cunidades) VALUES ('S01', 100, 1, 'PR001', 10, 0);
INSERT INTO TPREFACTURAD (ccompany, cpfactura, cidproductod, cproducto, cempaques, cunidades) VALUES ('S01', 100, 2, 'PR002', 4, 6);
INSERT INTO TPREFACTURAD (ccompany, cpfactura, cidproductod, cproducto, cempaques, cunidades) VALUES ('S01', 101, 1, 'PR002', 5, 0);
INSERT INTO TPREFACTURAD (ccompany, cpfactura, cidproductod, cproducto, cempaques, cunidades) VALUES ('S01', 102, 1, 'PR001', 50, 0);";

        // Pre-load 7, printed and not yet verified: 100 on route 1 and 101 on route 2, and the
        // pallet scan, which counted one box of rice less.
        const string Impresa = @"
INSERT INTO TPRECARGAM (cgroupcomp, cprecarga, cfechaprecarga, cplaca, ccedula, ctotalempaq, ctotalunidad, ctotalkg, ccaltabuladordes, ctransportecal, ctipocliente, ctipoalimento, cimprimeprecarga, cverificascanpalm)
VALUES (1, 7, '13/12/2026', '0', '0', 19, 6, 348.3, 0, 'AB123CD', '0', '1', 1, 0);
INSERT INTO TPRECARGADR (cgroupcomp, cprecarga, cidrutdespacho) VALUES (1, 7, 1);
INSERT INTO TPRECARGADR (cgroupcomp, cprecarga, cidrutdespacho) VALUES (1, 7, 2);
INSERT INTO TPRECARGADPF (cgroupcomp, cprecarga, cidrutdespacho, cpfactura, ctotalempaq, ctotalunidad, ctotalkg, cordendespacho) VALUES (1, 7, 1, 100, 14, 6, 291.3, 1);
INSERT INTO TPRECARGADPF (cgroupcomp, cprecarga, cidrutdespacho, cpfactura, ctotalempaq, ctotalunidad, ctotalkg, cordendespacho) VALUES (1, 7, 2, 101, 5, 0, 57, 2);
INSERT INTO TPRECARGADPFD (cgroupcomp, cprecarga, cidrutdespacho, cpfactura, cproducto, cidproductod, cpempaques, cpunidades, ctotalkg) VALUES (1, 7, 1, 100, 'PR001', 1, 10, 0, 240);
INSERT INTO TPRECARGADPFD (cgroupcomp, cprecarga, cidrutdespacho, cpfactura, cproducto, cidproductod, cpempaques, cpunidades, ctotalkg) VALUES (1, 7, 1, 100, 'PR002', 2, 4, 6, 51.3);
INSERT INTO TPRECARGADPFD (cgroupcomp, cprecarga, cidrutdespacho, cpfactura, cproducto, cidproductod, cpempaques, cpunidades, ctotalkg) VALUES (1, 7, 2, 101, 'PR002', 1, 5, 0, 57);
INSERT INTO TPRECARGASCANPAL (cgroupcomp, cprecarga, cproducto, cgempaques, cgunidades, cdifempaques, cdifereunidades) VALUES (1, 7, 'PR001', 9, 0, 1, 0);
UPDATE TPREFACTURAM SET cprecarga = 7 WHERE cpfactura IN (100, 101);";

        /// <summary>
        /// Every call opens a new session and runs Datos with the extra SQL as one batch; the
        /// caller owns the session and disposes it.
        /// </summary>
        static TelmelixSession Sesion(string masDatos = "")
        {
            var s = new TelmelixSession();
            s.Execute(Datos + masDatos);
            return s;
        }

        static Frm_ControlDespacho Abrir(TelmelixSession s, string menu = "Mnu_Frm_ControlDespacho")
        {
            // The default entry opens the form for building pre-loads; the verification test opens
            // the same form through Mnu_Frm_ControlDespacho_PS.
            return Pantalla.Abrir<Frm_ControlDespacho>(s, menu);
        }

        /// <summary>The next dialog is the look-up: the rows whose first column is one of the values are chosen.</summary>
        static void Elegir(Dialogs d, params string[] valores)
        {
            // Luego only registers the handler, so Elegir must come before the click that opens
            // the look-up.
            d.Luego<Frm_Busqueda2>(b =>
            {
                DataGridViewRow[] filas = b._Dg_Grid.Rows.Cast<DataGridViewRow>().Where(r => valores.Contains(Convert.ToString(r.Cells[0].Value))).ToArray();
                // Each value must match exactly one row; a missing or repeated value fails here.
                Assert.Equal(valores.Length, filas.Length);
                // Setting CurrentCell selects that cell, so the selection is cleared afterwards
                // and then set to exactly the wanted rows.
                b._Dg_Grid.CurrentCell = filas[0].Cells[0];
                b._Dg_Grid.ClearSelection();
                foreach (DataGridViewRow r in filas)
                    r.Selected = true;
                Pantalla.Clic(b, "_Bt_Aceptar");
            });
        }

        /// <summary>
        /// A new pre-load for regular customers' food on the 1000 kg vehicle, with the routes and
        /// pre-invoices given: the steps a user takes on the Pre-Carga tab. A load over the
        /// vehicle's limits asks first; exceso answers that question.
        /// </summary>
        static void Armar(Dialogs d, Frm_ControlDespacho f, string[] rutas, string[] prefacturas, Action<Form> exceso = null)
        {
            // Queued ahead of every step below, so it is answered by whichever step asks it.
            d.Mensaje(DialogResult.Yes); // Desea crear una nueva Pre-Carga
            Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex = 1;
            Ui.Find<ComboBox>(f, "_Cmb_TipoCliente").SelectedValue = "0";
            Ui.Find<ComboBox>(f, "_Cmb_TipoPrecarga").SelectedValue = "1";
            Pantalla.Clic(f, "_Btn_AceptarTipoCliente");
            // Raises the form's row-header double-click handler for row 0 by its method name.
            Pantalla.DobleClicFila(f, "_Dg_Grid_RowHeaderMouseDoubleClick", 0);
            // Routes are chosen first and pre-invoices after them; each Elegir is queued just
            // before the button that opens its look-up.
            Elegir(d, rutas);
            Pantalla.Clic(f, "_Bt_Rutas");
            Elegir(d, prefacturas);
            // Queued after the pre-invoice look-up, so it answers the over-limit question that
            // follows that choice.
            if (exceso != null)
                d.Luego(exceso);
            Pantalla.Clic(f, "_Bt_Prefacturas");
        }

        /// <summary>
        /// Walks the control tree lazily and depth-first, yielding each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in Todos(x))
                    yield return y;
            }
        }

        /// <summary>Chooses the pre-load in the list of the third tab (its context menu's only item).</summary>
        static void Cargar(Frm_ControlDespacho f, int precarga)
        {
            Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex = 2;
            DataGridView lista = Ui.Find<DataGridView>(f, "_Dg_GridPrecarga");
            // The pre-load must appear exactly once in the cprecarga2 column; it becomes the
            // current row that the menu item acts on.
            lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["cprecarga2"].Value) == precarga.ToString()).Cells["cprecarga2"];
            lista.ContextMenuStrip.Items[0].PerformClick();
            // DoEvents lets the loading started by the menu item finish before the caller goes on.
            Application.DoEvents();
        }

        [Fact]
        public void Una_precarga_con_dos_rutas_y_sus_prefacturas_se_guarda()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s);
                var d = new Dialogs();
                d.Run(() =>
                {
                    Armar(d, f, new[] { "1", "2" }, new[] { "100", "101" });
                    Pantalla.Clic(f, "_Bt_Imprimir");
                    // The password is typed before _Bt_Aceptar_Clave is clicked, which saves the
                    // pre-load.
                    Ui.Find<TextBox>(f, "_Txt_Clave").Text = "admin";
                    // Saved before the printer is chosen; the printing itself is given up here.
                    d.Luego<Form>(impresora => impresora.DialogResult = DialogResult.Cancel);
                    Pantalla.Clic(f, "_Bt_Aceptar_Clave");
                    Ui.Pump(200);
                });

                // Exactly one pre-load is stored, numbered 1 in an empty table. Its totals are 100
                // and 101 summed: 14 + 5 = 19 boxes and 291.3 + 57 = 348.3 kg.
                DataRow m = s.Query("SELECT * FROM TPRECARGAM").Rows.Cast<DataRow>().Single();
                Assert.Equal(1, Convert.ToInt32(m["cprecarga"]));
                Assert.Equal(19, Convert.ToInt32(m["ctotalempaq"]));
                Assert.Equal(348.3m, Convert.ToDecimal(m["ctotalkg"]));
                // ctransportecal holds the plate of the vehicle picked in Armar.
                Assert.Equal("AB123CD", Convert.ToString(m["ctransportecal"]));
                Assert.Equal(0, Convert.ToInt32(m["cimprimeprecarga"]));
                Assert.Equal("1,2", string.Join(",", s.Query("SELECT cidrutdespacho FROM TPRECARGADR WHERE cprecarga = 1 ORDER BY cidrutdespacho").Rows.Cast<DataRow>().Select(r => r[0])));
                // Dispatched in the order of the grid, which follows the look-up's selection.
                Assert.Equal("100/1/291.30,101/2/57.00", string.Join(",", s.Query("SELECT cpfactura, cidrutdespacho, ctotalkg FROM TPRECARGADPF WHERE cprecarga = 1 ORDER BY cpfactura")
                    .Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1] + "/" + Convert.ToDecimal(r[2]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture))));
                Assert.Equal("1,2", string.Join(",", s.Query("SELECT cordendespacho FROM TPRECARGADPF WHERE cprecarga = 1 ORDER BY cordendespacho").Rows.Cast<DataRow>().Select(r => r[0])));
                // Three detail lines: the two products of 100 and the one product of 101.
                Assert.Equal(3, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRECARGADPFD WHERE cprecarga = 1")));
                // The chosen pre-invoices now point at pre-load 1, and 102 keeps 0.
                Assert.Equal("100:1,101:1,102:0", string.Join(",", s.Query("SELECT cpfactura, cprecarga FROM TPREFACTURAM ORDER BY cpfactura").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
            }
        }

        [Fact]
        public void Imprimir_la_precarga_la_marca_impresa_y_muestra_sus_prefacturas()
        {
            string archivo = System.IO.Path.GetTempFileName();
            using (var s = Sesion())
            {
                var f = Abrir(s);
                var d = new Dialogs();
                d.Run(() =>
                {
                    Armar(d, f, new[] { "1", "2" }, new[] { "100", "101" });
                    Pantalla.Clic(f, "_Bt_Imprimir");
                    Ui.Find<TextBox>(f, "_Txt_Clave").Text = "admin";
                    // The printer dialog (Mono's, whose PrintDialog is its owner): to a file.
                    d.Luego<Form>(impresora =>
                    {
                        // Mono's printer form keeps its PrintDialog in the private field owner.
                        // Setting PrintToFile and PrintFileName makes the print go to archivo.
                        var dialogo = (PrintDialog)impresora.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(impresora);
                        dialogo.PrinterSettings.PrintToFile = true;
                        dialogo.PrinterSettings.PrintFileName = archivo;
                        impresora.DialogResult = DialogResult.OK;
                    });
                    // Answering Yes here is what marks the pre-load printed, as asserted below.
                    d.Mensaje(DialogResult.Yes); // ¿La impresión se ha realizado correctamente?
                    d.Mensaje(DialogResult.OK);  // A continuación se mostrará el informe 'Pre-Facturas'
                    Pantalla.Clic(f, "_Bt_Aceptar_Clave");
                    Ui.Pump(200);
                });

                // The load list: its pre-invoices and the products that go on the truck.
                string impreso = System.IO.File.ReadAllText(archivo);
                // The printed text names both customers and a product from the loaded
                // pre-invoices.
                Assert.Contains("BODEGA LA ESQUINA", impreso);
                Assert.Contains("ABASTO VALENCIA", impreso);
                Assert.Contains("ACEITE 1 L", impreso);
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT cimprimeprecarga FROM TPRECARGAM WHERE cprecarga = 1")));
                Form informe = s.Padre.MdiChildren.Single(x => x is Frm_Inf_Varios);
                // The Frm_Inf_Varios MDI child lists the pre-load's two pre-invoices.
                Assert.Equal(2, Ui.Find<DataGridView>(informe, "VST_PREFAC_EN_PRECARGA").Rows.Count);
            }
            System.IO.File.Delete(archivo);
        }

        [Fact]
        public void Exportar_escribe_los_productos_de_la_precarga_en_un_libro_de_Excel()
        {
            string archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "precarga-" + Guid.NewGuid().ToString("N") + ".xls");
            using (var s = Sesion())
            {
                var f = Abrir(s);
                var d = new Dialogs();
                d.Run(() =>
                {
                    Armar(d, f, new[] { "1", "2" }, new[] { "100", "101" });
                    // Mono's save dialog: the file name typed in its name box, then "Save".
                    d.Luego<Form>(guardar =>
                    {
                        Control[] todos = Todos(guardar).ToArray();
                        // The name box is taken to be the first plain ComboBox, not a subclass of
                        // it, whose text is still empty.
                        todos.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = archivo;
                        todos.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    });
                    Pantalla.Clic(f, "_Bt_Exportar");
                });

                var libro = System.Xml.Linq.XDocument.Load(archivo);
                System.Xml.Linq.XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                // The workbook's first sheet must be named PRECARGA.
                Assert.Equal("PRECARGA", (string)libro.Root.Element(ss + "Worksheet").Attribute(ss + "Name"));
                var filas = libro.Descendants(ss + "Row").Select(r => string.Join("|", r.Elements(ss + "Cell").Select(c => c.Value))).ToList();
                Assert.Equal("Producto|Descripción|Cajas|Unidades|Kilos|[Código alterno]", filas[0]);
                // There is one row per detail line, not per product. PR002 appears twice: 101's 5
                // boxes at 57 kg and 100's 4 boxes and 6 units at 51,3 kg. Kilos are written with
                // a comma decimal, and both sides are sorted so row order does not matter.
                Assert.Equal(new[] { "PR002|ACEITE 1 L|5|0|57|A-002", "PR002|ACEITE 1 L|4|6|51,3|A-002", "PR001|ARROZ 1 KG|10|0|240|A-001" }.OrderBy(x => x), filas.Skip(1).OrderBy(x => x));
            }
            System.IO.File.Delete(archivo);
        }

        [Fact]
        public void Una_prefactura_que_pasa_la_capacidad_del_transporte_se_rechaza()
        {
            // Another vehicle's driver, not its owner, whose civil liability (RCV) has expired:
            // choosing that vehicle warns of it.
            using (var s = Sesion(@"
INSERT INTO TTRANSPORTE (cplaca, cmodelo, ctttransporte, calto, cancho, cprofundidad, ccapcarg, cintext, cesperando, cocupado, cdelete) VALUES ('XY987ZW', 'NPR 350', 'C350', 2, 2, 5, 1000, 'I', 1, 0, 0);
INSERT INTO TTRANSPORTISTA (ccedula, cnombre, cplaca, cpropietario, cdc_fec_liccondu, cdc_fec_certsalud, cdc_fec_permsanit, cdc_fec_rcv, cdelete) VALUES ('V87654321', 'PEDRO DIAZ', 'XY987ZW', 0, '01/01/2099', '01/01/2099', '01/01/2099', '01/01/2020', 0);"))
            {
                var f = Abrir(s);
                var d = new Dialogs();
                // aviso keeps the over-limit message's text for the assertion after the run.
                string aviso = null;
                d.Run(() =>
                {
                    // 100 and 102 weigh 1491.3 kg, over 1000 kg plus 10%: the user does not confirm them.
                    Armar(d, f, new[] { "1" }, new[] { "100", "102" }, m => { aviso = Dialogs.Texto(m); m.DialogResult = DialogResult.No; });
                    Ui.Pump(100);
                    // The second vehicle's look-up choice is queued before _Bt_Transporte opens
                    // it; choosing that vehicle raises the expired-RCV warning read from
                    // d.Mensajes.
                    Elegir(d, "XY987ZW");
                    Pantalla.Clic(f, "_Bt_Transporte");
                    // With no pre-invoice kept, Imprimir reports the empty list and nothing is
                    // stored.
                    d.Mensaje(DialogResult.OK); // No existen registros en las pre-factura
                    Pantalla.Clic(f, "_Bt_Imprimir");
                    Ui.Pump(100);
                });

                Assert.Contains("Se ha excedido: La Capacidad de carga Kg.", aviso);
                Assert.Contains("Se ha vencido:  la responsabilidad civil del Transportista", d.Mensajes);
                // The refusal leaves the added grid empty, no pre-load row, and no pre-invoice
                // linked to a pre-load.
                Assert.Equal(0, Ui.Find<DataGridView>(f, "_Dg_GridPreFacturasAgre").Rows.Count);
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRECARGAM")));
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPREFACTURAM WHERE cprecarga <> 0")));
            }
        }

        [Fact]
        public void La_verificacion_marca_la_precarga_verificada()
        {
            // Group 2's pre-load 201, not yet verified either, is not in group 1's list.
            using (var s = Sesion(Impresa + "INSERT INTO TPRECARGAM (cgroupcomp, cprecarga, cimprimeprecarga, cverificascanpalm) VALUES (2, 201, 1, 0);"))
            {
                // The verification list holds only group 1's pre-load 7.
                var f = Abrir(s, "Mnu_Frm_ControlDespacho_PS");
                Assert.Equal(new[] { "7" }, Ui.Find<DataGridView>(f, "_Dg_GridPrecarga").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cprecarga2"].Value)));
                var d = new Dialogs();
                d.Run(() =>
                {
                    Cargar(f, 7);
                    // Queued before the click, so the success message is answered when
                    // verification finishes.
                    d.Mensaje(DialogResult.OK); // La verificación fue satisfactoria
                    Pantalla.Clic(f, "_Bt_Verificacion");
                    Ui.Pump(100);
                });

                // The scan's difference was shown before the pre-load was marked verified.
                DataGridView diferencias = Ui.Find<DataGridView>(f, "_Dg_GridVerificacion");
                // The single difference is the scan's PR001 row, which counted 9 boxes against the
                // 10 loaded.
                Assert.Equal("PR001", Convert.ToString(diferencias.Rows.Cast<DataGridViewRow>().Single().Cells["Producto"].Value));
                // The stored flag and the form's check box both show the pre-load as verified.
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT cverificascanpalm FROM TPRECARGAM WHERE cprecarga = 7")));
                Assert.True(Ui.Find<CheckBox>(f, "_Chk_VerifRealiz").Checked);
            }
        }

        [Fact]
        public void Quitar_una_ruta_de_la_precarga_borra_sus_filas()
        {
            using (var s = Sesion(Impresa))
            {
                var f = Abrir(s);
                var d = new Dialogs();
                d.Run(() =>
                {
                    Cargar(f, 7);
                    // Answering Yes to the re-print warning is what lets editing go ahead.
                    d.Mensaje(DialogResult.Yes); // Al editar la precarga tendrá que re-imprimir... ¿Desea continuar?
                    Pantalla.Clic(f, "_Bt_EditaPreCarga");
                    DataGridView rutas = Ui.Find<DataGridView>(f, "_Dg_GridRutasAgre");
                    // Route 2 is made the current and only selected row, so it is the only route
                    // removed.
                    DataGridViewRow valencia = rutas.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == "2");
                    rutas.CurrentCell = valencia.Cells[0];
                    rutas.ClearSelection();
                    valencia.Selected = true;
                    Pantalla.Clic(f, "_Bt_EliminarRuta");
                });

                // Editing undoes the print and the scan; the route goes with its pre-invoice.
                Assert.Equal("0/0", string.Join(",", s.Query("SELECT cimprimeprecarga, cverificascanpalm FROM TPRECARGAM WHERE cprecarga = 7").Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1])));
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRECARGASCANPAL")));
                // Only route 1 stays, with pre-invoice 100. Pre-invoice 101, which was on route 2,
                // is unlinked and goes back to cprecarga 0.
                Assert.Equal("1", string.Join(",", s.Query("SELECT cidrutdespacho FROM TPRECARGADR WHERE cprecarga = 7").Rows.Cast<DataRow>().Select(r => r[0])));
                Assert.Equal("100", string.Join(",", s.Query("SELECT cpfactura FROM TPRECARGADPF WHERE cprecarga = 7").Rows.Cast<DataRow>().Select(r => r[0])));
                Assert.Equal("100:7,101:0,102:0", string.Join(",", s.Query("SELECT cpfactura, cprecarga FROM TPREFACTURAM ORDER BY cpfactura").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                // The added-pre-invoices grid is refreshed to the single remaining pre-invoice.
                Assert.Equal(1, Ui.Find<DataGridView>(f, "_Dg_GridPreFacturasAgre").Rows.Count);
            }
        }
    }
}
