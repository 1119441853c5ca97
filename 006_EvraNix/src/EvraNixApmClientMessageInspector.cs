/*
 * Traces outgoing WCF client calls with Elastic APM. BeforeSendRequest starts a transaction named
 * after the SOAP action and keeps it, with a start time, in instance fields. WCF later passes the
 * reply to AfterReceiveReply, which either ends the stored span (or the transaction when no span
 * is stored) or records a fault reply as an exception. Because the state lives in fields, a
 * request and its reply must pass through the same inspector instance, which InspectorBehavior
 * attaches to a client runtime.
 */
using Elastic.Apm;
using Elastic.Apm.Api;
using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace EvraNix
{
    public class EvraNixApmClientMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// Static, so one setting covers every inspector instance; while it is false, fault replies
        /// end the span or transaction like any other reply.
        /// </summary>
        public static bool IsFaultOnly = false;
        public DateTime? start = null;
        public string requestTmp;
        public string actionTmp;
        public Elastic.Apm.Api.ITransaction transactionTmp;

        public Elastic.Apm.Api.ISpan spanTmp;
        private static string CleanFileName(string fileName)
        {
            return System.Linq.Enumerable.Aggregate<char, string>(Path.GetInvalidFileNameChars(), fileName, (current, c) => current.Replace(c.ToString(), String.Empty));
        }

        public void AfterReceiveReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {

            try
            {
                var end = DateTime.Now;
                // Both values are set by BeforeSendRequest, so a reply on an inspector that never
                // sent a request is ignored.
                if (start != null && transactionTmp != null)
                {
                    // When IsFaultOnly is set, a fault reply does not end the span
                    // or transaction; the reply text is recorded as an exception instead.
                    if (!IsFaultOnly || (IsFaultOnly && !reply.IsFault))
                    {
                        if (spanTmp != null)
                            spanTmp.End();
                        else
                            transactionTmp.End();
                    }
                    else
                    {

                        Exception exTmp = new Exception(reply.ToString());

                        if (spanTmp != null)
                            spanTmp.CaptureException(exTmp);
                        else
                            transactionTmp.CaptureException(exTmp);
                    }
                }
            }
            catch (Exception ee)
            {
                // Any exception here is written to the console and swallowed, so tracing problems
                // never stop the reply from reaching the caller.
                Console.WriteLine("LOGS ERROR");
                Console.WriteLine(ee.Message);
                Console.WriteLine(ee.StackTrace);
            }
        }

        public object BeforeSendRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel)
        {
            transactionTmp = Agent.Tracer.StartTransaction(request.Headers.Action, "WebServiceRequest", null);

            requestTmp = request.ToString();

            start = DateTime.Now;
            if (request.Headers != null)
            {
                actionTmp = request.Headers.Action;
            }
            else
            {
                actionTmp = String.Empty;
            }

            // The returned message comes back to AfterReceiveReply as correlationState, which that
            // method does not read.
            return request;
        }
    }
}
