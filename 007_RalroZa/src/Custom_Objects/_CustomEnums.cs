/*
 * Enumerations used in data contracts: document types, with entries for orders and the warehouse
 * documents made from them, and courier services.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    /// <summary>
    /// Values are not contiguous, and Unset (0) is what a default instance holds.
    /// </summary>
    [DataContract(Name = "ADocumentTypes")]
    public enum ADocumentTypes
    {
        [EnumMember]
        Unset = 0,
        [EnumMember]
        RW = 1616,
        [EnumMember]
        ZS = 6,
        [EnumMember]
        WZ = 2001,
        [EnumMember]
        WM = 1601,
        [EnumMember]
        PW = 1617,
        [EnumMember]
        PZ = 1489,
        [EnumMember]
        FZ = 1521,
        [EnumMember]
        MMW = 1603,
        [EnumMember]
        MMP = 1604,
        [EnumMember]
        PA = 2034,
        [EnumMember]
        FS = 2033,
        /// <summary>
        /// Orders (ZamNag), read by their status.
        /// </summary>
        [EnumMember]
        oferta = 1,
        [EnumMember]
        zamowienie = 960,
        /// <summary>
        /// The warehouse documents (MagNag) made from an order.
        /// </summary>
        [EnumMember]
        magazynowe = 2
    }
    
    /// <summary>
    /// No member is 0, so a default CourierType matches no name, and DataContractSerializer refuses
    /// to write such a value.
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
        GLS_SK = 5,
        [EnumMember]
        GLS_CZ = 6,
        [EnumMember]
        GLS_HU = 7,
        [EnumMember]
        GLS_RO = 8,
        [EnumMember]
        Olza = 9
    }
}
