/*
 * Reads shipment details and shipment errors for a shipment id and type pair from two WelbelioWF
 * table-valued functions through EvraNixDatabaseService. Each method binds both ids as named
 * parameters and runs a SELECT * against its function. It then copies the first row's columns into
 * a plain result object, returning null when the table is null or has no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace EvraNix.Service
{
    /// <summary>
    /// Holds the first row returned by [WelbelioWF].[GetShippmentDetails]; any field can be null.
    /// </summary>
    public class EvraNixShipmentDetails
    {
        public string Waybill;
        public string ReturnWaybill;
        public string Name;
        public DateTime? Date;
    }

    /// <summary>
    /// Both methods share one shape and differ only in the function queried and the columns mapped.
    /// </summary>
    public static class EvraNixShipmentService
    {
        /// <summary>
        /// Pobiera detale przesyłki, m.in. Waybill
        /// </summary>
        public static EvraNixShipmentDetails GetShipmentDetails(int shipmentId, int shipmentTypeId)
        {
            // Columns are picked by name further down, so SELECT * must expose Name, Waybill, Date
            // and ReturnWaybill. A missing column makes Field throw ArgumentException.
            const string sql = @"SELECT * FROM [WelbelioWF].[GetShippmentDetails] (
   @shipmentId
  ,@shipmentTypeId)";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@shipmentId", shipmentId));
            parameters.Add(new SqlParameter("@shipmentTypeId", shipmentTypeId));
            DataTable dataTable = EvraNixDatabaseService.GetDataTable(sql, parameters);

            // Rows after the first are ignored; a null table and an empty table both give null.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return new EvraNixShipmentDetails()
                {
                    Name = dataTable.Rows[0].Field<string>("Name"),
                    Waybill = dataTable.Rows[0].Field<string>("Waybill"),
                    Date = dataTable.Rows[0].Field<DateTime?>("Date"),
                    ReturnWaybill = dataTable.Rows[0].Field<string>("ReturnWaybill"),
                };
            }
            return null;
        }

        /// <summary>
        /// Pobiera błędy przesyłki
        /// </summary>
        public static EvraNixShipmentErrors GetShipmentErrors(int shipmentId, int shipmentTypeId)
        {
            // Same pattern as GetShipmentDetails, but against the errors function with its own
            // column set.
            const string sql = @"SELECT * FROM [WelbelioWF].[GetShippmentErrors] (
   @shipmentId
  ,@shipmentTypeId)";

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@shipmentId", shipmentId));
            parameters.Add(new SqlParameter("@shipmentTypeId", shipmentTypeId));
            DataTable dataTable = EvraNixDatabaseService.GetDataTable(sql, parameters);

            // As above, only the first row is mapped, and a null or empty result gives null.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                return new EvraNixShipmentErrors()
                {
                    ErrorMessage = dataTable.Rows[0].Field<string>("ErrorMessage"),
                    StackTrace = dataTable.Rows[0].Field<string>("StackTrace"),
                    Date = dataTable.Rows[0].Field<DateTime?>("Date"),
                    ObjectId = dataTable.Rows[0].Field<int>("objectId"),
                    ObjectTypeId = dataTable.Rows[0].Field<int>("objectTypeId"),
                    DocumentOrderNumber = dataTable.Rows[0].Field<string>("DocumentOrderNumber"),
                    DocumentStorageNumber = dataTable.Rows[0].Field<string>("DocumentStorageNumber"),
                    DocumentStorageId = dataTable.Rows[0].Field<int?>("DocumentStorageId")
                };
            }
            return null;
        }
    }
}
