/*
 * Log entry with a message, a stack trace and an int level. The object and integration references
 * are optional.
 */
using System;

namespace TorvoVel.Log
{
    public interface ILog
    {
        int Id { get; set; }
        DateTime? CreationDate { get; set; }
        string Message { get; set; }
        string StackTrace { get; set; }
        int LogLevel { get; set; }
        int? ObjectId { get; set; }
        int? ObjectTypeId { get; set; }
        int? IntegrationId { get; set; }
    }
}
