/*
 * Trims old SiteJournalOrders rows, moves a configuration start date forward, and purges AXN
 * parameters that nothing links to. The first two share one cutoff: LastMonthOffset months plus
 * LastDayOffset days before the server's GETDATE(). RemoveUncategorizedParams first calls IsxSale
 * and returns early unless it yields true. None of the methods returns a count to its caller.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix.Service
{
    /// <summary>
    /// Maintenance jobs that run raw T-SQL against the main workflow database through
    /// EvraNixDatabaseService, each taking an optional command timeout.
    /// </summary>
    public static class EvraNixXSaleService
    {
        /// <summary>
        /// These static fields are mutable and shared by every call; with 6 and 1, the cutoff is
        /// six months and one day before the database server's current time.
        /// </summary>
        private static int LastMonthOffset = 6;
        private static int LastDayOffset = 1;
        private static int RecordOffset = 2000;
        private static  int ModulId = 39;

        /// <summary>
        /// Deletes in batches of deleteTOPInterval rows until a batch deletes none. Rows are ranked
        /// per AccountId, newest first, and a row is removed only if its rank is above RecordOffset
        /// and it is older than the cutoff. Example: an account with 2500 rows, of which the 300
        /// oldest predate the cutoff, loses those 300, while an account with 1500 rows loses none.
        /// A value of 0 ends the loop at once, and a negative value makes SQL Server reject TOP.
        /// </summary>
        public static void DeleteOldSiteJournalOrders(int deleteTOPInterval, int? commandTimeout)
        {

            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@DeleteTOPInterval", deleteTOPInterval),
                new System.Data.SqlClient.SqlParameter("@LastMonthOffset", LastMonthOffset),
                new System.Data.SqlClient.SqlParameter("@LastDayOffset", LastDayOffset),
                new System.Data.SqlClient.SqlParameter("@RecordOffset", RecordOffset)
            };

            // @@ROWCOUNT is read straight after the DELETE, so each pass sees its own batch size;
            // the ranking is recomputed on every pass because deleted rows drop out of it.
            EvraNixDatabaseService.ExecuteNonQuery(@"
                DECLARE @r INT;
                DECLARE @EventDate DATETIME = (SELECT DATEADD(MONTH, -@LastMonthOffset, DATEADD(DAY, -@LastDayOffset, GETDATE())));
                SET @r = 1;

                WHILE @r > 0
                BEGIN
                    WITH EntriesToDelete AS (
                        SELECT 
                            Id,
                            AccountId,
                            CreateDate,
                            ROW_NUMBER() OVER (PARTITION BY AccountId ORDER BY CreateDate DESC) AS rn
                        FROM 
                            [WelbelioSEI].[SiteJournalOrders] WITH (NOLOCK)
                    )
                    DELETE FROM [WelbelioSEI].[SiteJournalOrders]
                    WHERE Id IN (
                        SELECT TOP (@DeleteTOPInterval) Id 
                        FROM EntriesToDelete 
                        WHERE rn > @RecordOffset
                        AND CreateDate < @EventDate
                    );

                    SET @r = @@ROWCOUNT;
                END;", parameters, false, commandTimeout, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
        }

        /// <summary>
        /// Moves the IntegrationStartDate row for ModulId forward to the cutoff and never back. A
        /// value already later than the cutoff stays as it is, and a NULL DatetimeValue fails the
        /// comparison and stays NULL.
        /// </summary>
        public static void UpdateIntegrationStartDateInConfiguration(int? commandTimeout)
        {
            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@LastMonthOffset", LastMonthOffset),
                new System.Data.SqlClient.SqlParameter("@LastDayOffset", LastDayOffset),
                new System.Data.SqlClient.SqlParameter("@ModulId", ModulId)
            };

            EvraNixDatabaseService.ExecuteNonQuery(@"
                UPDATE [WelbelioWF].[Configuration]
                SET [DatetimeValue] = DATEADD(MONTH, -@LastMonthOffset, DATEADD(DAY, -@LastDayOffset, GETDATE()))
                WHERE 
                    [Code] = 'IntegrationStartDate'
                    AND [DatetimeValue] < DATEADD(MONTH, -@LastMonthOffset, DATEADD(DAY, -@LastDayOffset, GETDATE()))
                    AND [ModulId] = @ModulId;", parameters, false, commandTimeout, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
        }

        /// <summary>
        /// Each pass takes ten parameters that have no category, offer value or variant definition,
        /// skipping the 10000 highest such Ids, which therefore always survive. It deletes their
        /// multi-values before the parameters, then empties the table variable for the next pass.
        /// The loop stops at the first empty pass or after 10000 passes, so one call removes at
        /// most 100000 parameters.
        /// </summary>
        public static void RemoveUncategorizedParams(int? commandTimeout)
        {
            if (!IsxSale())
            {
                return;
            }
            List<SqlParameter> parameters = new List<SqlParameter> {
                new SqlParameter("@deletedPageSize", 10),
                new SqlParameter("@loopRepetitions", 10000),
                new SqlParameter("@preserveNewestParameters", 10000),
            };
            EvraNixDatabaseService.ExecuteNonQuery(@"
            declare @i int = 0;
            declare @parameterIds table(id INT)
            WHILE @i < @loopRepetitions
            BEGIN
            set @i = @i + 1
            /*--------------*/
            insert into @parameterIds SELECT P.Id
            FROM AXN.Parameter P with(nolock)
            left join AXN.ParameterCategory PC with(nolock) on P.Id = PC.ParameterId
              left join AXN.OfferParameterValue OPV with(nolock) on OPV.ParameterId = P.Id
              left join AXN.OfferVariantDefinition OVD with(nolock) on OVD.ParameterId = P.Id
               where 
              PC.Id is null and 
              OVD.Id is null and  
              OPV.Id is  null
            ORDER BY P.Id desc
            OFFSET @preserveNewestParameters ROWS
            FETCH NEXT @deletedPageSize ROWS ONLY
            if (select count(0) from @parameterIds) = 0
            begin 
	            break
            end            
            /*--Deleting--*/
            delete from AXN.ParameterMultiValue where ParameterId in (select id from @parameterIds)
            delete from AXN.Parameter where Id in (select id from @parameterIds)
            /*--------------*/
            delete from @parameterIds
            END", parameters, false, commandTimeout, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);
        }

        /// <summary>
        /// Returns true only when the first row's IsXsale is nonzero, which happens when an active
        /// ProcessModule named WorkerXSales exists. A null table, or an empty one where
        /// FirstOrDefault gives 0, yields false.
        /// </summary>
        private static bool IsxSale()
        {
            DataTable dataTable = EvraNixDatabaseService.GetDataTable(@"IF EXISTS (SELECT 1 FROM [WelbelioWF].[ProcessModule] WHERE [Active] = 1 AND [Name] = 'WorkerXSales')
            BEGIN
                SELECT 1 AS IsXsale
            END
            ELSE
            BEGIN
                SELECT 0 AS IsXsale
            END", null, null, null, false, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase, false);
                        
            if (dataTable == null)
            {
                return false;
            }

            if (dataTable.AsEnumerable().Select(dr => dr.Field<int>("IsXsale")).FirstOrDefault() == 0)
            {
                return false;
            }

            return true;
        }
    }
}
