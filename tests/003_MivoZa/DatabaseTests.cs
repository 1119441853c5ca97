/*
 * Integration tests against live database servers, reached through the settings in MivoZaEnv. They
 * cover the AdtMySql wrapper, the AdtPostgres wrapper, the instance ODBC wrapper AdtOdbc2 and the
 * static AdtOdbc. Each test connects and works on its own table. It then disconnects in a finally
 * block or through a using statement, so a failed assertion does not leave a connection open. The
 * ODBC test spreads its work over several separate connections, so a table made in one must be
 * visible to the next. Non-ASCII Polish text is stored and read back to check that the character
 * set survives the round trip.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using MivoZa;
using MivoZa.Extensions.AdtDataRow;
using Xunit;

namespace Tests.MivoZa
{
    /// <summary>Needs the MariaDB, PostgreSQL and unixODBC setup of .ci/run (see MivoZaEnv for the settings).</summary>
    public class DatabaseTests
    {
        [Fact]
        public void MySql_creates_fills_and_reads_a_table()
        {
            var db = new AdtMySql();
            db.Connect(MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbHost, MivoZaEnv.DbName);
            try
            {
                // Dropping the table first lets the test run again on a database left over from an
                // earlier run. The utf8mb4 character set lets the column hold the non-ASCII
                // letters checked below.
                db.ExecuteNonQuery("DROP TABLE IF EXISTS mivoza_mysql; CREATE TABLE mivoza_mysql (id INT, name VARCHAR(50)) CHARACTER SET utf8mb4");
                // ExecuteNonQuery returns the affected row count, so one multi-row INSERT reports
                // 2.
                Assert.Equal(2, db.ExecuteNonQuery("INSERT INTO mivoza_mysql VALUES (1, 'Łódź'), (2, 'Kraków')"));

                var dt = db.GetDataTable("SELECT id, name FROM mivoza_mysql ORDER BY id");

                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("Łódź", dt.Rows[0]["name"]);
                // Convert.ToInt32 absorbs whatever integer type the provider maps INT to.
                Assert.Equal(2, Convert.ToInt32(dt.Rows[1]["id"]));
            }
            finally { db.Disconnect(); }
        }

        [Fact]
        public void MySql_errors_come_back_as_plain_exceptions()
        {
            var db = new AdtMySql();
            // A failed login is expected as a plain Exception, and the same object must still be
            // able to connect afterwards with the right password.
            Assert.Throws<Exception>(() => db.Connect(MivoZaEnv.DbUser, "wrong-password", MivoZaEnv.DbHost, MivoZaEnv.DbName));
            db.Connect(MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbHost, MivoZaEnv.DbName);
            // The message must include the missing table's name, which shows that the server's
            // error text is carried through.
            Assert.Contains("mivoza_none", Assert.Throws<Exception>(() => db.ExecuteNonQuery("DELETE FROM mivoza_none")).Message);
            db.Disconnect();
        }

        [Fact]
        public void Postgres_returns_the_first_result_set_as_a_table()
        {
            var db = new AdtPostgres();
            db.connect(MivoZaEnv.DbHost, MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbName, MivoZaEnv.PgPort);
            try
            {
                // Of several statements in one command, only the SELECT returns rows, and its
                // result is the table expected back.
                var dt = db.getDataTable("CREATE TEMP TABLE t (id int, name text); INSERT INTO t VALUES (1, 'Gdańsk'), (2, 'Łódź'); SELECT id, name FROM t ORDER BY id");

                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("Gdańsk", dt.Rows[0]["name"]);
                // A statement with no result set makes getDataTable fail with
                // IndexOutOfRangeException rather than return an empty table.
                Assert.Throws<IndexOutOfRangeException>(() => db.getDataTable("DROP TABLE t"));
            }
            finally { db.disconnect(); }
            // Calling disconnect a second time must not throw, and afterwards conn is null.
            db.disconnect();
            Assert.Null(db.conn);
        }

        [Fact]
        public void Odbc_runs_parameterised_queries_and_uploads_a_file()
        {
            // Disposing at the end of the block closes this connection, so the created table must
            // be visible to the fresh connections opened below.
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(MivoZaEnv.DbHost, MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbName, false, MivoZaEnv.OdbcDriver);
                Assert.True(odbc.isConnectionOpen);
                odbc.executeQuery("DROP TABLE IF EXISTS mivoza_odbc");
                odbc.executeQuery("CREATE TABLE mivoza_odbc (id INT, name VARCHAR(50), data BLOB)");
            }
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(MivoZaEnv.DbHost, MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbName, false, MivoZaEnv.OdbcDriver);
                // The ? markers bind to the list in order, so the first row gets 1 and the Polish
                // name, while the second row is written literally.
                odbc.executeQuery("INSERT INTO mivoza_odbc (id, name) VALUES (?, ?), (2, 'b')",
                    new List<OdbcParameter> { new OdbcParameter("id", 1), new OdbcParameter("name", "Łódź") });
            }

            // AdtOdbc is static, so its connection is shared state. The finally block disconnects
            // it so that no open connection is left behind for other code.
            AdtOdbc.connectByConnectionstring($"Driver={MivoZaEnv.OdbcDriver};Server={MivoZaEnv.DbHost};UID={MivoZaEnv.DbUser};PWD={MivoZaEnv.DbPassword};Database={MivoZaEnv.DbName}");
            try
            {
                // uploadFile binds the byte array to the single ? and returns the affected row
                // count, 1 for the one row with id 1.
                Assert.Equal(1, AdtOdbc.uploadFile("UPDATE mivoza_odbc SET data = ? WHERE id = 1", new byte[] { 0, 1, 255 }));
                var dt = AdtOdbc.getDataTable("SELECT id, name, data FROM mivoza_odbc ORDER BY id");
                Assert.Equal(2, dt.Rows.Count);
                Assert.Equal("Łódź", dt.Rows[0]["name"]);
                // GetByteArray is an extension from MivoZa.Extensions.AdtDataRow. The values 0 and
                // 255 check that the bytes come back unaltered at both ends of the range.
                Assert.Equal(new byte[] { 0, 1, 255 }, dt.Rows[0].GetByteArray("data"));
            }
            finally { AdtOdbc.disconnect(); }

            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(MivoZaEnv.DbHost, MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbName, false, MivoZaEnv.OdbcDriver);
                var dt = odbc.getDataTable("SELECT name FROM mivoza_odbc WHERE id = ?", new List<OdbcParameter> { new OdbcParameter("id", 2) });
                Assert.Equal("b", dt.Rows[0]["name"]);
                Assert.Equal(2, odbc.getInt("SELECT COUNT(*) FROM mivoza_odbc"));
                // For a query that returns no rows, getInt yields 0 while getIntNullable yields
                // null.
                Assert.Equal(0, odbc.getInt("SELECT id FROM mivoza_odbc WHERE id = 99"));
                Assert.Null(odbc.getIntNullable("SELECT id FROM mivoza_odbc WHERE id = 99"));
            }
        }

        [Fact]
        public void Odbc_binds_only_the_parameters_of_the_current_query_and_reads_NULL_as_null()
        {
            using (var odbc = new AdtOdbc2())
            {
                odbc.connect(MivoZaEnv.DbHost, MivoZaEnv.DbUser, MivoZaEnv.DbPassword, MivoZaEnv.DbName, false, MivoZaEnv.OdbcDriver);
                // Running the same parameterised statement twice and then reading 7 shows that the
                // second call bound only its own value, not a parameter left from the first call.
                odbc.executeQuery("SET @mivoza = ?", new List<OdbcParameter> { new OdbcParameter("v", 5) });
                odbc.executeQuery("SET @mivoza = ?", new List<OdbcParameter> { new OdbcParameter("v", 7) });
                Assert.Equal(7, odbc.getIntNullable("SELECT @mivoza"));
                // executeQuery2 returns the scalar result. Getting 1 and then 2 shows that
                // parameters do not pile up across calls.
                Assert.Equal(1, odbc.executeQuery2("SELECT ?", new List<OdbcParameter> { new OdbcParameter("v", 1) }));
                Assert.Equal(2, odbc.executeQuery2("SELECT ?", new List<OdbcParameter> { new OdbcParameter("v", 2) }));

                // A database NULL comes back as C# null from both methods.
                Assert.Null(odbc.getIntNullable("SELECT NULL"));
                Assert.Null(odbc.executeQuery2("SELECT NULL", null));
            }
        }

        [Fact]
        public void Odbc_without_a_server_name_refuses_to_connect()
        {
            using (var odbc = new AdtOdbc2())
            {
                // Called with no arguments, connect must fail with exactly this message and leave
                // isConnectionOpen false.
                Assert.Equal("Podaj nazwę serwera", Assert.Throws<Exception>(() => odbc.connect()).Message);
                Assert.False(odbc.isConnectionOpen);
            }
        }
    }
}
