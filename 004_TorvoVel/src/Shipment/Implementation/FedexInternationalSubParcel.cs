/*
 * Customs line of an international parcel; every field, including counts, price and weight, is a
 * string, so no number is parsed or checked here.
 */
namespace TorvoVel.Shipment.Implementation
{
    public class FedexInternationalSubParcel
    {
    
        public string Name { get; set; }
        public string NumberOfPieces { get; set; }
        public string CountryOfManufacture { get; set; }

        #region Item Adds
        
        public string PriceAmount { get; set; }
        
        public string WeightValue { get; set; }

        public string Description { get; set; }
        
        public string Quantity { get; set; }
        
        public string QuantityUnits { get; set; }
        #endregion
    }
}
