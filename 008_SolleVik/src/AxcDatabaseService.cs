using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SolleVik.Database;
using SolleVikBase.Database;

namespace SolleVik
{
    /// <summary>
    /// Used to execute queries in the database.
    /// </summary>
    public static class AxcDatabaseService
    {
        private static DataClassesXLDataContext _xLDataBase;

        /// <summary>
        /// Returns the default instance of the <see cref="DataClassesXLDataContext"/> class.
        /// </summary>
        public static DataClassesXLDataContext XLDataBase
        {
            get
            {
                // Every read of this property creates a new context and overwrites the field, so
                // two reads never share a context or its change tracking. None of these contexts
                // are disposed here.
                _xLDataBase = GetXLDataBase();
                return _xLDataBase;
            }
        }

        /// <summary>
        /// Returns an instance of the <see cref="DataClassesXLDataContext"/> class.
        /// </summary>
        /// <param name="disableObjectTracking">Disable tracking the object. Recommended for performance optimization when you don't need to update the data.</param>
        public static DataClassesXLDataContext GetXLDataBase(bool disableObjectTracking = false)
        {
            DataClassesXLDataContext xlDatabase = new DataClassesXLDataContext(AxcService.ConnectionString);
            if (disableObjectTracking == true)
            {
                // Without object tracking the context cannot submit changes, so an instance made
                // this way is for reads and direct commands only.
                xlDatabase.ObjectTrackingEnabled = false;
            }
            return xlDatabase;
        }

        /// <summary>
        /// Executes an SQL command. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="command">SQL command with parameter place holders, e.g. {0}.</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static int ExecuteCommand(string command, params object[] parameters)
        {
            // The command runs on a new, undisposed context from XLDataBase. The {0}-style
            // placeholders are turned into parameters by LINQ to SQL, but any text joined into the
            // command string is not.
            return XLDataBase.ExecuteCommand(command, parameters);
        }

        /// <summary>
        /// Executes an SQL command in a new <see cref="DataClassesXLDataContext"/> instance. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="command">SQL command with parameter place holders, e.g. {0}.</param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static int ExecuteCommandInstance(string command, params object[] parameters)
        {
            // Tracking is switched off because ExecuteCommand does not need it. The using block
            // disposes the context once the command finishes.
            using (DataClassesXLDataContext instance = GetXLDataBase(true))
            {
                return instance.ExecuteCommand(command, parameters);
            }
        }

        /// <summary>
        /// Returns a single int value from the database query. <para/>
        /// Returns 0 if no results were found. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static int GetInt(string query)
        {
            // FirstOrDefault returns 0 both for an empty result and for a real 0, so callers
            // cannot tell the two apart. The query text is sent as-is, with no parameters.
            return XLDataBase.ExecuteQuery<int>(query).FirstOrDefault();
        }

        /// <summary>
        /// Returns a single decimal value from the database query. <para/>
        /// Returns 0 if no results were found. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static decimal GetDecimal(string query)
        {
            return XLDataBase.ExecuteQuery<decimal>(query).FirstOrDefault();
        }

        /// <summary>
        /// Returns a single DateTime value from the database query. <para/>
        /// Returns DateTime.MinValue if no results were found. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DateTime GetDate(string query)
        {
            // An empty result gives DateTime.MinValue, which SQL Server's datetime type cannot
            // store, so it should not be written back unchecked.
            return XLDataBase.ExecuteQuery<DateTime>(query).FirstOrDefault();
        }

        /// <summary>
        /// Returns a single nullable DateTime value from the database query. <para/>
        /// Returns null if no results were found. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static DateTime? GetDateNullable(string query)
        {
            // Null here can mean either no row or a row whose value is NULL.
            return XLDataBase.ExecuteQuery<DateTime?>(query).FirstOrDefault();
        }

