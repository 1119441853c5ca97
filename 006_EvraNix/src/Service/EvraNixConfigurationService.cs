/*
 * Reads and writes rows of the Configuration table through EvraNixDatabaseService with
 * parameterized SQL and maps each result row to an EvraNixConfiguration object, or further to a
 * TorvoVel IConfiguration. The list queries sort account-specific rows ahead of account-wide ones
 * (NULLs sort last under DESC in SQL Server), so the GetFirstConfigurationValue path can take the
 * first row as the most specific setting. When a source id is given, it prefers a row whose
 * IntValue2 equals that id and then falls back to a row with no IntValue2. The typed getters read
 * one value column from that row. Writes go either by Id (SaveConfigurationValues) or through an
 * upsert keyed on Code, ModulId and AccountId (UpdateOrAddConfigurationValues). The class holds no
 * state besides its SQL text.
 */
using TorvoVel.Configuration;
using TorvoVel.Configuration.Implementation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using static EvraNix.EvraNixEnums;
using System.Data.SqlClient;

namespace  EvraNix.Service
{
    /// <summary>
    /// Static data access for the [WelbelioWF].[Configuration] table. A setting is identified by
    /// Code and scoped by ModulId, AccountId, ExternalId and, through IntValue2, a source id. A
    /// NULL scope column marks a row that applies to every value of that scope.
    /// </summary>
    public static class EvraNixConfigurationService
    {
        /// <summary>
        /// Unlike the other lookups, this query needs an exact ModulId match, with no NULL
        /// fallback, while AccountId and ExternalId accept NULL as a wildcard. A NULL parameter
        /// compares as unknown, so passing no account or no external id matches only rows where
        /// that column is NULL. The column list is explicit and includes StringValue3. Example:
        /// account 5 and external id 9 return rows with account 5 first, then the account-wide
        /// rows.
        /// </summary>
        private const string SQL_GetConfigurationValuesByAccountIdModuleIdExternalId = @"
                            SELECT [Id]
                                  ,[Code]
                                  ,[Description]
                                  ,[StringValue]
                                  ,[NumericValue]
                                  ,[DatetimeValue]
                                  ,[IntValue]
                                  ,[ModulId]
                                  ,[AccountId]
                                  ,[ExternalId]
                                  ,[StringValue2]
                                  ,[IntValue2]
                                  ,[NumericValue2]
                                  ,[DatetimeValue2]
                                  ,[StringValue3] 
	                    FROM
	                    [WelbelioWF].Configuration WITH (NOLOCK)
	                WHERE	
	                (ModulId = @ModulId) AND
	                (AccountId IS NULL OR AccountId = @AccountId) AND
	                (ExternalId IS NULL OR ExternalId = @ExternalId)
	                ORDER BY AccountId DESC";

        /// <summary>
        /// Returns one number that changes when the content of the checked columns changes, so a
        /// caller can compare two results to detect edits. A null moduleId covers the whole table.
        /// Description, the datetime columns, ModulId, AccountId and ExternalId are not part of the
        /// checksum, so an edit that touches only them gives the same value.
        /// </summary>
        public static int GetConfigurationHash(int? moduleId)
        {
            // CHECKSUM hashes each row's listed columns, CHECKSUM_AGG folds those row hashes into
            // one value, and ABS makes the result non-negative.
            string sql = @"SELECT ABS(CHECKSUM_AGG(CHECKSUM(Code, IntValue, IntValue2, StringValue, StringValue2, StringValue3, NumericValue, NumericValue2))) 
                            FROM [WelbelioWF].[Configuration] WHERE (@ModulId IS NULL OR ModulId = @ModulId)";
            // DBNull is sent for a null module so that the @ModulId IS NULL test in the WHERE
            // clause is true and no module filter applies.
            List<SqlParameter> parameterList = new List<SqlParameter>()
                    {
                        new SqlParameter("@ModulId", moduleId == null ? (object)DBNull.Value : moduleId),
                    };
            return EvraNixDatabaseService.GetInt(sql, parameterList);
        }

