/*
 * Wraps a MySqlConnection with helpers that list databases, tables and columns, copy tables,
 * create databases and map server type, engine and row-format strings to enums. The listing
 * methods either call a native LibMySql list function or send a SHOW statement, then hand the
 * result handle to a new MySqlDataReader bound to the same connection. Several of them switch the
 * connection's current database first, and that change stays in effect after they return. Each
 * listing method has an instance twin that passes along the connection given to the constructor.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	public class MySqlUtilities
	{
		
		/// <summary>
		/// Connection used by every instance method, while the static methods take theirs as an
		/// argument.
		/// </summary>
		private MySqlConnection moConnection;
		public MySqlUtilities(MySqlConnection oConnection)
		{
			moConnection = oConnection;
		}
		
		public static MySqlDataReader ListDatabases(MySqlConnection oConnection, string sWildcard = null)
		{
			return ListDatabasesInternal(oConnection, sWildcard);
		}
		
		private static MySqlDataReader ListDatabasesInternal(MySqlConnection pconn, string sWildcard = null)
		{
			
			// A null wildcard lists every database; otherwise mysql_list_dbs keeps only the names
			// that match the pattern.
			var lngResult = LibMySql.mysql_list_dbs(pconn.Connection, sWildcard);
			return new MySqlDataReader(lngResult, pconn);
		}
		
		/// <summary>
		/// Declared as object, but the value is the MySqlDataReader from ListTablesInternal, and
		/// the instance overload casts it back.
		/// </summary>
		public static object ListTables(MySqlConnection oConnection, string sDatabase, string sWildcard = null)
		{
			return ListTablesInternal(oConnection, sDatabase, sWildcard);
		}
		
		public static bool CreateTableCopy(MySqlConnection oConnection, string sDatabase, string sTableFrom, string sTableTo, bool bCopyData)
		{
			// bCopyData is compared against this constant. True takes the CREATE ... SELECT path,
			// which copies columns and rows; false takes the SHOW CREATE TABLE path, which copies
			// the definition only.
			const bool copyData = true;
			try
			{
				MySqlCommand oCommand = new MySqlCommand();
				oCommand.Connection = oConnection;
				MySqlDataReader oData;
				if (bCopyData == copyData)
				{
					// Each name is escaped and backquoted, so a table called a`b is written as
					// `a``b`, and the new table takes its columns and rows from the SELECT.
					oCommand.CommandText = "CREATE TABLE `" + EscapeName(sDatabase) + "`.`" + EscapeName(sTableTo) + "` SELECT * FROM `" + EscapeName(sDatabase) + "`.`" + EscapeName(sTableFrom) + "`";
					oCommand.ExecuteNonQuery();
					return true;
				}
				else
				{
					oCommand.CommandText = "SHOW CREATE TABLE `" + EscapeName(sDatabase) + "`.`" + EscapeName(sTableFrom) + "`";
					oData = oCommand.ExecuteReader();
					// Column 1 of the SHOW CREATE TABLE row holds the DDL. The backquoted source
					// name in it is replaced by the database-qualified target name, so `t1`
					// becomes `db`.`t2`.
					if (oData.Read() == copyData)
					{
						oCommand.CommandText = Conversions.ToString(oData[1]).Replace("`" + EscapeName(sTableFrom) + "`", "`" + EscapeName(sDatabase) + "`.`" + EscapeName(sTableTo) + "`");
						// The reader is closed before the rewritten DDL runs, so the connection
						// has no open result when the same command executes again.
						oData.Close();
						oCommand.ExecuteNonQuery();
						return true;
					}
					else
					{
						// No row came back, so no definition was found and nothing is created.
						return false;
					}
				}
			}
			catch (Exception Exc)
			{
				// A failure is logged and reported as false instead of being thrown;
				// CreateDatabase does the same.
				TraceLog.LogMessage("CreateTableCopy: Failed(" + Exc.Message + ")");
				return false;
			}
		}
		
		private static MySqlDataReader ListTablesInternal(MySqlConnection pconn, string pDatabase, string sWildcard = null)
		{
			
			// mysql_list_tables lists only the current database, so the connection switches to it
			// first, and the switch persists afterwards.
			pconn.ChangeDatabase(pDatabase);
			var lngResult = LibMySql.mysql_list_tables(pconn.Connection, sWildcard);
			return new MySqlDataReader(lngResult, pconn);
		}
		
		public static MySqlDataReader ListFields(MySqlConnection oConnection, string sDatabase, string sTable, string sWildcard = null)
		{
			return ListFieldsInternal(oConnection, sDatabase, sTable, sWildcard);
		}
		
		public static DataTable ListFieldsEx(MySqlConnection oConnection, string sDatabase, string sTable, string sWildcard = null)
		{
			
			
				oConnection.ChangeDatabase(sDatabase);
				// mysql_list_fields gives the metadata (with defaults) of the fields whose names
				// match the wildcard, or of all fields when it is null, and no rows.
				IntPtr lngResult;
				lngResult = LibMySql.mysql_list_fields(oConnection.Connection, sTable, sWildcard);
				MySqlDataReader tmpDataReader = new MySqlDataReader(lngResult, oConnection);
				DataTable objTable = tmpDataReader.GetSchemaTable();
				tmpDataReader.Close();
				return objTable;
		}
		
		private static MySqlDataReader ListFieldsInternal(MySqlConnection pconn, string pDatabase, string pTable, string sWildcard = null)
		{
			
			pconn.ChangeDatabase(pDatabase);
			// Database and table are qualified and escaped. An optional wildcard becomes a LIKE
			// pattern, so a wildcard of id% returns only columns whose names start with id.
			var result = "SHOW FULL COLUMNS FROM `" + EscapeName(pDatabase) + "`.`" + EscapeName(pTable) + "`";
			if (sWildcard != null)
			{
				result += " LIKE '" + EscapeLiteral(sWildcard) + "'";
			}
			LibMySql.mysql_query(pconn.Connection, result);
			// mysql_use_result streams the rows, so the reader pulls them from the server as it
			// reads, and the connection stays tied to this result until the reader is closed.
			var lngResult = LibMySql.mysql_use_result(pconn.Connection);
			return new MySqlDataReader(lngResult, pconn);
		}
		
		public static long AutoIncrementValue(MySqlConnection oConnection)
		{
			// Returns the AUTO_INCREMENT value generated by the latest insert on this connection,
			// so call it on the same connection that ran the insert.
			return LibMySql.mysql_insert_id(oConnection.Connection);
		}
		
		public MySqlDataReader ListDatabases(string sWildcard = null)
		{
			return MySqlUtilities.ListDatabases(moConnection, sWildcard);
		}
		
		
		public MySqlDataReader ListTables(string sDatabase, string sWildcard = null)
		{
			return (MySqlDataReader) MySqlUtilities.ListTables(moConnection, sDatabase, sWildcard);
		}
		
		
		public MySqlDataReader ListFields(string sDatabase, string sTable, string sWildcard = null)
		{
			return MySqlUtilities.ListFields(moConnection, sDatabase, sTable, sWildcard);
		}
		
			/// <summary>
			/// Returns one status row per table in the given database, through a streamed result
			/// like the one in ListFieldsInternal.
			/// </summary>
			public static MySqlDataReader GetTableInfo(MySqlConnection oConnection, string sDatabase)
		
		// See; http://dev.mysql.com/doc/mysql/en/show-table-status.html
		{
			oConnection.ChangeDatabase(sDatabase);
			var result = "SHOW TABLE STATUS FROM `" + EscapeName(sDatabase) + "`";
			LibMySql.mysql_query(oConnection.Connection, result);
			var lngResult = LibMySql.mysql_use_result(oConnection.Connection);
			return new MySqlDataReader(lngResult, oConnection);
		}
		
		public static bool CreateDatabase(MySqlConnection oConnection, string DatabaseName)
		{
			try
			{
				MySqlCommand oCommand = new MySqlCommand();
				oCommand.Connection = oConnection;
				oCommand.CommandText = "CREATE DATABASE `" + EscapeName(DatabaseName) + "`";
				oCommand.ExecuteNonQuery();
				return true;
			}
			catch (Exception Exc)
			{
				TraceLog.LogMessage("CreateDatabase: Failed(" + Exc.Message + ")");
				return false;
			}
		}
		
		/// <summary>
		/// Matches case-insensitively after upper-casing. TINYINT maps to Bit and TEXT to
		/// MediumText, and an unmatched name, such as int(11) with its length still attached, falls
		/// back to the enum's default value.
		/// </summary>
		public static MySqlDataType GetMySQLDataTypeFromString(string t)
		{
			
			var UcaseT = Strings.UCase(t);
			switch (UcaseT)
			{
				case "BIGINT":
					
					return MySqlDataType.BigInt;
				case "NUMERIC":
					
					return MySqlDataType.Numeric;
				case "TIME":
					
					return MySqlDataType.Time;
				case "MEDIUMINT":
					
					return MySqlDataType.MediumInt;
				case "INT":
					
					return MySqlDataType.Int;
				case "TINYINT":
					
					return MySqlDataType.Bit;
				case "CHAR":
					
					return MySqlDataType.Char;
				case "YEAR":
					
					return MySqlDataType.Year;
				case "DATE":
					
					return MySqlDataType.Date;
				case "TIMESTAMP":
					
					return MySqlDataType.Timestamp;
				case "DATETIME":
					
					return MySqlDataType.DateTime;
				case "VARCHAR":
					
					return MySqlDataType.VarChar;
				case "TEXT":
					
					return MySqlDataType.MediumText;
				case "TINYTEXT":
					
					return MySqlDataType.TinyText;
				case "MEDIUMTEXT":
					
					return MySqlDataType.MediumText;
				case "LONGTEXT":
					
					return MySqlDataType.LongText;
				case "BLOB":
					
					return MySqlDataType.Blob;
				case "TINYBLOB":
					
					return MySqlDataType.TinyBlob;
				case "MEDIUMBLOB":
					
					return MySqlDataType.MediumBlob;
				case "LONGBLOB":
					
					return MySqlDataType.LongBlob;
				case "ENUM":
					
					return MySqlDataType.Enum;
				case "SET":
					
					return MySqlDataType.Set;
				case "FIXED":
					
					return MySqlDataType.Fixed;
				case "FLOAT":
					
					return MySqlDataType.Float;
				case "SMALLINT":
					
					return MySqlDataType.SmallInt;
				case "DOUBLE":
					
					return MySqlDataType.Double;
				case "DECIMAL":
					
					return MySqlDataType.Decimal;
				case "REAL":
					return MySqlDataType.Real;
			}
				
			return default(MySqlDataType);
		}
		
		/// <summary>
		/// Lower-cases the engine name, so InnoDB matches innodb. Both berkleydb and bdb give
		/// BerkeleyDB, and any unknown engine is reported as MyISAM.
		/// </summary>
		public static MySqlTableType TableTypeFromString(string sType)
		{
			
			var strTest = Strings.LCase(sType);
			switch (strTest)
			{
				case "myisam":
					
					return MySqlTableType.MyISAM;
				case "isam":
					
					return MySqlTableType.ISAM;
				case "merge":
					
					return MySqlTableType.Merge;
				case "berkleydb":
					
					return MySqlTableType.BerkeleyDB;
				case "bdb":
					
					return MySqlTableType.BerkeleyDB;
				case "heap":
					
					return MySqlTableType.Heap;
				case "innodb":
					
					return MySqlTableType.InnoDB;
			}
				
			return MySqlTableType.MyISAM;
		}
		
		/// <summary>
		/// Matches case-insensitively like TableTypeFromString; any value other than fixed or
		/// compressed, unknown ones included, yields Dynamic.
		/// </summary>
		public static MySqlRowFormat RowFormatFromString(string sType)
		{
			
			var strTest = Strings.LCase(sType);
			switch (strTest)
			{
				case "dynamic":
					
					return MySqlRowFormat.Dynamic;
				case "fixed":
					
					return MySqlRowFormat.Fixed;
				case "compressed":
					
					return MySqlRowFormat.Compressed;
			}
			return MySqlRowFormat.Dynamic;
		}
		
		/// <summary>
		/// Doubles backquotes so the name can sit inside `...` quoting; a null name passes through
		/// as null.
		/// </summary>
		private static string EscapeName(string sName)
		{
			if (sName == null)
				return null;
			return sName.Replace("`", "``");
		}
		
		/// <summary>
		/// Doubles backslashes and single quotes, so O'Br\en becomes O''Br\\en, fit for use inside
		/// '...'; a null value passes through as null.
		/// </summary>
		private static string EscapeLiteral(string sValue)
		{
			if (sValue == null)
				return null;
			return sValue.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
