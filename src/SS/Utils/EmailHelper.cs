using System;
using System.Net;
using System.Net.Mail;

namespace SS.Utils
{
    public static class EmailHelper
    {
        /// <summary>
        /// Sends a plain-text mail through the SMTP server; "to" may hold several addresses joined by
        /// commas. The user and password are given only when the user is set. False when the server
        /// can't be reached or refuses the mail.
        /// </summary>
        public static bool SendMail(string smtpServer, int smtpPort, bool enableSsl, string user, string password, string from, string to, string subject, string body)
        {
            try
            {
                using (MailMessage mail = new MailMessage(from, to, subject, body))
                using (SmtpClient client = new SmtpClient(smtpServer, smtpPort))
                {
                    client.EnableSsl = enableSsl;
                    if (!string.IsNullOrEmpty(user))
                        client.Credentials = new NetworkCredential(user, password);
                    client.Send(mail);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