        /// <summary>
        /// Removes a single row by primary key. An Id that matches no row deletes nothing, and the
        /// statement does not report that case.
        /// </summary>
        public static void DeleteConfiguration(int id)
        {
            string sql = null;

                sql = "DELETE FROM [WelbelioWF].[Configuration] WHERE Id = @Id";

            List<SqlParameter> parameterList = new List<SqlParameter>()
                    {
                        new SqlParameter("@Id", id),
                    };

            // The bare throw rethrows the original exception with its stack trace intact, so
            // callers see the database error unchanged.
            try
            {
                EvraNixDatabaseService.ExecuteNonQuery(sql, parameterList);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Upsert: one SQL batch updates a matching row if there is one and otherwise inserts a new
        /// row, inside a single transaction. ExternalId is neither matched nor written, so an
        /// inserted row gets the column's default.
        /// </summary>
        public static void UpdateOrAddConfigurationValues(EvraNixConfiguration configuration, string connectionString = null)
        {
            // Every branch of the statement keys on Code, so a null, empty or whitespace Code is
            // rejected before any database call. A null configuration fails here with a
            // NullReferenceException.
            if (string.IsNullOrWhiteSpace(configuration.Code))
            {
                throw new Exception("UpdateOrAddConfigurationValues wymaga podania parametru 'Code'");
            }
            // The SERIALIZABLE hint keeps range locks on the searched key until commit, so a
            // concurrent call with the same key cannot insert a row between this UPDATE and the IF
            // @@ROWCOUNT check. With an Id, the row must also have the same Code and ModulId, and
            // its AccountId may be changed. Without an Id, Code, ModulId and AccountId must all
            // match, and NULL counts as equal to NULL. If the Id points at a row with a different
            // Code, zero rows update and a new row is inserted. If several rows match, TOP (1)
            // changes only one of them, in no specified order.
            string sql = @"begin tran
		                    update top (1) [WelbelioWF].[Configuration] with  (serializable)  
                            SET 
                          [Description] = @Description
                          ,[StringValue] = @StringValue
                          ,[StringValue2] = @StringValue2
                          ,[StringValue3] = @StringValue3
                          ,[NumericValue] = @NumericValue      
                          ,[NumericValue2] = @NumericValue2      
                          ,[DatetimeValue] = @DatetimeValue
                          ,[DatetimeValue2] = @DatetimeValue2
                          ,[IntValue] = @IntValue
                          ,[IntValue2] = @IntValue2
                          ,[ModulId] = @ModulId
                          ,[AccountId] = @AccountId
		                    where 
                                (
                                    @Id IS NOT NULL 
                                    AND Id = @Id
                                    AND [Code] = @Code
                                    AND ([ModulId] = @ModulId OR ([ModulId] IS NULL AND @ModulId IS NULL))
                                )
                                OR 
                                ( 
                                    @Id IS NULL AND
                                    [Code] = @Code AND 
                                    ([ModulId] = @ModulId OR ([ModulId] IS NULL AND @ModulId IS NULL)) AND
                                    ([AccountId] = @AccountId OR ([AccountId] IS NULL AND @AccountId IS NULL))
                                )

		                    if @@rowcount = 0
		                    begin
			                    INSERT INTO [WelbelioWF].[Configuration]
                               ([Code]
                               ,[Description]
                               ,[StringValue]
                               ,[StringValue2]
                               ,[StringValue3]
                               ,[NumericValue]
                               ,[NumericValue2]
                               ,[DatetimeValue]
                               ,[DatetimeValue2]
                               ,[IntValue]
                               ,[IntValue2]
                               ,[ModulId]
                               ,[AccountId])
                         VALUES
                               (@Code
                               ,@Description
                               ,@StringValue
                               ,@StringValue2
                               ,@StringValue3
                               ,@NumericValue
                               ,@NumericValue2
                               ,@DatetimeValue
                               ,@DatetimeValue2
                               ,@IntValue
                               ,@IntValue2
                               ,@ModulId
                               ,@AccountId);
		                    end
                    commit tran";

            // An Id of 0 becomes DBNull, which selects the second WHERE branch that matches on the
            // natural key. Every nullable property becomes DBNull so the NULL-equality tests in
            // the SQL work.
            List<SqlParameter> parameterList = new List<SqlParameter>()
                    {
                        new SqlParameter("@Id", configuration.Id == 0 ? (object)DBNull.Value : configuration.Id),
                        new SqlParameter("@Code", configuration.Code),
                        new SqlParameter("@Description", configuration.Description != null ? (object)configuration.Description : DBNull.Value),
                        new SqlParameter("@StringValue", configuration.StringValue != null ? (object)configuration.StringValue : DBNull.Value),
                        new SqlParameter("@StringValue2", configuration.StringValue2 != null ? (object)configuration.StringValue2 : DBNull.Value),
                        new SqlParameter("@StringValue3", configuration.StringValue3 != null ? (object)configuration.StringValue3 : DBNull.Value),
                        new SqlParameter("@NumericValue", configuration.NumericValue == null ? (object)DBNull.Value : configuration.NumericValue),
                        new SqlParameter("@NumericValue2", configuration.NumericValue2 == null ? (object)DBNull.Value : configuration.NumericValue2),
                        new SqlParameter("@DatetimeValue", configuration.DatetimeValue == null ? (object)DBNull.Value : configuration.DatetimeValue),
                        new SqlParameter("@DatetimeValue2", configuration.DatetimeValue2 == null ? (object)DBNull.Value : configuration.DatetimeValue2),
                        new SqlParameter("@IntValue", configuration.IntValue == null ? (object)DBNull.Value : configuration.IntValue),
                        new SqlParameter("@IntValue2", configuration.IntValue2 == null ? (object)DBNull.Value : configuration.IntValue2),
                        new SqlParameter("@ModulId", configuration.ModulId == null ? (object)DBNull.Value : configuration.ModulId),
                        new SqlParameter("@AccountId", configuration.AccountId == null ? (object)DBNull.Value : configuration.AccountId)
                    };
            try
            {
                // The optional connectionString is passed through, so the upsert can target a
                // database other than the default.
                EvraNixDatabaseService.ExecuteNonQuery(sql, parameterList, false, null, connectionString);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Chooses the statement by Id. A positive Id overwrites every column of that row, Code
        /// included, and an Id of 0 or below inserts. An update whose Id matches no row changes
        /// nothing and does not fall back to an insert. Code is not validated here, unlike in
        /// UpdateOrAddConfigurationValues.
        /// </summary>
        public static void SaveConfigurationValues(EvraNixConfiguration configuration, string connectionString = null)
        {
            string sql = null;
            if (configuration.Id > 0)
            {
                sql = @"UPDATE [WelbelioWF].[Configuration]
                           SET [Code] = @Code
                              ,[Description] = @Description
                              ,[StringValue] = @StringValue
                              ,[StringValue2] = @StringValue2
                              ,[StringValue3] = @StringValue3
                              ,[NumericValue] = @NumericValue
                              ,[NumericValue2] = @NumericValue2
                              ,[DatetimeValue] = @DatetimeValue
                              ,[DatetimeValue2] = @DatetimeValue2
                              ,[IntValue] = @IntValue
                              ,[IntValue2] = @IntValue2
                              ,[ModulId] = @ModulId
                              ,[AccountId] = @AccountId
                         WHERE  Id = @Id";
            }
            else
            {
                sql = @"INSERT INTO [WelbelioWF].[Configuration]
                               ([Code]
                               ,[Description]
                               ,[StringValue]
                               ,[StringValue2]
                               ,[StringValue3]
                               ,[NumericValue]
                               ,[NumericValue2]
                               ,[DatetimeValue]
                               ,[DatetimeValue2]
                               ,[IntValue]
                               ,[IntValue2]
                               ,[ModulId]
                               ,[AccountId])
                         VALUES
                               (@Code
                               ,@Description
                               ,@StringValue
                               ,@StringValue2
                               ,@StringValue3
                               ,@NumericValue
                               ,@NumericValue2
                               ,@DatetimeValue
                               ,@DatetimeValue2
                               ,@IntValue
                               ,@IntValue2
                               ,@ModulId
                               ,@AccountId)";
            }

            // @Id is always added, but only the UPDATE text references it. The INSERT ignores it
            // and lets the table assign the key.
            List<SqlParameter> parameterList = new List<SqlParameter>()
                    {
                        new SqlParameter("@Id", configuration.Id),
                        new SqlParameter("@Code", configuration.Code),
                        new SqlParameter("@Description", configuration.Description != null ? (object)configuration.Description : DBNull.Value),
                        new SqlParameter("@StringValue", configuration.StringValue != null ? (object)configuration.StringValue : DBNull.Value),
                        new SqlParameter("@StringValue2", configuration.StringValue2 != null ? (object)configuration.StringValue2 : DBNull.Value),
                        new SqlParameter("@StringValue3", configuration.StringValue3 != null ? (object)configuration.StringValue3 : DBNull.Value),
                        new SqlParameter("@NumericValue", configuration.NumericValue == null ? (object)DBNull.Value : configuration.NumericValue),
                        new SqlParameter("@NumericValue2", configuration.NumericValue2 == null ? (object)DBNull.Value : configuration.NumericValue2),
                        new SqlParameter("@DatetimeValue", configuration.DatetimeValue == null ? (object)DBNull.Value : configuration.DatetimeValue),
                        new SqlParameter("@DatetimeValue2", configuration.DatetimeValue2 == null ? (object)DBNull.Value : configuration.DatetimeValue2),
                        new SqlParameter("@IntValue", configuration.IntValue == null ? (object)DBNull.Value : configuration.IntValue),
                        new SqlParameter("@IntValue2", configuration.IntValue2 == null ? (object)DBNull.Value : configuration.IntValue2),
                        new SqlParameter("@ModulId", configuration.ModulId == null ? (object)DBNull.Value : configuration.ModulId),
                        new SqlParameter("@AccountId", configuration.AccountId == null ? (object)DBNull.Value : configuration.AccountId)
                    };
            EvraNixDatabaseService.ExecuteNonQuery(sql, parameterList, false, null, connectionString);
        }

        /// <summary>
        /// Saves each item with its own call on the default connection, with no shared transaction.
        /// If one save throws, the items before it stay saved and the rest are skipped. A null or
        /// empty list does nothing.
        /// </summary>
        public static void SaveConfigurationValues(List<EvraNixConfiguration> evraNixConfigurationList)
        {
            if (evraNixConfigurationList != null && evraNixConfigurationList.Count > 0)
            {
                foreach (EvraNixConfiguration configuration in evraNixConfigurationList)
                {
                    SaveConfigurationValues(configuration);
                }
            }
        }

        /// <summary>
        /// Runs the exact-module query and projects each row to TorvoVel's Configuration type,
        /// carrying ExternalId but not StringValue3. A null list from the query gives null. Select
        /// is deferred, so each enumeration builds new objects from the already-fetched list.
        /// </summary>
        public static IEnumerable<IConfiguration> GetIGetConfigurationValuesByAccountIdModuleIdExternalId(int? accountId, int moduleId, int? externalId, string connectionString = null)
        {
            var evraNixConfigurationList = GetConfigurationValuesByAccountIdModuleIdExternalId(accountId, moduleId, externalId, connectionString);
            return evraNixConfigurationList?.Select(config => new TorvoVel.Configuration.Implementation.Configuration() 
            {
                Id = config.Id,
                AccountId = config.AccountId,
                Code = config.Code,
                DateTimeValue = config.DatetimeValue,
                DateTimeValue2 = config.DatetimeValue2,
                Description = config.Description,
                IntValue = config.IntValue,
                IntValue2 = config.IntValue2,
                ModuleId = config.ModulId,
                NumericValue = config.NumericValue,
                NumericValue2 = config.NumericValue2,
                StringValue = config.StringValue,
                StringValue2 = config.StringValue2,
                ExternalId = config.ExternalId
            });
        }

        /// <summary>
        /// Runs the Code/module/account query for the current account and the account-wide rows
        /// only, then projects to TorvoVel's Configuration. Neither ExternalId nor StringValue3 is
        /// copied.
        /// </summary>
        public static IEnumerable<IConfiguration> GetIConfigurationValues(string code, int? moduleId, int? accountId, string connectionString = null)
        {
            var evraNixConfigurationList = GetConfigurationValues(code, moduleId, accountId, false, connectionString);
            return evraNixConfigurationList?.Select(config => new TorvoVel.Configuration.Implementation.Configuration()
            {
                Id = config.Id,
                AccountId = config.AccountId,
                Code = config.Code,
                DateTimeValue = config.DatetimeValue,
                DateTimeValue2 = config.DatetimeValue2,
                Description = config.Description,
                IntValue = config.IntValue,
                IntValue2 = config.IntValue2,
                ModuleId = config.ModulId,
                NumericValue = config.NumericValue,
                NumericValue2 = config.NumericValue2,
                StringValue = config.StringValue,
                StringValue2 = config.StringValue2
            });
        }

        /// <summary>
        /// Convenience overload that always restricts to the given account plus the account-wide
        /// rows (allAccounts is false).
        /// </summary>
        public static List<EvraNixConfiguration> GetConfigurationValues(string code, int? moduleId = null, int? accountId = null, string connectionString = null)
        {
            return GetConfigurationValues(code, moduleId, accountId, false, connectionString);
        }

        /// <summary>
        /// moduleId is a plain int because the query below needs an exact module match. accountId
        /// and externalId may be null, which limits the match to rows where that column is NULL.
        /// </summary>
        public static List<EvraNixConfiguration> GetConfigurationValuesByAccountIdModuleIdExternalId(int? accountId, int moduleId, int? externalId, string connectionString = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@ExternalId", externalId != null ? (object)externalId : DBNull.Value),
                new SqlParameter("@ModulId", moduleId),
                new SqlParameter("@AccountId", accountId != null ? (object)accountId : DBNull.Value)
            };

            DataTable configDt = EvraNixDatabaseService.GetDataTable(SQL_GetConfigurationValuesByAccountIdModuleIdExternalId, parameterList, null, connectionString);
            // A null DataTable is returned as null here, whereas the filter overload turns it into
            // an empty list.
            if (configDt == null)
            {
                return null;
            }

            return ToConfiguaration(configDt);
        }

        /// <summary>
        /// Returns every row for a Code that applies to the module and account, most specific
        /// first, or every row for any account when allAccounts is true. A null code removes the
        /// Code filter.
        /// </summary>
        public static List<EvraNixConfiguration> GetConfigurationValues(string code, int? moduleId, int? accountId, bool allAccounts, string connectionString = null)
        {
            // Rows with a NULL ModulId always pass, and a null @ModulId leaves only those rows.
            // Example: code A, module 2, account 7 returns rows in the order (account 7, module
            // 2), (account 7, module NULL), (account NULL, module 2), (account NULL, module NULL).
            string sql = @"SELECT * 
	                    FROM
	                    [WelbelioWF].Configuration WITH (NOLOCK)
	                    WHERE
	                    (@Code IS NULL OR Code = @Code) AND
	                    (ModulId IS NULL OR ModulId = @ModulId) AND 
	                    (@AllAccounts = 1 OR (AccountId IS NULL OR AccountId = @AccountId))
	                    ORDER BY AccountId DESC, ModulId DESC";

            // Null arguments become DBNull so the @Code IS NULL test and the NULL comparisons
            // behave as the SQL expects.
            List<SqlParameter> parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@Code", code != null ? (object)code : DBNull.Value),
                new SqlParameter("@ModulId", moduleId != null ? (object)moduleId : DBNull.Value),
                new SqlParameter("@AccountId", accountId != null ? (object)accountId : DBNull.Value),
                new SqlParameter("@AllAccounts", allAccounts)
            };

            DataTable configDt = EvraNixDatabaseService.GetDataTable(sql, parameterList, null, connectionString);
            if (configDt == null)
            {
                return null;
            }

            return ToConfiguaration(configDt);
        }

        public static List<EvraNixConfiguration> GetConfigurationValues(EvraNixConfigurationFilter filter, string connectionString = null)
        {
            filter = filter ?? new EvraNixConfigurationFilter();

            // CodeStartWith is a LIKE prefix, so % or _ inside it act as wildcards. IntValue2
            // needs an exact source match, while IntValue2OrNull also accepts rows whose IntValue2
            // is NULL.
            string sql = @"SELECT * 
                            FROM	
	                            [WelbelioWF].Configuration WITH (NOLOCK)
                            WHERE
	                            (@Code IS NULL OR Code = @Code) AND
	                            (@CodeStartWith IS NULL OR Code LIKE CONCAT(@CodeStartWith, '%')) AND
	                            (@ModulId IS NULL OR ModulId = @ModulId) AND 
	                            (@AllAccounts = 1 OR (AccountId IS NULL OR AccountId = @AccountId)) AND
	                            (@IntValue2 IS NULL OR Intvalue2 = @IntValue2) AND
                                (@IntValue2OrNull IS NULL OR Intvalue2 = @IntValue2OrNull OR Intvalue2 IS NULL)
                            ORDER BY AccountId DESC, ModulId DESC";

            var parameters = filter.ToSqlParameters();

            // This overload never returns null, because ToConfiguaration turns a null DataTable
            // into an empty list.
            return ToConfiguaration(EvraNixDatabaseService.GetDataTable(sql, parameters, null, connectionString));
        }

        /// <summary>
        /// Returns only rows stored for exactly this account. Account-wide NULL rows and module
        /// filtering are not applied, and no ORDER BY is given.
        /// </summary>
        public static List<EvraNixConfiguration> GetConfigurationValues(int accountId, string connectionString = null)
        {
            string sql = @"SELECT * 
	                    FROM [WelbelioWF].Configuration WITH (NOLOCK)
	                    WHERE AccountId = @AccountId";

            List<SqlParameter> parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@AccountId", accountId)
            };

            DataTable configDt = EvraNixDatabaseService.GetDataTable(sql, parameterList, null, connectionString);
            if (configDt == null)
            {
                return null;
            }

            return ToConfiguaration(configDt);
        }

        /// <summary>
        /// Shared row-to-object mapping for the list queries. A null table gives an empty list.
        /// StringValue3 is read only when the result has that column, which lets the same mapper
        /// serve SELECT * and the explicit column list.
        /// </summary>
        private static List<EvraNixConfiguration> ToConfiguaration(DataTable configDt)
        {
            if (configDt == null)
            {
                return new List<EvraNixConfiguration>();
            }
            // ToList runs the mapping now, so the returned objects do not depend on the DataTable
            // afterwards.
            return configDt.AsEnumerable().Select(row => new EvraNixConfiguration
            {
                Id = row.Field<int>("Id"),
                AccountId = row.Field<int?>("AccountId"),
                Code = row.Field<string>("Code"),
                DatetimeValue = row.Field<DateTime?>("DateTimeValue"),
                DatetimeValue2 = row.Field<DateTime?>("DatetimeValue2"),
                Description = row.Field<string>("Description"),
                IntValue = row.Field<int?>("IntValue"),
                IntValue2 = row.Field<int?>("IntValue2"),
                ModulId = row.Field<int?>("ModulId"),
                NumericValue = row.Field<float?>("NumericValue"),
                NumericValue2 = row.Field<float?>("NumericValue2"),
                StringValue = row.Field<string>("StringValue"),
                StringValue2 = row.Field<string>("StringValue2"),
                StringValue3 = configDt.Columns.Contains("StringValue3") ? row.Field<string>("StringValue3") : null
            }).ToList();
        }

        /// <summary>
        /// Looks up one row by primary key but returns a list, which is empty when no row has that
        /// Id, or null if the database call yields no table. The mapping repeats
        /// ToConfiguaration's, so a new column has to be added in both places.
        /// </summary>
        public static List<EvraNixConfiguration> GetConfigurationValuesById(int configurationId, string connectionString = null)
        {
            string sql = @"SELECT * 
	                    FROM
	                    [WelbelioWF].Configuration WITH (NOLOCK)
	                    WHERE Id = @Id";

            List<SqlParameter> parameterList = new List<SqlParameter>()
            {
                new SqlParameter("@Id", configurationId)
            };

            DataTable eventDT = EvraNixDatabaseService.GetDataTable(sql, parameterList, null, connectionString);
            if (eventDT == null)
            {
                return null;
            }

            return eventDT.AsEnumerable().Select(row => new EvraNixConfiguration
            {
                Id = row.Field<int>("Id"),
                AccountId = row.Field<int?>("AccountId"),
                Code = row.Field<string>("Code"),
                DatetimeValue = row.Field<DateTime?>("DateTimeValue"),
                DatetimeValue2 = row.Field<DateTime?>("DatetimeValue2"),
                Description = row.Field<string>("Description"),
                IntValue = row.Field<int?>("IntValue"),
                IntValue2 = row.Field<int?>("IntValue2"),
                ModulId = row.Field<int?>("ModulId"),
                NumericValue = row.Field<float?>("NumericValue"),
                NumericValue2 = row.Field<float?>("NumericValue2"),
                StringValue = row.Field<string>("StringValue"),
                StringValue2 = row.Field<string>("StringValue2"),
                StringValue3 = eventDT.Columns.Contains("StringValue3") ? row.Field<string>("StringValue3") : null
            }).ToList();
        }

        /// <summary>
        /// With logAnyException set, an error (also a missing required value) is written to the
        /// console and null is returned.
        /// </summary>
        private static EvraNixConfiguration GetFirstConfigurationValue(string code, int? moduleId, int? accountId, bool required, string connectionString, int? sourceId, bool logAnyException)
        {
            // The exception filter is checked before any unwinding. With logAnyException false
            // nothing is caught, and the original exception reaches the caller untouched.
            try
            {
                return GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId);
            }
            catch (Exception ex) when (logAnyException)
            {
                // code is passed along with the exception so the console entry shows which setting
                // failed.
                WelbelioConsole.WelbelioConsoleExtensions.WriteException(ex, code);
                return null;
            }
        }

