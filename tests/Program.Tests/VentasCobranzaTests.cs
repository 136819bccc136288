/*
 * Drives forms of the Ventas y Cobranza menu through a TelmelixSession. Each test writes its rows
 * with Execute, opens the form with Pantalla.Menu, and plays the user's part with Ui or with
 * Dialogs steps. It then checks grids, the message texts collected in Mensajes, and the tables.
 * Forms that open modally after a prompt are handled in Luego steps queued before the menu call
 * that opens them, and Verificar then fails the test if a step threw or never ran. Amounts are
 * typed and shown in the session's es-VE culture, with dot thousands and comma decimals.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELMELIX;
using Xunit;

namespace Program.Tests
{
    /// <summary>004's menu "Ventas y Cobranza": quotas, credit-limit users, a customer's open
    /// collection items, patent withholdings, questionnaires, Colgate sub-classification and
    /// supplier transfers.</summary>
    public class VentasCobranzaTests
    {
        /// <summary>
        /// Quota rows are written for today's month in this year and in the previous year, so
        /// saving to the past year can be refused.
        /// </summary>
        static readonly int Ano = DateTime.Today.Year;
        static readonly int Mes = DateTime.Today.Month;

        /// <summary>
        /// Reads one zone's quota for company S01. With no row, Scalar returns null, which
        /// Convert.ToDecimal turns into 0.
        /// </summary>
        static decimal Cuota(TelmelixSession s, string zona, int ano, int mes)
        {
            return Convert.ToDecimal(s.Scalar("SELECT cuotacobra FROM TCUOTACOB WHERE ccompany = 'S01' AND czona = '" + zona + "' AND canocuota = " + ano + " AND cmescuota = " + mes));
        }

        /// <summary>
        /// Seeds the previous year's calendar and zones Z1 and Z2, each with a quota of 1000 this
        /// month and 800 a year earlier. It also seeds one calculated row for Z1's group G1, then
        /// opens the form from the menu.
        /// </summary>
        static Frm_CuotaCobranza AbrirCuotas(TelmelixSession s)
        {
            s.Execute("INSERT INTO TCALENDVTA (canocalend, cdelete) VALUES (" + (Ano - 1) + ", 0)");
            s.Execute("INSERT INTO TZONAVENTA (ccompany, c_zona, cname, cdelete) VALUES ('S01', 'Z1', 'ESTE', 0)");
            s.Execute("INSERT INTO TZONAVENTA (ccompany, c_zona, cname, cdelete) VALUES ('S01', 'Z2', 'OESTE', 0)");
            foreach (string zona in new[] { "Z1", "Z2" })
            {
                s.Execute("INSERT INTO TCUOTACOB (ccompany, czona, canocuota, cmescuota, cuotacobra) VALUES ('S01', '" + zona + "', " + Ano + ", " + Mes + ", 1000)");
                s.Execute("INSERT INTO TCUOTACOB (ccompany, czona, canocuota, cmescuota, cuotacobra) VALUES ('S01', '" + zona + "', " + (Ano - 1) + ", " + Mes + ", 800)");
            }
            // This calculated row is what the detail grid shows for Z1: 100, 12.5 and 1250 come
            // back as decimals.
            s.Execute("INSERT INTO VST_TCUOTACOBCAL (ccompany, czona, czonaname, cgrupo, cgruponame, canocuota, cmescuota, cestatuscal, ccuotacaja, cpromesant, proyecvent) " +
                "VALUES ('S01', 'Z1', 'ESTE', 'G1', 'BEBIDAS', " + Ano + ", " + Mes + ", 1, 100, 12.5, 1250)");
            Pantalla.Menu(s.Padre, "Mnu_Frm_CuotaCobranza");
            return s.Padre.MdiChildren.OfType<Frm_CuotaCobranza>().Single();
        }

        /// <summary>Filters year, month and zone, types the quota and saves it.</summary>
        static void GuardarCuota(Frm_CuotaCobranza f, int ano, string zona, string cuota)
        {
            // The detail filter and the quota box are on the second tab.
            Ui.Find<TabControl>(f, "_Tb_Tab").SelectedIndex = 1;
            var anos = Ui.Find<ComboBox>(f, "_Cb_Ano");
            // The year combo holds int items, so the index is looked up by value. A year that is
            // not listed gives -1, which leaves no year selected.
            anos.SelectedIndex = anos.Items.IndexOf(ano);
            Ui.Find<ComboBox>(f, "_Cb_Mes").SelectedValue = Mes.ToString();
            Ui.Find<ComboBox>(f, "_Cb_ZonaVta").SelectedValue = zona;
            Ui.Find<Button>(f, "_Bt_FindDet").PerformClick();
            Ui.Find<TextBox>(f, "_Txt_CuotaCob").Text = cuota;
            // The pump lets the message box from the save be answered and recorded before the
            // caller reads the table.
            Ui.Find<Button>(f, "_Bt_SaveCuotaCob").PerformClick();
            Ui.Pump(100);
        }

        [Fact]
        public void CuotaCobranzaShowsAndSetsTheMonthsQuotaOfEachZone()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                var f = AbrirCuotas(s);
                var zonas = Ui.Find<DataGridView>(f, "_Dg_Grid");
                Assert.Equal("Z1", zonas[0, 0].Value);
                // Z1's row is painted khaki. Colours are compared as ARGB numbers, because Color
                // equality also compares whether a colour is named.
                Assert.Equal(Color(System.Drawing.Color.Khaki), Color(zonas.Rows[0].DefaultCellStyle.BackColor));

                // Typed with a decimal comma, 1500,50 is stored as 1500.5 and shown back as
                // 1.500,50.
                GuardarCuota(f, Ano, "Z1", "1500,50");
                var detalle = Ui.Find<DataGridView>(f, "_Dg_Detalle");
                Assert.Equal(new object[] { "G1", "BEBIDAS", 100m, 12.5m, 1250m }, detalle.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                GuardarCuota(f, Ano, "Z2", "2000");

                Assert.Equal(1500.5m, Cuota(s, "Z1", Ano, Mes));
                Assert.Equal(2000m, Cuota(s, "Z2", Ano, Mes));
                // Each successful save shows one confirmation, so two saves give two texts.
                Assert.Equal(new[] { "Transacción guardada correctamente.", "Transacción guardada correctamente." }, m.Mensajes);
                // The filter shows the saved quota again.
                Ui.Find<ComboBox>(f, "_Cb_ZonaVta").SelectedValue = "Z1";
                Ui.Find<Button>(f, "_Bt_FindDet").PerformClick();
                Assert.Equal("1.500,50", Ui.Find<TextBox>(f, "_Txt_CuotaCob").Text);
            }
        }

        static string Color(System.Drawing.Color c) { return c.ToArgb().ToString(); }

        [Fact]
        public void CuotaCobranzaRefusesAnotherMonthAndAUserWithoutThePermission()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                var f = AbrirCuotas(s);
                // Saving to the previous year is refused with the first message, and its 800
                // stays.
                GuardarCuota(f, Ano - 1, "Z1", "900");
                Assert.Equal(800m, Cuota(s, "Z1", Ano - 1, Mes));

                // A zone with no quota row for the month has nothing to update.
                s.Execute("DELETE FROM TCUOTACOB WHERE czona = 'Z2' AND canocuota = " + Ano);
                GuardarCuota(f, Ano, "Z2", "900");
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TCUOTACOB WHERE czona = 'Z2' AND canocuota = " + Ano)));

                // With F_CUOTA_COBRO_MODI removed from every group, the user lacks the permission.
                // The save shows the third message and Z1 keeps 1000.
                s.Execute("DELETE FROM TGROUPPROC WHERE cproceso = 'F_CUOTA_COBRO_MODI'");
                GuardarCuota(f, Ano, "Z1", "900");
                Assert.Equal(1000m, Cuota(s, "Z1", Ano, Mes));
                Assert.Equal(new[] { "No se puede modificar la cuota de cobranza.", "No existe cuota de cobranza registrada para la zona, año y mes seleccionados.", "Usted no tiene permiso para este realizar esta operación." }, m.Mensajes);
            }
        }

        /// <summary>Clicks the grid's user button and picks the user in Frm_Busqueda2 (code 12).</summary>
        static void ElegirUsuario(Dialogs m, DataGridView grid, int fila, int columna, string usuario)
        {
            // The pick is queued before the click because the lookup form opens modally from the
            // cell click. The step finds the user by the first cell of the lookup grid and
            // accepts.
            m.Luego<Frm_Busqueda2>(b =>
            {
                Assert.Equal("Usuarios", b.Text);
                DataGridViewRow row = b._Dg_Grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == usuario);
                b._Dg_Grid.CurrentCell = row.Cells[0];
                Ui.Find<Button>(b, "_Bt_Aceptar").PerformClick();
            });
            // The current row is set to the tier before the click on the user button column is
            // raised.
            grid.CurrentCell = grid[0, fila];
            VentasCobranza.Evento(grid, "OnCellClick", new DataGridViewCellEventArgs(columna, fila));
        }

        [Fact]
        public void LimiteCreditoAutorizaSavesTheEditorAndApproverOfEachTier()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                // Two tiers, of which the second limit, 1234567.5, is shown as 1.234.567,50 in
                // column 1.
                s.Execute("INSERT INTO TLIMITCREDITO (ccodlimite, climtehasta) VALUES ('L1', 5000)");
                s.Execute("INSERT INTO TLIMITCREDITO (ccodlimite, climtehasta) VALUES ('L2', 1234567.5)");
                s.Execute("INSERT INTO TUSER (cuser, cname, cgroup, cpassw, cfirma, cdelete) VALUES ('JPEREZ', 'JUAN PEREZ', 'ADMIN', 'x', 0, 0)");
                s.Execute("INSERT INTO TUSER (cuser, cname, cgroup, cpassw, cfirma, cdelete) VALUES ('MGOMEZ', 'MARIA GOMEZ', 'ADMIN', 'x', 0, 0)");
                Pantalla.Menu(s.Padre, "Mnu_Frm_LimiteCreditoAutoriza");
                var f = s.Padre.MdiChildren.OfType<Frm_LimiteCreditoAutoriza>().Single();
                var grid = Ui.Find<DataGridView>(f, "_Dg_Grid");
                Assert.Equal("1.234.567,50", grid[1, 1].Value);

                // Each button column writes the chosen user into the next column: column 2 fills
                // the editor in column 3, and column 4 fills the approver in column 5.
                ElegirUsuario(m, grid, 0, 2, "JPEREZ");
                ElegirUsuario(m, grid, 0, 4, "MGOMEZ");
                ElegirUsuario(m, grid, 1, 2, "MGOMEZ");
                ElegirUsuario(m, grid, 1, 4, "ADMIN");
                // Fails here if any of the four lookups did not open or its step threw.
                m.Verificar();
                Assert.Equal("JPEREZ", grid[3, 0].Value);
                // The save uses the shared toolbar button of Frm_Padre, not a button on the form.
                s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                Ui.Pump(200);
                Assert.Equal(new[] { "La operación fue realizada correctamente" }, m.Mensajes);

                // Saved rows are keyed by group company 1 and carry the current company S01.
                var guardado = s.Query("SELECT ccodlimite, cusereditor, cuseraprobador, ccompany FROM TLIMITCREDITOP WHERE cgroupcomp = 1 ORDER BY ccodlimite");
                Assert.Equal(new[] { "L1 JPEREZ MGOMEZ S01", "L2 MGOMEZ ADMIN S01" }, guardado.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());

                // Opened again, the form shows the users it saved.
                f.Close();
                Pantalla.Menu(s.Padre, "Mnu_Frm_LimiteCreditoAutoriza");
                grid = Ui.Find<DataGridView>(s.Padre.MdiChildren.OfType<Frm_LimiteCreditoAutoriza>().Single(), "_Dg_Grid");
                Assert.Equal(new[] { "MGOMEZ", "ADMIN" }, new[] { grid[3, 1].Value, grid[5, 1].Value });

                // In S02, the group's other company, the list starts empty and the save keeps S01's users.
                s.Execute("INSERT INTO TCOMPANY (ccompany, cname, cabreviado, cpausacambio, cdelete) VALUES ('S02', 'SEGUNDA', 'SEG', 0, 0)");
                s.Execute("INSERT INTO TGROUPCOMPANYD (cgroupcomp, ccompany) VALUES (1, 'S02')");
                Ui.Find<Button>(s.Padre._Frm_Contenedor, "_Bt_CambiarComp").PerformClick();
                var panel = s.Padre.Controls.OfType<_Ctrl_Comp>().Single();
                Ui.Find<ComboBox>(panel, "_Cmb_Companies").SelectedIndex = 1;
                // This step answers the confirmation with Yes; any other message box gets the
                // default OK.
                m.Mensaje(DialogResult.Yes); // ¿Esta seguro de cambiar la compañía?
                Ui.Find<Button>(panel, "_Bt_Cambiar").PerformClick();
                Pantalla.Menu(s.Padre, "Mnu_Frm_LimiteCreditoAutoriza");
                grid = Ui.Find<DataGridView>(s.Padre.MdiChildren.OfType<Frm_LimiteCreditoAutoriza>().Single(), "_Dg_Grid");
                // In S02 the editor cell starts empty. Saving one editor adds an S02 row for L1,
                // while S01's row for L1 remains.
                Assert.Equal("", grid[3, 0].Value);
                ElegirUsuario(m, grid, 0, 2, "ADMIN");
                s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                Assert.Equal("S01 JPEREZ; S02 ADMIN", string.Join("; ", s.Query("SELECT ccompany, cusereditor FROM TLIMITCREDITOP WHERE ccodlimite = 'L1' ORDER BY ccompany").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
            }
        }

        [Fact]
        public void EstatusClientesDetalleCobrosListsTheCustomersOpenItemsAndTheirDetail()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer) VALUES (1, 'C001', 'BODEGA LA ESQUINA')");
                // The first two rows go to the T3WEB_LOCAL connection. Of them, document 1001 is
                // listed and document 999 is not; 1002 comes from the cash view in the default
                // catalog.
                s.Execute("INSERT INTO VST_RELCOBRANZA_CLIENTESCONPEDIDOSBLOQUEADOS (cgroupcompany, ccompany, ccliente, cidrelacobro, ctipodocument, ctpodocdescrip, cnumdocu, ctpocanceldescrip, csaldofactura, cmontodeefectivo, cvendedor, caprobado, caprobadocredito, crelalista) " +
                    "VALUES (1, 'S01', 'C001', 7, 'FACT', 'FACTURA', '1001', 'DEPÓSITO', 11600, 5000, 'V01', 1, 0, 1)", "T3WEB_LOCAL");
                s.Execute("INSERT INTO VST_RELCOBRANZA_CLIENTESCONPEDIDOSBLOQUEADOS (cgroupcompany, ccompany, ccliente, cidrelacobro, ctipodocument, ctpodocdescrip, cnumdocu, ctpocanceldescrip, csaldofactura, cmontodeefectivo, cvendedor, caprobado, caprobadocredito, crelalista) " +
                    "VALUES (1, 'S01', 'C001', 6, 'FACT', 'FACTURA', '999', 'DEPÓSITO', 300, 300, 'V09', 1, 1, 1)", "T3WEB_LOCAL");
                s.Execute("INSERT INTO VST_RELCOBRANZA_CAJ (cgroupcompany, ccompany, ccliente, cidrelacobro, ctipodocument, ctpodocdescrip, cnumdocu, ctpocanceldescrip, csaldofactura, cmontodeefectivo, cvendedor, ccerrada) " +
                    "VALUES (1, 'S01', 'C001', 8, 'FACT', 'FACTURA', '1002', 'CHEQUE', 2000, 2000, 'V02', 0)");
                // Relation 8 has two payment lines. The detail form lists them by
                // cidrelaciondetalle with their payment names and amounts, which total 2.000,00.
                s.Execute("INSERT INTO TRELACCOBDD (cgroupcomp, ccompany, cidrelacobro, cidrelaciondetalle, cnumdocu, ctipodocument, ctipocancelado, cmontodeefectivo) VALUES (1, 'S01', 8, 1, '1002', 'FACT', 2, 1500)");
                s.Execute("INSERT INTO TRELACCOBDD (cgroupcomp, ccompany, cidrelacobro, cidrelaciondetalle, cnumdocu, ctipodocument, ctipocancelado, cmontodeefectivo) VALUES (1, 'S01', 8, 2, '1002', 'FACT', 1, 500)");

                string[] detalle = null;
                string totalDetalle = null;
                // The prompt gets the customer code. The first step checks the status form and
                // opens the detail; the second reads the detail form and closes it.
                m.Responder("C001").Luego<Frm_EstatusClientesDetalleCobros>(f =>
                {
                    Assert.EndsWith("C001-BODEGA LA ESQUINA", f.Text);
                    var grid = Ui.Find<DataGridView>(f, "_Dg_Grid");
                    Assert.Equal(new[] { "1001 11.600,00 5.000,00", "1002 2.000,00 2.000,00" },
                        grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[3].Value + " " + r.Cells[4].Value).ToArray());
                    // 13.600,00 is 11.600 + 2.000, the two listed balances. Sellers and relation
                    // numbers are joined with commas in row order.
                    Assert.Equal("13.600,00", Ui.Find<TextBox>(f, "_Txt_TotalSaldo").Text);
                    Assert.Equal("V01,V02", Ui.Find<TextBox>(f, "_Txt_Vendedor").Text);
                    Assert.Equal("7,8", Ui.Find<TextBox>(f, "_Txt_RelCobs").Text);
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    // The double-click is raised through the grid's protected method with column
                    // -1 and row 1, after selecting that row. The modal detail opens while this
                    // step runs, and the nested timer in Dialogs hands it to the next step.
                    VentasCobranza.Evento(grid, "OnRowHeaderMouseDoubleClick", new DataGridViewCellMouseEventArgs(-1, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
                    f.Close();
                }).Luego<Frm_EstatusClientesDetalleCobrosDet>(d =>
                {
                    detalle = Ui.Find<DataGridView>(d, "_Dg_Grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].FormattedValue).ToArray();
                    totalDetalle = Ui.Find<TextBox>(d, "_Txt_Total").Text;
                    d.Close();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_EstatusClientesDetalleCobros");
                m.Verificar();
                Assert.Equal(new[] { "1 CHEQUE 1.500,00", "2 DEPÓSITO 500,00" }, detalle);
                Assert.Equal("2.000,00", totalDetalle);
            }
        }

        /// <summary>
        /// Customer C001 (special contributor, 1.5 %) with invoices 1001 (taxable base 10000) and
        /// 1002 (6000) in collection guide 55; the company tolerates 0.50 of difference.
        /// </summary>
        static void DatosRetencion(TelmelixSession s)
        {
            // Customer C001 withholds 1.5 %, so the cap on invoice 1001 is 150 plus the 0.50
            // tolerance of TCONFIGCXC.
            s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_tip_contribuy, cporcretpatente) VALUES (1, 'C001', 'BODEGA LA ESQUINA', 'ESPECIAL', 1.5)");
            s.Execute("INSERT INTO TCONFIGCXC (ccompany, climitefaltante) VALUES ('S01', 0.5)");
            s.Execute("INSERT INTO TFACTURAM (cgroupcomp, ccompany, cfactura, ccliente, c_numerocontrol, c_montotot_si_bs, cmontosaldo) VALUES (1, 'S01', 1001, 'C001', '00-1001', 10000, 11600)");
            s.Execute("INSERT INTO TFACTURAM (cgroupcomp, ccompany, cfactura, ccliente, c_numerocontrol, c_montotot_si_bs, cmontosaldo) VALUES (1, 'S01', 1002, 'C001', '00-1002', 6000, 6960)");
            // Both invoices sit in guide 55 at their full amount, with no credit note.
            s.Execute("INSERT INTO TTRCDOCUMENTO (ccompany, cguia, cfactura, cmontodocumento, cmontonotacredito, cdelete) VALUES ('S01', 55, 1001, 11600, 0, 0)");
            s.Execute("INSERT INTO TTRCDOCUMENTO (ccompany, cguia, cfactura, cmontodocumento, cmontonotacredito, cdelete) VALUES ('S01', 55, 1002, 6960, 0, 0)");
        }

        /// <summary>
        /// Reads the withholdings grid of the open payment form as number, invoice, amount and date
        /// (yyyy-MM-dd).
        /// </summary>
        static string[] Retenciones(TelmelixSession s)
        {
            var pago = s.Padre.MdiChildren.OfType<Frm_RC_PagoFactura>().Single();
            return pago._Dg_Retenciones.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["colRetencionpat"].Value + " " + r.Cells["colRetencionFacturapat"].Value + " " + r.Cells["colRetencionMontopat"].Value + " " + ((DateTime)r.Cells["colRetencionFechapat"].Value).ToString("yyyy-MM-dd")).ToArray();
        }

        /// <summary>Chooses the invoice, then types the withholding's number and amount.</summary>
        static void Retencion(Frm_RC_RetencionPatente d, string factura, string numero, string monto)
        {
            // A null invoice keeps the combo's current choice, as when editing a saved
            // withholding.
            if (factura != null)
                Ui.Find<ComboBox>(d, "_Cmb_Factura").SelectedValue = factura;
            Ui.Find<TextBox>(d, "_Txt_NumeroRetencion").Text = numero;
            if (monto != null)
            {
                Ui.Find<TextBox>(d, "_Txt_Monto").Text = monto;
                // Setting Text does not raise Leave, so the private handler is called by
                // reflection to process the typed amount.
                VentasCobranza.Manejador(d, "_Txt_Monto_Leave");
            }
        }

        [Fact]
        public void RetencionPatenteAddsAWithholdingToTheNamedInvoicesPayment()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                DatosRetencion(s);
                object propuesto = null;
                string[] facturas = null;
                // The prompt takes the invoice number. The step lists the combo, types a number
                // made of the current year and month plus a sequence, and leaves the amount empty.
                // It then reads the proposed amount from the amount box's Tag.
                m.Responder("1001").Luego<Frm_RC_RetencionPatente>(d =>
                {
                    var combo = Ui.Find<ComboBox>(d, "_Cmb_Factura");
                    facturas = combo.Items.Cast<DataRowView>().Select(r => (string)r["cdescripcion"]).ToArray();
                    Retencion(d, "1001", DateTime.Today.ToString("yyyyMM") + "00000123", null);
                    propuesto = Ui.Find<TextBox>(d, "_Txt_Monto").Tag;
                    Ui.Find<Button>(d, "_Btn_Guardar").PerformClick();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_RC_RetencionPatente_Nuevo");
                m.Verificar();
                // After the placeholder, only the named invoice is offered, shown with its
                // balance.
                Assert.Equal(new[] { "...", "Factura: 1001 - Bs F. 11.600,00" }, facturas);
                // 150 is 1.5 % of the taxable base 10000, and it is held as a double in the Tag.
                Assert.Equal(150.0, propuesto);
                // Saving closes the dialog and adds the withholding to the payment form's grid,
                // dated today.
                Assert.Equal(new[] { DateTime.Today.ToString("yyyyMM") + "00000123 1001 150 " + DateTime.Today.ToString("yyyy-MM-dd") }, Retenciones(s));
            }
        }

        [Fact]
        public void RetencionPatenteEditsTheSavedWithholdingOfTheNamedInvoice()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                DatosRetencion(s);
                // A saved withholding of 80 on payment 9 for invoice 1002. The edit form loads its
                // number and amount.
                s.Execute("INSERT INTO TTRCRETENCIONPAT (ccompany, cguia, cidpago, cfactura, cnumretencion, cfecharetencion, cmontoretencion, cdelete) VALUES ('S01', 55, 9, 1002, '20240100000077', '2024-01-20', 80, 0)");
                string numero = null;
                object monto = null;
                m.Responder("1002").Luego<Frm_RC_RetencionPatente>(d =>
                {
                    numero = Ui.Find<TextBox>(d, "_Txt_NumeroRetencion").Text;
                    monto = Ui.Find<TextBox>(d, "_Txt_Monto").Tag;
                    Retencion(d, null, numero, "90");
                    Ui.Find<Button>(d, "_Btn_Guardar").PerformClick();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_RC_RetencionPatente_Editar");
                m.Verificar();
                Assert.Equal("20240100000077", numero);
                Assert.Equal(80.0, monto);
                // Only the amount changes to 90; the number and the saved date stay.
                Assert.Equal(new[] { "20240100000077 1002 90 2024-01-20" }, Retenciones(s));
            }
        }

        [Fact]
        public void RetencionPatenteRefusesAnAmountOverTheInvoicesLimit()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                DatosRetencion(s);
                m.Responder("1001").Luego<Frm_RC_RetencionPatente>(d =>
                {
                    // 1.5 % of 10000 is 150, plus 0.50 of tolerance.
                    Retencion(d, "1001", DateTime.Today.ToString("yyyyMM") + "00000124", "150,51");
                    Ui.Find<Button>(d, "_Btn_Guardar").PerformClick();
                    Ui.Pump(200);
                    Assert.True(d.Visible);
                    Retencion(d, null, DateTime.Today.ToString("yyyyMM") + "00000124", "150,5");
                    Ui.Find<Button>(d, "_Btn_Guardar").PerformClick();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_RC_RetencionPatente_Nuevo");
                m.Verificar();
                Assert.Equal(new[] { "El monto de la retención es mayor al monto máximo permitido de retención de impuesto de la factura." }, m.Mensajes);
                Assert.Equal(new[] { DateTime.Today.ToString("yyyyMM") + "00000124 1001 150,5 " + DateTime.Today.ToString("yyyy-MM-dd") }, Retenciones(s));
            }
        }

        static bool[] Marcas(Form f, params string[] nombres)
        {
            return nombres.Select(n => Ui.Find<CheckBox>(f, n).Checked).ToArray();
        }

        [Fact]
        public void EncuestaShowsTheQuestionnaireOfACustomerAndOfAProspect()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                // One questionnaire for customer C001 and one for prospect P001, stored in
                // cclientep. They set opposite columns so that the two forms' boxes can be told
                // apart.
                s.Execute("INSERT INTO TENCUESTA (cgroupcomp, ccliente, ccm_beb_inst, clpc_catman_50, clpc_puntodevtas, clpc_estacionamiento) VALUES (1, 'C001', 1, 1, 1, 0)");
                s.Execute("INSERT INTO TENCUESTA (cgroupcomp, cclientep, ccm_bombillos, clpc_puntodevtas, clpc_estacionamiento) VALUES (1, 'P001', 1, 0, 1)");
                bool[] cliente = null, prospecto = null;
                // Tag 0 reads ccm_beb_inst, 1 ccm_bombillos, 54 clpc_catman_50; boxes 72/73 are
                // the point of sale's Si/No, 74/75 the parking's.
                Func<Form, bool[]> leer = f =>
                {
                    var boxes = f.Controls.Find("_Pnl_Encuesta", true)[0];
                    // Each box is located by its Tag inside the questionnaire panel and then read
                    // by name.
                    Func<string, bool> tag = t => Ui.Find<CheckBox>(f, FindByTag(boxes, t)).Checked;
                    return new[] { tag("0"), tag("1"), tag("54") }.Concat(Marcas(f, "_Chbox_72", "_Chbox_73", "_Chbox_74", "_Chbox_75")).ToArray();
                };
                m.Responder("C001").Luego<Frm_Encuesta>(f => { cliente = leer(f); f.Close(); });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Encuesta_Cliente");
                m.Responder("P001").Luego<Frm_Encuesta>(f => { prospecto = leer(f); f.Close(); });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Encuesta_Prospecto");
                m.Verificar();
                // A 1 checks the Si box and a 0 the No box. For example, the customer's point of
                // sale 1 and parking 0 give true, false, false, true in boxes 72 to 75.
                Assert.Equal(new[] { true, false, true, true, false, false, true }, cliente);
                Assert.Equal(new[] { false, true, false, false, true, true, false }, prospecto);
            }
        }

        /// <summary>
        /// Depth-first search for the first CheckBox whose Tag converts to the given text. It
        /// returns that box's Name, or null when nothing in the tree matches.
        /// </summary>
        static string FindByTag(Control root, string tag)
        {
            foreach (Control c in root.Controls)
            {
                if (c is CheckBox && Convert.ToString(c.Tag) == tag)
                    return c.Name;
                string inner = FindByTag(c, tag);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        [Fact]
        public void SubClasificacionColgateSetsACustomersSegment()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                // Both customers have establishment type AB with two segments. C002 already has
                // SEG1 and C001 has none, so C001's combo shows the placeholder.
                s.Execute("INSERT INTO TTESTABLECIM (ctestablecim, cname) VALUES ('AB', 'AUTOSERVICIO')");
                s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_estable) VALUES (1, 'C001', 'BODEGA LA ESQUINA', 'AB')");
                s.Execute("INSERT INTO TCLIENTE (cgroupcomp, ccliente, c_nomb_comer, c_estable) VALUES (1, 'C002', 'MERCADITO', 'AB')");
                s.Execute("INSERT INTO VST_T3_SUBTIPOESTABLECIMIENTOCOLGATE (ccompany, ctestablecim, ccustomersegment, cdescripcion) VALUES ('S01', 'AB', 'SEG1', 'SEGMENTO UNO')");
                s.Execute("INSERT INTO VST_T3_SUBTIPOESTABLECIMIENTOCOLGATE (ccompany, ctestablecim, ccustomersegment, cdescripcion) VALUES ('S01', 'AB', 'SEG2', 'SEGMENTO DOS')");
                s.Execute("INSERT INTO TITTCUSTOMERSEGMENT (ccustomersegment, caccounttype) VALUES ('SEG1', 'ACC1')");
                s.Execute("INSERT INTO TITTCUSTOMERSEGMENT (ccustomersegment, caccounttype) VALUES ('SEG2', 'ACC2')");
                s.Execute("INSERT INTO TCLIENTECUSTOMERSEGITT (cgroupcomp, ccliente, caccounttype, ccustomersegment) VALUES (1, 'C002', 'ACC1', 'SEG1')");

                string[] vistos = new string[2];
                DialogResult[] resultados = new DialogResult[2];
                for (int i = 0; i < 2; i++)
                {
                    // n copies the loop index so that each step's closure writes its own slot, not
                    // the final value of i.
                    int n = i;
                    m.Responder("C00" + (n + 1)).Luego<Frm_SubClasificacionColgate>(f =>
                    {
                        var combo = Ui.Find<ComboBox>(f, "_Cmb_SubClasificacion");
                        vistos[n] = Ui.Find<TextBox>(f, "_Txt_NombreCliente").Text + " / " + Ui.Find<TextBox>(f, "_Txt_TipoEstablecimiento").Text + " / " + combo.Text;
                        combo.SelectedValue = "SEG2";
                        // The result is read on FormClosed, after the update button has set it and
                        // closed the form.
                        f.FormClosed += (o, e) => resultados[n] = f.DialogResult;
                        Ui.Find<Button>(f, "_Btn_Actualizar").PerformClick();
                    });
                    Pantalla.Menu(s.Padre, "Mnu_Frm_SubClasificacionColgate");
                }
                m.Verificar();
                Assert.Equal(new[] { "BODEGA LA ESQUINA / AUTOSERVICIO / ...", "MERCADITO / AUTOSERVICIO / SEGMENTO UNO" }, vistos);
                Assert.Equal(new[] { DialogResult.Yes, DialogResult.Yes }, resultados);
                var guardado = s.Query("SELECT ccliente, caccounttype, ccustomersegment FROM TCLIENTECUSTOMERSEGITT WHERE cgroupcomp = 1 ORDER BY ccliente");
                // Both customers end with SEG2 and its account type ACC2: C002's existing row is
                // changed, and C001 gets a new one.
                Assert.Equal(new[] { "C001 ACC2 SEG2", "C002 ACC2 SEG2" }, guardado.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            }
        }

        /// <summary>
        /// Order 501 pays supplier P001 (two accounts), order 502 pays beneficiary 7 (no account).
        /// Transfer files go to a fresh folder.
        /// </summary>
        static string DatosTransferencia(TelmelixSession s)
        {
            s.Execute("INSERT INTO TBANCO (cbanco, cname) VALUES ('0102', 'Banco de Venezuela')");
            s.Execute("INSERT INTO TBANCO (cbanco, cname) VALUES ('0134', 'Banesco')");
            s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, ccompany, c_nomb_fiscal, c_email, c_banco_1, c_cuenta_1, c_banco_2, c_cuenta_2) " +
                "VALUES ('P001', 'J-12345678-9', 'S01', 'DISTRIBUIDORA UNO', 'pagos@uno.example', '0102', '01020000000000000001', '0134', '01340000000000000002')");
            s.Execute("INSERT INTO TBENEFICIARIO (cbeneficiario, crif, cnombre, capellido, cemail) VALUES (7, 'V-11111111', 'JUAN', 'PEREZ', 'juan@example.com')");
            s.Execute("INSERT INTO TPAGOSCXPM (cgroupcomp, ccompany, cidordpago, cproveedor, cmontototal) VALUES (1, 'S01', 501, 'P001', 1500)");
            s.Execute("INSERT INTO TPAGOSCXPM (cgroupcomp, ccompany, cidordpago, cproveedor, cmontototal, cidbeneficiario) VALUES (1, 'S01', 502, '', 250.5, 7)");
            // A unique folder per call, so files from earlier runs are never read.
            string carpeta = Path.Combine(Path.GetTempPath(), "transf-" + Guid.NewGuid().ToString("N"));
            // The transfer files are written under this static folder path.
            TELMELIX.CLASES._Cls_Varios_Metodos._Str_RutaTransferencias = carpeta;
            return carpeta;
        }

        static string[] Archivos(string carpeta)
        {
            // Each file's text is read and trimmed at the end. A folder that was never created
            // counts as no files.
            return Directory.Exists(carpeta) ? Directory.GetFiles(carpeta).Select(File.ReadAllText).Select(t => t.TrimEnd()).ToArray() : new string[0];
        }

        [Fact]
        public void ProveedorTransfWritesTheTransferFileWithTheChosenOrFixedAccount()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                string carpeta = DatosTransferencia(s);
                string cuentas = null;
                // Order 501's supplier has two accounts, so the form opens on the selection tab.
                // Checking the second account makes the file use that account.
                m.Responder("501").Luego<Frm_Proveedor_Transf>(f =>
                {
                    Assert.Equal("Tab_Selec", Ui.Find<TabControl>(f, "_Tab_Ctrl").SelectedTab.Name);
                    cuentas = Ui.Find<CheckBox>(f, "Chk_Banc1").Text + " | " + Ui.Find<CheckBox>(f, "Chk_Banc2").Text;
                    Ui.Find<CheckBox>(f, "Chk_Banc2").Checked = true;
                    Ui.Find<Button>(f, "Print_Selec").PerformClick();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Proveedor_Transf");
                // One tab-separated line: account, tax id, amount with a dot and two decimals,
                // name and e-mail.
                Assert.Equal(new[] { "01340000000000000002\tJ-12345678-9\t1500.00\tDISTRIBUIDORA UNO\tpagos@uno.example" }, Archivos(carpeta));
                // The folder is removed so that the second run's file is the only one read.
                Directory.Delete(carpeta, true);

                // The beneficiary of order 502 has no account, so the form opens on the edit tab.
                // The bank and account typed there go into the file and are saved on the
                // beneficiary.
                m.Responder("502").Luego<Frm_Proveedor_Transf>(f =>
                {
                    Assert.Equal("Tab_Editar", Ui.Find<TabControl>(f, "_Tab_Ctrl").SelectedTab.Name);
                    Ui.Find<ComboBox>(f, "_Cb_Banc1").SelectedValue = "0134";
                    Ui.Find<TextBox>(f, "_Txt_Banc1").Text = "0134-0000-00-0000000099";
                    Ui.Find<Button>(f, "Print_Edit").PerformClick();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Proveedor_Transf");
                m.Verificar();
                Assert.Equal("Banco: BANCO DE VENEZUELA N° Cuenta: 01020000000000000001 | Banco: BANESCO N° Cuenta: 01340000000000000002", cuentas);
                Assert.Equal(new[] { "0134-0000-00-0000000099\tV-11111111\t250.50\tJUAN PEREZ\tjuan@example.com" }, Archivos(carpeta));
                // The beneficiary now holds the typed bank code and account number.
                Assert.Equal("0134 0134-0000-00-0000000099", string.Join(" ", s.Query("SELECT cbanco, cnumcuenta FROM TBENEFICIARIO WHERE cbeneficiario = 7").Rows[0].ItemArray));
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void ProveedorTransfRefusesATransferWithNoAccount()
        {
            using (var s = new TelmelixSession())
            using (var m = new Dialogs())
            {
                string carpeta = DatosTransferencia(s);
                m.Responder("501").Luego<Frm_Proveedor_Transf>(f =>
                {
                    // With no account checked, printing is refused with the first message, so the
                    // step closes the form itself.
                    Ui.Find<Button>(f, "Print_Selec").PerformClick();
                    Ui.Pump(200);
                    f.Close();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Proveedor_Transf");
                m.Responder("502").Luego<Frm_Proveedor_Transf>(f =>
                {
                    Ui.Find<ComboBox>(f, "_Cb_Banc1").SelectedValue = "0134";
                    // A bank chosen with no account number is refused with the second message.
                    Ui.Find<Button>(f, "Print_Edit").PerformClick();
                    Ui.Pump(200);
                    f.Close();
                });
                Pantalla.Menu(s.Padre, "Mnu_Frm_Proveedor_Transf");
                m.Verificar();
                Assert.Equal(new[] { "Debe Seleccionar Una Cuenta Bancaria", "Error en la cuenta bancaria, verifique e intente nuevamente" }, m.Mensajes);
                Assert.Empty(Archivos(carpeta));
                // No file is written, and the beneficiary's account stays NULL.
                Assert.Equal(DBNull.Value, s.Scalar("SELECT cnumcuenta FROM TBENEFICIARIO WHERE cbeneficiario = 7"));
            }
        }
    }
}
