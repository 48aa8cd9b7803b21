using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Npgsql;
using SS.ServerData;
using Xunit;

namespace brivaVik.Tests
{
    /// <summary>
    /// The gateway stand-in and the local SMTP server (Debian's aiosmtpd) on free ports, with the
    /// configuration keys pointed at them; the keys are set back when the tests end.
    /// </summary>
    public sealed class MessageServers : IDisposable
    {
        /// <summary>
        /// Found once, by walking up from the test binaries to the folder holding stubs/Gateway.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly string GatewayUrl;
        public readonly int SmtpPort = FreePort();
        /// <summary>
        /// GetTempFileName creates an empty file, so Messages works before anything has been
        /// logged.
        /// </summary>
        readonly string gatewayLog = Path.GetTempFileName();
        readonly StringBuilder mail = new StringBuilder();
        readonly Process gateway, smtp;
        readonly Dictionary<string, string> original = new Dictionary<string, string>();

        public MessageServers()
        {
            // Port 0 leaves the port choice to the script; the log path is quoted in case the temp
            // path has spaces.
            gateway = Start("python3", "\"" + Path.Combine(Root, "stubs", "Gateway", "gateway.py") + "\" --port 0 --log \"" + gatewayLog + "\"");
            // Blocks until the script's first output line and takes its third space-separated word
            // as the URL.
            GatewayUrl = gateway.StandardOutput.ReadLine().Split(' ')[2];
            // -u keeps Python's output unbuffered, so each printed line reaches the handler as
            // soon as it is written.
            smtp = Start("/usr/bin/python3", "-u -m aiosmtpd -n -l 127.0.0.1:" + SmtpPort);
            // The handler runs on a pool thread while Mail reads from the test thread, hence the
            // lock.
            smtp.OutputDataReceived += (s, e) => { lock (mail) mail.AppendLine(e.Data); };
            smtp.BeginOutputReadLine();
            // Waits up to 50 × 100 ms = 5 s for the SMTP port, then carries on whether or not it
            // is listening.
            for (int i = 0; i < 50 && !Listening(SmtpPort); i++) Thread.Sleep(100);
            Reset();
        }

        /// <summary>The keys as the tests start from: both servers here, messages by SMS.</summary>
        public void Reset()
        {
            Set("MESSAGE_GATEWAY_URL", GatewayUrl);
            Set("SMTP_SERVER", "127.0.0.1");
            Set("SMTP_PORT", SmtpPort.ToString());
            Set("BRIVAVIK_ORDER_MESSAGE_SERVICE_TYPE", "SMS");
            Set("BRIVAVIK_COLLECTION_MESSAGE_SERVICE_TYPE", "SMS");
        }

        public void Set(string key, string value)
        {
            // Only the first value is recorded, so a key set several times still goes back to its
            // stored value; a key with no row records null.
            if (!original.ContainsKey(key))
                original[key] = (string)Sql("select value from evsaro_configuration where key = @k", "k", key);
            // Only updates, so a key with no row is not created.
            Sql("update evsaro_configuration set value = @v where key = @k", "k", key, "v", value);
        }

        /// <summary>The messages the gateway has taken, oldest first.</summary>
        public List<JObject> Messages()
        {
            return File.ReadAllLines(gatewayLog).Select(JObject.Parse).ToList();
        }

        /// <summary>The mail the SMTP server has printed, with quoted-printable soft breaks joined.</summary>
        public string Mail(string waitFor)
        {
            // Waits up to 5 s for the expected text, then returns whatever has arrived either way.
            for (int i = 0; i < 50; i++)
            {
                lock (mail)
                    if (mail.ToString().Contains(waitFor)) break;
                Thread.Sleep(100);
            }
            // The CRLF form is removed first so no stray carriage return is left; "put=\r\n on
            // hold" becomes "put on hold".
            lock (mail) return mail.ToString().Replace("=\r\n", "").Replace("=\n", "");
        }

