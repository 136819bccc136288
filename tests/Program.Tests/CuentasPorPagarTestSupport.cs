using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Program.Tests
{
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
        public static void Menu(TELMELIX.Frm_Padre padre, string nombre)
        {
            Items(padre.menuStrip1.Items).Single(i => i.Name == nombre).PerformClick();
            Ui.Pump(100);
        }

        /// <summary>Clicks the menu item and returns the (last) window of type T it opened.</summary>
        public static T Abrir<T>(TelmelixSession s, string menu) where T : Form
        {
            Menu(s.Padre, menu);
            return s.Padre.MdiChildren.OfType<T>().Last();
        }

        /// <summary>Every item of the menu, at every depth.</summary>
        public static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (var item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (var child in Items(item.DropDownItems))
                    yield return child;
            }
        }
    }
}
