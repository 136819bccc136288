/*
 * Exercises TELMELIX start-up through TelmelixSession, which builds the database from schema and
 * seed, logs in the seeded user and shows Frm_Padre with its home screen. The tests check which
 * credentials Frm_Inicio accepts and what it leaves in Frm_Padre's static session fields. They
 * check how the home screen's tiles and favourites follow rows written with Execute, and whether
 * the rate-history link can be reached and the form it opens. They also check the company-change
 * panel. Each test holds its own session in a using block, because its Dispose closes every open
 * form and restores the thread culture for the next test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>004 starts: log-in, the home screen and the company change.</summary>
    public class TelmelixStartTests
    {
        [Fact]
        public void LogInAcceptsTheUsersPasswordOnly()
        {
            using (var s = new TelmelixSession())
            {
                // _Str_Use is static and keeps its value from earlier sessions, so it is cleared
                // to show that a refused log-in leaves it empty.
                TELMELIX.Frm_Padre._Str_Use = "";
                // A wrong password is refused.
                Assert.False(TelmelixSession.LogIn("ADMIN", "clave"));
                Assert.Equal("", TELMELIX.Frm_Padre._Str_Use);
                // A user marked cdelete = 1 is refused even with the right password. The flag is
                // then reset so that the next attempt only tests the case of the user code.
                s.Execute("UPDATE TUSER SET cdelete = 1 WHERE cuser = 'ADMIN'");
                Assert.False(TelmelixSession.LogIn("ADMIN", "admin"));
                s.Execute("UPDATE TUSER SET cdelete = 0 WHERE cuser = 'ADMIN'");
                // The user code is accepted in lower case. _Str_Use keeps the text as typed, while
                // the group, company and group company are filled from the seeded data.
                Assert.True(TelmelixSession.LogIn("admin", "admin"));
                Assert.Equal("admin", TELMELIX.Frm_Padre._Str_Use);
                Assert.Equal("ADMIN", TELMELIX.Frm_Padre._Str_UserGroup);
                Assert.Equal("S01", TELMELIX.Frm_Padre._Str_Comp);
                Assert.Equal("1", TELMELIX.Frm_Padre._Str_GroupComp);
            }
        }

        [Fact]
        public void HomeScreenShowsTheGroupsPendingWorkAndFavourites()
        {
            using (var s = new TelmelixSession())
            {
                // The tile counts rows by cestatusreposicion: it shows 2 here, 1 once row 1 is set
                // to 1, and the tile disappears once every row is set to 1.
                s.Execute("INSERT INTO TREPOSICIONESM (cgroupcomp, ccompany, cidreposiciones, cestatusreposicion, cestatusfirma, cdelete) VALUES (1, 'S01', 1, 0, 0, 0)");
                s.Execute("INSERT INTO TREPOSICIONESM (cgroupcomp, ccompany, cidreposiciones, cestatusreposicion, cestatusfirma, cdelete) VALUES (1, 'S01', 2, 0, 0, 1)");
                s.Execute("INSERT INTO TREPOSICIONESM (cgroupcomp, ccompany, cidreposiciones, cestatusreposicion, cestatusfirma, cdelete) VALUES (1, 'S01', 3, 1, 0, 0)");
                s.Execute("DELETE FROM TTABS WHERE ctabs = 1");
                s.Execute("INSERT INTO TTABS (cgroup, ctabs) VALUES ('OTRO', 1)");
                // Of these favourites, only the first is expected on screen: the second names a
                // menu item that does not exist, and the third belongs to another group.
                s.Execute("INSERT INTO TMENUGROUP (cgroup, c_menuId, c_favorito) VALUES ('ADMIN', 'Mnu_Frm_ConsMovInventario', '1')");
                s.Execute("INSERT INTO TMENUGROUP (cgroup, c_menuId, c_favorito) VALUES ('ADMIN', 'Mnu_Inexistente', '1')");
                s.Execute("INSERT INTO TMENUGROUP (cgroup, c_menuId, c_favorito) VALUES ('OTRO', 'Mnu_Sistema', '1')");

                var home = s.Padre._Frm_Contenedor;
                var tiles = Ui.Find<Panel>(home, "_Pnl_Contenedor");
                var favourites = Ui.Find<Panel>(home, "_Pnl_ContenedorF");
                // Tiles and favourites fill in asynchronously, so the test pumps up to 20 s for
                // both. The extra pump lets late additions arrive before Single checks that there
                // is only one of each.
                Assert.True(Ui.PumpUntil(() => tiles.Controls.Count > 0 && favourites.Controls.Count > 0, 20000));
                Ui.Pump(500);

                var tile = tiles.Controls.OfType<TELMELIX._Ctrl_Tabs>().Single();
                Assert.Equal("Reposiciones incompletas (2)", tile._Descripcion);
                Assert.Equal("T3.Frm_ReposicionCxP", tile._Formulario);
                // A tile carries the type name of the form it opens and the parameters passed to
                // it.
                Assert.Equal(new object[] { 1 }, tile._Parametros);
                var link = favourites.Controls.OfType<TELMELIX._Ctrl_LinkForm>().Single();
                Assert.Equal("Consulta del movimiento de inventario", link._Descripcion);
                // A favourite opens its form as an MDI child of Frm_Padre.
                Ui.ClickLink(link);
                Assert.Single(s.Padre.MdiChildren.OfType<TELMELIX.Frm_ConsMovInventario>());

                // The next load follows the data: the count changes, then the tile goes.
                var reload = Ui.Find<Button>(home, "button1");
                s.Execute("UPDATE TREPOSICIONESM SET cestatusreposicion = 1 WHERE cidreposiciones = 1");
                Assert.True(Ui.PumpUntil(() => reload.Enabled));
                reload.PerformClick();
                // The reload reads the changed row, so the count in the description drops from 2
                // to 1.
                Assert.True(Ui.PumpUntil(() => tile._Descripcion == "Reposiciones incompletas (1)"));
                s.Execute("UPDATE TREPOSICIONESM SET cestatusreposicion = 1");
                Assert.True(Ui.PumpUntil(() => reload.Enabled));
                reload.PerformClick();
                Assert.True(Ui.PumpUntil(() => tiles.Controls.Count == 0));
            }
        }

        [Fact]
        public void RateHistoryLinkListsTheRatesOfTheDates()
        {
            string script = Path.GetTempFileName();
            // The script adds rates for two currencies for today and for 1, 2 and 10 days back,
            // each valued m*100+n. For example, currency 2 two days back is 202. Dates are written
            // dd/MM/yyyy.
            File.WriteAllText(script, "USE TELMELIX\nGO\nINSERT INTO TMONEDA (cid, cdescripcion, ccoddivisa) VALUES (1, 'DOLAR', 'USD');\nINSERT INTO TMONEDA (cid, cdescripcion, ccoddivisa) VALUES (2, 'EURO', 'EUR');\n" +
                string.Concat(new[] { 0, 1, 2, 10 }.SelectMany(n => new[] { 1, 2 }.Select(m => $"INSERT INTO TCAMBIOREFERENCIAL (cidmoneda, cfecha, cvalormonedalocal) VALUES ({m}, '{DateTime.Today.AddDays(-n):dd/MM/yyyy}', {m * 100 + n});\n"))));
            // The extra script runs after schema and seed. Once the session has built the database
            // the file is no longer needed.
            using (var s = new TelmelixSession(script))
            {
                File.Delete(script);
                // The link shows beside today's rates: a click on its middle reaches it.
                var home = s.Padre._Frm_Contenedor;
                var link = home.Controls.Find("_CtrConsultaHistoricoTasa", true).Single();
                Point middle = link.PointToScreen(new Point(link.Width / 2, link.Height / 2));
                // Walks down from the home screen to the deepest control under the link's centre.
                // If another control covered the link, the walk would end elsewhere and the parent
                // check would fail.
                Control hit = home;
                for (Control c; (c = hit.GetChildAtPoint(hit.PointToClient(middle))) != null;)
                    hit = c;
                Assert.Same(link, hit.Parent);

                Ui.ClickLink(link);
                var form = s.Padre.MdiChildren.OfType<TELMELIX.Frm_Inf_CambioReferencial>().Single();
                // The range from 2 days back to 1 day back excludes the rows for today and for 10
                // days back. That leaves 102/202 and 101/201, listed with the older date first and
                // then by currency.
                Ui.Find<DateTimePicker>(form, "_Dtp_Desde").Value = DateTime.Today.AddDays(-2);
                Ui.Find<DateTimePicker>(form, "_Dtp_Hasta").Value = DateTime.Today.AddDays(-1);
                Ui.Find<Button>(form, "_Bt_Consultar").PerformClick();
                Assert.Equal(new[] { "DOLAR USD 102", "EURO EUR 202", "DOLAR USD 101", "EURO EUR 201" },
                    Ui.Find<DataGridView>(form, "_Dg_Cambios").Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[1].Value} {r.Cells[2].Value} {r.Cells[3].Value:0}"));
            }
        }

        [Fact]
        public void CompanyChangeSetsTheNewCompanyAndReopensTheHomeScreen()
        {
            using (var s = new TelmelixSession())
            {
                // Both companies join group company 1 so that the panel lists them. S03 has
                // cpausacambio = 1, which makes it unselectable.
                s.Execute("INSERT INTO TCOMPANY (ccompany, cname, cabreviado, cpausacambio, cdelete) VALUES ('S02', 'SEGUNDA', 'SEG', 0, 0)");
                s.Execute("INSERT INTO TCOMPANY (ccompany, cname, cabreviado, cpausacambio, cdelete) VALUES ('S03', 'EN PAUSA', 'PAU', 1, 0)");
                s.Execute("INSERT INTO TGROUPCOMPANYD (cgroupcomp, ccompany) VALUES (1, 'S02')");
                s.Execute("INSERT INTO TGROUPCOMPANYD (cgroupcomp, ccompany) VALUES (1, 'S03')");
                var firstHome = s.Padre._Frm_Contenedor;

                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    // Closing the panel changes nothing and gives the menu back.
                    Ui.Find<Button>(firstHome, "_Bt_CambiarComp").PerformClick();
                    var panel = s.Padre.Controls.OfType<TELMELIX._Ctrl_Comp>().Single();
                    Assert.False(s.Padre.menuStrip1.Enabled);
                    Ui.Find<Button>(panel, "_Bt_Cerrar").PerformClick();
                    Assert.True(s.Padre.menuStrip1.Enabled);
                    Assert.True(firstHome.Enabled);

                    // A company whose costs are being closed can't be chosen.
                    Ui.Find<Button>(firstHome, "_Bt_CambiarComp").PerformClick();
                    panel = s.Padre.Controls.OfType<TELMELIX._Ctrl_Comp>().Single();
                    var combo = Ui.Find<ComboBox>(panel, "_Cmb_Companies");
                    // The combo lists the '...' placeholder followed by the two added companies,
                    // in the order they were inserted.
                    Assert.Equal(new[] { "...", "SEGUNDA", "EN PAUSA" }, combo.Items.Cast<TELMELIX.Clases._Cls_ArrayList>().Select(i => i.Display).ToArray());
                    // Choosing the paused company leaves the current company at S01.
                    combo.SelectedIndex = 2;
                    Ui.Find<Button>(panel, "_Bt_Cambiar").PerformClick();
                    Assert.Equal("S01", TELMELIX.Frm_Padre._Str_Comp);

                    // The confirmation box is answered Yes by the Dialogs instance. An Advertencia
                    // box follows, and the panel is disposed.
                    combo.SelectedIndex = 1;
                    Ui.Find<Button>(panel, "_Bt_Cambiar").PerformClick();
                    Ui.Pump(300);
                    Assert.Contains("Advertencia", dialogs.Seen);
                    Assert.True(panel.IsDisposed);
                }
                // The change rewrites the static company fields and the status bar as code -
                // abbreviation - name. It also replaces the home screen with a new MDI child that
                // shows the same text.
                Assert.Equal("S02", TELMELIX.Frm_Padre._Str_Comp);
                Assert.Equal("1", TELMELIX.Frm_Padre._Str_GroupComp);
                Assert.Equal("S02 - SEG - SEGUNDA", s.Padre.statusBar1.Panels["statusBarPanel3"].Text);
                Assert.NotSame(firstHome, s.Padre._Frm_Contenedor);
                Assert.DoesNotContain(firstHome, s.Padre.MdiChildren);
                Assert.StartsWith("S02 - SEG - SEGUNDA", Ui.Find<Label>(s.Padre._Frm_Contenedor, "_Lbl_Comp").Text);
                Assert.True(s.Padre.menuStrip1.Enabled);
            }
        }
    }
}
