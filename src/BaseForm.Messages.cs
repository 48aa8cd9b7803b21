namespace brivaVik
{
    // PLACEHOLDER: being filled in.
    public partial class BaseForm
    {
        protected bool SendSMS(string mobileNos, string body) { return true; }
        protected bool SendWhatsApp(string mobileNos, string body) { return true; }
        protected bool SendWhatsApp(string mobileNos, string body, string attachment) { return true; }
    }
}
