// Data contracts of the Optima web service (RalvoNex.Custom_Objects) that the service reference
// left out, with the members this program reads. What else the service sends is kept in
// ExtensionData and goes back unchanged.
namespace MidaNo.ServiceReferenceTestingClient {

    [System.Runtime.Serialization.DataContractAttribute(Name="ADocumentHeader", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ADocument))]
    public partial class ADocumentHeader : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Filled by the DataContractSerializer through IExtensibleDataObject. ADocument derives
        /// from this class, so a full document keeps its unread elements here as well.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// No Name is given, so the element must be called DocumentNumber and sit in the contract
        /// namespace above. ADocument inherits this member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentNumber { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ADocument", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class ADocument : ADocumentHeader {
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AAttribute", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class AAttribute : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// AAttribute declares no DataMember, so everything read for an attribute goes into this
        /// object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AGroup", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class AGroup : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// With no declared members, the whole content of an AGroup element is held here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ODBPhoto", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class ODBPhoto : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The content of an ODBPhoto element is held here because the class declares no data
        /// member of its own.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Printing", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class Printing : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The content of a Printing element is held here, for the same reason as the classes
        /// above.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Task", Namespace="http://schemas.datacontract.org/2004/07/RalvoNex.Custom_Objects")]
    public partial class Task : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// This Task is the data contract in this namespace, not System.Threading.Tasks.Task. With
        /// no members, its whole content is held here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
