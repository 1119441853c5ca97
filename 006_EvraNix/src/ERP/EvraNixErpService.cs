/*
 * Looks up the sales order for a document by calling a database table-valued function with the
 * document's id and type. The first column of the first returned row is the order id, and the
 * second column is passed back through the out parameter.
 */
using WelbelioConsole;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace EvraNix.ERP
{
    public static class EvraNixErpService
    {
        /// <summary>
        /// Retrieves SalesOrderId by provided Document
        /// </summary>
        public static int? GetSalesOrderIdByDocumentId(int? objectId, int? objectTypeId, out int? outObjectTypeId)
        {
            // Set first so that the no-table and no-row paths leave the out value null.
            outObjectTypeId = null;

            string commandText = @"SELECT TOP 1 * FROM  [WelbelioWF].[GetSalesOrderIdByDocumentId](@objectId, @objectTypeId)";

            List<SqlParameter> parameters = new List<SqlParameter>
            {
                new SqlParameter("@objectId", objectId == null ? (object)DBNull.Value : (int)objectId),
                new SqlParameter("@objectTypeId", objectTypeId == null ? (object)DBNull.Value : (int)objectTypeId)

            };
            var dt = EvraNixDatabaseService.GetDataTable(commandText, parameters);
            if (dt != null)
            {
                // Field<int?> turns a DBNull cell into null. Only the first row is read.
                var found = dt.AsEnumerable().Select(dr => new
                {
                    oId = dr.Field<int?>(0),
                    otId = dr.Field<int?>(1)
                }).FirstOrDefault();
                if (found != null)
                {
                    outObjectTypeId = found.otId;
                    return found.oId;
                }
            }
            return null;
        }
    }
}
