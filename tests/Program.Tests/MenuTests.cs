using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Every item of Frm_Padre's menu opens its own form (Mnu_Frm_X opens Frm_X), without an exception,
    /// on a database with only the seed. An item that asks for a record first (a customer, an invoice,
    /// a payment order) is given one the database doesn't hold: it opens its form empty, or its prompt
    /// is answered with a refusal that names the record. Any other message box is an error.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void EveryMenuItemOpensItsFormOnAnEmptyDatabase()
        {
            ImpresoraDePrueba.Asegurar();
            using (var s = new TelmelixSession())
            {
                var leaves = Pantalla.Items(s.Padre.menuStrip1.Items).Where(i => i.Name.StartsWith("Mnu_") && i.DropDownItems.Count == 0 && i.Name != "Mnu_Salir").ToList();
                Assert.NotEmpty(leaves);
                var wrong = new List<string>();
                foreach (var item in leaves)
                {
                    var opened = new List<string>();
                    bool asked = false;
                    List<string> messages;
                    using (var dialogs = new Dialogs(DialogResult.OK, f =>
                    {
                        var value = f.Controls.Find("_Txt_Valor", true);
                        if (value.Length > 0)
                        {
                            // The plain prompt: a code or number that the empty database doesn't hold.
                            ((TextBox)value[0]).Text = "99999";
                            f.DialogResult = DialogResult.OK;
                            asked = true;
                            return;
                        }
                        opened.Add(f.GetType().Name);
                        f.Close();
                    }))
                    {
                        item.PerformClick();
                        Ui.Pump(300);
                        messages = dialogs.Mensajes.ToList();
                    }
                    foreach (Form child in s.Padre.MdiChildren.Where(f => !(f is TELMELIX.Frm_Contenedor)))
                    {
                        opened.Add(child.GetType().Name);
                        child.Close();
                        child.Dispose();
                    }
                    bool ownForm = opened.Any(name => item.Name.StartsWith("Mnu_" + name));
                    bool refused = asked && messages.Any(m => m.Contains("99999"));
                    var errors = messages.Where(m => !m.Contains("99999") && !m.StartsWith("No existe"));
                    if (!(ownForm || refused) || errors.Any())
                        wrong.Add(item.Name + ": " + string.Join(", ", opened) + " | " + string.Join(" | ", messages));
                }
                Assert.Empty(wrong);
            }
        }
    }
}
