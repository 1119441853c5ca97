/*
 * Plain data holder for a bank's code, name and bank number, each stored in a private backing
 * field.
 */
namespace SolleVik
{
    public class AxcBank
    {
        private string _code;
        private string _name;
        private string _bankNumber;

        public string Code { get => _code; set => _code = value; }
        public string Name { get => _name; set => _name = value; }
        public string BankNumber { get => _bankNumber; set => _bankNumber = value; }
    }
}
