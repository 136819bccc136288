/*
 * Runs the designer editor for a MySQL command's `CommandText` against a live connection, on a
 * table pair created for the test. `EditValue` blocks in a modal loop, so the dialogs are driven
 * by timers scheduled before the call. The first timer fires inside the command dialog and
 * schedules a second one before opening the table selection. That second timer fires inside the
 * nested modal loop, checks both tables and closes it. Control then returns to the first step,
 * which ticks fields, sets criteria and sort, and closes the dialog. The built SQL is asserted and
 * then executed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.MySqlClient;
using System.Drawing.Design;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Program.Tests {
    public class MySqlDesignTests {
        // What a property grid hands the editor: the command whose CommandText is edited.
        class CommandContext : ITypeDescriptorContext {
            public MySqlCommand Command;
            public object Instance => Command;
            public IContainer Container => null;
            /// <summary>
            /// Returns the descriptor of `CommandText`, so the editor knows which property of the
            /// command it edits.
            /// </summary>
            public PropertyDescriptor PropertyDescriptor => TypeDescriptor.GetProperties(Command)["CommandText"];
            public bool OnComponentChanging() => true;
            public void OnComponentChanged() { }
            public object GetService(Type serviceType) => null;
        }

        // Each step runs once from its own timer, inside the modal loop that is open at the time.
        static void After(int ms, Action step) {
            // A Windows Forms timer ticks on its creating thread through whatever message loop is
            // pumping, so each step runs inside the modal dialog.
            var timer = new System.Windows.Forms.Timer { Interval = ms };
            // Stopping before the step keeps it to one run, even while the step itself opens a
            // modal loop that keeps pumping ticks.
            timer.Tick += (s, e) => { timer.Stop(); step(); };
            timer.Start();
        }

        [Fact]
        public void QueryBuilderBuildsTheSelectFromTheTablesOfALiveConnection() {
            using (var conn = MySqlTests.Open()) {
                MySqlTests.CreateTable(conn, "qb_orders", "id INT PRIMARY KEY, customer VARCHAR(30)");
                MySqlTests.CreateTable(conn, "qb_lines", "id INT PRIMARY KEY, order_id INT, qty INT");
                var command = new MySqlCommand("", conn);
                // The editor is looked up from the property's editor attribute through
                // `TypeDescriptor`, as a property grid would do it.
                var editor = (UITypeEditor)TypeDescriptor.GetProperties(command)["CommandText"].GetEditor(typeof(UITypeEditor));
                Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle());

                object sql = null;
                string[] offered = null, gridFields = null;
                Exception failure = null;
                // Windows Forms dialogs need an STA thread. Exceptions are stored and asserted
                // after `Join`, because an exception thrown on this thread would not fail the
                // test.
                var ui = new Thread(() => {
                    try {
                        After(300, () => {
                            Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Name == "CommandEditorDialog");
                            var toolBar = Ui.Find<ToolBar>(dialog, "ToolBar1");
                            After(300, () => {
                                Form select = Application.OpenForms.Cast<Form>().Single(f => f.Name == "SelectTable");
                                var tables = Ui.Find<CheckedListBox>(select, "TheTableList");
                                offered = tables.Items.Cast<string>().ToArray();
                                tables.SetItemChecked(tables.Items.IndexOf("qb_orders"), true);
                                tables.SetItemChecked(tables.Items.IndexOf("qb_lines"), true);
                                select.Close();
                            });
                            // The toolbar's only button opens the table selection (modal until closed).
                            typeof(ToolBar).GetMethod("OnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(toolBar, new object[] { new ToolBarButtonClickEventArgs(toolBar.Buttons[0]) });

                            // `Invoke` returns only after the selection dialog closes; the panel
                            // then holds one box per checked table.
                            var boxes = Ui.Find<Panel>(dialog, "TheTables").Controls.Cast<Control>().ToArray();
                            Assert.Equal(2, boxes.Length);
                            Tick(boxes[0], "customer");
                            Tick(boxes[1], "qty");
                            // The grid lists one row per ticked field, in the order ticked: row 0
                            // is customer and row 1 is qty.
                            var grid = (DataTable)Ui.Find<DataGrid>(dialog, "TheParametersGrid").DataSource;
                            gridFields = grid.Rows.Cast<DataRow>().Select(r => r["TableName"] + "." + r["Field"]).ToArray();
                            grid.Rows[1]["Criteria"] = "> 2";
                            grid.Rows[0]["Sort"] = "DESC";
                            dialog.Close();
                        });
                        // With no service provider and an empty initial text, `EditValue` returns
                        // the SQL the dialog built.
                        sql = editor.EditValue(new CommandContext { Command = command }, null, "");
                    } catch (Exception e) {
                        failure = e;
                    }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                // The timeout keeps a dialog that never closes from hanging the run.
                Assert.True(ui.Join(60000), "the dialog did not close");
                Assert.Null(failure);

                Assert.Contains("qb_orders", offered);
                Assert.Equal(new[] { "qb_orders.customer", "qb_lines.qty" }, gridFields);
                Assert.Equal("SELECT `qb_orders`.`customer`, `qb_lines`.`qty` FROM `qb_orders`, `qb_lines` "
                    + "WHERE `qb_lines`.`qty` > 2 ORDER BY `qb_orders`.`customer` DESC", sql);
                // Running the statement checks that the server accepts it; closing the reader
                // frees the connection for disposal.
                new MySqlCommand((string)sql, conn).ExecuteReader().Close();
            }
        }

        // Ticks a field in a table's box, as a click on its check box does.
        static void Tick(Control box, string field) {
            // Setting `Checked` on a node raises the tree view's check events, as a click on its
            // box would.
            var fields = Ui.Find<TreeView>(box, "TheFields");
            fields.Nodes.Cast<TreeNode>().Single(n => n.Text == field).Checked = true;
        }
    }
}
