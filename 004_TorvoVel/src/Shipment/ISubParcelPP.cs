/*
 * Declares a sub-parcel with a parent id, Gabaryt and an integer Masa.
 */
namespace TorvoVel.Shipment
{
    public interface ISubParcelPP
    {
		int Id { get; set; }

        int CourierDataPocztaPolskaId { get; set; }

        string Gabaryt { get; set; }

		int Masa { get; set; }
    }
}