        /// <summary>
        /// Picks the single setting to use, from the ordered result of GetConfigurationValues. With
        /// no sourceId, the first row wins whatever its IntValue2 is. With a sourceId, rows whose
        /// IntValue2 holds a different source are never chosen.
        /// </summary>
        public static EvraNixConfiguration GetFirstConfigurationValue(string code, int? moduleId, int? accountId, bool required = false, string connectionString = null, int? sourceId = null)
        {
            EvraNixConfiguration configuration;

            if (sourceId != null)
            {
                var tmpconfigurationList = GetConfigurationValues(code, moduleId, accountId, connectionString).OrderByDescending(x => x.IntValue2.HasValue).ToList();
                // A row matching the exact source beats a more account-specific row with no
                // source. Example: sourceId 4 and rows [account 7 with IntValue2 NULL, account
                // NULL with IntValue2 4] returns the account-wide row, and sourceId 5 on the same
                // rows returns the account 7 row. The order keeps the SQL order within each group
                // because OrderByDescending is stable.
                configuration = tmpconfigurationList.FirstOrDefault(x => x.IntValue2 == sourceId) ?? tmpconfigurationList.FirstOrDefault(x => x.IntValue2 == null);
            }
            else
            {
                configuration = GetConfigurationValues(code, moduleId, accountId, connectionString).FirstOrDefault();
            }

            // Only when required is set does a missing row throw, and the message carries code,
            // module, account and source for diagnosis. Otherwise null is returned.
            if (required && configuration == null)
            {
                throw new Exception($"Nie znaleziono wymaganej opcji konfiguracyjnej. Code: '{code}', ModuleId: '{moduleId}' AccountId: '{accountId}', SourceId: {sourceId}");
            }

            return configuration;
        }

