namespace MivoZa
{
    using System.Data;
    using System.Data.Odbc;

    /// <summary>
    /// All members are static, so the whole process shares one connection, command and reader.
    /// Calling connect again replaces them.
    /// </summary>
    public class AdtOdbc
    {
        /// <summary>
        /// Połączenie z bazą danych MS SQL.
        /// </summary>
        static OdbcConnection DBConnection;
        /// <summary>
        /// Komenda do wykonania.
        /// </summary>
        static OdbcCommand DBCommand;
        /// <summary>
        /// Reader do odczytu danych.
        /// </summary>
        static OdbcDataReader DBReader;

        public static string connectionString
        {
            get
            {
                if (DBConnection.ConnectionString != null) return DBConnection.ConnectionString;
                return string.Empty;
            }
        }

        public static bool isConnectionOpen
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
        /// Always uses the "{SQL Server}" driver, whatever the control holds.
        /// </summary>
        public static void connect(MivoZa.Controls.AdtOdbcSettingsControl odbcSettingsControl)
        {
            connect(odbcSettingsControl.SQLServerName, odbcSettingsControl.SQLUserID,
                    odbcSettingsControl.SQLPassword, odbcSettingsControl.SQLDatabase,
                    odbcSettingsControl.SQLTrustedConnection, "{SQL Server}");
        }

        public static void connect(string ServerName = "", string UserID = "", string Password = "", string Database = "", bool TrustedConnection = true, string Driver = "{SQL Server}")
        {
            // Trusted_Connection=True asks the SQL Server driver for Windows authentication.
            if (TrustedConnection)
                DBConnection = new OdbcConnection
                ("Driver=" + Driver + ";" +
                "Server=" + ServerName + ";" +
                "UID=" + UserID + ";" +
                "PWD=" + Password + ";" +
                "Database=" + Database + ";" +
                "Trusted_Connection=" + TrustedConnection.ToString());
            else
                DBConnection = new OdbcConnection
                ("Driver=" + Driver + ";" +
                "Server=" + ServerName + ";" +
                "UID=" + UserID + ";" + "PWD=" + Password + ";" +
                "Database=" + Database);

            DBConnection.Open();
            // This one command is reused for every later query. Each call overwrites its text and
            // timeout.
            DBCommand = DBConnection.CreateCommand();
        }

        public static void connectByConnectionstring(string connectionString)
        {
            DBConnection = new OdbcConnection(connectionString);
            DBConnection.Open();
            DBCommand = DBConnection.CreateCommand();
        }

        /// <summary>
        /// Wykonuje polecenie na bazie danych.
        /// </summary>
        /// <param name="sqlQuery">Polecenie do wykonania.</param>
        public static void executeQuery(string sqlQuery)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 600;
            // CommandTimeout is in seconds, so 600 is 10 minutes.
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();
            // Runs the statement and closes the reader at once, discarding any rows.
            DBReader = DBCommand.ExecuteReader();
            DBReader.Close();
        }
        /// <summary>
        /// Upload pliku do bazy danych
        /// </summary>
        /// <param name="sqlQuery"></param>
        /// <param name="file"></param>
        /// <returns>  Gdy sukcesem zostanie wykonanie polecenia, metoda zwraca ilość zmienionych wierszy. Pozostałe operacje, takie jak SELECT, będą miały wartość zwracaną -1.</returns>
        public static int uploadFile(string sqlQuery, byte[] file)
        {

            DBCommand = DBConnection.CreateCommand();

            // ODBC binds parameters by position, not by name, so sqlQuery must hold a single "?"
            // marker for the file bytes.
            DBCommand.Parameters.Add(new OdbcParameter("@plik", file));

            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 60000;
            // The timeout of 60000 seconds is about 16.7 hours.
            DBCommand.CommandText = sqlQuery;

            return DBCommand.ExecuteNonQuery();
        }


        /// <summary>
        /// Zwraca DataTable wypełnioną danymi z bazy danych
        /// </summary>
        /// <param name="sqlQuery">polecenie SQL</param>
        /// <returns>DataTable</returns>
        public static DataTable getDataTable(string sqlQuery)
        {
            // Ustawianie czasu wykonywania polecenia.
            DBCommand.CommandTimeout = 6000;
            // The timeout of 6000 seconds is 100 minutes.
            DBCommand.CommandText = sqlQuery;
            DBCommand.Parameters.Clear();
            DBReader = DBCommand.ExecuteReader();
            DataTable dataTable = new DataTable();
            dataTable.Load(DBReader);
            DBReader.Close();
            return dataTable;
        }



        /// <summary>
        /// Zakończenie połączenia z bazą danych
        /// </summary>
        public static void disconnect()
        {
            // The reader is closed first because an open reader keeps the connection busy.
            if (DBReader != null)
                DBReader.Close();
            if (DBCommand != null)
                DBCommand.Dispose();
            if (DBConnection != null)
                DBConnection.Close();
        }
    }
}
