/*
 * Holds a trade manager's name, email, phone numbers, communicator, acronym, a nullable binary
 * data id and a foreign id.
 */
namespace TorvoVel.Customer
{
    public interface ITradeManager
    {
        int? Id { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Email { get; set; }
        string PhoneNumber { get; set; }
        string MobilePhoneNumber { get; set; }
        string Communicator { get; set; }
        string Acronym { get; set; }
        int? BinaryDataId { get; set; }
        int? ForeignId { get; set; }
    }
}
