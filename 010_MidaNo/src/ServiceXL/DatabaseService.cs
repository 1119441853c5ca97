/*
 * Reads lookup lists from the ERP's SQL Server database and finds databases during setup.
 * SetConnectionString must be called first, because its fields supply the connection for every
 * query method except GetSetupDatabaseItem. Each query method opens its own AdtOdbc2 connection in
 * a using block, runs one fixed SELECT through getDataTable and maps the columns of the resulting
 * DataTable. When no rows come back it returns null, not an empty collection. GetSetupDatabaseItem
 * takes its connection values as arguments and runs on a task, joining the server's database list
 * with registry entries.
 */
using MivoZa;
using MidaNo.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MidaNo.ServiceXL
{
    class DatabaseService : IDatabaseService
    {
        string _sqlServerName;
        string _sqlUserId;
        string _sqlPassword;
        string _sqlDatabase;
        bool _sqlTrustedConnection;

        string _sqlDatabaseConfiguration;

        /// <summary>
        /// Only stores the values and opens no connection, so wrong settings show up only when a
        /// query method calls connect.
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
            StringBuilder stringBuilder = new StringBuilder();
            // WITH(NOLOCK) lets the read skip waiting on locks, at the cost of possibly seeing
            // uncommitted rows; the same hint is used by every query here.
            stringBuilder.AppendFormat($"SELECT TGV_Kod from CDN.TwgView WITH(NOLOCK)");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                // Zero rows gives null rather than an empty list, so callers must check for null;
                // a NULL code comes back from Field<string> as a null entry in the list.
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
        public List<string> GetWarehousesActiveSymbols()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only warehouses whose MAG_Zablokowany flag equals 0 are returned.
            stringBuilder.AppendFormat($"SELECT MAG_Kod FROM CDN.Magazyny WITH(NOLOCK) WHERE MAG_Zablokowany = 0");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
        public Dictionary<int, string> GetWarehousesActiveSymbolsDic()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat($"SELECT MAG_GIDNumer, MAG_Kod FROM CDN.Magazyny WITH(NOLOCK) WHERE MAG_Zablokowany = 0");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    // Field<int> throws if MAG_GIDNumer is NULL or not an int column, and a
                    // repeated number makes ToDictionary throw ArgumentException.
                    return tabela.AsEnumerable().ToDictionary(row => row.Field<int>(0), row => row.Field<string>(1));
                }
            }
            return null;
        }
        public List<string> GetArticlesAttributesCodes()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat($"SELECT AtK_Nazwa FROM [CDN].[AtrybutyKlasy] WITH(NOLOCK)");


            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
        public Dictionary<int, string> GetArticlePriceListDic()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only rows whose Naz_GIDTyp equals 64 are read; the leading spaces in the text do not
            // affect the query.
            stringBuilder.AppendFormat($"  SELECT [Naz_GIDLp], [Naz_Nazwa] FROM [CDN].[Nazwy] WITH(NOLOCK) WHERE [Naz_GIDTyp] = 64");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    // Field<T> does not convert types, so Naz_GIDLp is read as short and then
                    // widened, e.g. a GIDLp of 3 becomes key 3; duplicate values make ToDictionary
                    // throw.
                    return tabela.AsEnumerable().ToDictionary(row => (int)row.Field<short>(0), row => row.Field<string>(1));
                }
            }
            return null;
        }
        public List<string> GetCustomerGroupsNames()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only groups whose KnG_GIDTyp equals -32 are read; the line breaks inside the
            // verbatim string are plain whitespace to SQL Server.
            stringBuilder.AppendFormat($@"SELECT
                            G.KnG_Akronim                        
                            FROM cdn.[KntGrupy] G WITH(NOLOCK)
                            WHERE G.[KnG_GIDTyp] = -32 ");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
        public List<string> GetCurrencySymbols()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat($"SELECT [WaN_Symbol] FROM [CDN].[WalNag] WITH(NOLOCK)");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
        public int? GetGroupGidNumerNullable(string sciezka)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Single quotes are doubled so the value stays inside the literal, e.g. O'Neil becomes
            // 'O''Neil'; % and _ still act as LIKE wildcards. A null sciezka formats as an empty
            // string, and with TOP 1 and no ORDER BY, which of several matches returns is not
            // defined.
            stringBuilder.AppendFormat("SELECT TOP 1 TGV_GidNumer FROM CDN.TwgView WITH(NOLOCK) WHERE TGV_Kod LIKE '{0}'", sciezka?.Replace("'", "''"));

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    // Field<int?> turns a NULL TGV_GidNumer into null, the same result as no
                    // match.
                    return tabela.Rows[0].Field<int?>(0);
                }
            }
            return null;
        }

        /// <summary>
        /// Every user database on the server becomes an Unset item. When a database name is given,
        /// items matching a registry entry for this server are marked Company, and they and the
        /// chosen database receive the operator idents read from it.
        /// </summary>
        public Task<List<SetupDatabaseItem>> GetSetupDatabaseItem(string comboBoxSQLServerNameText, string textBoxSQLUserIDText, string textBoxSQLPasswordText, string comboBoxSQLDatabase, string comboBoxSQLConfigurationDatabaseText, bool checkBoxSQLTrustedConnectionChecked, bool testing)
        {

            // Runs on a thread-pool task, so a failed connect or query faults the returned task
            // instead of throwing to the caller.
            return Task.Factory.StartNew(() =>
            {
                List<SetupDatabaseItem> result = new List<SetupDatabaseItem>();
                using (var dbSqlOdbc = new AdtOdbc2())
                {
                    dbSqlOdbc.connect(comboBoxSQLServerNameText, textBoxSQLUserIDText, textBoxSQLPasswordText, comboBoxSQLDatabase, checkBoxSQLTrustedConnectionChecked, "{SQL Server}");

                    // Only the four system databases are excluded by name, so every other database
                    // on the server appears in the result.
                    string cmd = "select name from sys.databases with(nolock) where name not in ('master', 'tempdb', 'model', 'msdb')";
                    var tabela = dbSqlOdbc.getDataTable(cmd);
                    result = tabela.AsEnumerable().Select(dr => new SetupDatabaseItem()
                    {
                        SetupDatabaseItemType = SetupDatabaseItemTypes.Unset,
                        SqlDataBaseName = dr.Field<string>(0)
                    }).ToList();


                    if (!string.IsNullOrWhiteSpace(comboBoxSQLDatabase))
                    {
                        // OpenSubKey returns null when the key is absent, which leaves the list
                        // empty and marks nothing as Company.
                        var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\CDN\CDNXL\MSSQL\Bazy");

                        // The sample list is built and cleared only to give databaseErpList an
                        // anonymous type that the registry projection below can be assigned to.
                        var databaseErpList = new[] { new { Baz_NazwaSerwera = "", Baz_NazwaBazy = "", Baz_Nazwa = "" } }.ToList();
                        databaseErpList.Clear();
                        if (key != null)
                        {
                            // Each value name is taken as the server name and its data is split on
                            // ':' and ','; part 1 is the database and part 2 the company name,
                            // e.g. 'a:DB1,Firm1' gives DB1 and Firm1. Data with fewer than three
                            // parts throws and faults the task.
                            databaseErpList = key.GetValueNames().Select(databaseErp => new
                            {
                                Baz_NazwaSerwera = databaseErp,
                                Baz_NazwaBazy = key.GetValue(databaseErp).ToString().Split(':', ',')[1],
                                Baz_Nazwa = key.GetValue(databaseErp).ToString().Split(':', ',')[2]
                            }).ToList();

                            key.Close();
                        }

                        // Reads from the database named in comboBoxSQLDatabase, as that is the one
                        // passed to connect.
                        cmd = "SELECT [Ope_Ident] FROM [CDN].[OpeKarty] WITH(NOLOCK)";
                        var companyUserTable = dbSqlOdbc.getDataTable(cmd);

                        var companyUsers = companyUserTable.AsEnumerable().Select(dr => dr.Field<string>("Ope_Ident")).ToList();

                        databaseErpList.ForEach(a =>
                        {

                            // The database name must match exactly while the server name ignores
                            // case, so entries for other servers never match.
                            var item = result.FirstOrDefault(b => b.SqlDataBaseName == a.Baz_NazwaBazy && a.Baz_NazwaSerwera.Equals(comboBoxSQLServerNameText, StringComparison.InvariantCultureIgnoreCase));
                            if (item != null)
                            {
                                item.CompanyDataBaseName = a.Baz_Nazwa;
                                item.SetupDatabaseItemType = SetupDatabaseItemTypes.Company;
                                // All matched items share this one list instance.
                                item.CompanyUsers = companyUsers;
                            }
                        });

                        // The chosen database gets the operator list even without a registry
                        // entry; its item type is not changed here.
                        var itemMain = result.FirstOrDefault(b => b.SqlDataBaseName.Equals(comboBoxSQLDatabase, StringComparison.CurrentCultureIgnoreCase));

                        if (itemMain != null)
                        {
                            itemMain.CompanyUsers = companyUsers;
                        }

                    }
                    return result;
                }
            });
        }

        // Document attributes and the FS/WZ print lists are chosen only on the Optima edition's
        // configuration page; the XL edition has no such settings.
        public List<string> GetDocumentAttributesCodes() => throw new NotSupportedException();
        public Dictionary<int, string> GetFSPrints() => throw new NotSupportedException();
        public Dictionary<int, string> GetWZPrints() => throw new NotSupportedException();

        public List<string> GetServiceArticles()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only rows with Twr_Typ equal to 3 are returned; as with the other lists, no rows
            // gives null.
            stringBuilder.AppendFormat($"SELECT [Twr_Kod] FROM [CDN].[TwrKarty] WITH (NOLOCK) WHERE Twr_Typ = 3");

            using (var dbSqlOdbc = new AdtOdbc2())
            {
                dbSqlOdbc.connect(_sqlServerName, _sqlUserId, _sqlPassword, _sqlDatabase, _sqlTrustedConnection, "{SQL Server}");
                var tabela = dbSqlOdbc.getDataTable(stringBuilder.ToString());
                if (tabela.Rows.Count > 0)
                {
                    return tabela.AsEnumerable().Select(dr => dr.Field<string>(0)).ToList();
                }
            }
            return null;
        }
    }
}
