/*
 * Exercises the MySQL client against a live server: connecting, failed logins, parameterised
 * writes, typed reads, DataSet fills and adapter updates, schema utilities, blobs, server errors
 * and trace logging. Each test opens its own connection through Open and rebuilds its tables with
 * CreateTable, so a run leaves no rows behind for the next one. The update test switches the
 * thread culture and the trace test writes a registry key and a folder; both undo these in a
 * finally block.
 */
using System;
using System.Data;
using System.Data.MySqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Xunit;

namespace Program.Tests {
    // 003's jobs against the MariaDB that `.ci/mariadb start` runs; MYSQL_TEST_CS points elsewhere.
    public class MySqlTests {
        /// <summary>
        /// MYSQL_TEST_CS overrides the whole string; without it the tests go to a local server on
        /// port 3307.
        /// </summary>
        internal static readonly string ConnectionString = Environment.GetEnvironmentVariable("MYSQL_TEST_CS")
            ?? "Host=127.0.0.1;Port=3307;UserName=program;Password=program;Database=programtest";

        /// <summary>
        /// The caller owns the returned open connection and must close or dispose it.
        /// </summary>
        internal static MySqlConnection Open() {
            var conn = new MySqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Returns the affected-row count that ExecuteNonQuery reports.
        /// </summary>
        internal static int Exec(MySqlConnection conn, string sql) {
            return new MySqlCommand(sql, conn).ExecuteNonQuery();
        }

        /// <summary>
        /// Dropping first lets a test start from an empty table even when an earlier run left one
        /// behind.
        /// </summary>
        internal static void CreateTable(MySqlConnection conn, string name, string columns) {
            Exec(conn, "DROP TABLE IF EXISTS " + name);
            Exec(conn, "CREATE TABLE " + name + " (" + columns + ")");
        }

        static MySqlParameter Param(string name, object value) {
            return new MySqlParameter(name, name.TrimStart('@'), DataRowVersion.Current, "", value);
        }

        [Fact]
        public void OpenConnectsToTheDatabaseOfTheString() {
            var conn = Open();
            Assert.Equal(ConnectionState.Open, conn.State);
            // DATABASE() is the server's current schema, which must match what the connection
            // reports.
            using (var reader = new MySqlCommand("SELECT DATABASE()", conn).ExecuteReader()) {
                Assert.True(reader.Read());
                Assert.Equal(reader.GetString(0), conn.Database);
            }
            conn.Close();
            Assert.Equal(ConnectionState.Closed, conn.State);
        }

        [Fact]
        public void WrongPasswordRaisesTheServersRefusal() {
            // Replace puts "wrong" in front of the real password, so "Password=program" becomes
            // "Password=wrongprogram".
            var conn = new MySqlConnection(ConnectionString.Replace("Password=", "Password=wrong"));
            // Assert.Throws matches the exact type, so the client must raise a plain Exception
            // here, not a subclass.
            var e = Assert.Throws<Exception>(() => conn.Open());
            Assert.Contains("Access denied", e.Message);
        }

        [Fact]
        public void NonQueryWithParametersStoresTheValuesAsUtf8() {
            using (var conn = Open()) {
                CreateTable(conn, "t_nonquery", "id INT PRIMARY KEY, nm VARCHAR(30), price DECIMAL(8,2)");
                // The name holds non-ASCII letters and single quotes, which parameters must pass
                // through intact.
                var insert = new MySqlCommand("INSERT INTO t_nonquery SET id = @id, nm = @nm, price=@price", conn);
                insert.Parameters.Add(Param("@id", 1));
                insert.Parameters.Add(Param("@nm", "ñandú 'x'"));
                insert.Parameters.Add(Param("@price", 2.5m));
                Assert.Equal(1, insert.ExecuteNonQuery());
                Exec(conn, "INSERT INTO t_nonquery SET id=2, nm='b'");

                var update = new MySqlCommand("UPDATE t_nonquery SET nm = 'ñ' WHERE id = @id", conn);
                update.Parameters.Add(Param("@id", 2));
                Assert.Equal(1, update.ExecuteNonQuery());

                // HEX shows the stored bytes, so the check compares the encoding itself and not a
                // round-tripped string.
                using (var reader = new MySqlCommand("SELECT HEX(nm), price FROM t_nonquery ORDER BY id", conn).ExecuteReader()) {
                    Assert.True(reader.Read());
                    Assert.Equal("C3B1616E64C3BA20277827", reader.GetString(0));
                    Assert.Equal(2.5m, reader.GetDecimal(1));
                    Assert.True(reader.Read());
                    Assert.Equal("C3B1", reader.GetString(0));
                }
            }
        }

        [Fact]
        public void ReaderGivesTypedValuesByOrdinalAndName() {
            using (var conn = Open()) {
                CreateTable(conn, "t_reader", "id INT PRIMARY KEY, nm VARCHAR(30), price DECIMAL(8,2), weight DOUBLE, "
                    + "flag BIT(1), stamp TIMESTAMP NULL, note TEXT");
                // The NULL in the last column is what GetValue(6) and IsDBNull(6) are checked
                // against below.
                Exec(conn, "INSERT INTO t_reader VALUES (7, 'grúa', 12.75, 3.25, b'1', '2024-05-06 07:08:09', NULL)");
                using (var reader = new MySqlCommand("SELECT * FROM t_reader", conn).ExecuteReader()) {
                    Assert.Equal(7, reader.FieldCount);
                    Assert.True(reader.Read());
                    Assert.Equal(7, reader.GetValue(0));
                    Assert.Equal("grúa", reader["nm"]);
                    Assert.Equal(12.75m, reader.GetValue(2));
                    Assert.Equal(3.25, reader.GetValue(3));
                    // BIT(1) reads back as a byte, not a bool.
                    Assert.Equal((byte)1, reader.GetValue(4));
                    Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), reader.GetValue(5));
                    // GetValue gives null for SQL NULL here, while IsDBNull still reports true for
                    // the same column.
                    Assert.Null(reader.GetValue(6));
                    Assert.False(reader.IsDBNull(1));
                    Assert.True(reader.IsDBNull(6));
                    Assert.Equal("weight", reader.GetName(3));
                    Assert.False(reader.Read());
                }
                // A DECIMAL beyond .NET's decimal raises its error instead of reading as a made-up value.
                using (var reader = new MySqlCommand("SELECT CAST(1e40 AS DECIMAL(65,0))", conn).ExecuteReader())
                    Assert.Throws<OverflowException>(() => reader.Read());
            }
        }

