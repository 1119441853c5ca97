/*
 * Carries one customer contact as settable properties with no validation or derived values. It
 * combines contact-person fields such as names, phones, e-mail and GLN with the address fields of
 * IAddress, plus delivery-point, archive and integration identifiers. Every string may be null,
 * and the identifiers are nullable, so a contact can be built field by field.
 */
using TorvoVel.Address;
using System;

namespace TorvoVel.Customer.Implementation
{
    public class CustomerContact : ICustomerContact, IAddress
    {
        public string BuildingNo { get; set; }
        
        public string City { get; set; }
        
        public string Code { get; set; }
        
        public string Community { get; set; }
        
        public string ContactFirstName { get; set; }
       
        public string ContactLastName { get; set; }

        public string Country { get; set; }

        public string CountryISO { get; set; }
        
        public string District { get; set; }

        public string Email { get; set; }

        public string FAX { get; set; }

        public string FlatNo { get; set; }

        /// <summary>
        /// GLN contact person
        /// </summary>
        public string GLN { get; set; }

        /// <summary>
        /// GSM
        /// </summary>
        public string GSM { get; set; }

        /// <summary>
        /// Identyfikator kontaktu.
        /// </summary>
        public int? Id { get; set; }

        public string Name1 { get; set; }

        public string Name2 { get; set; }

        public string Name3 { get; set; }
        /// <summary>
        /// Telefon
        /// </summary>
        public string PhoneNumber1 { get; set; }
        /// <summary>
        /// Telefon komórkowy
        /// </summary>
        public string PhoneNumber2 { get; set; }
        
        public string Province { get; set; }
        
        public string Street1 { get; set; }
        
        public string Street2 { get; set; }
       
        /// <summary>
        /// Numer NIP.
        /// </summary>
        public string VatNumber { get; set; }
       
        /// <summary>
        /// Stored as given. Nothing in this class splits a prefix out of VatNumber or keeps the
        /// pair consistent, so callers must fill both.
        /// </summary>
        public string VatNumberPrefix { get; set; }
       
        public string ZipCode { get; set; }

        /// <summary>
        /// PunktOdbioru
        /// </summary>
        public string PointOfDelivery { get; set; }

        /// <summary>
        /// AlternatywnyPunktOdbioru
        /// </summary>
        /// <value>The alternative point of delivery.</value>
        public string AlternativePointOfDelivery { get; set; }

        /// <summary>
        /// NAD - AlternativePointOfDelivery
        /// </summary>
        /// <value>The alternative point of delivery.</value>
        public string PointOfDeliveryId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Both archive fields are nullable, so an unarchived contact can leave them null.
        /// </summary>
        public DateTime? ArchivingDate { get; set; }

        public int? ArchivedId { get; set; }

        public int? ForeignId { get; set; }

        public int? IntegrationId { get; set; }

        /// <summary>
        /// Nullable, so the default flag can be left unset rather than forced to false.
        /// </summary>
        public bool? IsDefault { get; set; }
        
    }
}
