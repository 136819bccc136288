/*
 * Declares the native MySQL client calls the provider uses, bound by P/Invoke to libmySQL, plus a
 * kernel32 memory copy, numeric constants and a reader for C strings. The bindings pass raw IntPtr
 * handles: a connection handle from mysql_init, and result handles from the store, use and list
 * calls. Following the client library's rules, a handle is made with mysql_init, set up with
 * mysql_options, then connected; each result handle is freed with mysql_free_result and the
 * connection with mysql_close. ReadAnsiString turns text the library returns by pointer, such as
 * mysql_error, into a string.
 */
namespace System.Data.MySqlClient {
    /// <summary>
    /// Marks the class as a Visual Basic module, so Visual Basic code can call its members without
    /// naming the class.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class LibMySql {
        /// <summary>
        /// Each flag here and below is a single bit, so several can be OR-ed into one value and
        /// told apart again with AND; for example 2 | 8 gives 10, and 10 &amp; 8 is nonzero.
        /// </summary>
        internal const short ShortFlagFour = 4;
        internal const short ShortFlagTwo = 2;
        internal const short ShortFlagOne = 1;
        internal const int FlagOne = 1;
        internal const int FlagTwo = 2;
        internal const int FlagFour = 4;
        internal const int FlagEight = 8;
        internal const int FlagSixteen = 16;
        internal const int FlagThirtyTwo = 32;
        internal const int FlagSixtyFour = 64;
        internal const int FlagOneTwentyEight = 128;
        internal const int FlagTwoFiftySix = 256;
        internal const int FlagFiveTwelve = 512;
        internal const int FlagOneThousandTwentyFour = 1024;
        internal const int FlagTwoThousandFortyEight = 2048;
        /// <summary>
        /// FlagBit15A and FlagBit15B both hold 32768, so either name stands for the same bit.
        /// </summary>
        internal const int FlagBit15A = 32768;
        internal const int FlagBit14 = 16384;
        internal const int FlagBit15B = 32768;
        internal const int FlagBit16 = 65536;
        /// <summary>
        /// These codes are compared as whole values rather than bits; 0 to 14 and 247 to 255 all
        /// fit in one unsigned byte.
        /// </summary>
        internal const int CodeZero = 0;
        internal const int CodeOne = 1;
        internal const int CodeTwo = 2;
        internal const int CodeThree = 3;
        internal const int CodeFour = 4;
        internal const int CodeFive = 5;
        internal const int CodeSix = 6;
        internal const int CodeSeven = 7;
        internal const int CodeEight = 8;
        internal const int CodeNine = 9;
        internal const int CodeTen = 10;
        internal const int CodeEleven = 11;
        internal const int CodeTwelve = 12;
        internal const int CodeThirteen = 13;
        internal const int CodeFourteen = 14;
        internal const int CodeTwoFortySeven = 247;
        internal const int CodeTwoFortyEight = 248;
        internal const int CodeTwoFortyNine = 249;
        internal const int CodeTwoFifty = 250;
        internal const int CodeTwoFiftyOne = 251;
        internal const int CodeTwoFiftyTwo = 252;
        internal const int CodeTwoFiftyThree = 253;
        internal const int CodeTwoFiftyFour = 254;
        internal const int CodeTwoFiftyFive = 255;


        /// <summary>
        /// Copies lLength bytes from the address of lpSource to the address of lpDestination with
        /// the Windows RtlMoveMemory routine; the source int holds four bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "RtlMoveMemory", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern void CopyMemory(ref byte lpDestination, ref int lpSource, int lLength);
        /// <summary>
        /// Closes the connection and frees the handle mysql_init allocated, so the handle must not
        /// be used afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_close", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern void mysql_close(System.IntPtr lMYSQL);
        /// <summary>
        /// Given IntPtr.Zero, the library allocates and returns a new handle, or IntPtr.Zero if
        /// memory runs out; that handle is the lMYSQL the other calls take.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_init", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_init(System.IntPtr lMYSQL);


