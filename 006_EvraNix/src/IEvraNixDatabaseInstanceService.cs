/*
 * Describes query-based database access: GetDataTable returns rows and ExecuteNonQuery returns an
 * int. Both take optional parameters and a timeout, plus a flag that runs the text as a stored
 * procedure.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvraNix
{
    public interface IEvraNixDatabaseInstanceService
    {
        DataTable GetDataTable(string query, IEnumerable<SqlParameter> sqlParameterList = null, int? commandTimeout = null, bool storedProcedure = false);
        int ExecuteNonQuery(string query, IEnumerable<SqlParameter> sqlParameterList = null, int? commandTimeout = null, bool storedProcedure = false);
        string ConnectionString { get; }
    }
}
