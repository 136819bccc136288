/*
 * Reads and writes named string values under a fixed HKEY_LOCAL_MACHINE key, opening and closing
 * it on each access.
 */
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	internal class RegistrySettings
	{
		public static string RegistryKeyPath = @"Software\SyriRel\MySqlClient";
		
		/// <summary>
		/// The getter returns an empty string for an absent value; the setter opens the key
		/// writable.
		/// </summary>
		public string this[string sItem]
		{
			get
			{
				RegistryKey objKey = Registry.LocalMachine.OpenSubKey(RegistryKeyPath);
				string sValue = Conversions.ToString(objKey.GetValue(sItem, ""));
				objKey.Close();
				return sValue;
			}
			set
			{
				RegistryKey objKey = Registry.LocalMachine.OpenSubKey(RegistryKeyPath, true);
				objKey.SetValue(sItem, value);
				objKey.Close();
			}
		}
	}
}
