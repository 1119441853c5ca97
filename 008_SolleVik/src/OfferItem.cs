/*
 * Plain data holder for one offer line, in which every property except the integer GidNr is a
 * string.
 */
namespace SolleVik
{
    public class OfferItem
    {
        public string Ean { get; set; }
        public string Nazwa { get; set; }
        public string PJM { get; set; }
        public string Vat { get; set; }
        public string CenaOfer { get; set; }
        public int GidNr { get; set; }
        public string Stan { get; set; }

        public OfferItem()
        {
        }
    }
}