        [Fact]
        public void FillLoadsTheRowsWithTheirTypes() {
            using (var conn = Open()) {
                // The unsigned columns hold values that do not fit the signed type of the same
                // width.
                CreateTable(conn, "t_fill", "id INT PRIMARY KEY, nm VARCHAR(30), weight DOUBLE, price DECIMAL(8,2), lvl TINYINT UNSIGNED, hits INT UNSIGNED");
                Exec(conn, "INSERT INTO t_fill VALUES (1, 'uno', 3.25, 1.10, 200, 3000000000), (2, 'dos', 0.5, 2.20, 1, 1)");
                var adapter = new MySqlDataAdapter { SelectCommand = new MySqlCommand("SELECT * FROM t_fill ORDER BY id", conn) };
                var data = new DataSet();
                adapter.Fill(data, "t_fill");
                DataTable table = data.Tables["t_fill"];
                Assert.Equal(2, table.Rows.Count);
                Assert.Equal(3.25, table.Rows[0]["weight"]);
                Assert.Equal(2.20m, table.Rows[1]["price"]);
                Assert.Equal("dos", table.Rows[1]["nm"]);
                // Unsigned columns keep their values above the signed maximum.
                Assert.Equal((short)200, table.Rows[0]["lvl"]);
                // 3000000000 is above int.MaxValue (2147483647), so the INT UNSIGNED column must
                // come back as a long.
                Assert.Equal(3000000000L, table.Rows[0]["hits"]);
            }
        }