        /// <summary>
        /// Returns a single value from the database query as a T type. <para/>
        /// Returns the default value of T if no results were found. <para/>
        /// REMEMBER ABOUT EVENTUAL SQL INJECTIONS.
        /// </summary>
        /// <remarks>
        /// Ensure the T matches the returned type ex: "SELECT COUNT (*)" = "int", "SELECT CAST(s.YourColumn AS DATETIME2)" = "DateTime", etc.
        /// </remarks>
        /// <typeparam name="T"></typeparam>
        /// <param name="query"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>        
        public static T GetScalar<T>(string query, params object[] parameters)
        {
            // With no parameters the query goes through the overload without arguments, so any
            // braces in the SQL text are not read as placeholders.
            if (parameters == null || parameters.Length == 0)
            {
                return XLDataBase.ExecuteQuery<T>(query).FirstOrDefault();
            }
            // A column type that does not match T fails when the row is read, not when the query
            // is built.
            return XLDataBase.ExecuteQuery<T>(query, parameters).FirstOrDefault();
        }

        /// <summary>
        /// Returns true if any results were returned.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sqlParameterList">List of non-optional SQL parameters, e.g. IN ('PARAM_1', 'PARAM_2'). Must not be <see langword="null"/> when <see cref="storedProcedure"/> equals <see langword="true"/>. Parameters must keep the same name as the one used in the query. The method is victim to SQL injection if this parameter is not used.</param>
        /// <param name="commandTimeout">Number of seconds to execute a query. Default value is 30 seconds. 0 can be used to disable timeout.</param>
        /// <param name="connectionString">Use the specified connection string or leave <see langword="null"/> to use the default AXC connection string.</param>
        /// <param name="storedProcedure">Set <see langword="true"/> when it's a call for the stored procedure or <see langword="false"/> for the select statement or update.</param>
        /// <param name="preExecutionSql">Command to be executed before the main query. E.g. stored procedures creation/acessing before the execution, etc.</param>
        /// <returns></returns>
        public static bool Exists(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null)
        {
            DataTable resultDataTable = AxcDatabaseServiceBase.ExecuteSQL(query, sqlParameterList, commandTimeout, connectionString, storedProcedure, preExecutionSql, throwApplicationExceptions: true);
            // Null and zero rows both count as "not found". Failures are thrown rather than turned
            // into false, because throwApplicationExceptions is true.
            return ((resultDataTable != null) && (resultDataTable.Rows.Count > 0));
        }

        /// <summary>
        /// Returns a <see langword="DataTable"/> object from the executed SQL statement.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sqlParameterList">List of non-optional SQL parameters, e.g. IN ('PARAM_1', 'PARAM_2'). Must not be <see langword="null"/> when <see cref="storedProcedure"/> equals <see langword="true"/>. Parameters must keep the same name as the one used in the query. The method is victim to SQL injection if this parameter is not used.</param>
        /// <param name="commandTimeout">Number of seconds to execute a query. Default value is 30 seconds. 0 can be used to disable timeout.</param>
        /// <param name="connectionString">Use the specified connection string or leave <see langword="null"/> to use the default AXC connection string.</param>
        /// <param name="storedProcedure">Set <see langword="true"/> when it's a call for the stored procedure or <see langword="false"/> for the select statement or update.</param>
        /// <param name="preExecutionSql">Command to be executed before the main query. E.g. stored procedures creation/acessing before the execution, etc.</param>
        public static DataTable GetDataTable(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null)
        {
            return AxcDatabaseServiceBase.ExecuteSQL(query, sqlParameterList, commandTimeout, connectionString, storedProcedure, preExecutionSql, throwApplicationExceptions: true);
        }

