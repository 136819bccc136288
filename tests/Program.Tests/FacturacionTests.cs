// 004_TELMELIX, Facturación: the invoice preview from the menu, and the public calls of the classes
// that serve forms outside the first commit (_Cls_Producto, _Cls_RutinasIc,
// _Cls_RutinasGuiasRelacionesCobranza), each on data made here, through the SQL Server stand-in.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TELMELIX;
using TELMELIX.Clases;
using Xunit;
using Rutinas = TELMELIX.Clases._Cls_RutinasGuiasRelacionesCobranza;

namespace Program.Tests
{
    /// <summary>
    /// Seeds rows for each test through TelmelixSession.Ejecutar, then either drives the
    /// application through its menu or calls the static routines directly, and checks what comes
    /// back. The invoice preview test clicks Mnu_Print_Factura and answers every form through
    /// Dialogs. When the PrintPreviewDialog appears, it renders that dialog's first page with
    /// PreviewPrintController and compares millimetre boxes of it against the same text drawn alone
    /// on a blank page. The other tests each seed one fixture: prices, payment orders and
    /// collections, or a collected dispatch guide. Most assert a passing case, then change a single
    /// row and assert the failing one.
    /// </summary>
    public class FacturacionTests
    {
        // ---------------------------------------------------------------- invoice preview

        /// <summary>Invoice 5001 of customer 100: two lines, subtotal 1.500,00, IVA 240,00.</summary>
        static void CrearFactura(TelmelixSession db)
        {
            // Customer 100 supplies the commercial name, legal name, fiscal address, phone, RIF
            // and NIT, in the order the customer-box assertion joins them.
            db.Ejecutar("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_razsocial_1, c_direcc_fiscal, c_rif, c_nit, c_telefono, cdelete) VALUES (1, '100', 'BODEGA LA ESQUINA', 'INVERSIONES ESQUINA C.A.', 'AV. BOLIVAR, VALENCIA', 'J-12345678-9', 'N-1', '0241-5550000', 0)");
            // Payment term CR30 has cdias 30, which the preview prints as "30 dias" under
            // VENCIMIENTO; its discount is 0.
            db.Ejecutar("INSERT INTO TFPAGO (cfpago, cname, cdias, cporcdes) VALUES ('CR30', 'CREDITO 30', 30, 0)");
            // Pre-invoice 77 holds the order date, and invoice 5001 reaches it through cpfactura;
            // invoice 5002 later gets no cpfactura.
            db.Ejecutar("INSERT INTO TPREFACTURAM (ccompany, cpfactura, cpedido, c_fecha_pedido) VALUES ('S01', 77, 880, @p0)", new DateTime(2024, 3, 4));
            // Header amounts are 1500 before tax and 240 tax, so the preview's total is 1500 + 240
            // = 1.740,00.
            db.Ejecutar("INSERT INTO TFACTURAM (cgroupcomp, ccompany, cfactura, ccliente, cpfactura, cfpago, cvendedor, c_fecha_factura, c_montotot_si_bs, c_impuesto_bs, cdelete) VALUES (1, 'S01', 5001, '100', 77, 'CR30', 'V01', @p0, 1500, 240, 0)", new DateTime(2024, 3, 5));
            // One parameterized insert is reused for both lines: product code, description,
            // packages, unit cost and amount vary, and the rate is 16 for both. Packages 10 + 5
            // give the 15 expected in the packages box.
            string linea = "INSERT INTO VST_FACTURAD (cgroupcomp, ccompany, cfactura, cproducto, produc_descrip, produc_descrip_2, cempaques, cunidades, ccostoneto_u1_bs, cdesc1, cdesc2, c_monto_si_bs, ctasa) VALUES (1, 'S01', 5001, @p0, @p1, 'CAJA 12', @p2, 0, @p3, 0, 0, @p4, 16)";
            db.Ejecutar(linea, "P001", "HARINA DE MAIZ 1KG", 10, 100m, 1000m);
            db.Ejecutar(linea, "P002", "ARROZ BLANCO 1KG", 5, 100m, 500m);
        }

        /// <summary>Renders the document's first page the way a preview does.</summary>
        static Bitmap Pagina(PrintDocument doc)
        {
            // PreviewPrintController keeps each printed page as an image instead of sending it to
            // a printer; Print runs the document's page events into it.
            var controlador = new PreviewPrintController();
            doc.PrintController = controlador;
            doc.Print();
            // Copies the first page into a new Bitmap so GetPixel and Graphics.FromImage can work
            // on it; indexing [0] throws if no page was produced.
            return new Bitmap(controlador.GetPreviewPageInfo()[0].Image);
        }

