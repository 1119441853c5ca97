/*
 * Sends email over SMTP using per-account settings read from the EmailAccounts table, optionally
 * with attachments built from a DataTable of print output. A caller loads a MailServiceConfig by
 * account name or id, then either calls SendMessage directly or calls SendEmailWithPrint, which
 * turns each attachment row into a stream-backed Attachment and passes the list on. SendMessage
 * applies the account's skip and redirect switches and builds one MailMessage with a generated
 * Message-Id. Around the send it may swap the process-wide certificate validation callback,
 * restoring the previous one afterwards. It returns that Message-Id, or null when sending is
 * switched off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;

using EvraNix.Exceptions;
using EvraNix.Service;

namespace EvraNix
{
    public class EvraNixMailService
    {
        /// <summary>
        /// Wysyla email z załącznikami wydruków. Wysyła wszystko tylko jako jedna wiadomość email
        /// </summary>
        public static void SendEmailWithPrint(string messageBody, bool isHTMLBody, string subject, IEnumerable<string> mailTo,
            MailServiceConfig config, DataTable printData, IEnumerable<string> mailToCC, IEnumerable<string> mailToBCC,
            string replyToEmail, string emailFromDisplayName)
        {
            // PrepareAttachments returns null for a null table, which SendMessage treats like an
            // empty list. It can throw before anything is sent if a row has no data or its file is
            // missing.
            var fileAtachments = PrepareAttachments(printData);

            // The Message-Id returned by SendMessage is not passed on here; call SendMessage
            // directly when the id is needed.
            SendMessage(messageBody, isHTMLBody, subject, mailTo, config, fileAtachments, mailToCC, mailToBCC,
                replyToEmail, emailFromDisplayName);
        }

        /// <summary>
        /// Standardowe wysyłanie maila
        /// </summary>
        public static string SendMessage(string messageBody, bool isHTMLBody, string subject, IEnumerable<string> mailTo,
            MailServiceConfig config, List<Attachment> fileAtachments, IEnumerable<string> mailToCC, IEnumerable<string> mailToBCC,
            string replyToEmail, string emailFromDisplayName)
        {
            // This check runs before the input check below, so with SkipAllEmails set even an
            // empty body or empty recipient list returns null without an error.
            if (config.SkipAllEmails)
            {
                return null;
            }

            // A body of only whitespace counts as empty. Subject, CC and BCC may all be empty or
            // null.
            if (string.IsNullOrWhiteSpace(messageBody) || mailTo == null || !mailTo.Any())
            {
                throw new Exception("Treść wiadomości lub adres odbiorcy nie może być pusty");
            }

            var smtpServer = config.SmtpServer;
            var smtpPort = config.SmtpPort;
            var smtpUserName = config.SmtpUsername;
            var smtpPassword = config.SmtpPassword;
            var enableSSL = config.EnableSSL;

            // When non-blank, this single address replaces every To, CC and BCC recipient further
            // down.
            var redirectAllEmailsTo = config.RedirecAllEmailsTo;

            var mailFrom = config.EmailFrom;

            var messageBodyWithSalutation = messageBody;

            // Both objects are disposed at the end of the block. Disposing the MailMessage also
            // disposes the attachments added to it, which closes their memory or file streams.
            using (SmtpClient smtpClient = new SmtpClient(smtpServer, smtpPort))
            using (MailMessage message = new MailMessage())
            {

                // MailAddress throws FormatException if EmailFrom is not a valid address. The
                // display name is used only when it has non-whitespace text.
                if (string.IsNullOrWhiteSpace(emailFromDisplayName))
                {
                    message.From = new MailAddress(mailFrom);
                }
                else
                {
                    message.From = new MailAddress(mailFrom, emailFromDisplayName);
                }
                // Host is the part of EmailFrom after the @, so the header takes the form
                // <guid@domain>. This same string is what the method returns.
                var messageId = string.Format("<{0}@{1}>", Guid.NewGuid().ToString(), message.From.Host);
                message.Headers.Add("Message-Id", messageId);

                message.Body = messageBodyWithSalutation;
                message.Subject = subject;
                message.IsBodyHtml = isHTMLBody;

                if (!string.IsNullOrWhiteSpace(replyToEmail))
                {
                    // ReplyToList.Add parses the string, so a comma-separated value adds several
                    // reply-to addresses.
                    message.ReplyToList.Add(replyToEmail);
                }

                // Blank or whitespace RedirecAllEmailsTo behaves as no redirection.
                if (string.IsNullOrWhiteSpace(redirectAllEmailsTo))
                {
                    foreach (var to in mailTo)
                    {
                        // Each entry may itself hold comma-separated addresses. An invalid one
                        // throws FormatException before any network traffic.
                        message.To.Add(to);
                    }

                    if (mailToCC != null)
                    {
                        foreach (var cc in mailToCC)
                        {
                            message.CC.Add(cc);
                        }
                    }

                    if (mailToBCC != null)
                    {
                        foreach (var bcc in mailToBCC)
                        {
                            message.Bcc.Add(bcc);
                        }
                    }
                }
                else
                {
                    // In this branch the given To, CC and BCC lists are ignored entirely, so only
                    // the redirect address receives the message.
                    message.To.Add(redirectAllEmailsTo);
                }


                // The same Attachment objects become owned by this message and are disposed
                // together with it.
                if (fileAtachments != null && fileAtachments.Any())
                {
                    foreach (var attachment in fileAtachments)
                    {
                        message.Attachments.Add(attachment);
                    }
                }

                // Credentials are set on every call, including when the username is empty.
                smtpClient.Credentials = new NetworkCredential(smtpUserName, smtpPassword);
                smtpClient.EnableSsl = enableSSL;
                // ServerCertificateValidationCallback is static on ServicePointManager and affects
                // every TLS connection in the process, so the current value is saved and put back
                // in the finally block.
                var previousCallback = ServicePointManager.ServerCertificateValidationCallback;
                // SkipSSLValidation takes precedence. Otherwise, FullSSLValidation false selects
                // ValidateSSLCert and FullSSLValidation true leaves the saved callback in place.
                // With SSL off, the callback is not changed.
                if (enableSSL && config.SkipSSLValidation)
                {
                    ServicePointManager.ServerCertificateValidationCallback = delegate (Object s,
                        X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                        {
                            return true;
                        };
                }
                else if (enableSSL && !config.FullSSLValidation)
                {
                    ServicePointManager.ServerCertificateValidationCallback = new
                        RemoteCertificateValidationCallback(ValidateSSLCert);
                }
                // SecurityProtocol is also process-wide and keeps the configured value after this
                // method returns. A null ProtocolType leaves the current value as it is.
                if (config.ProtocolType != null) ServicePointManager.SecurityProtocol = config.ProtocolType.Value;
                try
                {
                    smtpClient.Send(message);
                }
                finally
                {
                    // Runs even when Send throws, so a failed send does not leave the swapped
                    // callback in effect for other connections.
                    ServicePointManager.ServerCertificateValidationCallback = previousCallback;
                }


                return messageId;
            }
        }

        /// <summary>
        /// Odczytywanie konfiguracji email
        /// </summary>
        /// <param name="emailName"></param>
        public static MailServiceConfig getMailServiceConfig(string emailName)
        {
            // Finds the account by Name through a parameter. If several rows share the name, the
            // first row returned is used.
            var queryString = @"SELECT [Id]
                          ,[EnableSSL]
                          ,[SkipAllEmails]
                          ,[RedirectAllEmailsTo]
                          ,[SmtpPort]
                          ,[SmtpServer]
                          ,[SmtpUsername]
                          ,[SmtpPassword]
                          ,[EmailFrom]
                          ,[FullSSLValidation]
                          ,[Name]
                         FROM [WelbelioWF].[EmailAccounts]
                         WHERE Name = @Name";

            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@Name", emailName));

            var resultEmailAccount = EvraNixDatabaseService.GetDataTable(queryString, parameters);

            if (resultEmailAccount.Rows.Count > 0)
            {
                var emailAccount = resultEmailAccount.Rows[0];

                // SkipSSLValidation and ProtocolType are not columns here, so they stay false and
                // null. A DBNull in any mapped column, RedirectAllEmailsTo included, makes its
                // cast throw InvalidCastException. The stored password is decrypted by
                // EvraNixPasswordService.
                return new MailServiceConfig()
                {
                    Id = (int)emailAccount["Id"],
                    SmtpPort = (int)emailAccount["SmtpPort"],
                    SmtpServer = (string)emailAccount["SmtpServer"],
                    SmtpUsername = (string)emailAccount["SmtpUsername"],
                    SmtpPassword = EvraNixPasswordService.Decrypt((string)emailAccount["SmtpPassword"]),
                    EmailFrom = (string)emailAccount["EmailFrom"],
                    EnableSSL = (bool)emailAccount["EnableSSL"],
                    FullSSLValidation = (bool)emailAccount["FullSSLValidation"],
                    SkipAllEmails = (bool)emailAccount["SkipAllEmails"],
                    RedirecAllEmailsTo = (string)emailAccount["RedirectAllEmailsTo"],
                    Name = (string)emailAccount["Name"],
                };
            }
            // Null means no account has this name. Callers must check for it, because SendMessage
            // reads config without a null test.
            return null;
        }

        /// <summary>
        /// Odczytywanie konfiguracji email
        /// </summary>
        /// <param name="emailAccountId"></param>
        public static MailServiceConfig getMailServiceConfig(int emailAccountId)
        {
            // Same column list and mapping as the name-based overload, but the row is selected by
            // Id.
            var queryString = @"SELECT [Id]
                          ,[EnableSSL]
                          ,[SkipAllEmails]
                          ,[RedirectAllEmailsTo]
                          ,[SmtpPort]
                          ,[SmtpServer]
                          ,[SmtpUsername]
                          ,[SmtpPassword]
                          ,[EmailFrom]
                          ,[FullSSLValidation]
                          ,[Name] 
                         FROM [WelbelioWF].[EmailAccounts]
                         WHERE Id = @id";

            var parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@id", emailAccountId));

            var resultEmailAccount = EvraNixDatabaseService.GetDataTable(queryString, parameters);

            if (resultEmailAccount.Rows.Count > 0)
            {
                var emailAccount = resultEmailAccount.Rows[0];

                return new MailServiceConfig()
                {
                    Id = (int)emailAccount["Id"],
                    SmtpPort = (int)emailAccount["SmtpPort"],
                    SmtpServer = (string)emailAccount["SmtpServer"],
                    SmtpUsername = (string)emailAccount["SmtpUsername"],
                    SmtpPassword = EvraNixPasswordService.Decrypt((string)emailAccount["SmtpPassword"]),
                    EmailFrom = (string)emailAccount["EmailFrom"],
                    EnableSSL = (bool)emailAccount["EnableSSL"],
                    FullSSLValidation = (bool)emailAccount["FullSSLValidation"],
                    SkipAllEmails = (bool)emailAccount["SkipAllEmails"],
                    RedirecAllEmailsTo = (string)emailAccount["RedirectAllEmailsTo"],
                    Name = (string)emailAccount["Name"],
                };
            }
            return null;
        }

        private static bool ValidateSSLCert(object s, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            //Czy pozostałe error są do ignorowania
            if ((sslPolicyErrors & ~(System.Net.Security.SslPolicyErrors.RemoteCertificateNameMismatch | System.Net.Security.SslPolicyErrors.RemoteCertificateChainErrors)) == System.Net.Security.SslPolicyErrors.None)
            {
                //Waliduj certyfikat
                return true;
            }

            //Nie waliduj certyfikatu
            return false;
        }

        /// <summary>
        /// Przygotowywanie załączników
        /// </summary>
        /// <param name="attachments"></param>
        private static List<Attachment> PrepareAttachments(DataTable attachments)
        {
            // A null table yields null, while an empty table yields an empty list.
            if (attachments == null)
                return null;

            var allAttachments = new List<Attachment>();

            foreach (var attachRow in attachments.AsEnumerable())
            {
                // Every row needs BinaryData and Name columns, since Field<T> throws
                // ArgumentException for a missing column. Non-empty inline bytes take precedence
                // over FilePath.
                var binaryData = attachRow.Field<Byte[]>("BinaryData");
                Stream aStream = null;
                if (binaryData != null && binaryData.Length > 0)
                {
                    aStream = new MemoryStream(binaryData);
                } else if (attachments.Columns.Contains("FilePath"))
                {
                    // Reached only when BinaryData is null or zero-length and the table has a
                    // FilePath column.
                    var filePath = attachRow.Field<string>("FilePath");
                    if (!File.Exists(filePath))
                    {
                        // Raised before any attempt to open the file, carrying the path that was
                        // looked for.
                        throw new AttachmentFileNotFoundException(filePath);
                    }
                    // The file stays open until the Attachment, or the MailMessage holding it, is
                    // disposed.
                    aStream = File.OpenRead(filePath);
                } else
                {
                    // Reached when a row has no bytes and the table has no FilePath column.
                    throw new Exception("Brak danych pliku załącznika: '" + attachRow.Field<string>("Name") + "'");
                }

                // The Name column becomes the attachment's name in the message.
                var attachment = new Attachment(aStream, attachRow.Field<string>("Name"));

                allAttachments.Add(attachment);
            }

            return allAttachments;
        }
    }

    /// <summary>
    /// Plain settings holder. SkipSSLValidation and ProtocolType can only come from callers,
    /// because the getMailServiceConfig overloads never read them.
    /// </summary>
    public class MailServiceConfig
    {
        public int Id { get; set; }
        public int SmtpPort { get; set; }
        public string SmtpServer { get; set; }
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }
        public string EmailFrom { get; set; }
        public bool EnableSSL { get; set; }
        /// <summary>
        /// Consulted by SendMessage only when EnableSSL is true and SkipSSLValidation is false.
        /// </summary>
        public bool FullSSLValidation { get; set; }
        public bool SkipAllEmails { get; set; }
        /// <summary>
        /// When non-blank, SendMessage sends to this address alone instead of the given recipients.
        /// </summary>
        public string RedirecAllEmailsTo { get; set; }
        public bool SkipSSLValidation { get; set; }
        public string Name { get; set; }
        public SecurityProtocolType? ProtocolType { get; set; }
    }
}
