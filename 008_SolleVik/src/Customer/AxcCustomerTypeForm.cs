/*
 * Holds an integer identifier and a name as plain read-write properties.
 */
namespace SolleVik.Customer
{
    public class AxcCustomerTypeForm
    {
        private int _id;
        private string _name;

        public int Id { get => _id; set => _id = value; }
        public string Name { get => _name; set => _name = value; }
    }
}