        /// <summary>
        /// True when the page shows the text in the box the invoice layout gives it (millimetres,
        /// 7-point Arial as in _Cls_Print_Factura): the pixels of that box match the same text drawn
        /// alone on a blank page of the same size, and are not blank.
        /// </summary>
        static bool Muestra(Bitmap pagina, string texto, RectangleF caja, StringAlignment alineacion)
        {
            // The reference page has the same pixel size as the rendered one, so a pixel
            // coordinate means the same spot on both.
            using (var patron = new Bitmap(pagina.Width, pagina.Height))
            {
                Rectangle px;
                using (var g = Graphics.FromImage(patron))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Pixel;
                    // Scaling pixel units by dpi / 25.4 makes one world unit one millimetre, so
                    // the layout's millimetre boxes can be drawn as given.
                    g.ScaleTransform(g.DpiX / 25.4f, g.DpiY / 25.4f);
                    // Uses the typographic format, which Alto uses for measuring too; it leaves
                    // out the extra padding of the default format.
                    var formato = StringFormat.GenericTypographic;
                    formato.Alignment = alineacion;
                    // Seven points in millimetres: 7 × 25.4 / 72 ≈ 2.47, given in world units,
                    // which are millimetres here.
                    using (var fuente = new Font("Arial", 7 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World))
                        g.DrawString(texto, fuente, Brushes.Black, caja, formato);
                    float sx = g.DpiX / 25.4f, sy = g.DpiY / 25.4f;
                    // Converts the box to pixels, one column narrower at each side and one row
                    // taller at the bottom. At 96 dpi, sx ≈ 3.78, so a box from 2 to 18 mm covers
                    // columns 9 up to, but not including, 67.
                    px = Rectangle.FromLTRB((int)Math.Ceiling(caja.Left * sx) + 1, (int)(caja.Top * sy), (int)(caja.Right * sx) - 1, (int)Math.Ceiling(caja.Bottom * sy) + 1);
                    // Clamps the box to the page so GetPixel never reads outside either bitmap.
                    px.Intersect(new Rectangle(0, 0, pagina.Width, pagina.Height));
                }
                // A pixel counts as ink when its red channel is below 160. Any pixel that is ink
                // on one image and not the other fails the match, so missing, extra or shifted
                // text in the box fails. Counting ink also rejects a box where both images are
                // blank.
                int tinta = 0;
                for (int x = px.Left; x < px.Right; x++)
                    for (int y = px.Top; y < px.Bottom; y++)
                    {
                        Color a = patron.GetPixel(x, y), b = pagina.GetPixel(x, y);
                        if ((a.R < 160) != (b.R < 160)) return false;
                        if (a.R < 160) tinta++;
                    }
                return tinta > 0;
            }
        }

