/*
 * Carries one result column's name, table, default text, numeric type code, sizes and flag bits as
 * plain public fields.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	internal struct ColumnInfo
	{
		public string Name;
		public string TableName;
		public string DefaultValue;
		public uint TypeCode;
		public int Decimals;
		public int Length;
		public uint Flags;
		public int Precision;
	}
}
