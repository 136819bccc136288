/*
 * Sends a DataSet's pending changes to the server through MySqlCommand objects. Update walks every
 * table in turn, handling modified rows first, then deleted rows, then added rows. For each row it
 * raises RowUpdating, whose handler may replace the command or set a status, then runs the
 * command, accepts the row and raises RowUpdated. The skip-all flag is reset at the start of
 * Update and shared across all three passes and all tables. Commands that handlers replace are
 * stored back into the adapter's fields, so they carry over to later rows and later calls.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.MySqlClient.Utility;
using System.Diagnostics;
using System.Drawing.Design;
using System.Runtime.CompilerServices;

namespace System.Data.MySqlClient
{
    [DesignTimeVisible(true)]
    [Designer(typeof(AdapterDesigner), typeof(IDesigner))]
    [ToolboxItem(true)]
    public class MySqlDataAdapter : DbDataAdapter, IDbDataAdapter
    {
        /// <summary>
        /// Delegate fields behind the two events. The row loops invoke them directly, and the
        /// OnRowUpdating and OnRowUpdated overrides invoke them too.
        /// </summary>
        private MySqlRowUpdatingEventHandler rowUpdating;
        private MySqlRowUpdatedEventHandler rowUpdated;
        private IContainer components;
        private MySqlCommand selectCommand;
        private MySqlCommand insertCommand;
        private MySqlCommand updateCommand;
        private MySqlCommand deleteCommand;
        private DataTableMappingCollection tableMappings;
        /// <summary>
        /// Once any handler returns SkipAllRemainingRows this stays true until the next
        /// Update(DataSet). It stops every later row in the deleted and added passes and in later
        /// tables.
        /// </summary>
        private bool skipRemainingRows;

        public virtual event MySqlRowUpdatedEventHandler RowUpdated
        {
            // Synchronized accessors lock on the instance, so concurrent subscribes and
            // unsubscribes do not overwrite each other's delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                rowUpdated += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                rowUpdated -= value;
            }
        }

        public virtual event MySqlRowUpdatingEventHandler RowUpdating
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                rowUpdating += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                rowUpdating -= value;
            }
        }

        public MySqlDataAdapter(IContainer Container)
            : this()
        {
            Container.Add(this);
        }

        public MySqlDataAdapter()
        {
            // CreateTableMappings also creates the collection if it is still null, so whichever
            // runs first supplies it.
            tableMappings = new DataTableMappingCollection();
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
        }

        /// <summary>
        /// The cast means assigning a command that is not a MySqlCommand throws
        /// InvalidCastException; the Insert, Update and Delete setters below do the same.
        /// </summary>
        IDbCommand IDbDataAdapter.SelectCommand
        {
            get { return selectCommand; }
            set { selectCommand = (MySqlCommand)value; }
        }

        public new MySqlCommand SelectCommand
        {
            get { return selectCommand; }
            set { selectCommand = value; }
        }

        public new IDbCommand InsertCommand
        {
            get { return insertCommand; }
            set { insertCommand = (MySqlCommand)value; }
        }

        public new IDbCommand UpdateCommand
        {
            get { return updateCommand; }
            set { updateCommand = (MySqlCommand)value; }
        }

        public new IDbCommand DeleteCommand
        {
            get { return deleteCommand; }
            set { deleteCommand = (MySqlCommand)value; }
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new MySqlRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new MySqlRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            // Copying to a local keeps a handler removed on another thread between the null check
            // and the call from causing a null call. Arguments of another type are silently not
            // delivered.
            MySqlRowUpdatingEventHandler handler = rowUpdating;
            if (handler != null && value is MySqlRowUpdatingEventArgs)
            {
                handler(this, (MySqlRowUpdatingEventArgs)value);
            }
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            MySqlRowUpdatedEventHandler handler = rowUpdated;
            if (handler != null && value is MySqlRowUpdatedEventArgs)
            {
                handler(this, (MySqlRowUpdatedEventArgs)value);
            }
        }

        /// <summary>
        /// Returns the same collection on each call, creating it only when the field is null.
        /// </summary>
        protected override DataTableMappingCollection CreateTableMappings()
        {
            if (tableMappings == null)
            {
                tableMappings = new DataTableMappingCollection();
            }
            return tableMappings;
        }

        /// <summary>
        /// Sends the current values of modified rows. The mapping passed to handlers is built from
        /// the table name on both sides and does not come from TableMappings. Returns the sum of
        /// ExecuteNonQuery results for the rows actually sent.
        /// </summary>
        private int UpdateModifiedRows(DataTable table)
        {
            int sent = 0;
            // Select returns an array snapshot, so AcceptChanges inside the loop cannot disturb
            // the iteration.
            DataRow[] rows = table.Select("", "", DataViewRowState.ModifiedCurrent);
            foreach (DataRow row in rows)
            {
                if (skipRemainingRows)
                    break;
                MySqlRowUpdatingEventArgs args = new MySqlRowUpdatingEventArgs(row, updateCommand, StatementType.Update, new DataTableMapping(table.TableName, table.TableName));
                if (rowUpdating != null)
                {
                    rowUpdating(this, args);
                }
                // A handler's replacement command is kept in the field, so it is reused for later
                // rows and later Update calls.
                updateCommand = args.Command;
                // SkipCurrentRow from a handler skips only this row, SkipAllRemainingRows every
                // row after it too, and ErrorsOccurred stops the update with the handler's error.
                if (args.Status == UpdateStatus.ErrorsOccurred)
                    throw args.Errors ?? new DataException("RowUpdating: errors occurred");
                // The |= keeps the flag set once any row raises it.
                skipRemainingRows |= args.Status == UpdateStatus.SkipAllRemainingRows;
                // Only Continue sends the row. A skipped row is neither sent nor accepted, so it
                // stays modified and is sent again by the next Update.
                if (args.Status == UpdateStatus.Continue)
                {
                    // The command is checked only when a row is about to be sent, so a table with
                    // no modified rows, or with every row skipped, needs no UpdateCommand.
                    if (updateCommand == null)
                    {
                        throw new Exception("Cannot update rows - UpdateCommand not set");
                    }
                    // Row values are not bound into the command's parameters here: a RowUpdating
                    // handler such as MySqlCommandBuilder writes them into the command. A row
                    // sent is accepted, so a second Update does not send it again.
                    sent += updateCommand.ExecuteNonQuery();
                    // If ExecuteNonQuery throws, this row stays modified and the exception ends
                    // Update. Rows already sent in this call remain accepted.
                    row.AcceptChanges();
                    if (rowUpdated != null)
                    {
                        rowUpdated(this, new MySqlRowUpdatedEventArgs(row, updateCommand, StatementType.Update, args.TableMapping));
                    }
                }
            }
            return sent;
        }

        /// <summary>
        /// Same flow as UpdateModifiedRows, applied to rows marked Deleted. Accepting a deleted row
        /// removes it from its table.
        /// </summary>
        private int DeleteRows(DataTable table)
        {
            int sent = 0;
            // A deleted row keeps only its original values, so any handler filling the command's
            // parameters must read that version.
            DataRow[] rows = table.Select("", "", DataViewRowState.Deleted);
            foreach (DataRow row in rows)
            {
                if (skipRemainingRows)
                    break;
                MySqlRowUpdatingEventArgs args = new MySqlRowUpdatingEventArgs(row, deleteCommand, StatementType.Delete, new DataTableMapping(table.TableName, table.TableName));
                if (rowUpdating != null)
                {
                    rowUpdating(this, args);
                }
                deleteCommand = args.Command;
                if (args.Status == UpdateStatus.ErrorsOccurred)
                    throw args.Errors ?? new DataException("RowUpdating: errors occurred");
                skipRemainingRows |= args.Status == UpdateStatus.SkipAllRemainingRows;
                if (args.Status == UpdateStatus.Continue)
                {
                    if (deleteCommand == null)
                    {
                        throw new Exception("Cannot delete rows - DeleteCommand not set");
                    }
                    sent += deleteCommand.ExecuteNonQuery();
                    row.AcceptChanges();
                    if (rowUpdated != null)
                    {
                        rowUpdated(this, new MySqlRowUpdatedEventArgs(row, deleteCommand, StatementType.Delete, args.TableMapping));
                    }
                }
            }
            return sent;
        }

        /// <summary>
        /// Same flow as UpdateModifiedRows, applied to Added rows. Accepting an added row turns it
        /// Unchanged, so it is not inserted twice.
        /// </summary>
        private int InsertRows(DataTable table)
        {
            int sent = 0;
            DataRow[] rows = table.Select("", "", DataViewRowState.Added);
            foreach (DataRow row in rows)
            {
                if (skipRemainingRows)
                    break;
                MySqlRowUpdatingEventArgs args = new MySqlRowUpdatingEventArgs(row, insertCommand, StatementType.Insert, new DataTableMapping(table.TableName, table.TableName));
                if (rowUpdating != null)
                {
                    rowUpdating(this, args);
                }
                insertCommand = args.Command;
                if (args.Status == UpdateStatus.ErrorsOccurred)
                    throw args.Errors ?? new DataException("RowUpdating: errors occurred");
                skipRemainingRows |= args.Status == UpdateStatus.SkipAllRemainingRows;
                if (args.Status == UpdateStatus.Continue)
                {
                    if (insertCommand == null)
                    {
                        throw new Exception("Cannot insert rows - InsertCommand not set");
                    }
                    sent += insertCommand.ExecuteNonQuery();
                    row.AcceptChanges();
                    if (rowUpdated != null)
                    {
                        rowUpdated(this, new MySqlRowUpdatedEventArgs(row, insertCommand, StatementType.Insert, args.TableMapping));
                    }
                }
            }
            return sent;
        }

        /// <summary>
        /// Within each table, updates run before deletes and deletes before inserts. For example, a
        /// table with 2 modified, 1 deleted and 1 added row, each command changing one row, adds 2
        /// + 1 + 1 = 4 to the result.
        /// </summary>
        public override int Update(DataSet dataSet)
        {
            int result = 0;
            // Resetting here means a SkipAllRemainingRows from an earlier call does not block this
            // one.
            skipRemainingRows = false;
            foreach (DataTable table in dataSet.Tables)
            {
                result += UpdateModifiedRows(table);
                result += DeleteRows(table);
                result += InsertRows(table);
            }
            // The number of rows the server reported changed.
            return result;
        }

        [Category("Mapping")]
        [Editor(typeof(TableMappingsEditor), typeof(UITypeEditor))]
        public new ITableMappingCollection TableMappings
        {
            // Update in this class never reads this collection; event mappings are built from each
            // table's own name.
            get { return base.TableMappings; }
        }
    }
}
