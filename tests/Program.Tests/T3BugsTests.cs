/*
 * Drives the account enable/disable request form, Frm_Activar, against a database built from the
 * 002 schema. Start points the program's static connection string at that database, OpenRequest
 * shows the form for a requesting user, and FillRow types one account row and adds it. The first
 * test adds two rows, sends them, gives an address in the e-mail panel that then appears, and
 * checks the ticket header, the stored address and the numbered items. The second test checks that
 * the refused attempts raise Requerimiento boxes and write no rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>002: a request to enable or disable e-mail accounts, filed through Frm_Activar.</summary>
    public class T3BugsTests
    {
        private static Database Start()
        {
            var db = new Database("T3WEB", "002_T3BUGS/db/schema.sql");
            // The program reads its connection from this static field, so each test sets it before
            // any form is built.
            T3BUGS.Program._MyClsCnn._mtd_conexion2._g_Str_Stringconex = db.ConnectionString();
            return db;
        }

        /// <summary>
        /// Fills the four boxes of one row, marks it with action H and clicks add. Only the user,
        /// name and e-mail vary, because the cargo is never checked.
        /// </summary>
        private static void FillRow(T3BUGS.CONTROLES._Ctrl_Activar row, string user, string name, string email)
        {
            Ui.Find<TextBox>(row, "_Txt_Usuario").Text = user;
            Ui.Find<TextBox>(row, "_Txt_Nombre").Text = name;
            Ui.Find<TextBox>(row, "_Txt_Cargo").Text = "Analista";
            Ui.Find<TextBox>(row, "_Txt_Email").Text = email;
            // The letter H is what the first test expects back in the caccion column of the saved
            // item.
            row.Accion = T3BUGS.CONTROLES._Ctrl_Activar.EnumAccion.H;
            Ui.Find<Button>(row, "_Bt_Agregar").PerformClick();
        }

        private static T3BUGS.Frm_Activar OpenRequest(string user)
        {
            // The parent Frm_Bugs carries the requesting user code, which ends up as cuser of the
            // ticket header and of the stored e-mail.
            var activar = new T3BUGS.Frm_Activar(new T3BUGS.Frm_Bugs(user));
            activar.Show();
            // Pumps briefly so the form's load-time work is done before its controls are read.
            Ui.Pump(100);
            return activar;
        }

        [Fact]
        public void TwoMarkedItemsAndAnEmailFileATicket()
        {
            using (var db = Start())
            using (var activar = OpenRequest("JDOE"))
            {
                var rows = Ui.Find<Panel>(activar, "_Pnl_Contenedor");
                // A fresh form holds exactly one row control, so Single() also checks that the
                // form starts with only that row.
                FillRow(rows.Controls.OfType<T3BUGS.CONTROLES._Ctrl_Activar>().Single(), "mperez", "María O'Brien", "mperez@example.com");
                // After the first add, the container holds the filled row plus a new empty one,
                // and the filter picks the empty one. After the second add there are 3 controls:
                // two filled rows and one empty row.
                FillRow(rows.Controls.OfType<T3BUGS.CONTROLES._Ctrl_Activar>().Single(r => !r.InformacionCompleta), "jlopez", "José López", "jlopez@example.com");
                Assert.Equal(3, rows.Controls.Count);

                // With marked rows, Enviar shows the e-mail panel instead of a message box.
                Ui.Find<Button>(activar, "_Bt_Enviar").PerformClick();
                Assert.True(Ui.Find<Panel>(activar, "_Pnl_Email").Visible);
                // The address is padded with spaces, and the checks below expect it stored trimmed
                // and in upper case.
                Ui.Find<TextBox>(activar, "_Txt_Email").Text = " jdoe@example.com ";
                string ticketShown = null;
                // The ticket dialog is a modal form, not a message box, so onDialog reads its
                // label and closes it with OK. Leaving the using block stops the answering timer.
                using (new Dialogs(onDialog: f => { ticketShown = Ui.Find<Label>(f, "_Lbl_Ticket").Text; f.DialogResult = DialogResult.OK; }))
                    Ui.Find<Button>(activar, "_Bt_Enviar_E").PerformClick();

                // After the ticket is shown, the request form closes with Yes.
                Assert.Equal(DialogResult.Yes, activar.DialogResult);
                var header = db.Query("SELECT cticket, ctipo, cemail, cuser FROM T3TREPORTFALLA");
                Assert.Single(header.Rows);
                // This form files its header with ctipo stored as the text 2.
                Assert.Equal("2", header.Rows[0]["ctipo"]);
                Assert.Equal("JDOE@EXAMPLE.COM", header.Rows[0]["cemail"]);
                Assert.Equal("Su número de ticket es: " + header.Rows[0]["cticket"], ticketShown);
                // The address is also kept per requesting user in T3TUSUARIOEMAIL.
                Assert.Equal("JDOE@EXAMPLE.COM", db.Scalar("SELECT cemail FROM T3TUSUARIOEMAIL WHERE cuser = 'JDOE'"));
                // Items are numbered by ccorrelativo from 1 within the ticket, in the order the
                // rows were added.
                var items = db.Query("SELECT ccorrelativo, cusuario, cnombre, caccion, ctiporeseteo FROM T3TREPORTFALLAACTIVARv1 WHERE cticket = " + header.Rows[0]["cticket"] + " ORDER BY ccorrelativo");
                Assert.Equal(2, items.Rows.Count);
                // The name containing an apostrophe comes back unchanged, and ctiporeseteo is 0
                // for an H row.
                Assert.Equal(new object[] { 1, "mperez", "María O'Brien", "H", 0 }, items.Rows[0].ItemArray);
                Assert.Equal("jlopez", items.Rows[1]["cusuario"]);
            }
        }

        [Fact]
        public void AnEmptyOrInvalidEmailSavesNothing()
        {
            using (var db = Start())
            using (var activar = OpenRequest("JDOE"))
            {
                var rows = Ui.Find<Panel>(activar, "_Pnl_Contenedor");
                // Every message box in this block is answered OK, and its title is recorded in
                // Seen.
                using (var dialogs = new Dialogs())
                {
                    // No item marked yet: the e-mail panel does not open.
                    Ui.Find<Button>(activar, "_Bt_Enviar").PerformClick();
                    // With no marked row, only a Requerimiento box appears and the e-mail panel
                    // stays hidden.
                    Assert.Equal(new[] { "Requerimiento" }, dialogs.Seen);
                    Assert.False(Ui.Find<Panel>(activar, "_Pnl_Email").Visible);

                    FillRow(rows.Controls.OfType<T3BUGS.CONTROLES._Ctrl_Activar>().Single(), "mperez", "María Pérez", "mperez@example.com");
                    Ui.Find<Button>(activar, "_Bt_Enviar").PerformClick();
                    // The address is spaces only, and the next attempt uses one with nothing after
                    // the @; neither attempt files anything.
                    Ui.Find<TextBox>(activar, "_Txt_Email").Text = "   ";
                    Ui.Find<Button>(activar, "_Bt_Enviar_E").PerformClick();
                    Ui.Find<TextBox>(activar, "_Txt_Email").Text = "jdoe@";
                    Ui.Find<Button>(activar, "_Bt_Enviar_E").PerformClick();
                    Assert.Equal(new[] { "Requerimiento", "Requerimiento" }, dialogs.Seen);
                }
                // With no ticket filed, the form's result is not Yes, and both tables stay empty.
                Assert.NotEqual(DialogResult.Yes, activar.DialogResult);
                Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM T3TREPORTFALLA"));
                Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM T3TREPORTFALLAACTIVARv1"));
            }
        }
    }
}
