using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    /// <summary>
    /// Courier of a waybill; GetDocumentByWaybill turns it into the courier code it looks up.
    /// </summary>
    [DataContract(Name = "CourierType")]
    public enum CourierType
    {
        [EnumMember]
        DHL = 1,
        [EnumMember]
        InPost = 2,
        [EnumMember]
        DPD = 3,
        [EnumMember]
        ENPP = 4,
        [EnumMember]
        OTHER = 5
    }
}
