/*
 * Declares the few fields this contract needs: destination and alternative destination codes,
 * phone number, email, name and box size, all strings.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataPaczkaWRuchu : ICourierData
    {
        string DestinationCode { get; set; }
        string AlternativeDestinationCode { get; set; }
        string PhoneNumber { get; set; }
        string Email { get; set; }
        string Name { get; set; }
        string BoxSize { get; set; }
    }
}
