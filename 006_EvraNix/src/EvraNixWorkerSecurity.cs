/*
 * Encrypts and decrypts short secrets in two separate schemes and offers a console entry point for
 * doing this by hand. EncryptString and DecryptString use Windows DPAPI with current-user scope
 * and entropy taken from _key, so only the same Windows user can reverse their output. They
 * produce Base64 text or a SecureString. Encrypt and Decrypt instead use TripleDES with a key
 * hashed from a string, returning Base64 text or an error message. ConsolePasswordGenerator checks
 * command-line flags and returns whether it handled them.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System.Runtime.InteropServices;

namespace EvraNix
{
    public static class EvraNixWorkerSecurity
    {
        private static readonly string _key = "<ENCRYPTION_KEY>";

        /// <summary>
        /// The same entropy bytes must be supplied to Unprotect as to Protect. Changing _key
        /// therefore makes every stored DPAPI value unreadable, and DecryptString then returns an
        /// empty SecureString.
        /// </summary>
        private static byte[] entropy = Encoding.Unicode.GetBytes(_key);

        public static bool ConsolePasswordGenerator(string[] args)
        {
            // This check comes before the --pass test below, which would also match because
            // "--pass" is a substring of "--pass2file". The text is always taken from args[1],
            // whatever position the flag holds. The Base64 result is written to pass2file_out.txt
            // in the working directory.
            if (args != null && args.FirstOrDefault(a => a.IndexOf("--pass2file", StringComparison.OrdinalIgnoreCase) >= 0) != null)
            {
                if (args.Count() > 1)
                {
                    var text2enc = args[1];
                    var enc = EncryptString(text2enc);
                    File.WriteAllText("pass2file_out.txt", enc);

                    return true;
                }
                else
                {
                    // Returning false with no second argument lets the caller treat the flags as
                    // not handled.
                    return false;
                }
            }

            // Matching is a case-insensitive substring test, so any argument containing --enc or
            // --pass starts this interactive mode.
            if (args != null && args.FirstOrDefault(a => a.IndexOf("--enc", StringComparison.OrdinalIgnoreCase) >= 0 || a.IndexOf("--passwordgenerator", StringComparison.OrdinalIgnoreCase) >= 0 || a.IndexOf("--pass", StringComparison.OrdinalIgnoreCase) >= 0) != null)
            {
                bool uStay = true;
                // One secret is encrypted per line, and an empty line ends the loop.
                while (uStay)
                {
                    Console.WriteLine("Enter text to encrypt:");
                    SecureString ssPwd = new SecureString();
                    ConsoleKeyInfo key;
                    do
                    {
                        key = Console.ReadKey(true);

                        // On Enter, continue jumps to the loop test, which ends the loop. Every
                        // other key, Backspace included, is appended and echoed as an asterisk.
                        if (key.Key == ConsoleKey.Enter) continue;
                        {
                            // Append the character to the password.
                            ssPwd.AppendChar(key.KeyChar);
                            Console.Write("*");
                        }
                        // Exit if Enter key is pressed.
                    } while (key.Key != ConsoleKey.Enter);

                    if (ssPwd.Length > 0)
                    {
                        Console.WriteLine();
                        var enc = EncryptString(ssPwd);

                        Console.WriteLine(enc);
                        // Clipboard from System.Windows needs an STA thread; on any other thread
                        // SetData throws.
                        Clipboard.SetData(DataFormats.Text, enc);
                        Console.WriteLine("Saved in clipboard");
                    }
                    else
                    {
                        uStay = false;
                    }
                }
                return true;
            }

            // This test has no leading dashes, so any argument containing decryptPwd matches. Only
            // one value is read and decrypted, with no loop.
            if (args != null && args.FirstOrDefault(a => a.IndexOf("decryptPwd", StringComparison.OrdinalIgnoreCase) >= 0) != null)
            {
                Console.WriteLine("Enter text to decrypt:");
                String tbPwd = string.Empty;
                ConsoleKeyInfo key;
                do
                {
                    key = Console.ReadKey(true);

                    if (key.Key == ConsoleKey.Enter) continue;
                    {
                        // Append the character to the password.
                        tbPwd += key.KeyChar;
                        Console.Write("*");
                    }
                    // Exit if Enter key is pressed.
                } while (key.Key != ConsoleKey.Enter);

                if (tbPwd.Length > 0)
                {
                    Console.WriteLine();
                    // A value from another user or with wrong entropy decrypts to an empty
                    // SecureString, so an empty line is printed instead of an error.
                    var dec = DecryptString(tbPwd);

                    Console.WriteLine(ToInsecureString(dec));
                    Clipboard.SetData(DataFormats.Text, ToInsecureString(dec));
                    Console.WriteLine("Saved in clipboard");
                }
                return true;
            }

            return false;
        }

        public static string EncryptString(String input)
        {
            // Encoding.Unicode is UTF-16, matching the decoding in DecryptString. A null input
            // throws from GetBytes.
            byte[] encryptedData = ProtectedData.Protect(
                Encoding.Unicode.GetBytes(input),
                entropy,
                DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encryptedData);
        }

        public static string EncryptString(SecureString input)
        {
            // Produces output the string overload would also accept for decryption, since both
            // encode the same text as UTF-16 before protecting it.
            byte[] encryptedData = ProtectedData.Protect(
                Encoding.Unicode.GetBytes(ToInsecureString(input)),
                entropy,
                DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encryptedData);
        }

        public static SecureString DecryptString(string encryptedData)
        {
            // Null or whitespace input gives null, whereas undecodable input gives an empty
            // SecureString, so callers can tell missing data from data that failed to decrypt.
            if (string.IsNullOrWhiteSpace(encryptedData))
            {
                return null;
            }

            try
            {
                byte[] decryptedData = ProtectedData.Unprotect(
                    Convert.FromBase64String(encryptedData),
                    entropy,
                    DataProtectionScope.CurrentUser);

                return ToSecureString(Encoding.Unicode.GetString(decryptedData));
            }
            catch
            {
                // Any failure ends here: bad Base64, or a value protected by another user or with
                // different entropy.
                return new SecureString();
            }
        }

        public static SecureString ToSecureString(string input)
        {
            var secureString = new SecureString();
            foreach (char c in input)
                secureString.AppendChar(c);

            // The result is read-only, so callers cannot append to it.
            secureString.MakeReadOnly();
            return secureString;
        }

        public static string ToInsecureString(SecureString input)
        {
            string returnValue = string.Empty;
            // The unmanaged BSTR copy is zeroed and freed in finally even if the copy fails. Only
            // the returned managed string remains.
            IntPtr ptr = Marshal.SecureStringToBSTR(input);
            try
            {
                returnValue = Marshal.PtrToStringBSTR(ptr);
            }
            finally
            {
                Marshal.ZeroFreeBSTR(ptr);
            }

            return returnValue;
        }

        #region Encrypt và Decrypt
        public static string Encrypt(string strToEncrypt, string strKey)
        {
            try
            {
                TripleDESCryptoServiceProvider objDESCrypto =
                    new TripleDESCryptoServiceProvider();
                byte[] byteHash, byteBuff;
                string strTempKey = strKey;
                // MD5 yields 16 bytes, which TripleDES takes as a two-part 128-bit key. ECB uses
                // no IV, so the same text and key always give the same Base64 output.
                byteHash = (new MD5CryptoServiceProvider())
                                .ComputeHash(UTF8Encoding.UTF8.GetBytes(strTempKey));
                objDESCrypto.Key = byteHash;
                objDESCrypto.Mode = CipherMode.ECB;
                byteBuff = UTF8Encoding.UTF8.GetBytes(strToEncrypt);
                return Convert.ToBase64String(objDESCrypto.CreateEncryptor()
                                .TransformFinalBlock(byteBuff, 0, byteBuff.Length));
            }
            catch (Exception ex)
            {
                // On failure the error text is returned in place of a result, so callers cannot
                // assume the return value is Base64.
                return "Wrong Input. " + ex.Message;
            }
        }

        public static string Encrypt(string strToEncrypt)
        {
            // Uses _key, the same string that supplies the DPAPI entropy.
            return Encrypt(strToEncrypt, _key);
        }

        public static string Decrypt(string strEncrypted, string strKey)
        {
            try
            {
                TripleDESCryptoServiceProvider objDESCrypto =
                    new TripleDESCryptoServiceProvider();
                byte[] byteHash, byteBuff;
                string strTempKey = strKey;
                byteHash = (new MD5CryptoServiceProvider())
                            .ComputeHash(UTF8Encoding.UTF8.GetBytes(strTempKey));
                objDESCrypto.Key = byteHash;
                objDESCrypto.Mode = CipherMode.ECB;
                byteBuff = Convert.FromBase64String(strEncrypted);
                // Bytes are read back as UTF-8, matching Encrypt. A wrong key or corrupted input
                // normally fails padding and falls into the catch below.
                string strDecrypted = UTF8Encoding.UTF8.GetString(objDESCrypto.CreateDecryptor().TransformFinalBlock(byteBuff, 0, byteBuff.Length));
                objDESCrypto = null;
                return strDecrypted;
            }
            catch (Exception ex)
            {
                return "Wrong Input. " + ex.Message;
            }
        }

        public static string Decrypt(string strEncrypted)
        {
            return Decrypt(strEncrypted, _key);
        }

        #endregion
    }
}
