using EvraNix.Extenstions;

namespace EvraNix.Service
{
    public class EvraNixModuleService
    {
        /// <summary>
        /// Stamps LastEvent on instances of active modules that have tasks with no WorkerId, when
        /// LastEvent is null or over a minute old. Because AND binds tighter than OR, module Id 2
        /// is stamped on every call. Returns the affected row count.
        /// </summary>
        public static int SetModuleEventDateByTasks(string connectionstring)
        {
            var sql = @"UPDATE PMI
	                        SET PMI.LastEvent = GETDATE()
                            FROM
                            WelbelioWF.ProcessModuleInstance AS PMI WITH(NOLOCK)
                            JOIN WelbelioWF.ProcessModule AS PM WITH(NOLOCK) ON PMI.ModuleId = PM.Id

                            WHERE
                            PM.Active = 1
                            AND
		                    (
			                    (PMI.LastEvent IS NULL OR (DATEDIFF(MINUTE, PMI.LastEvent, GETDATE())) > 1)
			                    AND 
			                    EXISTS (
				                    SELECT TOP 1 *
				                    FROM WelbelioWF.Task AS T WITH(NOLOCK) 
				                    JOIN WelbelioWF.ProcessAction  AS PA WITH(NOLOCK) ON T.ProcessActionId = PA.Id
				                    WHERE
				                    Pa.ProcessModuleId = PM.Id
				                    AND
				                    WorkerId IS NULL)
			                    OR PM.Id = 2 --Dla EvraNixWorker zawsze podnosimy datę any nie pobierać dodatkowo eventów
		                    )";
            return EvraNixDatabaseService.ExecuteNonQuery(sql, null, false, null, connectionstring, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
        }
    }
}
