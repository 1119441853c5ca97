/*
 * Keeps one MySqlConnection per instance and runs text SQL on it. Connect or Open must be called
 * first to set the connection string and open the connection. ExecuteReader, ExecuteNonQuery and
 * GetDataTable then create a new command on that connection for each query, and Disconnect closes
 * it. Failures on open are rethrown as plain Exceptions with the original message and inner
 * exception.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace MivoZa
{
    public class AdtMySql
    {
        #region Pola

        MySqlConnection SQLConn = new MySqlConnection();

        #endregion


        #region Metody
        /// <summary>
        /// Nawiązuje połączenie z bazą danych MySQL.
        /// </summary>
        /// <param name="UID"></param>
        /// <param name="PASS"></param>
        /// <param name="ServerAddr"></param>
        /// <param name="dbName">nazwa Schematu</param>
        public void Connect(string UID, string PASS, string ServerAddr, string dbName)
        {
            SQLConn.ConnectionString = "Server=" + ServerAddr + ";" + "Database=" +
            dbName + ";Uid=" + UID + ";Pwd=" + PASS + ";";

            try
            {
                SQLConn.Open();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }

        public void Open(string connectionString)
        {
            SQLConn.ConnectionString = connectionString;

            try
            {
                SQLConn.Open();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message, ex.InnerException);
            }
        }


        public void Disconnect()
        {
            SQLConn.Close();
        }


        public MySqlDataReader ExecuteReader(string query)
        { //Create command object. 

            MySqlCommand SQLComm = SQLConn.CreateCommand();
            SQLComm.CommandText = query;

            try
            {
                // The reader stays open on the shared connection until the caller closes it. A
                // MySqlException is rethrown as a plain Exception carrying only its message.
                return SQLComm.ExecuteReader();
            }
            catch (MySqlException ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public int ExecuteNonQuery(string query)
        { //Create command object. 

            MySqlCommand SQLComm = SQLConn.CreateCommand();
            SQLComm.CommandText = query;

            try
            {
                return SQLComm.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
        }

        public DataTable GetDataTable(string query)
        {
            MySqlDataReader dataReader = ExecuteReader(query);

            DataTable dataTable = new DataTable();
            // DataTable.Load reads every row of the reader, so the whole result is in memory when
            // the method returns.
            dataTable.Load(dataReader);
            return dataTable;
        }
        #endregion
    }
}