        /// <summary>
        /// Opens Mnu_Print_Factura three times: for invoice 5001, for the unknown number 99999, and
        /// for invoice 5002 after its rows are added. It checks layout boxes on both rendered pages
        /// and the single error message for the missing invoice.
        /// </summary>
        [Fact]
        public void VistaPreviaDeFactura_DesdeElMenu_DibujaLasLineasYLosTotales()
        {
            ImpresoraDePrueba.Asegurar();
            using (var db = new TelmelixSession())
            {
                CrearFactura(db);
                // The Facturación menu is found by key in the parent form's menu strip; its
                // drop-down item Mnu_Print_Factura starts the print flow each time.
                var menu = (ToolStripMenuItem)db.Padre.menuStrip1.Items["Mnu_Facturacion"];
                // Answers every form the command opens. A PrintPreviewDialog has its first page
                // captured and is closed; any other form gets the invoice number typed into
                // _Txt_Valor and its accept button clicked. The result stays null if no preview
                // dialog shows up.
                Func<string, Bitmap> vistaPrevia = numero =>
                {
                    Bitmap hoja = null;
                    using (var dialogos = new Dialogs(DialogResult.OK, f =>
                    {
                        if (f is PrintPreviewDialog vista)
                        {
                            // The page is rendered from the dialog's own Document before the
                            // dialog is closed.
                            hoja = Pagina(vista.Document);
                            vista.Close();
                            return;
                        }
                        Ui.Find<TextBox>(f, "_Txt_Valor").Text = numero;
                        ((Button)f.AcceptButton).PerformClick();
                    }))
                        menu.DropDownItems["Mnu_Print_Factura"].PerformClick();
                    return hoja;
                };
                Bitmap pagina = vistaPrevia("5001");
                // For 99999, each form is closed and the number is given through Responder.
                // Mensajes must hold exactly the one message naming the missing invoice.
                using (var otra = new Dialogs(DialogResult.OK, f => f.Close()).Responder("99999"))
                {
                    otra.Run(() => menu.DropDownItems["Mnu_Print_Factura"].PerformClick());
                    Assert.Equal(new[] { "No existe la factura 99999." }, otra.Mensajes);
                }

                Assert.NotNull(pagina);
                float h = Alto(pagina);
                // The customer block is one DrawString with lines joined by \n, so the reference
                // reproduces the layout's line spacing; five spaces separate RIF and NIT.
                Assert.True(Muestra(pagina, "BODEGA LA ESQUINA\nINVERSIONES ESQUINA C.A.\nAV. BOLIVAR, VALENCIA\nTLF. 0241-5550000\nRIF: J-12345678-9     NIT: N-1", new RectangleF(96, 2, 150, 22), StringAlignment.Near), "customer");
                Assert.True(Muestra(pagina, "VENCIMIENTO \n30 dias", new RectangleF(156, 30, 27, 8), StringAlignment.Near), "due days");
                Assert.True(Muestra(pagina, "P001", new RectangleF(2, 52, 16, h), StringAlignment.Near), "line 1 code");
                Assert.True(Muestra(pagina, "1.000,00", new RectangleF(170, 52, 21, h), StringAlignment.Far), "line 1 amount");
                Assert.True(Muestra(pagina, "P002", new RectangleF(2, 52 + h + 1, 16, h), StringAlignment.Near), "line 2 code");
                Assert.True(Muestra(pagina, "500,00", new RectangleF(170, 52 + h + 1, 21, h), StringAlignment.Far), "line 2 amount");
                // Packages 10 + 5 = 15, right-aligned in a 7.9 mm box.
                Assert.True(Muestra(pagina, "15", new RectangleF(108, 146, 7.9f, h), StringAlignment.Far), "packages");
                // Subtotal, IVA and total stack 5 mm apart at 146, 151 and 156 mm: 1500, 240 and
                // 1740.
                Assert.True(Muestra(pagina, "1.500,00", new RectangleF(168, 146, 36, h), StringAlignment.Far), "subtotal");
                Assert.True(Muestra(pagina, "240,00", new RectangleF(168, 151, 36, h), StringAlignment.Far), "IVA");
                Assert.True(Muestra(pagina, "1.740,00", new RectangleF(168, 156, 36, h), StringAlignment.Far), "total");

                // Invoice 5002 has no pre-invoice, a cash discount of 5 % and an exempt last line:
                // the order date stays empty, and the rate and the discount's tax follow the taxed line.
                db.Ejecutar("INSERT INTO TFPAGO (cfpago, cname, cdias, cporcdes) VALUES ('CO', 'CONTADO', 0, 5)");
                // Header of 5002: 1500 before tax and 160 tax, which is 16 % of the taxed line's
                // 1000 only. It has no cpfactura, so it has no pre-invoice.
                db.Ejecutar("INSERT INTO TFACTURAM (cgroupcomp, ccompany, cfactura, ccliente, cfpago, cvendedor, c_fecha_factura, c_montotot_si_bs, c_impuesto_bs, cdelete) VALUES (1, 'S01', 5002, '100', 'CO', 'V01', @p0, 1500, 160, 0)", new DateTime(2024, 3, 6));
                // Each line of 5002 is one package whose cost and amount both come from @p1; @p2
                // is the line's rate.
                string linea = "INSERT INTO VST_FACTURAD (cgroupcomp, ccompany, cfactura, cproducto, produc_descrip, cempaques, cunidades, ccostoneto_u1_bs, c_monto_si_bs, ctasa) VALUES (1, 'S01', 5002, @p0, 'X', 1, 0, @p1, @p1, @p2)";
                db.Ejecutar(linea, "P001", 1000m, 16);
                // P003 at rate 0 is the exempt line and is inserted last.
                db.Ejecutar(linea, "P003", 500m, 0);
                pagina = vistaPrevia("5002");
                Assert.NotNull(pagina);
                // With no pre-invoice, the label is followed by an empty second line, and the box
                // must still match that alone.
                Assert.True(Muestra(pagina, "FECHA PEDIDO \n", new RectangleF(33, 30, 25, 8), StringAlignment.Near), "no order date");
                Assert.True(Muestra(pagina, "I.V.A. 16,00%", new RectangleF(148, 151, 45, h), StringAlignment.Near), "rate");
                // Cash discount 5 % of the taxed 1000 is 50, and its tax at 16 % is 8,00.
                Assert.True(Muestra(pagina, "8,00", new RectangleF(90, 162, 36, h), StringAlignment.Far), "discount's tax");
                // Net 1.577,00 is 1500 + 160 − 75 (5 % of 1500) − 8 (the discount's tax).
                Assert.True(Muestra(pagina, "1.577,00", new RectangleF(25, 167, 36, h), StringAlignment.Far), "net");
            }
        }

