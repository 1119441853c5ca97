// Stands in for the Elastic.Apm.EntityFramework6 package (not served by NuGet): only its
// interceptor type. Each command that Entity Framework 6 runs becomes a "db" span under the
// current APM transaction or span, holding the SQL text; it ends when the command has run.
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Runtime.CompilerServices;
using Elastic.Apm.Api;

namespace Elastic.Apm.EntityFramework6
{
    public class Ef6Interceptor : IDbCommandInterceptor
    {
        private readonly ConditionalWeakTable<DbCommand, ISpan> _spans = new ConditionalWeakTable<DbCommand, ISpan>();

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) => Start(command, "NonQuery");
        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) => End(command, interceptionContext);
        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => Start(command, "Reader");
        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) => End(command, interceptionContext);
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => Start(command, "Scalar");
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) => End(command, interceptionContext);

        private void Start(DbCommand command, string action)
        {
            if (!Agent.IsConfigured)
                return;
            IExecutionSegment parent = (IExecutionSegment)Agent.Tracer.CurrentSpan ?? Agent.Tracer.CurrentTransaction;
            if (parent == null)
                return;
            var span = parent.StartSpan(command.CommandText, ApiConstants.TypeDb, ApiConstants.SubtypeMssql, action);
            span.Context.Db = new Database { Statement = command.CommandText, Type = Database.TypeSql, Instance = command.Connection?.Database };
            _spans.Remove(command);
            _spans.Add(command, span);
        }

        private void End<TResult>(DbCommand command, DbCommandInterceptionContext<TResult> interceptionContext)
        {
            if (!_spans.TryGetValue(command, out var span))
                return;
            _spans.Remove(command);
            if (interceptionContext.Exception != null)
                span.CaptureException(interceptionContext.Exception);
            span.End();
        }
    }
}
