/*
 * Reads configuration entries by code, module and account or across all accounts, saves a list,
 * deletes one by id, and reports a procedure setting.
 */
using System.Collections.Generic;

namespace TorvoVel.Configuration
{
    public interface IConfigurationService
    {
        List<IConfiguration> GetConfigurationValues(string code, int? moduleId, int? accountId);

        List<IConfiguration> GetConfigurationValuesAllAccounts(string code, int? moduleId);

        void SaveConfigurationValues(List<IConfiguration> evraNixConfigurationList);

        void DeleteConfiguration(int id);
        bool IsUseDatabaseProcedures();
    }
}
