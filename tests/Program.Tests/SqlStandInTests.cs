using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Program.Tests {
    // What no program job shows: the stand-in keeps its type catalog across a restart on the same data,
    // and refuses what SQL Server refuses although SQLite would accept it.
    public class SqlStandInTests {
        const string Schema = @"USE STANDINTEST
GO
CREATE TABLE T (id INT IDENTITY(1,1) PRIMARY KEY, n DECIMAL(10,2), d DATETIME, f BIT, s VARCHAR(5), g INT)
INSERT INTO T (n, d, f, s, g) VALUES (1.5, '31/12/2020 10:00', 1, 'ab', 1)
GO";

        static string SchemaFile(string dir) {
            string file = Path.Combine(dir, "schema.sql");
            File.WriteAllText(file, Schema);
            return file;
        }

        [Fact]
        public void RestartOnExistingDataKeepsTypesAndRows() {
            string dir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try {
                string schema = SchemaFile(dir), data = Path.Combine(dir, "data");
                using (new SqlStandIn(data, new[] { schema })) { }
                using (var sql = new SqlStandIn(data, new[] { schema }))
                using (var cn = new SqlConnection(sql.ConnectionString("STANDINTEST"))) {
                    cn.Open();
                    Assert.Equal(1, new SqlCommand("INSERT INTO T (n) VALUES (2)", cn).ExecuteNonQuery());
                    using (var r = new SqlCommand("SELECT id, n, d, f, s FROM T ORDER BY id", cn).ExecuteReader()) {
                        Assert.Equal(new[] { "int", "decimal", "datetime", "bit", "varchar" },
                            new[] { r.GetDataTypeName(0), r.GetDataTypeName(1), r.GetDataTypeName(2), r.GetDataTypeName(3), r.GetDataTypeName(4) });
                        Assert.True(r.Read());
                        Assert.Equal(new DateTime(2020, 12, 31, 10, 0, 0), r.GetDateTime(2));
                        Assert.True(r.Read());
                        Assert.Equal(2, r.GetInt32(0));
                        Assert.False(r.Read());
                    }
                }
            } finally {
                Directory.Delete(dir, true);
            }
        }

        [Theory]
        [InlineData("SELECT g, s FROM T GROUP BY g", 8120)]
        [InlineData("SELECT g FROM T GROUP BY g HAVING s = 'ab'", 8121)]
        [InlineData("UPDATE T SET s = 'abcdef'", 8152)]
        [InlineData("SELECT CONVERT(INT, s) FROM T", 245)]
        [InlineData("SELECT nothere FROM T", 207)]
        public void RefusesWhatSqlServerRefuses(string statement, int number) {
            string dir = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try {
                using (var sql = new SqlStandIn(SchemaFile(dir)))
                using (var cn = new SqlConnection(sql.ConnectionString("STANDINTEST"))) {
                    cn.Open();
                    var e = Assert.Throws<SqlException>(() => new SqlCommand(statement, cn).ExecuteNonQuery());
                    Assert.Equal(number, e.Number);
                }
            } finally {
                Directory.Delete(dir, true);
            }
        }
    }
}
