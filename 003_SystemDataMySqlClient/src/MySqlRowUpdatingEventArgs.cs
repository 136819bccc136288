/*
 * Lets RowUpdating handlers read and replace the command as a MySqlCommand. The adapter copies a
 * replaced command back into its own field for later rows.
 */
using System.Data.Common;

namespace System.Data.MySqlClient
{
    public class MySqlRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public MySqlRowUpdatingEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping)
        {
        }

        public new MySqlCommand Command
        {
            get { return (MySqlCommand)base.Command; }
            set { base.Command = value; }
        }
    }
}
