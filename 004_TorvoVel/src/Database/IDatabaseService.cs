/*
 * Runs SQL through SqlClient with an optional parameter list, reading a string, an int, a nullable
 * int or a DataTable, or executing commands.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using TorvoVel.Configuration;

namespace TorvoVel.Database
{
    public interface IDatabaseService
    {
        string GetString(string query, List<SqlParameter> sqlParameterList = null);
        int GetInt(string query, List<SqlParameter> sqlParameterList = null);
        int? GetIntNullable(string query, List<SqlParameter> sqlParameterList = null);
        /// <summary>
        /// ExecuteCommand and GetDataTable can also take a timeout, another connection string, a
        /// stored-procedure switch and SQL to run first; each defaults to null or false.
        /// </summary>
        void ExecuteCommand(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null);
        System.Data.DataTable GetDataTable(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null);
        int ExecuteNonQuery(string sql, List<SqlParameter> sqlParameterList);
    }
}
