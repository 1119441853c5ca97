/*
 * Wraps one OdbcConnection per instance, with a single reused OdbcCommand and reader. A connect
 * overload must run first, because it creates both the connection and the command that every query
 * method reuses. Each query call then overwrites the timeout, CommandText and parameters before
 * executing. Results are either discarded or loaded fully into a DataTable, and the scalar helpers
 * read the first column of the first row. disconnect, which Dispose also calls, closes whichever
 * reader, command and connection exist.
 */
namespace MivoZa
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Odbc;
    using System.Linq;
    using System.Windows.Forms;

    public class AdtOdbc2 : IDisposable
    {
        /// <summary>
        /// Połączenie z bazą danych MS SQL.
        /// </summary>
        OdbcConnection DBConnection;

        /// <summary>
        /// Komenda do wykonania.
        /// </summary>
        OdbcCommand DBCommand;
        /// <summary>
        /// Reader do odczytu danych.
        /// </summary>
        OdbcDataReader DBReader;

        /// <summary>
        /// Values captured by the five-argument constructor for the parameterless connect(). After
        /// the empty constructor they stay null or false, and connect() then throws because the
        /// server name is blank.
        /// </summary>
        private readonly string serverName;
        private readonly string userId;
        private readonly string password;
        private readonly string database;
        private readonly bool trusteddConnection;

        public AdtOdbc2()
        {
        }

        public AdtOdbc2(string serverName, string userId, string password, string database, bool trusteddConnection)
        {
            this.serverName = serverName;
            this.userId = userId;
            this.password = password;
            this.database = database;
            this.trusteddConnection = trusteddConnection;
        }

        /// <summary>
        /// True only when a connection exists and its State is Open. It is false before any connect
        /// and after disconnect.
        /// </summary>
        public bool isConnectionOpen
        {
            get
            {
                if (DBConnection != null && DBConnection.State == ConnectionState.Open)
                    return true;
                else
                    return false;
            }
        }


        /// <summary>
        /// Creates the shared command that the query methods use. Calling a query before any
        /// connect fails with NullReferenceException on DBCommand.
        /// </summary>
        public void connectByConnectionstring(string connectionString)
        {
            DBConnection = new OdbcConnection(connectionString);
            DBConnection.Open();
            DBCommand = DBConnection.CreateCommand();
        }

        public void connect(MivoZa.Controls.AdtOdbcSettingsControl odbcSettingsControl)
        {
            connect(odbcSettingsControl.SQLServerName, odbcSettingsControl.SQLUserID, odbcSettingsControl.SQLPassword, odbcSettingsControl.SQLDatabase, odbcSettingsControl.SQLTrustedConnection, "{SQL Server}");
        }

        /// <summary>
        /// Nawiązuje połączenie z bazą danych.
        /// </summary>
        /// <param name="ServerName">Nazwa lub IP serwera bazy danych.</param>
        /// <param name="UserID">Nazwa uzytkownika bazy danych.</param>
        /// <param name="Password">Hasło użytkownika.</param>
        /// <param name="Database">Nazwa bazy danych.</param>
        public void connect(string ServerName = "", string UserID = "", string Password = "", string Database = "", bool TrustedConnection = true, string Driver = "{SQL Server}")
        {
            // A blank server name is rejected with an exception before any connection is
            // attempted.
            if (string.IsNullOrWhiteSpace(ServerName))
            {
                throw new Exception("Podaj nazwę serwera");
            }

            // In the trusted branch the string also carries 'Trusted_Connection=True', since
            // bool.ToString gives 'True'. Both branches include UID, PWD and Charset=cp1250.
            if (TrustedConnection)
                DBConnection = new OdbcConnection
                ("Driver=" + Driver + ";" +
                "Server=" + ServerName + ";" +
                "UID=" + UserID + ";" +
                "PWD=" + Password + ";" +
                "Database=" + Database + ";" +
                "Trusted_Connection=" + TrustedConnection.ToString() + ";" +
                "Charset=cp1250");
            else
                DBConnection = new OdbcConnection
                ("Driver=" + Driver + ";" +
                "Server=" + ServerName + ";" +
                "UID=" + UserID + ";" + "PWD=" + Password + ";" +
                "Database=" + Database + ";" +
                "Charset=cp1250");
            DBConnection.Open();
            DBCommand = DBConnection.CreateCommand();

        }

        /// <summary>
        /// Nawiązuje połączenie z bazą danych.
        /// </summary>

        public void connect()
        {
            // Connects with the constructor's values and the '{SQL Server}' driver.
            connect(serverName, userId, password, database, trusteddConnection, "{SQL Server}");
        }

        /// <summary>
        /// Wykonuje polecenie na bazie danych.
        /// </summary>
        /// <param name="sqlQuery">Polecenie do wykonania.</param>
        public void executeQuery(string sqlQuery)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 600;
            DBCommand.CommandText = sqlQuery;
            // Clears the parameters first, so any left on the shared command by an earlier call do
            // not bind to this statement.
            DBCommand.Parameters.Clear();
            DBCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// OdbcCommand binds parameters to '?' placeholders by position, so the list order must
        /// match sqlQuery. The finally block detaches the parameters from the shared command even
        /// when execution throws.
        /// </summary>
        public void executeQuery(string sqlQuery, List<OdbcParameter> parameters)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 600;

            DBCommand.Parameters.Clear();
            if (parameters != null)
            {
                DBCommand.Parameters.AddRange(parameters.ToArray());
            }

            DBCommand.CommandText = sqlQuery;
            try
            {
                DBCommand.ExecuteNonQuery();
            }
            finally
            {
                DBCommand.Parameters.Clear();
            }
        }

        /// <summary>
        /// Returns the first column of the first row as an int, or null when there are no rows or
        /// that value is DBNull. The value goes through ToString and then Convert.ToInt32, so 42 or
        /// '42' both give 42, while 4.5 throws FormatException.
        /// </summary>
        public int? executeQuery2(string sqlQuery, List<OdbcParameter> parameters)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 600;
            DBCommand.Parameters.Clear();

            if (parameters != null)
            {
                DBCommand.Parameters.AddRange(parameters.ToArray());
            }

            DBCommand.CommandText = sqlQuery;
            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();

            if (dataTable.Rows.Count > 0)
            {
                if (dataTable.Rows[0][0] == DBNull.Value)
                    return null;
                return Convert.ToInt32(dataTable.Rows[0][0].ToString());
            }
            return null;
        }



        /// <summary>
        /// Zwraca DataTable wypełnioną danymi z bazy danych
        /// </summary>
        /// <param name="sqlQuery">polecenie SQL</param>
        /// <returns>DataTable</returns>
        public DataTable getDataTable(string sqlQuery)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 6000;
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();
            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();
            return dataTable;
        }

        /// <summary>
        /// Zwraca DataTable wypełnioną danymi z bazy danych
        /// </summary>
        /// <param name="sqlQuery">polecenie SQL</param>
        /// <returns>DataTable</returns>
        public DataTable getDataTable(string sqlQuery, List<OdbcParameter> parameters)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 6000;
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();

            // A null list and an empty list both run the statement without parameters.
            if (parameters != null && parameters.Any())
            {
                DBCommand.Parameters.AddRange(parameters.ToArray());
            }

            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();
            return dataTable;
        }

        /// <summary>
        /// Works like executeQuery2, but with a 6000-second timeout instead of 600, and parameters
        /// are optional.
        /// </summary>
        public int? getIntNullable(string sqlQuery, List<OdbcParameter> parameters = null)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 6000;
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();

            if (parameters != null && parameters.Any())
            {
                DBCommand.Parameters.AddRange(parameters.ToArray());
            }

            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();

            if (dataTable.Rows.Count > 0)
            {
                if (dataTable.Rows[0][0] == DBNull.Value)
                    return null;
                return Convert.ToInt32(dataTable.Rows[0][0].ToString());
            }
            return null;
        }

        public int getInt(string sqlQuery)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 6000;
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();
            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();

            if (dataTable.Rows.Count > 0)
            {
                // Returns 0 when there are no rows. A DBNull first cell turns into an empty
                // string, which makes Convert.ToInt32 throw FormatException.
                return Convert.ToInt32(dataTable.Rows[0][0].ToString());
            }
            return 0;
        }

        /// <summary>
        /// Zakończenie połączenia z bazą danych
        /// </summary>
        public void disconnect()
        {
            // Each member is null-checked, so disconnect can run before any connect. The fields
            // keep their references afterwards, and isConnectionOpen reports false once the
            // connection is closed.
            if (DBReader != null)
                DBReader.Close();
            if (DBCommand != null)
                DBCommand.Dispose();
            if (DBConnection != null)
                DBConnection.Close();
        }

        /// <summary>
        /// Allows use in a using block, releasing the reader, command and connection through
        /// disconnect.
        /// </summary>
        public void Dispose()
        {
            disconnect();
        }
    }
}
