/*
 * Pairs a MySqlDataType with the .NET type its values are held in by acting as a TypeDelegator
 * around that .NET type. The constructor gets the .NET type from GetTypeFromMySqlType before
 * storing the MySQL type, so reflection calls on a MySqlType answer for the wrapped .NET type
 * while DataType keeps the MySQL one. FieldValueConverter reads DataType to choose how to convert
 * each field value.
 */
using System;
namespace System.Data.MySqlClient
{
	public class MySqlType : Reflection.TypeDelegator
	{
		private MySqlDataType sqlType;
		public MySqlType(MySqlDataType SqlType) : base(GetTypeFromMySqlType(SqlType))
		{
			sqlType = SqlType;
		}
		public MySqlDataType DataType
		{
			get
			{
				return sqlType;
			}
		}
		public Type SystemType
		{
			get
			{
				// typeImpl is the type TypeDelegator was constructed with, the one
				// GetTypeFromMySqlType returned.
				return typeImpl;
			}
		}
		public _ComFieldType MySqlDataType
		{
			get
			{
				return default(_ComFieldType);
			}
		}
		/// <summary>
		/// Maps each MySQL type to the .NET type that values of that type are held in. The blob
		/// types map to MySqlBlob, and Year maps to string.
		/// </summary>
		public static Type GetTypeFromMySqlType(MySqlDataType Type)
		{
			// The parameter named Type hides System.Type and the property MySqlDataType hides the
			// enum inside this class, which is why both are written with full names here.
			switch (Type)
			{
				case System.Data.MySqlClient.MySqlDataType.TinyInt:
					return System.Type.GetType("System.SByte");
				case System.Data.MySqlClient.MySqlDataType.SmallInt:
					return System.Type.GetType("System.Int16");
				case System.Data.MySqlClient.MySqlDataType.MediumInt:
					return System.Type.GetType("System.Int32");
				case System.Data.MySqlClient.MySqlDataType.Int:
					return System.Type.GetType("System.Int32");
				case System.Data.MySqlClient.MySqlDataType.BigInt:
					return System.Type.GetType("System.Int64");
				case System.Data.MySqlClient.MySqlDataType.Double:
					return System.Type.GetType("System.Double");
				case System.Data.MySqlClient.MySqlDataType.Float:
					return System.Type.GetType("System.Double");
				case System.Data.MySqlClient.MySqlDataType.Decimal:
					return System.Type.GetType("System.Decimal");
				case System.Data.MySqlClient.MySqlDataType.Numeric:
					return System.Type.GetType("System.Decimal");
				case System.Data.MySqlClient.MySqlDataType.Fixed:
					return System.Type.GetType("System.Decimal");
				case System.Data.MySqlClient.MySqlDataType.Real:
					return System.Type.GetType("System.Double");
				case System.Data.MySqlClient.MySqlDataType.Bit:
					// BIT is held as one byte, matching the byte FieldValueConverter builds from
					// the raw value.
					return System.Type.GetType("System.Byte");
				case System.Data.MySqlClient.MySqlDataType.Date:
					return System.Type.GetType("System.DateTime");
				case System.Data.MySqlClient.MySqlDataType.DateTime:
					return System.Type.GetType("System.DateTime");
				case System.Data.MySqlClient.MySqlDataType.Timestamp:
					return System.Type.GetType("System.DateTime");
				case System.Data.MySqlClient.MySqlDataType.Time:
					return System.Type.GetType("System.DateTime");
				case System.Data.MySqlClient.MySqlDataType.Year:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.Char:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.VarChar:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.TinyBlob:
					// MySqlBlob is named without an assembly, so Type.GetType finds it only
					// because it sits in this same assembly.
					return System.Type.GetType("System.Data.MySqlClient.MySqlBlob");
				case System.Data.MySqlClient.MySqlDataType.TinyText:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.Blob:
					return System.Type.GetType("System.Data.MySqlClient.MySqlBlob");
				case System.Data.MySqlClient.MySqlDataType.MediumText:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.MediumBlob:
					return System.Type.GetType("System.Data.MySqlClient.MySqlBlob");
				case System.Data.MySqlClient.MySqlDataType.LongBlob:
					return System.Type.GetType("System.Data.MySqlClient.MySqlBlob");
				case System.Data.MySqlClient.MySqlDataType.LongText:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.Enum:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.Set:
					return System.Type.GetType("System.String");
				case System.Data.MySqlClient.MySqlDataType.Bool:
					return System.Type.GetType("System.Boolean");
				default:
					{
						// With throwOnError false, Type.GetType returns null when no type of that
						// name is found, instead of throwing.
						return System.Type.GetType("System.null", false, true);
					}
			}
		}
	}
}