        /// <summary>
        /// Returns the same handle on success and 0 on failure, with the reason in mysql_errno and
        /// mysql_error. Each string goes as NUL-terminated text (UTF-8 on Mono), and null as NULL.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_real_connect", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_real_connect(System.IntPtr lMYSQL, string sHostName, string sUserName, string sPassword, string sDbName, int lPortNum, string sSocketName, System.UIntPtr lFlags);
        /// <summary>
        /// Options are set after mysql_init and before mysql_real_connect; this overload passes the
        /// address of a 32-bit unsigned value, and a nonzero return means the option was rejected.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_options", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_options(System.IntPtr lMYSQL, int iOption, ref uint lArgument);
        /// <summary>
        /// This overload uses the same entry point for options given by any other pointer, or
        /// passes no argument as IntPtr.Zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_options", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_options(System.IntPtr lMYSQL, int iOption, System.IntPtr sArguments);
        /// <summary>
        /// The list calls return a result handle to read with mysql_fetch_row and free with
        /// mysql_free_result, or IntPtr.Zero on error; wild is a LIKE pattern, and null matches
        /// every name.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_list_dbs", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_list_dbs(System.IntPtr lMYSQL, string wild);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_list_tables", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_list_tables(System.IntPtr lMYSQL, string wild);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_list_fields", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_list_fields(System.IntPtr lMYSQL, string sTable, string wild);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_errno", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_errno(System.IntPtr lMYSQL);
        /// <summary>
        /// Points to text owned by the connection handle, empty when there was no error and
        /// overwritten by the next call, so it is copied at once, for example with ReadAnsiString.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_error", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_error(System.IntPtr lMYSQL);
        /// <summary>
        /// For the row last fetched, points to one byte length per column, so values with embedded
        /// NUL bytes can be read in full; each length is a C unsigned long, four bytes on Windows
        /// and eight on 64-bit Linux.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_fetch_lengths", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_fetch_lengths(System.IntPtr lMYSQL_RES);
        /// <summary>
        /// Copies the whole result of the last query into client memory; IntPtr.Zero means either
        /// no result set or an error, told apart by mysql_field_count being 0 or mysql_errno being
        /// nonzero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_store_result", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_store_result(System.IntPtr lMYSQL);
        /// <summary>
        /// Returns 0 on success; the text goes as a NUL-terminated string, so it ends at the first
        /// NUL character, which mysql_real_query avoids by taking a length.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_query", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_query(System.IntPtr lMYSQL, string sQueryString);
        /// <summary>
        /// QueryLength counts bytes of the encoded text, not characters.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_real_query", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_real_query(System.IntPtr lMYSQL, string sQueryString, System.UIntPtr QueryLength);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_select_db", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_select_db(System.IntPtr lMYSQL, string sDbName);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_escape_string", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern uint mysql_escape_string(System.IntPtr lMYSQL, char[] toString, string from, int length);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_affected_rows", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_affected_rows(System.IntPtr lMYSQL_RES);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_fetch_field_direct", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_fetch_field_direct(System.IntPtr lMYSQL_RES, int lFieldNum);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_debug", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern void mysql_debug(string LFilename);
        /// <summary>
        /// Each call moves to the next row and returns an array of pointers, one per column; a null
        /// entry is an SQL NULL, and IntPtr.Zero ends the rows or signals an error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_fetch_row", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_fetch_row(System.IntPtr lMYSQL_RES);


        /// <summary>
        /// Number of columns the last statement on the connection produced, 0 for statements such
        /// as INSERT that return no rows.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_field_count", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_field_count(System.IntPtr lMYSQL);
        /// <summary>
        /// After this call the result's rows, lengths and field pointers are no longer valid.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_free_result", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern void mysql_free_result(System.IntPtr lMYSQL_RES);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_num_fields", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_num_fields(System.IntPtr lMYSQL_RES);
        /// <summary>
        /// With a result from mysql_use_result, the count is right only after every row has been
        /// fetched.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_num_rows", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern int mysql_num_rows(System.IntPtr lMYSQL_RES);
        /// <summary>
        /// Rows stay on the server and arrive one per mysql_fetch_row; all of them must be read
        /// before another statement runs on the same connection.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_use_result", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_use_result(System.IntPtr lMYSQL);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_use_result", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr MySqlUseResult(System.IntPtr lMYSQL);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_fetch_fields", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_fetch_fields(System.IntPtr lMYSQL_RES);
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_fetch_field", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern System.IntPtr mysql_fetch_field(System.IntPtr lMYSQL_RES);
        /// <summary>
        /// Value generated for an AUTO_INCREMENT column by the last statement on the connection, or
        /// 0 if none was generated.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libmySQL", EntryPoint = "mysql_insert_id", CharSet = System.Runtime.InteropServices.CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        internal static extern long mysql_insert_id(System.IntPtr lMYSQL);
        /// <summary>
        /// Converts a pointer the library returns into a managed string.
        /// </summary>
        public static string ReadAnsiString(System.IntPtr pointer) {
            string result = default;
            // IntPtr.ToString gives the address in decimal, so equality with "0" finds a null
            // pointer, which leaves the result null; any other pointer is read as ANSI text up to
            // its first NUL byte.
            if ((Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(pointer.ToString(), "0", false) != 0))
            {
                string text = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pointer);
                result = text;
            }
            return result;
        }

    }
}
