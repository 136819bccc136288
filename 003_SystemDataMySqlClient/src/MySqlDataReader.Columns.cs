using System;
using System.Runtime.InteropServices;
namespace System.Data.MySqlClient
{
	public partial class MySqlDataReader
	{
		/// <summary>
		/// Builds one converter per field from the native MYSQL_FIELD: seven char pointers (name,
		/// org_name, table, org_table, db, catalog, def), the unsigned longs length and max_length,
		/// seven name lengths, then flags, decimals, charsetnr and type, four bytes each. Pointers
		/// and unsigned longs are IntPtr.Size wide. ColumnInfo is filled under the names that
		/// FieldValueConverter reads: the field name in Name, the table in TableName, the default
		/// in DefaultValue, the type code in TypeCode and the width in Length.
		/// </summary>
		private void readColumns()
		{
			int p = IntPtr.Size;
			for (int i = 0; i < this.fc; i++) {
				IntPtr field = LibMySql.mysql_fetch_field_direct(iResults, i);
				ColumnInfo info = new ColumnInfo();
				info.Name = LibMySql.ReadAnsiString(Marshal.ReadIntPtr(field, 0));
				info.TableName = LibMySql.ReadAnsiString(Marshal.ReadIntPtr(field, 2 * p));
				info.DefaultValue = LibMySql.ReadAnsiString(Marshal.ReadIntPtr(field, 6 * p));
				info.Length = (int)Marshal.ReadIntPtr(field, 7 * p).ToInt64();
				info.Flags = (uint)Marshal.ReadInt32(field, 9 * p + 28);
				info.Decimals = Marshal.ReadInt32(field, 9 * p + 32);
				info.TypeCode = (uint)Marshal.ReadInt32(field, 9 * p + 40);
				columns.Add(new FieldValueConverter(info));
			}
		}
	}
}
