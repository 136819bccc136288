/*
 * Bundles one column's schema details: catalog, schema, owning table, name, default, maximum
 * length, scale, charset number, nullability held as an int, and flag bits.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	internal struct ColumnSchema
	{
		public string CatalogName;
		public string SchemaName;
		public string OwnerTableName;
		public string ColumnName;
		public string DefaultValue;
		public int MaxLength;
		public int Scale;
		public uint Charset;
		public int IsNullable;
		public uint ColumnFlags;
	}
}
