/*
 * Holds the settings of one command parameter: name, value, DbType, direction and the source
 * column, row version and table name. Every property stores and returns its own field without
 * conversion or checks.
 */
using System;
using System.Data;
namespace System.Data.MySqlClient
{
	public class MySqlParameter : IDataParameter
	{
		private DbType db_type;
		private ParameterDirection direction;
		private bool isnullable;
		private string parameter_name;
		private object parameter_value;
		private string source_column;
		private DataRowVersion source_version;
		private string tablename;
		/// <summary>
		/// Value defaults to null; the parameterless constructor leaves every field at its default.
		/// </summary>
		public MySqlParameter(string Name, string SourceColumn, DataRowVersion Version, string TableName, object Value = null)
		{
			parameter_name = Name;
			source_column = SourceColumn;
			source_version = Version;
			tablename = TableName;
			parameter_value = Value;
		}

		public MySqlParameter()
		{
		}
		public DbType DbType {
			get { return db_type; }
			set { db_type = value; }
		}

		public ParameterDirection Direction {
			get { return direction; }
			set { direction = value; }
		}

		/// <summary>
		/// isnullable has no setter and is never assigned in this class, so IsNullable is always
		/// false.
		/// </summary>
		public bool IsNullable {
			get { return isnullable; }
		}

		public string ParameterName {
			get { return parameter_name; }
			set { parameter_name = value; }
		}

		public string SourceColumn {
			get { return source_column; }
			set { source_column = value; }
		}

		public DataRowVersion SourceVersion {
			get { return source_version; }
			set { source_version = value; }
		}

		public object Value {
			get { return parameter_value; }
			set { parameter_value = value; }
		}

		public string TableName {
			get { return tablename; }
			set { tablename = value; }
		}
	}
}
