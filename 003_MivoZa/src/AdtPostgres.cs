/*
 * Keeps one PostgreSQL connection in the public conn field and runs queries on it. connect builds
 * a connection string from its parameters and opens it, first closing any earlier connection
 * through disconnect. getDataTable needs connect to have run first, fills a fresh DataSet with the
 * query result and returns its first table. disconnect closes conn and sets it to null.
 */
using Npgsql;
using System;
using System.Data;


namespace MivoZa
{
    // https://www.npgsql.org/index.html
    public class AdtPostgres
    {
        #region [D] NpgsqlConnection
        /// <summary>
        /// Połącznie
        /// </summary>
        public NpgsqlConnection conn;

        #endregion

        public void connect(String ServerName = "", String UserID = "", String Password = "", String Database = "", int port = 5432)
        {
            if (conn != null)
            {
                this.disconnect();
            }

            conn = new NpgsqlConnection("Server=" + ServerName + ";Port=" + port + ";User Id=" + UserID + ";Password=" + Password + ";Database=" + Database + ";");
            conn.Open();
        }

        /// <summary>
        /// Zwraca wynik w postaci DataTable
        /// </summary>
        /// <param name="sqlQuery">Zapytanie Sql</param>
        /// <returns></returns>
        public DataTable getDataTable(String sqlQuery)
        {
            NpgsqlDataAdapter da = new NpgsqlDataAdapter(sqlQuery, conn);
            DataSet ds = new DataSet();
            ds.Reset();
            da.Fill(ds);
            // Only the first result table is returned; any further tables from the same query are
            // dropped.
            return ds.Tables[0];
        }

        public void disconnect()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }
    }
}
