/*
 * Plain data holder for one payment form: a short id, a name and an optional number of term days.
 */
namespace SolleVik
{
    /// <summary>
    /// Forma płatności
    /// </summary>
    public class AxcPaymentForm
    {
        private short _id;
        public short Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int? _termDays;
        public int? TermDays
        {
            get { return _termDays; }
            set { _termDays = value; }
        }
    }
}
