/*
 * Wraps an Elastic APM span so a using block can end it: Dispose just calls End, and a null span
 * turns every call into a no-op.
 */
using System;
using Elastic.Apm.Api;

namespace EvraNix.Apm
{
    public class EvraNixApmSpan : IDisposable
    {
        ISpan span;
        public EvraNixApmSpan(ISpan span)
        {
            this.span = span;
        }

       
        public void Dispose()
        {
            End();
        }
        public void End()
        {
            span?.End();
        }
        public void CaptureException(Exception ex)
        {
            span?.CaptureException(ex);
        }
    }
}
