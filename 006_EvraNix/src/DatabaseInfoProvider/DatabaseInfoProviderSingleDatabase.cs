/*
 * Reports the single database named by ConnectionString2 as the only active one, with id 1 and its
 * initial catalog as the name. The DatabaseSysIds filter is ignored.
 */
using static EvraNix.EvraNixEnums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace EvraNix.DatabaseInfoProvider
{
    public class DatabaseInfoProviderSingleDatabase : IEvraNixDatabaseInfoProvider
    {
        public List<EvraNixDatbaseInfo> GetActiveDatabses(string DatabaseSysIds = null)
        {
            Console.WriteLine("DatabaseInfoProviderSingleDatabase");
            // The returned string is the builder's normalized form of ConnectionString2, and the
            // name is its Initial Catalog value.
            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(EvraNixSettings.ConnectionString2);
            EvraNixDatbaseInfo evraNixDatbaseInfo = new EvraNixDatbaseInfo
            {
                DatabaseName = sqlConnectionStringBuilder.InitialCatalog,
                DatabseId = 1,
                ConnectionString = sqlConnectionStringBuilder.ConnectionString
            };
            return new List<EvraNixDatbaseInfo>
            {
                evraNixDatbaseInfo
            };
        }
    }
}
