using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>What the tests of the Ventas y Cobranza menu share.</summary>
    public static class VentasCobranza
    {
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