        [Fact]
        public void UpdateSendsInsertsUpdatesAndDeletesThroughTheCommandBuilder() {
            // Under es-VE the decimal separator is a comma; the server's text keeps the point.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // The previous culture was saved above and is put back in the finally block.
            CultureInfo.CurrentCulture = new CultureInfo("es-VE");
            try {
                using (var conn = Open()) {
                    CreateTable(conn, "t_update", "id INT AUTO_INCREMENT PRIMARY KEY, nm VARCHAR(30), qty INT, price DECIMAL(8,2), weight DOUBLE, data BLOB");
                    Exec(conn, "INSERT INTO t_update (nm, qty, data) VALUES ('a', 1, X'00275C'), ('b', 2, NULL), ('c', 3, NULL)");
                    var adapter = new MySqlDataAdapter();
                    // Part of the table: the DataTable numbers a new row 3, which the server holds.
                    adapter.SelectCommand = new MySqlCommand("SELECT * FROM t_update WHERE id IN (1, 2)", conn);
                    // AddWithKey brings in the primary key and auto-increment from the schema,
                    // which the command builder needs to build WHERE clauses.
                    adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    // Constructing the builder registers it with the adapter; the instance is not
                    // needed afterwards.
                    new MySqlCommandBuilder(adapter);
                    var data = new DataSet();
                    adapter.Fill(data, "t_update");
                    DataTable table = data.Tables["t_update"];
                    table.Rows[0]["nm"] = "á";
                    table.Rows[0]["qty"] = 10;
                    table.Rows[1].Delete();
                    // The null id leaves the key to the table's numbering; the other values fill
                    // nm, qty, price and weight in column order, and data stays null.
                    table.Rows.Add(null, "d", 4, 4.95m, 4.95);

                    // Three changes are sent: the edit of row 1, the delete of row 2 and the
                    // insert.
                    Assert.Equal(3, adapter.Update(data));
                    Assert.False(data.HasChanges());
                    // Update accepted the changes, so a second call finds nothing to send.
                    Assert.Equal(0, adapter.Update(data));

                    var back = new DataSet();
                    adapter.SelectCommand = new MySqlCommand("SELECT * FROM t_update ORDER BY id", conn);
                    adapter.Fill(back, "t_update");
                    DataRow[] rows = back.Tables[0].Rows.Cast<DataRow>().ToArray();
                    // Row 2 is gone, row 3 was never loaded and stays as it was, and the inserted
                    // row got id 4 from the server.
                    Assert.Equal(new[] { "1 á 10", "3 c 3", "4 d 4" }, rows.Select(r => r["id"] + " " + r["nm"] + " " + r["qty"]));
                    Assert.Equal(new byte[] { 0, 39, 92 }, ((MySqlBlob)rows[0]["data"]).Bytes());
                    Assert.Equal(4.95m, rows[2]["price"]);
                    Assert.Equal(4.95, rows[2]["weight"]);

                    // Blobs of one length that differ only in bytes above 127 are told apart.
                    table.Rows[0]["data"] = new MySqlBlob(new byte[] { 0, 39, 92, 128 });
                    // Stores the first blob so that the next change differs from it only in the
                    // last byte.
                    adapter.Update(data);
                    table.Rows[0]["data"] = new MySqlBlob(new byte[] { 0, 39, 92, 129 });
                    // A count of 1 shows the change from 128 to 129 was detected; had the two
                    // blobs compared equal, nothing would be sent.
                    Assert.Equal(1, adapter.Update(data));

                    // A RowUpdating handler's ErrorsOccurred stops the update with its error, and
                    // SkipAllRemainingRows on the changed row leaves the added row unsent too.
                    table.Rows[0]["qty"] = 11;
                    // The new row sets only nm and qty.
                    table.Rows.Add(null, "e", 5);
                    MySqlRowUpdatingEventHandler errores = (o, e) => { e.Status = UpdateStatus.ErrorsOccurred; e.Errors = new DataException("rechazada"); };
                    adapter.RowUpdating += errores;
                    // The handler's own exception is what Update throws, message and all.
                    Assert.Equal("rechazada", Assert.Throws<DataException>(() => adapter.Update(data)).Message);
                    adapter.RowUpdating -= errores;
                    adapter.RowUpdating += (o, e) => { if (e.StatementType == StatementType.Update) e.Status = UpdateStatus.SkipAllRemainingRows; };
                    // Skipping from the first changed row onward sends nothing, so the count is 0.
                    Assert.Equal(0, adapter.Update(data));
                    using (var reader = new MySqlCommand("SELECT COUNT(*), SUM(qty) FROM t_update", conn).ExecuteReader()) {
                        Assert.True(reader.Read());
                        // Three rows and qty 10 + 3 + 4 = 17 show that neither qty 11 nor row "e"
                        // reached the server.
                        Assert.Equal("3 17", reader.GetValue(0) + " " + reader.GetValue(1));
                    }
                }
            } finally {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void UtilitiesListDatabasesTablesAndFieldsAndCopyATable() {
            using (var conn = Open()) {
                // Dropping the copy first lets CreateTableCopy build it from scratch on every run.
                Exec(conn, "DROP TABLE IF EXISTS t_util_copy");
                CreateTable(conn, "t_util", "id INT PRIMARY KEY, nm VARCHAR(30), price DECIMAL(8,2)");
                Exec(conn, "INSERT INTO t_util VALUES (1, 'x', 1.5)");

                Assert.Contains(conn.Database, Names(MySqlUtilities.ListDatabases(conn)));
                // The pattern "t_u%" is a LIKE filter on table names.
                Assert.Contains("t_util", Names(MySqlUtilities.ListTables(conn, conn.Database, "t_u%") as MySqlDataReader));
                Assert.Equal(new[] { "id", "nm", "price" }, Names(MySqlUtilities.ListFields(conn, conn.Database, "t_util")));
                // Only columns whose name contains an "i" are listed: id and price, not nm.
                DataTable schema = MySqlUtilities.ListFieldsEx(conn, conn.Database, "t_util", "%i%");
                // The ordinals count within the filtered list, so price is 1 here although it is
                // the third column of the table.
                Assert.Equal(new[] { "id:0:Int32", "price:1:Decimal" },
                    schema.Rows.Cast<DataRow>().Select(r => r["ColumnName"] + ":" + r["ColumnOrdinal"] + ":" + ((Type)r["DataType"]).Name));

                // The copy also holds the original's row, as the read below checks.
                Assert.True(MySqlUtilities.CreateTableCopy(conn, conn.Database, "t_util", "t_util_copy", true));
                using (var reader = new MySqlCommand("SELECT nm, price FROM t_util_copy", conn).ExecuteReader()) {
                    Assert.True(reader.Read());
                    Assert.Equal("x", reader.GetString(0));
                    Assert.Equal(1.5m, reader.GetDecimal(1));
                }
            }
        }

        /// <summary>
        /// Reads column 0 of every row, then closes the reader before returning so the connection
        /// can take the next command.
        /// </summary>
        static string[] Names(MySqlDataReader reader) {
            var names = new System.Collections.Generic.List<string>();
            while (reader.Read())
                names.Add(reader.GetString(0));
            reader.Close();
            return names.ToArray();
        }

        [Fact]
        public void BlobParameterComesBackByteForByte() {
            using (var conn = Open()) {
                CreateTable(conn, "t_blob", "id INT PRIMARY KEY, data BLOB");
                // Every byte value 0 to 255 followed by three more bytes, 259 in all.
                byte[] bytes = Enumerable.Range(0, 256).Select(i => (byte)i).Concat(new byte[] { 39, 92, 0 }).ToArray();
                var insert = new MySqlCommand("INSERT INTO t_blob SET id=1, data=@data", conn);
                insert.Parameters.Add(Param("@data", new MySqlBlob(bytes)));
                Assert.Equal(1, insert.ExecuteNonQuery());
                using (var reader = new MySqlCommand("SELECT data, LENGTH(data) FROM t_blob", conn).ExecuteReader()) {
                    Assert.True(reader.Read());
                    // LENGTH counts bytes, so 259 means none was dropped or expanded on the way
                    // in.
                    Assert.Equal("259", reader.GetString(1));
                    Assert.Equal(bytes, ((MySqlBlob)reader.GetValue(0)).Bytes());
                }
            }
        }

        [Fact]
        public void FailingStatementsRaiseTheServersMessage() {
            using (var conn = Open()) {
                // The misspelt keyword makes the server reject the statement with a syntax error.
                var e = Assert.Throws<Exception>(() => new MySqlCommand("SELEC nonsense", conn).ExecuteReader());
                Assert.Contains("error in your SQL syntax", e.Message);
                // The error text from the server is passed on in the exception's message.
                e = Assert.Throws<Exception>(() => Exec(conn, "INSERT INTO no_such_table SET a=1"));
                Assert.Contains("no_such_table' doesn't exist", e.Message);
            }
        }

        [Fact]
        public void TraceLoggingWritesTheStatementsToTheFileNamedInTheRegistry() {
            // The key TraceLog reads (Mono keeps HKLM where MONO_REGISTRY_PATH says, which .ci/run
            // sets); the folder goes afterwards, so the later writes of this process fail quietly
            // as the code has them.
            string folder = Path.Combine(Path.GetTempPath(), "mysqltrace-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "trace.log");
            // Reads the key path from the client's RegistrySettings type, so the test writes to
            // the same key the trace logger reads.
            string path = (string)typeof(MySqlConnection).Assembly.GetType("System.Data.MySqlClient.RegistrySettings").GetField("RegistryKeyPath").GetValue(null);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
                key.SetValue("TraceFile", file);
            try {
                using (var conn = Open())
                    CreateTable(conn, "t_trace", "id INT");
                // The file is read after the connection is disposed, once the open and the CREATE
                // TABLE have been logged.
                string log = File.ReadAllText(file);
                Assert.Contains("Trace Started", log);
                Assert.Contains("OpenConnection: ", log);
                Assert.Contains("NQ: CREATE TABLE t_trace (id INT)", log);
            } finally {
                // Removing the key stops later connections in the run from tracing.
                Registry.LocalMachine.DeleteSubKeyTree(path);
                Directory.Delete(folder, true);
            }
        }
    }
}
