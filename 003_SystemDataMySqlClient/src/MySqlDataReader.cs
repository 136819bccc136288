/*
 * Presents a native MySQL result handle as an IDataReader. Initialize stores the handle and
 * connection, takes the row and field counts and calls readColumns, after which Read expects
 * columns to hold one FieldValueConverter per field. Each Read fetches the next native row and
 * copies every field into its converter's Value, as a string or, for binary blob columns, as a
 * MySqlBlob. The indexers and typed getters only read those cached Values, so they always reflect
 * the row last read. Close frees the handle, drops the cached state and, under
 * CommandBehavior.CloseConnection, also closes the connection.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.VisualBasic;
namespace System.Data.MySqlClient
{
	public partial class MySqlDataReader : IDataReader, IEnumerable
	{
		/// <summary>
		/// Native result handle; zero means there is no result set or the reader is closed, which
		/// IsClosed and Read both test.
		/// </summary>
		private IntPtr iResults;
		private MySqlConnection connection;
		/// <summary>
		/// A Microsoft.VisualBasic Collection is 1-based, so the 0-based field i is always looked
		/// up at i + 1 in this class.
		/// </summary>
		private Collection columns = new Collection();
		/// <summary>
		/// Number of fields in the result; it bounds the Read loops and the int indexer.
		/// </summary>
		private int fc;
		/// <summary>
		/// Row and length arrays from the last fetch, owned by the native library and only valid
		/// until the next fetch or free.
		/// </summary>
		private IntPtr row;
		private IntPtr lengths;
		/// <summary>
		/// Row count taken from mysql_num_rows and reported as RecordsAffected.
		/// </summary>
		private int ra;
		private DataTable schemaTable;
		private CommandBehavior commandBehavior;
		internal CommandBehavior Behavior {
			get { return commandBehavior; }
			set { commandBehavior = value; }
		}

		internal MySqlDataReader(IntPtr iResult, MySqlConnection oConnection)
		{
			Initialize(iResult, oConnection);
		}

		internal void Initialize(IntPtr iResult, MySqlConnection oConnection)
		{
			this.iResults = iResult;
			this.connection = oConnection;
			// With no result set, only the field count is taken from the connection; iResults
			// stays zero, so Read returns false at once.
			if (iResults != IntPtr.Zero) {
				ra = LibMySql.mysql_num_rows(iResults);
				this.fc = LibMySql.mysql_num_fields(iResults);
				LibMySql.mysql_use_result(oConnection.Connection);
				readColumns();
			} else {
				this.fc = LibMySql.mysql_field_count(this.connection.Connection);
			}
		}
		public void Close()
		{
			((IDataReader)this).Close();
		}

		void IDataReader.Close()
		{
			// See if we need to close the connection
			if ((connection != null) & (commandBehavior == CommandBehavior.CloseConnection)) {
				connection.Close();
			}
			// freeResult zeroes iResults, so afterwards IsClosed is true and Read returns before
			// touching the nulled columns.
			freeResult();
			columns = null;
			this.fc = 0;
			ra = 0;
			this.connection = null;
			this.lengths = IntPtr.Zero;
			this.row = IntPtr.Zero;
			schemaTable = null;
		}

		public void Dispose()
		{
			((IDataReader)this).Close();
		}

		public bool IsClosed {
			get { return iResults == IntPtr.Zero; }
		}

		public bool Read()
		{
			return ((IDataReader)this).Read();
		}

		bool IDataReader.Read()
		{
			bool bOK = true;

			if (iResults == IntPtr.Zero) {
				return false;
			}

			int fieldIndex = 0;

			//clear the values of the previous row
			for (fieldIndex = 0; fieldIndex <= this.fc - 1; fieldIndex++) {
				FieldValueConverter previous = (FieldValueConverter)columns[fieldIndex + 1];
				previous.Value = null;
			}
			
			//move to the next result
			row = LibMySql.mysql_fetch_row(iResults);
			lengths = LibMySql.mysql_fetch_lengths(this.iResults);
			// IntPtr.ToString of a null pointer gives "0", so this is the test for no further row.
			if (row.ToString() == "0") {
				return false;
			}
			//go through the fields of the row one by one
			for (fieldIndex = 0; fieldIndex <= this.fc - 1; fieldIndex++) {
				FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[fieldIndex + 1];
				// The native row is an array of one char pointer per field, and the lengths are
				// unsigned longs, both IntPtr.Size wide.
				IntPtr ptr = Marshal.ReadIntPtr(this.row, fieldIndex * IntPtr.Size);
				// == binds tighter than &, so this reads (IsBinary == true) & IsBlob, and only
				// columns that are both take the byte-copy path.
				if (net_mysqlreader.IsBinary == bOK & net_mysqlreader.IsBlob) {
					int num_length = (int)Marshal.ReadIntPtr(lengths, fieldIndex * IntPtr.Size).ToInt64();
					byte[] blob_ptr;
					// The copy uses the reported length, so embedded zero bytes survive; a length
					// of 3 copies exactly 3 bytes, while 0 gives a MySqlBlob over null.
					if (num_length > 0) {
						blob_ptr = new byte[num_length];
						Marshal.Copy(ptr, blob_ptr, 0, num_length);
					} else {
						blob_ptr = null;
					}
					net_mysqlreader.Value = new MySqlBlob(blob_ptr);
				} else {
					// A SQL NULL arrives as a null pointer, for which PtrToStringAnsi returns
					// null, the value IsDBNull tests; other text is read as ANSI up to the first
					// zero byte.
					net_mysqlreader.Value = Marshal.PtrToStringAnsi(ptr);
				}
			}
			return true;
		}
		/// <summary>
		/// Errors from freeing are swallowed and the handle is zeroed in every case, so a repeated
		/// Close does not free the same handle twice.
		/// </summary>
		private void freeResult()
		{
			try {
				if (this.iResults != IntPtr.Zero) {
				LibMySql.mysql_free_result(this.iResults);
			}
			} catch (Exception) {
			}
			this.iResults = IntPtr.Zero;
		}

		public int GetValues(object[] values)
		{
			return GetValuesInternal(values);
		}

		private int GetValuesInternal(object[] values)
		{
			int colIndex = 1;
			var arrayIndex = 0;
			// Every slot from the lower to the upper bound is filled in order from column 1 on; a
			// 3-slot array receives fields 0, 1 and 2. The return value is always 0.
			for (arrayIndex = Information.LBound(values, 1); arrayIndex <= Information.UBound(values, 1); arrayIndex++) {
				FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[colIndex];
				values[arrayIndex] = net_mysqlreader.Value;
				colIndex += 1;
			}
			return 0;
		}
		public object this[int i] {
			get {
				// An index at or past the field count yields null instead of throwing.
				if (i >= fc) {
					return null;
				} else {
					FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[i + 1];
					return net_mysqlreader.Value;
				}
			}
		}

		public object this[string name] {
			get {
				int colIndex = 0;
				for (colIndex = 0; colIndex <= fc - 1; colIndex++) {
					FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[colIndex + 1];
					// Names are matched case-insensitively against ColumnName; an unmatched name
					// gives null.
					if (net_mysqlreader.ColumnName.ToLower() == name.ToLower()) {
						return net_mysqlreader.Value;
					}
				}
				return null;
			}
		}

		public int FieldCount {
			// Counts the entries in columns, not fc.
			get { return columns.Count; }
		}

		public int Depth {
			get { return 0; }
		}

		public DataTable GetSchemaTable()
		{
			return getSchemaTable();
		}

		private DataTable getSchemaTable()
		{
			// Built once and then reused; Close sets the cache back to null.
			if ((schemaTable != null)) {
				return schemaTable;
			}

			DataTable temp_schemaTable = new DataTable("SchemaTable");

			// create the table columns
			temp_schemaTable.Columns.Add("ColumnName", System.Type.GetType("System.String"));
			temp_schemaTable.Columns.Add("ColumnOrdinal", System.Type.GetType("System.Int32"));
			temp_schemaTable.Columns.Add("ColumnSize", System.Type.GetType("System.Int32"));
			temp_schemaTable.Columns.Add("NumericPrecision", System.Type.GetType("System.Int32"));
			temp_schemaTable.Columns.Add("NumericScale", System.Type.GetType("System.Int32"));
			temp_schemaTable.Columns.Add("DataType", System.Type.GetType("System.Type"));
			temp_schemaTable.Columns.Add("ProviderType", System.Type.GetType("System.Int32"));
			temp_schemaTable.Columns.Add("IsLong", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("AllowDBNull", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsReadOnly", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsRowVersion", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsUnique", System.Type.GetType("System.Boolean"));
			DataColumn c = temp_schemaTable.Columns.Add("IsKey", System.Type.GetType("System.Boolean"));
			// IsKey is the one schema column explicitly marked as accepting DBNull.
			c.AllowDBNull = true;
			temp_schemaTable.Columns.Add("IsAutoIncrement", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("BaseSchemaName", System.Type.GetType("System.String"));
			temp_schemaTable.Columns.Add("BaseCatalogName", System.Type.GetType("System.String"));
			temp_schemaTable.Columns.Add("BaseTableName", System.Type.GetType("System.String"));
			temp_schemaTable.Columns.Add("BaseColumnName", System.Type.GetType("System.String"));
			temp_schemaTable.Columns.Add("IsAliased", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsExpression", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsIdentity", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("IsHidden", System.Type.GetType("System.Boolean"));
			temp_schemaTable.Columns.Add("MySQLType", typeof(MySqlDataType));
			temp_schemaTable.Columns.Add("MySQLDefault", System.Type.GetType("System.String"));

			int colIndex = 0;
			// Enumeration runs in collection order, so ColumnOrdinal is 0-based like the indexers
			// and GetOrdinal.
			foreach (FieldValueConverter r in columns) {
				DataRow row;

				row = temp_schemaTable.NewRow();
				temp_schemaTable.Rows.Add(row);

				row["BaseCatalogName"] = null;
				row["BaseSchemaName"] = null;
				// IsLong comes from IsFixedLength, IsReadOnly from IsAutoIncrement and ColumnSize
				// from Decimals; the base catalog and schema names are left null.
				row["IsLong"] = r.IsFixedLength;
				row["DataType"] = MySqlType.GetTypeFromMySqlType(((MySqlType)r.ColumnType).DataType);
				row["IsAutoIncrement"] = r.IsAutoIncrement;
				row["BaseColumnName"] = r.ColumnName;
				row["BaseTableName"] = r.TableName;
				row["IsKey"] = r.IsKey;
				row["MySQLType"] = ((MySqlType)r.ColumnType).DataType;
				row["IsUnique"] = r.IsUniqueKey;
				row["AllowDBNull"] = r.AllowNull;
				row["IsReadOnly"] = r.IsAutoIncrement;
				row["IsRowVersion"] = false;
				row["IsHidden"] = false;
				row["MySQLDefault"] = r.DefaultValue;
				row["ColumnName"] = r.ColumnName;
				row["ColumnOrdinal"] = colIndex;
				colIndex++;
				row["ColumnSize"] = r.Decimals;
			}

			this.schemaTable = temp_schemaTable;
			return this.schemaTable;
		}
		public bool NextResult()
		{
			return default(bool);
		}
		public int RecordsAffected {
			get { return ra; }
		}

		/// <summary>
		/// The typed getters convert the cached Value with Convert, so the text "42" gives 42 from
		/// GetInt32, and a NULL field gives that type's default, such as 0 or false.
		/// </summary>
		public bool GetBoolean(int i)
		{
			return Convert.ToBoolean(this[i]);
		}

		public byte GetByte(int i)
		{
			return Convert.ToByte(this[i]);
		}
		public Int64 GetBytes(int i, Int64 fieldOffset, byte[] buffer, int bufferoffset, int length)
		{
			return default(Int64);
		}

		public char GetChar(int i)
		{
			return Convert.ToChar(this[i]);
		}
		public Int64 GetChars(int i, Int64 fieldoffset, char[] buffer, int bufferoffset, int length)
		{
			return default(Int64);
		}
		public IDataReader GetData(int i)
		{
			return default(IDataReader);
		}

		public string GetDataTypeName(int i)
		{
			FieldValueConverter v = (FieldValueConverter)columns[i + 1];
			// Returns the name of the converter object's runtime type, not a MySQL type name.
			return v.GetType().ToString();
		}

		public DateTime GetDateTime(int i)
		{
			return Convert.ToDateTime(this[i]);
		}

		public decimal GetDecimal(int i)
		{
			return Convert.ToDecimal(this[i]);
		}

		public double GetDouble(int i)
		{
			return Convert.ToDouble(this[i]);
		}

		public Type GetFieldType(int i)
		{
			FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[i + 1];
			return net_mysqlreader.ColumnType;
		}
		public float GetFloat(int i)
		{
			return default(float);
		}

		public Guid GetGuid(int i)
		{
			return default (Guid);
		}
		public Int16 GetInt16(int i)
		{
			return Convert.ToInt16(this[i]);
		}
		public Int32 GetInt32(int i)
		{
			return Convert.ToInt32(this[i]);
		}

		public Int64 GetInt64(int i)
		{
			return Convert.ToInt64(this[i]);
		}

		public string GetName(int i)
		{
			FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[i + 1];
			return net_mysqlreader.ColumnName;
		}

		public int GetOrdinal(string name)
		{
			return getOrdinal(name);
		}

		private int getOrdinal(string name)
		{
			int colIndex = 0;

			// Case-insensitive match on ColumnName, returning a 0-based ordinal consistent with
			// GetValue and the indexers.
			foreach (FieldValueConverter r in columns) {
				if (r.ColumnName.ToLower() == name.ToLower()) {
					// Unlike the string indexer, which returns null, an unknown name here throws.
					return colIndex;
				}
				colIndex += 1;
			}
			
			throw new Exception("GetOrdinal: Name not found");
		}
		public string GetString(int i)
		{
			return System.Convert.ToString(this[i]);
		}

		public object GetValue(int i)
		{
			// Same lookup as the int indexer, including null for an index at or past the field
			// count.
			if (i >= fc) {
				return null;
			} else {
				FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[i + 1];
				return net_mysqlreader.Value;
			}
		}

		public bool IsDBNull(int i)
		{
			FieldValueConverter net_mysqlreader = (FieldValueConverter)columns[i + 1];
			return net_mysqlreader.Value == null;
		}
		public IEnumerator GetEnumerator()
		{
			// DbEnumerator advances through this reader's Read and exposes each row as a record.
			return new System.Data.Common.DbEnumerator(this);
		}
	}
}
