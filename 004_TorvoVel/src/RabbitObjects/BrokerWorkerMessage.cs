/*
 * Plain property bags for a broker worker message. The base type carries identifiers for an
 * external system, its action code, one or two objects and users, plus text, JSON, error and
 * exception fields. The derived type adds a RabbitOrder payload.
 */
namespace TorvoVel.RabbitObjects
{
    public class BrokerWorkerMessage
    {
        public string FGUID { get; set; }
        public int ExternalSystemId { get; set; }
        public int ExternalSystemActionCode { get; set; }
        public int ObjectId { get; set; }
        public int? ObjectType { get; set; }
        public int? Object2Id { get; set; }
        public int? ObjectType2 { get; set; }
        public int? SystemUserId { get; set; }
        public string SystemUsername { get; set; }
        public int? EventUserId { get; set; }
        public string FUserId { get; set; }
        public string ObjectText { get; set; }
        public string ErrorMessage { get; set; }
        public string ObjectJSON { get; set; }
        public string ExceptionMessage { get; set; }
        public string ExceptionStackTrace { get; set; }
    }
    /// <summary>
    /// Inherits every base field, so an order message carries the same identifiers and error fields
    /// alongside the order.
    /// </summary>
    public class BrokerWorkerOrderMessage: BrokerWorkerMessage
    {
        public RabbitOrder Order { get; set; }
    }
}
