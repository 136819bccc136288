/*
 * Runs SQL text against an open MySqlConnection through the native client library calls. Both
 * execution paths substitute the parameter collection into the command text with
 * StatementBuilder.ReplaceParameters and check that the connection is open. They then send the
 * text and either read the affected-row count or hand the streamed result handle to a
 * MySqlDataReader. Every failure is logged through TraceLog and rethrown as a plain Exception
 * wrapping the original. Text, connection and parameters are plain state read at execution time,
 * so they can be changed between executions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.MySqlClient;
using System.Data.MySqlClient.Utility;
using System.Diagnostics;

namespace System.Data.MySqlClient
{
	public class MySqlCommand : System.ComponentModel.Component, IDbCommand, System.ICloneable
	{

		#region " Declare "
		/// <summary>
		/// Cast from the IDbConnection given to Connection; its native handle (Connection) and
		/// LastError are used by every execution path.
		/// </summary>
		private MySqlConnection mConn;
		private CommandType mCommandType;
		private string mCommand;
		private int mCommandTimeout;
		private CommandBehavior mCommandBehavior;
		private UpdateRowSource mUpdatedRowSource;
		/// <summary>
		/// Created once per command and never replaced; Clone gives the copy a new, empty
		/// collection rather than sharing this one.
		/// </summary>
		private MySqlParameterCollection mParameters;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region " Constructors "

		/// <summary>
		/// Chains to the parameterless constructor for the defaults, then registers with the given
		/// container so it is disposed along with it.
		/// </summary>
		public MySqlCommand(System.ComponentModel.IContainer Container) : this()
		{
			// Required to support the Component Designer
			Container.Add(this);
		}

		public MySqlCommand() : base()
		{
			// Required by the Component Designer
			mCommandType = CommandType.Text;
			mCommandBehavior = CommandBehavior.Default;
			mParameters = new MySqlParameterCollection();

			this.components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Disposes the private container created in the constructors before the base Component
		/// cleanup runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		/// <summary>
		/// Does not chain to the parameterless constructor, so it repeats its defaults;
		/// InitializeComponent supplies the private container.
		/// </summary>
		public MySqlCommand(string CommandText, MySqlConnection Connection)
		{
			// Required by the Component Designer
			mCommandType = CommandType.Text;
			mCommandBehavior = CommandBehavior.Default;
			mParameters = new MySqlParameterCollection();
			this.InitializeComponent();

			mCommand = CommandText;
			mConn = Connection;
		}

		#endregion

		#region " Not Implemetented "
		public System.Data.IDbDataParameter CreateParameter()
		{
			throw new Exception("Not Implemented");
		}
		#endregion

		/// <summary>
		/// Holds the last behavior passed to ExecuteReaderAsReader; IDbCommand.ExecuteReader()
		/// without arguments reuses it, whereas the public parameterless ExecuteReader always asks
		/// for Default.
		/// </summary>
		internal CommandBehavior CommandBehavior {
			get { return mCommandBehavior; }
			set { mCommandBehavior = value; }
		}

		#region " Non Query Implementation "
		/// <summary>
		///   Executes an update/insert/delete statement. 
		/// </summary>
		private int ExecuteNonQueryAsInteger()
		{
			try {
				TraceLog.LogMessage("NQ: " + mCommand, 1);
				int i = 0;
				string qry = StatementBuilder.ReplaceParameters(mCommand, mParameters);
				TraceLog.LogException("NQ: " + qry, null);
				// Checked only after parameter substitution; a closed connection ends in the catch
				// below like any other failure.
				if ((mConn.State != ConnectionState.Open)) {
					throw new Exception("Connection Not Open");
				}
				// The query length passed to the native call counts the bytes of the text as
				// marshalled (UTF-8 on Mono), not its characters.
				i = LibMySql.mysql_real_query(mConn.Connection, qry, (UIntPtr)System.Text.Encoding.UTF8.GetByteCount(qry));
				TraceLog.LogMessage("NQ: " + Convert.ToString(i), 1);
				// A non-null result handle means the statement returned rows; it is freed at once
				// and 0 is reported instead of a row count.
				IntPtr Result = LibMySql.mysql_use_result(mConn.Connection);
				if ((Result != IntPtr.Zero)) {
					LibMySql.mysql_free_result(Result);
					return 0;
				}
				if ((LibMySql.mysql_errno(mConn.Connection) > 0)) {
					throw new Exception("Excute Error: " + mConn.LastError());
				}
				// Reaching here with no error, a field count of 0 marks a statement without a
				// result set, so the affected-row count is returned; e.g. an UPDATE changing 3
				// rows yields 3.
				if ((LibMySql.mysql_field_count(mConn.Connection) == 0)) {
					return LibMySql.mysql_affected_rows(mConn.Connection);
				}
				return 0;

			} catch (System.Exception e) {
				TraceLog.LogException("NQ: " + mConn.LastError(), e);
				// Every failure is rewrapped with the connection's last error (else the failure's
				// own message) as message and the original as inner exception.
				throw new Exception(mConn.LastError() ?? e.Message, e);
			}
		}

		/// <summary>
		///   Executes an update/insert/delete statement. 
		/// </summary>
		public int ExecuteNonQuery()
		{
			return ExecuteNonQueryAsInteger();
		}
		#endregion

		#region " Reader Implenetation "
		/// <summary>
		///   Executes query that returns a result set. 
		/// </summary>
		private IDataReader ExecuteReaderAsReader(CommandBehavior CommandBehavior)
		{
			try {
				TraceLog.LogMessage("RDR: " + mCommand, 1);
				if ((mConn.State != ConnectionState.Open)) {
					throw new Exception("Connection Not Open");
				}
				string cmd = StatementBuilder.ReplaceParameters(mCommand, mParameters);
				TraceLog.LogMessage("RDR: " + cmd, 1);
				// Unlike the non-query path, the query's return code is checked directly and a
				// non-zero code raises with the connection's last error.
				int lngResult = LibMySql.mysql_query(mConn.Connection, cmd);
				if (lngResult != 0) {
					throw new Exception(mConn.LastError());
				}
				IntPtr Result;
				// Rows are streamed rather than buffered; the reader takes over the handle and
				// reads from the connection as it advances.
				Result = LibMySql.mysql_use_result(mConn.Connection);

				MySqlDataReader rs = new MySqlDataReader(Result, mConn);
				// Stored on the command as well as on the reader, so a later
				// IDbCommand.ExecuteReader() call repeats this behavior.
				this.CommandBehavior = CommandBehavior;
				rs.Behavior = this.CommandBehavior;
				return rs;
			} catch (Exception e) {
				TraceLog.LogMessage("RDR: Failed(" + e.Message + ")", 1);
				throw new Exception(mConn.LastError() ?? e.Message, e);
			}
		}

		public MySqlDataReader ExecuteReader(CommandBehavior CommandBehavior)
		{
			return (MySqlDataReader)ExecuteReaderAsReader(CommandBehavior);
		}

		/// <summary>
		/// The cast always succeeds because ExecuteReaderAsReader always builds a MySqlDataReader.
		/// </summary>
		IDataReader IDbCommand.ExecuteReader(CommandBehavior behavior)
		{ // Implements IDbCommand.ExecuteReader
			return (MySqlDataReader)ExecuteReaderAsReader(behavior);
		}

		IDataReader IDbCommand.ExecuteReader()
		{ // Implements IDbCommand.ExecuteReader
			return ExecuteReaderAsReader(this.CommandBehavior);
		}

		/// <summary>
		///   Executes a query that returns a result set. 
		/// </summary>
		public MySqlDataReader ExecuteReader()
		{
			return (MySqlDataReader)ExecuteReaderAsReader(CommandBehavior.Default);
		}
		#endregion

		#region " Not Implemeted "
		public object ExecuteScalar()
		{
			//Not implemented
			throw new Exception("Not Implemented");
		}
		#endregion

		#region " Properties "
		[Editor(typeof(CommandEditorTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string CommandText {
			get { return mCommand; }
			set { mCommand = value; }
		}

		public int CommandTimeout {
			get { return mCommandTimeout; }
			set { mCommandTimeout = value; }
		}

		public CommandType CommandType {
			get { return mCommandType; }
			set { mCommandType = value; }
		}

		public IDbConnection Connection {
			get { return mConn; }
			// Any IDbConnection that is not a MySqlConnection makes this cast throw
			// InvalidCastException; null is stored as is.
			set { mConn = (MySqlConnection)value; }
		}

		public IDbTransaction Transaction {
			get {
				throw new Exception("Not implemented");
			}

			set {
				throw new Exception("Not implemented");
			}
		}

		public UpdateRowSource UpdatedRowSource {
			get { return mUpdatedRowSource; }
			set { mUpdatedRowSource = value; }
		}

		/// <summary>
		/// Returns the live collection, so parameters added through it are seen by the next
		/// execution's substitution.
		/// </summary>
		public IDataParameterCollection Parameters {
			get { return mParameters; }
		}
		#endregion

		public void Cancel()
		{
		}

		public void Prepare()
		{
		}

		/// <summary>
		/// Copies text, timeout, type, connection and row source; the connection is shared by
		/// reference, and the clone starts with an empty parameter collection and Default behavior.
		/// </summary>
		public object Clone()
		{
			MySqlCommand clone = new MySqlCommand();
			clone.CommandText = CommandText;
			clone.CommandTimeout = CommandTimeout;
			clone.CommandType = CommandType;
			clone.Connection = Connection;
			clone.UpdatedRowSource = UpdatedRowSource;
			return clone;
		}
	}
}
