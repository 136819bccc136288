/*
 * Manages one native client connection. Open allocates a handle, sets the compression and timeout
 * options from the connection string, then connects with its host, user, password, database and
 * port; Close and Dispose release the handle. GetParameter looks up a key in the connection string
 * without regard to case, and the class caches only the selected database name. The database
 * switch, error, insert-id and close calls all pass the shared handle straight to the native
 * library. State becomes Open only after a successful connect, and the connection string cannot
 * change while it is Open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;

namespace System.Data.MySqlClient
{
    /// <summary>
    /// Wraps a native client handle, kept as an IntPtr, and reads every setting from the connection
    /// string on demand.
    /// </summary>
    public class MySqlConnection : Component, IDbConnection, ICloneable
    {
        /// <summary>
        /// Zero until Open allocates it; a close that does not throw sets it back to zero.
        /// </summary>
        private IntPtr handle;
        private string connectionString;
        private ConnectionState state;
        /// <summary>
        /// Both initialising constructors set this to 30 and nothing changes it. Open reads
        /// "Timeout" from the connection string instead of this field.
        /// </summary>
        private int connectionTimeout;
        /// <summary>
        /// Set from "Database" by the ConnectionString setter, again after a successful Open, and
        /// by ChangeDatabase.
        /// </summary>
        private string databaseName;
        private IContainer components;

        public MySqlConnection(IContainer Container)
            : this()
        {
            Container.Add(this);
        }

        public MySqlConnection()
        {
            connectionTimeout = 30;
            InitializeComponent();
            state = ConnectionState.Closed;
            // Empty rather than null, so GetParameter's ToLower call and Open's emptiness check
            // work before a string is assigned.
            connectionString = "";
        }

        public MySqlConnection(string ConnectionString)
        {
            connectionTimeout = 30;
            InitializeComponent();
            state = ConnectionState.Connecting;
            // The field is assigned directly, bypassing the setter, so Database stays null until
            // Open or ChangeDatabase.
            connectionString = ConnectionString;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Runs after base disposal; CloseConnection logs a failed close instead of throwing
            // it.
            CloseConnection();
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
        }

        protected void ReleaseNativeHandle()
        {
            LibMySql.mysql_close(handle);
        }

        public void Close()
        {
            CloseConnection();
        }

        public string ConnectionString
        {
            get
            {
                return connectionString;
            }
            set
            {
                // Only the Open state blocks the change, so any other state accepts a new string.
                if (State == ConnectionState.Open)
                {
                    throw new Exception("Please close the connection before changing Connection String");
                }
                connectionString = value;
                // Re-reads the database from the new string; the result is null if the key is
                // absent.
                databaseName = GetParameter("Database");
            }
        }

        public void ChangeDatabase(string databaseName)
        {
            SelectDatabase(databaseName);
        }

        private void SelectDatabase(string name)
        {
            // The native call's return value is not read, so the name is recorded and logged
            // either way.
            LibMySql.mysql_select_db(handle, name);
            databaseName = name;
            TraceLog.LogMessage("ChangeDatabase: " + name, 1);
        }

        public void Open()
        {
            OpenConnection();
        }

        private void OpenConnection()
        {
            // Every Open allocates a fresh handle and replaces whatever the field held.
            handle = LibMySql.mysql_init(IntPtr.Zero);
            bool initFailed = handle == IntPtr.Zero;
            // An empty connection string fails here, before any option is set.
            if (initFailed || string.IsNullOrEmpty(connectionString))
            {
                TraceLog.LogMessage("Open Failed", 1);
                throw new Exception("Unable to initialise host connection");
            }

            TraceLog.LogMessage("OpenConnection: " + GetParameter("Host"), 1);
            // Only the exact text "True" enables compression; "true" or "yes" leave it off.
            if (GetParameter("Compression") == "True")
            {
                LibMySql.mysql_options(handle, 1, IntPtr.Zero);
            }

            string timeout = GetParameter("Timeout");
            // A missing or empty Timeout falls back to "30". A value that is not a number makes
            // the conversion below throw.
            if (string.IsNullOrEmpty(timeout))
            {
                timeout = "30";
            }
            uint seconds = Conversions.ToUInteger(timeout);
            LibMySql.mysql_options(handle, 0, ref seconds);

            string host = GetParameter("Host");
            string userName = GetParameter("UserName");
            string password = GetParameter("Password");
            string database = GetParameter("Database");
            int port = Conversions.ToInteger(GetParameter("Port"));
            string unixSocket = null;
            IntPtr result = LibMySql.mysql_real_connect(handle, host, userName, password, database, port, unixSocket, UIntPtr.Zero);
            // State is left unchanged on failure, and the message carries the native error read
            // from the same handle.
            if (result == IntPtr.Zero)
            {
                TraceLog.LogMessage("OpenFailed: " + LastError(), 1);
                throw new Exception("Unable to connect to Host: " + LastError());
            }

            // Open is set only after the connect call returns a non-zero result.
            state = ConnectionState.Open;
            databaseName = GetParameter("Database");
        }

        public IDbTransaction BeginTransaction()
        {
            throw new Exception("Not Implemented");
        }

        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            throw new Exception("Not Implemented");
        }

        public int ConnectionTimeout
        {
            get { return connectionTimeout; }
        }

        public IDbCommand CreateCommand()
        {
            throw new Exception("Not Implemented");
        }

        public string Database
        {
            get { return databaseName; }
        }

        public ConnectionState State
        {
            get { return state; }
        }

        public string HostName
        {
            get { return GetParameter("Host"); }
        }

        public string DatabaseName
        {
            get { return databaseName; }
        }

        internal IntPtr Connection
        {
            get { return handle; }
        }

        /// <summary>
        /// Returns the text after "name=" up to the next ';'. For "Host=db;Port=3306",
        /// GetParameter("Port") finds "port=" at 8, so start = 8+4+1 = 13, there is no later ';',
        /// end = 17, and it returns "3306".
        /// </summary>
        private string GetParameter(string name)
        {
            string lowered = connectionString.ToLower();
            // When the key is missing, IndexOf gives -1, so start equals exactly name.Length; the
            // check below catches that case.
            int start = lowered.IndexOf(name.ToLower() + "=") + name.Length + 1;
            if (start <= name.Length)
            {
                return null;
            }
            // The search runs on the lowered copy, but the substring comes from the original
            // string, so the value keeps its case.
            int end = connectionString.IndexOf(";", start);
            if (end == -1)
            {
                end = connectionString.Length;
            }
            return connectionString.Substring(start, end - start);
        }

        public string LastError()
        {
            return GetLastError();
        }

        private string GetLastError()
        {
            // Stays null when the error number is 0 or when reading the error fails.
            string result = null;
            try
            {
                // The -999 marker survives a throwing mysql_errno, so the message lookup is still
                // tried; the outer catch logs any failure there.
                int errorNumber = -999;
                try
                {
                    errorNumber = LibMySql.mysql_errno(handle);
                }
                catch (Exception ex)
                {
                    TraceLog.LogException("Connection not open", ex);
                }
                if (errorNumber != 0)
                {
                    IntPtr message = LibMySql.mysql_error(handle);
                    result = LibMySql.ReadAnsiString(message) + " (" + errorNumber.ToString() + ")";
                }
            }
            catch (Exception ex)
            {
                TraceLog.LogException("Error getting LastError", ex);
            }
            return result;
        }

        private void CloseConnection()
        {
            try
            {
                // The handle is zeroed and the state set to Closed only if the native close does
                // not throw.
                LibMySql.mysql_close(handle);
                handle = IntPtr.Zero;
                state = ConnectionState.Closed;
            }
            catch (Exception ex)
            {
                TraceLog.LogException("Error Closing", ex);
            }
        }

        public long LastInsertID()
        {
            try
            {
                return LibMySql.mysql_insert_id(handle);
            }
            catch (Exception ex)
            {
                TraceLog.LogException("Last Insert ID Error: ", ex);
            }
            // Reached only when the native call throws; -1 marks that failure.
            return -1L;
        }

        public object Clone()
        {
            return CreateClone();
        }

        private object CreateClone()
        {
            // The clone receives only the connection string, parsed through the setter. It starts
            // Closed, with its own zero handle.
            MySqlConnection clone = new MySqlConnection();
            clone.ConnectionString = ConnectionString;
            return clone;
        }
    }
}
