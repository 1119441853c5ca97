/*
 * Customer record carried as a data contract: identity, tax numbers, address, contact details,
 * payment form, country and status flags in one flat object. Nearly every member is a string or a
 * nullable type, so a value left out of the payload deserializes as null rather than as a default.
 */
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class ACustomer
	{
		/// <summary>
		/// The int? keeps "no id supplied" (null) distinct from an id of 0.
		/// </summary>
		[DataMember]
		public int? CustomerId { get; set; }
		[DataMember]
		public string CustomerCode { get; set; }
		[DataMember]
		public string CustomerName1 { get; set; }
		[DataMember]
		public string CustomerName2 { get; set; }
		[DataMember]
		public string CustomerName3 { get; set; }
		[DataMember]
		public string CustomerNIP { get; set; }
		[DataMember]
		public string CustomerNIPPrefix { get; set; }
		[DataMember]
		public string CustomerREGON { get; set; }
		[DataMember]
		public string City { get; set; }
		[DataMember]
		public string PostName { get; set; }
		[DataMember]
		public string ZipCode { get; set; }
		[DataMember]
		public string Street { get; set; }
		[DataMember]
		public string BuildingNumber { get; set; }
		[DataMember]
		public string ApartmentNumber { get; set; }
		[DataMember]
		public string Address2 { get; set; }
		[DataMember]
		public string Fax { get; set; }
		[DataMember]
		public string PhoneNumber1 { get; set; }
		[DataMember]
		public string PhoneNumber2 { get; set; }
		[DataMember]
		public string GSM { get; set; }
		[DataMember]
		public string Email { get; set; }
		[DataMember]
		public bool? IsArchive { get; set; }
		[DataMember]
		public string  PaymentFormName { get; set; }
		[DataMember]
		public bool? BusinessEntity { get; set; }
		[DataMember]
		public string CountryISO { get; set; }
		[DataMember]
		public string Country { get; set; }
		/// <summary>
		/// Unlike IsArchive and BusinessEntity, this flag is a plain bool, so an omitted value
		/// arrives as false and cannot be told apart from an explicit false.
		/// </summary>
		[DataMember]
		public bool OneTimeContractor { get; set; }

	}
}
