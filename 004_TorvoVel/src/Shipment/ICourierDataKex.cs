/*
 * Declares this courier contract's fields: a service string, O_-prefixed name, address and contact
 * strings, notes, default weight, country code, package count, and cargo description, type and
 * measures.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataKex : ICourierData
    {
        string Usluga { get; set; }
        string O_Nazwa { get; set; }
        string O_Ulica { get; set; }
        string O_Miejscowosc { get; set; }
        string O_Kod_Pocztowy { get; set; }
        string O_Nr_Domu { get; set; }
        string O_Nr_Lok { get; set; }
        string O_Tel_Gsm { get; set; }
        string O_Email { get; set; }
        string U_Rach_Pobrania { get; set; }
        string Uwagi { get; set; }
        string Opis { get; set; }
        int? DefWeight { get; set; }
        string CountryCodeISO { get; set; }
        int? PcgCount { get; set; }
        string Cargo_Description { get; set; }
        string Cargo_Type { get; set; }
        /// <summary>
        /// Numeric types differ: Cargo_Weight and Cargo_Volume are decimal? while the three cargo
        /// dimensions are double?, so moving a value between them needs an explicit cast.
        /// </summary>
        decimal? Cargo_Weight { get; set; }
        decimal? Cargo_Volume { get; set; }
        double? Cargo_Height { get; set; }
        double? Cargo_Width { get; set; }
        double? Cargo_Length { get; set; }
        /// <summary>
        /// Nullable bool, so null leaves the choice unset rather than false.
        /// </summary>
        bool? Should_Try_Call_Pickup { get; set; }
    }
}
