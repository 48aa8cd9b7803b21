/*
 * Signs in as admin through the main window, opens stock forms by their ribbon captions, sets
 * their controls by field name and calls their button handlers, then checks the effect through
 * OrderService. The two tests that change data read or know the old value first and put it back
 * through StockService in a finally block, so later tests see the sample data again. Closing a
 * form's MdiParent ends each session.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinStatusBar;
using SS.ServerData;
using SS.Services;
using Xunit;

namespace brivaVik.Tests
{
    // Manage Stock, Manage Allocation and the stock and on-hold reports, opened from the ribbon on the sample data
    // (db/data.sql): order 3 is an approved order of Ghosh Fertilisers (customer 3) for Potash 50 Kg at the Kolkata Depot.
    public class StockTests
    {
        /// <summary>
        /// Ids in the sample data: depot, user, the Potash order, its customer, the Potash product
        /// and its 50 Kg packing size.
        /// </summary>
        const long Depot = 1, User = 1, PotashOrder = 3, Ghosh = 3, Potash = 3, Potash50 = 4;

        static T Open<T>(string caption) where T : BaseForm
        {
            // Each call builds a new main window and signs in again; the step fills the admin
            // credentials when LoginForm shows as a modal.
            var mdi = Ui.SignIn(new Modals(new Modals.Step(f => f is LoginForm, f =>
            {
                Ui.Field<Control>(f, "uTxtUserName").Text = "admin";
                Ui.Field<Control>(f, "uTxtPassword").Text = "admin";
                Ui.Call(f, "uBtnLogin_Click");
            })));
            return Ui.Open<T>(mdi, caption);
        }

        static void WaitFor(Func<bool> done)
        {
            // Pumps messages every 20 ms while waiting, for up to 30 seconds; the assert after it
            // turns a timeout into a failed test rather than a hang.
            for (DateTime until = DateTime.Now.AddSeconds(30); !done() && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(done());
        }

        /// <summary>
        /// The Potash 50 Kg line of order 3 among its pending details; Single fails if it is
        /// missing or listed twice.
        /// </summary>
        static brivavik_usp_pending_order_details_Result PotashLine() =>
            OrderService.GetPendingOrderDetails(PotashOrder).Single(r => r.ProductID == Potash && r.PackingSizeID == Potash50);

        [Fact]
        public void UploadedStockSheetChangesWhatBookingShowsAvailable()
        {
            // Today's counted stock, saved back in the finally block so the uploaded sheet does
            // not outlast the test.
            var counted = StockService.GetDailyStockPosition(Depot, DateTime.Today).Where(r => r.StockDate == DateTime.Today)
                .Select(r => new StockSheetRow { ProductName = r.ProductName, PackingSize = r.PackingSize, Quantity = r.StockQuantity }).ToList();
            Assert.Equal(150m, PotashLine().AvailableQuantity);
            try
            {
                var form = Open<StockUploadForm>("Manage Stock");
                // The sheet is found by going up four folders from the folder the test binaries
                // run in.
                Ui.Field<UltraTextEditor>(form, "uTxtFile").Text = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../db/stock-sheet.xlsx"));
                Ui.Call(form, "uBtnSave_Click");

                var message = Ui.Field<UltraStatusBar>(form, "uStatusBar").Panels["LoaderMessage"];
                // The save runs in the background, and the status panel's text ends with "saved."
                // when it is done.
                WaitFor(() => message.Text.EndsWith("saved."));
                Assert.Equal("3 of 3 rows saved.", message.Text);
                // The uploaded sheet raises what booking shows available for the line from 150 to
                // 175.
                Assert.Equal(175m, PotashLine().AvailableQuantity);
                form.MdiParent.Close();
            }
            finally
            {
                StockService.SaveStock(Depot, DateTime.Today, counted, User);
            }
        }

        [Fact]
        public void SavedAllotmentShowsInBookingAndInTheList()
        {
            // The sample allotment is 40, the value the finally block restores.
            Assert.Equal(40m, PotashLine().AllotedQuantity);
            var form = Open<AllocationSheetForm>("Manage Allocation");
            try
            {
                Ui.Field<UltraComboEditor>(form, "uCmbCustomer").Value = Ghosh;
                Ui.Field<UltraComboEditor>(form, "uCmbProduct").Value = Potash;
                Ui.Field<UltraComboEditor>(form, "uCmbPackingSize").Value = Potash50;
                Ui.Field<UltraTextEditor>(form, "uTxtQuantity").Text = "55";
                Ui.Call(form, "uBtnSave_Click");

                Assert.Equal(55m, PotashLine().AllotedQuantity);
                var row = Ui.Grid(form, "ugResult").Rows.Single();
                // The list shows one row, with the product, the saved 55 and today as the
                // allotment date.
                Assert.Equal(new object[] { "Potash", 55m, DateTime.Today }, new[] { row.Cells["ProductName"].Value, row.Cells["AllotedQuantity"].Value, row.Cells["AllotmentDate"].Value });
                form.MdiParent.Close();
            }
            finally
            {
                StockService.SaveAllotment(Ghosh, Potash, Potash50, 40, User);
            }
        }

        // Preview opens the viewer with the report's rows.
        static string Preview(BaseForm form)
        {
            Ui.Call(form, "uBtnPreview_Click");
            // The viewer just opened is the last ViewerForm in Application.OpenForms.
            var viewer = Application.OpenForms.OfType<ViewerForm>().Last();
            string text = viewer.rdlcReportViewer.Text;
            // The text is copied first, then the main window is closed along with its forms.
            form.MdiParent.Close();
            return text;
        }

        [Fact]
        public void ReportsPreviewTheirRows()
        {
            var stock = Open<DailyStockPositionForm>("Daily Stock Position");
            Ui.Field<UltraCalendarCombo>(stock, "uTxtDate").Value = DateTime.Today;
            string position = Preview(stock);
            Assert.Contains("Date: " + DateTime.Today.ToString("dd/MM/yyyy"), position);
            // a rescheduled part of order 6 holds 8 Ltr
            Assert.Matches(@"Chlorpyrifos\s*\| 1 Ltr\s*\| [\d/]+\s*\| 60\.000\s*\| 8\.000\s*\| 52\.000", position);

            // The on-hold list shows the customer's phone number and the reason for the hold.
            Assert.Matches(@"Maa Tara Krishi Kendra\s*\| 9830000002\s*\| Dues above 150 days", Preview(Open<OnHoldCustomersForm>("On-Hold Customers")));

            // orders 2 (Maa Tara Krishi Kendra) and 9 (Sen Agro Traders) went On Hold 1 and 8 days ago
            var history = Open<OnHoldCustomersHistoryForm>("On-Hold Customers History");
            Ui.Field<UltraCalendarCombo>(history, "uTxtStartDate").Value = DateTime.Today.AddDays(-10);
            Ui.Field<UltraCalendarCombo>(history, "uTxtEndDate").Value = DateTime.Today.AddDays(-1);
            string onHold = Preview(history);
            // The preview text reports the row count, two for the two orders on hold within the
            // range.
            Assert.Contains("(2 row(s))", onHold);
            Assert.Contains("Maa Tara Krishi Kendra", onHold);
            Assert.Contains("Sen Agro Traders", onHold);
        }
    }
}
