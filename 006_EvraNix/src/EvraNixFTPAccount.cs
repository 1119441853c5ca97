/*
 * Holds one FTP account's connection settings as public fields, with no behaviour or validation.
 */
namespace EvraNix
{
    public class EvraNixFTPAccount
    {
        public int Id;
        public string Name;
        public string Login;
        public string Password;
        public string PasswordEnc;
        public string Server;
        public string Path;
        public string PathOut;
        public bool UsePassive;
    }
}
