/*
 * Flat shipment record for a storage document header, identified by HeaderId. It holds recipient
 * names, contact data, address parts, order and invoice numbers, amounts, delivery value and
 * weight. Each amount and delivery value comes as a pair of base and Eur figures. All numeric and
 * date values are nullable, so missing data stays null rather than 0.
 */
using System;

namespace TorvoVel.Document.DocumentStorage.Implementation
{
    public class DocumentStorageShipment : IDocumentStorageShipment
    {
        public int Id { get; set; }
        /// <summary>
        /// DocumentStorageItemExtended exposes one such shipment through its Shipment property.
        /// </summary>
        public int HeaderId { get; set; }
        public string ErpDeliveryName { get; set; }
        public decimal? DocumentAmount { get; set; }
        public decimal? DocumentAmountEur { get; set; }
        public string DocumentNumberSalesInvoice { get; set; }
        public string DocumentNumberOrder { get; set; }
        public string Email { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string ContactFirstName { get; set; }
        public string ContactLastName { get; set; }
        public string VatNumber { get; set; }
        public string PhoneNumber1 { get; set; }
        public string PhoneNumber2 { get; set; }
        public string Country { get; set; }
        public string CountryIso { get; set; }
        public string ZipCode { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string BuildingNumber { get; set; }
        public string FlatNumber { get; set; }
        public string City { get; set; }
        public string PaymentMethod { get; set; }
        public string Currency { get; set; }
        public string OrderDescription { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? DeliveryValue { get; set; }
        public decimal? DeliveryValueEur { get; set; }
        public string Province { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// A single address string kept alongside the separate street, building, flat, zip code and
        /// city parts; nothing here derives one from the others.
        /// </summary>
        public string DeliveryAddress { get; set; }

        public DocumentStorageShipment() {}
    }
}
