using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Plays the user's part in the modal dialogs a menu item opens, one after the other: each step
    /// waits for a modal form it recognises and acts on it once (an action may open the next
    /// dialog, which the next step then takes). Message boxes are answered OK and their texts kept.
    /// Mono's timer does not tick again while its Tick runs, so a step runs with a second timer
    /// started for the dialogs it opens.
    /// </summary>
    public sealed class Modales : IDisposable
    {
        private readonly List<Timer> timers = new List<Timer>();
        private readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> steps = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private readonly HashSet<Form> taken = new HashSet<Form>();
        private readonly Dictionary<Form, DateTime> left = new Dictionary<Form, DateTime>();
        public readonly List<string> Mensajes = new List<string>();
        public Exception Fallo;

        public Modales()
        {
            Arrancar();
        }

        private Timer Arrancar()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) => Tick();
            timer.Start();
            timers.Add(timer);
            return timer;
        }

        /// <summary>The next dialog: the first modal form that matches.</summary>
        public Modales Luego(Func<Form, bool> match, Action<Form> act)
        {
            steps.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, act));
            return this;
        }

        /// <summary>The next dialog is of type T.</summary>
        public Modales Luego<T>(Action<T> act) where T : Form
        {
            return Luego(f => f is T, f => act((T)f));
        }

        /// <summary>The next dialog is the plain prompt (InputBox): it gets the text and OK.</summary>
        public Modales Responder(string texto)
        {
            return Luego(f => f.Controls.ContainsKey("_Txt_Valor"), f =>
            {
                f.Controls["_Txt_Valor"].Text = texto;
                f.DialogResult = DialogResult.OK;
            });
        }

        public bool Terminado { get { return steps.Count == 0; } }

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
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible || !f.Modal || taken.Contains(f))
                    continue;
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    taken.Add(f);
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Mensajes.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = DialogResult.OK;
                }
                else if (steps.Count > 0 && steps.Peek().Key(f))
                {
                    taken.Add(f);
                    Action<Form> act = steps.Dequeue().Value;
                    Timer nested = Arrancar();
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
        }

        /// <summary>Fails the test if a step threw or did not run.</summary>
        public void Verificar()
        {
            if (Fallo != null)
                throw new Exception("a dialog step failed", Fallo);
            Assert.True(Terminado, "a dialog the test waited for did not open");
        }

        public void Dispose()
        {
            foreach (Timer timer in timers)
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }

    /// <summary>What the tests of the Ventas y Cobranza menu share.</summary>
    public static class VentasCobranza
    {
        /// <summary>Clicks an item of the menu "Ventas y Cobranza" (or of its submenu Proveedores).</summary>
        public static void Menu(TELMELIX.Frm_Padre padre, string item)
        {
            var menu = (ToolStripMenuItem)padre.menuStrip1.Items["Mnu_VentasCobranza"];
            ToolStripItem found = menu.DropDownItems[item] ?? ((ToolStripMenuItem)menu.DropDownItems["Mnu_Proveedores"]).DropDownItems[item];
            Assert.NotNull(found);
            found.PerformClick();
            Ui.Pump(100);
        }

        /// <summary>Raises a grid's protected event method (a click the user makes on a cell).</summary>
        public static void Evento(DataGridView grid, string metodo, EventArgs e)
        {
            typeof(DataGridView).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(grid, new object[] { e });
        }

        /// <summary>Calls a form's private event handler (Leave of a box, say) with empty arguments.</summary>
        public static void Manejador(Form form, string nombre)
        {
            form.GetType().GetMethod(nombre, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
