/*
 * Opens a SQL Server connection to the server and database that cdn_api.XLPolaczenie reports,
 * picks the credentials from the loaded settings, and keeps that connection for all later
 * commands. ExecuteNonQuery runs a statement straight away and reopens the shared connection if
 * needed. setSqlString prepares a command, and get runs it and returns a reader, closing the
 * previous reader first.
 */
using System;
using cdn_api;
using System.Data;
using System.Data.SqlClient;

namespace RenbeTec
{
    public class Database
    {
        /// <summary>
        /// Filled in by cdn_api.XLPolaczenie; its Serwer and Baza become the data source and
        /// catalog.
        /// </summary>
        public XLPolaczenieInfo_20251 polaczenie;

        private string sqlString;
        public SqlConnection sqlConnection;
        public SqlCommand cmd;
        /// <summary>
        /// Kept so the next get can close it, since a second reader on the same connection cannot
        /// run while this one is open.
        /// </summary>
        private SqlDataReader rdr;

        public Database()
        {
            try
            {
                // If loading fails, the error is printed and the constructor returns early, so
                // polaczenie and sqlConnection stay null.
                RalroZa.Settings.loadSettings();
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                return;
            }

            #region <<PolaczenieDoBazy>>

            polaczenie = new XLPolaczenieInfo_20251();
            polaczenie.Wersja = 20251;
            cdn_api.cdn_api.XLPolaczenie(polaczenie);

            try
            {
                // Trusted connection comes first. Otherwise an empty user ID falls back to fixed
                // built-in credentials, an empty password pairs the user ID with integrated
                // security, and a user ID with a password uses SQL login.
                if (RalroZa.Settings.SQLTrustedConnection == true)
                {
                    sqlConnection = new SqlConnection("Data Source=" + polaczenie.Serwer + ";Initial Catalog=" + polaczenie.Baza + ";Trusted_Connection=True");
                }
                else
                {
                    if (RalroZa.Settings.SQLUserID == null || RalroZa.Settings.SQLUserID.Length == 0)
                    {
                        sqlConnection = new SqlConnection("Data Source=" + polaczenie.Serwer + ";Initial Catalog=" + polaczenie.Baza + ";User ID=CDNXLADO;Password=cdn");
                    }
                    else
                    if (RalroZa.Settings.SQLPassword == null || RalroZa.Settings.SQLPassword.Length == 0)
                    {
                        sqlConnection = new SqlConnection("Data Source=" + polaczenie.Serwer + ";Initial Catalog=" + polaczenie.Baza + ";User ID=" + RalroZa.Settings.SQLUserID + ";Trusted_Connection=True");
                    }
                    else
                    {
                        sqlConnection = new SqlConnection("Data Source=" + polaczenie.Serwer + ";Initial Catalog=" + polaczenie.Baza + ";User ID=" + RalroZa.Settings.SQLUserID + ";Password=" + RalroZa.Settings.SQLPassword);
                    }
                }
                sqlConnection.Open();
                Console.WriteLine("Stan połączenia do bazy danych: " + sqlConnection.State.ToString());
            }
            catch (Exception exception)
            {
                throw exception;
            }
            #endregion
        }

        public int ExecuteNonQuery(string sql)
        { 
            SqlConnection cn = sqlConnection;
            SqlCommand cmd = new SqlCommand(sql, cn);
            // Opens only when the connection is neither open nor connecting, so a closed shared
            // connection is reopened before the statement runs.
            if(cn.State!=ConnectionState.Open && cn.State != ConnectionState.Connecting)
            {
                cn.Open();
            }          
            return cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Must run before get, which executes the command built here.
        /// </summary>
        public void setSqlString(string sql)
        {
            sqlString = sql;
            cmd = new SqlCommand();
            cmd.Connection = sqlConnection;
            cmd.CommandText = sqlString;
        }
        public SqlDataReader get()
        {
            if (rdr != null)
            {
                if (!rdr.IsClosed)
                {
                    rdr.Close();
                }
            }
            rdr = cmd.ExecuteReader();
            return rdr;
        }


    }
}
