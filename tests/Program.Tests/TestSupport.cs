using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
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

        /// <summary>Clicks the link of a home-screen control (a favourite, a tile) as the mouse does.</summary>
        public static void ClickLink(Control control)
        {
            LinkLabel link = control.Controls.OfType<LinkLabel>().Single();
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            Pump(100);
        }
    }

    /// <summary>
    /// Answers the message boxes and other modal dialogs the code shows while it is in use. Steps
    /// queued with Luego play the user's part in the dialogs a job opens, one after the other: the
    /// first modal form that matches the next step is acted on once (an action may open the next
    /// dialog, which the next step then takes). A message box no step takes is answered with the
    /// given answer; another form no step takes goes to onDialog, which must close it. Titles are
    /// kept in Seen, message texts in Mensajes. Mono's timer does not tick again while its Tick
    /// runs, so a step runs with a second timer started for the dialogs it opens.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> taken = new HashSet<Form>();
        private readonly Dictionary<Form, DateTime> left = new Dictionary<Form, DateTime>();
        private readonly DialogResult answer;
        private readonly Action<Form> onDialog;
        public readonly List<string> Seen = new List<string>();
        public readonly List<string> Mensajes = new List<string>();
        public Exception Fallo;

        /// <param name="answer">What a message box answers.</param>
        /// <param name="onDialog">Optional: called for any other modal form; it must close it.</param>
        public Dialogs(DialogResult answer = DialogResult.OK, Action<Form> onDialog = null)
        {
            this.answer = answer;
            this.onDialog = onDialog;
            Arrancar();
        }

        private System.Windows.Forms.Timer Arrancar()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) => Tick();
            timer.Start();
            timers.Add(timer);
            return timer;
        }

        /// <summary>The next dialog: the first modal form that matches.</summary>
        public Dialogs Luego(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        /// <summary>The next dialog is of type T.</summary>
        public Dialogs Luego<T>(Action<T> act) where T : Form
        {
            return Luego(f => f is T, f => act((T)f));
        }

        /// <summary>The next dialog is a message box; it gets this answer.</summary>
        public Dialogs Mensaje(DialogResult respuesta)
        {
            return Luego(EsMensaje, f => f.DialogResult = respuesta);
        }

        /// <summary>The next dialog is the plain prompt (InputBox): it gets the text and OK.</summary>
        public Dialogs Responder(string texto)
        {
            return Luego(f => f.Controls.ContainsKey("_Txt_Valor"), f =>
            {
                f.Controls["_Txt_Valor"].Text = texto;
                f.DialogResult = DialogResult.OK;
            });
        }

        public bool Terminado { get { return steps.Count == 0; } }

        private static bool EsMensaje(Form f)
        {
            return f.GetType().FullName.Contains("MessageBox");
        }

        /// <summary>A message box's text (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        public static string Texto(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        private void Tick()
        {
            // A dialog that stays open 5 s after its step acted was not closed by the code under
            // test: the step fails and the dialog goes, so the test ends instead of waiting.
            foreach (var open in left.Where(p => p.Key.Visible && DateTime.Now - p.Value > TimeSpan.FromSeconds(5)).ToArray())
            {
                left.Remove(open.Key);
                if (Fallo == null)
                    Fallo = new Exception(open.Key.Text + " stayed open");
                open.Key.Close();
            }
            // A dialog shown again is a new one; one whose answer is set is closing.
            foreach (Form gone in taken.Where(f => !f.Visible).ToArray())
            {
                taken.Remove(gone);
                left.Remove(gone);
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || !f.Modal || taken.Contains(f) || f.DialogResult != DialogResult.None)
                    continue;
                bool paso = steps.Count > 0 && steps.Peek().Key(f), mensaje = EsMensaje(f);
                if (!paso && !mensaje && onDialog == null)
                    continue;
                Seen.Add(f.Text);
                if (mensaje)
                    Mensajes.Add(Texto(f));
                if (!paso)
                {
                    if (mensaje)
                        f.DialogResult = answer;
                    else
                        onDialog(f);
                    continue;
                }
                taken.Add(f);
                Action<Form> act = steps.Dequeue().Value;
                System.Windows.Forms.Timer nested = Arrancar();
                try
                {
                    act(f);
                }
                catch (Exception e)
                {
                    if (Fallo == null)
                        Fallo = e;
                    f.Close();
                }
                finally
                {
                    left[f] = DateTime.Now;
                    nested.Stop();
                    nested.Dispose();
                    timers.Remove(nested);
                }
            }
        }

        /// <summary>
        /// Runs the steps and stops answering; fails if a step or a window procedure threw (Mono
        /// would close every form) or a dialog waited for did not open.
        /// </summary>
        public void Run(Action pasos)
        {
            ThreadExceptionEventHandler registrar = (o, e) => { if (Fallo == null) Fallo = e.Exception; };
            Application.ThreadException += registrar;
            try
            {
                pasos();
            }
            finally
            {
                Application.ThreadException -= registrar;
                Dispose();
            }
            Verificar();
        }

        /// <summary>Fails the test if a step threw or did not run.</summary>
        public void Verificar()
        {
            if (Fallo != null)
                throw new Exception("a dialog step failed", Fallo);
            Assert.True(Terminado, "a dialog the test waited for did not open; dialogs seen: " + string.Join(" | ", Seen));
        }

        public void Dispose()
        {
            foreach (var timer in timers.ToArray())
            {
                timer.Stop();
                timer.Dispose();
            }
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
