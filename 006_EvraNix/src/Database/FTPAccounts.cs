/*
 * Plain entity row with no navigation properties, holding a name, login fields, a server, and the
 * Path and PathOut folder strings.
 */
namespace EvraNix.Database
{
    public partial class FTPAccounts
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string PasswordEnc { get; set; }
        public string Server { get; set; }
        public string Path { get; set; }
        public string PathOut { get; set; }
    }
}
