using System;

namespace EvraNix.Service
{
    /// <summary>
    /// Holds the first row returned by [WelbelioWF].[GetShippmentErrors].
    /// </summary>
    public class EvraNixShipmentErrors
    {
        public string ErrorMessage;
        public string StackTrace;
        public DateTime? Date;
        public int ObjectId;
        public int ObjectTypeId;
        public string DocumentOrderNumber;
        public string DocumentStorageNumber;
        public int? DocumentStorageId;
    }
}
