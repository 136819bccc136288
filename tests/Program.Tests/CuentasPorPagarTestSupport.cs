using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TELMELIX;
using TELMELIX.DataContext;

// WinForms under Mono stays on one thread at a time: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests
{
    /// <summary>
    /// A logged-in TELMELIX session (user ADMIN, company S01) on a fresh SQL Server stand-in, on a
    /// UI thread of its own: Frm_Padre shown, statics set, connections pointed at the stand-in.
    /// Dialogs opened while a step runs are answered by the handlers queued in Dialogos.
    /// </summary>
    sealed class SesionTelmelix : IDisposable
    {
        public readonly string CadenaConexion;
        public readonly Dialogos Dialogos = new Dialogos();
        public Frm_Padre Padre;
        private readonly Process _Servidor;
        private readonly string _Datos;

        public SesionTelmelix()
        {
            string raiz = Raiz();
            string dll = Environment.GetEnvironmentVariable("SQLSTANDIN_DLL") ?? Path.Combine(raiz, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll");
            int puerto = PuertoLibre();
            _Datos = Path.Combine(Path.GetTempPath(), "telmelix-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Datos);
            string uso = Path.Combine(_Datos, "use.sql");
            File.WriteAllText(uso, "CREATE DATABASE TELMELIX\nGO\nUSE TELMELIX\nGO\n");
            var psi = new ProcessStartInfo("dotnet", $"\"{dll}\" --port {puerto} --data \"{_Datos}\" --init \"{uso}\" \"{raiz}/004_TELMELIX/db/schema.sql\" \"{raiz}/004_TELMELIX/db/seed.sql\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _Servidor = Process.Start(psi);
            string linea = _Servidor.StandardOutput.ReadLine();
            if (linea == null || !linea.Contains("listening"))
                throw new InvalidOperationException("the stand-in did not start: " + _Servidor.StandardError.ReadToEnd());
            CadenaConexion = $"Data Source=127.0.0.1,{puerto};Initial Catalog=TELMELIX;User ID=telmelix;Password=telmelix;Encrypt=false";
        }

        private static string Raiz()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "Program.sln")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }

        private static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        /// <summary>Runs SQL against the stand-in and returns the first result set.</summary>
        public DataTable Sql(string sql, params SqlParameter[] parametros)
        {
            var dt = new DataTable();
            using (var cnn = new SqlConnection(CadenaConexion))
            using (var da = new SqlDataAdapter(sql, cnn))
            {
                da.SelectCommand.Parameters.AddRange(parametros);
                da.Fill(dt);
            }
            return dt;
        }

        public object Valor(string sql) => Sql(sql).Rows[0][0];

        /// <summary>
        /// Runs the steps on a UI thread: the session is logged in (as Frm_Inicio leaves it) and
        /// Frm_Padre is shown before the first step. Fails on a step's exception, on a dialog no
        /// handler expected, or when the steps take more than two minutes.
        /// </summary>
        public void EnUi(Action pasos)
        {
            Exception fallo = null;
            var hilo = new Thread(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-VE");
                    TELMELIX.Program._MyClsCnn._mtd_conexion._g_Str_Stringconex = CadenaConexion;
                    Frm_Padre._Str_Use = "ADMIN";
                    Frm_Padre._Str_UserGroup = "ADMIN";
                    Frm_Padre._Str_Comp = "S01";
                    Frm_Padre._Str_GroupComp = "1";
                    TELMELIX.Program._Dat_Tablas = new _Dat_CntxTablasDataContext(CadenaConexion);
                    TELMELIX.Program._Dat_Vistas = new _Dat_CntxVistasDataContext(CadenaConexion);
                    // An exception in a window procedure would make Mono close every form
                    // (Application.Exit); it is recorded and fails the test instead.
                    Application.ThreadException += Registrar;
                    Padre = new Frm_Padre();
                    Padre.Show();
                    // The home screen's reload button shows image 0 or 1 of an empty ImageList:
                    // .NET draws no image, Mono throws while painting it, again and again. Two
                    // blank images keep it drawing (the home screen is not under test here).
                    var imagenes = (ImageList)typeof(Frm_Contenedor).GetField("_LstImg_Main", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Padre._Frm_Contenedor);
                    imagenes.Images.Add(new System.Drawing.Bitmap(16, 16));
                    imagenes.Images.Add(new System.Drawing.Bitmap(16, 16));
                    Application.DoEvents();
                    Dialogos.Iniciar();
                    pasos();
                    Dialogos.Detener();
                    Application.ThreadException -= Registrar;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
                catch (Exception e)
                {
                    fallo = e;
                }
            });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            if (!hilo.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the UI steps did not end; dialogs seen: " + string.Join(" | ", Dialogos.Vistos));
            if (fallo != null)
                throw new Exception("UI step failed; dialogs seen: " + string.Join(" | ", Dialogos.Vistos), fallo);
            if (Dialogos.Inesperados.Count > 0)
                throw new Exception("unexpected dialogs: " + string.Join(" | ", Dialogos.Inesperados));
            if (Dialogos.Pendientes > 0)
                throw new Exception(Dialogos.Pendientes + " expected dialogs did not open; dialogs seen: " + string.Join(" | ", Dialogos.Vistos));
        }

        private void Registrar(object o, ThreadExceptionEventArgs e)
        {
            Dialogos.Inesperados.Add(e.Exception.ToString()); 
        }

        public void Dispose()
        {
            if (!_Servidor.HasExited)
                _Servidor.Kill();
            _Servidor.Dispose();
            try { Directory.Delete(_Datos, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers the modal dialogs (forms and message boxes) as they open, in order: each handler
    /// is given the topmost modal form and runs after the timer tick that found it, so a handler
    /// may open further dialogs. A dialog with no handler left is recorded and closed.
    /// </summary>
    sealed class Dialogos
    {
        private readonly Queue<Action<Form>> _Manejadores = new Queue<Action<Form>>();
        private readonly System.Windows.Forms.Timer _Reloj = new System.Windows.Forms.Timer { Interval = 50 };
        private Form _Ultimo;
        private readonly HashSet<Form> _EnCurso = new HashSet<Form>();
        public readonly List<string> Vistos = new List<string>();
        public readonly List<string> Inesperados = new List<string>();

        public Dialogos()
        {
            _Reloj.Tick += (s, e) => Revisar();
        }

        public void Iniciar() => _Reloj.Start();
        public int Pendientes => _Manejadores.Count;
        public void Detener() => _Reloj.Stop();

        /// <summary>The next dialog is a T; the handler acts on it.</summary>
        public void Luego<T>(Action<T> manejador) where T : Form
        {
            _Manejadores.Enqueue(f =>
            {
                if (!(f is T))
                    throw new InvalidOperationException("expected a " + typeof(T).Name + ", got " + Describir(f));
                manejador((T)f);
            });
        }

        /// <summary>The next dialog is a message box; it is answered with the result given.</summary>
        public void Mensaje(DialogResult respuesta)
        {
            _Manejadores.Enqueue(f =>
            {
                if (f.GetType().Name != "MessageBoxForm")
                    throw new InvalidOperationException("expected a message box, got " + Describir(f));
                f.DialogResult = respuesta;
            });
        }

        public static string Texto(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? f.Text : f.Text + ": " + fi.GetValue(f);
        }

        private static string Describir(Form f) => f.GetType().Name + " (" + Texto(f) + ")";

        private void Revisar()
        {
            Form arriba = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
            // A dialog whose handler still runs (it may have opened another one) or that is
            // closing is not given a second handler.
            if (arriba == null || arriba == _Ultimo || _EnCurso.Contains(arriba) || arriba.DialogResult != DialogResult.None)
                return;
            _Ultimo = arriba;
            Vistos.Add(Describir(arriba));
            if (_Manejadores.Count == 0)
            {
                Inesperados.Add(Describir(arriba));
                arriba.BeginInvoke((Action)(() => arriba.DialogResult = DialogResult.Cancel));
                return;
            }
            Action<Form> manejador = _Manejadores.Dequeue();
            _EnCurso.Add(arriba);
            arriba.BeginInvoke((Action)(() =>
            {
                try
                {
                    manejador(arriba);
                }
                catch (Exception e)
                {
                    Inesperados.Add(e.Message);
                    arriba.DialogResult = DialogResult.Cancel;
                }
                finally
                {
                    _EnCurso.Remove(arriba);
                }
            }));
        }
    }

    /// <summary>Reaches a form's private controls and handlers, as a user reaches them on screen.</summary>
    static class Ui
    {
        public static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        public static void Clic(Control padre, string boton)
        {
            Button b = Control<Button>(padre, boton);
            if (!b.Visible || !b.Enabled)
                throw new InvalidOperationException(boton + " is not available (visible " + b.Visible + ", enabled " + b.Enabled + ")");
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>The menu item of that Name, at any depth (Mono's Items.Find does not go into drop-downs).</summary>
        public static ToolStripMenuItem Menu(ToolStripItemCollection items, string nombre)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == nombre)
                    return (ToolStripMenuItem)item;
                ToolStripMenuItem hijo = item is ToolStripMenuItem m ? Menu(m.DropDownItems, nombre) : null;
                if (hijo != null)
                    return hijo;
            }
            return null;
        }

        /// <summary>A double click on the header of a grid row, which the forms take as "choose this row".</summary>
        public static void DobleClicFila(Form f, string manejador, int fila)
        {
            MethodInfo mi = f.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(f, new object[] { null, new DataGridViewCellMouseEventArgs(-1, fila, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            Application.DoEvents();
        }
    }
}
