/*
 * Turns a collection of MySqlParameter objects into MySQL statement text, then splices literal
 * parameter values into command text. BuildCommandText picks the DELETE, INSERT, UPDATE or SELECT
 * form; the first three take the table from the first parameter, quote names through WrapTableName
 * and emit placeholders shaped `column`=@name. ReplaceParameters scans any command text, finds
 * @names that follow an equals sign outside single quotes, cuts each one out with GetParam and
 * swaps it for the literal built by GetString, which uses EscapeValue for text and BytesToHexChars
 * for blobs. The only shared state is the public static quote pair that WrapTableName reads on
 * every call.
 */
using System;
using System.Data.Common;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient.Utility
{
    class StatementBuilder
    {
        //sql command generation utilities
        public static string QuotePrefix = "`";
        /// <summary>
        /// Both quote strings are public and static, so assigning either one changes how every
        /// table and column name built afterwards is quoted, for all callers.
        /// </summary>
        public static string QuoteSuffix = "`";

        /// <summary>
        /// Dispatches on the statement type. An empty collection returns an empty string before any
        /// generator runs, and a type other than the four handled ones returns null, so callers
        /// must expect both.
        /// </summary>
        public static string BuildCommandText(MySqlParameterCollection lParams, StatementType CommandType)
        {
            TraceLog.LogMessage("BuildCommand: " + lParams.Count.ToString() + " - " + CommandType.ToString(), 1);

            // Needed because every generator, and the SELECT case, reads lParams[0] for the table
            // name.
            if (lParams.Count == 0)
            {
                return "";
            }
            switch (CommandType)
            {
                case StatementType.Insert:
                    return InsertCommand(lParams);
                case StatementType.Update:
                    return UpdateCommand(lParams);
                case StatementType.Delete:
                    return DeleteCommand(lParams);
                case StatementType.Select:
                    // Unlike the other three statements, this table name is not passed through
                    // WrapTableName, and no parameter past the first is used.
                    return "SELECT * FROM " + ((MySqlParameter)lParams[0]).TableName;
                default:
                    return null;
            }
        }

        static string DeleteCommand(MySqlParameterCollection lParams)
        {
            string sbTemp = "DELETE FROM " + WrapTableName(((MySqlParameter)lParams[0]).TableName) + " WHERE ";
            string Temp = sbTemp;

            int Param = 1;

            foreach (MySqlParameter Cur_Param in lParams)
            {
                Temp += WrapTableName(Cur_Param.SourceColumn) + "=" + Cur_Param.ParameterName + " and ";
                Param = Param + 1;
            }

            // Cutting four characters removes the final "and " but keeps the space in front of it,
            // which becomes the trailing space of the result.
            if (Temp.EndsWith("and "))
            {
                Temp = Temp.Substring(0, Strings.Len(Temp) - 4);
            }

            TraceLog.LogMessage("DeleteCommand: " + Temp, 1);
            return Temp;
        }

        /// <summary>
        /// Uses MySQL's INSERT INTO ... SET column=value form and assigns only parameters bound to
        /// the Current row version.
        /// </summary>
        static string InsertCommand(MySqlParameterCollection lParams)
        {
            string sbTemp = "INSERT INTO ";
            string TableName = ((MySqlParameter)lParams[0]).TableName;
            string Temp;
            Temp = sbTemp + WrapTableName(TableName) + " SET ";
            int Param=1;


            TraceLog.LogMessage("Insert Start", 2);

            foreach (MySqlParameter Cur_Param in lParams)
            {
                TraceLog.LogMessage(Cur_Param.SourceColumn + " --- " + Cur_Param.ParameterName + " --- " + Cur_Param.SourceVersion.ToString(), 4);
                // Parameters of any other SourceVersion add nothing to the INSERT text.
                if ((Cur_Param.SourceVersion == DataRowVersion.Current))
                {
                    TraceLog.LogMessage(Cur_Param.SourceColumn + " --- " + Cur_Param.ParameterName, 3);
                    Temp += WrapTableName(Cur_Param.SourceColumn) + "=" + Cur_Param.ParameterName + ",";
                }
                Param = Param + 1;
            }
            TraceLog.LogMessage("Insert End", 2);


            TraceLog.LogMessage("InsertCommand: " + Temp.Substring(0, Strings.Len(Temp) - 1), 1);
            // Drops the last character, normally the comma after the final assignment. If no
            // parameter was Current, it drops the space after SET instead, giving INSERT INTO `t`
            // SET with no assignments.
            return Temp.Substring(0, Strings.Len(Temp) - 1);
        }

        static string UpdateCommand(MySqlParameterCollection lParams)
        {
            string sbTemp = "UPDATE ";
            string TableName = ((MySqlParameter)lParams[0]).TableName;
            string Temp;

            Temp = sbTemp + WrapTableName(TableName) + " SET ";
            int Param = 1;

            TraceLog.LogMessage("Build Update Start", 2);
            foreach (MySqlParameter Cur_Param in lParams)
            {
                //only set for current, else,  parameters set for both current and original,  will introduce sql errors
                if ((Cur_Param.SourceVersion == DataRowVersion.Current))
                {
                    TraceLog.LogMessage(Cur_Param.SourceColumn + " --- " + Cur_Param.ParameterName, 3);
                    Temp += WrapTableName(Cur_Param.SourceColumn) + "=" + Cur_Param.ParameterName + " ,";
                }
                Param = Param + 1;
            }
            TraceLog.LogMessage("Build Update End", 2);

            // Removes only the trailing comma. The space written before it stays, so two spaces
            // precede WHERE; with no Current parameter this cuts the space after SET instead.
            Temp = Temp.Substring(0, Strings.Len(Temp) - 1) + " WHERE ";
            Param = 1;

            TraceLog.LogMessage("Build Update Start", 2);
            foreach (MySqlParameter Cur_Param in lParams)
            {
                //the original values identify the row
                if ((Cur_Param.SourceVersion == DataRowVersion.Original))
                {
                    TraceLog.LogMessage(Cur_Param.SourceColumn + " --- " + Cur_Param.ParameterName, 3);
                    Temp += WrapTableName(Cur_Param.SourceColumn) + "=" + Cur_Param.ParameterName + " and ";
                }
                Param = Param + 1;
            }
            TraceLog.LogMessage("Build Update End", 2);

            // Trims only when at least one Original parameter was written; with none, the
            // statement ends in " WHERE " and has no condition.
            if (Temp.EndsWith("and "))
            {
                Temp = Temp.Substring(0, Strings.Len(Temp) - 4);
            }

            TraceLog.LogMessage("UpdateCommand: " + Temp, 1);
            return Temp;
        }
        //build a sql command by filling a string with parameter values
        public static string ReplaceParameters(string SQL_Command, MySqlParameterCollection lParams)
        {
            bool inQuotes = false;
            int Start;
            int prevPos;
            MySqlParameter param;
            string sResult = "";
            string sChar;
            string sPair;

            prevPos = 0;
            TraceLog.LogMessage("FillCommand: " + SQL_Command, 1);

            for (Start = 0; Start <= Strings.Len(SQL_Command); Start++)
            {
                // Mid returns an empty string at and past the end, so reading the final index, one
                // beyond the last character, does not throw.
                sChar = Mid(SQL_Command, Start, 1);
                sPair = Mid(SQL_Command, Start, 2);

                //a backslash escapes the next character
                if (sChar == "\\")
                {
                    // Together with the loop increment this skips the escaped character, so the
                    // escaped quote in 'it\'s' does not end the quoted span.
                    Start = Start + 1;
                    continue;
                }

                //check for quotes, parameters inside quotes are not replaced
                if (sChar == "'")
                {
                    inQuotes = !inQuotes;
                    TraceLog.LogMessage("NextChars: " + Mid(SQL_Command, 5, 1), 6);
                }

                //check if the next element is a parameter: an @ after =, spaces allowed between
                if (sChar == "@" && SQL_Command.Substring(0, Start).TrimEnd().EndsWith("=") && !inQuotes)
                {
                    // GetParam gets the index before the @ and returns the name with its @, for
                    // example @id, which is the key used for the lookup.
                    string strParam = GetParam(SQL_Command, Start - 1);
                    param = (MySqlParameter)(lParams[strParam]);
                    // When the lookup gives null, the loop moves on without advancing prevPos, so
                    // the @name text is later copied through unchanged.
                    if (param == null)
                    {
                        TraceLog.LogMessage("Cannot find parameter: " + strParam, 1);
                        continue;
                    }

                    //now, get the data passed to the parameter
                    //and append the result to the resting part of the base SQL
                    sResult += SQL_Command.Substring(prevPos, Start - prevPos) + GetString(param.Value);

                    //continue after the parameter name
                    Start = Start + Strings.Len(strParam);
                    // prevPos lands on the character just after the name, so that delimiter
                    // (space, comma or parenthesis) is copied with the next slice even though the
                    // loop increment steps past it.
                    prevPos = Start;
                }
            }

            try
            {
                // Appends the text after the last replacement. An exception from this copy is
                // swallowed and leaves that tail out of the result.
                sResult += SQL_Command.Substring(prevPos, Strings.Len(SQL_Command) - prevPos);
            }
            catch (Exception)
            {
            }

            TraceLog.LogMessage("FillCommand: " + sResult, 1);
            return sResult;
        }

        //this function extracts the replacement identifier of the actual parameter name
        static string GetParam(String SQL_Command, int Start)
        {
            string Mom_Return;
            try
            {
                // The search starts at the @ itself, which is not a delimiter, and stops at the
                // first comma, space, closing parenthesis, CR, LF or tab; any other character,
                // such as a semicolon, stays part of the name.
                int pos = SQL_Command.IndexOfAny(new char[] { ',', ' ', ')', '\r', '\n', '\t' }, Start + 1);
                if (pos == -1)
                {
                    // With no delimiter, the name runs to the end of the text.
                    pos = Strings.Len(SQL_Command);
                }
                Mom_Return = SQL_Command.Substring(Start + 1, pos - (Start + 1));
            }
            catch (Exception ex)
            {
                TraceLog.LogMessage("GP Failed: " + ex.Message, 3);
                // Any failure gives an empty name, which the caller then looks up like any other.
                Mom_Return = "";
            }
            return Mom_Return;
        }
        //returns the substring of the specified string
        static string Mid(string Source_Str, int Start, int Count = 1)
        {
            // A negative start and a range running past the end both give an empty string instead
            // of an exception, and the scanning loop relies on this at its edges.
            try
            {
                if (Start < 0)
                {
                    return "";
                }
                return Source_Str.Substring(Start, Count);
            }
            catch (Exception)
            {
                return "";
            }
        }
        static String WrapTableName(String sTable)
        {
            // Used for column names as well as table names. The name goes in unchanged between the
            // two quote strings, and a null name gives just the two quotes.
            return QuotePrefix + sTable + QuoteSuffix;
        }


        /// <summary>
        /// Renders a parameter value as a SQL literal and tests types in a fixed order: null and
        /// DBNull become the bare keyword NULL, date-times and strings are quoted, blobs become hex
        /// literals, and numbers and booleans are written bare. Any other type falls through to its
        /// ToString text, escaped and quoted.
        /// </summary>
        static string GetString(Object Value)
        {
            string ret_str = "";
            if (Value == null)
            {
                ret_str = "NULL";
                TraceLog.LogMessage("Nothing", 5);
            }
            else
                if (Value.GetType().Equals(System.Type.GetType("System.DBNull")))
                {
                    ret_str = "NULL";
                    TraceLog.LogMessage("Null", 5);
                }
                else
                    if ((Value.GetType().FullName == "System.DateTime"))
                    {
                        DateTime t;

                        //parameter passed as datetime require the format yyyy-mm-dd hh:mm:ss and not as it was before:
                        //   yyyy-mm-dd-hh:mm:ss
                        //so ... the string must be enclosed in quotes

                        t = DateType.FromObject(Value);
                        // The date parts are zero-padded but hour, minute and second are not, so
                        // 9:05:03 is written as 9:5:3 inside the quotes, and fractions of a second
                        // are dropped.
                        ret_str = "'" + t.Year.ToString("D4") + "-" + t.Month.ToString("D2") + "-" + t.Day.ToString("D2")
                            + " " + t.Hour.ToString()
                            + ":"
                            + t.Minute.ToString()
                            + ":"
                            + t.Second.ToString()
                            + "'";
                        TraceLog.LogMessage("DateTime", 5);
                    }
                    else
                        if (Value.GetType().FullName == "System.String")
                        {
                            if (Value.ToString() == "")
                            {
                                // An empty string returns at once as two single quotes and skips
                                // the final trace.
                                return "''";
                            }
                            else
                            {
                                ret_str = "'" + EscapeValue(Value.ToString()) + "'";
                                TraceLog.LogMessage("String", 5);
                            }
                        }
                        else
                            if ((Value.GetType().FullName == "System.Date"))
                            {
                                DateTime d;

                                d = DateType.FromObject(Value);
                                ret_str = "'" + d.Year.ToString("D4") + "-" + d.Month.ToString("D2") + "-" + d.Day.ToString("D2") + "'";
                                TraceLog.LogMessage("Date", 5);
                            }
                            else
                                if (Value.GetType().Equals(typeof(MySqlBlob)))
                                {
                                    char[] ch;
                                    MySqlBlob oBlob = (MySqlBlob)Value;

                                    byte[] bt = oBlob.Bytes();

                                    // If Bytes returns null, ret_str stays empty, so nothing at
                                    // all is spliced in for the value.
                                    if (bt != null)
                                    {
                                        ch = BytesToHexChars(bt);
                                        // UBound plus one equals the array length, which
                                        // BytesToHexChars trims to two characters per byte; the
                                        // bytes 0x0F and 0xA0 give X'0FA0'.
                                        ret_str = "X'" + new string(ch, 0, Information.UBound(ch) + 1) + "'";
                                    }
                                    TraceLog.LogMessage("Blob", 5);
                                }
                                else
                                    if (IsNumericOrBoolean(Value))
                                    {
                                        // The invariant culture keeps a dot as the decimal
                                        // separator whatever the thread culture, so 1.5 stays 1.5;
                                        // a bool comes out as True or False.
                                        ret_str = Convert.ToString(Value, Globalization.CultureInfo.InvariantCulture);
                                        TraceLog.LogMessage("Other", 5);
                                    }
                                    else
                                    {
                                        ret_str = "'" + EscapeValue(Value.ToString()) + "'";
                                        TraceLog.LogMessage("Other", 5);
                                    }
            //this line can be commented, if you want to get a nicer log output
            TraceLog.LogMessage("PS: " + ret_str, 4);

            return ret_str;
        }

        private static bool IsNumericOrBoolean(Object Value)
        {
            // Matches bool, the built-in integer and floating-point types and decimal; char and
            // every other type is not matched and gets quoted as text.
            return Value is bool || Value is sbyte || Value is byte || Value is short || Value is ushort
                || Value is int || Value is uint || Value is long || Value is ulong
                || Value is float || Value is double || Value is decimal;
        }

        /// <summary>
        /// Puts a backslash before each backslash, single quote and double quote, and writes NUL,
        /// LF, CR and Ctrl-Z as the two-character sequences \0, \n, \r and \Z, so it's becomes
        /// it\'s.
        /// </summary>
        private static string EscapeValue(string val)
        {
            string chars = val;
            int pos = 0;

            char[] c, copy;

            //make the buffer 2x the size that it would have to be if all
            //characters had to be escaped
            c = val.ToCharArray(pos, Strings.Len(chars));
            copy = new char[c.Length * 2 + 1];

            int i;
            i = 0;

            {
                int loopTo = c.Length - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    char ch = c[i];

                    switch (ch)
                    {
                        case '\0':
                            copy[pos] = '\\';
                            pos++;
                            copy[pos] = '0';
                            pos++;
                            // Here continue advances the for loop, so these four characters skip
                            // the generic copy below.
                            continue;
                        case '\n':
                            copy[pos] = '\\';
                            pos++;
                            copy[pos] = 'n';
                            pos++;
                            continue;
                        case '\r':
                            copy[pos] = '\\';
                            pos++;
                            copy[pos] = 'r';
                            pos++;
                            continue;
                        case '\u001a':
                            copy[pos] = '\\';
                            pos++;
                            copy[pos] = 'Z';
                            pos++;
                            continue;
                    }

                    if (ch == '\\' || ch == '\'' || ch == '"')
                    {
                        copy[pos] = '\\';
                        pos++;
                    }
                    copy[pos] = ch;
                    pos++;
                }
            }

            // Only the first pos characters are used, so the unused capacity is dropped.
            return new string(copy, 0, pos);
        }

        //writes the bytes of a blob as hex digits, two a byte, for an X'...' literal: raw bytes
        //above 127 would not survive the query text's UTF-8 marshalling
        private static char[] BytesToHexChars(byte[] bytes)
        {
            // Two hex digits per byte plus one spare slot, which is trimmed off below.
            char[] copy = new char[bytes.Length * 2 + 1];
            int pos = 0;

            int i;
            i = 0;

            int loopTo = bytes.Length - 1;
            for (i = 0; i <= loopTo; i++)
            {
                byte val = bytes[i];

                // The high nibble comes first, then the low one, in upper case: 0xA7 is 167, 167 /
                // 16 = 10 gives A and 167 % 16 = 7 gives 7.
                copy[pos] = "0123456789ABCDEF"[val / 16];
                pos++;
                copy[pos] = "0123456789ABCDEF"[val % 16];
                pos++;
            }

            Array copyArray = copy;
            var TempCharArray = new char[pos];
            // CopyArray moves the filled characters into the exact-size array, so the result holds
            // two characters per byte and no spare slot.
            copy = (char[])Utils.CopyArray(copyArray, TempCharArray);

            return copy;
        }
    }

}
