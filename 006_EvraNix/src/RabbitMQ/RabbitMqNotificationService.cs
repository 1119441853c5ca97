/*
 * Reports exceptions over RabbitMQ as task execution messages. The public static delegate points
 * to SendExceptionMessage by default and can be replaced to change reporting. The default builds a
 * response holding the exception text and a details object from the process settings, then sends
 * them through a new RabbitMQTaskService and closes it.
 */
using WelbelioConsole;
using System;
using System.Diagnostics;

namespace EvraNix.RabbitMQ
{
    public class RabbitMqNotificationService
    {
        /// <summary>
        /// Used to report exceptions to rabbit
        /// </summary>
        public static Action<Exception> SendExceptionNotification = SendExceptionMessage;

        private static void SendExceptionMessage(Exception exception)
        {
            // Declared outside the try so the finally can close a service that was created even
            // when sending failed. If the constructor fails, it stays null.
            RabbitMQTaskService service = null;
            try
            {
                var response = new EvraNixTaskResponse();
                response.ResponseErrorMessage = exception.Message;
                response.ResponseErrorStacktrace = exception.ToString();
                response.ResponseDate = DateTime.Now;

                var details = new EvraNixTaskDetails();
                details.ProcessDate = DateTime.Now;
                details.ProcessModuleName = EvraNixSettings.ModuleName;
                details.ProcessActionName = GetMethodNameByStacktrace();
                details.SystemUserId = EvraNixSettings.SystemUserId;
                details.ExternalUsername = EvraNixSettings.ExternalUsername;

                service = new RabbitMQTaskService();
                service.SendTaskExecutionMessage(details, response);
            }
            catch (Exception exception2)
            {
                // Errors from building or sending are logged rather than rethrown.
                exception2.WriteException("");
            }
            finally
            {
                service?.Close();
            }
        }

        /// <summary>
        /// Uzywane w wysylaniu wiadomosci rabbit w celu uzyskania informacji o tym kto wywolal
        /// </summary>
        private static string GetMethodNameByStacktrace()
        {
            try
            {
                StackTrace stackTrace = new StackTrace(); // get call stack
                // Frame 0 is this method and frame 1 is SendExceptionMessage, so frame 3 is two
                // calls further up. On a shorter stack GetFrame returns null, and the catch
                // returns null.
                var stackFrames = stackTrace.GetFrame(3);
                return stackFrames.GetMethod().Name;
            }
            catch
            {
                return null;
            }
        }
    }
}
