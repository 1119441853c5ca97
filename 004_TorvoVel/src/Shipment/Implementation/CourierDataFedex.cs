/*
 * Holds one package's FedEx shipment data, keyed by Id and PackageId. It carries the recipient's
 * identity and address, size and weight, service flags and payment fields. A list of
 * SubParcelFedex entries describes the individual sub-parcels.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Shipment.Implementation
{
    /// <summary>
    /// FedEx shipment data. It derives from WelbelioBusinessObject, but its auto-properties never
    /// call SetEntityState, so changing them is not tracked.
    /// </summary>
    public class CourierDataFedex : WelbelioBusinessObject, ICourierDataFedex
    {
        public string BuildingNo { get; set; }
        public string City { get; set; }
        public bool IsCompany { get; set; }
        public string Company { get; set; }
        public string CountryCode { get; set; }
        public string Email { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public int PackageId { get; set; }
        public string Phone { get; set; }
        public string PostalCode { get; set; }
        public string Street { get; set; }
        public string VatNo { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Null until assigned, because no constructor creates it.
        /// </summary>
        public List<SubParcelFedex> SubParcels { get; set; }
        public int? SizeX { get; set; }
        public int? SizeY { get; set; }
        public int? SizeZ { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Weight is a non-nullable double, so an unset weight reads 0.0, whereas
        /// SubParcelFedex.Weight is double? and can be null.
        /// </summary>
        public double Weight { get; set; }
        /// <summary>
        /// CourierId is a string on this class, unlike the int CourierId on CourierAccount.
        /// </summary>
        public string CourierId { get; set; }
        public string BankAccountNumber { get; set; }
        public bool? NextDay10 { get; set; }
        public bool? NextDay12 { get; set; }
        public bool? SaturdayDelivery { get; set; }
        public string PaymentType { get; set; }
    }

    /// <summary>
    /// Plain data class for one sub-parcel; every property, Id included, is nullable, so a new
    /// entry can hold null for its own id and its parent id.
    /// </summary>
    public class SubParcelFedex
    {
        public int? Id { get; set; }
        public int? CourierDataFedExId { get; set; }
        public string Type { get; set; }
        public bool? NonStandardShape { get; set; }
        public int? SizeX { get; set; }
        public int? SizeY { get; set; }
        public int? SizeZ { get; set; }
        public double? Weight { get; set; }
    }
}