        /// <summary>
        /// Reads IntValue from the chosen row. With logAnyException, any error, a missing required
        /// setting included, yields null instead of an exception.
        /// </summary>
        public static int? GetConfigurationValueInteger(string code, int? moduleId = null, int? accountId = null, bool required = false, string connectionString = null, int? sourceId = null, bool logAnyException = false)
        {
            EvraNixConfiguration configuration = GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId, logAnyException);
            return configuration?.IntValue;
        }

        /// <summary>
        /// Reads NumericValue from the chosen row. This getter offers no logAnyException switch, so
        /// errors always propagate.
        /// </summary>
        public static float? GetConfigurationValueFloat(string code, int? moduleId, int? accountId, bool required = false, string connectionString = null, int? sourceId = null)
        {
            EvraNixConfiguration configuration = GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId);
            return configuration?.NumericValue;
        }

        /// <summary>
        /// A required setting must exist and also have a non-null BooleanValue, otherwise this
        /// throws. When the setting is not required, a missing row or a null BooleanValue both
        /// return false.
        /// </summary>
        public static bool GetConfigurationValueBoolean(string code, int? moduleId, int? accountId, bool required = false, string connectionString = null, int? sourceId = null)
        {
            EvraNixConfiguration configuration = GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId);

            if (required && (configuration == null || configuration.BooleanValue == null))
            {
                throw new Exception($"Nie znaleziono wymaganej opcji konfiguracyjnej. Code: '{code}', ModuleId: '{moduleId}' AccountId: '{accountId}', SourceId: {sourceId}");
            }

            if (configuration == null)
            {
                return false;
            }

            return configuration.BooleanValue ?? false;
        }

        /// <summary>
        /// Unlike GetConfigurationValueBoolean, a missing row or an empty value stays null, so
        /// callers can tell an unset value from false.
        /// </summary>
        public static bool? GetConfigurationValueBooleanNullable(string code, int? moduleId = null, int? accountId = null, bool required = false, string connectionString = null, int? sourceId = null, bool logAnyException = false)
        {
            EvraNixConfiguration configuration = GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId, logAnyException);

            return configuration?.BooleanValue;
        }

        /// <summary>
        /// Returns StringValue of the chosen row, or null when no row is found and the setting is
        /// not required.
        /// </summary>
        public static string GetConfigurationValueString(string code, int? moduleId, int? accountId, bool required = false, string connectionString = null, int? sourceId = null)
        {
            EvraNixConfiguration configuration = GetFirstConfigurationValue(code, moduleId, accountId, required, connectionString, sourceId);

            return configuration?.StringValue;
        }

    }
}
