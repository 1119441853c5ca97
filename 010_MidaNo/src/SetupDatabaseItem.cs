/*
 * Describes one database offered by setup: its ERP version, company and SQL database names,
 * company users, article groups and item type.
 */
using System.Collections.Generic;

namespace MidaNo
{
    public class SetupDatabaseItem
    {
        string _erpVersion;
        string _companyDataBaseName;
        string _sqlDataBaseName;
        List<string> _companyUsers;
        List<string> _articleGroups;

        public SetupDatabaseItemTypes SetupDatabaseItemType;
        public string CompanyDataBaseName { get => _companyDataBaseName; set => _companyDataBaseName = value; }
        public string SqlDataBaseName { get => _sqlDataBaseName; set => _sqlDataBaseName = value; }
        public List<string> CompanyUsers { get => _companyUsers; set => _companyUsers = value; }
        public List<string> ArticleGroups { get => _articleGroups; set => _articleGroups = value; }
        public string ErpVersion { get => _erpVersion; set => _erpVersion = value; }

        /// <summary>
        /// Lists and combo boxes showing this object display the SQL database name, which stays
        /// null until it is set.
        /// </summary>
        public override string ToString()
        {
            return SqlDataBaseName;
        }
    }
}
