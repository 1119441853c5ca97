/*
 * Holds one log entry as plain auto-properties with no logic; the nullable date and id members
 * stay null unless a caller sets them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Log.Implementation
{
    public class Log : ILog
    {

        public DateTime? CreationDate { get; set; }
        public int Id { get; set; }
        public int? IntegrationId { get; set; }
        public int LogLevel { get; set; }
        public string Message { get; set; }
        public int? ObjectId { get; set; }
        public int? ObjectTypeId { get; set; }
        public string StackTrace { get; set; }


    }
}
