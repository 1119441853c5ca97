using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace EvraNix
{
    public class EvraNixSQLNotifierExternalEvent : IDisposable
    {
        public DataTable RegisterDependencyWorker()
        {
            // Watches for delayed external events that are not yet executed. The SQL text must
            // remain a query that SqlDependency accepts, or the notification fires at once as
            // invalid.
            StringBuilder sb = new StringBuilder();
            //Dla tuch jako pierwszy jest ExecutionStatus ( indeks clastered)
            sb.Append(@"SELECT  [WelbelioWF].[ExternalEvent].[Id]
                                  ,[WelbelioWF].[ExternalEvent].[ExternalSystemActionId]
                                  ,[WelbelioWF].[ExternalEvent].[ObjectId]
                                  ,[WelbelioWF].[ExternalEvent].[ObjectType]
                                  ,[WelbelioWF].[ExternalEvent].[SystemUserId]
                                  ,[WelbelioWF].[ExternalEvent].[Created]
                                  ,[WelbelioWF].[ExternalEvent].[SystemUsername]
                                  ,[WelbelioWF].[ExternalEvent].[EventUserId]
                                  ,[WelbelioWF].[ExternalEvent].[Object2Id]
                                  ,[WelbelioWF].[ExternalEvent].[ObjectType2Id]
	                              ,[WelbelioWF].[ExternalEvent].[TransactionId]
	                              ,[WelbelioWF].[ExternalEvent].[DelayExecution]
	                              ,[WelbelioWF].[ExternalEvent].[ExecutionStatus]
                              FROM [WelbelioWF].[ExternalEvent]
                              where 
                              [WelbelioWF].[ExternalEvent].[DelayExecution] = 1 AND
                              [WelbelioWF].[ExternalEvent].[ExecutionStatus] IS NULL");

            using (SqlConnection connection = new SqlConnection(EvraNixDatabaseService.ConnectionString))
            {
                SqlCommand command = new SqlCommand(sb.ToString(), connection);
                // Clears any earlier notification request, so the SqlDependency created next is
                // the only subscription bound to the command.
                command.Notification = null;

                // The dependency must be created and subscribed before the command runs; a change
                // that happens before execution is not reported.
                SqlDependency dependency = new SqlDependency(command);
                dependency.OnChange += new OnChangeEventHandler(dependency_OnChange);

                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                try
                {
                    DataTable dt = new DataTable();
                    // CloseConnection closes the connection when the reader closes, and the using
                    // block disposes it in any case.
                    dt.Load(command.ExecuteReader(CommandBehavior.CloseConnection));
                    return dt;
                }
                catch
                {
                    // A failed query is passed on to the caller, since the notification may not
                    // be registered.
                    throw;
                }
            }
        }

        /// <param name="connectionString">Jeżeli pusty wczytany będzie z konfiguracji
        /// Trzeba włączyć święte obsługi brokera SSB w bazie (oddzielnie w 2012 i nowszych): ALTER DATABASE SEED SET ENABLE_BROKER;ALTER DATABASE zssdb SET TRUSTWORTHY ON;</param>
        public EvraNixSQLNotifierExternalEvent(string connectionString)
        {
            // Overwrites the global ConnectionString, which affects every other consumer of
            // EvraNixSettings.
            EvraNixSettings.ConnectionString = connectionString;
            // SqlDependency.Start must be called for this connection string before a dependency is
            // registered; Dispose undoes it with Stop.
            SqlDependency.Start(EvraNixDatabaseService.ConnectionString);
        }
        /// <summary>
        /// Trzeba włączyć święte obsługi brokera SSB w bazie (oddzielnie w 2012 i nowszych): ALTER DATABASE SEED SET ENABLE_BROKER;ALTER DATABASE zssdb SET TRUSTWORTHY ON;
        /// </summary>
        public EvraNixSQLNotifierExternalEvent()
        {
            SqlDependency.Start(EvraNixDatabaseService.ConnectionString);
        }

        private event EventHandler<SqlNotificationEventArgs> _newMessage;
        public event EventHandler<SqlNotificationEventArgs> NewMessage
        {
            add { _newMessage += value; }
            remove { _newMessage -= value; }
        }

        public virtual void OnNewMessage(SqlNotificationEventArgs notification)
        {
            if (_newMessage != null)
                _newMessage(this, notification);
        }
        void dependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            (sender as SqlDependency).OnChange -= new OnChangeEventHandler(dependency_OnChange);
            OnNewMessage(e);
        }
        public void Dispose()
        {
            SqlDependency.Stop(EvraNixDatabaseService.ConnectionString);
        }
    }
}
