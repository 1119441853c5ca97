/*
 * Runs SQL text or stored procedures against a SQL Server database named by a connection string
 * fixed at construction. Each call opens its own connection, applies the optional command type,
 * timeout and parameters, then either reads rows into a DataTable or returns an affected-row
 * count. No connection is held between calls, so calls need no set order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix
{
    public class EvraNixDatabaseInstanceService : IEvraNixDatabaseInstanceService
    {
        private readonly string connectionString;

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public EvraNixDatabaseInstanceService(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public DataTable GetDataTable(string query,
            IEnumerable<SqlParameter> sqlParameterList = null,
            int? commandTimeout = null,
            bool storedProcedure = false)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                // The surrounding using disposes the connection even if opening or filling throws.
                conn.Open();
                var table = new DataTable();

                var cmd = new SqlCommand(query, conn);
                var adapter = new SqlDataAdapter(cmd);

                if (storedProcedure)
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                }

                if (commandTimeout.HasValue)
                {
                    // The timeout is in seconds; when null, SqlCommand keeps its default of 30
                    // seconds.
                    cmd.CommandTimeout = commandTimeout.Value;
                }

                if (sqlParameterList != null)
                {
                    // The sequence is enumerated once here; SqlClient throws if a SqlParameter
                    // object is still attached to another command.
                    cmd.Parameters.AddRange(sqlParameterList.ToArray());
                }

                try
                {
                    // Fill reads every returned row into memory before the method returns.
                    adapter.Fill(table);
                }
                finally
                {
                    conn.Close();
                    adapter.Dispose();
                }

                return table;
            }
        }

        public int ExecuteNonQuery(string query, IEnumerable<SqlParameter> sqlParameterList = null,
            int? commandTimeout = null, bool storedProcedure = false)
        {
            using (var conn = new SqlConnection(connectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand(query, conn))
                {
                    if (commandTimeout != null)
                    {
                        cmd.CommandTimeout = commandTimeout.Value;
                    }

                    if (storedProcedure)
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                    }

                    if (sqlParameterList != null)
                    {
                        cmd.Parameters.AddRange(sqlParameterList.ToArray());
                    }

                    // This is the affected-row count; SELECT statements, or batches under SET
                    // NOCOUNT ON, yield -1.
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
