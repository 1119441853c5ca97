namespace MidaNo.ServiceReferenceTestingClient
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ADocumentTypes", Namespace = "http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public enum ADocumentTypes : int
    {
        [EnumMember()]
        Unset = 0,

        [EnumMember()]
        SalesInvoice = 302,

        [EnumMember()]
        ExternalRelease = 306,

        [EnumMember()]
        CustomerReservation = 308,
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "CourierType", Namespace = "http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public enum CourierType : int
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DHL = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InPost = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DPD = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENPP = 4,
    }
}
