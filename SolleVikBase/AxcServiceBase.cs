using System.Data.SqlClient;

namespace SolleVikBase
{
    /// <summary>
    /// Connection of the services to the ERP's SQL database, shared by the whole process. The
    /// connection string is the one set explicitly or, when none is set, the one built from the
    /// server, database and credentials below.
    /// </summary>
    public static class AxcServiceBase
    {
        private static string _connectionString;

        public static string SqlServerName;
        public static string SqlDatabase;
        public static string SqlUserID;
        public static string SqlUserPassword;
        public static bool SqlTrustedConnection = true;

        public static string ConnectionString
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(_connectionString))
                {
                    return _connectionString;
                }
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = SqlServerName ?? string.Empty,
                    InitialCatalog = SqlDatabase ?? string.Empty,
                    IntegratedSecurity = SqlTrustedConnection
                };
                if (!SqlTrustedConnection)
                {
                    builder.UserID = SqlUserID ?? string.Empty;
                    builder.Password = SqlUserPassword ?? string.Empty;
                }
                return builder.ConnectionString;
            }
            set { _connectionString = value; }
        }
    }
}
