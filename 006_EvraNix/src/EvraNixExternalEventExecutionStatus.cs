namespace EvraNix
{
    /// <summary>
    /// Values written to [WelbelioWF].[ExternalEvent].[ExecutionStatus] once a delayed event has run.
    /// Positive values end the event; negative ones are errors. 1 (taken by a worker) and 10
    /// (duplicate) are set by the SQL in EvraNixDatabaseService; -3 makes the event free to be
    /// picked again, so a deadlock or timeout is retried.
    /// </summary>
    public enum EvraNixExternalEventExecutionStatus
    {
        Completed = 2,
        NotRequired = 3,
        TransactionTimeout = 4,
        OperationCancelled = 5,
        CompletedWithError = -1,
        ApplicationError = -2,
        DeadlockError = -3
    }
}
