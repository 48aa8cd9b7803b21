/*
 * Checks the report forms against the sample data by subclassing each form to reach its protected
 * GetReportObjects with fixed arguments, then comparing the rows in the returned data sources.
 * Each nested form class wraps that call and often shapes rows into strings, so one Assert.Equal
 * compares a whole report. The shared Rows<T> helper casts a data source back to its typed list.
 * Tests that need extra orders save them through OrderService before building the report, so the
 * report sees them. One test previews through the real ViewerForm and one downloads a CSV through
 * the save dialog, restoring the customer name it changed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SS.ServerData;
using SS.Services;
using Xunit;

namespace brivaVik.Tests
{
    // Reports as their forms build them (GetReportObjects) and preview them, on the sample data (db/data.sql:
    // orders 3-6 are 2-6 days old; order 4 of Sen Agro Traders has part 1 delivered and part 2 billed).
    public class ReportTests
    {
        /// <summary>
        /// Ids in the sample data: the depot, the signed-in user, the sales representative passed
        /// to OrderService.Save, and the Urea product; packing sizes are passed to NewOrder as bare
        /// numbers.
        /// </summary>
        const long Depot = 1, User = 1, Amit = 2, Urea = 1;
        /// <summary>
        /// Set once, when the class is first used, while some tests call DateTime.Today directly;
        /// both give the same date unless a run crosses midnight.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// Casts the data source at index to List&lt;T&gt;, so a report that puts another type at
        /// that position fails the cast with an exception.
        /// </summary>
        static List<T> Rows<T>(BaseForm.LocalReportSourceAndParams objects, int index = 0) => (List<T>)objects.ReportDataSources[index].Value;

        /// <summary>
        /// Saves an order awaiting approval at Depot for the customer, with one Urea line of 5
        /// units per packing size given, and returns the saved header; NewOrder(5, 1, 2) gives two
        /// lines of 5.
        /// </summary>
        static brivavik_sales_order_header NewOrder(long customerId, params long[] ureaPackingSizes)
        {
            var lines = ureaPackingSizes.Select(r => new ReceiveOrderDetail { ProductID = Urea, PackingSizeID = r, QuantityUnit = 5 }).ToList();
            return OrderService.Save(0, customerId, null, Depot, DateTime.Now, "Road", "", Amit, OrderStatus.AwaitingApproval, User, lines);
        }

        /// <summary>
        /// Opens the order history detail form's protected GetReportObjects and PreviewReport to
        /// the test, fixed to today, the customer receive type, all statuses and Depot.
        /// </summary>
        class DetailForm : OrderHistoryDetailForm
        {
            /// <summary>
            /// From and to are both today, so only orders saved during the run are listed; the
            /// sample orders are days old and stay out.
            /// </summary>
            public LocalReportSourceAndParams Objects(string customerIds, string orderNo = "") =>
                GetReportObjects(DateTime.Today, DateTime.Today, (int)ReceiveType.Customer, (int)OrderStatus.All, customerIds, "", "", Depot, orderNo);
            public void Preview(LocalReportSourceAndParams objects) => PreviewReport(objects);
        }

        class BreakdownForm : SRwiseOrderBreakdownForm
        {
            /// <summary>
            /// Today's breakdown with the sales representative list "1|2" and the name "Amit Das";
            /// packingSizes decides whether rows are split by packing size.
            /// </summary>
            public List<brivavik_usp_srwise_order_breakdown_Result> Rows(bool packingSizes, string customerIds) =>
                (List<brivavik_usp_srwise_order_breakdown_Result>)GetReportObjects(DateTime.Today, DateTime.Today, packingSizes, customerIds, "1|2", "Amit Das").ReportDataSources[0].Value;
        }

        [Fact]
        public void OrderHistoryDetailShowsEachOrderWithItsStatusHistory()
        {
            // Approves a fresh order of customer 3 so its history has two statuses; ChanegeStatus
            // returns the order whose OrderNo the asserts look for.
            var order = OrderService.ChanegeStatus(NewOrder(3, 1).ID, 2, User);
            using (var form = new DetailForm())
            {
                var objects = form.Objects("3");
                Assert.Contains((List<brivavik_usp_order_history_detail_Result>)objects.ReportDataSources[0].Value, r => r.OrderNo == order.OrderNo && r.Status == "APPROVED");
                // An empty customer list gives no rows rather than every customer.
                Assert.Empty((List<brivavik_usp_order_history_detail_Result>)form.Objects("").ReportDataSources[0].Value);
                // A second order of the same customer today, so the order number filter below must
                // pick one of two.
                NewOrder(3, 1);
                // The number is cut after its first three characters and padded with spaces, so
                // the filter must trim and match on part of the number; Single fails if both
                // orders match.
                var typed = (List<brivavik_usp_order_history_detail_Result>)form.Objects("3", " " + order.OrderNo.Substring(3) + " ").ReportDataSources[0].Value;
                Assert.Equal(order.OrderNo, typed.Single().OrderNo);

                form.Preview(objects);
                // PreviewReport opens a ViewerForm, and the last open one is the one just shown.
                var viewer = Application.OpenForms.OfType<ViewerForm>().Last();
                string text = viewer.rdlcReportViewer.Text;
                viewer.Close();
                // Cuts the rendered text at the order number so the pattern below starts on that
                // order's row.
                string shown = text.Substring(text.IndexOf(order.OrderNo));
                // The second line of the rendered text holds the date range header in dd/MM/yyyy.
                Assert.StartsWith("Date Range: " + DateTime.Today.ToString("dd/MM/yyyy"), text.Split('\n')[1]);
                // The fourth line from the order number shows the first history entry, awaiting
                // approval by the office administrator, and the line after it shows the approval.
                Assert.Matches(@"^[^\n]*\n[^\n]*\n[^\n]*\n[^\n]*AWAITING APPROVAL \| Office Administrator[^\n]*\n[^\n]*APPROVED", shown);
            }
        }

        [Fact]
        public void SRwiseBreakdownSplitsPackingSizesOnlyWhenAsked()
        {
            // One order of customer 5 with Urea in packing sizes 1 and 2, 5 units each.
            NewOrder(5, 1, 2);
            using (var form = new BreakdownForm())
            {
                var byProduct = form.Rows(false, "5");
                var bySize = form.Rows(true, "5");
                Assert.Equal("Amit Das", byProduct.Single().SalesRepresentative);
                // Without packing sizes the rows are per product, so PackingSize is null and the
                // single row holds both lines.
                Assert.Null(byProduct.Single().PackingSize);
                Assert.Equal(new[] { "45 Kg", "50 Kg" }, bySize.Select(r => r.PackingSize));
                // Splitting by packing size must keep the total: the two size rows add up to the
                // product row.
                Assert.Equal(byProduct.Single().Quantity, bySize.Sum(r => r.Quantity));
                Assert.Empty(form.Rows(true, ""));
            }
        }

        class SummaryForm : OrderHistorySummaryForm
        {
            /// <summary>
            /// Window from eight to two days ago, which holds the sample orders; the list "1|2" is
            /// passed unchanged to every call.
            /// </summary>
            public List<brivavik_usp_order_history_summary_Result> Rows(int statusId, string customerIds) =>
                Rows<brivavik_usp_order_history_summary_Result>(GetReportObjects(Today.AddDays(-8), Today.AddDays(-2), statusId, customerIds, "1|2"));
        }

        [Fact]
        public void OrderHistorySummaryTotalsTheChosenCustomersPendingOrdersByProduct()
        {
            using (var form = new SummaryForm())
            {
                // Sen Agro Traders' cancelled order 9 (DAP 5) is not pending
                Assert.Equal(new[] { "DAP 50 Kg 1 10 0", "Urea 45 Kg 1 40 40" },
                    form.Rows((int)OrderStatus.Pending, "1").Select(r => $"{r.ProductName} {r.PackingSize} {r.Orders} {r.OrderedQuantity:0} {r.DeliveredQuantity:0}"));
                // All statuses with no customers still gives no rows.
                Assert.Empty(form.Rows((int)OrderStatus.All, ""));
            }
        }

        class DashboardForm : PendingOrderDashboardForm
        {
            /// <summary>
            /// The result holds three data sources, by status, by ageing and by pending product,
            /// which the test reads by index 0, 1 and 2.
            /// </summary>
            public BaseForm.LocalReportSourceAndParams Objects(long inventoryId) => GetReportObjects(inventoryId, Today.AddDays(-6), Today.AddDays(-2));
        }

        [Fact]
        public void PendingOrdersDashboardCountsWhatIsStillToDeliver()
        {
            using (var form = new DashboardForm())
            {
                var objects = form.Objects(Depot);
                // Three approved orders totalling 122 and one booked order with 10.
                Assert.Equal(new[] { "APPROVED 3 122", "BOOKED 1 10" }, Rows<brivavik_usp_pending_order_dashboard_by_status_Result>(objects).Select(r => $"{r.Status} {r.Orders} {r.Quantity:0}"));
                // All pending orders fall into the one ageing bucket, and its totals match the
                // status rows: 3 + 1 = 4 orders, 122 + 10 = 132.
                Assert.Equal("0-7 days 4 132", Rows<brivavik_usp_pending_order_dashboard_by_ageing_Result>(objects, 1).Select(r => $"{r.Ageing} {r.Orders} {r.Quantity:0}").Single());
                Assert.Equal(new[] { "Chlorpyrifos 1 Ltr 12", "DAP 50 Kg 10", "Potash 50 Kg 10", "Urea 50 Kg 100" },
                    Rows<brivavik_usp_pending_order_dashboard_by_pending_products_Result>(objects, 2).Select(r => $"{r.ProductName} {r.PackingSize} {r.PendingQuantity:0}"));
                // the Siliguri Depot's only order of the range was rejected
                Assert.All(form.Objects(2).ReportDataSources, d => Assert.Empty((System.Collections.IEnumerable)d.Value));
            }
        }

        class PlanForm : DeliveryPlanForm
        {
            /// <summary>
            /// The first field is the delivery date as days from Today, so the expected strings
            /// hold on any run date.
            /// </summary>
            public List<string> Rows(int fromDay, int toDay) => Rows<brivavik_usp_delivery_plan_Result>(GetReportObjects(Depot, Today.AddDays(fromDay), Today.AddDays(toDay)))
                .Select(r => $"{(r.DeliveryDate - Today).Days} {r.CustomerName} {r.ProductName} {r.Quantity:0} {r.Status}").ToList();
        }

        [Fact]
        public void DeliveryPlanListsTheOpenPartsByTheirDeliveryDate()
        {
            // Except leaves the expected rows that the plan lacks, so an empty result means all
            // three are present while extra rows are allowed.
            using (var form = new PlanForm())
            {
                // order 5's booked part keeps its expected date, order 6's rescheduled part moved a day
                Assert.Empty(new[] { "1 Sen Agro Traders DAP 10 BILLED", "2 Siliguri Depot Urea 40 BOOKED", "2 Sen Agro Traders Chlorpyrifos 8 RESCHEDULED" }.Except(form.Rows(1, 2)));
                // part 1 of order 4, the only part of that day, is delivered
                Assert.Empty(form.Rows(-3, -3));
            }
        }

        [Fact]
        public void AnEmptyDateFailsThePreviewInsteadOfReportingFromTheYearOne()
        {
            // Both forms are created directly rather than from the ribbon, and the using disposes
            // each one after its check.
            foreach (var form in new BaseForm[] { new DeliveryPlanForm(), new PendingOrderDashboardForm() })
                using (form)
                {
                    // The worker argument is inventory, from date and to date; the null from date
                    // is what an empty date field gives.
                    var work = new DoWorkEventArgs(new object[] { Depot, null, Today });
                    // bgWorker_DoWork is private, so it is reached by reflection; Invoke wraps
                    // anything the handler throws in TargetInvocationException, whose inner
                    // exception is the handler's own.
                    var error = Assert.Throws<TargetInvocationException>(() =>
                        form.GetType().GetMethod("bgWorker_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, work }));
                    Assert.IsType<InvalidOperationException>(error.InnerException);
                }
        }

        class DeliveryForm : DeliveryOrderForm
        {
            /// <summary>
            /// After orderNo come a true flag, the order date orderDay days from today, then dates
            /// one day ago, three days ago and tomorrow, between which the parts' dates of order 4
            /// fall.
            /// </summary>
            public List<string> Rows(string orderNo, int orderDay) =>
                Rows<brivavik_usp_delivery_order_Result>(GetReportObjects(Depot, orderNo, true, Today.AddDays(orderDay), Today.AddDays(-1), Today.AddDays(-3), Today.AddDays(1)))
                .Select(r => $"{r.PartNo} {r.ProductName} {r.Quantity:0} {(r.DeliveryDate - Today).Days} {r.BillNo} {r.Status}").ToList();
        }

        [Fact]
        public void DeliveryOrderListsTheOrdersPartsDueInTheRange()
        {
            // Order 4's number is read back from the database rather than written out.
            string orderNo = OrderService.GetById(4).OrderNo;
            using (var form = new DeliveryForm())
            {
                // With the order date six days back both parts of order 4 are listed: part 1
                // delivered three days ago and part 2 billed for tomorrow.
                Assert.Equal(new[] { "1 Urea 40 -3 INV/0101 DELIVERED", "2 DAP 10 1 INV/0102 BILLED" }, form.Rows(orderNo, -6));
                // An order date one day later finds nothing, so the date must match the order's
                // own.
                Assert.Empty(form.Rows(orderNo, -5));
            }
        }

        class ReceivedForm : OrderReceivedDetailForm
        {
            /// <summary>
            /// Depot, eight to two days ago, a fixed 1 and an optional status id; null lists every
            /// status.
            /// </summary>
            public List<string> Rows(int? statusId) => Rows<brivavik_usp_order_received_detail_Result>(GetReportObjects(Depot, Today.AddDays(-8), Today.AddDays(-2), 1, statusId))
                .Select(r => $"{r.ProductName} {r.PackingSize} {r.OrderedQuantity:0} {r.Status}").ToList();
        }

        [Fact]
        public void OrderReceivedDetailGivesEachFertiliserLineItsStatus()
        {
            using (var form = new ReceivedForm())
            {
                // orders 9 (cancelled), 4 (Urea delivered, DAP billed), 5 and 3; order 6 holds a pesticide
                Assert.Equal(new[] { "DAP 50 Kg 5 CANCEL", "DAP 50 Kg 10 PENDING", "Urea 45 Kg 40 DELIVERED", "Urea 50 Kg 100 PENDING", "Potash 50 Kg 10 PENDING" }, form.Rows(null));
                // Filtering by Delivered keeps only the delivered Urea line of order 4.
                Assert.Equal("Urea 45 Kg 40 DELIVERED", form.Rows((int)OrderStatus.Delivered).Single());
            }
        }

        class DispatchForm : OrderDispatchToReceiptForm
        {
            /// <summary>
            /// DispatchDate is taken to its date part and given as days from Today; Days is the
            /// report's own count from order to delivery.
            /// </summary>
            public List<string> Rows(long? categoryId) => Rows<brivavik_usp_order_dispatch_to_receipt_Result>(GetReportObjects(Depot, Today.AddDays(-20), Today.AddDays(-4), categoryId))
                .Select(r => $"{r.CustomerName} {r.ProductName} {r.Quantity:0} {(r.DispatchDate.Date - Today).Days} {r.Days}").ToList();
        }

        [Fact]
        public void OrderDispatchToReceiptCountsTheDaysFromOrderToDelivery()
        {
            using (var form = new DispatchForm())
            {
                // Potash dispatched 18 days ago took 2 days, and the Urea of order 4, 5 days ago,
                // took 1.
                Assert.Equal(new[] { "Ghosh Fertilisers Potash 8 -18 2", "Sen Agro Traders Urea 40 -5 1" }, form.Rows(1));
                Assert.Empty(form.Rows(2));
            }
        }

        class LoadingForm : OrderLoadingViewForm
        {
            /// <summary>
            /// partIds is a "|"-separated list of part ids, like the rows ticked on the loading
            /// form.
            /// </summary>
            public List<string> Rows(string partIds) => Rows<brivavik_usp_deliverable_part_orders_Result>(GetReportObjects(partIds))
                .Select(r => $"{r.PartNo} {r.CustomerName} {r.TransporterName} {r.ProductName} {r.PackingSize} {r.Quantity:0} {r.BillNo}").ToList();
        }

        [Fact]
        public void OrderLoadingPrintsTheTickedParts()
        {
            using (var form = new LoadingForm())
            {
                Assert.Equal(new[] { "1 Sen Agro Traders Road Urea 45 Kg 40 INV/0101", "2 Sen Agro Traders Road DAP 50 Kg 10 INV/0102" }, form.Rows("1|2"));
                // An empty list of parts gives no rows.
                Assert.Empty(form.Rows(""));
            }
        }

        [Fact]
        public void DownloadOrdersWritesTodaysOrderLinesToTheChosenFile()
        {
            // An order saved today for customer 5, so the download of today's lines must include
            // it.
            var order = NewOrder(5, 1);
            // A unique path in the temp folder; the wait loop below watches for this file to
            // appear.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // A name with a comma and double quotes tests CSV quoting; the finally block puts back
            // the plain name even if the download fails.
            MessageServers.Sql("update evsaro_customer_master set name = 'Steel City Agencies, \"Durgapur\"' where id = 5");
            try
            {
                using (var form = new DownloadOrdersForm())
                    Ui.Run(() =>
                    {
                        // The click opens a save dialog answered by the step below; the file can
                        // appear after the handler returns, so events are pumped until it exists
                        // or 30 seconds pass.
                        Ui.Call(form, "uBtnDownload_Click");
                        for (DateTime until = DateTime.Now.AddSeconds(30); !File.Exists(file) && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                            Application.DoEvents();
                    }, new Modals.Step(f => f.GetType().Name == "DialogForm", f =>
                    {
                        // the save dialog: type the file name and press Save
                        var dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                    }));
            }
            finally { MessageServers.Sql("update evsaro_customer_master set name = 'Steel City Agencies' where id = 5"); }
            // Read before deleting, so the temp file is removed before the asserts can fail.
            var lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal("Order No,Date/Time Placed,Customer Name,Product Name,Packing Size,Quantity,Status", lines[0]);
            // The name is wrapped in double quotes with its inner quotes doubled, and the quantity
            // has three decimals.
            Assert.Contains(lines, l => l.StartsWith(order.OrderNo + ",") && l.EndsWith(",\"Steel City Agencies, \"\"Durgapur\"\"\",Urea,45 Kg,5.000,AWAITING APPROVAL"));
        }
    }
}
