/*
 * Public names for column data types, numbered 0 to 28 without gaps, with NULL set apart at 99.
 * Decimal, Numeric and Fixed are three separate values, as are Double and Real.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	public enum MySqlDataType
	{
		TinyInt = 0,
		Bit = 1,
		Bool = 2,
		SmallInt = 3,
		MediumInt = 4,
		Int = 5,
		BigInt = 6,
		Float = 7,
		Double = 8,
		Real = 9,
		Decimal = 10,
		Numeric = 11,
		Fixed = 12,
		Date = 13,
		DateTime = 14,
		Timestamp = 15,
		Time = 16,
		Year = 17,
		Char = 18,
		VarChar = 19,
		TinyBlob = 20,
		TinyText = 21,
		Blob = 22,
		MediumText = 23,
		MediumBlob = 24,
		LongBlob = 25,
		LongText = 26,
		Enum = 27,
		Set = 28,
		NULL = 99
	}
}
