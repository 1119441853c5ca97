/*
 * Fetches VAT and related tax settings for a customer or a document item from table-valued SQL
 * functions and maps the first row into an EvraNixInternationalData. Each method turns null or
 * blank arguments into DBNull parameters and runs one query through
 * EvraNixDatabaseService.GetDataTable. When no row comes back, it returns null. The methods differ
 * in which function they call and which fields they fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix.InternationalData
{
    /// <summary>
    /// Fields a method does not map stay null. VATType is filled only by the three-argument and
    /// item lookups, and Serie and ExpoNorm only by the customer lookups.
    /// </summary>
    public class EvraNixInternationalData
    {
        public string Serie;
        public decimal? VAT;
        public string VATCode;
        public int? VATType;
        public int? ExpoNorm;
    }

    public static class EvraNixInternationalDataService
    {
        public static EvraNixInternationalData GetInternationalData(int?  customerId, string customerCode)
        {
            // TOP 1 with no ORDER BY leaves the function's row order to decide which row is
            // returned when several match.
            var internationalDataQueryString = @"SELECT TOP 1 * FROM  [WelbelioWF].[GetInternationalData](@customerId, @customerCode)";

            // Null customerId and blank customerCode are both sent as DBNull, leaving matching to
            // the function. For example, customerId 42 with code "  " sends 42 and NULL.
            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@customerId", customerId.HasValue? customerId.Value : (object)DBNull.Value) ,
                new SqlParameter("@customerCode", string.IsNullOrWhiteSpace(customerCode)? (object)DBNull.Value : customerCode),
            };
           
            var dataTable = EvraNixDatabaseService.GetDataTable(internationalDataQueryString, parameters);

            // An empty table makes FirstOrDefault return null, the same outcome as a null table.
            if (dataTable != null)
            {
                // VATType is not mapped in this overload, so it is always null here. Field<T>
                // throws ArgumentException if a listed column is absent from the result.
                return dataTable.AsEnumerable().Select(dr => new EvraNixInternationalData()
                    {
                        Serie = dr.Field<string>("Serie"),
                        VAT = dr.Field<decimal?>("VAT"),
                        VATCode = dr.Field<string>("VATCode"),
                        ExpoNorm = dr.Field<int?>("ExpoNorm"),
                    }).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Adds the destination country as a third lookup key and also maps VATType.
        /// </summary>
        public static EvraNixInternationalData GetInternationalData(int?  customerId, string customerCode, string destinationCountryCode)
        {
            var internationalDataQueryString = @"SELECT TOP 1 * FROM  [WelbelioWF].[GetInternationalData3](@customerId, @customerCode, @destinationCountryCode)";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@customerId", customerId.HasValue? customerId.Value : (object)DBNull.Value) ,
                new SqlParameter("@customerCode", string.IsNullOrWhiteSpace(customerCode)? (object)DBNull.Value : customerCode),
                new SqlParameter("@destinationCountryCode", string.IsNullOrWhiteSpace(destinationCountryCode)? (object)DBNull.Value : destinationCountryCode),
            };
           
            var dataTable = EvraNixDatabaseService.GetDataTable(internationalDataQueryString, parameters);

            if (dataTable != null)
            {
                return dataTable.AsEnumerable().Select(dr => new EvraNixInternationalData()
                    {
                        Serie = dr.Field<string>("Serie"),
                        VAT = dr.Field<decimal?>("VAT"),
                        VATCode = dr.Field<string>("VATCode"),
                        VATType = dr.Field<int?>("VATType"),
                        ExpoNorm = dr.Field<int?>("ExpoNorm"),
                    }).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Odczytuje informację o formie VAT dla obiektu na dokumencie
        /// </summary>
        /// <param name="objectId">
        /// klucz obiektu 
        /// </param>
        /// <param name="objectTypeId">
        /// 1 - DocumentConfigurationItemExtendedData
        /// 2 - DocumentTransactionItem
        /// 3 - DocumentTransactionItemExtendedData
        /// </param>
        /// <param name="destinationCountryCode">
        /// docelowy kod kraju dokumentu
        /// </param>
        /// <returns>
        /// Dane o formie VAT
        /// </returns>
        public static EvraNixInternationalData GetItemInternationalData(int? objectId, int? objectTypeId, string destinationCountryCode)
        {
            // The existence check lets this run on databases without GetItemInternationalData3. In
            // that case no SELECT executes, and the method returns null whether GetDataTable
            // yields null or an empty table.
            var internationalDataQueryString =
            @"
IF EXISTS (
     SELECT  *
     FROM    dbo.sysobjects
     WHERE   id = OBJECT_ID(N'[WelbelioWF].[GetItemInternationalData3]')
             AND OBJECTPROPERTY(id, N'IsTableFunction') = 1 )
BEGIN
    SELECT TOP 1 * FROM  [WelbelioWF].[GetItemInternationalData3](@ObjectId, @ObjectTypeId, @destinationCountryCode)
END";

            var parameters = new List<SqlParameter>()
            {
                new SqlParameter("@ObjectId", objectId.HasValue? objectId.Value : (object)DBNull.Value) ,
                new SqlParameter("@ObjectTypeId", objectTypeId.HasValue? objectTypeId.Value : (object)DBNull.Value)                
            };

            parameters.Add(new SqlParameter("@destinationCountryCode", string.IsNullOrWhiteSpace(destinationCountryCode) ? (object)DBNull.Value : destinationCountryCode));

            var dataTable = EvraNixDatabaseService.GetDataTable(internationalDataQueryString, parameters);

            if (dataTable != null)
            {
                // Only VAT, VATCode and VATType are mapped, so Serie and ExpoNorm stay null for
                // item lookups.
                return dataTable.AsEnumerable().Select(dr => new EvraNixInternationalData()
                {
                    VAT = dr.Field<decimal?>("VAT"),
                    VATCode = dr.Field<string>("VATCode"),
                    VATType = dr.Field<int?>("VATType")
                }).FirstOrDefault();
            }
            return null;
        }
    }
}
