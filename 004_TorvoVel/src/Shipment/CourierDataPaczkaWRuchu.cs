/*
 * Plain courier data holder for two courier data interfaces. It holds destination codes, contact
 * details, a name, a box size, and package identifiers, with no validation or logic.
 */
namespace TorvoVel.Shipment
{
    public class CourierDataPaczkaWRuchu : ICourierData, ICourierDataPaczkaWRuchu
    {
        #region ICourierData Members

        public string DestinationCode { get; set; }

        public string AlternativeDestinationCode { get; set; }
        #endregion

        public string PhoneNumber { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public int Id { get; set; }

        public string BoxSize { get; set; }

        public int PackageId { get; set; }
    }
}
