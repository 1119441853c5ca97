// Data contracts of the XL web service (RalroZa.Custom_Objects) that the service reference left
// out. None of their members is read here, so each carries only its name: what the service sends
// is kept in ExtensionData and goes back unchanged.
namespace MidaNo.TalderixXLWebserviceTestingClient {

    [System.Runtime.Serialization.DataContractAttribute(Name="ADiscountList", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class ADiscountList : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The class declares no DataMember, so DataContractSerializer puts every child element of
        /// an incoming ADiscountList into this property. An instance made with new has it null and
        /// is written as an element with no content.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="ADiscountParam", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class ADiscountParam : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// ADiscountParam goes out as CalculateDiscountItemRequest.discountParam. With no members
        /// of its own, what it sends is exactly what this property holds, so only an instance the
        /// service filled carries any content.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AGroup", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class AGroup : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The Name and Namespace in the attribute above decide which XML element maps to this
        /// class, and changing either one breaks that mapping.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="AResponse", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class AResponse : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Arrives as the result of AddDocument, GetDocumentStatus,
        /// GetCustomerIdentifiersByParametersInOrder and GetExternalReleaseStatusByOrderIdentifier,
        /// and its fields can be reached only through this opaque object.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Car", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class Car : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The class is partial, so a DataMember added in another part takes its element out of
        /// ExtensionData while the other elements stay here.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="CarResponse", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class CarResponse : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Comes back singly from SaveCar and as an array from SaveCars, where each array item
        /// holds its own ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="KeyValue", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class KeyValue : System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="OperatorUserData", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class OperatorUserData : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Reaches the client only inside the array returned by AuthenticateUserByNT.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Outgoings", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class Outgoings : System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Printing", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class Printing : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Sent as AddPrintingRequest.printing, and a Printing whose ExtensionData is null goes out
        /// with no content.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Task", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class Task : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Inside this namespace the simple name Task resolves to this class ahead of
        /// System.Threading.Tasks.Task brought in by a using directive. Asynchronous code in this
        /// namespace therefore has to qualify the library type.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="Transit", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class Transit : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Comes back singly from GetCarTransitByID and GetLastCarTransit, and as an array from
        /// GetCarTransitsList.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TransitResponse", Namespace="http://schemas.datacontract.org/2004/07/RalroZa.Custom_Objects")]
    public partial class TransitResponse : System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Returned singly by AddCarTransit and as an array by AddCarTransits.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
