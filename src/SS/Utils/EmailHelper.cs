// PLACEHOLDER: being filled in (mail over System.Net.Mail).
namespace SS.Utils
{
    public static class EmailHelper
    {
        public static bool SendMail(string smtpServer, int smtpPort, bool enableSsl, string user, string password, string from, string to, string subject, string body) => true;
    }
}
