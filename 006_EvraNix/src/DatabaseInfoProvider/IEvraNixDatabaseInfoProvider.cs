/*
 * Returns information on active databases, optionally narrowed by DatabaseSysIds.
 */
using System.Collections.Generic;

namespace EvraNix.DatabaseInfoProvider
{
    public interface IEvraNixDatabaseInfoProvider
    {
        List<EvraNixDatbaseInfo> GetActiveDatabses(string DatabaseSysIds = null);
    }
}
