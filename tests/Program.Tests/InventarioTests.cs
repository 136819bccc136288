using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests
{
    /// <summary>004 inventory: new product lots, opened from the menu.</summary>
    public class InventarioTests
    {
        private static T OpenFromMenu<T>(TelmelixSession s, string item) where T : Form
        {
            var menu = (ToolStripMenuItem)s.Padre.menuStrip1.Items["Mnu_Inventario"];
            menu.DropDownItems[item].PerformClick();
            Ui.Pump(200);
            return s.Padre.MdiChildren.OfType<T>().Single();
        }

        private static void Products(TelmelixSession s)
        {
            s.Execute("INSERT INTO TPROVEEDOR (cproveedor, c_rif, c_nomb_fiscal, c_nomb_abreviado, ccompany, cconcesionado) VALUES ('P01', 'J-1', 'PROVEEDOR UNO CA', 'PROV UNO', 'S01', 0)");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A001', 'F-A1', 1, 'ARROZ 1 KG')");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A002', 'F-A2', 1, 'AZUCAR 1 KG')");
            s.Execute("INSERT INTO TPRODUCTO (cproveedor, cproducto, ccodfabrica, cactivate, cnamefc) VALUES ('P01', 'A003', 'F-A3', 0, 'SAL 1 KG')");
        }

        /// <summary>Double-clicks the row header of the product, as the user picks it.</summary>
        private static void Pick(TELMELIX.Frm_CreaNuevoLote f, string product)
        {
            var grid = Ui.Find<DataGridView>(f, "_dgConsultaPrincipal");
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value) == product).Index;
            typeof(DataGridView).GetMethod("OnRowHeaderMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(-1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)) });
        }

        private static void Amounts(TELMELIX.Frm_CreaNuevoLote f, string pmv, string net, string gross)
        {
            Ui.Find<TextBox>(f, "_txtPmv").Text = pmv;
            Ui.Find<TextBox>(f, "_txtCostoNeto").Text = net;
            Ui.Find<TextBox>(f, "_txtCostoBruto").Text = gross;
        }

        [Fact]
        public void NewLotIsCreatedAndTheNextOneGetsTheNextNumber()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                s.Execute("INSERT INTO TPRODUCTOD (cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto) VALUES ('A002', 7, 1, 1, 1)");
                var f = OpenFromMenu<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                var grid = Ui.Find<DataGridView>(f, "_dgConsultaPrincipal");
                Assert.Equal(new[] { "A001", "A002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).OrderBy(p => p).ToArray());
                var save = s.Padre._Ctrl_Buscar1._Bt_guardar2;

                using (new Dialogs(DialogResult.Yes))
                {
                    Pick(f, "A001");
                    Amounts(f, "25,50", "18,75", "20,10");
                    save.PerformClick();
                    Pick(f, "A001");
                    Amounts(f, "27,00", "19,00", "21,00");
                    save.PerformClick();
                }

                var lots = s.Query("SELECT cproducto, cidproductod, cprecioventamax, ccostoneto, ccostobruto FROM TPRODUCTOD ORDER BY cproducto, cidproductod");
                Assert.Equal(new[] { "A001 1 25.50 18.75 20.10", "A001 2 27.00 19.00 21.00", "A002 7 1.00 1.00 1.00" },
                    lots.Rows.Cast<DataRow>().Select(r => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2:0.00} {3:0.00} {4:0.00}",
                        r[0], r[1], r[2], r[3], r[4])).ToArray());
                Assert.Equal(0, Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd").SelectedIndex);
                Assert.False(save.Enabled);
            }
        }

        [Fact]
        public void SavingWithNoProductIsRefused()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                var f = OpenFromMenu<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                var tabs = Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd");
                var save = s.Padre._Ctrl_Buscar1._Bt_guardar2;
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    // The detail tab can't be reached without picking a product, and there is
                    // nothing to save.
                    tabs.SelectedIndex = 1;
                    Assert.Equal(0, tabs.SelectedIndex);
                    save.PerformClick();

                    // A product picked and then left for the list is no longer one to save.
                    Pick(f, "A001");
                    Amounts(f, "25,50", "18,75", "20,10");
                    tabs.SelectedIndex = 0;
                    save.PerformClick();
                    Ui.Pump(200);
                    Assert.Empty(dialogs.Seen);
                }
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRODUCTOD")));
            }
        }

        [Fact]
        public void SavingWithZeroCostIsRefused()
        {
            using (var s = new TelmelixSession())
            {
                Products(s);
                var f = OpenFromMenu<TELMELIX.Frm_CreaNuevoLote>(s, "Mnu_Frm_CreaNuevoLote");
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Pick(f, "A001");
                    Amounts(f, "25,50", "0,00", "20,10");
                    s.Padre._Ctrl_Buscar1._Bt_guardar2.PerformClick();
                    Assert.Equal(new[] { "Información" }, dialogs.Seen.ToArray());
                }
                Assert.Equal(1, Ui.Find<TabControl>(f, "_tabCreaNuevoLoteProd").SelectedIndex);
                Assert.Equal(0, Convert.ToInt32(s.Scalar("SELECT COUNT(*) FROM TPRODUCTOD")));
            }
        }
    }
}
