/*
 * Describes one shipment for this contract. It has name, address and contact strings, drop-off and
 * target points, and nullable service flags. It also carries the fields of one selected carrier
 * offer, parcel template and tracking strings, size and weight, and a SubParcelInpost list. Most
 * flags are bool?, so an unset option can be told apart from an explicit false; IsAllegroLetter is
 * the exception.
 */
using System;
using System.Collections.Generic;
using TorvoVel.Shipment.Implementation;

namespace TorvoVel.Shipment
{
    public interface ICourierDataInpostPaczkomaty : ICourierData
    {
        string BuildingNumber { get; set; }
        string City { get; set; }
        string CompanyName { get; set; }
        string CountryCode { get; set; }
        /// <summary>
        /// Each bool? service flag is null until set, so null and false are different states.
        /// </summary>
        bool? Dor1720Service { get; set; }
        string DropoffPoint { get; set; }
        string Email { get; set; }
        bool? EmailService { get; set; }
        string FirstName { get; set; }
        /// <summary>
        /// One flag per hour, declared out of numeric order: Forhour9Service comes after
        /// Forhour17Service.
        /// </summary>
        bool? Forhour10Service { get; set; }
        bool? Forhour11Service { get; set; }
        bool? Forhour12Service { get; set; }
        bool? Forhour13Service { get; set; }
        bool? Forhour14Service { get; set; }
        bool? Forhour15Service { get; set; }
        bool? Forhour16Service { get; set; }
        bool? Forhour17Service { get; set; }
        bool? Forhour9Service { get; set; }
        string InsuranceCurrency { get; set; }
        bool? IsNonStandardParcel { get; set; }
        bool? IsLockerParcel { get; set; }
        bool? IsReturn { get; set; }
        string LastName { get; set; }
        string Phone { get; set; }
        string PostCode { get; set; }
        string ReciverName { get; set; }
        bool? RodService { get; set; }
        bool? SaturdayService { get; set; }
        /// <summary>
        /// This is the only member that starts in lowercase, and implementations must match that
        /// exact spelling. The array can be null.
        /// </summary>
        string[] selectedOfferAdditionalServices { get; set; }
        /// <summary>
        /// The SelectedOffer members describe a single chosen offer. ExpiresAt, Id and Rate are
        /// nullable, and Rate is decimal while the size members below are float.
        /// </summary>
        string SelectedOfferCarrierDescription { get; set; }
        string SelectedOfferCarrierId { get; set; }
        string SelectedOfferCarrierName { get; set; }        
        string SelectedOfferCurrency { get; set; }
        DateTime? SelectedOfferExpiresAt { get; set; }
        int? SelectedOfferId { get; set; }
        decimal? SelectedOfferRate { get; set; }        
        string SelectedOfferServiceDescription { get; set; }
        string SelectedOfferServiceId { get; set; }
        string SelectedOfferServiceName { get; set; }
        string SelectedOfferStatus { get; set; }
        string SendingMethod { get; set; }
        bool? SMSService { get; set; }
        string Street { get; set; }
        string TargetPoint { get; set; }        
        string TemplateParcel { get; set; }
        string TrackingNumberParcel { get; set; }
        string Unit { get; set; }
        /// <summary>
        /// This is the only plain bool in the contract, so it reads false unless set.
        /// </summary>
        bool IsAllegroLetter { get; set; }
        /// <summary>
        /// This is a concrete List, so entries can be added in place. It stays null unless an
        /// implementation creates it.
        /// </summary>
        List<SubParcelInpost> SubParcels { get; set; }
        /// <summary>
        /// Dimensions and weight are float? with no unit fixed by this contract; Unit above is a
        /// separate string.
        /// </summary>
        float? Length { get; set; }
        float? Width { get; set; }
        float? Height { get; set; }
        float? Weight { get; set; }
    }
}
