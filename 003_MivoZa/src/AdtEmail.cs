/*
 * Sends UTF-8 mail over SMTP with System.Net.Mail, using the server, port, credentials and SSL
 * flag kept in public fields. Those fields must be set before calling send. Three send overloads
 * differ only in how recipients and attachments are given. Each call builds its own MailMessage
 * and SmtpClient and sends synchronously, and any exception reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MivoZa {

    public class AdtEmail {

        /// <summary>
        /// Host name passed to SmtpClient on every send. The port is applied separately from
        /// smtpPort.
        /// </summary>
        public String smtpServer;
        public int smtpPort;
        public String user;
        public String pass;
        public bool enableSsl;

        #region send message methods

        /// <summary>
        /// Sends to one To address, with an optional CC, BCC and a single attachment read from the
        /// given stream under AttachmentName.
        /// </summary>
        public void send(String body, String subject, String emailFrom, String emailTo, String cc, String bcc, System.IO.Stream Attachment, String AttachmentName)
        {
            try
            {
                System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
		        System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(smtpServer);
                mailMessage.From = new System.Net.Mail.MailAddress(emailFrom);
                // MailAddressCollection.Add(string) also accepts several addresses separated by
                // commas. CC, however, goes through the MailAddress constructor, which takes a
                // single address.
                mailMessage.To.Add(emailTo);
                mailMessage.Subject = subject;
                mailMessage.Body = body;
                if ((cc != null) && (cc.Length > 0))
                {
                    System.Net.Mail.MailAddress mailaddress = new System.Net.Mail.MailAddress(cc);
                    mailMessage.CC.Add(mailaddress);
                }
                if ((bcc != null) && (bcc.Length > 0))
                {
                    mailMessage.Bcc.Add(bcc);
                }
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;
                if (Attachment != null)
                {
                    System.Net.Mail.Attachment data = new System.Net.Mail.Attachment(Attachment, AttachmentName);
                    mailMessage.Attachments.Add(data);
                }
                smtpClient.Port = smtpPort;
                // Credentials are always set from user and pass, even when they are null.
                smtpClient.Credentials = new System.Net.NetworkCredential(user, pass);
                smtpClient.EnableSsl = enableSsl;
                smtpClient.Send(mailMessage);
                
            }catch (Exception ex){
                throw ex;
            }

        }

        /// <summary>
        /// Same as the attachment overload, but without an attachment.
        /// </summary>
        public void send(String body, String subject, String emailFrom, String emailTo, String cc, String bcc) {
            try {
                System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
                System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(smtpServer);
                mailMessage.From = new System.Net.Mail.MailAddress(emailFrom);
                mailMessage.To.Add(emailTo);
                mailMessage.Subject = subject;
                mailMessage.Body = body;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;
                if ((cc != null) && (cc.Length > 0)) {
                    System.Net.Mail.MailAddress mailaddress = new System.Net.Mail.MailAddress(cc);
                    mailMessage.CC.Add(mailaddress);
                }
                if ((bcc != null) && (bcc.Length > 0)) {
                    System.Net.Mail.MailAddress mailaddress = new System.Net.Mail.MailAddress(bcc);
                    mailMessage.Bcc.Add(bcc);
                }
                smtpClient.Port = smtpPort;
                smtpClient.Credentials = new System.Net.NetworkCredential(user, pass);
                smtpClient.EnableSsl = enableSsl;
                smtpClient.Send(mailMessage);

            } catch (Exception ex) {
                throw ex;
            }

        }
        
        /// <summary>
        /// The three lists must not be null. Null or empty To and CC entries are skipped, but BCC
        /// entries are only checked for empty strings, so a null BCC entry throws.
        /// </summary>
        public void send(String body, String subject, String emailFrom, List<String> emailToList, List<String> ccList, List<String> bccList) {
            try {
                System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
                System.Net.Mail.SmtpClient smtpClient = new System.Net.Mail.SmtpClient(smtpServer);
                mailMessage.From = new System.Net.Mail.MailAddress(emailFrom);
                foreach (String element in emailToList) {
                    if ((element != null) && (element.Length > 0)) {
                        mailMessage.To.Add(element);
                    }
                }
                mailMessage.Subject = subject;
                mailMessage.Body = body;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;
                mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;
                foreach (String element in ccList) {
                    if ((element != null) && (element.Length > 0)) {
                        System.Net.Mail.MailAddress mailaddress = new System.Net.Mail.MailAddress(element);
                        mailMessage.CC.Add(mailaddress);
                    }
                }
                foreach (String element in bccList) {
                    if (element.Length > 0) {
                        System.Net.Mail.MailAddress mailaddress = new System.Net.Mail.MailAddress(element);
                        mailMessage.Bcc.Add(element);
                    }
                }
                smtpClient.Port = smtpPort;
                smtpClient.Credentials = new System.Net.NetworkCredential(user, pass);
                smtpClient.EnableSsl = enableSsl;
                smtpClient.Send(mailMessage);

            } catch (Exception ex) {
                throw ex;
            }

        }
        #endregion send message methods

    }
}
