/*
 * Serializable implementation of IAddress in which every member is an auto-property with no
 * validation, defaults or logic, so values set by callers or by the extension methods are stored
 * exactly as given.
 */
using System;

namespace TorvoVel.Address.Implementation
{
    [Serializable]
    public class Address : IAddress
    {
        public int? Id { get; set; }
        public string Code { get; set; }
        public string Email { get; set; }        
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }

        /// <summary>
        /// These two properties are the pair that SetVatNumberAuto fills. Nothing here keeps them
        /// consistent, so setting one directly leaves the other unchanged.
        /// </summary>
        public string VatNumber { get; set; }
        public string VatNumberPrefix { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }

        /// <summary>
        /// CountryISO and Country are independent properties with no link between them in this
        /// class.
        /// </summary>
        public string CountryISO { get; set; }
        public string ZipCode { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string BuildingNo { get; set; }
        public string FlatNo { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string Community { get; set; }
        public string District { get; set; }

        public string GLN { get; set; }
        public string FAX { get; set; }
        public string GSM { get; set; }
        public string PointOfDelivery { get; set; }
        public string AlternativePointOfDelivery { get; set; }
        public string PointOfDeliveryId { get; set; }

        /// <summary>
        /// The archiving and integration identifiers are nullable, so null means not set rather
        /// than zero.
        /// </summary>
        public DateTime? ArchivingDate { get; set; }
        public int? ArchivedId { get; set; }
        public int? ForeignId { get; set; }
        public int? IntegrationId { get; set; }
        public bool? IsDefault { get; set; }
    }
}
