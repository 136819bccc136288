/*
 * Gives RowUpdated handlers the command as a MySqlCommand. The getter casts, so a command of any
 * other type throws InvalidCastException.
 */
using System.Data.Common;

namespace System.Data.MySqlClient
{
    public class MySqlRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public MySqlRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping)
        {
        }

        public new MySqlCommand Command
        {
            get { return (MySqlCommand)base.Command; }
        }
    }
}
