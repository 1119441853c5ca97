/*
 * Reads lookup lists for a setup screen from SQL Server databases through the AdtOdbc2 ODBC
 * wrapper. SetConnectionString stores the server, credentials, company database and configuration
 * database, and the query methods read those fields, so it has to be called before them. Each
 * query method opens its own AdtOdbc2 with the "{SQL Server}" driver, runs one fixed SELECT,
 * projects the first one or two columns, and disposes the connection when its using block ends.
 * GetPrints is the only query that uses the configuration database. GetSetupDatabaseItem ignores
 * the stored fields and connects with the values passed to it.
 */
using MivoZa;
using MidaNo.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MidaNo.ServiceOptima
{
    class DatabaseService : IDatabaseService
    {
        /// <summary>
        /// These fields are set by SetConnectionString and read by each query. The strings stay
        /// null and the flag stays false until it is called.
        /// </summary>
        string _sqlServerName;
        string _sqlUserId;
        string _sqlPassword;
        string _sqlDatabase;
        bool _sqlTrustedConnection;
        /// <summary>
        /// Names a second database. Only GetPrints connects to it; the other queries use
        /// _sqlDatabase.
        /// </summary>
        string _sqlDatabaseConfiguration;

        /// <summary>
        /// Only copies the six values and opens or checks nothing, so wrong values show up only
        /// when a later query connects.
        /// </summary>
        public void SetConnectionString(string sqlServerName, string sqlUserId, string sqlPasword, string sqlDatabase, bool sqlTrustedConnection, string sqlDatabaseConfiguration)
        {
            _sqlServerName = sqlServerName;
            _sqlUserId = sqlUserId;
            _sqlPassword = sqlPasword;
            _sqlDatabase = sqlDatabase;
            _sqlTrustedConnection = sqlTrustedConnection;
            _sqlDatabaseConfiguration = sqlDatabaseConfiguration;
        }

        public List<string> GetGroups()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat(@"SELECT Sciezka from CDN.TwrGrupyView WITH(NOLOCK)");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                // A query with no rows returns null rather than an empty list, so callers must
                // test for null. The other query methods below follow the same pattern. A NULL in
                // the column becomes a null entry in the list.
                if (dt.Rows.Count > 0) return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                return null;
            }
        }

        public List<string> GetWarehousesActiveSymbols()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat("SELECT Mag_Symbol FROM CDN.Magazyny WITH(NOLOCK) WHERE Mag_NieAktywny = 0");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                if (dt.Rows.Count > 0) return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                return null;
            }
        }

        public List<string> GetArticlesAttributesCodes()
        {
            StringBuilder sqlQuery = new StringBuilder();
            // The DeA_Typ filter, 1 here and 4 in GetDocumentAttributesCodes, is the only
            // difference between the two queries over CDN.DefAtrybuty.
            sqlQuery.AppendFormat("SELECT DeA_Kod FROM CDN.DefAtrybuty WITH(NOLOCK) WHERE DeA_Typ = 1");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                if (dt.Rows.Count > 0) return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                return null;
            }
        }

        public Dictionary<int, string> GetArticlePriceListDic()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat(@"SELECT Dfc_Lp, Dfc_Nazwa FROM CDN.DefCeny WITH(NOLOCK)");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                // ToDictionary keys on Dfc_Lp, so a repeated Dfc_Lp value throws
                // ArgumentException, and Field<int> throws on a NULL key.
                if (dt.Rows.Count > 0) return dt.AsEnumerable().ToDictionary(row => row.Field<int>(0), row => row.Field<string>(1));
                return null;
            }
        }

        public List<string> GetDocumentAttributesCodes()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat("SELECT DeA_Kod FROM CDN.DefAtrybuty WITH(NOLOCK) WHERE DeA_Typ = 4");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                if (dt.Rows.Count > 0) return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                return null;
            }
        }

        public List<string> GetCustomerGroupsNames()
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendFormat("SELECT Gru_Nazwa FROM CDN.Grupy WITH(NOLOCK) WHERE Gru_Typ = 31");

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                if (dt.Rows.Count > 0) return dt.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                return null;
            }
        }

        public Dictionary<int, string> GetFSPrints()
        {
            // GetFSPrints and GetWZPrints differ only in the PrintProcesID value they pass to
            // GetPrints as the WdPZ_ProcID filter.
            return GetPrints((int)PrintProcesID.FS);
        }

        public Dictionary<int, string> GetWZPrints()
        {
            return GetPrints((int)PrintProcesID.WZ);
        }

        private Dictionary<int, string> GetPrints(int printProcessId)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // The {0} slot receives the number from the private enum, not caller text. Each row
            // pairs Wdr_ID with the set name and print name joined by ' - '; for example, set "A"
            // and print "B" give "A - B". DISTINCT collapses identical pairs reached through
            // several joins.
            sqlQuery.AppendFormat(@"SELECT DISTINCT
                                    Wdr_ID
                                    ,WdZ_Nazwa + ' - ' + Wdr_Nazwa 
                               FROM 
                                    CDN.WdrPodlaczeniaZestawow 
                                    INNER JOIN CDN.WdrPodlaczeniaWydrukow ON WdPW_WdZID = WdPZ_WdZID
                                    INNER JOIN CDN.Wydruki ON WdPW_WdrID = Wdr_ID
                                    INNER JOIN CDN.WdrZestawy ON WdPW_WdZID = WdZ_ID
                                WHERE
                                    WdPZ_ProcID = {0}", printProcessId.ToString());

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                // Unlike the other queries, this one connects to _sqlDatabaseConfiguration,
                // because the print tables are read from that database.
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabaseConfiguration, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                if (dt.Rows.Count > 0) return dt.AsEnumerable().ToDictionary(row => row.Field<int>(0), row => row.Field<string>(1));
                return null;
            }
        }

        public int? GetGroupGidNumerNullable(string sciezka)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // Quotes are doubled before the text goes into the literal, so A'B becomes 'A''B'. The
            // value is matched with LIKE, so % and _ in it act as wildcards, and TOP 1 keeps only
            // the first matching row.
            sqlQuery.AppendFormat("SELECT TOP 1 GIDNumer FROM CDN.TwrGrupyView WITH(NOLOCK) WHERE Sciezka LIKE '{0}'", sciezka?.Replace("'", "''"));

            using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
            {
                adtOdbc2.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                System.Data.DataTable dt = adtOdbc2.getDataTable(sqlQuery.ToString());
                // Field<int?> gives null for a NULL GIDNumer, so a null result means either no
                // matching row or a NULL value.
                if (dt.Rows.Count > 0) return dt.Rows[0].Field<int?>(0);
                return null;
            }
        }

        // The warehouse dictionary, currency symbols and service articles are chosen only on the
        // XL edition's configuration page; the Optima edition has no such settings.
        public Dictionary<int, string> GetWarehousesActiveSymbolsDic() => throw new NotSupportedException();
        public List<string> GetCurrencySymbols() => throw new NotSupportedException();
        public List<string> GetServiceArticles() => throw new NotSupportedException();

        /// <summary>
        /// GetFSPrints and GetWZPrints pass these values to GetPrints as the WdPZ_ProcID filter.
        /// </summary>
        private enum PrintProcesID
        {
            FS = 25004,
            WZ = 25022
        }

        /// <summary>
        /// Runs on a separate task. It connects with the values typed on the setup form, not with
        /// the fields stored by SetConnectionString, and opens the database named by
        /// comboBoxSQLConfigurationDatabaseText.
        /// </summary>
        public Task<List<SetupDatabaseItem>> GetSetupDatabaseItem(string comboBoxSQLServerNameText, string textBoxSQLUserIDText, string textBoxSQLPasswordText, string comboBoxSQLDatabase, string comboBoxSQLConfigurationDatabaseText, bool checkBoxSQLTrustedConnectionChecked, bool testing)
        {
            return Task<List<SetupDatabaseItem>>.Factory.StartNew(() =>
            {
                List<SetupDatabaseItem> result = new List<SetupDatabaseItem>();

                using (AdtOdbc2 adtOdbc2 = new AdtOdbc2())
                {
                    adtOdbc2.connect(comboBoxSQLServerNameText, textBoxSQLUserIDText, textBoxSQLPasswordText, comboBoxSQLConfigurationDatabaseText, checkBoxSQLTrustedConnectionChecked, "{SQL Server}");

                    // Every database on the server except the four system ones starts as an Unset
                    // item. The later steps only upgrade items that match.
                    string query = @"select name from sys.databases with(nolock) where name not in ('master', 'tempdb', 'model', 'msdb')";
                    result = adtOdbc2.getDataTable(query).AsEnumerable()
                        .Select(dr => new SetupDatabaseItem
                        {
                            SetupDatabaseItemType = SetupDatabaseItemTypes.Unset,
                            SqlDataBaseName = dr.Field<string>(0),
                        }).ToList();

                    // Without a configuration database name, the list is returned as is, with
                    // every item Unset and no users.
                    if (!string.IsNullOrWhiteSpace(comboBoxSQLConfigurationDatabaseText))
                    {
                        // Each CDN.Bazy row gives a company name, its database name and its server
                        // name.
                        query = @"select * from [CDN].[Bazy] WITH(NOLOCK) /*WelbelioOptimaWebservice TESTING*/";

                        var datas = adtOdbc2.getDataTable(query).AsEnumerable().Select(dr => new
                        {
                            Baz_Nazwa = dr.Field<string>("Baz_Nazwa"),
                            Baz_NazwaBazy = dr.Field<string>("Baz_NazwaBazy"),
                            Baz_NazwaSerwera = dr.Field<string>("Baz_NazwaSerwera"),
                        }).ToList();

                        query = @"SELECT [Ope_Kod] FROM [CDN].[Operatorzy] WITH(NOLOCK)";

                        // One operator list is read for the whole configuration database. The same
                        // list instance is assigned to every matched item, so a change made
                        // through one item shows in all of them.
                        var companyUsers = adtOdbc2.getDataTable(query).AsEnumerable().Select(dr => dr.Field<string>("Ope_Kod")).ToList();

                        datas.ForEach(a =>
                        {
                            // A row matches only when its database name equals a listed name
                            // exactly, since == is case-sensitive, and its server equals the
                            // entered server ignoring case; for example, server "srv" matches
                            // "SRV". Rows for other servers are skipped.
                            var setupDatabaseItem = result.FirstOrDefault(b => b.SqlDataBaseName == a.Baz_NazwaBazy && a.Baz_NazwaSerwera.Equals(comboBoxSQLServerNameText, StringComparison.InvariantCultureIgnoreCase));
                            if (setupDatabaseItem != null)
                            {
                                setupDatabaseItem.CompanyDataBaseName = a.Baz_Nazwa;
                                setupDatabaseItem.SetupDatabaseItemType = SetupDatabaseItemTypes.Company;
                                setupDatabaseItem.CompanyUsers = companyUsers;
                            }
                        });

                        // The configuration database also receives the operator list but keeps
                        // type Unset. It is matched ignoring case under the current culture.
                        var configuration = result.FirstOrDefault(b => b.SqlDataBaseName.Equals(comboBoxSQLConfigurationDatabaseText, StringComparison.CurrentCultureIgnoreCase));
                        if (configuration != null)
                        {
                            configuration.CompanyUsers = companyUsers;
                        }
                    }
                }
                return result;
            });
        }
    }
}
