/*
 * Runs the order, employee, privilege, configuration, master-data and finance services straight
 * against the sample database. Every test makes its own orders through the helpers, so no test
 * depends on another's orders. NewOrder saves an order with a Urea line and an optional DAP line;
 * Approved moves a new order to status 2; Book builds a booking request from the pending details;
 * Bill builds billing lines from a part; Remaining sums what is still unbooked. Most checks
 * compare the status IDs each service call returns, and the lifecycle test also reads the status
 * history table directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using Xunit;

namespace brivaVik.Tests
{
    // Runs the services against the sample data (db/data.sql). Each test makes its own orders.
    public class DataLayerTests
    {
        /// <summary>
        /// Depot and user IDs from the sample data.
        /// </summary>
        const long Depot = 1, User = 1;
        /// <summary>
        /// Urea and its 45 Kg packing both have ID 1; DAP has ID 2 and its 50 Kg packing ID 3.
        /// </summary>
        const long Urea = 1, Urea45 = 1, Dap = 2, Dap50 = 3;

        static brivavik_sales_order_header NewOrder(long customerId, OrderStatus status, params decimal[] ureaAndDap)
        {
            // The first quantity is always the Urea line, and an empty array throws
            // IndexOutOfRangeException; values after the second are ignored.
            var lines = new List<ReceiveOrderDetail> { new ReceiveOrderDetail { ProductID = Urea, PackingSizeID = Urea45, QuantityUnit = ureaAndDap[0] } };
            if (ureaAndDap.Length > 1)
                lines.Add(new ReceiveOrderDetail { ProductID = Dap, PackingSizeID = Dap50, QuantityUnit = ureaAndDap[1] });
            // An ID of 0 makes a new order for the given customer, with no CNF, dated now.
            return OrderService.Save(0, customerId, null, Depot, DateTime.Now, "Road", "Gate 2", 2, status, User, lines);
        }

        static brivavik_sales_order_header Approved(params decimal[] ureaAndDap)
        {
            // Status 2 is the one the booking tests treat as approved; a refused change returns
            // null, and then .ID throws.
            return OrderService.ChanegeStatus(NewOrder(1, OrderStatus.AwaitingApproval, ureaAndDap).ID, 2, User);
        }

        static List<PendingOrderDetail> Book(long orderId, decimal urea, decimal dap = 0)
        {
            // Asks for the Urea amount on Urea lines and the DAP amount on every other line, then
            // drops the zero lines: Book(id, 0, 10) books only the 10 DAP.
            return OrderService.GetPendingOrderDetails(orderId)
                .Select(r => new PendingOrderDetail { ProductID = r.ProductID.Value, PackingSizeID = r.PackingSizeID.Value, CurrentBookedQuantity = r.ProductID == Urea ? urea : dap })
                .Where(r => r.CurrentBookedQuantity > 0).ToList();
        }

        static List<BillOrderDetail> Bill(brivavik_sales_order_part_header part, decimal quantity)
        {
            // Each part line gets the same deliverable quantity, with its stored quantity as the
            // original, so it fits single-line parts.
            return part.brivavik_sales_order_part_detail
                .Select(r => new BillOrderDetail { ProductID = r.ProductID.Value, PackingSizeID = r.PackingSizeID.Value, DeliverableQuantity = quantity, OriginalQuantity = r.Quantity.Value }).ToList();
        }

        static decimal Remaining(long orderId)
        {
            // RemainingQuantity.Value throws if any line has none.
            return OrderService.GetById(orderId).brivavik_sales_order_detail.Sum(r => r.RemainingQuantity.Value);
        }

        [Fact]
        public void OrderGoesFromReceiptToDeliveryInParts()
        {
            var order = NewOrder(1, OrderStatus.AwaitingApproval, 30, 10);
            // For example SO/2024-25/00012: four digits, dash, two digits, then a five-digit
            // sequence.
            Assert.Matches(@"^SO/\d{4}-\d{2}/\d{5}$", order.OrderNo);
            // Saving as awaiting approval records status 4.
            Assert.Equal(4, order.LastStatusID);
            Assert.Equal("Sen Agro Traders", order.evsaro_customer_master.Name);
            Assert.Equal("45 Kg", order.brivavik_sales_order_detail.First().evsaro_packingsize_master.PackingSize);
            Assert.Contains(OrderService.GetPendingOrOnholdOrders(Depot, 1, null, null, null, -1), r => r.ID == order.ID);

            Assert.Equal(2, OrderService.ChanegeStatus(order.ID, 2, User).LastStatusID);
            Assert.Contains(OrderService.GetPendingOrders(Depot, 1, null, DateTime.Today, DateTime.Today.AddDays(1), 1, Urea), r => r.ID == order.ID);

            // Booking all 30 Urea gives part 1, but the order stays at 2 because the DAP is still
            // unbooked.
            var first = OrderService.ConfirmBooking(order.ID, DateTime.Today.AddDays(3), User, Book(order.ID, 30));
            Assert.Equal(1, first.PartNo);
            Assert.Equal(2, OrderService.GetById(order.ID).LastStatusID);
            // Booking the last 10 DAP gives part 2; with nothing left the order moves to 6 and
            // drops out of the pending list.
            var second = OrderService.ConfirmBooking(order.ID, DateTime.Today.AddDays(5), User, Book(order.ID, 0, 10));
            Assert.Equal(2, second.PartNo);
            Assert.Equal(6, OrderService.GetById(order.ID).LastStatusID);
            Assert.DoesNotContain(OrderService.GetPendingOrders(Depot, 1, null, null, null, null, null), r => r.ID == order.ID);
            // Booked parts are found by their booking date, today + 3 for the first part.
            Assert.Contains(OrderService.GetBookedOrders(Depot, 1, null, DateTime.Today.AddDays(3), DateTime.Today.AddDays(3)), r => r.ID == first.ID);

            // Scheduling gives 7 and rescheduling, with a reason, gives 8; the scheduled list from
            // day 4 to day 6 covers both parts.
            Assert.Equal(7, OrderService.ConfirmScheduling(first.ID, DateTime.Today.AddDays(4), User).LastStatusID);
            Assert.Equal(8, OrderService.ConfirmRescheduling(second.ID, DateTime.Today.AddDays(6), "Truck late", User).LastStatusID);
            Assert.Contains(OrderService.GetScheduledOrders(Depot, null, null, 1, DateTime.Today.AddDays(4), DateTime.Today.AddDays(6)), r => r.ID == second.ID);

            foreach (var part in new[] { first, second })
            {
                // Bills each part for its full quantity; Single holds because each booking had one
                // product.
                Assert.True(OrderService.ConfirmBilling(part.ID, "INV-" + part.ID, User, Bill(OrderService.GetPartById(part.ID), part.brivavik_sales_order_part_detail.Single().Quantity.Value)));
                Assert.Contains(OrderService.GetBilledOrders(Depot, null, null, null, null), r => r.ID == part.ID);
                var delivered = OrderService.Delivered(part.ID, User, "challan.pdf");
                // A delivered part is at 13, and once both parts are delivered the order itself is
                // too.
                Assert.Equal(13, delivered.LastStatusID);
                Assert.Equal("Sen Agro Traders", delivered.brivavik_sales_order_header.evsaro_customer_master.Name);
            }
            Assert.Equal(13, OrderService.GetById(order.ID).LastStatusID);
            // Traced in insertion order: order saved (4), approved (2), two parts booked (P6 P6),
            // order fully booked (6), part 1 scheduled (P7), part 2 rescheduled (P8), then billed
            // and delivered for each part (P10 P13 P10 P13), and the order delivered (13).
            Assert.Equal("SO 4 2 P6 P6 6 P7 P8 P10 P13 P10 P13 13", History(order.ID));
        }

        static string History(long orderId)
        {
            using (var connection = new Npgsql.NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["brivaVik"].ConnectionString))
            {
                connection.Open();
                // Part rows get a "P" in front of the status and order rows nothing; ordering by
                // id keeps the insertion order.
                var command = new Npgsql.NpgsqlCommand("select string_agg(case when part_id is null then '' else 'P' end || status_id, ' ' order by id) from brivavik_sales_order_status_history where sales_order_id = @o", connection);
                command.Parameters.AddWithValue("o", orderId);
                // With no history rows the aggregate is null and the result is just "SO ".
                return "SO " + command.ExecuteScalar();
            }
        }

        [Fact]
        public void SaveKeepsTheGivenStatusAndRefusesAnIncompleteOrder()
        {
            // Saving as on hold records status 1.
            var held = NewOrder(2, OrderStatus.OnHold, 5);
            Assert.Equal(1, held.LastStatusID);
            // A last argument of 1 lists on-hold orders.
            Assert.Contains(OrderService.GetPendingOrOnholdOrders(Depot, null, null, null, null, 1), r => r.ID == held.ID);
            Assert.DoesNotContain(OrderService.GetPendingOrOnholdOrders(Depot, null, null, null, null, -1), r => r.ID == held.ID);
            // Received orders can be filtered by order number, customer 2 and Urea.
            Assert.Contains(OrderService.GetReceivedOrders(Depot, held.OrderNo, 2, null, null, null, Urea), r => r.ID == held.ID);

            var line = new List<ReceiveOrderDetail> { new ReceiveOrderDetail { ProductID = Urea, PackingSizeID = Urea45, QuantityUnit = 1 } };
            // An order dated in 2001 is refused with null.
            Assert.Null(OrderService.Save(0, 1, null, Depot, new DateTime(2001, 1, 1), "", "", null, OrderStatus.AwaitingApproval, User, line));
            Assert.Null(OrderService.Save(1, 1, null, Depot, DateTime.Now, "", "", null, OrderStatus.AwaitingApproval, User, line));
            // An order with no lines is refused.
            Assert.Null(OrderService.Save(0, 1, null, Depot, DateTime.Now, "", "", null, OrderStatus.AwaitingApproval, User, new List<ReceiveOrderDetail>()));
            var cnf = OrderService.Save(1, null, 2, Depot, DateTime.Now, "", "", null, OrderStatus.AwaitingApproval, User, line);
            Assert.Equal("Siliguri Depot", cnf.evsaro_inventory_as_cnf.Name);
            Assert.Null(cnf.evsaro_customer_master);
        }

        [Fact]
        public void OnlyOrdersAwaitingADecisionAreEditedApprovedRejectedOrCancelled()
        {
            var held = NewOrder(2, OrderStatus.OnHold, 5);
            var lines = new List<ReceiveOrderDetail> { new ReceiveOrderDetail { ProductID = Dap, PackingSizeID = Dap50, QuantityUnit = 7 } };
            // Editing a held order replaces its lines, so the single line is now the 7 DAP, all of
            // it remaining.
            var edited = OrderService.SaveOrUpdate(held.ID, 0, 2, null, Depot, DateTime.Now, "Rail", "", null, lines);
            Assert.Equal("Rail", edited.TransporterName);
            Assert.Equal(7m, edited.brivavik_sales_order_detail.Single().RemainingQuantity);
            // Status 3 is accepted from on hold; afterwards both status 2 and further edits are
            // refused.
            Assert.Equal(3, OrderService.ChanegeStatus(held.ID, 3, User).LastStatusID);
            Assert.Null(OrderService.ChanegeStatus(held.ID, 2, User));
            Assert.Null(OrderService.SaveOrUpdate(held.ID, 0, 2, null, Depot, DateTime.Now, "Road", "", null, lines));

            var order = NewOrder(1, OrderStatus.AwaitingApproval, 5);
            // Status 13 can't be set directly, but 14 can.
            Assert.Null(OrderService.ChanegeStatus(order.ID, 13, User));
            Assert.Equal(14, OrderService.ChanegeStatus(order.ID, 14, User).LastStatusID);
        }

        [Fact]
        public void BookingNeedsAnApprovedOrderAndStaysWithinTheRemainingQuantity()
        {
            var waiting = NewOrder(1, OrderStatus.AwaitingApproval, 10);
            // An order still awaiting approval can be neither booked nor marked as having no
            // stock.
            Assert.Null(OrderService.ConfirmBooking(waiting.ID, DateTime.Today, User, Book(waiting.ID, 5)));
            Assert.False(OrderService.SetNoStock(waiting.ID, User));

            var order = Approved(10);
            // Booking 11 of 10 is refused and leaves all 10 remaining.
            Assert.Null(OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 11)));
            Assert.Equal(10m, Remaining(order.ID));
            Assert.NotNull(OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 4)));
            // After a partial booking, no stock sets the order to 5 and takes it off the pending
            // list.
            Assert.True(OrderService.SetNoStock(order.ID, User));
            Assert.Equal(5, OrderService.GetById(order.ID).LastStatusID);
            Assert.DoesNotContain(OrderService.GetPendingOrders(Depot, null, null, null, null, null, null), r => r.ID == order.ID);
        }

        [Fact]
        public void PendingDetailsTakeOpenPartsOffTheStockAndTheAllotment()
        {
            var order = Approved(10);
            var before = OrderService.GetPendingOrderDetails(order.ID).Single();
            var part = OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 6));
            var after = OrderService.GetPendingOrderDetails(order.ID).Single();
            // After booking 6 of 10: stock down 6, booked 6, remaining 4, allotment down 6.
            Assert.Equal(new[] { before.AvailableQuantity - 6, 6, 4, before.AllotedQuantity - 6 }, new[] { after.AvailableQuantity, after.BookedQuantity, after.RemainingQuantity, after.AllotedQuantity });

            // a delivered part stays off the stock counted before its delivery, and off the allotment
            OrderService.ConfirmScheduling(part.ID, DateTime.Today, User);
            OrderService.ConfirmBilling(part.ID, "B-1", User, Bill(part, 6));
            OrderService.Delivered(part.ID, User, "");
            var delivered = OrderService.GetPendingOrderDetails(order.ID).Single();
            Assert.Equal(before.AvailableQuantity - 6, delivered.AvailableQuantity);
            Assert.Equal(before.AllotedQuantity - 6, delivered.AllotedQuantity);
        }

        [Fact]
        public void SchedulingNeedsABookedPartAndADateAndDeclineGivesTheQuantityBack()
        {
            var order = Approved(10);
            var part = OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 10));
            // Scheduling without a date is refused.
            Assert.Null(OrderService.ConfirmScheduling(part.ID, null, User));
            // Declining with status 13 is refused, while 9 returns all 10 to the order, which goes
            // back to 2.
            Assert.False(OrderService.DeclineScheduling(part.ID, 13, "", User));
            Assert.True(OrderService.DeclineScheduling(part.ID, 9, "Customer asked", User));
            Assert.Equal(10m, Remaining(order.ID));
            Assert.Equal(2, OrderService.GetById(order.ID).LastStatusID);
            // A declined part can't be scheduled.
            Assert.Null(OrderService.ConfirmScheduling(part.ID, DateTime.Today, User));

            var again = OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 10));
            // Declining with 14 writes the quantity off: nothing remains and the order ends at 14.
            Assert.True(OrderService.DeclineScheduling(again.ID, 14, "Lost", User));
            Assert.Equal(0m, Remaining(order.ID));
            Assert.Equal(14, OrderService.GetById(order.ID).LastStatusID);
        }

        [Fact]
        public void BillingOnlyLowersQuantitiesOfAScheduledPart()
        {
            var order = Approved(10);
            var part = OrderService.ConfirmBooking(order.ID, DateTime.Today, User, Book(order.ID, 10));
            // A part can't be billed before it is scheduled.
            Assert.False(OrderService.ConfirmBilling(part.ID, "B-2", User, Bill(part, 10)));
            OrderService.ConfirmScheduling(part.ID, DateTime.Today, User);

            // A new quantity must lie between 0 and the booked quantity: 11 and -1 are refused,
            // and 8 is saved.
            Assert.False(OrderService.SaveUpdatedQuantity(part.ID, Bill(part, 11), User));
            Assert.False(OrderService.SaveUpdatedQuantity(part.ID, Bill(part, -1), User));
            Assert.True(OrderService.SaveUpdatedQuantity(part.ID, Bill(part, 8), User));
            Assert.Equal(8m, OrderService.GetPartById(part.ID).brivavik_sales_order_part_detail.Single().Quantity);
            // The 2 taken off the part go back to the order.
            Assert.Equal(2m, Remaining(order.ID));
            Assert.Equal(2, OrderService.GetById(order.ID).LastStatusID);
            // A quantity can only go down: 9 after 8 is refused.
            Assert.False(OrderService.SaveUpdatedQuantity(part.ID, Bill(part, 9), User));

            // An unbilled part can't be delivered.
            Assert.Null(OrderService.Delivered(part.ID, User, ""));
            // No billing returns the part's 8 to the order, making 10; a second call on the same
            // part fails.
            Assert.True(OrderService.NoBilling(part.ID, User));
            Assert.Equal(10m, Remaining(order.ID));
            Assert.False(OrderService.NoBilling(part.ID, User));
        }

        [Fact]
        public void SignInAndMenuRightsComeFromTheUserTables()
        {
            // Sample credentials; a wrong password gives null rather than an exception.
            var admin = EmployeeService.GetByUserNameAndPassword("admin", "admin");
            Assert.Equal(1, admin.ID);
            Assert.Equal(1, admin.AccessType);
            Assert.Null(EmployeeService.GetByUserNameAndPassword("admin", "wrong"));

            // Privileges are looked up per user and screen name; a screen the user has no row for
            // gives null.
            Assert.True(PriviledgeService.GetUnique(admin.ID, "SR-wise Order Breakdown").IsPrint.Value);
            Assert.False(PriviledgeService.GetUnique(2, "Order Receive").IsDelete.Value);
            Assert.Null(PriviledgeService.GetUnique(2, "Manage Orders"));
            // The stored value; the message fixture changes this key only while its collection
            // runs and puts it back when it ends.
            Assert.Equal("2525", ConfigurationService.GetValueByKey("SMTP_PORT"));
            Assert.Null(ConfigurationService.GetValueByKey("NO_SUCH_KEY"));
        }

        [Fact]
        public void MasterListsKeepToActiveRowsOfTheirScope()
        {
            Assert.DoesNotContain(InventoryService.GetAllActive(), r => r.Name == "Old Howrah Depot");
            // Inactive categories + 3 = 4, so exactly one category is inactive.
            Assert.Equal(4, ProductCategoryService.GetAll().Count - ProductCategoryService.GetAllActive().Count + 3);
            // Products of categories 1 and 4, ordered by name.
            Assert.Equal(new[] { "DAP", "Potash", "Urea" }, ProductService.GetAllActiveByCategoryIds(new long[] { 1, 4 }).Select(r => r.Name));
            Assert.Equal(new[] { "45 Kg", "50 Kg" }, PackingSizeService.GetAllActiveByProductID(Urea).Select(r => r.PackingSize));
            Assert.Equal("Salt Lake", CustomerService.GetById(1).evsaro_location_master.Name);
            Assert.Null(CustomerService.GetById(99));

            // an executive without full access sees itself and those reporting to it
            Assert.Equal(new[] { "Amit Das", "Rina Paul" }, EmployeeService.GetAllActiveByEmployeeAndInventory(Depot, 1, 0, 1, 2).Select(r => r.Name));
            // The same query with other arguments returns 3 employees.
            Assert.Equal(3, EmployeeService.GetAllActiveByEmployeeAndInventory(Depot, 1, 1, 2, 1).Count);
            Assert.Equal(new[] { "Ghosh Fertilisers", "Sen Agro Traders" }, CustomerService.GetAllActiveByEmployeesAndInventory(Depot, 1, new long[] { 2 }).Select(r => r.Name));
            Assert.Contains(EmployeeService.GetAllActiveByCustomer(1), r => r.Type == 3);

            // only bills older than 150 days, summed per ledger
            var overdue = FinanceService.GetOverdueOf150Days(2);
            // These sums hold because the collection import tests restore the ledger after each
            // import.
            Assert.Equal(new[] { 60750.50m, 3000m }, overdue.Select(r => r.DueAmount.Value));
            Assert.Empty(FinanceService.GetOverdueOf150Days(1));
            // Some financial year covers today's date.
            Assert.NotNull(FinancialYearService.GetByDate(DateTime.Today));
        }

        [Fact]
        public void DatesAndStatusNamesAreReadAsTheScreensShowThem()
        {
            // Both dd/MM/yyyy and ddMMyyyy read day first: 05/03/2024 is 5 March.
            Assert.Equal(new DateTime(2024, 3, 5), Common.ConvertToDate("05/03/2024"));
            Assert.Equal(new DateTime(2024, 3, 5), Common.ConvertToDate("05032024"));
            // Empty text and a month written in words give null rather than throwing.
            Assert.Null(Common.ConvertToDate(""));
            Assert.Null(Common.ConvertToDate("5 March"));
            // The end variant gives the last millisecond of that day.
            Assert.Equal(new DateTime(2024, 3, 5, 23, 59, 59, 999), Common.ConvertToDateEnd("05/03/2024"));
            Assert.Equal("ON HOLD", Enumerator<OrderStatus>.Name(1));
            Assert.Null(Enumerator<OrderStatus>.Name(null));
            // The list includes an entry named ALL, which sorts first by name.
            Assert.Equal("ALL", Enumerator<OrderStatus>.ToList().OrderBy(r => r.Name).First().Name);
        }
    }
}
