using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	internal struct ColumnInfo
	{
		public string Name;
		public string TableName;
		public string DataTypeName;
		public uint Length;
		public int Decimals;
		public int Position;
		public uint Flags;
		public int Precision;
	}
}
