using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Every item of Frm_Padre's menu opens its form, without an exception, on a database with only
    /// the seed. An item that asks for a record first (a customer, an invoice, a payment order) is
    /// given one the database doesn't hold: it opens its form empty, or says it found nothing.
    /// </summary>
    public class MenuTests
    {
        static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
        {
            foreach (var item in items.OfType<ToolStripMenuItem>())
            {
                yield return item;
                foreach (var child in Items(item.DropDownItems))
                    yield return child;
            }
        }

        [Fact]
        public void EveryMenuItemOpensItsFormOnAnEmptyDatabase()
        {
            ImpresoraDePrueba.Asegurar();
            using (var s = new TelmelixSession())
            {
                var leaves = Items(s.Padre.menuStrip1.Items).Where(i => i.Name.StartsWith("Mnu_") && i.DropDownItems.Count == 0 && i.Name != "Mnu_Salir").ToList();
                Assert.NotEmpty(leaves);
                var notOpened = new List<string>();
                foreach (var item in leaves)
                {
                    var opened = new List<string>();
                    using (var dialogs = new Dialogs(DialogResult.OK, f =>
                    {
                        var value = f.Controls.Find("_Txt_Valor", true);
                        if (value.Length > 0)
                        {
                            // The plain prompt: a code or number that the empty database doesn't hold.
                            ((TextBox)value[0]).Text = "1";
                            f.DialogResult = DialogResult.OK;
                            return;
                        }
                        opened.Add(f.GetType().Name);
                        f.Close();
                    }))
                    {
                        item.PerformClick();
                        Ui.Pump(300);
                        opened.AddRange(dialogs.Seen.Where(title => !opened.Contains(title)).Select(title => "MessageBox " + title));
                    }
                    foreach (Form child in s.Padre.MdiChildren.Where(f => !(f is TELMELIX.Frm_Contenedor)))
                    {
                        opened.Add(child.GetType().Name);
                        child.Close();
                        child.Dispose();
                    }
                    if (opened.Count == 0)
                        notOpened.Add(item.Name);
                }
                Assert.Empty(notOpened);
            }
        }
    }
}
