/*
 * Runs the provider's main jobs against the server named by the connection string in args[0],
 * printing each result. It recreates a table and inserts three rows through one parameterized
 * command. It reads them back with a reader, then fills a DataSet through an adapter and changes,
 * deletes and adds rows. A command builder writes those changes back, the table is refilled and
 * printed again, and the example ends by listing the databases, tables and fields. Every step
 * shares the one open connection.
 */
using System;
using System.Data;
using System.Data.MySqlClient;

// The provider's jobs against a running MySQL or MariaDB, each step printing its result.
// Usage: MySqlExample.exe "Host=127.0.0.1;Port=3307;UserName=…;Password=…;Database=…"
static class Program {
    static void Main(string[] args) {
        // With no argument, args[0] throws IndexOutOfRangeException before any connection is
        // tried.
        using (var conn = new MySqlConnection(args[0])) {
            conn.Open();
            Console.WriteLine("Open: {0}, database {1}", conn.State, conn.Database);

            // Dropping first lets a second run start from a new, empty table instead of failing on
            // CREATE TABLE.
            Run(conn, "DROP TABLE IF EXISTS example_items");
            Run(conn, "CREATE TABLE example_items (id INT AUTO_INCREMENT PRIMARY KEY, nm VARCHAR(40), "
                + "price DECIMAL(8,2), weight DOUBLE, added TIMESTAMP DEFAULT CURRENT_TIMESTAMP)");
            Console.WriteLine("Created table example_items");

            var insert = new MySqlCommand("INSERT INTO example_items SET nm = @nm, price = @price, weight = @weight", conn);
            foreach (var item in new object[][] { new object[] { "tornillo", 0.15m, 0.004 },
                    new object[] { "ñandú de peluche", 12.50m, 0.25 }, new object[] { "tuerca", 0.05m, 0.002 } }) {
                // The same command is reused for every item, so its parameters are cleared first;
                // otherwise each pass would add a second @nm, @price and @weight.
                insert.Parameters.Clear();
                insert.Parameters.Add(new MySqlParameter("@nm", "nm", DataRowVersion.Current, "example_items", item[0]));
                insert.Parameters.Add(new MySqlParameter("@price", "price", DataRowVersion.Current, "example_items", item[1]));
                insert.Parameters.Add(new MySqlParameter("@weight", "weight", DataRowVersion.Current, "example_items", item[2]));
                // Arguments are evaluated left to right, so the insert runs before LastInsertID is
                // read, and the printed id is that row's.
                Console.WriteLine("Insert {0}: {1} row, id {2}", item[0], insert.ExecuteNonQuery(), conn.LastInsertID());
            }

            Console.WriteLine("Reader:");
            // The using closes the reader before the adapter below runs its own query on conn.
            using (var reader = new MySqlCommand("SELECT id, nm, price, weight, added FROM example_items ORDER BY id", conn).ExecuteReader()) {
                while (reader.Read())
                    Console.WriteLine("  {0} | {1} | {2} ({3}) | {4} | {5:yyyy-MM-dd}", reader.GetInt32(0), reader.GetString(1),
                        reader.GetDecimal(2), reader.GetValue(2).GetType().Name, reader.GetDouble(3), reader.GetDateTime(4));
            }

            var adapter = new MySqlDataAdapter();
            adapter.SelectCommand = new MySqlCommand("SELECT id, nm, price, weight FROM example_items", conn);
            // AddWithKey brings the primary key into the filled table, which the command builder
            // needs to build its UPDATE and DELETE statements.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            var data = new DataSet();
            adapter.Fill(data, "example_items");
            DataTable table = data.Tables["example_items"];
            Console.WriteLine("Fill: {0} rows", table.Rows.Count);
            Print(table);

            var builder = new MySqlCommandBuilder(adapter);
            // One row changed, one deleted and one added, so if each statement succeeds the line
            // below prints 3 rows sent.
            table.Rows[0]["price"] = 0.20m;
            table.Rows[1].Delete();
            table.Rows.Add(null, "arandela", 0.03m, 0.001);
            Console.WriteLine("Update: {0} rows sent", adapter.Update(data));
            // Clearing before the refill leaves only what the server now holds, including the id
            // it gave the new row.
            table.Clear();
            adapter.Fill(data, "example_items");
            Console.WriteLine("Read back:");
            Print(table);

            Console.WriteLine("Databases: {0}", Names(MySqlUtilities.ListDatabases(conn)));
            // Unlike the other two lists, ListTables' result is cast to a reader; the cast throws
            // InvalidCastException if it is not one.
            Console.WriteLine("Tables: {0}", Names((MySqlDataReader)MySqlUtilities.ListTables(conn, conn.Database)));
            Console.WriteLine("Fields of example_items: {0}", Names(MySqlUtilities.ListFields(conn, conn.Database, "example_items")));
        }
    }

    static void Run(MySqlConnection conn, string sql) {
        new MySqlCommand(sql, conn).ExecuteNonQuery();
    }

    static void Print(DataTable table) {
        foreach (DataRow row in table.Rows)
            Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
    }

    /// <summary>
    /// Collects the first column of each row, then closes the reader so conn is free for the next
    /// query.
    /// </summary>
    static string Names(MySqlDataReader reader) {
        var names = new System.Collections.Generic.List<string>();
        while (reader.Read())
            names.Add(reader.GetString(0));
        reader.Close();
        return string.Join(", ", names);
    }
}
