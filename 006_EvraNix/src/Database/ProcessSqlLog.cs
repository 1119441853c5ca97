/*
 * Log row for a SQL error, with a message, nullable number, severity, state and line, a procedure
 * name, a required Created time, and optional task and object ids. It has no navigation
 * properties, so TaskId is only a number here and is not a loaded Task.
 */
using System;

namespace EvraNix.Database
{
    using System;
    
    public partial class ProcessSqlLog
    {
        public int Id { get; set; }
        public string ErrorMessage { get; set; }
        public Nullable<int> ErrorNumber { get; set; }
        public Nullable<int> ErrorSeverity { get; set; }
        public Nullable<int> ErrorState { get; set; }
        public string ErrorProcedure { get; set; }
        public Nullable<int> ErrorLine { get; set; }
        public System.DateTime Created { get; set; }
        public Nullable<int> TaskId { get; set; }
        public Nullable<int> ObjectId { get; set; }
        public Nullable<int> ObjectType { get; set; }
        public Nullable<int> Object2Id { get; set; }
        public Nullable<int> ObjectType2 { get; set; }
    }
}
