using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using SS.Services;

namespace brivaVik
{
    public partial class BaseForm
    {
        /// <summary>
        /// The messaging gateway's address is the MESSAGE_GATEWAY_URL key; SMS go to its "sms" path and
        /// WhatsApp messages to its "whatsapp" path, as a form of "to" (the comma-joined mobile numbers)
        /// and "text". False when the gateway refuses the message or can't be reached.
        /// </summary>
        protected bool SendSMS(string mobileNos, string body)
        {
            return PostMessage("sms", new NameValueCollection { { "to", mobileNos }, { "text", body } });
        }

        protected bool SendWhatsApp(string mobileNos, string body)
        {
            return PostMessage("whatsapp", new NameValueCollection { { "to", mobileNos }, { "text", body } });
        }

        /// <summary>
        /// The attachment is a file path; its name and its bytes (base64) go with the message.
        /// </summary>
        protected bool SendWhatsApp(string mobileNos, string body, string attachment)
        {
            try
            {
                NameValueCollection values = new NameValueCollection { { "to", mobileNos }, { "text", body } };
                values.Add("attachment", Path.GetFileName(attachment));
                values.Add("attachment_data", Convert.ToBase64String(File.ReadAllBytes(attachment)));
                return PostMessage("whatsapp", values);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool PostMessage(string path, NameValueCollection values)
        {
            try
            {
                string GatewayUrl = ConfigurationService.GetValueByKey("MESSAGE_GATEWAY_URL");
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.UploadValues(new Uri(new Uri(GatewayUrl), path), values);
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
