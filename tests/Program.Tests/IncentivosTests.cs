/*
 * Tests for Frm_IncCopiar, driven through the main window's Incentivos menu the way a user would
 * use it. Each test gets a freshly seeded session from Sesion, opens the form for one plan kind
 * with Abrir, picks source and target with Elegir, and confirms with Copiar. It then checks the
 * titles of the dialogs that appeared and the rows written for company S02, which Filas flattens
 * to one comparable string. The helpers must be called in that order, because Elegir needs the
 * open form and Copiar needs the selections.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 004 Incentivos: Frm_IncCopiar copies an incentive plan (0 focus brands, 1 distribution,
    /// 2 quarterly "SI") from company S01 to S02, whose sales group GV2 sells supplier P01 only.
    /// </summary>
    public class IncentivosTests
    {
        /// <summary>
        /// Seed rows, run in this order. The TGRUPOIV IDENTITY gives the source group id 1 and the
        /// target group id 2, and the expected strings below rely on those ids. S02's group sells
        /// only P01, so every P02 line and PROD3 is expected to be dropped from a copy.
        /// </summary>
        private static readonly string[] Datos =
        {
            "INSERT INTO TCOMPANY (ccompany, cname, cdelete) VALUES ('S02', 'SEGUNDA', 0)",
            "INSERT INTO TGROUPCOMPANYD (cgroupcomp, ccompany) VALUES (1, 'S02')",
            "INSERT INTO TCARGOSNOM (cidcargonom, cgercomer, cgerarea, cvendedor, cgventas) VALUES ('VEN', 0, 0, 1, 0)",
            // Incentive groups 1 (S01, source) and 2 (S02, target), numbered by IDENTITY.
            "INSERT INTO TGRUPOIV (cgroupcomp, ccompany, cidcargonom, cgrupovta, cdescripcion) VALUES (1, 'S01', 'VEN', 'GV1', 'ORIENTE')",
            "INSERT INTO TGRUPOIV (cgroupcomp, ccompany, cidcargonom, cgrupovta, cdescripcion) VALUES (1, 'S02', 'VEN', 'GV2', 'CENTRO')",
            "INSERT INTO TGRUPPROVEE (ccompany, cgrupovta, cproveedor) VALUES ('S02', 'GV2', 'P01')",
            "INSERT INTO TPRODUCTO (cproveedor, cproducto) VALUES ('P01', 'PROD1')",
            "INSERT INTO TPRODUCTO (cproveedor, cproducto) VALUES ('P01', 'PROD2')",
            "INSERT INTO TPRODUCTO (cproveedor, cproducto) VALUES ('P02', 'PROD3')",
            // Focus brands, March 2024: a P01 line, a P02 line and a line for product set 5 (P01's products).
            "INSERT INTO TINCMARCAFOCO (cgroupcomp, ccompany, cidincmarcafoco, cidgrupincentivar, casesorgerente, ccomisiontotal, ccomision1pag) VALUES (1, 'S01', 1, 1, 'A', 300, 100)",
            "INSERT INTO TINCMARCAFOCOD (cgroupcomp, ccompany, cidincmarcafoco, cidincmarcafocod, cano, cmes, ccanal, cestable, cproveedor, cporcactivamin) VALUES (1, 'S01', 1, 1, 2024, 3, 'C1', 'E1', 'P01', 10)",
            "INSERT INTO TINCMARCAFOCOD (cgroupcomp, ccompany, cidincmarcafoco, cidincmarcafocod, cano, cmes, ccanal, cestable, cproveedor, cporcactivamin) VALUES (1, 'S01', 1, 2, 2024, 3, 'C1', 'E1', 'P02', 20)",
            "INSERT INTO TINCMARCAFOCOD (cgroupcomp, ccompany, cidincmarcafoco, cidincmarcafocod, cano, cmes, ccanal, cestable, cconjunto, cconjuntodesc) VALUES (1, 'S01', 1, 3, 2024, 3, 'C1', 'E1', 5, 'CONJUNTO')",
            "INSERT INTO TINCMARCAFOCODD (cconjunto, cproducto) VALUES (5, 'PROD1')",
            "INSERT INTO TINCMARCAFOCODD (cconjunto, cproducto) VALUES (5, 'PROD2')",
            // Distribution, March 2024: a P01 line and a P02 line.
            "INSERT INTO TINCDISTRIBU (cgroupcomp, ccompany, cidincdistribu, cidgrupincentivar, cporcpromedio, cporcindividual) VALUES (1, 'S01', 1, 1, 50, 60)",
            "INSERT INTO TINCDISTRIBUD (cgroupcomp, ccompany, cidincdistribu, cidincdistribud, cproveedor, cgrupo, cano, cmes, ccomision) VALUES (1, 'S01', 1, 1, 'P01', 'G1', 2024, 3, 150)",
            "INSERT INTO TINCDISTRIBUD (cgroupcomp, ccompany, cidincdistribu, cidincdistribud, cproveedor, cgrupo, cano, cmes, ccomision) VALUES (1, 'S01', 1, 2, 'P02', 'G2', 2024, 3, 250)",
            // Quarterly, first quarter 2024: a line for PROD1 (P01) and one for PROD3 (P02).
            "INSERT INTO TINCSIM (ccompany, cidgrupincentivar, ccomisionmensual, ctipovendedor, cvvporcmin, csiporcmin, cdateadd, cuseradd, cdelete) VALUES ('S01', 1, 500, 1, 80, 90, '01/01/2024', 'ADMIN', 0)",
            "INSERT INTO TINCSID (cidincsim, cano, ccuarto, ctestable, cproducto, ccanal, cdateadd, cuseradd, cdelete) VALUES (1, 2024, 1, 'E1', 'PROD1', 'C1', '01/01/2024', 'ADMIN', 0)",
            "INSERT INTO TINCSID (cidincsim, cano, ccuarto, ctestable, cproducto, ccanal, cdateadd, cuseradd, cdelete) VALUES (1, 2024, 1, 'E1', 'PROD3', 'C1', '01/01/2024', 'ADMIN', 0)",
        };

        /// <summary>
        /// Each test builds its own session, so one test's copies never show up in another test's
        /// counts.
        /// </summary>
        private static TelmelixSession Sesion()
        {
            var s = new TelmelixSession();
            foreach (string sql in Datos)
                s.Execute(sql);
            return s;
        }

        /// <summary>Opens Frm_IncCopiar(swInc) from the Incentivos menu.</summary>
        private static Form Abrir(TelmelixSession s, int swInc)
        {
            // The menu item name carries the plan kind; for example swInc 1 opens
            // "Mnu_Frm_IncCopiar_1". The last Frm_IncCopiar among the MDI children is the one just
            // opened.
            return Pantalla.Abrir<TELMELIX.Frm_IncCopiar>(s, "Mnu_Frm_IncCopiar_" + swInc);
        }

        /// <summary>Chooses S01 / group 1 / 2024 / period 1 or 3 as source and S02 / group 2 / the given target period.</summary>
        private static void Elegir(Form f, string mesDesde, int anoPara, int mesPara, string grupoPara = "CENTRO")
        {
            // Source combos are set by SelectedValue as strings.
            Ui.Find<ComboBox>(f, "_Cmb_CompDesde").SelectedValue = "S01";
            Ui.Find<ComboBox>(f, "_Cmb_GrupoDesde").SelectedValue = "1";
            Ui.Find<ComboBox>(f, "_Cmb_AnoDesde").SelectedValue = "2024";
            // For the monthly plans "3" means March. For the quarterly plan the same combo holds
            // quarters, so "1" means the first quarter.
            Ui.Find<ComboBox>(f, "_Cmb_MesDesde").SelectedValue = mesDesde;
            var compPara = Ui.Find<ComboBox>(f, "_Cmb_CompPara");
            // The target companies are loaded when the list drops down.
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(compPara, new object[] { EventArgs.Empty });
            // S02 is chosen only after the drop-down call above, since the list holds no target
            // companies before it.
            compPara.SelectedValue = "S02";
            var grupoParaCmb = Ui.Find<ComboBox>(f, "_Cmb_GrupoPara");
            // The target group is picked by its displayed description rather than by id. If no
            // item matches, FindStringExact returns -1, which leaves no group selected.
            grupoParaCmb.SelectedIndex = grupoParaCmb.FindStringExact(grupoPara);
            // Year and period are set by SelectedItem as ints, so these lists hold boxed ints, not
            // strings.
            Ui.Find<ComboBox>(f, "_Cmb_AnoPara").SelectedItem = anoPara;
            Ui.Find<ComboBox>(f, "_Cmb_MesPara").SelectedItem = mesPara;
        }

        /// <summary>Clicks Copiar, types the password and accepts it; returns the dialogs' titles.</summary>
        private static string[] Copiar(Form f, string clave)
        {
            // The titles of message boxes shown inside this block are collected in d.Seen, which
            // is read before the block ends.
            using (var d = new Dialogs())
            {
                Ui.Find<Button>(f, "_Bt_Copiar").PerformClick();
                // Copiar only opens the password panel; nothing is copied yet. This assert fails
                // when the form skips the panel, as it does for a target group with no matching
                // supplier.
                Assert.True(Ui.Find<Panel>(f, "_Pnl_Clave").Visible);
                Ui.Find<TextBox>(f, "_Txt_Clave").Text = clave;
                // Accepting the password is what runs the copy, or reports a wrong password.
                Ui.Find<Button>(f, "_Bt_AceptarClave").PerformClick();
                return d.Seen.ToArray();
            }
        }

        private static string Filas(DataTable t)
        {
            // Rows are joined with "; " and columns with ",". Convert.ToString turns DBNull into
            // an empty string, so the row (1, 2025, 1, P01, NULL, NULL) becomes "1,2025,1,P01,,".
            return string.Join("; ", t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(Convert.ToString))));
        }

        /// <summary>
        /// Copies the March 2024 focus-brand plan into January 2025. Money columns are converted to
        /// VarChar in SQL, so the expected text such as "300.00" does not depend on .NET number
        /// formatting.
        /// </summary>
        [Fact]
        public void CopiesFocusBrandPlanWithTheLinesAndSetsOfTheTargetsSuppliers()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s, 0);
                Elegir(f, "3", 2025, 1);
                Assert.Equal(new[] { "Información" }, Copiar(f, "admin"));

                // The new header takes id 2, after the source's id 1, and points at target group 2
                // (CENTRO), keeping the source's amounts.
                Assert.Equal("S02,2,2,A,300.00,100.00,ADMIN", Filas(s.Query(
                    "SELECT ccompany, cidincmarcafoco, cidgrupincentivar, casesorgerente, CONVERT(VarChar(20), ccomisiontotal), CONVERT(VarChar(20), ccomision1pag), cuseradd FROM TINCMARCAFOCO WHERE ccompany = 'S02'")));
                // The P02 line is left out; set 5 becomes set 6 with the same products.
                Assert.Equal("1,2025,1,P01,,; 2,2025,1,,6,CONJUNTO", Filas(s.Query(
                    "SELECT cidincmarcafocod, cano, cmes, cproveedor, cconjunto, cconjuntodesc FROM TINCMARCAFOCOD WHERE ccompany = 'S02' AND cidincmarcafoco = 2 ORDER BY cidincmarcafocod")));
                // The new set 6 gets both of set 5's products, PROD1 and PROD2.
                Assert.Equal("6,PROD1; 6,PROD2", Filas(s.Query("SELECT cconjunto, cproducto FROM TINCMARCAFOCODD WHERE cconjunto = 6 ORDER BY cproducto")));
                // The copied month is no longer offered.
                Assert.DoesNotContain(1, Ui.Find<ComboBox>(f, "_Cmb_MesPara").Items.Cast<object>());
            }
        }

        /// <summary>
        /// Copies the March 2024 distribution plan into January 2025.
        /// </summary>
        [Fact]
        public void CopiesDistributionPlanWithTheTargetsSupplierLines()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s, 1);
                Elegir(f, "3", 2025, 1);
                Assert.Equal(new[] { "Información" }, Copiar(f, "admin"));

                // The user is checked in cuserupd here, while the focus-brand header above is
                // checked in cuseradd.
                Assert.Equal("S02,2,2,50.00,60.00,ADMIN", Filas(s.Query(
                    "SELECT ccompany, cidincdistribu, cidgrupincentivar, CONVERT(VarChar(20), cporcpromedio), CONVERT(VarChar(20), cporcindividual), cuserupd FROM TINCDISTRIBU WHERE ccompany = 'S02'")));
                // Only the P01 line survives. It is renumbered 1 under header 2 and keeps its
                // group G1 and its commission of 150.
                Assert.Equal("2,1,P01,G1,2025,1,150.00", Filas(s.Query(
                    "SELECT cidincdistribu, cidincdistribud, cproveedor, cgrupo, cano, cmes, CONVERT(VarChar(20), ccomision) FROM TINCDISTRIBUD WHERE ccompany = 'S02'")));
            }
        }

        /// <summary>
        /// A second copy into another month of the same target adds lines to the existing header
        /// instead of creating a second one.
        /// </summary>
        [Fact]
        public void SecondPeriodGoesUnderTheTargetsExistingPlan()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s, 1);
                Elegir(f, "3", 2025, 1);
                Copiar(f, "admin");
                // Only the target month changes; the form stays open with every other selection
                // kept from the first copy.
                Ui.Find<ComboBox>(f, "_Cmb_MesPara").SelectedItem = 2;
                Assert.Equal(new[] { "Información" }, Copiar(f, "admin"));

                // A single row with id 2 shows that no new header was created.
                Assert.Equal("2,ADMIN", Filas(s.Query("SELECT cidincdistribu, cuserupd FROM TINCDISTRIBU WHERE ccompany = 'S02'")));
                // as DateTime? yields null for DBNull, so this asserts that the second copy
                // stamped an update date on the header.
                Assert.NotNull(s.Scalar("SELECT cdateupd FROM TINCDISTRIBU WHERE ccompany = 'S02'") as DateTime?);
                // The lines are numbered 1 and 2 under header 2, one for each copied month.
                Assert.Equal("1,1; 2,2", Filas(s.Query("SELECT cidincdistribud, cmes FROM TINCDISTRIBUD WHERE ccompany = 'S02' AND cidincdistribu = 2 ORDER BY cidincdistribud")));
            }
        }

        /// <summary>
        /// Copies the first-quarter 2024 plan into the second quarter of 2025.
        /// </summary>
        [Fact]
        public void CopiesQuarterlyPlanWithTheTargetsSupplierLines()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s, 2);
                // With swInc 2 the period label reads quarters instead of months.
                Assert.Equal("Cuarto:", Ui.Find<Label>(f, "_Lbl_MesPara").Text);
                Elegir(f, "1", 2025, 2);
                Assert.Equal(new[] { "Información" }, Copiar(f, "admin"));

                // The new header and line are numbered by IDENTITY.
                Assert.Equal("2,S02,2,500.00,1,80.00,90.00,ADMIN,0", Filas(s.Query(
                    "SELECT cidincsim, ccompany, cidgrupincentivar, CONVERT(VarChar(20), ccomisionmensual), ctipovendedor, CONVERT(VarChar(20), cvvporcmin), CONVERT(VarChar(20), csiporcmin), cuseradd, cdelete FROM TINCSIM WHERE ccompany = 'S02'")));
                // The copied line takes IDENTITY value 3, after the two source lines. The PROD3
                // line is left out because PROD3 belongs to P02.
                Assert.Equal("3,2,2025,2,E1,PROD1,C1,0", Filas(s.Query(
                    "SELECT cidincsid, cidincsim, cano, ccuarto, ctestable, cproducto, ccanal, cdelete FROM TINCSID WHERE cidincsim = 2")));
            }
        }

        /// <summary>
        /// A wrong password shows a "Verificar" dialog and writes nothing.
        /// </summary>
        [Fact]
        public void WrongPasswordCopiesNothing()
        {
            using (var s = Sesion())
            {
                var f = Abrir(s, 0);
                Elegir(f, "3", 2025, 1);
                Assert.Equal(new[] { "Verificar" }, Copiar(f, "otra"));

                // The panel stays open so the password can be typed again.
                Assert.True(Ui.Find<Panel>(f, "_Pnl_Clave").Visible);
                // The counts are those of the seed alone: one header and three lines.
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TINCMARCAFOCO")));
                Assert.Equal(3, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TINCMARCAFOCOD")));
                // Cancelling hides the password panel.
                Ui.Find<Button>(f, "_Bt_CancelarClave").PerformClick();
                Assert.False(Ui.Find<Panel>(f, "_Pnl_Clave").Visible);
            }
        }

        /// <summary>
        /// A target group with no supplier in common gets an "Información" dialog straight from
        /// Copiar and is never asked for the password.
        /// </summary>
        [Fact]
        public void TargetGroupSellingNoneOfTheSuppliersIsNotAskedThePassword()
        {
            using (var s = Sesion())
            {
                // OCCIDENTE gets IDENTITY id 3 and has no TGRUPPROVEE row, so it sells neither P01
                // nor P02.
                s.Execute("INSERT INTO TGRUPOIV (cgroupcomp, ccompany, cidcargonom, cgrupovta, cdescripcion) VALUES (1, 'S02', 'VEN', 'GV3', 'OCCIDENTE')");
                var f = Abrir(s, 1);
                Elegir(f, "3", 2025, 1, "OCCIDENTE");
                using (var d = new Dialogs())
                {
                    Ui.Find<Button>(f, "_Bt_Copiar").PerformClick();
                    Assert.Equal(new[] { "Información" }, d.Seen.ToArray());
                }
                Assert.False(Ui.Find<Panel>(f, "_Pnl_Clave").Visible);
                // Only the seeded source header exists, so nothing was copied.
                Assert.Equal(1, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TINCDISTRIBU")));
            }
        }
    }
}
