namespace MidaNo.TalderixXLWebserviceTestingClient {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADocumentTypes", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public enum ADocumentTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unset = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        RW = 1616,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ZS = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WZ = 2001,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WM = 1601,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CourierType", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public enum CourierType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DHL = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InPost = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DPD = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ENPP = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GLS_SK = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GLS_CZ = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GLS_HU = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GLS_RO = 8,
    }
}
