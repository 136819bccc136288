using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono must stay on one thread: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>Finds controls by name and keeps the WinForms message loop turning.</summary>
    public static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, "control " + name + " not found on " + root.Name);
            return (T)found[0];
        }

        /// <summary>Lets the message loop run for a while (timers, Invoke from pool threads).</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds or the time is up; returns the condition.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }
    }

    /// <summary>
    /// Answers the message boxes and other modal dialogs the code shows while it is in use: each
    /// one is recorded (its title) and closed with the given answer, or by the given action.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly System.Collections.Generic.List<string> Seen = new System.Collections.Generic.List<string>();

        /// <param name="answer">What a message box answers.</param>
        /// <param name="onDialog">Optional: called for any other modal form; it must close it.</param>
        public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        Seen.Add(f.Text);
                        f.DialogResult = answer;
                    }
                    else if (onDialog != null)
                    {
                        Seen.Add(f.Text);
                        onDialog(f);
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    /// <summary>A stand-in database with a program's schema, and plain SQL against it.</summary>
    public class Database : IDisposable
    {
        public readonly SqlStandIn Server;
        public readonly string Catalog;

        public Database(string catalog, params string[] scripts)
        {
            Catalog = catalog;
            Server = new SqlStandIn(scripts);
        }

        public string ConnectionString(string catalog = null)
        {
            return Server.ConnectionString(catalog ?? Catalog);
        }

        public DataTable Query(string sql, string catalog = null)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(sql, ConnectionString(catalog)))
                da.Fill(table);
            return table;
        }

        public int Execute(string sql, string catalog = null)
        {
            using (SqlConnection cnn = new SqlConnection(ConnectionString(catalog)))
            using (SqlCommand cmd = new SqlCommand(sql, cnn))
            {
                cnn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, string catalog = null)
        {
            DataTable t = Query(sql, catalog);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        public virtual void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>
    /// A TELMELIX session as the program starts one: a fresh stand-in with the schema and seed,
    /// the connections pointed at it, the seeded user (ADMIN / admin) logged in through
    /// Frm_Inicio, and Frm_Padre shown with its home screen.
    /// </summary>
    public sealed class TelmelixSession : Database
    {
        public TELMELIX.Frm_Padre Padre;
        private readonly CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo previousDefaultCulture = CultureInfo.DefaultThreadCurrentCulture;

        public TelmelixSession(params string[] moreScripts)
            : base("TELMELIX", new[] { "004_TELMELIX/db/schema.sql", "004_TELMELIX/db/seed.sql" }.Concat(moreScripts).ToArray())
        {
            CultureInfo ci = new CultureInfo("es-VE");
            CultureInfo.DefaultThreadCurrentCulture = ci;
            Thread.CurrentThread.CurrentCulture = ci;
            var cnn = TELMELIX.Program._MyClsCnn;
            cnn._mtd_conexion._g_Str_Stringconex = ConnectionString("TELMELIX");
            cnn._mtd_conexion2._g_Str_Stringconex = ConnectionString("T3WEB");
            cnn._mtd_conexion4._g_Str_Stringconex = ConnectionString("T3WEB_LOCAL");
            cnn._mtd_conexionSQL2012._g_Str_Stringconex = ConnectionString("T3WEB2012");
            cnn._mtd_conexion_T3WEB_Local._g_Str_Stringconex = ConnectionString("T3WEB_LOCAL");
            cnn._Mtd_ConexionExterna._g_Str_Stringconex = ConnectionString("RETENCIONES");
            // The report server settings, from 004's App.config (the test host reads its own).
            var settings = System.Xml.Linq.XDocument.Load(System.IO.Path.Combine(SqlStandIn.RepoRoot, "004_TELMELIX", "App.config")).Root.Element("appSettings").Elements("add");
            Func<string, string> setting = key => settings.Single(e => (string)e.Attribute("key") == key).Attribute("value").Value;
            TELMELIX.CLASES._Cls_Conexion._Str_ReportServerUrl = setting("_Str_ReportServerUrl");
            TELMELIX.CLASES._Cls_Conexion._Str_ReportPath = setting("_Str_ReportPath");
            try
            {
                Assert.True(LogIn("ADMIN", "admin"), "the seeded user could not log in");
                Padre = new TELMELIX.Frm_Padre();
                Padre.Show();
                Ui.PumpUntil(() => Padre._Frm_Contenedor != null && Padre._Frm_Contenedor._async_Default != null);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>Logs in through Frm_Inicio; true when it accepted the user.</summary>
        public static bool LogIn(string user, string password)
        {
            using (TELMELIX.Frm_Inicio login = new TELMELIX.Frm_Inicio())
            {
                login.Show();
                Ui.Find<TextBox>(login, "_Txt_Usuario").Text = user;
                Ui.Find<TextBox>(login, "_Txt_Clave").Text = password;
                Ui.Find<Button>(login, "_Bt_Aceptar").PerformClick();
                return login.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>Opens a form as an MDI child of Frm_Padre, as the menu does.</summary>
        public T Open<T>(T form) where T : Form
        {
            form.MdiParent = Padre;
            form.Show();
            Ui.Pump(100);
            return form;
        }

        public override void Dispose()
        {
            // Every form the session opened goes, so the next session's look-ups by name
            // (Application.OpenForms["Frm_Contenedor"]) find only its own.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (f is TELMELIX.Frm_Contenedor)
                    ((TELMELIX.Frm_Contenedor)f)._Bol_CambioComp = true;
                f.Close();
                f.Dispose();
            }
            Ui.Pump(50);
            Thread.CurrentThread.CurrentCulture = previousCulture;
            CultureInfo.DefaultThreadCurrentCulture = previousDefaultCulture;
            base.Dispose();
        }
    }
}
