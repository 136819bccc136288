/*
 * Drives two accounting screens of TELMELIX from the Contabilidad menu against a TelmelixSession
 * database. The first is the approval or rejection of requests to annul accounting vouchers; the
 * second is the completion, printing and annulment of IVA withholding vouchers. Each test seeds
 * tables with the SQL of Solicitudes or Retencion and registers on a Dialogs object the answers to
 * the message boxes and dialogs it expects. It then clicks through the form inside Dialogs.Run and
 * finally reads back the rows the form wrote. Elegir, Nota and Anular repeat the mouse steps of a
 * user, and Filas flattens query results into strings that can be compared.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELMELIX;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Accounting: the requests to annul accounting vouchers (Frm_AprobAnulComprobCont) approved
    /// or rejected, and the IVA withholding vouchers (Frm_CompRetencion) completed with the
    /// toolbar and annulled, through the forms as the Contabilidad menu opens them.
    /// </summary>
    public class ContabilidadTests
    {
        /// <summary>
        /// The current month is the open accounting month in both seeds. The closed-month tests
        /// show the forms refusing vouchers of any other month, so the seeds and the expected
        /// strings all take their year and month from this value.
        /// </summary>
        static readonly DateTime Hoy = DateTime.Today;

        // Vouchers 1 and 2 of this month and 3 of a closed month, each asked to be annulled
        // (canulado '2'); voucher 1 has an auxiliary entry for supplier P01.
        static string Solicitudes()
        {
            return string.Format(@"
INSERT INTO TMESCONTABLE (ccompany, cyearacco, cmontacco, ccerrado) VALUES ('S01', {0}, {1}, 0);
INSERT INTO TMESCONTABLE (ccompany, cyearacco, cmontacco, ccerrado) VALUES ('S01', 2020, 1, 1);
INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, cregdate, ctotdebe, ctothaber, cstatus, clvalidado, cidcorrel, canulado)
VALUES ('S01', 1, '3', 'COMPRA DE MERCANCIA', {0}, {1}, GETDATE(), 1160, 1160, '1', 1, '1', '2');
INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, cregdate, ctotdebe, ctothaber, cstatus, clvalidado, cidcorrel, canulado)
VALUES ('S01', 2, '3', 'PAGO DE SERVICIOS', {0}, {1}, GETDATE(), 500, 500, '1', 1, '2', '2');
INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, cregdate, ctotdebe, ctothaber, cstatus, clvalidado, cidcorrel, canulado)
VALUES ('S01', 3, '3', 'COMPRA DE ENERO', 2020, 1, '15/01/2020', 200, 200, '1', 1, '1', '2');
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 1, 1, '1.1.01', 'INVENTARIO', 'FACT', 'F-100', 1160, 0);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 1, 2, '2.1.01', 'PROVEEDORES', 'FACT', 'F-100', 0, 1160);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 2, 1, '6.1.01', 'SERVICIOS', 'FACT', 'F-200', 500, 0);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 2, 2, '1.1.02', 'BANCO', 'FACT', 'F-200', 0, 500);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 3, 1, '1.1.01', 'INVENTARIO', 'FACT', 'F-050', 200, 0);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 3, 2, '2.1.01', 'PROVEEDORES', 'FACT', 'F-050', 0, 200);
INSERT INTO TAUXILIARCONT (ccompany, cidcomprob, ccount, cidauxiliar, cdescrip, ctdocument, cnumdocu, cmonto, cmontacco, cyearacco, cnaturaleza)
VALUES ('S01', 1, '2.1.01', 'P01', 'PROVEEDORES', 'FACT', 'F-100', 1160, {1}, {0}, 'H');", Hoy.Year, Hoy.Month);
        }

        // What the reception of supplier P01's invoice F-100 (1160, IVA 160) left: withholding voucher 1
        // for 75 % of its tax (120) with the invoice as its document, accounting voucher 10 of this
        // month, the invoice and the withholding in accounts payable (the withholding twice: less
        // to pay the supplier, owed to the tax office) and in the external database; a debit note
        // (5) and a credit note (8) of that invoice.
        static string Retencion()
        {
            return string.Format(@"
INSERT INTO TMESCONTABLE (ccompany, cyearacco, cmontacco, ccerrado) VALUES ('S01', {0}, {1}, 0);
INSERT INTO TCONFIGCXP (ccompany, ctipodocnd, ctipodocnc, ctipdocfact, ctipdocretiva, ctipodocncp, cretencionexterna, ccompanyretenexterna)
VALUES ('S01', 'ND', 'NC', 'FACT', 'RIVA', 'NCP', 1, 'EXT01');
INSERT INTO TDOCUMENT (ctdocument, cname, ctdocumentgov, ccomprobanret, cdelete) VALUES ('FACT', 'FACTURA', '01', 1, 0);
INSERT INTO TDOCUMENT (ctdocument, cname, ctdocumentgov, ccomprobanret, cdelete) VALUES ('ND', 'NOTA DE DEBITO', '02', 1, 0);
INSERT INTO TDOCUMENT (ctdocument, cname, ctdocumentgov, ccomprobanret, cdelete) VALUES ('NC', 'NOTA DE CREDITO', '03', 1, 0);
INSERT INTO TDOCUMENT (ctdocument, cname, ctdocumentgov, ccomprobanret, cdelete) VALUES ('RIVA', 'RETENCION DE IVA', '', 0, 0);
INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_comer, c_nomb_fiscal, c_nomb_abreviado, c_direcc_fiscal, c_activo, ctcount, cdelete, ccompany, cglobal, cporcenreteniva)
VALUES ('P01', 'J-12345678-9', 'DISTRIBUIDORA CENTRAL', 'DISTRIBUIDORA CENTRAL C.A.', 'CENTRAL', 'CARACAS', 1, '2.1.01', 0, 'S01', 0, 75);
INSERT INTO TCOUNT (ccompany, ccount, cname, cactivate, cdelete) VALUES ('S01', '2.1.01', 'PROVEEDORES', 1, 0);
INSERT INTO TCOUNT (ccompany, ccount, cname, cactivate, cdelete) VALUES ('S01', '2.1.05', 'RETENCIONES DE IVA POR PAGAR', 1, 0);
INSERT INTO TRECEPCIONDFM (cgroupcomp, cidrecepcion, cproveedor, cnfacturapro, cdateemifactura, cdatevencimiento, ctotfactura, ctotalimp) VALUES (1, 7, 'P01', 'F-100', GETDATE(), GETDATE(), 1160, 160);
INSERT INTO TRECEPCIONDFD (cgroupcomp, cidrecepcion, cproveedor, cnfacturapro, ctasaimp) VALUES (1, 7, 'P01', 'F-100', 16);
INSERT INTO TCOMPROBANRETC (ccompany, cidcomprobret, cproveedor, cfechaemiret, cporcretiene, ctotcaomp_iva, ctotcaomp_siva, ctotmontexcento, cimpuesto, cretenido, cidcomprob, cimpreso)
VALUES ('S01', 1, 'P01', GETDATE(), 75, 1160, 1000, 0, 160, 120, 10, 0);
INSERT INTO TCOMPROBANRETD (ccompany, cidcomprobret, cproveedor, ciddetalleret, ctdocument, cnumdocu, cfechadocu, cnumcontrolfact, ctipotransacc, ctotcaomp_iva, cbaseimponible, calicuotaporc, cimpuesto, cretenido, ctotmontexcento)
VALUES ('S01', 1, 'P01', 1, 'FACT', 'F-100', GETDATE(), '00-100', '01', 1160, 1000, 16, 160, 120, 0);
INSERT INTO TCOMPROBANC (ccompany, cidcomprob, ctypcomp, cname, cyearacco, cmontacco, cregdate, ctotdebe, ctothaber, cstatus, clvalidado, cidcorrel, canulado)
VALUES ('S01', 10, '5', 'RETENCION DE IVA 1', {0}, {1}, GETDATE(), 120, 120, '0', 0, '1', '0');
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 10, 1, '2.1.01', 'PROVEEDORES', 'RIVA', '1', 120, 0);
INSERT INTO TCOMPROBAND (ccompany, cidcomprob, corder, ccount, cdescrip, ctdocument, cnumdocu, ctotdebe, ctothaber) VALUES ('S01', 10, 2, '2.1.05', 'RETENCIONES DE IVA POR PAGAR', 'RIVA', '1', 0, 120);
INSERT INTO TFACTPPAGARM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu, cidfactxp, cfechaemision, cfechavencimiento, csaldo) VALUES (1, 'S01', 'P01', 'FACT', 'F-100', 100, '01/{1:00}/{0}', '28/{1:00}/{0}', 1160);
INSERT INTO TFACTPPAGARM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu, cidfactxp, csaldo) VALUES (1, 'S01', 'P01', 'RIVA', '1', 101, -120);
INSERT INTO TFACTPPAGARM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu, cidfactxp, csaldo) VALUES (1, 'S01', 'SENIAT', 'RIVA', '1', 102, 120);
INSERT INTO TMOVCXPM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu) VALUES (1, 'S01', 'P01', 'RIVA', '1');
INSERT INTO TMOVCXPM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu) VALUES (1, 'S01', 'SENIAT', 'RIVA', '1');
INSERT INTO TNOTADEBITOCP (cgroupcomp, ccompany, cidnotadebitocxp, cproveedor, ctipodocument, cnumdocu, cnumcontrolnd, cfechand, cfvfnotadebitop, cmontototsi, cimpuesto, ctotaldocu, cimpresa, cdelete)
VALUES (1, 'S01', 5, 'P01', 'FACT', 'F-100', '00-55', GETDATE(), GETDATE(), 100, 16, 116, 1, 0);
INSERT INTO TNOTACREDICP (cgroupcomp, ccompany, cidnotacreditocxp, cproveedor, ctipodocument, cnumdocu, cnumcontrolnc, cfechanc, cfvfnotacredp, cmontototsi, cimpuesto, ctotaldocu, cimpresa, cdelete)
VALUES (1, 'S01', 8, 'P01', 'FACT', 'F-100', '00-88', GETDATE(), GETDATE(), 50, 8, 58, 1, 0);", Hoy.Year, Hoy.Month);
        }

        /// <summary>
        /// The same withholding as the external database holds it, under company EXT01 as named in
        /// TCONFIGCXP. It is executed against the database named RETENCIONES, where the annulment
        /// test expects it to be marked too.
        /// </summary>
        const string Externa = "INSERT INTO TCOMPROBANRETC (ccompany, cidcomprobret, cimpreso, canulado) VALUES ('EXT01', 1, 0, 0)";

        /// <summary>Chooses the request of that voucher in the list and opens its report.</summary>
        static void Elegir(Form f, int comprobante)
        {
            // Single fails the test when no row, or more than one row, carries that voucher
            // number.
            DataGridView g = Ui.Find<DataGridView>(f, "_Dg_Grid");
            DataGridViewRow fila = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["cidcomprob"].Value) == comprobante);
            // The row is made current, as a real click would do, before the form's row-header
            // double-click handler runs with its index.
            g.CurrentCell = fila.Cells["Código"];
            Pantalla.DobleClicFila(f, "_Dg_Grid_RowHeaderMouseDoubleClick", fila.Index);
        }

        static string Filas(DataTable t)
        {
            // Rows are joined with "; " and cells with ",". Convert.ToString turns a DBNull into
            // an empty string, so canulado 0 with a null cidcomprobanul reads "0,".
            return string.Join("; ", t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(Convert.ToString))));
        }

        /// <summary>
        /// Mono's printer dialog (its PrintDialog is its owner), answered OK with the printing sent
        /// to the file. Shown again, the same dialog keeps its answer (Mono leaves its DialogResult
        /// at OK, so the answerer does not see it as a new dialog): it is accepted again.
        /// </summary>
        static void Imprimir(Dialogs d, string archivo)
        {
            d.Luego<Form>(impresora =>
            {
                // The settings are changed on the PrintDialog behind the shown form, so the job is
                // written to archivo instead of going to a printer.
                var dialogo = (PrintDialog)impresora.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(impresora);
                dialogo.PrinterSettings.PrintToFile = true;
                dialogo.PrinterSettings.PrintFileName = archivo;
                // Every later showing is answered only once the dialog is visible, and the answer
                // is posted through BeginInvoke so that it runs from the dialog's own message
                // loop.
                impresora.VisibleChanged += (o, e) =>
                {
                    if (impresora.Visible)
                        impresora.BeginInvoke((Action)(() => impresora.DialogResult = DialogResult.OK));
                };
                // Answers the first showing at once.
                impresora.DialogResult = DialogResult.OK;
            });
        }

        static void NoImprimir(Dialogs d)
        {
            // The printer dialog is cancelled, so nothing is printed. The annulment test uses this
            // where the form offers to print after annulling.
            d.Luego<Form>(impresora => impresora.DialogResult = DialogResult.Cancel);
        }

        static int Cuenta(Database s, string sql)
        {
            // sql is a table name plus an optional WHERE clause, pasted after FROM: for example
            // Cuenta(s, "TCOMPROBANC WHERE canulado = '0'") counts the vouchers that were never
            // asked to be annulled.
            return Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM " + sql));
        }

        [Fact]
        public void ApprovingARequestWritesTheReversingVoucherAndMarksTheOriginal()
        {
            // GetTempFileName creates the file empty. The printing overwrites it, and it is
            // deleted only after the session is disposed.
            string archivo = Path.GetTempFileName();
            using (var s = new TelmelixSession())
            {
                s.Execute(Solicitudes());
                // Gives the company a tax number, so that the third line of the printed header can
                // be checked as N-123.
                s.Execute("UPDATE TCOMPANY SET cnit = 'N-123' WHERE ccompany = 'S01'");
                var d = new Dialogs();
                d.Run(() =>
                {
                    Form f = Pantalla.Abrir<Frm_AprobAnulComprobCont>(s, "Mnu_Frm_AprobAnulComprobCont");
                    // All three requests are listed, including voucher 3 of the closed month,
                    // which only the approval refuses.
                    Assert.Equal(3, Ui.Find<DataGridView>(f, "_Dg_Grid").Rows.Count);
                    // The answers below are registered in the order the form is expected to raise
                    // them, all before _Btn_Aprobar is clicked. The printer answer comes between
                    // the success message and the print notice.
                    Elegir(f, 1);
                    d.Mensaje(DialogResult.Yes);    // Confirme que desea realizar la anulación
                    d.Mensaje(DialogResult.OK);     // se realizo satisfactoriamente
                    Imprimir(d, archivo);
                    d.Mensaje(DialogResult.OK);     // Se va a proceder a imprimir
                    d.Mensaje(DialogResult.Yes);    // ¿Los comprobantes contables se imprimieron correctamente?
                    d.Mensaje(DialogResult.OK);     // Proceso de anulación finalizado
                    Pantalla.Clic(f, "_Btn_Aprobar");
                    // The list keeps the two requests left.
                    Assert.Equal(2, Ui.Find<DataGridView>(f, "_Dg_Grid").Rows.Count);
                });

                // Voucher 1 is marked annulled (canulado 1) and points to its reversal, number 4,
                // the first number after the three seeded vouchers.
                Assert.Equal("1,4", Filas(s.Query("SELECT canulado, CONVERT(Int, cidcomprobanul) FROM TCOMPROBANC WHERE cidcomprob = 1")));
                // The reversal is dated in the active month and carries the original totals. It is
                // written already validated (cstatus 1, clvalidado 1) by ADMIN. Its cidcorrel is
                // 3, after the 1 and 2 that this month's seeded vouchers of type 3 hold.
                Assert.Equal(string.Format("3,ANULACIÓN DE COMPRA DE MERCANCIA,{0},{1},1160.00,1160.00,1,1,0,ADMIN,3", Hoy.Year, Hoy.Month), Filas(s.Query(
                    "SELECT ctypcomp, cname, cyearacco, cmontacco, CONVERT(VarChar(20), ctotdebe), CONVERT(VarChar(20), ctothaber), cstatus, clvalidado, canulado, cuseradd, cidcorrel FROM TCOMPROBANC WHERE cidcomprob = 4")));
                // Each line with its debit and credit swapped, and the auxiliary entry reversed.
                Assert.Equal("1,1.1.01,F-100,0.00,1160.00; 2,2.1.01,F-100,1160.00,0.00", Filas(s.Query(
                    "SELECT corder, ccount, cnumdocu, CONVERT(VarChar(20), ctotdebe), CONVERT(VarChar(20), ctothaber) FROM TCOMPROBAND WHERE cidcomprob = 4 ORDER BY corder")));
                // The supplier's entry keeps its amount of 1160 and turns from H to D.
                Assert.Equal("P01,1160.00,D", Filas(s.Query("SELECT cidauxiliar, CONVERT(VarChar(20), cmonto), cnaturaleza FROM TAUXILIARCONT WHERE cidcomprob = 4")));
                // Vouchers 2 and 3 are untouched: their requests stay pending with canulado '2'.
                Assert.Equal(2, Cuenta(s, "TCOMPROBANC WHERE cidcomprob IN (2, 3) AND canulado = '2'"));
                // Both vouchers printed under the company's header, the original and its reversal.
                Assert.Equal(new[] { "COMPAÑÍA DEMOSTRACIÓN", "J-00000000-0", "N-123" }, File.ReadLines(archivo).Take(3));
                // The whole file holds both printed vouchers; the first lines above it were the
                // header of the company and its two numbers.
                string impreso = File.ReadAllText(archivo);
                Assert.Contains("COMPRA DE MERCANCIA", impreso);
                Assert.Contains("ANULACIÓN DE COMPRA DE MERCANCIA", impreso);
            }
            File.Delete(archivo);
        }

        [Fact]
        public void RejectingARequestOnlyMarksIt()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Solicitudes());
                var d = new Dialogs();
                d.Run(() =>
                {
                    Form f = Pantalla.Abrir<Frm_AprobAnulComprobCont>(s, "Mnu_Frm_AprobAnulComprobCont");
                    // Each request rejected, then back to the list, which ends empty.
                    foreach (int comprobante in new[] { 2, 1, 3 })
                    {
                        // The order 2, 1, 3 differs from the list order, so each request is found
                        // by its number. Voucher 3 of the closed month can be rejected even though
                        // it cannot be approved.
                        Elegir(f, comprobante);
                        d.Mensaje(DialogResult.Yes);    // Confirme que desea rechazar la solicitud
                        d.Mensaje(DialogResult.OK);     // Solicitud rechazada satisfactoriamente
                        Pantalla.Clic(f, "_Btn_Rechazar");
                        // Returns from the report to the list, which has lost the request just
                        // rejected.
                        Pantalla.Clic(f, "_Btn_Cancelar");
                    }
                    Assert.Equal(0, Ui.Find<DataGridView>(f, "_Dg_Grid").Rows.Count);
                });

                // "0," means canulado back to '0' with no reversal voucher, as Filas writes a null
                // column.
                Assert.Equal("0,", Filas(s.Query("SELECT canulado, cidcomprobanul FROM TCOMPROBANC WHERE cidcomprob = 2")));
                // No voucher was written, and all three requests were cleared.
                Assert.Equal(3, Cuenta(s, "TCOMPROBANC"));
                Assert.Equal(3, Cuenta(s, "TCOMPROBANC WHERE canulado = '0'"));
            }
        }

        [Fact]
        public void ARequestOfAClosedMonthIsNotApprovedAndLeavesTheList()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Solicitudes());
                var d = new Dialogs();
                string aviso = null;
                d.Run(() =>
                {
                    Form f = Pantalla.Abrir<Frm_AprobAnulComprobCont>(s, "Mnu_Frm_AprobAnulComprobCont");
                    Elegir(f, 3);
                    // Keeps the text of the next form shown, the refusal, and answers it with OK.
                    d.Luego<Form>(m => { aviso = Dialogs.Texto(m); m.DialogResult = DialogResult.OK; });
                    Pantalla.Clic(f, "_Btn_Aprobar");
                });

                Assert.Contains("Solo pueden ser anulados los comprobantes contables correspondientes al mes y año contable activo", aviso);
                // Voucher 3 is cleared back to '0' with no reversal, even though it was not
                // approved.
                Assert.Equal("0,", Filas(s.Query("SELECT canulado, cidcomprobanul FROM TCOMPROBANC WHERE cidcomprob = 3")));
                // No reversal voucher was written.
                Assert.Equal(3, Cuenta(s, "TCOMPROBANC"));
            }
        }

        /// <summary>Adds a debit or credit note of the invoice: its type, then the look-up's first row.</summary>
        static void Nota(TelmelixSession s, Form f, string tipo)
        {
            // Opens a new document line, chooses its type, then opens the look-up of that type's
            // documents for the invoice.
            Pantalla.Clic(f, "_Bt_AddDoc");
            Ui.Find<ComboBox>(f, "_Cb_TpoDoc").SelectedValue = tipo;
            Pantalla.Clic(f, "_Bt_Doc");
            // The look-up is an MDI child of the session's main window; Last takes the newest
            // Frm_Busqueda among them.
            Form b = s.Padre.MdiChildren.Last(x => x.Name == "Frm_Busqueda");
            Pantalla.DobleClicFila(b, "_Dg_Grid_RowHeaderMouseDoubleClick", 0);
            Pantalla.Clic(f, "_Bt_Aceptar");
        }

        [Fact]
        public void AWithholdingVoucherCompletedWithTheToolbarIsSavedWithItsDocuments()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                var d = new Dialogs();
                d.Run(() =>
                {
                    // The input box that the form shows on opening is answered with 1, the number
                    // of the seeded withholding voucher.
                    d.Luego<Form>(i => { Ui.Find<TextBox>(i, "_Txt_Valor").Text = "1"; i.DialogResult = DialogResult.OK; });
                    Form f = Pantalla.Abrir<Frm_CompRetencion>(s, "Mnu_Frm_CompRetencion_Recepcion");
                    Nota(s, f, "ND");
                    Nota(s, f, "NC");
                    // 75 % of each note's tax: 120 less 12 of the debit note plus 6 of the credit note.
                    Assert.Equal("114,00", Ui.Find<TextBox>(f, "_Txt_TotRetenido").Text);
                    // The text box above shows a comma decimal separator, while the
                    // CONVERT(VarChar) results read from the database use a point.
                    d.Mensaje(DialogResult.OK);     // Se guardó correctamente la Transacción
                    // The save is the main window's toolbar button, not a button of the form.
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                    // After the save the search tab lists the vouchers, and a search fills it again.
                    Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex = 0;
                    // After the save the grid's first cell holds voucher 1.
                    Assert.Equal("1", Convert.ToString(Ui.Find<DataGridView>(f, "_Dg_Grid")[0, 0].Value));
                    Pantalla.Clic(f, "_Bt_Find");
                });

                Assert.Equal("1,FACT,F-100,00-100,120.00; 2,ND,5,00-55,12.00; 3,NC,8,00-88,6.00", Filas(s.Query(
                    "SELECT ciddetalleret, ctdocument, cnumdocu, cnumcontrolfact, CONVERT(VarChar(20), cretenido) FROM TCOMPROBANRETD WHERE cidcomprobret = 1 ORDER BY ciddetalleret")));
                // The debit note's line holds its base of 100, tax of 16 and total of 116. Its
                // transaction type 02 is the ctdocumentgov of ND in TDOCUMENT.
                Assert.Equal("16.00,100.00,16.00,116.00,02", Filas(s.Query(
                    "SELECT CONVERT(VarChar(20), calicuotaporc), CONVERT(VarChar(20), cbaseimponible), CONVERT(VarChar(20), cimpuesto), CONVERT(VarChar(20), ctotcaomp_iva), ctipotransacc FROM TCOMPROBANRETD WHERE ctdocument = 'ND'")));
                // The header totals follow the notes as this data shows: 1160 − 116 + 58 = 1102,
                // 1000 − 100 + 50 = 950, 160 − 16 + 8 = 152, and 120 − 12 + 6 = 114.
                Assert.Equal("1102.00,950.00,152.00,114.00", Filas(s.Query(
                    "SELECT CONVERT(VarChar(20), ctotcaomp_iva), CONVERT(VarChar(20), ctotcaomp_siva), CONVERT(VarChar(20), cimpuesto), CONVERT(VarChar(20), cretenido) FROM TCOMPROBANRETC WHERE cidcomprobret = 1")));
                // Its accounting voucher follows the amount withheld.
                Assert.Equal("114.00,114.00", Filas(s.Query("SELECT CONVERT(VarChar(20), ctotdebe), CONVERT(VarChar(20), ctothaber) FROM TCOMPROBANC WHERE cidcomprob = 10")));
                Assert.Equal("114.00,0.00; 0.00,114.00", Filas(s.Query("SELECT CONVERT(VarChar(20), ctotdebe), CONVERT(VarChar(20), ctothaber) FROM TCOMPROBAND WHERE cidcomprob = 10 ORDER BY corder")));
                // The invoice in accounts payable is now tied to withholding voucher 1.
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT cidcomprobret FROM TFACTPPAGARM WHERE cnumdocu = 'F-100'")));
            }
        }

        [Fact]
        public void PrintingAWithholdingVoucherClosesItAndValidatesItsAccountingVoucher()
        {
            string archivo = Path.GetTempFileName();
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                // Gives the company a tax number for the printed header.
                s.Execute("UPDATE TCOMPANY SET cnit = 'N-1' WHERE ccompany = 'S01'");
                var d = new Dialogs();
                d.Run(() =>
                {
                    d.Luego<Form>(i => { Ui.Find<TextBox>(i, "_Txt_Valor").Text = "1"; i.DialogResult = DialogResult.OK; });
                    Form f = Pantalla.Abrir<Frm_CompRetencion>(s, "Mnu_Frm_CompRetencion_Id");
                    // The seeded voucher is unchanged, so it still withholds 120.
                    Assert.Equal("120,00", Ui.Find<TextBox>(f, "_Txt_TotRetenido").Text);
                    Imprimir(d, archivo);
                    // The report window of the withholding voucher is closed when it appears.
                    d.Luego<TELMELIX.REPORTESS>(r => r.Close());   // the withholding voucher, shown after printing
                    d.Mensaje(DialogResult.Yes);    // ¿El comprobante de retención se imprimió correctamente?
                    d.Mensaje(DialogResult.OK);     // Se va a proceder a imprimir el comprobante contable
                    d.Mensaje(DialogResult.Yes);    // ¿El comprobante contable se imprimió correctamente?
                    d.Mensaje(DialogResult.Yes);    // ¿Desea cerrar la Retención y actualizar el comprobante contable?
                    d.Mensaje(DialogResult.OK);     // La operación ha sido realizada correctamente
                    Pantalla.Clic(f, "_Bt_Print");
                    // Closing the withholding also closes the form.
                    Assert.True(f.IsDisposed);
                });

                // cimpreso 1 marks the withholding printed, which drops it from the list of
                // vouchers not yet printed.
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT cimpreso FROM TCOMPROBANRETC WHERE cidcomprobret = 1")));
                // Accounting voucher 10 goes from cstatus '0' and clvalidado 0 to '1' and 1.
                Assert.Equal("1,1", Filas(s.Query("SELECT cstatus, clvalidado FROM TCOMPROBANC WHERE cidcomprob = 10")));
                // The last printing is the accounting voucher.
                string impreso = File.ReadAllText(archivo);
                // Each printing overwrites archivo, and the account name occurs only in the
                // accounting voucher, so finding it shows that this voucher was printed last.
                Assert.Contains("RETENCIONES DE IVA POR PAGAR", impreso);
            }
            File.Delete(archivo);
        }

        /// <summary>
        /// Lists the withholding vouchers not yet printed, chooses the first and asks to annul it
        /// from the grid's menu (the user has a signature and F_ANULAR_RETENCIONES).
        /// </summary>
        static void Anular(TelmelixSession s, Dialogs d, string clave = "admin")
        {
            Form f = Pantalla.Abrir<Frm_CompRetencion>(s, "Mnu_Frm_CompRetencion");
            // _Rb_NoFind chooses the vouchers not yet printed; the seeded voucher has cimpreso 0,
            // so it appears.
            Ui.Find<RadioButton>(f, "_Rb_NoFind").Checked = true;
            Pantalla.Clic(f, "_Bt_Find");
            DataGridView g = Ui.Find<DataGridView>(f, "_Dg_Grid");
            // The first row is made both current and selected, as a right-click would leave it.
            g.CurrentCell = g.Rows[0].Cells[0];
            g.Rows[0].Selected = true;
            var abriendo = new CancelEventArgs();
            // The menu is not opened by a real right-click, so its Opening handler is called
            // directly. A Cancel left false shows that the form allows the menu on this row.
            f.GetType().GetMethod("_Cntx_Contex_Opening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { g.ContextMenuStrip, abriendo });
            Assert.False(abriendo.Cancel);
            g.ContextMenuStrip.Items["anularToolStripMenuItem"].PerformClick();
            // Lets the click's effects run, such as showing the signature panel, before checking
            // for it.
            Application.DoEvents();
            // When the form refuses the annulment no signature panel is shown, so there is nothing
            // left to do.
            if (!Ui.Find<Panel>(f, "_Pnl_Clave").Visible)
                return;
            Ui.Find<TextBox>(f, "_Txt_Clave").Text = clave;
            Pantalla.Clic(f, "_Bt_AceptarClave");
        }

        /// <summary>
        /// Links the invoice to withholding 1, as saving the voucher does.
        /// </summary>
        const string FacturaConRetencion = "UPDATE TFACTPPAGARM SET cidcomprobret = 1 WHERE cnumdocu = 'F-100'";

        [Fact]
        public void AnnullingAWithholdingVoucherMarksItAndReversesItsAccounting()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                s.Execute(FacturaConRetencion);
                // The second argument runs the insert against the RETENCIONES database.
                s.Execute(Externa, "RETENCIONES");
                var d = new Dialogs();
                d.Run(() =>
                {
                    // The success message is answered first, then the offer to print is cancelled;
                    // both answers are registered before the annulment begins.
                    d.Mensaje(DialogResult.OK);     // La operación ha sido realizada correctamente. Se van a imprimir...
                    NoImprimir(d);
                    Anular(s, d);
                });

                // Withholding 1 is annulled and points to accounting voucher 11, the next number
                // after voucher 10.
                Assert.Equal("1,11", Filas(s.Query("SELECT canulado, CONVERT(Int, cidcomprobanul) FROM TCOMPROBANRETC WHERE cidcomprobret = 1")));
                // The external copy is annulled with the same reversal number, and cimpreso stays
                // at 0.
                Assert.Equal("1,11,0", Filas(s.Query("SELECT canulado, CONVERT(Int, cidcomprobanul), cimpreso FROM TCOMPROBANRETC WHERE ccompany = 'EXT01'", "RETENCIONES")));
                // Voucher 11 reverses 10; both are validated.
                Assert.Equal("10,1,1; 11,1,1", Filas(s.Query("SELECT CONVERT(Int, cidcomprob), cstatus, clvalidado FROM TCOMPROBANC ORDER BY cidcomprob")));
                // Voucher 11 swaps the debit and credit of voucher 10. In the auxiliary entries,
                // supplier P01 is on both accounts: H on 2.1.01 and D on 2.1.05. Each carries the
                // invoice date 01/MM/yyyy, which CONVERT with style 103 writes as dd/MM/yyyy.
                Assert.Equal("2.1.01,0.00,120.00; 2.1.05,120.00,0.00", Filas(s.Query(
                    "SELECT ccount, CONVERT(VarChar(20), ctotdebe), CONVERT(VarChar(20), ctothaber) FROM TCOMPROBAND WHERE cidcomprob = 11 ORDER BY corder")));
                // Its auxiliary entries: the supplier's, with the invoice's dates.
                Assert.Equal(string.Format("2.1.01,P01,120.00,H,01/{0:00}/{1}; 2.1.05,P01,120.00,D,01/{0:00}/{1}", Hoy.Month, Hoy.Year), Filas(s.Query(
                    "SELECT ccount, cidauxiliar, CONVERT(VarChar(20), cmonto), cnaturaleza, CONVERT(VarChar(10), cfechaemision, 103) FROM TAUXILIARCONT WHERE cidcomprob = 11 ORDER BY ccount")));
                // The withholding leaves accounts payable.
                Assert.Equal("0,1; 0,1", Filas(s.Query("SELECT cactivo, canulado FROM TFACTPPAGARM WHERE ctipodocument = 'RIVA'")));
                // Both movements of the withholding, the supplier's and SENIAT's, are deactivated
                // and marked annulled.
                Assert.Equal("0,1; 0,1", Filas(s.Query("SELECT cactivo, canulado FROM TMOVCXPM")));
            }
        }

        /// <summary>Asks to annul withholding voucher 1 and returns the message that refuses it.</summary>
        static string Rechazo(TelmelixSession s)
        {
            var d = new Dialogs();
            string aviso = null;
            d.Run(() =>
            {
                // Keeps the text of the refusal and answers it with OK.
                d.Luego<Form>(m => { aviso = Dialogs.Texto(m); m.DialogResult = DialogResult.OK; });
                Anular(s, d);
            });
            // After a refusal nothing changes: the withholding is not annulled, and voucher 10
            // stays the only accounting voucher.
            Assert.Equal("0,", Filas(s.Query("SELECT canulado, cidcomprobanul FROM TCOMPROBANRETC WHERE cidcomprobret = 1")));
            Assert.Equal(1, Cuenta(s, "TCOMPROBANC"));
            return aviso;
        }

        [Fact]
        public void AWithholdingOfAnotherAccountingMonthIsNotAnnulled()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                // Moves voucher 10 into January 2020, away from the active month.
                s.Execute("UPDATE TCOMPROBANC SET cmontacco = 1, cyearacco = 2020 WHERE cidcomprob = 10");
                Assert.Contains("el mes contable del comprobante de la retención no es igual al mes contable actual", Rechazo(s));
            }
        }

        [Fact]
        public void AWithholdingAlreadyPaidIsNotAnnulled()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                // A SENIAT balance of 0 means the withholding has already been paid to the tax
                // office.
                s.Execute("UPDATE TFACTPPAGARM SET csaldo = 0 WHERE cproveedor = 'SENIAT'");
                Assert.Contains("No se puede anular la retención porque ha sido cerrada", Rechazo(s));
            }
        }

        [Fact]
        public void AWithholdingWhoseVoucherHasAnInactiveAccountIsNotAnnulled()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                // Deactivates the account credited in voucher 10.
                s.Execute("UPDATE TCOUNT SET cactivate = 0 WHERE ccount = '2.1.05'");
                Assert.Contains("El comprobante inicial tiene cuentas inactivas", Rechazo(s));
            }
        }

        [Fact]
        public void AWithholdingIsNotAnnulledWithoutTheExternalDatabase()
        {
            using (var s = new TelmelixSession())
            {
                s.Execute(Retencion());
                // Points the external-database connection at a database named NOEXISTE, through
                // the program's static connection object, so that the form's connection to it
                // fails.
                TELMELIX.Program._MyClsCnn._Mtd_ConexionExterna._g_Str_Stringconex = s.ConnectionString("NOEXISTE");
                Assert.Contains("Problemas de conexión para anular la retención", Rechazo(s));
            }
        }
    }
}
