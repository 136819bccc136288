using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Program.Tests
{
    /// <summary>
    /// Answers the modal dialogs (forms and message boxes) in the order they open, each with its
    /// own handler, which runs after the timer tick that found the dialog, so a handler may open
    /// further dialogs. A dialog with no handler left, an exception in a handler or in a window
    /// procedure (Mono would close every form) is recorded and fails Run.
    /// </summary>
    public sealed class DialogosEnOrden
    {
        private readonly Queue<Action<Form>> _Manejadores = new Queue<Action<Form>>();
        private readonly System.Windows.Forms.Timer _Reloj = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> _EnCurso = new HashSet<Form>();
        private Form _Ultimo;
        public readonly List<string> Vistos = new List<string>();
        public readonly List<string> Fallos = new List<string>();

        public DialogosEnOrden()
        {
            _Reloj.Tick += (s, e) => Revisar();
        }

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
            Luego<Form>(f =>
            {
                if (f.GetType().Name != "MessageBoxForm")
                    throw new InvalidOperationException("expected a message box, got " + Describir(f));
                f.DialogResult = respuesta;
            });
        }

        /// <summary>A message box's title and text (Mono's MessageBoxForm keeps the text in msgbox_text).</summary>
        public static string Texto(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi == null ? f.Text : f.Text + ": " + fi.GetValue(f);
        }

        private static string Describir(Form f) => f.GetType().Name + " (" + Texto(f) + ")";

        /// <summary>Runs the steps with the handlers queued before or during them.</summary>
        public void Run(Action pasos)
        {
            ThreadExceptionEventHandler registrar = (o, e) => Fallos.Add(e.Exception.ToString());
            Application.ThreadException += registrar;
            _Reloj.Start();
            try
            {
                pasos();
            }
            finally
            {
                _Reloj.Stop();
                Application.ThreadException -= registrar;
            }
            if (Fallos.Count > 0)
                throw new Exception("dialogs or window procedures failed: " + string.Join(" | ", Fallos) + "; dialogs seen: " + string.Join(" | ", Vistos));
            if (_Manejadores.Count > 0)
                throw new Exception(_Manejadores.Count + " expected dialogs did not open; dialogs seen: " + string.Join(" | ", Vistos));
        }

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
                Fallos.Add("unexpected " + Describir(arriba));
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
                    Fallos.Add(e.Message);
                    arriba.DialogResult = DialogResult.Cancel;
                }
                finally
                {
                    _EnCurso.Remove(arriba);
                }
            }));
        }
    }

    /// <summary>What a user does on the accounts-payable forms: menus, buttons, grid rows.</summary>
    public static class Pantalla
    {
        /// <summary>Clicks a button that must be there for the user (shown and enabled).</summary>
        public static void Clic(Control padre, string boton)
        {
            Button b = Ui.Find<Button>(padre, boton);
            if (!b.Visible || !b.Enabled)
                throw new InvalidOperationException(boton + " is not available (visible " + b.Visible + ", enabled " + b.Enabled + ")");
            b.PerformClick();
            Application.DoEvents();
        }

        /// <summary>A double click on the header of a grid row, which the forms take as "choose this row".</summary>
        public static void DobleClicFila(Form f, string manejador, int fila)
        {
            MethodInfo mi = f.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance);
            mi.Invoke(f, new object[] { null, new DataGridViewCellMouseEventArgs(-1, fila, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            Application.DoEvents();
        }

        /// <summary>Clicks the menu item of that Name, at any depth (Mono's Items.Find stays at the top level).</summary>
        public static void Menu(ToolStripItemCollection items, string nombre)
        {
            Buscar(items, nombre).PerformClick();
            Application.DoEvents();
        }

        private static ToolStripMenuItem Buscar(ToolStripItemCollection items, string nombre)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == nombre)
                    return (ToolStripMenuItem)item;
                ToolStripMenuItem hijo = item is ToolStripMenuItem m ? Buscar(m.DropDownItems, nombre) : null;
                if (hijo != null)
                    return hijo;
            }
            return null;
        }
    }
}
