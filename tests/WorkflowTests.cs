/*
 * Drives whole workflows through the forms and checks their outcome through OrderService and
 * CustomerService: an order from receive to delivery, the reject, cancel, no-stock, decline,
 * reschedule and not-billed paths, putting a customer on hold, and the input checks of the
 * quantity and billing dialogs. Modals answers each modal window with the next queued Step from a
 * timer, and Ui reaches forms, fields and handlers by reflection and runs a handler while that
 * timer runs. Steps must be given in the order the windows open; a window no step fits is
 * cancelled after ten seconds and recorded, which fails the check at the end of Ui.Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SS.Services;
using Xunit;

namespace brivaVik.Tests
{
    // Drives the program's forms as a user would: sign in through LoginForm, open forms from the ribbon, press
    // buttons (their handlers), and answer the dialogs and message boxes the forms open.
    public class WorkflowTests
    {
        [Fact]
        public void SignInRefusesAWrongPasswordAndTheRibbonOpensFormsWithTheUsersRights()
        {
            // The wrong login, the error box it raises, then the right login on the LoginForm
            // shown again.
            var modals = new Modals(Login("amit", "wrong"), Box(), Login("amit", "amit123"));
            var mdi = Ui.SignIn(modals);
            // Only message box texts are recorded, so the login steps add nothing here.
            Assert.Equal(new[] { "Invalid user name or password." }, modals.Messages);
            Assert.Equal("Amit Das", Ui.Tool<Infragistics.Win.UltraWinToolbars.TextBoxTool>(mdi, "lblLoggedInUser").Text);
            Assert.Equal(new[] { "Kolkata Depot", "Durgapur Depot", "Siliguri Depot" }, mdi.Inventoris.Select(r => r.Name));

            // Amit may add and edit received orders, and has no row for Order Booking.
            var receive = Ui.Open<OrderReceiveViewForm>(mdi, "Order Receive");
            // Amit signs in as user 2 and starts at inventory 1.
            Assert.Equal(2L, receive.UserID);
            Assert.Equal(1L, receive.InventoryID);
            Assert.True(Ui.Field<Control>(receive, "uBtnAdd").Enabled);
            Assert.True(Ui.Field<Control>(receive, "uBtnEdit").Enabled);
            // Opening Order Booking makes it the active child, which the next line reads.
            Assert.False(Ui.Open<OrderBookingViewForm>(mdi, "Order Booking").Add);
            Assert.False(Ui.Field<Control>(mdi.ActiveMdiChild, "uBtnAdd").Enabled);
            Assert.False(Ui.Field<Control>(Ui.Open<StockUploadForm>(mdi, "Manage Stock"), "uBtnSave").Enabled);
            mdi.Close();
        }

        [Fact]
        public void AnOrderGoesFromReceiveToDeliveryThroughTheForms()
        {
            var mdi = Ui.SignIn(new Modals(Login("admin", "admin")));
            string orderNo = Receive(mdi, 3, 40);
            // The number comes from the save message; the query by inventory 1 and that number
            // finds the order's id.
            long orderId = OrderService.GetReceivedOrders(1, orderNo, null, null, null, null, null).Single().ID;

            // Manage Orders: approve.
            var manage = Ui.Open<OrderManageViewForm>(mdi, "Manage Orders");
            Ui.Select(manage, "ugResult", orderId);
            Ui.Call(manage, "uBtnAdd_Click");
            // Approving asks a Yes/No question, answered Yes, then shows a message box.
            Ui.Run(Ui.Child<OrderManageEditorForm>(mdi), "uBtnApprove_Click", Box(DialogResult.Yes), Box());
            // Status 2 is the one approval leaves, the same id the report tests pass to
            // ChanegeStatus for APPROVED.
            Assert.Equal(2, OrderService.GetById(orderId).LastStatusID);

            // Order Booking: the overdue check, then 30 of the 40 with an expected date.
            var booking = Ui.Open<OrderBookingViewForm>(mdi, "Order Booking");
            Ui.Select(booking, "ugResult", orderId);
            // Add first shows CustomerOverdueForm; Process Order goes on to the booking editor.
            Ui.Run(booking, "uBtnAdd_Click", Step<CustomerOverdueForm>(f => Ui.Call(f, "uBtnProcessOrder_Click")));
            var bookingEditor = Ui.Child<OrderBookingEditorForm>(mdi);
            // The BookOrCancel cell of row 0 asks for a quantity; booking 30 of the 40 leaves 10
            // on the order.
            Ui.Run(() => Ui.ClickCellButton(bookingEditor, "ugResult", "BookOrCancel", 0), Quantity<OrderBookingQuantityForm>("30"));
            // Confirming asks for an expected delivery date, accepted as shown, then shows a
            // message.
            Ui.Run(bookingEditor, "uBtnConfirmBooking_Click", Step<OrderBookingExpectedDeliveryDateForm>(f => Ui.Call(f, "uBtnOk_Click")), Box());
            var part = OrderService.GetById(orderId);
            Assert.Equal(10m, part.brivavik_sales_order_detail.Single().RemainingQuantity);
            // The booked part is found among inventory 1's booked parts of customer 3 by its order
            // id.
            long partId = OrderService.GetBookedOrders(1, 3, null, null, null).Single(r => r.brivavik_sales_order_header.ID == orderId).ID;

            // Order Scheduling: confirm.
            var scheduling = Ui.Open<OrderSchedulingViewForm>(mdi, "Order Scheduling");
            Ui.Select(scheduling, "ugResult", partId);
            Ui.Call(scheduling, "uBtnAdd_Click");
            Ui.Run(Ui.Child<OrderSchedulingEditorForm>(mdi), "uBtnConfirm_Click", Step<OrderSchedulingConfirmForm>(f => Ui.Call(f, "uBtnOk_Click")), Box());
            // Confirming without changing the date schedules the part for today.
            Assert.Equal(DateTime.Today, OrderService.GetPartById(partId).ScheduledDeliveryDate);

            // Order Billing: lower the quantity to 25, then bill.
            var billing = Ui.Open<OrderBillingViewForm>(mdi, "Order Billing");
            Ui.Select(billing, "ugResult", partId);
            Ui.Call(billing, "uBtnAdd_Click");
            var billingEditor = Ui.Child<OrderBillingEditorForm>(mdi);
            // The Action cell of row 0 lowers the quantity to bill to 25 of the 30 booked.
            Ui.Run(() => Ui.ClickCellButton(billingEditor, "ugResult", "Action", 0), Quantity<OrderBillingQuantityForm>("25"));
            Ui.Run(billingEditor, "uBtnConfirm_Click", Step<OrderBillingInfoForm>(f => { f.uTxtBillNo.Text = "B/7001"; Ui.Call(f, "uBtnOk_Click"); }), Box());
            Assert.Equal(10, OrderService.GetPartById(partId).LastStatusID);

            // Order Loading: upload the delivery challan.
            string challan = Path.GetTempFileName();
            var loading = Ui.Open<OrderLoadingViewForm>(mdi, "Order Loading");
            // The loading grid can list other parts too, so the row index for the cell button is
            // looked up by ID.
            int row = Ui.Grid(loading, "ugResult").Rows.FindIndex(r => Convert.ToInt64(r.Cells["ID"].Value) == partId);
            Ui.Run(() => Ui.ClickCellButton(loading, "ugResult", "Action", row),
                   Step<DeliveryChallanForm>(f => { f.uTxtDeliveryChallanFile.Text = challan; Ui.Call(f, "uBtnOk_Click"); }), Box());
            Assert.Equal(13, OrderService.GetPartById(partId).LastStatusID);
            // The part keeps the billed 25 rather than the booked 30.
            Assert.Equal(25m, OrderService.GetPartById(partId).brivavik_sales_order_part_detail.Single().Quantity);
            mdi.Close();
        }

        [Fact]
        public void OrdersAreRejectedCancelledDeclinedOrEndedThroughTheForms()
        {
            var mdi = Ui.SignIn(new Modals(Login("admin", "admin")));
            // Four orders of 40 Urea for customer 1: two left awaiting approval to reject and
            // cancel, two approved to book.
            long rejected = NewOrder(false), cancelled = NewOrder(false), noStock = NewOrder(true), booked = NewOrder(true);
            // booked is split into parts of 10 to decline and 20 to reschedule, leaving 10
            // unbooked; another approved order gets a part of 5 to bill.
            long declined = Book(booked, 10), rescheduled = Book(booked, 20), billed = Book(NewOrder(true), 5);
            // The part of 5 is scheduled and billed through the services so that Order Loading
            // lists it.
            OrderService.ConfirmScheduling(billed, DateTime.Today, 1);
            OrderService.ConfirmBilling(billed, "B/7002", 1, new List<SS.ServerData.BillOrderDetail> { new SS.ServerData.BillOrderDetail { ProductID = 1, PackingSizeID = 1, DeliverableQuantity = 5, OriginalQuantity = 5 } });

            var manage = Ui.Open<OrderManageViewForm>(mdi, "Manage Orders");
            Ui.Select(manage, "ugResult", rejected);
            Ui.Call(manage, "uBtnAdd_Click");
            Ui.Run(Ui.Child<OrderManageEditorForm>(mdi), "uBtnReject_Click", Box(DialogResult.Yes), Box());
            Ui.Select(manage, "ugResult", cancelled);
            // Edit on Manage Orders cancels the selected order after a Yes.
            Ui.Run(manage, "uBtnEdit_Click", Box(DialogResult.Yes), Box());

            var booking = Ui.Open<OrderBookingViewForm>(mdi, "Order Booking");
            Ui.Select(booking, "ugResult", noStock);
            Ui.Run(booking, "uBtnAdd_Click", Step<CustomerOverdueForm>(f => Ui.Call(f, "uBtnProcessOrder_Click")));
            // No Stock in the booking editor ends the approved order without booking any part.
            Ui.Run(Ui.Child<OrderBookingEditorForm>(mdi), "uBtnNoStock_Click", Box());

            var scheduling = Ui.Open<OrderSchedulingViewForm>(mdi, "Order Scheduling");
            Ui.Select(scheduling, "ugResult", declined);
            Ui.Call(scheduling, "uBtnAdd_Click");
            Ui.Run(Ui.Child<OrderSchedulingEditorForm>(mdi), "uBtnDecline_Click", Step<OrderSchedulingDeclineForm>(f => Ui.Call(f, "uBtnOk_Click")), Box());
            Ui.Select(scheduling, "ugResult", rescheduled);
            Ui.Call(scheduling, "uBtnAdd_Click");
            // Reschedules two days ahead with a comment.
            Ui.Run(Ui.Child<OrderSchedulingEditorForm>(mdi), "uBtnReSchedule_Click",
                   Step<OrderSchedulingRescheduleForm>(f => { f.uTxtScheduledDeliveryDate.Value = DateTime.Today.AddDays(2); Ui.Field<Control>(f, "uTxtComment").Text = "Truck late"; Ui.Call(f, "uBtnOk_Click"); }), Box());

            var billing = Ui.Open<OrderBillingViewForm>(mdi, "Order Billing");
            // The reset runs before the selection, and Select then needs the rescheduled part in
            // the grid.
            Ui.Call(billing, "uBtnReset_Click");
            Ui.Select(billing, "ugResult", rescheduled);
            Ui.Call(billing, "uBtnAdd_Click");
            // Status option 11 needs no bill number, and the part ends with status 11.
            Ui.Run(Ui.Child<OrderBillingEditorForm>(mdi), "uBtnConfirm_Click", Step<OrderBillingInfoForm>(f => { f.uOptStatus.Value = 11; Ui.Call(f, "uBtnOk_Click"); }), Box());

            var loading = Ui.Open<OrderLoadingViewForm>(mdi, "Order Loading");
            // Ticks the billed part's Check cell; Edit on Order Loading then acts on the ticked
            // rows.
            Ui.Grid(loading, "ugResult").Rows.Single(r => Convert.ToInt64(r.Cells["ID"].Value) == billed).Cells["Check"].Value = true;
            Ui.Run(loading, "uBtnEdit_Click", Box());

            Assert.Equal(new int?[] { 3, 14, 5 }, new[] { rejected, cancelled, noStock }.Select(id => OrderService.GetById(id).LastStatusID));
            Assert.Equal(new int?[] { 9, 11, 13 }, new[] { declined, rescheduled, billed }.Select(id => OrderService.GetPartById(id).LastStatusID));
            Assert.Equal(DateTime.Today.AddDays(2), OrderService.GetPartById(rescheduled).ScheduledDeliveryDate);
            // The declined part and the part not billed go back to the order.
            Assert.Equal(40m, OrderService.GetById(booked).brivavik_sales_order_detail.Single().RemainingQuantity);
            mdi.Close();
        }

        [Fact]
        public void OnHoldFromOrderBookingPutsTheCustomersNextOrderOnHold()
        {
            var mdi = Ui.SignIn(new Modals(Login("admin", "admin")));
            try
            {
                var booking = Ui.Open<OrderBookingViewForm>(mdi, "Order Booking");
                Ui.Select(booking, "ugResult", 3);  // the sample order of Ghosh Fertilisers
                // On Hold in the overdue dialog opens the customer editor instead of the booking
                // editor.
                Ui.Run(booking, "uBtnAdd_Click", Step<CustomerOverdueForm>(f => Ui.Call(f, "uBtnOnHold_Click")));
                var customer = Ui.Child<CustomerEditorForm>(mdi);
                Ui.Field<CheckBox>(customer, "uChkCanHoldOrder").Checked = true;
                Ui.Field<Control>(customer, "uTxtLastOnHoldReason").Text = "Cheque returned";
                Ui.Run(customer, "uBtnSave_Click", Box());

                string orderNo = Receive(mdi, 3, 5);
                // The customer's new order starts with status 1, the state this test expects for
                // an order put on hold.
                Assert.Equal(1, OrderService.GetReceivedOrders(1, orderNo, null, null, null, null, null).Single().LastStatusID);
                Assert.Equal("Cheque returned", CustomerService.GetById(3).LastOnHoldReason);
            }
            finally
            {
                // Clears the hold on customer 3 so the other tests see it as in the sample data.
                CustomerService.UpdateHoldStatus(3, false, null);
                mdi.Close();
            }
        }

        [Fact]
        public void QuantityDialogsTakeOnlyAQuantityInsideTheRange()
        {
            // Empty, non-numeric, negative and above-maximum input must all be refused with the
            // same message.
            foreach (var text in new[] { "", "abc", "-1", "12.6" })
            {
                // OrderBillingQuantityForm passes as an OrderBookingQuantityForm, so both dialogs
                // are checked by the same helper.
                Assert.Equal(DialogResult.Cancel, AskQuantity(new OrderBillingQuantityForm(), text, out var messages));
                Assert.Equal(new[] { "Please enter a quantity from 0 to 12.5." }, messages);
            }
            // 12.5 equals MaxValue and 0 is the low end, so both ends of the range are accepted
            // with no message.
            Assert.Equal(DialogResult.OK, AskQuantity(new OrderBookingQuantityForm(), "12.5", out var none));
            Assert.Empty(none);
            Assert.Equal(DialogResult.OK, AskQuantity(new OrderBookingQuantityForm(), "0", out none));
        }

        [Fact]
        public void BillingInfoWantsABillNumberOnlyWhenBilled()
        {
            var modals = new Modals(Box());
            var form = new OrderBillingInfoForm();
            // Shown modeless so the OK handler can be called directly and DialogResult read
            // afterwards.
            form.Show();
            Ui.Run(form, "uBtnOk_Click", modals);
            Assert.Equal(new[] { "Please enter the bill number." }, modals.Messages);
            // With no bill number the box appears and the form stays open.
            Assert.Equal(DialogResult.None, form.DialogResult);
            // Option 11 needs no bill number, so OK now closes with OK.
            form.uOptStatus.Value = 11;
            Ui.Call(form, "uBtnOk_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        #region Steps

        /// <summary>
        /// Adds one Urea line of the given quantity for the customer through the receive editor and
        /// saves, returning the text after the last colon of the last message box as the order
        /// number.
        /// </summary>
        static string Receive(MDIForm mdi, long customerId, decimal ureaQuantity)
        {
            var view = Ui.Open<OrderReceiveViewForm>(mdi, "Order Receive");
            Ui.Call(view, "uBtnAdd_Click");
            var editor = Ui.Child<OrderReceiveEditorForm>(mdi);
            Ui.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(editor, "uCmbCustomer").Value = customerId;
            Ui.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(editor, "uCmbProduct").Value = 1L;
            Ui.Field<Infragistics.Win.UltraWinEditors.UltraComboEditor>(editor, "uCmbPackingSize").Value = 1L;
            Ui.Field<Control>(editor, "uTxtQuantity").Text = ureaQuantity.ToString();
            Ui.Call(editor, "uBtnAddItem_Click");
            // An order on hold also mails the office; a failed mail shows a message first.
            var modals = new Modals(Box(), Box());
            // A Box step left unused stays queued and does nothing, so both paths end here.
            Ui.Run(editor, "uBtnSave_Click", modals);
            return modals.Messages.Last().Split(':').Last();
        }

        /// <summary>
        /// Saves 40 Urea for customer 1 at inventory 1 and, if asked, moves it to status 2, the
        /// status the approve button leaves; returns the order id.
        /// </summary>
        static long NewOrder(bool approved)
        {
            var lines = new List<SS.ServerData.ReceiveOrderDetail> { new SS.ServerData.ReceiveOrderDetail { ProductID = 1, PackingSizeID = 1, QuantityUnit = 40 } };
            long id = OrderService.Save(0, 1, null, 1, DateTime.Now, "", "", 2, SS.ServerData.OrderStatus.AwaitingApproval, 1, lines).ID;
            if (approved)
                OrderService.ChanegeStatus(id, 2, 1);
            return id;
        }

        /// <summary>
        /// Books the given Urea quantity of the order today and returns the new part's id.
        /// </summary>
        static long Book(long orderId, decimal urea)
        {
            var lines = new List<SS.ServerData.PendingOrderDetail> { new SS.ServerData.PendingOrderDetail { ProductID = 1, PackingSizeID = 1, CurrentBookedQuantity = urea } };
            return OrderService.ConfirmBooking(orderId, DateTime.Today, 1, lines).ID;
        }

        static DialogResult AskQuantity(OrderBookingQuantityForm form, string text, out List<string> messages)
        {
            // MaxValue 12.5 gives the range shown in the message.
            form.MaxValue = 12.5m;
            // Type and press OK, answer the box if one shows, then close the dialog if it is still
            // open. The third step can answer the same dialog again because the box became last in
            // between; an accepted quantity closes the dialog first, so the later steps never fit.
            var modals = new Modals(Quantity<OrderBookingQuantityForm>(text), Box(), Step<OrderBookingQuantityForm>(f => f.Close()));
            var result = Ui.ShowDialog(form, modals);
            messages = modals.Messages;
            return result;
        }

        static Modals.Step Login(string user, string password)
        {
            return Step<LoginForm>(f =>
            {
                Ui.Field<Control>(f, "uTxtUserName").Text = user;
                Ui.Field<Control>(f, "uTxtPassword").Text = password;
                Ui.Call(f, "uBtnLogin_Click");
            });
        }

        static Modals.Step Quantity<T>(string text) where T : OrderBookingQuantityForm
        {
            // T is the booking quantity form or one derived from it; types the text and presses
            // OK.
            return Step<T>(f => { f.uTxtQuantity.Text = text; Ui.Call(f, "uBtnOk_Click"); });
        }

        static Modals.Step Step<T>(Action<T> act) where T : Form
        {
            // Fits only windows of type T and passes them to act already cast.
            return new Modals.Step(f => f is T, f => act((T)f));
        }

        // A message box, answered with the button given.
        static Modals.Step Box(DialogResult answer = DialogResult.OK)
        {
            // Matched by type name, since the message box class is not referenced by type here.
            return new Modals.Step(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer);
        }

        #endregion
    }

    // Answers the modal windows that the code under test opens, in order, from a timer that ticks inside their
    // modal loops. A message box's text goes to Messages; a window that no step expects is closed after a few
    // seconds and noted in Messages, so that a test fails rather than hangs.
    public sealed class Modals
    {
        public sealed class Step
        {
            /// <summary>
            /// A test for which window to answer and the action that answers it.
            /// </summary>
            public Step(Func<Form, bool> fits, Action<Form> act) { Fits = fits; Act = act; }
            public Func<Form, bool> Fits { get; }
            public Action<Form> Act { get; }
        }

        /// <summary>
        /// Steps in the order their windows are expected; only the front one is ever tried.
        /// </summary>
        private readonly Queue<Step> steps;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread, including inside a modal window's
        /// message loop.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// The window the last tick answered or cancelled, and the time of that or of Start.
        /// </summary>
        private Form last;
        private DateTime since;
        public List<string> Messages { get; } = new List<string>();

        public Modals(params Step[] steps)
        {
            this.steps = new Queue<Step>(steps);
            timer.Tick += Tick;
        }

        /// <summary>
        /// Resetting since makes the ten-second wait count from the start of this run.
        /// </summary>
        public void Start() { since = DateTime.Now; timer.Start(); }
        public void Stop() { timer.Stop(); }

        private void Tick(object sender, EventArgs e)
        {
            // The topmost visible modal window is the last such form in Application.OpenForms.
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top == null) return;
            // A window is answered once: the one last acted on is skipped, and a step is used only
            // if the front step fits.
            if (top != last && steps.Count > 0 && steps.Peek().Fits(top))
            {
                var step = steps.Dequeue();
                // The text is read from a private field of the message box form before the step
                // closes it.
                if (top.GetType().Name == "MessageBoxForm")
                    Messages.Add((string)top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                // BeginInvoke runs the action after this tick returns, so a step that opens
                // another modal window does not hold up the timer.
                top.BeginInvoke((Action)(() => step.Act(top)));
            }
            else if (DateTime.Now - since < TimeSpan.FromSeconds(10))
                return;
            else
            {
                // The recorded name makes the check in Ui.Run fail; setting DialogResult closes
                // the modal window.
                Messages.Add("unexpected " + top.GetType().Name);
                top.DialogResult = DialogResult.Cancel;
            }
            last = top;
            since = DateTime.Now;
        }
    }

    /// <summary>
    /// Test helpers that open forms from the ribbon, reach their private fields and handlers by
    /// reflection, and run handlers while a Modals timer answers their windows.
    /// </summary>
    public static class Ui
    {
        // Starts the main window; its OnLoad shows LoginForm, which the steps answer.
        public static MDIForm SignIn(Modals modals)
        {
            // Show runs the main window's load, whose login dialog blocks until the steps answer
            // it; the timer stops once Show returns.
            var mdi = new MDIForm();
            modals.Start();
            mdi.Show();
            modals.Stop();
            // Lets pending messages finish so the signed-in state is in place before the tests
            // read it.
            Application.DoEvents();
            return mdi;
        }

        public static T Tool<T>(MDIForm mdi, string key) where T : Infragistics.Win.UltraWinToolbars.ToolBase
        {
            return (T)mdi.mainToolBarManager.Tools[key];
        }

        // Clicks the ribbon or menu item with the caption, as a user would, and returns the form it opened.
        public static T Open<T>(MDIForm mdi, string caption) where T : BaseForm
        {
            // Gathers every ToolStrip item under the top dock area plus one level of drop-down
            // items, so captions in a first-level submenu are found too.
            var items = Descendants(mdi._MDIForm_Toolbars_Dock_Area_Top).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>() : new ToolStripItem[0]));
            // First throws if no item has the caption.
            items.First(i => i.Text == caption).PerformClick();
            Application.DoEvents();
            return Child<T>(mdi);
        }

        public static T Child<T>(MDIForm mdi) where T : BaseForm
        {
            Application.DoEvents();
            // The last child of type T is the one most recently opened.
            return mdi.MdiChildren.OfType<T>().Last();
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            // Every control below the given one, depth first.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public static T Field<T>(object form, string name)
        {
            // Public or non-public instance field by exact name; a wrong name makes GetField
            // return null and GetValue throw.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // Calls a form's event handler, as its control would.
        public static void Call(object form, string handler, EventArgs e = null)
        {
            var type = form.GetType();
            // Walks up from the runtime type to the first class that declares the handler, so
            // handlers defined on a base form are found; if no class declares it, type becomes
            // null and the lookup throws.
            while (type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            // sender is null and e defaults to EventArgs.Empty.
            type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        public static void Run(object form, string handler, params Modals.Step[] steps)
        {
            Run(() => Call(form, handler), new Modals(steps));
        }

        public static void Run(object form, string handler, Modals modals)
        {
            Run(() => Call(form, handler), modals);
        }

        public static void Run(Action action, params Modals.Step[] steps)
        {
            Run(action, new Modals(steps));
        }

        static void Run(Action action, Modals modals)
        {
            // The timer runs only while the action runs; DoEvents afterwards lets queued work
            // finish before any window cancelled as unexpected fails the test.
            modals.Start();
            try { action(); }
            finally { modals.Stop(); }
            Application.DoEvents();
            Assert.DoesNotContain(modals.Messages, m => m.StartsWith("unexpected "));
        }

        public static DialogResult ShowDialog(Form form, Modals modals)
        {
            modals.Start();
            // ShowDialog returns only when the dialog closes, so the steps must close it.
            try { return form.ShowDialog(); }
            finally { modals.Stop(); }
        }

        public static UltraGrid Grid(object form, string name)
        {
            return Field<UltraGrid>(form, name);
        }

        // Selects the grid row whose ID is the one given, as a click on it would.
        public static void Select(object form, string grid, long id)
        {
            var ug = Grid(form, grid);
            // If no row has the id, index is -1 and the selection below throws.
            int index = ug.Rows.FindIndex(r => Convert.ToInt64(r.Cells["ID"].Value) == id);
            // The UltraGrid holds a single DataGridView, whose row selection is what a click would
            // set.
            var view = ug.Controls.OfType<DataGridView>().Single();
            Application.DoEvents();
            view.ClearSelection();
            view.Rows[index].Selected = true;
        }

        public static void ClickCellButton(object form, string grid, string column, int row)
        {
            var ug = Grid(form, grid);
            var method = form.GetType().GetMethod(ug.Name + "_ClickCellButton", BindingFlags.NonPublic | BindingFlags.Instance);
            // Calls the form's handler named after the grid with a CellEventArgs for that row's
            // cell, as the grid would raise it.
            method.Invoke(form, new object[] { ug, new CellEventArgs(ug.Rows[row].Cells[column]) });
        }
    }
}
