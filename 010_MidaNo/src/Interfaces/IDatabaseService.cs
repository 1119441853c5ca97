/*
 * Declares the database operations the application uses. One call takes connection details.
 * Synchronous lookups then return lists of codes, symbols or names, or dictionaries keyed by
 * integer. A single asynchronous query returns setup database items. The interface itself sets no
 * order of calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace MidaNo.Interfaces
{
    public interface IDatabaseService
    {
        /// <summary>
        /// Takes the server, user, password and database, a trusted-connection flag and a separate
        /// configuration database name.
        /// </summary>
        void SetConnectionString(string sqlServerName, string sqlUserId, string sqlPasword, string sqlDatabase, bool sqlTrustedConnection, string sqlDatabaseConfiguration);
        List<string> GetGroups();
        List<string> GetWarehousesActiveSymbols();
        Dictionary<int, string> GetWarehousesActiveSymbolsDic();
        List<string> GetArticlesAttributesCodes();
        Dictionary<int, string> GetArticlePriceListDic();
        List<string> GetDocumentAttributesCodes();
        List<string> GetCustomerGroupsNames();
        Dictionary<int, string> GetFSPrints();
        Dictionary<int, string> GetWZPrints();
        /// <summary>
        /// The nullable return type lets an implementation report no number for the given argument
        /// instead of a sentinel value.
        /// </summary>
        int? GetGroupGidNumerNullable(string sciezka);
        /// <summary>
        /// Receives its connection values directly rather than through SetConnectionString, plus a
        /// testing flag, and completes asynchronously.
        /// </summary>
        Task<List<SetupDatabaseItem>> GetSetupDatabaseItem(string comboBoxSQLServerNameText, string textBoxSQLUserIDText, string textBoxSQLPasswordText, string comboBoxSQLDatabase, string comboBoxSQLConfigurationDatabaseText, bool checkBoxSQLTrustedConnectionChecked, bool testing);
        List<string> GetCurrencySymbols();
        List<string> GetServiceArticles();

    }
}