        public void Dispose()
        {
            // Restores the keys while the database is still being used by this fixture, before the
            // processes go.
            foreach (var key in original)
                Sql("update evsaro_configuration set value = @v where key = @k", "k", key.Key, "v", key.Value);
            foreach (Process p in new[] { gateway, smtp })
            {
                p.Kill();
                // Waiting for exit lets the log file be deleted afterwards.
                p.WaitForExit();
            }
            File.Delete(gatewayLog);
        }

        /// <summary>One value from plain SQL on the test database.</summary>
        public static object Sql(string sql, params object[] parameters)
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["brivaVik"].ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                // Parameters come as name/value pairs: even positions are names and odd ones
                // values, so an odd count throws IndexOutOfRangeException.
                for (int i = 0; i < parameters.Length; i += 2)
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                object value = command.ExecuteScalar();
                // A SQL null comes back as DBNull and is turned into null; no row at all already
                // gives null.
                return value == DBNull.Value ? null : value;
            }
        }

        public static int FreePort()
        {
            // Port 0 makes the system pick a free loopback port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping frees the port, so callers get a port that nothing is listening on.
            listener.Stop();
            return port;
        }

        static bool Listening(int port)
        {
            // A refused connection throws SocketException, which means nothing is listening yet.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        static Process Start(string file, string arguments)
        {
            // Output redirection requires UseShellExecute to be false.
            return Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Gateway")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }
    }

    /// <summary>
    /// One MessageServers instance serves every class marked [Collection("messages")] and is
    /// disposed after the last of them.
    /// </summary>
    [CollectionDefinition("messages")]
    public class MessagesCollection : ICollectionFixture<MessageServers> { }

    [Collection("messages")]
    public class MessageTests
    {
        readonly MessageServers servers;

        public MessageTests(MessageServers servers)
        {
            this.servers = servers;
            // Tests change keys such as the service type, so each one starts from the standard
            // set.
            servers.Reset();
        }

        static object Call(object form, string method, params object[] args)
        {
            // Matches on name and argument count, because SendMessage is called with two arguments
            // on one form and three on another.
            MethodInfo m = form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                                         .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(form, args);
        }

        static brivavik_sales_order_header Order()
        {
            // Built in memory only; nothing is saved.
            return new brivavik_sales_order_header
            {
                OrderNo = "SO/T/0001",
                OrderDate = new DateTime(2025, 3, 7),
                evsaro_customer_master = new evsaro_customer_master { ID = 2, Name = "Maa Tara Krishi Kendra", MobileNo = "9830000002" },
                brivavik_sales_order_detail = new List<brivavik_sales_order_detail>
                {
                    new brivavik_sales_order_detail { evsaro_product_master = new evsaro_product_master { Name = "Urea" }, evsaro_packingsize_master = new evsaro_packingsize_master { PackingSize = "45 Kg" }, OrderedQuantity = 12.5m }
                }
            };
        }

        static brivavik_sales_order_part_header Part()
        {
            var detail = new Func<string, decimal, brivavik_sales_order_part_detail>((name, q) => new brivavik_sales_order_part_detail { evsaro_product_master = new evsaro_product_master { Name = name }, Quantity = q });
            return new brivavik_sales_order_part_header
            {
                PartNo = 2,
                brivavik_sales_order_header = Order(),
                brivavik_sales_order_part_detail = new List<brivavik_sales_order_part_detail> { detail("Urea", 2), detail("DAP", 1), detail("Urea", 3) }
            };
        }

        [Fact]
        public void OnHoldOrderMailReachesTheSmtpServer()
        {
            using (var form = new OrderReceiveEditorForm())
                Call(form, "SendMail", Order());

            // Waits until the order number shows up in the server's output.
            string mail = servers.Mail("SO/T/0001");
            Assert.Contains("To: accounts@brivavik.local", mail);
            Assert.Contains("Order SO/T/0001 of Maa Tara Krishi Kendra, dated 07/03/2025, has been received and put on hold.", mail);
        }

        [Fact]
        public void MailToAServerThatIsDownFails()
        {
            // A port with nothing listening makes SendMail return false instead of throwing.
            Assert.False(SS.Utils.EmailHelper.SendMail("127.0.0.1", MessageServers.FreePort(), false, "", "", "a@brivavik.local", "b@brivavik.local", "s", "b"));
        }

        [Theory]
        [InlineData("SMS", "sms")]
        [InlineData("WHATSAPP", "whatsapp")]
        public void ReceivedOrderMessageGoesByTheConfiguredService(string serviceType, string channel)
        {
            // SMS is logged on the "sms" channel and WHATSAPP on "whatsapp".
            servers.Set("BRIVAVIK_ORDER_MESSAGE_SERVICE_TYPE", serviceType);
            int before = servers.Messages().Count;

            using (var form = new OrderReceiveEditorForm())
                Call(form, "SendMessage", Order(), "9830000002,9830000102");

            JObject m = servers.Messages().Skip(before).Single();
            Assert.Equal(channel, (string)m["channel"]);
            Assert.Equal(new[] { "9830000002", "9830000102" }, m["to"].ToObject<string[]>());
            // 12.5 is written as 12.500, and the order date as dd.MM.yyyy.
            Assert.Equal("Dear Maa Tara Krishi Kendra, your order SO/T/0001 dated 07.03.2025 has been received: Urea (45 Kg)-12.500 C/S.", (string)m["text"]);
        }

        [Fact]
        public void DispatchMessageSumsEachProduct()
        {
            int before = servers.Messages().Count;

            using (var form = new OrderLoadingViewForm())
                Call(form, "SendMessage", Part(), "9830000002");

            JObject m = servers.Messages().Skip(before).Single();
            Assert.Equal("sms", (string)m["channel"]);
            // The dispatch date is the day the message is sent, so the expected text is built from
            // today's date.
            Assert.Equal(string.Format("Dear Maa Tara Krishi Kendra, part 2 of your order SO/T/0001 was dispatched on {0}: Urea-5.000C/S, DAP-1.000C/S.", DateTime.Now.ToString("dd.MM.yyyy")), (string)m["text"]);
        }

        [Fact]
        public void ReceiptWhatsAppCarriesTheChallan()
        {
            string challan = Path.Combine(Path.GetTempPath(), "challan-t1.pdf");
            File.WriteAllBytes(challan, new byte[] { 37, 80, 68, 70, 10 });
            int before = servers.Messages().Count;

            using (var form = new OrderLoadingViewForm())
                Call(form, "SendMessage", Part(), "9830000002,9830000102", challan);

            JObject m = servers.Messages().Skip(before).Single();
            Assert.Equal("whatsapp", (string)m["channel"]);
            Assert.Equal("challan-t1.pdf", (string)m["attachment"]);
            Assert.Equal(5, (int)m["attachment_bytes"]);
            Assert.StartsWith("Your order SO/T/0001 dated 07.03.2025 was delivered on", (string)m["text"]);
        }

        [Fact]
        public void CollectionMessageTextFollowsTheGatewayAnswer()
        {
            using (var form = new CollectionUpdateForm())
            {
                // The method returns the status text for the message it sent.
                Assert.Equal("SMS send successfully.", Call(form, "SendMessage", "9830000001", "Sen Agro Traders", "5000.00", "06.01.2025"));
                // A number the gateway refuses, and then no gateway at all.
                Assert.Equal("SMS does not send due to SMS gateway error.", Call(form, "SendMessage", "98300", "Sen Agro Traders", "5000.00", "06.01.2025"));
                servers.Set("BRIVAVIK_COLLECTION_MESSAGE_SERVICE_TYPE", "WHATSAPP");
                servers.Set("MESSAGE_GATEWAY_URL", "http://127.0.0.1:" + MessageServers.FreePort() + "/");
                // With the service set to WhatsApp the failure text names WhatsApp.
                Assert.Equal("WhatsApp does not send due to WhatsApp gateway error.", Call(form, "SendMessage", "9830000001", "Sen Agro Traders", "5000.00", "06.01.2025"));
            }
            // All three calls use this text, so whichever of them was logged last carries it.
            Assert.Equal("Dear Sen Agro Traders, we have received your payment of Rs. 5000.00 on 06.01.2025. Thank you.", (string)servers.Messages().Last()["text"]);
        }
    }
}
