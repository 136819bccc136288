/*
 * Fills in insert, update and delete commands for a MySqlDataAdapter as each row is about to be
 * written. The adapter's RowUpdating event, hooked only by the constructor taking an adapter,
 * lands in DataAdapter_RowUpdating. That handler adopts a missing command, rebuilds its parameters
 * from the row via BuildParameterList and then asks StatementBuilder for matching SQL text.
 * Parameter values come from comparing each column's current and original versions with
 * IsValueEqual. Key columns, found through ContainsPrimaryKey or column flags, become the row
 * identifiers.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.MySqlClient;
using System.Data.MySqlClient.Utility;

namespace System.Data.MySqlClient
{
	//	Automatically generates Insert, Update and Delete statements for the rows of a data adapter
	public class MySqlCommandBuilder : System.ComponentModel.Component
	{

		private MySqlDataAdapter _Adapter;
		/// <summary>
		/// Commands this builder created for each statement type; only these are rewritten on later
		/// events, so commands the adapter already holds are left alone.
		/// </summary>
		private MySqlCommand iCommand;
		private MySqlCommand uCommand;
		private MySqlCommand dCommand;
		private MySqlCommand selectCommand;

		private MySqlDataAdapter Adapter {
			get { return _Adapter; }
			set { _Adapter = value; }
		}

		public MySqlCommandBuilder() : base()
		{
		}

		public MySqlCommandBuilder(MySqlDataAdapter Adapter)
		{
			this.Adapter = Adapter;
			Adapter.RowUpdating += DataAdapter_RowUpdating;
		}

		/// <summary>
		/// Prefers the builder's own select command, then the adapter's; throws when the adapter
		/// has no SelectCommand to borrow the connection from.
		/// </summary>
		private MySqlConnection GetConnection()
		{
			if ((selectCommand != null)) {
				return (MySqlConnection)selectCommand.Connection;
			} else if ((this.Adapter.SelectCommand == null)) {
				throw new Exception("Unable to locate BaseCommand - Need to set the SelectCommand");
			}
			return (MySqlConnection)this.Adapter.SelectCommand.Connection;
		}

		private void DataAdapter_RowUpdating(object sender, MySqlRowUpdatingEventArgs e)
		{
			string msg = "RowUpdating: " + e.StatementType.ToString();
			TraceLog.LogMessage(msg, 1);
			bool CommandMissing = false;
			// A missing command is created on the select command's connection and remembered for
			// its statement type below.
			if (e.Command == null) {
				e.Command = new MySqlCommand();
				e.Command.Connection = GetConnection();
				CommandMissing = true;
			}
			switch (e.StatementType) {
				case System.Data.StatementType.Insert:
					if (CommandMissing) {
						iCommand = e.Command;
					}
					if (iCommand != e.Command) {
						return;
					}
					break;
				case System.Data.StatementType.Update:
					if (CommandMissing) {
						uCommand = e.Command;
					}
					if (uCommand != e.Command) {
						return;
					}
					break;
				case System.Data.StatementType.Delete:
					if (CommandMissing) {
						dCommand = e.Command;
					}
					if (dCommand != e.Command) {
						return;
					}
					break;
				// Select, batch and any other statement types pass through unchanged.
				default:
					return;
			}

			// The same command object serves every row of its type, so the previous row's
			// parameters must be dropped first.
			e.Command.Parameters.Clear();
			e.Status = UpdateStatus.Continue;
			DataRow row = e.Row;
			switch (e.StatementType) {
				case System.Data.StatementType.Insert:
				case System.Data.StatementType.Update:
				case System.Data.StatementType.Delete:
					// Insert, update and delete all build parameters here; when no column differs
					// (for a delete: no key column identifies the row) the row is marked
					// SkipCurrentRow so no empty statement is run.
					if (!BuildParameterList(row, e.StatementType, ((MySqlParameterCollection)e.Command.Parameters))) {
						e.Status = UpdateStatus.SkipCurrentRow;
					}
					break;
			}
			TraceLog.LogMessage("RowUpdating: " + e.Status.ToString(), 1);
			// Text is rebuilt from the fresh parameters even when the row is being skipped.
			e.Command.CommandText = StatementBuilder.BuildCommandText(((MySqlParameterCollection)e.Command.Parameters), e.StatementType);
		}

		#region " Supporting Functionality "

		public static string BuildCommandText(MySqlParameterCollection oParameters, System.Data.StatementType eStatementType)
		{
			return StatementBuilder.BuildCommandText(oParameters, eStatementType);
		}

		private static bool BuildParameterList(System.Data.DataRow oDataRow, System.Data.StatementType eStatementType, MySqlParameterCollection Parameters)
		{
			bool any = false;

			DataTable oSchema = oDataRow.Table;
			int iCnt = (oSchema.Columns.Count - 1);
			int iCol = 0;
			while (iCol <= iCnt) {
				System.Data.DataColumn DC = oSchema.Columns[iCol];
				string ColumnName = DC.ColumnName;
				object val1 = null;
				object val2 = null;
				if (eStatementType != System.Data.StatementType.Delete)
					val2 = oDataRow[iCol, System.Data.DataRowVersion.Current];
				// Only updates and deletes read the original version; for inserts val1 stays null,
				// so IsValueEqual reports every column as changed.
				if (eStatementType == System.Data.StatementType.Update || eStatementType == System.Data.StatementType.Delete)
					val1 = oDataRow[iCol, System.Data.DataRowVersion.Original];
				if (!IsValueEqual(val2, val1)) {
					// Auto-increment columns are never sent as values.
					if ((eStatementType == System.Data.StatementType.Insert || eStatementType == System.Data.StatementType.Update) && !oSchema.Columns[iCol].AutoIncrement) {
						MySqlParameter par = new MySqlParameter();
						par.ParameterName = "@" + ColumnName;
						par.SourceColumn = ColumnName;
						par.Value = val2;
						par.SourceVersion = System.Data.DataRowVersion.Current;
						par.TableName = oSchema.TableName;
						Parameters.Add(par);
						any = true;
					}
				}
				if (eStatementType == System.Data.StatementType.Delete || eStatementType == System.Data.StatementType.Update) {
					if (DC.AutoIncrement || DC.Unique || ContainsPrimaryKey(ColumnName, oSchema.PrimaryKey)) {
						MySqlParameter key = new MySqlParameter();
						key.ParameterName = "@@" + ColumnName;
						key.SourceColumn = ColumnName;
						key.Value = val1;
						key.SourceVersion = System.Data.DataRowVersion.Original;
						key.TableName = oSchema.TableName;
						Parameters.Add(key);
						// Key parameters alone justify a delete but not an update, which needs at
						// least one changed column.
						any |= eStatementType == System.Data.StatementType.Delete;
					}
				}
				iCol += 1;
			}
			TraceLog.LogMessage("BuildParameter: " + Convert.ToString(any), 1);
			return any;
		}

		/// <summary>
		/// Compares a current value against an original one; a null original never matches, and any
		/// exception while comparing is swallowed and also reported as not equal, so the column
		/// counts as changed.
		/// </summary>
		private static bool IsValueEqual(object oVal1, object oVal2)
		{
			try {
				if (oVal2 == null)
					return false;
				if (oVal1.GetType().FullName == "System.DateTime") {
					System.DateTime d1 = Convert.ToDateTime(oVal1);
					// DateTime.Equals(object) is true only when the other value is also a DateTime
					// with the same ticks.
					return d1.Equals(oVal2);
				} else if (oVal1.GetType().FullName == "System.DBNull") {
					return (oVal2.GetType().FullName == "System.DBNull");
				} else if ((oVal1.GetType().FullName == "System.String")) {
					return (!(oVal2 is System.DBNull) && Convert.ToString(oVal1) == Convert.ToString(oVal2));
				} else if ((oVal1.GetType() == typeof(MySqlBlob))) {
					MySqlBlob val = (MySqlBlob)oVal1;
					return (val.Equals(oVal2));
				} else if ((oVal1.GetType().FullName == "System.Date")) {
					System.DateTime v1 = Convert.ToDateTime(oVal1);
					return (v1.Equals(oVal2));
				} else {
					// Other types compare by string form, so e.g. an int 5 and a long 5 both give
					// "5" and match, while DBNull never matches.
					return (!(oVal2 is System.DBNull) && Convert.ToString(oVal1) == Convert.ToString(oVal2));
				}
			} catch {
			}
			return false;
		}

		/// <summary>
		/// Ordinal, case-sensitive name match; a table without a primary key gives an empty array
		/// and so false.
		/// </summary>
		private static bool ContainsPrimaryKey(string sPKName, System.Data.DataColumn[] oPK)
		{
			foreach ( System.Data.DataColumn C in oPK  ) {
				if (string.CompareOrdinal(C.ColumnName, sPKName) == 0)
					return true;
			}
			return false;
		}

		#endregion


	}
}
