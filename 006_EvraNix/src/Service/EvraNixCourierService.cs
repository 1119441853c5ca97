/*
 * Records a waybill number on a document through a stored procedure on the main workflow database,
 * and raises an exception when the procedure reports failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvraNix.Service
{
    public class EvraNixCourierService
    {
        public void SetWaybilOnDocument(int documentId, int documentType, string waybill, bool overwriteExisting)
        {
            string procedureName = "[WelbelioWF].[SetWaybilOnDocument]";

            List<SqlParameter> sqlParams = new List<SqlParameter>
            {
                new SqlParameter("@DocumentId", documentId),
                new SqlParameter("@DocumentType", documentType),
                new SqlParameter("@Waybill", waybill),
                new SqlParameter("@OverwriteExisting", overwriteExisting)
            };

            // The procedure's return value comes back through this bit-typed ReturnValue
            // parameter, added last to the list.
            var sqlReturn = new SqlParameter("@ReturnVal", SqlDbType.Bit)
            {
                Direction = ParameterDirection.ReturnValue
            };

            sqlParams.Add(sqlReturn);

            EvraNixDatabaseService.ExecuteNonQuery(procedureName, sqlParams, true, null, null, EvraNixEnums.WorkflowDatabaseContext.MainDatabase);

            // Read only after the call, since ADO.NET fills ReturnValue parameters during
            // execution; false is treated as a failed update and thrown below.
            bool returnVal = (bool)sqlReturn.Value;

            if (returnVal == false)
            {
                throw new Exception($"Błąd aktualizacji nr listu przewozowego. DocumentId: '{documentId}', DocumentType: '{documentType}'");
            }
        }
    }
}
