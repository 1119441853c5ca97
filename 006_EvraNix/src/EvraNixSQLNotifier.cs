/*
 * Wraps SQL Server query notifications. Constructing the notifier calls SqlDependency.Start for
 * the configured connection string, and Dispose calls Stop. RegisterDependencyWorker runs a query
 * for unassigned tasks of one module with a SqlDependency attached and returns the current rows.
 * The next change to those results raises NewMessage once. Because each subscription fires a
 * single time, a caller re-registers after every notification to keep listening.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace EvraNix
{
    public class EvraNixSQLNotifier : IDisposable
    {
        public DataTable RegisterDependencyWorker(int modulId, string externalUserName, bool externalUserNameIsNull)
        {
            StringBuilder ins = new StringBuilder();
            // modulId is an int, so formatting it into the text yields only digits; the external
            // user name goes through a parameter instead. The statement names its columns and uses
            // schema-qualified tables, as query notifications expect.
            ins.AppendFormat(@"Select [Task].[Id], [Task].[WorkerId] from [WelbelioWF].[Task] 
join [WelbelioWF].[ProcessAction] on [ProcessAction].[Id] = [Task].[ProcessActionId]
join [WelbelioWF].[ProcessModule] on [ProcessAction].[ProcessModuleId] = [ProcessModule].[Id]
WHERE [ProcessModule].[Id] = {0} and [Task].[WorkerId] is null ", modulId);

            // Both filters can apply at once. A non-blank name together with
            // externalUserNameIsNull gives a condition no row can meet, so an empty table is
            // returned.
            if (!string.IsNullOrWhiteSpace(externalUserName))
            {
                ins.Append(@" and [ExternalUsername] = @externalUsername ");
            }
            if (externalUserNameIsNull)
            {
                ins.Append(@" and [ExternalUsername] IS NULL ");
            }
            using (SqlConnection conn = new SqlConnection(EvraNixDatabaseService.ConnectionString))
            {
                SqlCommand cmd = new SqlCommand(ins.ToString(), conn);
                if (!string.IsNullOrWhiteSpace(externalUserName))
                {
                    cmd.Parameters.Add(new SqlParameter("@externalUsername", externalUserName));
                }
                // Assign null for resubscribing
                cmd.Notification = null;
                // The dependency must be attached before the command executes, otherwise no
                // subscription is registered for this query.
                SqlDependency dependency = new SqlDependency(cmd);
                // Subscribing to event
                dependency.OnChange += dependency_OnChange;

                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                try
                {
                    DataTable dt = new DataTable();
                    // CloseConnection closes the connection once the reader is finished, and the
                    // using block closes it again on exit.
                    dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
                    return dt;
                } catch (Exception e)
                {
                    Console.WriteLine("RegisterDependencyWorker exception");
                    Console.WriteLine(e.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// Zarejestruj się jako listener do bazy SQL. Gdy się włączy odwołaj się.
        /// </summary>
        // to be called to start Listener
        public EvraNixSQLNotifier(string connectionString)
        {
            // RegisterDependencyWorker is an instance method, so Start has always run before any
            // dependency is created.
            EvraNixSettings.ConnectionString = connectionString;
            // listen to changes
            SqlDependency.Start(EvraNixDatabaseService.ConnectionString);
        }
        public EvraNixSQLNotifier()
        {
            // listen to changes
            SqlDependency.Start(EvraNixDatabaseService.ConnectionString);
        }

        #region EventDelegation

        private event EventHandler<SqlNotificationEventArgs> _newMessage;

        // Event for client
        public event EventHandler<SqlNotificationEventArgs> NewMessage
        {
            add
            {
                _newMessage += value;
            }
            remove
            {
                _newMessage -= value;
            }
        }

        /// <summary>
        /// Raises NewMessage with this notifier as sender. With no subscribers, the notification is
        /// dropped.
        /// </summary>
        public virtual void OnNewMessage(SqlNotificationEventArgs notification)
        {
            if (_newMessage != null)
            {
                _newMessage(this, notification);
            }
        }
        #endregion


        // Event Fires when SQl DB changes
        void dependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            //make sure that this Event delegate,right after fired first time.
            ((SqlDependency)sender).OnChange -= dependency_OnChange;
            // For Example to let client know DB changed.
            OnNewMessage(e);
        }
        /// <summary>
        /// Pairs with the SqlDependency.Start call made in either constructor, using the same
        /// connection string.
        /// </summary>
        public void Dispose()
        {
            SqlDependency.Stop(EvraNixDatabaseService.ConnectionString);
        }
    }
}
