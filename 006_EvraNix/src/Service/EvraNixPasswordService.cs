using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace EvraNix.Service
{
    /// <summary>
    /// Encrypts and decrypts short strings under a fixed key, and offers a console helper for doing
    /// it by hand.
    /// </summary>
    public static class EvraNixPasswordService
    {
        const string PASS_KEY = "<PASS_KEY>";

        /// <summary>
        /// The BSTR is zeroed and freed even if the conversion throws; the returned managed string
        /// is not cleared.
        /// </summary>
        public static string ToInsecureString(System.Security.SecureString input)
        {
            string returnValue = string.Empty;
            IntPtr ptr = System.Runtime.InteropServices.Marshal.SecureStringToBSTR(input);
            try
            {
                returnValue = System.Runtime.InteropServices.Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.ZeroFreeBSTR(ptr);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns true when it ran an encrypt or decrypt mode, so the caller can stop.
        /// Keeper-style arguments (exact elements) rule out the encrypt mode; any argument
        /// containing "enc", "pass" or "passwordgenerator" selects it, and that check comes before
        /// decryptPwd.
        /// </summary>
        public static bool ConsolePasswordGenerator(string[] args)
        {
            if (args != null
                && !args.Contains("--mainDatbaseConnectionString") &&
                !args.Contains("--disableLegacyMode") && args.FirstOrDefault(a => a.IndexOf("enc", StringComparison.OrdinalIgnoreCase) >= 0 ||
                      a.IndexOf("passwordgenerator", StringComparison.OrdinalIgnoreCase) >= 0 || a.IndexOf("pass", StringComparison.OrdinalIgnoreCase) >= 0) != null)
            {
                var doContinue = true;
                // Prompts again until an empty line is entered.
                while (doContinue)
                {
                    Console.WriteLine("Enter text to encrypt:");
                    var password = new System.Security.SecureString();
                    ConsoleKeyInfo key;
                    do
                    {
                        key = Console.ReadKey(true);

                        if (key.Key != ConsoleKey.Enter)
                        {
                            password.AppendChar(key.KeyChar);
                            Console.Write("*");
                        }
                    } while (key.Key != ConsoleKey.Enter);
                    if (password.Length > 0)
                    {
                        Console.WriteLine();
                        var encPassword = EvraNixPasswordService.Encrypt(ToInsecureString(password));
                        Console.WriteLine(encPassword);
                        // System.Windows.Clipboard needs an STA thread.
                        Clipboard.SetData(DataFormats.Text, encPassword);
                        Console.WriteLine("Saved in clipboard");
                    }
                    else
                        doContinue = false;
                }
                return true;
            }
            else if (args != null && args.FirstOrDefault(a => a.IndexOf("decryptPwd", StringComparison.OrdinalIgnoreCase) >= 0) != null)
            {
                // Decrypt mode handles a single value and then returns.
                Console.WriteLine("Enter text to decrypt:");
                var encPassword = string.Empty;
                ConsoleKeyInfo key;
                do
                {
                    key = Console.ReadKey(true);

                    if (key.Key != ConsoleKey.Enter)
                    {
                        encPassword += key.KeyChar.ToString();
                        Console.Write("*");
                    }
                } while (key.Key != ConsoleKey.Enter);
                if (encPassword.Length > 0)
                {
                    Console.WriteLine();
                    var decPassword = EvraNixPasswordService.Decrypt(encPassword);
                    Console.WriteLine(decPassword);
                    Clipboard.SetData(DataFormats.Text, decPassword);
                    Console.WriteLine("Saved in clipboard");
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Blank input is returned unchanged. Text is encoded as ASCII, so non-ASCII characters do
        /// not round-trip. The 16-byte MD5 of the key is used as the 3DES key. With default PKCS7
        /// padding, 5 characters give 8 bytes, or 12 Base64 characters.
        /// </summary>
        public static string Encrypt(string toEncrypt)
        {
            if (string.IsNullOrWhiteSpace(toEncrypt))
                return toEncrypt;
            TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            string key = PASS_KEY;
            byte[] keyArray = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
            tripleDes.Key = keyArray;
            tripleDes.Mode = CipherMode.ECB;
            byte[] toEncryptArray = Encoding.ASCII.GetBytes(toEncrypt);
            ICryptoTransform transform = tripleDes.CreateEncryptor();
            byte[] resultArray = transform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Convert.ToBase64String(resultArray);
        }

        /// <summary>
        /// Needs the same key and mode as Encrypt. Bad Base64 throws FormatException, and a wrong
        /// key or padding throws CryptographicException.
        /// </summary>
        public static string Decrypt(string toDecrypt)
        {
            if (string.IsNullOrWhiteSpace(toDecrypt))
                return toDecrypt;
            {
                TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                string key = PASS_KEY;
                byte[] keyArray = md5.ComputeHash(Encoding.ASCII.GetBytes(key));
                tripleDes.Key = keyArray;
                tripleDes.Mode = CipherMode.ECB;
                byte[] toEncryptArray = Convert.FromBase64String(toDecrypt);
                ICryptoTransform transform = tripleDes.CreateDecryptor();
                string result = ASCIIEncoding.ASCII.GetString(transform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length));
                tripleDes = null;
                return result;
            }
        }
    }
}
