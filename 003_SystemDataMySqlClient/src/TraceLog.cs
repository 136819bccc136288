using System;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
	internal class TraceLog
	{
		/// <summary>
		/// "(None)" marks that the registry has not been read yet; after the first write it holds
		/// the registry value, and an empty value disables logging.
		/// </summary>
		private static string TraceFile = "(None)";

		
		/// <summary>
		/// Tick count taken once per process; every line written carries it so lines from separate
		/// runs sharing one file can be told apart.
		/// </summary>
		private static string startTime = global::Microsoft.VisualBasic.DateAndTime.Now.Ticks.ToString();
		private static int TraceLevel = 1;
		
		public static void LogException(string Message, Exception objError)
		{
			try
			{
				LogWrite(Message + " *** " + objError.Message + " ***" + "\r\n");
			}
			catch (Exception Exc)
			{
			}
		}
		
		public static void LogMessage(string Message, int MsgLevel = 1)
		{
			// Messages above the level are dropped; until the first write reads the registry, the
			// level stays 1.
			if (TraceLevel >= MsgLevel)
			{
				LogWrite(Message + "\r\n");
			}
		}
		
		private static void LogWrite(string Message)
		{
			try
			{
				if (string.IsNullOrEmpty(TraceFile))
				{
					// No errors are written.
					return;
				}
				Message = startTime + ": " + Message;
				// Get filename from the registry.
				if (TraceFile == "(None)")
				{
					// Get the location and name of trace file.
					var objRegistry = new RegistrySettings();
					TraceFile = objRegistry["TraceFile"];
					// The banner is prepended only on the first write, which is also when the
					// registry is read.
					Message = "============= " + startTime + " Trace Started " + Conversions.ToString(DateAndTime.Now) + " =============\r\n" + Message;
					//For trace level
					var strLevel = objRegistry["TraceLevel"];
					if (!string.IsNullOrEmpty(strLevel))
					{
						TraceLevel = Conversions.ToInteger(strLevel);
					}
				}
				if (string.IsNullOrEmpty(TraceFile))
				{
					return;
				}
				// Convert Unicode to Bytes.
				var oText = Encoding.UTF8.GetBytes(Message);
				// Add data to the end of the file.
				var myStream = File.Open(TraceFile, FileMode.Append, FileAccess.Write);
				// The stream is not closed if Write throws; the catch below swallows the error.
				myStream.Write(oText, 0, oText.Length);
				myStream.Close();
			}
			catch (Exception Ex)
			{
				// Just in case if we fail, do nothing.
			}
		}
	}
}
