/*
 * Turns one column's ColumnInfo into .NET typing and converts raw field values into typed .NET
 * values. ColumnType reads the column's type code and flag bits and picks a MySqlType. The Value
 * setter passes each non-null value to GetUserValue, which switches on that type's DataType and
 * parses the value's string form into a number, DateTime or string, or keeps it as given. The flag
 * properties each test one or two bits of the flags read as an integer, and ColumnType and
 * GetUserValue both depend on IsUnsigned and IsBinary. Nothing is cached, so every access to
 * ColumnType or a flag property reads columnInfo again.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
namespace System.Data.MySqlClient
{
	class FieldValueConverter
	{
		private ColumnInfo columnInfo;
		/// <summary>
		/// Holds only the last value set through Value, already converted to its .NET form.
		/// </summary>
		private object fieldValue;
		public FieldValueConverter(ColumnInfo oField)
		{
			columnInfo = oField;
		}
		public string DefaultValue
		{
			get
			{
				// A column without a default gives an empty string, so callers cannot tell no
				// default from an empty-string default.
				if (columnInfo.DefaultValue == null)
					return "";
				return columnInfo.DefaultValue;
			}
		}
		public object Value
		{
			get
			{
				return fieldValue;
			}
			set
			{
				// Null is stored as is without consulting the column type; any exception from
				// GetUserValue leaves fieldValue at its previous value.
				if (value == null)
				{
					fieldValue = null;
				}
				else
				{
					fieldValue = RuntimeHelpers.GetObjectValue(GetUserValue(RuntimeHelpers.GetObjectValue(value)));
				}
			}
		}
		/// <summary>
		/// Works from the enum alone, with no column. Decimal and Fixed both give DECIMAL, Bit and
		/// Bool both give TINYINT(1), and a value with no case, such as NULL, gives null.
		/// </summary>
		public static string GetSqlTypeName(MySqlDataType eType)
		{
			switch (eType)
			{
				case MySqlDataType.TinyInt:
					return "TINYINT";
				case MySqlDataType.SmallInt:
					return "SMALLINT";
				case MySqlDataType.MediumInt:
					return "MEDIUMINT";
				case MySqlDataType.Int:
					return "INT";
				case MySqlDataType.BigInt:
					return "BIGINT";
				case MySqlDataType.Decimal:
					return "DECIMAL";
				case MySqlDataType.Float:
					return "FLOAT";
				case MySqlDataType.Double:
					return "DOUBLE";
				case MySqlDataType.Real:
					return "REAL";
				case MySqlDataType.Numeric:
					return "NUMERIC";
				case MySqlDataType.Fixed:
					return "DECIMAL";
				case MySqlDataType.Bit:
					return "TINYINT(1)";
				case MySqlDataType.Date:
					return "DATE";
				case MySqlDataType.DateTime:
					return "DATETIME";
				case MySqlDataType.Timestamp:
					return "TIMESTAMP";
				case MySqlDataType.Time:
					return "TIME";
				case MySqlDataType.Year:
					return "YEAR";
				case MySqlDataType.Char:
					return "CHAR";
				case MySqlDataType.VarChar:
					return "VARCHAR";
				case MySqlDataType.TinyBlob:
					return "TINYBLOB";
				case MySqlDataType.TinyText:
					return "TINYTEXT";
				case MySqlDataType.Blob:
					return "BLOB";
				case MySqlDataType.MediumText:
					return "TEXT";
				case MySqlDataType.MediumBlob:
					return "MEDIUMBLOB";
				case MySqlDataType.LongBlob:
					return "LONGBLOB";
				case MySqlDataType.LongText:
					return "LONGTEXT";
				case MySqlDataType.Enum:
					return "ENUM";
				case MySqlDataType.Set:
					return "SET";
				case MySqlDataType.Bool:
					return "TINYINT(1)";
				default:
					return null;
			}
		}
		/// <summary>
		/// Reads the value through its string form for every type except the blob types, which
		/// return it unchanged.
		/// </summary>
		private object GetUserValue(object objValue)
		{
			MySqlType columnType = ColumnType as MySqlType;
			// ColumnType's System.String fallback is not a MySqlType, so the as-cast gives null
			// and the value comes back as a string.
			if (columnType == null)
				return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
			switch (columnType.DataType)
			{
				case MySqlDataType.TinyInt:
					// Only signed TINYINT lands here: ColumnType types an unsigned TINYINT as
					// SmallInt, so 200 becomes Int16 200 instead of overflowing SByte.
					return Convert.ToSByte(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)));
				case MySqlDataType.Bit:
					// BIT comes as its raw byte, so b'1' reads as "\u0001" and b'0' as "".
					return GetCharValue(objValue) == "" ? (byte)0 : Convert.ToByte(GetCharValue(objValue)[0]);
				case MySqlDataType.Bool:
					return Convert.ToByte(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)));
				case MySqlDataType.SmallInt:
					return Convert.ToInt16(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)));
				case MySqlDataType.MediumInt:
				case MySqlDataType.Int:
					return Convert.ToInt32(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)));
				case MySqlDataType.BigInt:
					return Convert.ToInt64(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)));
				case MySqlDataType.Float:
				case MySqlDataType.Double:
				case MySqlDataType.Real:
					// Invariant culture keeps the dot as decimal separator, so "1.5" reads as 1.5
					// even where the current culture uses a comma.
					return Convert.ToDouble(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), Globalization.CultureInfo.InvariantCulture);
				case MySqlDataType.Decimal:
				case MySqlDataType.Numeric:
				case MySqlDataType.Fixed:
					try
					{
						object ret = Convert.ToDecimal(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), Globalization.CultureInfo.InvariantCulture);
						return ret;
					}
					catch (Exception exception)
					{
						// A value that decimal cannot hold raises its error rather than a made-up value.
						ProjectData.SetProjectError(exception);
						throw;
					}
				case MySqlDataType.Date:
					try
					{
						object ret;
						// The all-zero date cannot become a DateTime, so it maps to
						// DateTime.MinValue.
						if (Operators.CompareString(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), "0000-00-00", false) == 0)
						{
							return new DateTime(1, 1, 1);
						}
						ret = DateTime.ParseExact(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), "yyyy-MM-dd", new Globalization.DateTimeFormatInfo());
						return ret;
					}
					catch (Exception exception1)
					{
						// Any other text that fails yyyy-MM-dd, such as a day that does not exist
						// in its month, is swallowed and replaced by the fixed value parsed below,
						// so a bad date and a real one on that day look alike.
						ProjectData.SetProjectError(exception1);
						object ret = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", new Globalization.DateTimeFormatInfo());
						ProjectData.ClearProjectError();
						return ret;
					}
				case MySqlDataType.DateTime:
					try
					{
						object ret;
						if (Operators.CompareString(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), "0000-00-00 00:00:00", false) == 0)
						{
							return new DateTime(1, 1, 1);
						}
						string rawDatevalue = GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
						string dateFormat = "yyyy-MM-dd HH:mm:ss";
						ret = DateTime.ParseExact(rawDatevalue, dateFormat, new Globalization.DateTimeFormatInfo());
						return ret;
					}
					catch (Exception exception2)
					{
						ProjectData.SetProjectError(exception2);
						// A failed parse gives the same midnight fallback as the Date case, with
						// the time part lost.
						object ret = DateTime.ParseExact("1900-01-01", "yyyy-MM-dd", new Globalization.DateTimeFormatInfo());
						ProjectData.ClearProjectError();
						return ret;
					}
				// Timestamps come as yyyy-MM-dd HH:mm:ss, like DATETIME, since MySQL 4.1.
				case MySqlDataType.Timestamp:
					try
					{
						// There is no all-zero check here, so an all-zero timestamp fails this
						// parse and gets the fallback below instead of DateTime.MinValue.
						object ret = DateTime.ParseExact(GetCharValue(RuntimeHelpers.GetObjectValue(objValue)), "yyyy-MM-dd HH:mm:ss", new Globalization.DateTimeFormatInfo());
						return ret;
					}
					catch (Exception exception3)
					{
						ProjectData.SetProjectError(exception3);
						// The compact pattern yields the same midnight value as the Date and
						// DateTime fallbacks.
						object ret = DateTime.ParseExact("19000101000000", "yyyyMMddHHmmss", new Globalization.DateTimeFormatInfo());
						ProjectData.ClearProjectError();
						return ret;
					}
				// No try here: text outside HH:mm:ss, such as an hour above 23 or a negative time,
				// throws out of the Value setter. With no date in the pattern, ParseExact fills in
				// the current date.
				case MySqlDataType.Time:
					{
						string rawDatevalue = GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
						string dateFormat = "HH:mm:ss";
						return DateTime.ParseExact(rawDatevalue, dateFormat, new Globalization.DateTimeFormatInfo());
					}
				// YEAR stays a string, matching the System.String that MySqlType gives it.
				case MySqlDataType.Year:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.Char:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.VarChar:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.TinyBlob:
					return objValue;
				case MySqlDataType.TinyText:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.Blob:
					return objValue;
				case MySqlDataType.MediumText:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.MediumBlob:
					return objValue;
				case MySqlDataType.LongBlob:
					// Only binary LONGBLOB columns keep the raw value; others are read as strings.
					if (IsBinary)
					{
						return objValue;
					}
					else
					{
						return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
					}
				case MySqlDataType.LongText:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.Enum:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.Set:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
				case MySqlDataType.NULL:
					return null;
				default:
					return GetCharValue(RuntimeHelpers.GetObjectValue(objValue));
			}
		}
		private string GetCharValue(object value)
		{
			return Conversions.ToString(value);
		}
		public string ColumnName
		{
			get
			{
				return columnInfo.Name;
			}
		}
		public string TableName
		{
			get
			{
				return columnInfo.TableName;
			}
		}
		/// <summary>
		/// The type code comes from columnInfo.TypeCode. Codes 249 to 252 choose the blob or text
		/// variant by IsBinary, and unmatched codes give plain System.String.
		/// </summary>
		public Type ColumnType
		{
			get
			{
				// Each call builds a new MySqlType, so callers compare by DataType, not by
				// reference.
				switch (Convert.ToInt32(columnInfo.TypeCode))
				{
					// Several codes share a type: 0 and 246 give Decimal, 10 and 14 give Date, and
					// 15 and 253 give VarChar.
					case 0:
					case 246:
						{
							return new MySqlType(MySqlDataType.Decimal);
						}
					// An unsigned column is held in the next wider type, which takes its values above
					// the signed maximum.
					case 1:
						{
							return new MySqlType(IsUnsigned ? MySqlDataType.SmallInt : MySqlDataType.TinyInt);
						}
					case 2:
						{
							return new MySqlType(IsUnsigned ? MySqlDataType.Int : MySqlDataType.SmallInt);
						}
					case 3:
						{
							return new MySqlType(IsUnsigned ? MySqlDataType.BigInt : MySqlDataType.Int);
						}
					case 4:
						{
							return new MySqlType(MySqlDataType.Float);
						}
					case 5:
						{
							return new MySqlType(MySqlDataType.Double);
						}
					case 6:
						{
							return new MySqlType(MySqlDataType.NULL);
						}
					case 7:
						{
							return new MySqlType(MySqlDataType.Timestamp);
						}
					case 8:
						{
							return new MySqlType(MySqlDataType.BigInt);
						}
					case 9:
						{
							return new MySqlType(MySqlDataType.MediumInt);
						}
					case 10:
						{
							return new MySqlType(MySqlDataType.Date);
						}
					case 11:
						{
							return new MySqlType(MySqlDataType.Time);
						}
					case 12:
						{
							return new MySqlType(MySqlDataType.DateTime);
						}
					case 13:
						{
							return new MySqlType(MySqlDataType.Year);
						}
					case 14:
						{
							return new MySqlType(MySqlDataType.Date);
						}
					case 247:
						{
							return new MySqlType(MySqlDataType.Enum);
						}
					case 248:
						{
							return new MySqlType(MySqlDataType.Set);
						}
					case 249:
						{
							if (IsBinary)
							{
								return new MySqlType(MySqlDataType.TinyBlob);
							}
							else
							{
								return new MySqlType(MySqlDataType.TinyText);
							}
						}
					case 250:
						{
							if (IsBinary)
							{
								return new MySqlType(MySqlDataType.MediumBlob);
							}
							else
							{
								return new MySqlType(MySqlDataType.MediumText);
							}
						}
					// Code 245 gives LongText whatever the binary flag says.
					case 245:
						{
							return new MySqlType(MySqlDataType.LongText);
						}
					case 251:
						{
							if (IsBinary)
							{
								return new MySqlType(MySqlDataType.LongBlob);
							}
							else
							{
								return new MySqlType(MySqlDataType.LongText);
							}
						}
					// Non-binary code 252 is typed MediumText, so its values come back as strings.
					case 252:
						{
							if (IsBinary)
							{
								return new MySqlType(MySqlDataType.Blob);
							}
							else
							{
								return new MySqlType(MySqlDataType.MediumText);
							}
						}
					case 16:
						{
							return new MySqlType(MySqlDataType.Bit);
						}
					case 15:
					case 253:
						{
							return new MySqlType(MySqlDataType.VarChar);
						}
					case 254:
						{
							return new MySqlType(MySqlDataType.Char);
						}
					case 255:
						{
							return new MySqlType(MySqlDataType.NULL);
						}
					default:
						{
							return Type.GetType("System.String");
						}
				}
			}
		}
		public int Length
		{
			get
			{
				return columnInfo.Length;
			}
		}
		public int Decimals
		{
			get
			{
				return columnInfo.Decimals;
			}
		}
		public bool AllowNull
		{
			get
			{
				// True when bit 1 is clear: Flags 0 gives true, Flags 1 gives false. Flags go
				// through their string form to an integer, so they must print as a plain number;
				// Flags 161 (128+32+1) reads as binary, unsigned and not nullable.
				return !((Conversions.ToInteger(columnInfo.Flags.ToString()) & 1) != 0);
			}
		}
		public bool IsUniqueKey
		{
			get
			{
				return (Conversions.ToInteger(columnInfo.Flags.ToString()) & 4) != 0;
			}
		}
		public bool IsKey
		{
			get
			{
				// Either bit 2 or bit 8 makes a key; Flags 10 sets both and also gives true.
				return ((Conversions.ToInteger(columnInfo.Flags.ToString()) & 2) | (Conversions.ToInteger(columnInfo.Flags.ToString()) & 8)) != 0;
			}
		}
		public bool IsBlob
		{
			get
			{
				// ColumnType ignores this bit and chooses blob or text from the type code and
				// IsBinary.
				return (Conversions.ToInteger(columnInfo.Flags.ToString()) & 16) != 0;
			}
		}
		public bool IsBinary
		{
			get
			{
				return (Conversions.ToInteger(columnInfo.Flags.ToString()) & 128) != 0;
			}
		}
		public bool IsUnsigned
		{
			get
			{
				// Bit 32 widens the integer types in ColumnType.
				return (Conversions.ToInteger(columnInfo.Flags.ToString()) & 32) != 0;
			}
		}
		public bool IsAutoIncrement
		{
			get
			{
				return (Conversions.ToInteger(columnInfo.Flags.ToString()) & 512) != 0;
			}
		}
		public bool IsFixedLength
		{
			get
			{
				// Tests the type code, not the flags: only code 3 gives true.
				return Convert.ToInt32(columnInfo.TypeCode) == 3;
			}
		}
	}
}
