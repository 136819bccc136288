/*
 * Holds a byte array read from a blob column and exposes it raw or as ASCII text, with a short hex
 * preview as its string form. Equality compares contents, not references.
 */
using Microsoft.VisualBasic;
using System;
using System.Text;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
namespace System.Data.MySqlClient
{
	public class MySqlBlob
	{
		private byte[] byteArray;
		public MySqlBlob(byte[] ByteArray)
		{
			byteArray = ByteArray;
		}
		public override string ToString()
		{
			return GetDescription();
		}
		public byte[] Bytes()
		{
			return byteArray;
		}
		public string GetDataString()
		{
			// Under ASCII decoding, bytes above 127 become question marks.
			return Encoding.ASCII.GetString(byteArray);
		}
		/// <summary>
		/// Shows the total length and at most the first 10 bytes as dash-separated hex: a 3-byte
		/// array gives BLOB(3 bytes) : 01-02-03 ...
		/// </summary>
		private string GetDescription()
		{
			if (byteArray == null)
				return "";
			checked
			{
				int start = Information.LBound(byteArray, 1);
				int count = Information.UBound(byteArray, 1) + 1;
				if (count > 10)
					count = 10;
				return "BLOB(" + Conversions.ToString(byteArray.Length) + " bytes) : " + BitConverter.ToString(byteArray, start, count) + " ...";
			}
		}
		/// <summary>
		/// Any failure, such as obj being null or not a MySqlBlob, or this blob having no array, is
		/// caught and gives false.
		/// </summary>
		public override bool Equals(object obj)
		{
			try
			{
				bool result;
				if (this == obj)
				{
					result = true;
					return result;
				}
				MySqlBlob objBlob = (MySqlBlob)obj;
				checked
				{
					if (byteArray.Length != objBlob.Bytes().Length)
					{
						result = false;
						return result;
					}
				}
				// Blobs of equal length are compared byte by byte.
				return byteArray.SequenceEqual(objBlob.Bytes());
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				bool result = false;
				ProjectData.ClearProjectError();
				return result;
			}
		}
	}
}
