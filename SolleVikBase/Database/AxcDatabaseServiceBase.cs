using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SolleVikBase.Database
{
    /// <summary>
    /// Runs SQL against the ERP database over SqlClient.
    /// </summary>
    public static class AxcDatabaseServiceBase
    {
        /// <summary>
        /// Runs preExecutionSql (when given) and then the query on one connection and returns the
        /// rows of the query. With throwApplicationExceptions a failure is thrown; otherwise it is
        /// written to the console and null is returned.
        /// </summary>
        public static DataTable ExecuteSQL(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null, bool throwApplicationExceptions = false)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString ?? AxcServiceBase.ConnectionString))
                {
                    connection.Open();
                    if (!string.IsNullOrWhiteSpace(preExecutionSql))
                    {
                        using (var preCommand = new SqlCommand(preExecutionSql, connection))
                        {
                            if (commandTimeout.HasValue) preCommand.CommandTimeout = commandTimeout.Value;
                            preCommand.ExecuteNonQuery();
                        }
                    }
                    using (var command = new SqlCommand(query, connection))
                    {
                        command.CommandType = storedProcedure ? CommandType.StoredProcedure : CommandType.Text;
                        if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                        if (sqlParameterList != null) command.Parameters.AddRange(sqlParameterList.ToArray());
                        try
                        {
                            var table = new DataTable();
                            using (var adapter = new SqlDataAdapter(command))
                            {
                                adapter.Fill(table);
                            }
                            return table;
                        }
                        finally
                        {
                            // The caller's parameters may be used again in another command.
                            command.Parameters.Clear();
                        }
                    }
                }
            }
            catch (Exception ex) when (!throwApplicationExceptions)
            {
                Console.WriteLine(ex);
                return null;
            }
        }
    }
}
