/*
 * Drives the collection-register import form through reflection against sample workbooks, the
 * shared message servers and the test database. Each test gets a new form, shown under a Windows
 * Forms synchronization context so the background worker's callbacks come back to the test thread.
 * The constructor snapshots the customer ledger as JSON and Dispose writes it back, so one
 * import's payments never reach later tests. Import fills the form's private inputs, invokes the
 * save handler and pumps messages until the worker stops, then returns the status panel text. Sent
 * messages are counted from a baseline, because the gateway log is shared by the whole collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Newtonsoft.Json.Linq;
using SS.Services;
using Xunit;

namespace brivaVik.Tests
{
    /// <summary>
    /// Shares one MessageServers fixture with MessageTests; the constructor receives that instance.
    /// </summary>
    [Collection("messages")]
    public class CollectionUpdateTests : IDisposable
    {
        readonly MessageServers servers;
        readonly CollectionUpdateForm form = new CollectionUpdateForm();
        /// <summary>
        /// Percentages reported by the form's worker, in arrival order; the theory checks that the
        /// last one is 100.
        /// </summary>
        readonly List<int> progress = new List<int>();
        readonly string ledger;

        public CollectionUpdateTests(MessageServers servers)
        {
            this.servers = servers;
            // Puts the configuration keys back, because a test such as the gateway-down one points
            // the gateway URL at a dead port.
            servers.Reset();
            // The ledger as it was, put back after each import.
            ledger = (string)MessageServers.Sql("select json_agg(l)::text from evsaro_customer_ledger l");
            // BackgroundWorker posts ProgressChanged and its completion through the context
            // current when it starts; this makes them queue on this thread, where Import pumps
            // them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Showing the form creates its window and raises Load before any test touches its
            // controls.
            form.Show();
            Get<BackgroundWorker>("bgWorker").ProgressChanged += (s, e) => progress.Add(e.ProgressPercentage);
        }

        public void Dispose()
        {
            form.Dispose();
            // Deletes every ledger row and re-inserts the snapshot; json_populate_recordset maps
            // each JSON object's keys back onto the table's columns.
            MessageServers.Sql("delete from evsaro_customer_ledger; insert into evsaro_customer_ledger select * from json_populate_recordset(null::evsaro_customer_ledger, @l::json)", "l", ledger);
        }

        T Get<T>(string field)
        {
            // GetField returns null for an unknown name, so a renamed field shows up here as a
            // NullReferenceException.
            return (T)typeof(CollectionUpdateForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        object Call(string method, params object[] args)
        {
            // Looks up by name only, so an overloaded handler would throw AmbiguousMatchException;
            // exceptions inside the handler arrive wrapped in TargetInvocationException.
            return typeof(CollectionUpdateForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        static string Sample(string name)
        {
            // Only the rules workbook lives under tests/data: "collection-register-rules.xlsx"
            // gives Root/tests/data/collection-register-rules.xlsx, while
            // "collection-register.xlsx" gives Root/db/collection-register.xlsx.
            return Path.Combine(MessageServers.Root, name.StartsWith("collection-register-rules") ? "tests/data" : "db", name);
        }

        /// <summary>Save with the file, rows 10 to the end row and the West Bengal tick; gives the status text it ends with.</summary>
        string Import(string file, bool isWB, int rowEnd)
        {
            Get<UltraTextEditor>("uTxtFile").Text = file;
            // The first data row is fixed at 10, so rows 10 to rowEnd are read, rowEnd - 9 of
            // them.
            Get<UltraTextEditor>("uTxtRowStart").Text = "10";
            Get<UltraTextEditor>("uTxtRowEnd").Text = rowEnd.ToString();
            Get<UltraCheckEditor>("chkIsWB").Checked = isWB;
            Call("uBtnSave_Click", null, EventArgs.Empty);
            // The worker's completion is posted to this thread, so the loop has to pump messages
            // for the run to finish at all.
            while (Get<BackgroundWorker>("bgWorker").IsBusy)
                Application.DoEvents();
            // An empty panel means no row reported an error.
            return Get<UltraStatusBar>("uStatusBar").Panels["LoaderMessage"].Text;
        }

        static decimal? Overdue(string party)
        {
            // Single throws unless the party appears exactly once in the overdue list for 2.
            return FinanceService.GetOverdueOf150Days(2).Single(r => r.PartyLedgerName == party).DueAmount;
        }

        [Theory]
        [InlineData("collection-register.xlsx", false, 12, "Dear Sen Agro Traders, we have received your payment of Rs. 5000.00 on 06.01.2025. Thank you.", "Maa Tara Krishi Kendra", 40750.5)]
        [InlineData("collection-register-wb.xlsx", true, 11, "Dear Sen Agro Traders, we have received your payment of Rs. 1250.00 on 11.01.2025. Thank you.", "Maa Tara Krishi Kendra (Seeds)", 0)]
        public void SampleRegisterSettlesDuesAndSendsOneMessagePerRow(string file, bool isWB, int lastRow, string text, string party, decimal overdue)
        {
            // Checks that the row end passed to Import is the workbook's real last row.
            Assert.Equal(lastRow, Call("GetLastUsedRow", Sample(file)));
            int before = servers.Messages().Count;

            Assert.Equal("", Import(Sample(file), isWB, lastRow));

            List<JObject> sent = servers.Messages().Skip(before).ToList();
            // One message per row from 10 to lastRow: 12 gives 3 and 11 gives 2.
            Assert.Equal(lastRow - 9, sent.Count);
            // Exactly one message carries this row's text.
            JObject m = sent.Single(x => (string)x["text"] == text);
            // The customer and its representatives, not its transporter.
            Assert.Equal(new[] { "9830000101", "9830000001" }, m["to"].ToObject<string[]>());
            Assert.Equal(overdue, Overdue(party));
            Assert.Equal(100, progress.Last());
        }

        [Fact]
        public void RowsThatCantBeImportedAreReportedAndTheRestGoIn()
        {
            int before = servers.Messages().Count;

            // Reads rows 10 to 15 of the rules workbook.
            string status = Import(Sample("collection-register-rules.xlsx"), false, 15);

            // The failing rows are listed in row order after a single "Error: " prefix, while the
            // good rows are still saved and messaged.
            Assert.Equal("Error: Row 12: no party \"Nobody & Sons\". Row 13: value \"abc\" is not a number. Row 14: date \"05-Feb\" is not a date.", status);
            Assert.Equal(new[] { "Dear Sen Agro Traders, we have received your payment of Rs. 1500.00 on 03.02.2025. Thank you.",
                                 "Dear Maa Tara Krishi Kendra, we have received your payment of Rs. 70000.00 on 06.02.2025. Thank you." },
                         servers.Messages().Skip(before).Select(x => (string)x["text"]));
            // 70000 settles all three of the party's bills (69750.50); the rest stays as a credit on
            // the collection date, itself over 150 days old.
            Assert.Equal(-249.5m, Overdue("Maa Tara Krishi Kendra"));
        }

        [Fact]
        public void ASecondSaveWhileTheImportRunsIsNotTaken()
        {
            int before = servers.Messages().Count;
            Get<UltraTextEditor>("uTxtFile").Text = Sample("collection-register.xlsx");
            Get<UltraTextEditor>("uTxtRowStart").Text = "10";
            Get<UltraTextEditor>("uTxtRowEnd").Text = "11";
            var save = Get<Infragistics.Win.Misc.UltraButton>("uBtnSave");

            // Both clicks happen before any worker callback is pumped, so the second one arrives
            // while the first import is still running.
            save.PerformClick();
            save.PerformClick();
            while (Get<BackgroundWorker>("bgWorker").IsBusy)
                Application.DoEvents();

            // Rows 10 and 11 give exactly two messages, so the second click started no second
            // import.
            Assert.Equal(2, servers.Messages().Count - before);
            // Once the run ends, the button is usable again.
            Assert.True(save.Enabled);
        }

        [Fact]
        public void WithTheGatewayDownEachRowShowsTheGatewayError()
        {
            // FreePort returns a port nothing listens on after its probe closes, so every gateway
            // call fails.
            servers.Set("MESSAGE_GATEWAY_URL", "http://127.0.0.1:" + MessageServers.FreePort() + "/");

            string status = Import(Sample("collection-register-wb.xlsx"), true, 11);

            Assert.Equal("Error: Row 10: SMS does not send due to SMS gateway error. Row 11: SMS does not send due to SMS gateway error.", status);
            // The balance is 0, the same as when the messages go through, so the payments are
            // saved even though every message failed.
            Assert.Equal(0m, Overdue("Maa Tara Krishi Kendra (Seeds)"));
        }

        [Fact]
        public void SaveWithoutAFileWarns()
        {
            string caption = null;
            // Ticks every 100 ms run inside the modal loop that the save handler opens, so the
            // test thread can still close the warning.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Null until the warning opens, so early ticks do nothing.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                if (box == null) return;
                caption = box.Text;
                box.Close();
            };
            timer.Start();

            // Blocks until the timer closes the modal warning.
            Call("uBtnSave_Click", null, EventArgs.Empty);

            timer.Dispose();
            Assert.Equal("Warnning", caption);
            // No import was started without a file.
            Assert.False(Get<BackgroundWorker>("bgWorker").IsBusy);
        }
    }
}