        /// <summary>
        /// Executes an SQL statement.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="sqlParameterList">List of non-optional SQL parameters, e.g. IN ('PARAM_1', 'PARAM_2'). Must not be <see langword="null"/> when <see cref="storedProcedure"/> equals <see langword="true"/>. Parameters must keep the same name as the one used in the query. The method is victim to SQL injection if this parameter is not used.</param>
        /// <param name="commandTimeout">Number of seconds to execute a query. Default value is 30 seconds. 0 can be used to disable timeout.</param>
        /// <param name="connectionString">Use the specified connection string or leave <see langword="null"/> to use the default AXC connection string.</param>
        /// <param name="storedProcedure">Set <see langword="true"/> when it's a call for the stored procedure or <see langword="false"/> for the select statement or update.</param>
        /// <param name="preExecutionSql">Command to be executed before the main query. E.g. stored procedures creation/acessing before the execution, etc.</param>
        public static void ExecuteCommand(string query, List<SqlParameter> sqlParameterList = null, int? commandTimeout = null, string connectionString = null, bool storedProcedure = false, string preExecutionSql = null)
        {
            // Any result table is thrown away, so use GetDataTable when the rows are needed.
            AxcDatabaseServiceBase.ExecuteSQL(query, sqlParameterList, commandTimeout, connectionString, storedProcedure, preExecutionSql, throwApplicationExceptions: true);
        }

        /// <summary>
        /// Convert an SQL single parameter list separated by <see cref="separator"/> to multiple parameters. E.g. ('PARAM_1', 'PARAM_2', 'PARAM_3') can be converted to @ParameterIn_XXXXX1, @ParameterIn_XXXXX2, ParameterIn_XXXXX3 and this parameters can be used as a WHERE IN statement.
        /// </summary>
        /// <remarks>
        /// Use parameterList to apply it in sqlParameterList;
        /// </remarks>
        /// <param name="separatedList">Separated list e.g ('PARAM_1', 'PARAM_2', 'PARAM_3').</param>
        /// <param name="parameterList">Returned parameter string list e.g. @ParameterIn_XXXXX1, @ParameterIn_XXXXX2, ParameterIn_XXXXX3 that can be attached to <see langword="IN"/> statement.</param>
        /// <param name="separator">String delimiter.</param>
        public static List<SqlParameter> ConvertSqlINListToParameterList(string separatedList, out string parameterList, char separator = ',')
        {
            // The out parameter must be assigned on every path, including the early return below.
            parameterList = string.Empty;

            List<SqlParameter> resultParameters = new List<SqlParameter>();

            // For null, empty or whitespace-only input, parameterList stays empty and no
            // parameters are returned. The caller must not build "IN ()" from that, because it is
            // invalid SQL.
            if (string.IsNullOrWhiteSpace(separatedList) == true)
            {
                return resultParameters;
            }

            // Whitespace is trimmed around each item, but quotes are not removed. "'A', 'B'"
            // therefore gives the values 'A' and 'B' with their quote characters included. Empty
            // items stay as empty-string parameters, for example the trailing comma in "A,B,"
            // gives three parameters: "A", "B" and "".
            IEnumerable<string> trimmedList = separatedList.Split(separator).Select(p => p.Trim());
            List<string> singleParameterList = new List<string>();

            foreach (string item in trimmedList)
            {
                // Each item gets its own GUID-based name, so parameter names never collide, even
                // when one query holds several IN lists or the same value appears twice. The 32
                // hex digits make each name long, so a very long list produces a long SQL text.
                string uniqueString = Guid.NewGuid().ToString().Replace("-", string.Empty);
                string parameterName = string.Format("@ParameterIn_{0}", uniqueString);

                // Duplicate values are kept as separate parameters; the IN clause still matches
                // each row once, so removing duplicates is not needed for correctness.
                resultParameters.Add(new SqlParameter(parameterName, item));
                singleParameterList.Add(parameterName);
            }

            // The names are joined with a bare comma, so "A, B" yields
            // "@ParameterIn_<guid1>,@ParameterIn_<guid2>". The caller wraps this in IN ( ... ) and
            // must pass the returned list as sqlParameterList, or the placeholders stay unbound.
            parameterList = string.Join(",", singleParameterList);

            return resultParameters;
        }
    }
}