        /// <summary>The row height the invoice layout measures: "X" in its font.</summary>
        static float Alto(Bitmap pagina)
        {
            // Measures on the rendered page's own Graphics with the same millimetre transform and
            // font as Muestra. MeasureString with width 1 and the typographic format gives one
            // line's height in millimetres.
            using (var g = Graphics.FromImage(pagina))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                g.ScaleTransform(g.DpiX / 25.4f, g.DpiY / 25.4f);
                using (var fuente = new Font("Arial", 7 * 25.4f / 72, FontStyle.Regular, GraphicsUnit.World))
                    return g.MeasureString("X", fuente, 1, StringFormat.GenericTypographic).Height;
            }
        }

        // ---------------------------------------------------------------- _Cls_Producto

        static void CrearPrecios(TelmelixSession db)
        {
            // {0} is the list table's name, filled in by string.Format; the product and the five
            // amounts go in as parameters. Both lists are for customer 100.
            string lista = "INSERT INTO {0} (cgroupcomp, ccompany, ccliente, cproducto, cprecioventamax, ccostobruto_u1, ccostoneto_u1, ccostobruto_u2, ccostoneto_u2) VALUES (1, 'S01', 100, @p0, @p1, @p2, @p3, @p4, @p5)";
            // The company list holds P001 with three-decimal costs, so the test can see them
            // rounded to two: 120.456 → 120.46, 110.004 → 110.00, 10.039 → 10.04, 9.171 → 9.17.
            db.Ejecutar(string.Format(lista, "VST_T3_PRECIOLISTA_COMP"), "P001", 50m, 120.456m, 110.004m, 10.039m, 9.171m);
            // The product list holds P002 with a cprecioventamax of 0 and costs that need no
            // rounding.
            db.Ejecutar(string.Format(lista, "VST_T3_PRECIOLISTA_PROD"), "P002", 0m, 60m, 55m, 5m, 4.5m);
            // Tax G is 16 %. P001 has cimpuesto1 = 1 and P002 has 0, though both point at G.
            db.Ejecutar("INSERT INTO TTAX (ctax, cpercent, cdelete) VALUES ('G', 16, 0)");
            db.Ejecutar("INSERT INTO TPRODUCTO (cproveedor, cproducto, cimpuesto1, ctax1) VALUES ('PR1', 'P001', 1, 'G')");
            db.Ejecutar("INSERT INTO TPRODUCTO (cproveedor, cproducto, cimpuesto1, ctax1) VALUES ('PR1', 'P002', 0, 'G')");
        }

        /// <summary>
        /// P001 takes its costs from the company list and P002 from the product list. Customer 200
        /// has no row in either list, so all four costs are 0.
        /// </summary>
        [Fact]
        public void Producto_Costos_DeLaListaDeLaCompaniaDeLaDelProductoONinguna()
        {
            using (var db = new TelmelixSession())
            {
                CrearPrecios(db);
                // The last argument matches each list's cprecioventamax: 50 for P001 and 0 for
                // P002.
                var compania = new _Cls_Producto(1, "S01", 100, "P001", 50m);
                Assert.Equal(new[] { 120.46m, 110.00m, 10.04m, 9.17m },
                    new[] { compania.costoBrutoEmpaque, compania.costoNetoEmpaque, compania.costoBrutoUnidad, compania.costoNetoUnidad });
                var producto = new _Cls_Producto(1, "S01", 100, "P002", 0m);
                Assert.Equal(new[] { 60m, 55m, 5m, 4.5m },
                    new[] { producto.costoBrutoEmpaque, producto.costoNetoEmpaque, producto.costoBrutoUnidad, producto.costoNetoUnidad });
                var ninguna = new _Cls_Producto(1, "S01", 200, "P001", 50m);
                Assert.Equal(new[] { 0m, 0m, 0m, 0m },
                    new[] { ninguna.costoBrutoEmpaque, ninguna.costoNetoEmpaque, ninguna.costoBrutoUnidad, ninguna.costoNetoUnidad });
            }
        }

        /// <summary>
        /// P001 reports 16 from tax G; P002 reports 0 because its cimpuesto1 is 0, even though its
        /// ctax1 is G too.
        /// </summary>
        [Fact]
        public void Producto_AlicuotaIva_SoloSiElProductoPagaImpuesto()
        {
            using (var db = new TelmelixSession())
            {
                CrearPrecios(db);
                Assert.Equal(16m, new _Cls_Producto(1, "S01", 100, "P001", 50m).alicuota);
                Assert.Equal(0m, new _Cls_Producto(1, "S01", 100, "P002", 0m).alicuota);
            }
        }

        // ---------------------------------------------------------------- _Cls_RutinasIc

        /// <summary>
        /// Payment order 10 (supplier P01, live) holds customer invoice F-100 and supplier invoice
        /// F-200; order 11 (P02) is annulled. Intercompany collection 20 (P01) holds F-100 and
        /// P01's credit note NC-1. Customer 100 is in both.
        /// </summary>
        static void CrearOrdenesYCobranzas(TelmelixSession db)
        {
            // Order 10 is live (canulado 0) and order 11 annulled, so anything found only under 11
            // must give an empty result.
            db.Ejecutar("INSERT INTO TPAGOSCXPM (cgroupcomp, ccompany, cidordpago, cproveedor, canulado) VALUES (1, 'S01', 10, 'P01', 0)");
            db.Ejecutar("INSERT INTO TPAGOSCXPM (cgroupcomp, ccompany, cidordpago, cproveedor, canulado) VALUES (1, 'S01', 11, 'P02', 1)");
            // TPAGOSCXCD holds customer-side documents with no supplier column; TPAGOSCXPD holds
            // supplier-side documents keyed by supplier.
            db.Ejecutar("INSERT INTO TPAGOSCXCD (ccompany, cidordpago, ctipodocument, cnumdocu) VALUES ('S01', 10, 'FACT', 'F-100')");
            db.Ejecutar("INSERT INTO TPAGOSCXPD (cgroupcomp, ccompany, cidordpago, cproveedor, ctipodocument, cnumdocu) VALUES (1, 'S01', 10, 'P01', 'FACT', 'F-200')");
            db.Ejecutar("INSERT INTO TPAGOSCXPD (cgroupcomp, ccompany, cidordpago, cproveedor, ctipodocument, cnumdocu) VALUES (1, 'S01', 11, 'P02', 'FACT', 'F-300')");
            // Collection 20 has a customer-side row (FACT F-100) and a supplier-side row (N/C NC-1
            // of P01).
            db.Ejecutar("INSERT INTO TICCOBRAM (ccompany, cidcobranzaic, cproveedor) VALUES ('S01', 20, 'P01')");
            db.Ejecutar("INSERT INTO TICCOBRAD_CXC (ccompany, cidcobranzaic, ctipodocument, cnumdocu) VALUES ('S01', 20, 'FACT', 'F-100')");
            db.Ejecutar("INSERT INTO TICCOBRAD_CXP (ccompany, cidcobranzaic, cproveedor, ctipodocument, cnumdocu) VALUES ('S01', 20, 'P01', 'N/C', 'NC-1')");
            // The two views are seeded directly with customer 100, so the customer lookups find
            // order 10 and collection 20.
            db.Ejecutar("INSERT INTO VST_DOCSCXCENORDENPAGO (ccompany, cidordpago, ccliente) VALUES ('S01', 10, '100')");
            db.Ejecutar("INSERT INTO VST_DOCSCXCENCOBRANZA (ccompany, cidcobranzaic, ccliente) VALUES ('S01', 20, '100')");
        }

        /// <summary>
        /// Each lookup returns the order number as text, or an empty string when none matches.
        /// F-200 is stored as FACT, so asking for it as a credit note gives empty. F-300 sits only
        /// under annulled order 11.
        /// </summary>
        [Fact]
        public void RutinasIc_DocumentoEnOrdenDePagoNoAnulada()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                // A customer document is looked up with an empty supplier.
                Assert.Equal("10", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraEnOrdenPagoNoAnulada("", "FACTURA CXC", "F-100"));
                Assert.Equal("10", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraEnOrdenPagoNoAnulada("P01", "FACTURA CXP", "F-200"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraEnOrdenPagoNoAnulada("P01", "NOTA DE CREDITO CXP", "F-200"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraEnOrdenPagoNoAnulada("P02", "FACTURA CXP", "F-300"));
            }
        }

        /// <summary>
        /// A match returns collection number 20. NC-1 is found only under its stored type N/C, and
        /// not when asked for as an invoice.
        /// </summary>
        [Fact]
        public void RutinasIc_DocumentoEnCobranzaIntercompania()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                Assert.Equal("20", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraCobranza("", "FACTURA CXC", "F-100"));
                Assert.Equal("20", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraCobranza("P01", "NOTA DE CREDITO CXP", "NC-1"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraCobranza("P01", "FACTURA CXP", "NC-1"));
                // Another company's collection of the same supplier's document does not count.
                db.Ejecutar("INSERT INTO TICCOBRAM (ccompany, cidcobranzaic, cproveedor) VALUES ('S02', 30, 'P01')");
                // F-400 exists only in company S02's collection 30, and the lookup must return
                // empty for it.
                db.Ejecutar("INSERT INTO TICCOBRAD_CXP (ccompany, cidcobranzaic, cproveedor, ctipodocument, cnumdocu) VALUES ('S02', 30, 'P01', 'FACT', 'F-400')");
                Assert.Equal("", _Cls_RutinasIc._Mtd_DocumentoSeEncuentraCobranza("P01", "FACTURA CXP", "F-400"));
            }
        }

        /// <summary>
        /// P01 is on live order 10; P02 appears only on annulled order 11, so it gives an empty
        /// string.
        /// </summary>
        [Fact]
        public void RutinasIc_ProveedorEnOrdenDePagoNoAnulada()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                Assert.Equal("10", _Cls_RutinasIc._Mtd_ProveedorSeEncuentraEnOrdenPagoNoAnulada("P01"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_ProveedorSeEncuentraEnOrdenPagoNoAnulada("P02"));
            }
        }

        /// <summary>
        /// Only P01 has a collection (20); P02 has none.
        /// </summary>
        [Fact]
        public void RutinasIc_ProveedorEnCobranzaIntercompania()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                Assert.Equal("20", _Cls_RutinasIc._Mtd_ProveedorSeEncuentraCobranza("P01"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_ProveedorSeEncuentraCobranza("P02"));
            }
        }

        /// <summary>
        /// Customer 100 appears in the seeded view for order 10; customer 200 appears nowhere.
        /// </summary>
        [Fact]
        public void RutinasIc_ClienteEnOrdenDePagoNoAnulada()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                Assert.Equal("10", _Cls_RutinasIc._Mtd_ClienteSeEncuentraEnOrdenPagoNoAnulada("100"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_ClienteSeEncuentraEnOrdenPagoNoAnulada("200"));
            }
        }

        /// <summary>
        /// Customer 100 appears in the seeded view for collection 20; customer 200 appears nowhere.
        /// </summary>
        [Fact]
        public void RutinasIc_ClienteEnCobranzaIntercompania()
        {
            using (var db = new TelmelixSession())
            {
                CrearOrdenesYCobranzas(db);
                Assert.Equal("20", _Cls_RutinasIc._Mtd_ClienteSeEncuentraCobranza("100"));
                Assert.Equal("", _Cls_RutinasIc._Mtd_ClienteSeEncuentraCobranza("200"));
            }
        }

        // ---------------------------------------------------------------- _Cls_RutinasGuiasRelacionesCobranza

        /// <summary>
        /// Dispatch guide 700 carries invoices 5001 (1.160,00, seller V01) and 5002 (580,00, seller
        /// V02) of customer 100, both paid. Collection relation 30 of the guide cancels both: 5001
        /// with cheque CH-1 in transit, 5002 with cheque CH-2 inside deposit DEP-1. The truck's
        /// temporary payments 900 (the cheque) and 901 (the deposit) match them; the shortfall the
        /// company tolerates is 1,00. Every check passes on this guide.
        /// </summary>
        static void CrearGuiaCobrada(TelmelixSession db)
        {
            // Configuration of company S01 with invoice type FACT and a climitefaltante of 1.
            db.Ejecutar("INSERT INTO TCONFIGCXC (ccompany, ctipdocfact, climitefaltante) VALUES ('S01', 'FACT', 1)");
            db.Ejecutar("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, cdelete) VALUES (1, '100', 'BODEGA LA ESQUINA', 0)");
            // Invoice totals are 1000 + 160 = 1160 and 500 + 80 = 580. These equal what the
            // relation cancels, the cheques and the deposit, the temporary payments and the
            // balances.
            string factura = "INSERT INTO TFACTURAM (cgroupcomp, ccompany, cfactura, ccliente, cvendedorc, c_montotot_si_bs, c_impuesto_bs, cdelete) VALUES (1, 'S01', @p0, '100', @p1, @p2, @p3, 0)";
            db.Ejecutar(factura, 5001, "V01", 1000m, 160m);
            db.Ejecutar(factura, 5002, "V02", 500m, 80m);
            // Both guide rows are paid ('PAG'), fully cancelled (c_cancelaciontot 1) and not
            // annulled.
            string guia = "INSERT INTO TGUIADESPACHOD (cgroupcomp, ccompany, cguiadesp, cfactura, c_estatus, c_cancelaciontot, c_fact_anul, csinretencion, cpagotransferencia) VALUES (1, 'S01', 700, @p0, 'PAG', 1, 0, 0, 0)";
            db.Ejecutar(guia, 5001);
            db.Ejecutar(guia, 5002);
            // Relation 30 is tied to guide 700 through cguiacobro.
            db.Ejecutar("INSERT INTO TRELACCOBM (cgroupcomp, ccompany, cidrelacobro, cguiacobro, cdelete) VALUES (1, 'S01', 30, 700, 0)");
            string documento = "INSERT INTO TRELACCOBD (cgroupcompany, ccompany, cidrelacobro, ctipodocument, cnumdocu, ccliente, cmontocancel, cdelete) VALUES (1, 'S01', 30, 'FACT', @p0, '100', @p1, 0)";
            db.Ejecutar(documento, "5001", 1160m);
            db.Ejecutar(documento, "5002", 580m);
            // Cheque CH-1 in transit: 1160 from bank B01, the same number, bank and amount as
            // temporary payment 900.
            db.Ejecutar("INSERT INTO TRELACCOBDCHEQ (cgroupcomp, ccompany, cidrelacobro, ciddrelacobro_cheq, cnumcheque, cbancocheque, ccliente, cmontocheq, cdelete) VALUES (1, 'S01', 30, 1, 'CH-1', 'B01', '100', 1160, 0)");
            // Deposit DEP-1 of 580 at bank B02, matching temporary payment 901; its detail row
            // holds cheque CH-2 of bank B03 for 580.
            db.Ejecutar("INSERT INTO TRELACCOBDDEPM (cgroupcomp, ccompany, cidrelacobro, ciddrelacobro_dep, cnumdepo, cbancodepo, cmontodepo) VALUES (1, 'S01', 30, 1, 'DEP-1', 'B02', 580)");
            db.Ejecutar("INSERT INTO TRELACCOBDDEPD (cgroupcomp, ccompany, cidrelacobro, ciddrelacobrodep, ciddrelacobro_depd, cnumdepo, cefectivocheq, cnumcheque, cbancocheque, ccliente, cmontocheq, cdelete) VALUES (1, 'S01', 30, 1, 1, 'DEP-1', 2, 'CH-2', 'B03', '100', 580, 0)");
            // Links each invoice of the relation to its payment through ctipocancelado,
            // cidrelaciondep and cidrelaciondetalle 1, with the cash amount equal to the invoice
            // total.
            string pago = "INSERT INTO TRELACCOBDD (cgroupcomp, ccompany, cidrelacobro, ctipodocument, cnumdocu, ctipocancelado, cidrelaciondep, cidrelaciondetalle, cmontodeefectivo) VALUES (1, 'S01', 30, 'FACT', @p0, @p1, @p2, 1, @p3)";
            db.Ejecutar(pago, "5001", 2, 0, 1160m);
            db.Ejecutar(pago, "5002", 1, 1, 580m);
            // Temporary payments of the guide: 900 with type C and 901 with type D, each with the
            // number and bank of the matching cheque or deposit.
            string temporal = "INSERT INTO TTRCPAGOM (cidpago, ccompany, cguia, ccliente, ctipodoc, cnumerodoc, cbanco, cmontototal, cdelete) VALUES (@p0, 'S01', 700, '100', @p1, @p2, @p3, @p4, 0)";
            db.Ejecutar(temporal, 900, "C", "CH-1", "B01", 1160m);
            db.Ejecutar(temporal, 901, "D", "DEP-1", "B02", 580m);
            // Each temporary payment settles one invoice for its full amount.
            db.Ejecutar("INSERT INTO TTRCPAGOD (cidpago, cfactura, cmontoabono, cdelete) VALUES (900, 5001, 1160, 0)");
            db.Ejecutar("INSERT INTO TTRCPAGOD (cidpago, cfactura, cmontoabono, cdelete) VALUES (901, 5002, 580, 0)");
            // Open balances equal the invoice totals: 1160 and 580.
            db.Ejecutar("INSERT INTO TSALDOCLIENTED (cgroupcomp, ccompany, ccliente, ctipodocument, cnumdocu, csaldofactura) VALUES (1, 'S01', '100', 'FACT', '5001', 1160)");
            db.Ejecutar("INSERT INTO TSALDOCLIENTED (cgroupcomp, ccompany, ccliente, ctipodocument, cnumdocu, csaldofactura) VALUES (1, 'S01', '100', 'FACT', '5002', 580)");
            // Collected amount 1740 = 1160 + 580, both invoices in full. Setting it to 1160 in
            // later tests leaves 580 short.
            db.Ejecutar("INSERT INTO VST_RC_COBROSCONTRACAMION_MONTOCOBRADO (cguiacobro, ccliente, cmontocancelado, cmontoretencion, cmontodescuentos, cmontonotascredito, cmontoretencionpatente) VALUES (700, '100', 1740, 0, 0, 0, 0)");
        }

        [Fact]
        public void Guias_FacturasDeLaGuia()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Arguments are guide, then group. Results are sorted before comparing, so their
                // order does not matter.
                var facturas = Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnGuia("700", "1");
                Assert.Equal(new[] { "S01/5001/100", "S01/5002/100" }, facturas.Select(f => f.ccompany + "/" + f.cfactura + "/" + f.ccliente).OrderBy(s => s));
                Assert.Empty(Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnGuia("701", "1"));
            }
        }

        [Fact]
        public void Guias_FacturasDeLaGuiaEnLasRelacionesDeCobranza()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Marking 5002's relation row deleted leaves only 5001 on the collection side,
                // while the guide still holds both invoices.
                db.Ejecutar("UPDATE TRELACCOBD SET cdelete = 1 WHERE cnumdocu = '5002'");
                var facturas = Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnCobranza("700", "1");
                Assert.Equal(new[] { "S01/5001/100" }, facturas.Select(f => f.ccompany + "/" + f.cfactura + "/" + f.ccliente));
                Assert.Empty(Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaDespacho_EnCobranza("701", "1"));
            }
        }

        [Fact]
        public void Guias_FacturasDeLaGuiaYCompaniaConSuMontoTotal()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // This overload takes group, company and guide, in that order. cmontototal is
                // expected with tax included: 1000 + 160 = 1160.
                var facturas = Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaYCompania_EnGuia("1", "S01", "700");
                Assert.Equal(new[] { "5001=1160", "5002=580" }, facturas.Select(f => f.cfactura + "=" + f.cmontototal).OrderBy(s => s));
                Assert.Empty(Rutinas._Mtd_ObtenerTodosLosDocumentosSegunGuiaYCompania_EnGuia("1", "S02", "700"));
            }
        }

        [Fact]
        public void Guias_PagosTemporalesDeLaGuiaYCompania()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                var pagos = Rutinas._Mtd_ObtenerTodosLosPagosSegunGuiaYCompania_EnGuia("1", "S01", "700");
                // The order is asserted as 900 then 901, without sorting.
                Assert.Equal(new[] { "900/100", "901/100" }, pagos.Select(p => p.cidpago + "/" + p.ccliente));
                Assert.Empty(Rutinas._Mtd_ObtenerTodosLosPagosSegunGuiaYCompania_EnGuia("1", "S01", "701"));
            }
        }

        [Fact]
        public void Guias_TodasLasFacturasPosteadasEnRelaciones()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                Assert.True(Rutinas._Mtd_ValidarTodosDocumentosposteados_GuiaDespacho_Cobranza("700", "1"));
                // Invoice 5003 joins guide 700 with no document in any relation, so the check
                // turns false.
                db.Ejecutar("INSERT INTO TGUIADESPACHOD (cgroupcomp, ccompany, cguiadesp, cfactura, c_estatus, c_cancelaciontot, c_fact_anul, csinretencion, cpagotransferencia) VALUES (1, 'S01', 700, 5003, 'PAG', 0, 0, 0, 0)");
                Assert.False(Rutinas._Mtd_ValidarTodosDocumentosposteados_GuiaDespacho_Cobranza("700", "1"));
            }
        }

        [Fact]
        public void Guias_TodosLosClientesConSaldoCero()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                Assert.True(Rutinas._Mtd_TodosLosClientesTieneSaldoCero("700", "1"));
                // Collected 1160 against 1740 owed leaves 580 open for customer 100.
                db.Ejecutar("UPDATE VST_RC_COBROSCONTRACAMION_MONTOCOBRADO SET cmontocancelado = 1160");
                Assert.False(Rutinas._Mtd_TodosLosClientesTieneSaldoCero("700", "1"));
            }
        }

        [Fact]
        public void Guias_RelacionDeCobranzaValida()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Arguments are relation, company and group, followed by false.
                Assert.True(Rutinas._Mtd_ValidarRelacion("30", "S01", "1", false));
                // The cheque in transit no longer covers what the documents cancel
                // (PA_VALIDAR_RELACION_COBRANZA).
                db.Ejecutar("UPDATE TRELACCOBDCHEQ SET cmontocheq = 1100");
                Assert.False(Rutinas._Mtd_ValidarRelacion("30", "S01", "1", false));
            }
        }

        [Fact]
        public void Guias_GuiaDespachoCobrada()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                Assert.True(Rutinas._Mtd_ValidarGuiaDespacho_Cobranza("700", "1"));
                // The same 580 shortfall makes the whole guide fail.
                db.Ejecutar("UPDATE VST_RC_COBROSCONTRACAMION_MONTOCOBRADO SET cmontocancelado = 1160");
                Assert.False(Rutinas._Mtd_ValidarGuiaDespacho_Cobranza("700", "1"));
            }
        }

        [Fact]
        public void Guias_PagoTemporalEnLosRegistrosFinales()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // 900 matches cheque CH-1 and 901 matches deposit DEP-1 by number, bank and
                // amount.
                Assert.True(Rutinas._Mtd_EsValidoPagoDeTemporalesEnFinales("1", "S01", "900"));
                Assert.True(Rutinas._Mtd_EsValidoPagoDeTemporalesEnFinales("1", "S01", "901"));
                // The truck recorded the cheque on another bank: no cheque of the relation matches.
                db.Ejecutar("UPDATE TTRCPAGOM SET cbanco = 'B09' WHERE cidpago = 900");
                Assert.False(Rutinas._Mtd_EsValidoPagoDeTemporalesEnFinales("1", "S01", "900"));
            }
        }

        [Fact]
        public void Guias_CobranzaDeUnaRelacionValida()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Arguments are group, company, guide and relation.
                Assert.True(Rutinas._Mtd_EsValidaCobranza("1", "S01", "700", "30"));
                // Invoice 5001 now totals 1.170,00 while the relation cancelled 1.160,00: 10,00 short.
                db.Ejecutar("UPDATE TFACTURAM SET c_impuesto_bs = 170 WHERE cfactura = 5001");
                Assert.False(Rutinas._Mtd_EsValidaCobranza("1", "S01", "700", "30"));
            }
        }

        [Fact]
        public void Guias_CobranzaDeLaGuiaValida()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Overload with only group and guide; it fails on the same 10,00 gap in invoice
                // 5001.
                Assert.True(Rutinas._Mtd_EsValidaCobranza("1", "700"));
                db.Ejecutar("UPDATE TFACTURAM SET c_impuesto_bs = 170 WHERE cfactura = 5001");
                Assert.False(Rutinas._Mtd_EsValidaCobranza("1", "700"));
            }
        }

        [Fact]
        public void Guias_VendedorDeLosChequesDeUnaRelacion()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // A second cheque in transit that pays no document keeps its salesperson.
                db.Ejecutar("INSERT INTO TRELACCOBDCHEQ (cgroupcomp, ccompany, cidrelacobro, ciddrelacobro_cheq, cnumcheque, cbancocheque, ccliente, cmontocheq, cvendedor, cdelete) VALUES (1, 'S01', 30, 2, 'CH-9', 'B01', '100', 10, 'V07', 0)");
                // CH-1 pays invoice 5001 and is expected to get its cvendedorc V01. CH-2 inside
                // the deposit pays 5002 and gets V02, and CH-9 keeps V07.
                Rutinas._Mtd_AsignarCodigosDeVenededor("1", "S01", "30");
                Assert.Equal("V01", db.Scalar("SELECT cvendedor FROM TRELACCOBDCHEQ WHERE cnumcheque = 'CH-1'"));
                Assert.Equal("V07", db.Scalar("SELECT cvendedor FROM TRELACCOBDCHEQ WHERE cnumcheque = 'CH-9'"));
                Assert.Equal("V02", db.Scalar("SELECT cvendedor FROM TRELACCOBDDEPD WHERE cnumcheque = 'CH-2'"));
            }
        }

        [Fact]
        public void Guias_VendedorDeLosChequesDeLaGuia()
        {
            using (var db = new TelmelixSession())
            {
                CrearGuiaCobrada(db);
                // Guide 701 has no rows, so CH-1's salesperson stays NULL, read back as
                // DBNull.Value; the call for guide 700 then fills in V01 and V02.
                Rutinas._Mtd_AsignarCodigosDeVendedor("1", "701");
                Assert.Equal(DBNull.Value, db.Scalar("SELECT cvendedor FROM TRELACCOBDCHEQ WHERE cnumcheque = 'CH-1'"));
                Rutinas._Mtd_AsignarCodigosDeVendedor("1", "700");
                Assert.Equal("V01", db.Scalar("SELECT cvendedor FROM TRELACCOBDCHEQ WHERE cnumcheque = 'CH-1'"));
                Assert.Equal("V02", db.Scalar("SELECT cvendedor FROM TRELACCOBDDEPD WHERE cnumcheque = 'CH-2'"));
            }
        }
    }
}
