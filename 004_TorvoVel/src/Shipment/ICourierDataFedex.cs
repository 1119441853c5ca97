/*
 * FedEx shipment data that is both ICourierData and a business object. It holds receiver name,
 * surname, company flag and VAT number, address and contacts, and sizes with a double weight. It
 * also carries sub-parcels, bank account, payment type and optional delivery options.
 */
using TorvoVel.Main;
using TorvoVel.Shipment.Implementation;
using System;
using System.Collections.Generic;


namespace TorvoVel.Shipment
{
    public interface ICourierDataFedex : ICourierData, IWelbelioBusinessObject
    {
        string BuildingNo { get; set; }
        string City { get; set; }
        Boolean IsCompany { get; set; }
        string Company { get; set; }
        string CountryCode { get; set; }
        string Email { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
        string PostalCode { get; set; }
        int? SizeX { get; set; }
        int? SizeY { get; set; }
        int? SizeZ { get; set; }
        string Surname { get; set; }
        string Street { get; set; }
        string Type { get; set; }
        string VatNo { get; set; }
        double Weight { get; set; }
        List<SubParcelFedex> SubParcels { get; set; }
        /// <summary>
        /// CourierId is a string here, unlike the int CourierId on ICourierAccount.
        /// </summary>
        string CourierId { get; set; }
        string BankAccountNumber { get; set; }
        /// <summary>
        /// Nullable options, so next-day and Saturday choices may be left unset.
        /// </summary>
        Boolean? NextDay10 { get; set; }
        Boolean? NextDay12 { get; set; }
        Boolean? SaturdayDelivery { get; set; }
        String PaymentType { get; set; }
    }

}
