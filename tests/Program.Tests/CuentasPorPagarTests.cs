/*
 * Drives the reimbursement form as a user would: it opens it from the menu, fills it through its
 * dialogs, and then checks the rows that were saved. Each test seeds its own session with Datos
 * and sometimes PorAprobar. Inside d.Run, each handler for a dialog or message box is set with
 * Luego or Mensaje before the click that brings that dialog up. The asserts on the database run
 * after d.Run returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TELMELIX;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Accounts payable: expense and petty-cash reimbursements (Frm_ReposicionCxP), made, approved
    /// and rejected through the form as the menu opens it, and the beneficiary look-up.
    /// </summary>
    public class CuentasPorPagarTests
    {
        // A company that works with refunds: the withholding buttons show and each withholding
        // must find its invoice in the reimbursement.
        const string Datos = @"
INSERT INTO TCONFIGCXP (ccompany, ctipdocfact, ctipdocretiva, ctipdocretislr, ctipodocretpat, cfactormaxfacrepos, cactivoreintegros, cactivoretpatente)
VALUES ('S01', 'FACT', 'RETIVA', 'RETISLR', 'RETPAT', 0, 1, 0);
INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_comer, c_nomb_abreviado, ccompany, cdelete) VALUES ('P001', 'J-11111111-1', 'FERRETERIA EL TORNILLO', 'TORNILLO', 'S01', 0);
INSERT INTO TCOUNT (ccompany, ccount, cname, cdelete) VALUES ('S01', '6.1.01', 'GASTOS DE VIAJE', 0);
INSERT INTO VST_T3_BENEFICIARIOS (cbeneficiario, crif, cnombre, capellido, cdescripcion, cnumcuenta, ctipobeneficiarioid, cnumcuentaaprob, cdelete)
VALUES (7, 'V-12345678', 'JUAN', 'PEREZ', 'EMPLEADO', '0102-0000-11', 1, 1, 0);
INSERT INTO TCOMPROBANISLRC (ccompany, cidcomprobislr, cproveedor, cfechaemiislr, ctotretenido, cnumdocumafec, cdelete) VALUES ('S01', 501, 'P001', GETDATE(), 30, 'F-001', 0);
-- Already discounted in another reimbursement: its payable is marked used, so no look-up offers it.
INSERT INTO TCOMPROBANISLRC (ccompany, cidcomprobislr, cproveedor, cfechaemiislr, ctotretenido, cnumdocumafec, cdelete) VALUES ('S01', 500, 'P001', GETDATE(), 99, 'F-000', 0);
INSERT INTO TFACTPPAGARM (cgroupcomp, ccompany, cproveedor, ctipodocument, cnumdocu, cordenpaghecha) VALUES (1, 'S01', 'P001', 'RETISLR', '500', 1);
INSERT INTO TCOMPROBANRETC (ccompany, cidcomprobret, cproveedor, cfechaemiret, cretenido, cnumdocumafec, cdelete) VALUES ('S01', 601, 'P001', GETDATE(), 36, 'F-002', 0);";

        // A finalized reimbursement waiting for its approval: one invoice of 1160.
        const string PorAprobar = @"
INSERT INTO TREPOSICIONESM (cgroupcomp, ccompany, cidreposiciones, ctipreposicion, cfechaemision, cdescripcionrepo, cmontocancelar, cmontototal, cmontosi, cmontoimp, cmontoexento,
    cestatusreposicion, cestatusfirma, cbeneficiario, cdelete, ctipoentidad, centidad, crif, cidbeneficiario)
VALUES (1, 'S01', 1, 'G', GETDATE(), 'REPOSICIÓN DE GASTOS', 1160, 1160, 1000, 160, 0, 1, 0, 'JUAN PEREZ', 0, 1, 'V-12345678', 'V-12345678', 7);
INSERT INTO TREPOSICIONESD (cgroupcomp, ccompany, cidreposiciones, ciddreposiciones, cproveedor, ctipodocument, cnumdocu, cfechaemision, cconcepto, ccuentaexep,
    cmontototal, cmontosi, cmontoimp, cimpuesto, cmontoexento, canticipogasto, ctipodocumentodetalle)
VALUES (1, 'S01', 1, 1, 'P001', 'FACT', 'F-009', GETDATE(), 'HOTEL', '6.1.01', 1160, 1000, 160, 16, 0, 0, 0);";

        /// <summary>
        /// Adds one document through the documents dialog. With a 16% tax, a base of 1000 gives
        /// 1160 and a base of 500 gives 580.
        /// </summary>
        static void Documento(Dialogs d, string numero, string baseImponible)
        {
            // The handler is set here, and the caller's click on _Bt_Ingresar then opens the
            // dialog.
            d.Luego<Frm_ReposicionCxP_Documentos>(doc =>
            {
                doc._Cmb_Proveedor.SelectedValue = "P001";
                doc._Txt_Documento.Text = numero;
                doc._Txt_Control.Text = "00-" + numero;
                doc._Txt_Concepto.Text = "MATERIALES";
                doc._Txt_BaseImponible.Text = baseImponible;
                doc._Txt_PorcImpuesto.Text = "16";
                // Picks the first account the look-up offers. It is set before _Bt_BuscarCuenta,
                // the click that opens the look-up.
                d.Luego<Frm_Busqueda2>(b => { b._Dg_Grid.CurrentCell = b._Dg_Grid.Rows[0].Cells[0]; Pantalla.Clic(b, "_Bt_Aceptar"); });
                Pantalla.Clic(doc, "_Bt_BuscarCuenta");
                Pantalla.Clic(doc, "_Bt_Aceptar");
            });
        }

        /// <summary>
        /// Opens a withholding panel, takes the first withholding the look-up offers, names it and
        /// accepts it.
        /// </summary>
        static void Retencion(Dialogs d, Frm_ReposicionCxP f, string panel, string buscar, string concepto, string aceptar)
        {
            Pantalla.Clic(f, panel);
            // Datos leaves one choice in each look-up. For ISLR that is 501 (30, invoice F-001),
            // since 500 is already used. For IVA it is 601 (36, invoice F-002). Each matches a
            // document entered by the test.
            d.Luego<Frm_Busqueda2>(b => { b._Dg_Grid.CurrentCell = b._Dg_Grid.Rows[0].Cells[0]; Pantalla.Clic(b, "_Bt_Aceptar"); });
            Pantalla.Clic(f, buscar);
            Ui.Find<TextBox>(f, concepto).Text = "RETENCION";
            Pantalla.Clic(f, aceptar);
        }

        [Fact]
        public void AReimbursementWithTwoDocumentsIsSavedLessItsWithholdings()
        {
            using (var s = new TelmelixSession())
            {
                var d = new Dialogs();
                // Must run before d.Run, so the form finds the configuration, supplier, account,
                // beneficiary and withholdings when it loads.
                s.Execute(Datos);
                d.Run(() =>
                {
                    var f = Pantalla.Abrir<Frm_ReposicionCxP>(s, "Mnu_Frm_ReposicionCxP");
                    // The new-record button lives on the parent window's toolbar, not on the form.
                    s.Padre._Ctrl_Buscar1._Bt_nuevo2.PerformClick();
                    f._Cmb_TipoReposicion.SelectedValue = "G";
                    f._Cmb_Entidad.SelectedValue = "1";
                    // The beneficiary look-up takes a double click on the header of row 0. Datos
                    // holds one beneficiary, JUAN PEREZ (id 7).
                    d.Luego<Frm_BeneficiarioBusqueda>(b => Pantalla.DobleClicFila(b, "_Dg_Grid_RowHeaderMouseDoubleClick", 0));
                    Pantalla.Clic(f, "_Bt_Buscar");
                    Assert.Equal("JUAN PEREZ", Ui.Find<TextBox>(f, "_Txt_Entidad").Text);

                    // Two documents: F-001 at 1000 base (1160) and F-002 at 500 base (580), 1740
                    // in all.
                    Documento(d, "F-001", "1000");
                    Pantalla.Clic(f, "_Bt_Ingresar");
                    Documento(d, "F-002", "500");
                    Pantalla.Clic(f, "_Bt_Ingresar");
                    // The panel button's name is spelled _Bt_Descontar_RetencionISRL, unlike the
                    // other ISLR controls.
                    Retencion(d, f, "_Bt_Descontar_RetencionISRL", "_Bt_Buscar_RetencionISLR", "_Txt_Concepto_RetencionISLR", "_Bt_Aceptar_RetencionISLR");
                    Retencion(d, f, "_Bt_Descontar_RetencionIVA", "_Bt_Buscar_RetencionIVA", "_Txt_Concepto_RetencionIVA", "_Bt_Aceptar_RetencionIVA");
                    // 1740 less 30 of ISLR and 36 of IVA gives 1674, shown with a dot for
                    // thousands and a comma for decimals.
                    Assert.Equal("1.674,00", Ui.Find<TextBox>(f, "_Txt_TotalReponer").Text);

                    // The form sets the toolbar when it is activated: the user goes to the home
                    // screen and back, and Guardar follows the now enabled type combo.
                    s.Padre._Frm_Contenedor.Activate();
                    f.Activate();
                    Application.DoEvents();
                    // Two answers, in the order the boxes appear after Guardar: first the
                    // confirmation, then the success notice.
                    d.Mensaje(DialogResult.Yes);   // Desea finalizar la reposición
                    d.Mensaje(DialogResult.OK);    // La operación ha sido realizada correctamente
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                });

                // The seed for this test has no reimbursement, so the saved one is the first and
                // takes id 1.
                DataRow m = s.Query("SELECT * FROM TREPOSICIONESM").Rows[0];
                Assert.Equal(1, Convert.ToInt32(m["cidreposiciones"]));
                Assert.Equal(1, Convert.ToInt32(m["cestatusreposicion"]));
                Assert.Equal(0, Convert.ToInt32(m["cestatusfirma"]));
                Assert.Equal("V-12345678", m["crif"]);
                Assert.Equal(7, Convert.ToInt32(m["cidbeneficiario"]));
                // 1160 + 580 in documents, less 30 of ISLR and 36 of IVA.
                Assert.Equal(1740m, Convert.ToDecimal(m["cmontototal"]));
                Assert.Equal(1674m, Convert.ToDecimal(m["cmontocancelar"]));
                // Two documents plus the two withholdings gives four detail rows.
                Assert.Equal(4, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TREPOSICIONESD WHERE cidreposiciones = 1")));
                // The withholdings are the detail rows flagged canticipogasto = 1: 30 + 36 = 66.
                Assert.Equal(66m, Convert.ToDecimal(s.Scalar("SELECT SUM(cmontototal) FROM TREPOSICIONESD WHERE canticipogasto = 1")));
            }
        }

        [Fact]
        public void ApprovingWithTheRightPasswordMarksItApproved()
        {
            using (var s = new TelmelixSession())
            {
                var d = new Dialogs();
                s.Execute(Datos + PorAprobar);
                d.Run(() =>
                {
                    // This menu entry opens the form on the reimbursements waiting for approval.
                    // PorAprobar seeds one.
                    var f = Pantalla.Abrir<Frm_ReposicionCxP>(s, "Mnu_Frm_ReposicionCxP_PorAprobar");
                    Pantalla.DobleClicFila(f, "_Dg_Grid_RowHeaderMouseDoubleClick", 0);
                    // The approval dialog answers with the password "admin". The OK below is for
                    // the confirmation that follows.
                    d.Luego<Frm_ReposicionCxP_Aprobacion>(a => { a._Txt_Clave.Text = "admin"; Pantalla.Clic(a, "_Bt_Aprobar"); });
                    d.Mensaje(DialogResult.OK);
                    Pantalla.Clic(f, "_Bt_Aprobar");
                });
                DataRow m = s.Query("SELECT cestatusreposicion, cestatusfirma, cuserupd FROM TREPOSICIONESM").Rows[0];
                Assert.Equal(1, Convert.ToInt32(m["cestatusreposicion"]));
                Assert.Equal(1, Convert.ToInt32(m["cestatusfirma"]));
                // The approver is stored in upper case, so "admin" is saved as "ADMIN".
                Assert.Equal("ADMIN", m["cuserupd"]);
            }
        }

        [Fact]
        public void ApprovingWithAWrongPasswordIsRefused()
        {
            using (var s = new TelmelixSession())
            {
                var d = new Dialogs();
                s.Execute(Datos + PorAprobar);
                string aviso = null;
                d.Run(() =>
                {
                    var f = Pantalla.Abrir<Frm_ReposicionCxP>(s, "Mnu_Frm_ReposicionCxP_PorAprobar");
                    Pantalla.DobleClicFila(f, "_Dg_Grid_RowHeaderMouseDoubleClick", 0);
                    d.Luego<Frm_ReposicionCxP_Aprobacion>(a =>
                    {
                        a._Txt_Clave.Text = "otra";
                        // Set inside the approval handler, so it catches the box raised by the
                        // wrong password. It records the box's title and text, then closes it with
                        // OK.
                        d.Luego<Form>(m => { aviso = m.Text + ": " + Dialogs.Texto(m); m.DialogResult = DialogResult.OK; });
                        Pantalla.Clic(a, "_Bt_Aprobar");
                        // Cancelling the approval dialog leaves the reimbursement as it was, so
                        // cestatusfirma stays 0.
                        a.DialogResult = DialogResult.Cancel;
                    });
                    Pantalla.Clic(f, "_Bt_Aprobar");
                });
                Assert.Equal("Verificar: Clave incorrecta!!!", aviso);
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT cestatusfirma FROM TREPOSICIONESM")));
            }
        }

        [Fact]
        public void RejectingWithThePasswordSendsItBackToIncomplete()
        {
            using (var s = new TelmelixSession())
            {
                var d = new Dialogs();
                // A reimbursement whose real beneficiary's id is empty (NULL) opens all the same.
                s.Execute(Datos + PorAprobar.Replace("'V-12345678', 'V-12345678', 7);", "'V-12345678', 'V-12345678', NULL);"));
                d.Run(() =>
                {
                    var f = Pantalla.Abrir<Frm_ReposicionCxP>(s, "Mnu_Frm_ReposicionCxP_PorAprobar");
                    Pantalla.DobleClicFila(f, "_Dg_Grid_RowHeaderMouseDoubleClick", 0);
                    d.Mensaje(DialogResult.Yes);   // ¿Esta seguro de rechazar la reposición?
                    Pantalla.Clic(f, "_Bt_Rechazar");
                    // Rejecting asks for the password on the form itself, in _Txt_Clave, not in a
                    // separate dialog.
                    Ui.Find<TextBox>(f, "_Txt_Clave").Text = "admin";
                    d.Mensaje(DialogResult.OK);
                    Pantalla.Clic(f, "_Bt_AceptarClave");
                });
                DataRow m = s.Query("SELECT cestatusreposicion, cestatusfirma FROM TREPOSICIONESM").Rows[0];
                // A rejected reimbursement goes back to status 0 with its signature cleared, even
                // with a NULL beneficiary id.
                Assert.Equal(0, Convert.ToInt32(m["cestatusreposicion"]));
                Assert.Equal(0, Convert.ToInt32(m["cestatusfirma"]));
            }
        }
    }
}
