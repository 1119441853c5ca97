/*
 * Lists the active databases with a workflow version from the shared database's CON.DatabaseSys
 * table. Each stored Entity Framework connection string is converted to its provider connection
 * string. An optional comma-separated id list is parsed into integers and appended as an IN
 * clause, so the filtering happens in SQL.
 */
using EvraNix;
using static EvraNix.EvraNixEnums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;

namespace EvraNix.DatabaseInfoProvider
{
    public class DatabaseInfoProviderXSales : IEvraNixDatabaseInfoProvider
    {
        public List<EvraNixDatbaseInfo> GetActiveDatabses(string DatabaseSysIds = null)
        {
            Console.WriteLine("DatabaseInfoProviderXSales");
            string text = "SELECT [Id]\r\n                                  ,[ConnectionString]\r\n                                ,[Name]\r\n                              FROM [CON].[DatabaseSys]\r\n                              WHERE\r\n                              [Active] = 1 AND [WorkflowVersion] IS NOT NULL";
            // Only parsed integers reach the SQL text, so the appended clause holds just digits,
            // minus signs and commas. For example, " 3, x,7" gives [3, 7] and " AND [Id] IN
            // (3,7)". Input with no valid number returns an empty list without querying.
            if (!string.IsNullOrWhiteSpace(DatabaseSysIds))
            {
                List<int> ids = ParseDatabaseSysIds(DatabaseSysIds);
                if (ids.Count == 0)
                {
                    return new List<EvraNixDatbaseInfo>();
                }
                text += " AND [Id] IN (" + string.Join(",", ids) + ")";
            }
            DataTable dataTable = EvraNixDatabaseService.GetDataTable(text, null, null, null, false, null, WorkflowDatabaseContext.SharedDatabase, false);
            // A null table or no rows gives an empty list, never null.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return new List<EvraNixDatbaseInfo>();
            }
            List<EvraNixDatbaseInfo> list = new List<EvraNixDatbaseInfo>();
            EntityConnectionStringBuilder entityConnectionStringBuilder = new EntityConnectionStringBuilder();
            foreach (DataRow dataRow in dataTable.AsEnumerable())
            {
                // One builder is reused, and each assignment replaces its previous contents.
                entityConnectionStringBuilder.ConnectionString = dataRow.Field<string>("ConnectionString");
                list.Add(new EvraNixDatbaseInfo
                {
                    DatabseId = dataRow.Field<int>("Id"),
                    DatabaseName = dataRow.Field<string>("Name"),
                    ConnectionString = entityConnectionStringBuilder.ProviderConnectionString
                });
            }
            return list;
        }

        // The comma-separated ids of DatabaseSysIds; parts that are not numbers are skipped.
        internal static List<int> ParseDatabaseSysIds(string DatabaseSysIds)
        {
            List<int> ids = new List<int>();
            foreach (string part in DatabaseSysIds.Split(','))
            {
                int id;
                // Trim allows spaces around the commas. Duplicates are kept, so "2,2" gives [2,
                // 2].
                if (int.TryParse(part.Trim(), out id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }
    }
}
