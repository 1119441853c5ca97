/*
 * Holds per-courier shipment details for a package, one record type per courier, plus child
 * sub-parcel records for the couriers that split a shipment into several parcels. Nearly every
 * member is a plain auto-property with no validation, so values are stored exactly as assigned and
 * unset value types take their defaults. Only a few members compute anything: the Inpost
 * sub-parcel label builder, two derived flags in the Poczta Polska record, the split of the
 * additions string in the Swiat Przesylek record, and a fixed display value in the Omnisell
 * attribute. Computed members read the current property values on each call, so they reflect
 * whatever was set last and need no set-up order.
 */
using TorvoVel.Main;
using TorvoVel.Main.Implementation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.Shipment.Implementation
{
    /// <summary>
    /// Id and PackageId are non-nullable ints, so an unset record reads 0 for both, while most
    /// optional values below are nullable and read null until assigned.
    /// </summary>
    public class CourierDataOlza : ICourierDataOlza
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string SenderCountry { get; set; }
        public string RecipientCountry { get; set; }
        public string SpeditionCode { get; set; }
        public string ShipmentType { get; set; }
        public string SenderName { get; set; }
        public string SenderAddress { get; set; }
        public string SenderCity { get; set; }
        public string SenderZipcode { get; set; }
        public string SenderContactPerson { get; set; }
        public string SenderEmail { get; set; }
        public string SenderPhone { get; set; }
        public string RecipientFirstname { get; set; }
        public string RecipientSurname { get; set; }
        public string RecipientAddress { get; set; }
        public string RecipientCity { get; set; }
        public string RecipientProvince { get; set; }
        public string RecipientZipcode { get; set; }
        public string RecipientContactPerson { get; set; }
        public string RecipientEmail { get; set; }
        public string RecipientPhone { get; set; }
        public string PickupPlaceId { get; set; }
        /// <summary>
        /// The flags T12 through CSP are bool?, so null is a third state kept apart from false; any
        /// code reading them must choose how to treat null, for example by comparing with == true
        /// as GetTempalte does for IsNonStandard.
        /// </summary>
        public bool? T12 { get; set; }
        public bool? XS { get; set; }
        public bool? S12 { get; set; }
        public bool? S10 { get; set; }
        public bool? SAT { get; set; }
        public bool? PALLET { get; set; }
        public bool? CSP { get; set; }
        public string SM2 { get; set; }
        public int? INS { get; set; }
        public string CodReference { get; set; }
        public int? PackageCount { get; set; }
        public double? Weight { get; set; }
        public string ShipmentDescription { get; set; }
        public bool? Pick { get; set; }
        /// <summary>
        /// The pickup date is held as a string rather than a DateTime, so no format is enforced or
        /// parsed here, unlike the DateTime? Pickupdate of the GLS records.
        /// </summary>
        public string ShipmentPickupDate { get; set; }
        public string ShipmentId { get; set; }
        public string labelFormat { get; set; }
        public string MarketPlaceId { get; set; }
    }

    /// <summary>
    /// A name/value attribute that offers a string Value beside several typed slots (ValueInt,
    /// ValueDecimal, ValueDateTime, ValueBoolean, ValueList, ValueObject, ValueCode); nothing here
    /// keeps them consistent, so any mix of them may be set at once.
    /// </summary>
    public class CourierDataOmnisellAttributes : ICourierDataOmnisellAttributes
    {
        public int? Id { get; set; }
        /// <summary>
        /// PackageId is a string here, whereas the courier records in this file hold it as an int,
        /// so comparisons across them need a conversion.
        /// </summary>
        public string PackageId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public int? ForeignId { get; set; }
        public int? ClassId { get; set; }
        public string Code { get; set; }
        public string ForeignCode { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Has no setter and returns string.Empty on every read, whatever Value or the typed slots
        /// hold, so it cannot be used to show the stored value.
        /// </summary>
        public string ValueDisplay { get { return string.Empty; } }
        public object ValueObject { get; set; }
        /// <summary>
        /// ObjectId and ObjectType are non-nullable, so they read 0 when unset, unlike the nullable
        /// Id, ForeignId and ClassId above.
        /// </summary>
        public int ObjectId { get; set; }
        public int ObjectType { get; set; }
        public int? ValueInt { get; set; }
        public decimal? ValueDecimal { get; set; }
        public DateTime? ValueDateTime { get; set; }
        public bool? ValueBoolean { get; set; }
        public List<object> ValueList { get; set; }
        public string ValueCode { get; set; }
        public string SourceName { get; set; }
        public int? SourceId { get; set; }
    }
    /// <summary>
    /// Address, contact and parcel data for the Omnisell provider, with the street split into
    /// Street, StreetNumber and HouseNumber rather than held as one address line.
    /// </summary>
    public class CourierDataOmnisell : ICourierDataOmnisell
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string Provider { get; set; }
        public string ExternalId { get; set; }
        public string ExternalId2 { get; set; }
        public string ExternalType { get; set; }
        public string ReferenceNumber { get; set; }
        public string PackageType { get; set; }
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public string HouseNumber { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string ZipCode { get; set; }
        public string CountryCode { get; set; }
        public string Note { get; set; }
        public string ParcelId { get; set; }
        /// <summary>
        /// Weight is a non-nullable double and reads 0 when unset, while Width, Height and Length
        /// are nullable and read null, so a missing weight cannot be told apart from a zero weight.
        /// </summary>
        public double Weight { get; set; }
        public double? Width { get; set; }
        public double? Height { get; set; }
        public double? Length { get; set; }
        public bool? Oversize { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string ContactName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string Company { get; set; }
    }
    /// <summary>
    /// Unlike most records in this file, this one derives from WelbelioBusinessObject, as do
    /// SubParcelDPD and CourierDataGLS_PL. Behaviour inherited from that base applies only to those
    /// three.
    /// </summary>
    public class CourierDataDPD : WelbelioBusinessObject, ICourierDataDPD
    {
        public string Address { get; set; }
        public string City { get; set; }
        public bool Comp { get; set; }
        public string Company { get; set; }
        public string CountryCode { get; set; }
        public bool DutyService { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// GuaranteeService is an int? among what are otherwise non-nullable bool service flags, so
        /// it is the only service value here that can be unset.
        /// </summary>
        public int? GuaranteeService { get; set; }
        public int Id { get; set; }
        public bool InPersService { get; set; }
        public string InsuranceCurrency { get; set; }
        public string Name { get; set; }
        public int PackageId { get; set; }
        public bool PalletService { get; set; }
        public string Phone { get; set; }
        public string PostalCode { get; set; }
        public bool PrivPersService { get; set; }
        public bool RodService { get; set; }
        /// <summary>
        /// The parcel dimensions are nullable ints, while Weight below is a non-nullable double
        /// that defaults to 0.
        /// </summary>
        public int? SizeX { get; set; }
        public int? SizeY { get; set; }
        public int? SizeZ { get; set; }
        public bool TiresService { get; set; }
        public double Weight { get; set; }
        /// <summary>
        /// The amount is a double and its currency a separate free string; nothing here links the
        /// amount to DutyService being true or checks the currency text.
        /// </summary>
        public double DutyServiceAmount { get; set; }
        public string DutyServiceCurrency { get; set; }
        public bool SelfCol { get; set; }
        public bool TiresExportService { get; set; }
        public bool CudService { get; set; }
        public bool DocumentsInternationalService { get; set; }
        public bool DoxService { get; set; }
        public bool DPDExpressService { get; set; }
        /// <summary>
        /// The list is not created by this class, so it is null until assigned; its items carry a
        /// CourierDataDPDId that nothing here sets from this record's Id.
        /// </summary>
        public List<SubParcelDPD> SubParcels { get; set; }

    }

    /// <summary>
    /// One parcel of a DPD shipment with its own dimensions, weight and Waybill; every field is
    /// nullable, so a sub-parcel may be stored with only some of them filled.
    /// </summary>
    public class SubParcelDPD : WelbelioBusinessObject
    {
        public int? Id { get; set; }
        /// <summary>
        /// A nullable int; no code here sets it or keeps it in step with membership in a
        /// CourierDataDPD.SubParcels list.
        /// </summary>
        public int? CourierDataDPDId { get; set; }
        public string Content { get; set; }
        public int? SizeX { get; set; }
        public int? SizeY { get; set; }
        public int? SizeZ { get; set; }
        public double? Weight { get; set; }
        public string Waybill { get; set; }
    }

    /// <summary>
    /// The CZ, HU, RO and SK GLS records declare the same thirteen properties but are separate
    /// classes, each implementing its own interface, so a change to one does not carry over to the
    /// others.
    /// </summary>
    public class CourierDataGLS_CZ : ICourierDataGLS_CZ
    {
        public string Consig_address { get; set; }
        public string Consig_city { get; set; }
        public string Consig_contact { get; set; }
        public string Consig_country { get; set; }
        public string Consig_email { get; set; }
        public string Consig_name { get; set; }
        public string Consig_phone { get; set; }
        public string Consig_zipcode { get; set; }
        public string Content { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public int? Pclcount { get; set; }
        /// <summary>
        /// Pickupdate is a DateTime? and reads null when unset, unlike the string pickup date of
        /// the Olza record.
        /// </summary>
        public DateTime? Pickupdate { get; set; }
    }
    public class CourierDataGLS_HU : ICourierDataGLS_HU
    {
        public string Consig_address { get; set; }
        public string Consig_city { get; set; }
        public string Consig_contact { get; set; }
        public string Consig_country { get; set; }
        public string Consig_email { get; set; }
        public string Consig_name { get; set; }
        public string Consig_phone { get; set; }
        public string Consig_zipcode { get; set; }
        public string Content { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public int? Pclcount { get; set; }
        public DateTime? Pickupdate { get; set; }
    }
    /// <summary>
    /// Laid out differently from the other GLS records: the consignee name is split over three
    /// fields, the street is separate from the city, weight is a Single, and PPEr and PPEs prefixed
    /// groups hold further name, street, city, zip code, country, contact and phone sets.
    /// </summary>
    public class CourierDataGLS_PL : WelbelioBusinessObject, ICourierDataGLS_PL
    {
        public string Consig_city { get; set; }
        public string Consig_contact { get; set; }
        public string Consig_country { get; set; }
        public string Consig_name1 { get; set; }
        public string Consig_name2 { get; set; }
        public string Consig_name3 { get; set; }
        public string Consig_phone { get; set; }
        public string Consig_street { get; set; }
        /// <summary>
        /// Consig_weight and PPEweight are Single?, so they keep only single-precision accuracy and
        /// read null when unset.
        /// </summary>
        public Single? Consig_weight { get; set; }
        public string Consig_zipcode { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// The lowercase flags (daw, exc, exw, ow, pr, ps, rod, sat, sTeen, sTwelve) are
        /// non-nullable bools, so they read false until set and, unlike the Olza flags, have no
        /// unset state.
        /// </summary>
        public bool daw { get; set; }
        public string dawaltrec { get; set; }
        public string dawBuilding { get; set; }
        public string dawFloor { get; set; }
        public string dawName { get; set; }
        public string dawPhone { get; set; }
        public string dawRoom { get; set; }
        public bool exc { get; set; }
        public bool exw { get; set; }
        public int Id { get; set; }
        public string Notes { get; set; }
        public bool ow { get; set; }
        public int PackageId { get; set; }
        public string Pfc { get; set; }
        public string PPErcity { get; set; }
        public string PPErcontact { get; set; }
        public string PPErcountry { get; set; }
        public string PPEreferences { get; set; }
        public string PPErname1 { get; set; }
        public string PPErname2 { get; set; }
        public string PPErname3 { get; set; }
        public string PPErphone { get; set; }
        public string PPErstreet { get; set; }
        public string PPErzipcode { get; set; }
        public string PPEscity { get; set; }
        public string PPEscontact { get; set; }
        public string PPEscountry { get; set; }
        public string PPEsname1 { get; set; }
        public string PPEsname2 { get; set; }
        public string PPEsname3 { get; set; }
        public string PPEsphone { get; set; }
        public string PPEsstreet { get; set; }
        public string PPEszipcode { get; set; }
        public Single? PPEweight { get; set; }
        public bool pr { get; set; }
        public bool ps { get; set; }
        /// <summary>
        /// Quantity is int? and reads null when no count was given.
        /// </summary>
        public int? Quantity { get; set; }
        public bool rod { get; set; }
        public bool sat { get; set; }
        public bool sTeen { get; set; }
        public bool sTwelve { get; set; }
    }
    public class CourierDataGLS_RO : ICourierDataGLS_RO
    {
        public string Consig_address { get; set; }
        public string Consig_city { get; set; }
        public string Consig_contact { get; set; }
        public string Consig_country { get; set; }
        public string Consig_email { get; set; }
        public string Consig_name { get; set; }
        public string Consig_phone { get; set; }
        public string Consig_zipcode { get; set; }
        public string Content { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public int? Pclcount { get; set; }
        public DateTime? Pickupdate { get; set; }
    }
    public class CourierDataGLS_SK : ICourierDataGLS_SK
    {
        public string Consig_address { get; set; }
        public string Consig_city { get; set; }
        public string Consig_contact { get; set; }
        public string Consig_country { get; set; }
        public string Consig_email { get; set; }
        public string Consig_name { get; set; }
        public string Consig_phone { get; set; }
        public string Consig_zipcode { get; set; }
        public string Content { get; set; }
        public int Id { get; set; }
        public int PackageId { get; set; }
        public int? Pclcount { get; set; }
        public DateTime? Pickupdate { get; set; }
    }

    /// <summary>
    /// Inpost shipment data: recipient, service flags, a selected offer and parcel size; weight is
    /// stored twice, as WeightAmount with a WeightUnit string and as the float? Weight below, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class CourierDataInpostPaczkomaty : ICourierDataInpostPaczkomaty
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        public string BuildingNumber { get; set; }
        public string City { get; set; }
        public string CompanyName { get; set; }
        public string CountryCode { get; set; }
        /// <summary>
        /// The service flags are bool?, including nine Forhour flags numbered 9 to 17, so each can
        /// be null as well as true or false.
        /// </summary>
        public bool? Dor1720Service { get; set; }
        public string DropoffPoint { get; set; }
        public string Email { get; set; }
        public bool? EmailService { get; set; }
        public string FirstName { get; set; }
        public bool? Forhour10Service { get; set; }
        public bool? Forhour11Service { get; set; }
        public bool? Forhour12Service { get; set; }
        public bool? Forhour13Service { get; set; }
        public bool? Forhour14Service { get; set; }
        public bool? Forhour15Service { get; set; }
        public bool? Forhour16Service { get; set; }
        public bool? Forhour17Service { get; set; }
        public bool? Forhour9Service { get; set; }
        public string InsuranceCurrency { get; set; }
        public bool? IsNonStandardParcel { get; set; }
        public bool? IsLockerParcel { get; set; }
        public bool? IsReturn { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string PostCode { get; set; }
        public string ReciverName { get; set; }
        public bool? RodService { get; set; }
        public bool? SaturdayService { get; set; }
        /// <summary>
        /// An array that is null until assigned; code that loops over it has to handle null.
        /// </summary>
        public string[] selectedOfferAdditionalServices { get; set; }
        public string SelectedOfferCarrierDescription { get; set; }
        public string SelectedOfferCarrierId { get; set; }
        public string SelectedOfferCarrierName { get; set; }
        public string SelectedOfferCurrency { get; set; }
        /// <summary>
        /// The selected offer fields are independent nullable or string values, so any of them may
        /// be missing even when others, such as SelectedOfferId, are set.
        /// </summary>
        public DateTime? SelectedOfferExpiresAt { get; set; }
        public int? SelectedOfferId { get; set; }
        public decimal? SelectedOfferRate { get; set; }
        public string SelectedOfferServiceDescription { get; set; }
        public string SelectedOfferServiceId { get; set; }
        public string SelectedOfferServiceName { get; set; }
        public string SelectedOfferStatus { get; set; }
        public string SendingMethod { get; set; }
        public bool? SMSService { get; set; }
        public string Street { get; set; }
        public string TargetPoint { get; set; }
        public string TemplateParcel { get; set; }
        public string TrackingNumberParcel { get; set; }
        public string Unit { get; set; }
        public double? WeightAmount { get; set; }
        public string WeightUnit { get; set; }
        /// <summary>
        /// The only non-nullable flag in this record, so it reads false when unset.
        /// </summary>
        public bool IsAllegroLetter { get; set; }
        /// <summary>
        /// Not created by this class, so it is null until assigned.
        /// </summary>
        public List<SubParcelInpost> SubParcels { get; set; }
        /// <summary>
        /// Weight and the three dimensions are float? and are separate from the double?
        /// WeightAmount above.
        /// </summary>
        public float? Weight { get; set; }
        public float? Length { get; set; }
        public float? Width { get; set; }
        public float? Height { get; set; }
    }

    /// <summary>
    /// One parcel of an Inpost shipment, with a size template name or its own dimensions, and a
    /// Waybill.
    /// </summary>
    public class SubParcelInpost
    {
        public int? Id { get; set; }
        public int? CourierDataInpostId { get; set; }
        public string Template { get; set; }
        public string Waybill { get; set; }
        public float? Weight { get; set; }
        public float? Length { get; set; }
        public float? Width { get; set; }
        public float? Height { get; set; }
        public bool? IsNonStandard { get; set; }
        /// <summary>
        /// Builds a size label from Template: "small", "medium" and "large" map to "A", "B" and
        /// "C", and "own" gives a text with the parcel's dimensions and weight. When IsNonStandard
        /// is exactly true the suffix " - Niestandardowa" is appended, and null or false adds
        /// nothing. Matching is exact and case-sensitive, so "Small", any other text or a null
        /// Template falls to the default and returns an empty string.
        /// </summary>
        public string GetTempalte()
        {
            switch (Template)
            {
                case "small":
                    return "A" + (IsNonStandard == true ? " - Niestandardowa" : "");
                case "medium":
                    return "B" + (IsNonStandard == true ? " - Niestandardowa" : "");
                case "large":
                    return "C" + (IsNonStandard == true ? " - Niestandardowa" : "");
                // With Length 30, Width 20, Height 10, Weight 2.5 and IsNonStandard null this
                // returns "Własna - 30 x 20 x 10 2.5 kg". A null dimension concatenates as empty
                // text, leaving a gap such as "30 x  x 10". Floats are formatted with the current
                // culture, so the weight may show a comma, as in "2,5".
                case "own":
                    return "Własna - " + Length + " x " + Width + " x " + Height + " " + Weight + " kg" + (IsNonStandard == true ? " - Niestandardowa" : "");
                default:
                    return string.Empty;
            }
        }
    }

    /// <summary>
    /// Kex shipment data with sender fields under the O_ prefix and cargo details; the numbers use
    /// mixed types, with int? DefWeight, decimal? weight and volume, and double? dimensions, so
    /// converting between them may be needed.
    /// </summary>
    public class CourierDataKex : ICourierDataKex
    {
        public int Id { get; set; }
        public string Opis { get; set; }
        public string O_Email { get; set; }
        public string O_Kod_Pocztowy { get; set; }
        public string O_Miejscowosc { get; set; }
        public string O_Nazwa { get; set; }
        public string O_Nr_Domu { get; set; }
        public string O_Nr_Lok { get; set; }
        public string O_Tel_Gsm { get; set; }
        public string O_Ulica { get; set; }
        public int PackageId { get; set; }
        public string Platnik { get; set; }
        public string Usluga { get; set; }
        public string Uwagi { get; set; }
        public string U_Rach_Pobrania { get; set; }
        public string Przesylki { get; set; }
        public int? DefWeight { get; set; }
        public string CountryCodeISO { get; set; }
        /// <summary>
        /// PcgCount is int? and reads null when unset; nothing here relates it to the Przesylki
        /// string.
        /// </summary>
        public int? PcgCount { get; set; }
        public string Cargo_Description { get; set; }
        public string Cargo_Type { get; set; }
        public decimal? Cargo_Weight { get; set; }
        public decimal? Cargo_Volume { get; set; }
        public double? Cargo_Height { get; set; }
        public double? Cargo_Width { get; set; }
        public double? Cargo_Length { get; set; }
        /// <summary>
        /// A bool?, so null is kept apart from false.
        /// </summary>
        public bool? Should_Try_Call_Pickup { get; set; }
    }



    /// <summary>
    /// Poczta Polska data in which most options come as a value plus a separate Is...Specified
    /// flag. Most flags are plain settable bools, so setting a value does not set its flag and the
    /// two can disagree. Only IsOczekiwanaGodzinaDoreczeniaSpecified and IsSposobZwrotuSpecified
    /// are derived from their value.
    /// </summary>
    public class CourierDataPocztaPolska : ICourierDataPocztaPolska
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        /// <summary>
        /// A non-nullable DateTime that reads DateTime.MinValue when unset; whether it counts as
        /// given rests on IsDataZaladunkuSpecified, not on the value.
        /// </summary>
        public DateTime DataZaladunku { get; set; }
        public bool DlaOciemnialych { get; set; }
        /// <summary>
        /// The size and weight fields Dlugosc, Szerokosc, Wysokosc and Masa are non-nullable ints
        /// that read 0 when unset.
        /// </summary>
        public int Dlugosc { get; set; }
        public bool DoRakWlasnych { get; set; }
        public bool EgzemplarzBiblioteczny { get; set; }
        public bool Ekspres { get; set; }
        public string Email { get; set; }
        public string Epo { get; set; }
        public string Gabaryt { get; set; }
        public string GabarytBiznesowa { get; set; }
        public int IloscPotwierdzenOdbioru { get; set; }
        public int IloscZwracanychPaletEUR { get; set; }
        public bool IsDataZaladunkuSpecified { get; set; }
        public bool IsEkspresSpecified { get; set; }
        public bool IsEpoContractSigned { get; set; }
        public bool IsGabarytBiznesowaSpecified { get; set; }
        public bool IsIloscPotwierdzenOdbioruSpecified { get; set; }
        public bool IsIloscZwracanychPaletEURSpecified { get; set; }
        public bool IsKategoriaSpecified { get; set; }
        /// <summary>
        /// True only when OczekiwanaGodzinaDoreczenia holds a non-whitespace character, so null, ""
        /// and "  " all give false and "10:00" gives true. It has no setter and changes only
        /// through that string.
        /// </summary>
        public bool IsOczekiwanaGodzinaDoreczeniaSpecified { get { return (!string.IsNullOrWhiteSpace(OczekiwanaGodzinaDoreczenia)); } }
        public bool IsOczekiwanyTerminDoreczeniaSpecified { get; set; }
        /// <summary>
        /// Paired with the int Odleglosc, which reads 0 when unset, so this flag is the only way to
        /// tell that a value was given.
        /// </summary>
        public bool IsOdlegloscSpecyfied { get; set; }
        public bool IsOpakowanieUslugaPaczkowaSpecified { get; set; }
        public bool IsOstroznieSpecified { get; set; }
        public bool IsPacakgeWithZasadySpecjalne { get; set; }
        public bool IsPonadgabarytSpecified { get; set; }
        public bool IsPosteRestanteSpecified { get; set; }
        public bool IsPotwierdzenieDoreczeniaSposobSpecified { get; set; }
        public bool IsPowiadomienieOdbiorcySpecified { get; set; }
        public bool OdbiorcaPlaciZaPrzesylke { get; set; }
        public bool IsSposobPobraniaSpecified { get; set; }
        /// <summary>
        /// Works like the flag above but for SposobZwrotu: whitespace or null gives false and any
        /// other text gives true. It has no setter.
        /// </summary>
        public bool IsSposobZwrotuSpecified { get { return (!string.IsNullOrWhiteSpace(SposobZwrotu)); } }
        public bool IsSzerokoscSpecyfied { get; set; }
        public bool IsTerminSpecified { get; set; }
        public bool IsTerminUslugaPaczkowaSpecified { get; set; }
        public bool IsTraktowacJakPorzuconaSpecified { get; set; }
        public bool IsUtrudnionaManipulacjaSpecified { get; set; }
        public bool IsZwrotDokumentowSpecified { get; set; }
        public bool IsZwrotPoLiczbieDniSpecified { get; set; }
        public string Kategoria { get; set; }
        public string KodPocztowy { get; set; }
        public string Kraj { get; set; }
        public int Masa { get; set; }
        public string Miejscowosc { get; set; }
        public string Mobile { get; set; }
        public string Nazwa { get; set; }
        public string Nazwa2 { get; set; }
        public string Nip { get; set; }
        public string Nrb { get; set; }
        public string NumerDomu { get; set; }
        public string NumerLokalu { get; set; }
        public string NumerReferencyjnyCelny { get; set; }
        public string OczekiwanaGodzinaDoreczenia { get; set; }
        /// <summary>
        /// A DateTime? that can be null while IsOczekiwanyTerminDoreczeniaSpecified is true, or set
        /// while it is false, because the flag is stored on its own.
        /// </summary>
        public DateTime? OczekiwanyTerminDoreczenia { get; set; }
        public int Odleglosc { get; set; }
        public string OpakowanieUslugaPaczkowa { get; set; }
        public string OsobaKontaktowa { get; set; }
        public bool Ostroznie { get; set; }
        public bool po17 { get; set; }
        public bool PonadGabaryt { get; set; }
        public bool PosteRestante { get; set; }
        public string PotwierdzenieDoreczeniaSposob { get; set; }
        public string PotwierdzenieDoreczeniaKontakt { get; set; }
        public string PowiadomienieNadawcy{ get; set; }
        public string PowiadomienieOdbiorcy { get; set; }
        public string RodzajPalety { get; set; }
        public string SposobPobrania { get; set; }
        public string SposobPrzekazaniaPotwierdzeniaOdbioruKurierska { get; set; }
        public string SposobZwrotu { get; set; }
        public bool SprawdzenieZawartosciPrzesylkiPrzezOdbiorce { get; set; }
        public int Szerokosc { get; set; }
        public string Telefon { get; set; }
        public string Termin { get; set; }
        public string TerminUslugaPaczkowa { get; set; }
        public bool TraktowacJakPorzucona { get; set; }
        public string Tytulem { get; set; }
        public string Ulica { get; set; }
        public bool UtrudnionaManipulacja { get; set; }
        public bool W90Minut { get; set; }
        public bool wGodzinachOd20Do7 { get; set; }
        public bool WNiedzieleLubSwieto { get; set; }
        public bool wSobote { get; set; }
        public int Wysokosc { get; set; }
        public string ZalaczonaFV { get; set; }
        public string ZalaczoneInne { get; set; }
        public string ZalaczonyWZ { get; set; }
        public string ZasadySpecjlane { get; set; }
        public string ZwracanaFV { get; set; }
        public string ZwracaneInne { get; set; }
        public string ZwracanyWZ { get; set; }
        public bool ZwrotDokumentow { get; set; }
        public string ZwrotDokumentowUslugaPaczkowa { get; set; }
        public bool ZwrotDoslanie { get; set; }
        /// <summary>
        /// A non-nullable int, so 0 is read both when unset and when set to zero;
        /// IsZwrotPoLiczbieDniSpecified tells the two apart.
        /// </summary>
        public int ZwrotPoLiczbieDni { get; set; }
        public string Zawartosc { get; set; }

        /// <summary>
        /// A list of SubParcelPP that this class does not create, so it is null until assigned.
        /// </summary>
        public List<SubParcelPP> SubParcel { get; set; }

        public string PointOfDelivery { get; set; }
        public string AllegroId { get; set; }
        public string AllegroSellerId { get; set; }
        public string PointOfPosting { get; set; }
        /// <summary>
        /// The only nullable bool in this record, so it alone can be left unset rather than false.
        /// </summary>
        public bool? KopertaPocztex { get; set; }
    }

    /// <summary>
    /// One parcel of a Poczta Polska shipment with its own size class and weight; unlike the DPD
    /// and Inpost sub-parcels, its link to the parent record is a non-nullable int that reads 0
    /// when unset.
    /// </summary>
    public class SubParcelPP : ISubParcelPP
    {
        public int CourierDataPocztaPolskaId { get; set; }
        public string Gabaryt { get; set; }
        public int Id { get; set; }
        public int Masa { get; set; }
    }
    public class CourierDataSwiatPrzesylek : ICourierDataSwiatPrzesylek
    {
        public int Id { get; set; }
        public int PackageId { get; set; }
        /// <summary>
        /// The sizes and value are int? and weight is double?, so each reads null when unset.
        /// </summary>
        public int? size_d { get; set; }
        public int? size_l { get; set; }
        public int? size_w { get; set; }
        public int? value { get; set; }
        public double? weight { get; set; }
        public string company { get; set; }
        public string address_line_1 { get; set; }
        public string address_line_2 { get; set; }
        public string city { get; set; }
        public string zip_code { get; set; }
        public string country { get; set; }
        public string tel { get; set; }
        public string email { get; set; }
        public string name { get; set; }
        public string cod_bank_account { get; set; }
        /// <summary>
        /// The @ prefix lets the C# keyword operator be used as the property name; to callers the
        /// property is named operator.
        /// </summary>
        public int? @operator { get; set; }
        public string additions { get; set; }
        /// <summary>
        /// Splits additions on ';' and drops entries that are empty or whitespace. For example
        /// "a;;b; " gives ["a", "b"]. Entries are not trimmed, so "a; b" gives ["a", " b"]. A null
        /// additions gives null rather than an empty array, and each read builds a new array.
        /// </summary>
        public string[] GetAdditionsStringArray { get { return additions != null ? additions.Split(';').Where(a => !string.IsNullOrWhiteSpace(a)).ToArray() : null; } }
    }
}
