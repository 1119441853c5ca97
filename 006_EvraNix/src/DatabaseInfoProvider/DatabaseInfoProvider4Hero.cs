/*
 * Lists the active databases registered in the shared database's CON.DatabaseSys table that have a
 * workflow version. Each stored Entity Framework connection string is turned into its plain
 * provider connection string. An optional comma-separated id list narrows the result, but the
 * filter is applied in memory after all active rows are read.
 */
using EvraNix;
using static EvraNix.EvraNixEnums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace EvraNix.DatabaseInfoProvider
{
    public class DatabaseInfoProvider4Hero : IEvraNixDatabaseInfoProvider
    {

        public List<EvraNixDatbaseInfo> GetActiveDatabses(string DatabaseSysIds = null)
        {
            Console.WriteLine("DatabaseInfoProvider4Hero");
            DataTable dataTable = EvraNixDatabaseService.GetDataTable("SELECT [Dtb_Id]\r\n                                  ,[Dtb_ConnectionString]\r\n                                ,[Dtb_Name]\r\n                              FROM [CON].[DatabaseSys]\r\n                              WHERE\r\n                              [Dtb_Active] = 1 AND [Dtb_WorkflowVersion] IS NOT NULL", null, null, null, false, null, WorkflowDatabaseContext.SharedDatabase, false);
            // A null table or no rows gives an empty list, never null.
            if (dataTable == null || dataTable.Rows.Count == 0)
            {
                return new List<EvraNixDatbaseInfo>();
            }
            List<EvraNixDatbaseInfo> list = new List<EvraNixDatbaseInfo>();
            EntityConnectionStringBuilder entityConnectionStringBuilder = new EntityConnectionStringBuilder();
            // Parsing is shared with DatabaseInfoProviderXSales. An argument with no valid number
            // gives an empty allowedIds, which skips every row.
            List<int> allowedIds = string.IsNullOrWhiteSpace(DatabaseSysIds) ? null : DatabaseInfoProviderXSales.ParseDatabaseSysIds(DatabaseSysIds);
            foreach (DataRow dataRow in dataTable.AsEnumerable())
            {
                if (allowedIds != null && !allowedIds.Contains(dataRow.Field<int>("Dtb_Id")))
                {
                    continue;
                }
                // One builder is reused, and each assignment replaces its previous contents.
                // ProviderConnectionString is the inner store part of the entity string.
                entityConnectionStringBuilder.ConnectionString = dataRow.Field<string>("Dtb_ConnectionString");
                list.Add(new EvraNixDatbaseInfo
                {
                    DatabseId = dataRow.Field<int>("Dtb_Id"),
                    DatabaseName = dataRow.Field<string>("Dtb_Name"),
                    ConnectionString = entityConnectionStringBuilder.ProviderConnectionString
                });
            }
            return list;
        }
    }
}
