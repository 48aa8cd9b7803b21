/*
 * Runs sales orders through their life in PostgreSQL. The read methods build a filtered where
 * clause, load order headers, and then attach lines, and for parts their orders and part lines,
 * through follow-up queries keyed by id. Each write method runs in one transaction through
 * InTransaction. It first locks the order or part row with select for update and checks its
 * current status, then updates rows and appends a status-history row through WriteHistory,
 * SetOrderStatus or SetPartStatus. Quantities move between an order line's remaining quantity and
 * its parts: booking takes them out, and declining, lowering or not billing a part puts them back
 * and reopens a fully booked order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using SS.ServerData;

namespace SS.Services
{
    /// <summary>
    /// Orders through their stages: received (on hold or awaiting approval), approved, booked in parts,
    /// each part scheduled, billed and delivered. Every status change is written to the status history.
    /// A call that breaks a rule of the stage returns null or false and changes nothing.
    /// </summary>
    public static class OrderService
    {
        #region Statuses

        // parts holding their stock until delivered
        internal static readonly int[] OpenPartStatuses = { (int)OrderStatus.Booked, (int)OrderStatus.Scheduled, (int)OrderStatus.Rescheduled, (int)OrderStatus.Billed };
        // parts that take their quantity out of the order (and the customer's allotment)
        private static readonly int[] BookedPartStatuses = OpenPartStatuses.Concat(new[] { (int)OrderStatus.Delivered }).ToArray();
        /// <summary>
        /// Both scheduled states count as scheduled, so quantity changes, billing and NoBilling
        /// accept a part in either one.
        /// </summary>
        private static readonly int[] ScheduledPartStatuses = { (int)OrderStatus.Scheduled, (int)OrderStatus.Rescheduled };

        #endregion

        #region Reading

        /// <summary>
        /// LoadOrders reads these columns by position, so adding or moving a column means
        /// renumbering there. The left joins keep orders with no customer (CNF orders) or no CNF
        /// inventory; those columns then come back null. The trailing space lets a where clause be
        /// appended directly.
        /// </summary>
        private const string HeaderSelect =
            "select h.id, h.order_no, h.order_date, h.received_type_id, h.customer_id, h.inventory_as_cnf_id, h.inventory_id, h.employee_id, " +
            "h.transporter_name, h.delivery_instruction, h.app_name, h.last_status_id, " +
            "c.name, c.mobile_no, c.can_hold_order, c.last_on_hold_reason, c.location_id, c.inventory_id, l.name, cnf.name " +
            "from brivavik_sales_order_header h " +
            "left join evsaro_customer_master c on c.id = h.customer_id " +
            "left join evsaro_location_master l on l.id = c.location_id " +
            "left join evsaro_inventory_master cnf on cnf.id = h.inventory_as_cnf_id ";

        /// <summary>
        /// The inner join to the order header lets part filters use h.* columns, such as
        /// h.inventory_id from Filter. It also ensures that every returned part has an existing
        /// order, which LoadParts relies on when it looks the order up.
        /// </summary>
        private const string PartSelect =
            "select ph.id, ph.sales_order_id, ph.part_no, ph.expected_delivery_date, ph.scheduled_delivery_date, ph.last_status_id, ph.bill_no, ph.delivery_challan_path " +
            "from brivavik_sales_order_part_header ph join brivavik_sales_order_header h on h.id = ph.sales_order_id ";

        /// <summary>
        /// Orders matching the condition, with customer (and location), CNF inventory and lines.
        /// </summary>
        private static List<brivavik_sales_order_header> LoadOrders(NpgsqlConnection connection, string where, params object[] parameters)
        {
            // Parameters reach Db.Query as alternating names and values. Rows come newest order
            // date first, and on a tie the higher id comes first, so the order is stable. Each
            // header starts with an empty line list, which is filled below.
            var orders = Db.Query(connection, HeaderSelect + where + " order by h.order_date desc, h.id desc", r => new brivavik_sales_order_header
            {
                // The customer object is built only when customer_id is not null, and its location
                // only when the customer's location_id is not null. The CNF inventory is built
                // only when inventory_as_cnf_id is not null; otherwise these stay null.
                ID = r.GetInt64(0),
                OrderNo = r.GetString(1),
                OrderDate = r.GetDateTime(2),
                ReceivedTypeID = r.GetInt32(3),
                CustomerID = r.Get<long>(4),
                InventoryAsCNFID = r.Get<long>(5),
                InventoryID = r.GetInt64(6),
                EmployeeID = r.Get<long>(7),
                TransporterName = r.Text(8),
                DeliveryInstruction = r.Text(9),
                AppName = r.Text(10),
                LastStatusID = r.GetInt32(11),
                evsaro_customer_master = r.IsDBNull(4) ? null : new evsaro_customer_master
                {
                    ID = r.GetInt64(4),
                    Name = r.GetString(12),
                    MobileNo = r.Text(13),
                    CanHoldOrder = r.Get<bool>(14),
                    LastOnHoldReason = r.Text(15),
                    LocationID = r.Get<long>(16),
                    InventoryID = r.GetInt64(17),
                    evsaro_location_master = r.IsDBNull(16) ? null : new evsaro_location_master { ID = r.GetInt64(16), Name = r.GetString(18) }
                },
                evsaro_inventory_as_cnf = r.IsDBNull(5) ? null : new evsaro_inventory_master { ID = r.GetInt64(5), Name = r.GetString(19) },
                brivavik_sales_order_detail = new List<brivavik_sales_order_detail>()
            }, parameters);

            // With no headers the line query is skipped. Otherwise one query fetches the lines of
            // every loaded order at once through an array parameter.
            if (orders.Count > 0)
            {
                // Headers are indexed by id so that each line row can be attached to its order
                // with one lookup.
                var byId = orders.ToDictionary(r => r.ID);
                Db.Query(connection,
                         "select d.sales_order_id, d.product_id, d.packing_size_id, d.ordered_quantity, d.remaining_quantity, p.name, p.category_id, ps.packing_size " +
                         "from brivavik_sales_order_detail d join evsaro_product_master p on p.id = d.product_id " +
                         "join evsaro_packingsize_master ps on ps.id = d.packing_size_id where d.sales_order_id = any(@orders) order by d.id",
                         r =>
                         {
                             // Every line row belongs to one of the requested ids, so the lookup
                             // always finds its order. Ordering by d.id keeps the lines in
                             // insertion order.
                             byId[r.GetInt64(0)].brivavik_sales_order_detail.Add(new brivavik_sales_order_detail
                             {
                                 ProductID = r.GetInt64(1),
                                 PackingSizeID = r.GetInt64(2),
                                 OrderedQuantity = r.GetDecimal(3),
                                 RemainingQuantity = r.GetDecimal(4),
                                 evsaro_product_master = new evsaro_product_master { ID = r.GetInt64(1), Name = r.GetString(5), CategoryID = r.GetInt64(6) },
                                 evsaro_packingsize_master = new evsaro_packingsize_master { ID = r.GetInt64(2), ProductID = r.GetInt64(1), PackingSize = r.GetString(7) }
                             });
                             // The mapped value is discarded; the row's effect is the Add above.
                             return 0;
                         },
                         "orders", byId.Keys.ToArray());
            }
            // An order with no lines comes back with an empty list, not null.
            return orders;
        }

        /// <summary>
        /// Parts matching the condition, with their order (as LoadOrders gives it) and lines.
        /// </summary>
        private static List<brivavik_sales_order_part_header> LoadParts(NpgsqlConnection connection, string where, string orderBy, params object[] parameters)
        {
            // orderBy is spliced into the SQL text as given. The callers pass fixed column lists
            // that end with ph.id, so ties keep a stable order.
            var parts = Db.Query(connection, PartSelect + where + " order by " + orderBy, r => new brivavik_sales_order_part_header
            {
                // Column 4 stays empty until Schedule sets a date, which is why it is read with
                // the same accessor this file uses for nullable ids.
                ID = r.GetInt64(0),
                SalesOrderID = r.GetInt64(1),
                PartNo = r.GetInt32(2),
                ExpectedDeliveryDate = r.GetDateTime(3),
                ScheduledDeliveryDate = r.Get<DateTime>(4),
                LastStatusID = r.GetInt32(5),
                BillNo = r.Text(6),
                DeliveryChallanPath = r.Text(7),
                brivavik_sales_order_part_detail = new List<brivavik_sales_order_part_detail>()
            }, parameters);

            if (parts.Count > 0)
            {
                // Each distinct order is loaded once through LoadOrders, so a part's header,
                // customer and lines match what the order readers return.
                var orders = LoadOrders(connection, "where h.id = any(@orders)", "orders", parts.Select(r => r.SalesOrderID).Distinct().ToArray())
                             .ToDictionary(r => r.ID);
                var byId = parts.ToDictionary(r => r.ID);
                // Parts of the same order share one header object, so a change made through one
                // part shows through the others.
                foreach (var part in parts)
                    part.brivavik_sales_order_header = orders[part.SalesOrderID];

                // Part lines for all the loaded parts come from one query and are attached by part
                // id in insertion order.
                Db.Query(connection,
                         "select pd.part_id, pd.product_id, pd.packing_size_id, pd.quantity, p.name, p.category_id, ps.packing_size " +
                         "from brivavik_sales_order_part_detail pd join evsaro_product_master p on p.id = pd.product_id " +
                         "join evsaro_packingsize_master ps on ps.id = pd.packing_size_id where pd.part_id = any(@parts) order by pd.id",
                         r =>
                         {
                             byId[r.GetInt64(0)].brivavik_sales_order_part_detail.Add(new brivavik_sales_order_part_detail
                             {
                                 ProductID = r.GetInt64(1),
                                 PackingSizeID = r.GetInt64(2),
                                 Quantity = r.GetDecimal(3),
                                 evsaro_product_master = new evsaro_product_master { ID = r.GetInt64(1), Name = r.GetString(4), CategoryID = r.GetInt64(5) },
                                 evsaro_packingsize_master = new evsaro_packingsize_master { ID = r.GetInt64(2), ProductID = r.GetInt64(1), PackingSize = r.GetString(6) }
                             });
                             // Only the Add matters here; the mapped value is discarded.
                             return 0;
                         },
                         "parts", byId.Keys.ToArray());
            }
            return parts;
        }

        /// <summary>
        /// The condition on the order's inventory, customer or CNF inventory and a date column's range.
        /// </summary>
        private static string Filter(List<object> parameters, long inventoryId, long? customerId, long? inventoryAsCnfId, string dateColumn, DateTime? startDate, DateTime? endDate)
        {
            // Every condition starts from the inventory and adds only the filters whose values are
            // given. Each pair appended to parameters is a name followed by a value. For example,
            // inventory 5, customer 7 and only a start date give "where h.inventory_id =
            // @inventory and h.customer_id = @customer and h.order_date >= @start", with
            // parameters inventory, 5, customer, 7, start and the date.
            string where = "where h.inventory_id = @inventory";
            parameters.AddRange(new object[] { "inventory", inventoryId });
            if (customerId.HasValue)
            {
                where += " and h.customer_id = @customer";
                parameters.AddRange(new object[] { "customer", customerId.Value });
            }
            if (inventoryAsCnfId.HasValue)
            {
                where += " and h.inventory_as_cnf_id = @cnf";
                parameters.AddRange(new object[] { "cnf", inventoryAsCnfId.Value });
            }
            // dateColumn is written into the SQL text rather than bound as a parameter. Both date
            // bounds are inclusive.
            if (startDate.HasValue)
            {
                where += " and " + dateColumn + " >= @start";
                parameters.AddRange(new object[] { "start", startDate.Value });
            }
            if (endDate.HasValue)
            {
                where += " and " + dateColumn + " <= @end";
                parameters.AddRange(new object[] { "end", endDate.Value });
            }
            return where;
        }

        /// <summary>
        /// Returns null when no order has the id; otherwise the order comes with its customer, CNF
        /// inventory and lines.
        /// </summary>
        public static brivavik_sales_order_header GetById(long id)
        {
            using (var connection = Db.Open())
                return LoadOrders(connection, "where h.id = @id", "id", id).FirstOrDefault();
        }

        /// <summary>
        /// Returns null when no part has the id; otherwise the part comes with its order, and both
        /// the order's lines and the part's lines.
        /// </summary>
        public static brivavik_sales_order_part_header GetPartById(long partId)
        {
            using (var connection = Db.Open())
                return LoadParts(connection, "where ph.id = @id", "ph.id", "id", partId).FirstOrDefault();
        }

        /// <summary>
        /// Orders received at the inventory, newest first.
        /// </summary>
        public static List<brivavik_sales_order_header> GetReceivedOrders(long inventoryId, string orderNo, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, long? productId)
        {
            var parameters = new List<object>();
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "h.order_date", startDate, endDate);
            // The order number is matched anywhere in the text and without regard to case: a
            // search for 12 becomes %12% under ilike. Blank text adds no condition.
            if (!string.IsNullOrWhiteSpace(orderNo))
            {
                where += " and h.order_no ilike @orderNo";
                parameters.AddRange(new object[] { "orderNo", "%" + orderNo.Trim() + "%" });
            }
            // The product filter keeps orders that have at least one line for the product, and it
            // still returns all of their lines.
            if (productId.HasValue)
            {
                where += " and exists (select 1 from brivavik_sales_order_detail d where d.sales_order_id = h.id and d.product_id = @product)";
                parameters.AddRange(new object[] { "product", productId.Value });
            }
            using (var connection = Db.Open())
                return LoadOrders(connection, where, parameters.ToArray());
        }

        /// <summary>
        /// Approved orders waiting for booking.
        /// </summary>
        public static List<brivavik_sales_order_header> GetPendingOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, long? categoryId, long? productId)
        {
            // The approved pair goes in before Filter appends its own pairs. Values bind by name,
            // not by position, so this order is harmless.
            var parameters = new List<object> { "approved", (int)OrderStatus.Approved };
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "h.order_date", startDate, endDate) + " and h.last_status_id = @approved";
            // The category filter keeps an order when any of its lines is a product in that
            // category.
            if (categoryId.HasValue)
            {
                where += " and exists (select 1 from brivavik_sales_order_detail d join evsaro_product_master p on p.id = d.product_id where d.sales_order_id = h.id and p.category_id = @category)";
                parameters.AddRange(new object[] { "category", categoryId.Value });
            }
            if (productId.HasValue)
            {
                where += " and exists (select 1 from brivavik_sales_order_detail d where d.sales_order_id = h.id and d.product_id = @product)";
                parameters.AddRange(new object[] { "product", productId.Value });
            }
            using (var connection = Db.Open())
                return LoadOrders(connection, where, parameters.ToArray());
        }

        /// <summary>
        /// Orders awaiting approval or on hold; statusId null for both, -1 for awaiting approval, else that status.
        /// </summary>
        public static List<brivavik_sales_order_header> GetPendingOrOnholdOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, int? statusId)
        {
            // Examples: a null statusId gives AwaitingApproval and OnHold; -1 gives
            // AwaitingApproval only; any other number is used as given, without checking that it
            // is a real status.
            int[] statuses = !statusId.HasValue ? new[] { (int)OrderStatus.AwaitingApproval, (int)OrderStatus.OnHold }
                           : statusId.Value == -1 ? new[] { (int)OrderStatus.AwaitingApproval }
                           : new[] { statusId.Value };
            // The int array binds as a PostgreSQL array for the any() test.
            var parameters = new List<object> { "statuses", statuses };
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "h.order_date", startDate, endDate) + " and h.last_status_id = any(@statuses)";
            using (var connection = Db.Open())
                return LoadOrders(connection, where, parameters.ToArray());
        }

        /// <summary>
        /// Per order line: ordered, available (latest stock count at the order's inventory less what open parts hold
        /// and what was delivered since the count),
        /// booked, remaining, and the customer's allotment left (latest allotment less what was booked since).
        /// </summary>
        public static List<brivavik_usp_pending_order_details_Result> GetPendingOrderDetails(long orderId)
        {
            // Available quantity starts from the stock row with the latest stock_date for the
            // order's inventory, product and packing size, or 0 when there is none. It then
            // subtracts every open part line at that inventory, from any order, and every
            // delivered line whose delivered_on is at or after the stock row's created_on.
            // Example: a stock of 100, open parts holding 30 and 20 delivered since the count
            // leave 50. With no stock row, '-infinity' counts all deliveries, so the result can be
            // negative.
            const string sql =
                "select d.product_id, p.name, d.packing_size_id, ps.packing_size, d.ordered_quantity, " +
                "coalesce(st.quantity, 0) - coalesce((select sum(pd.quantity) from brivavik_sales_order_part_detail pd " +
                "  join brivavik_sales_order_part_header ph on ph.id = pd.part_id join brivavik_sales_order_header oh on oh.id = ph.sales_order_id " +
                "  where oh.inventory_id = h.inventory_id and pd.product_id = d.product_id and pd.packing_size_id = d.packing_size_id " +
                "  and (ph.last_status_id = any(@open) or (ph.last_status_id = @delivered and ph.delivered_on >= coalesce(st.created_on, '-infinity')))), 0), " +
                "coalesce((select sum(pd.quantity) from brivavik_sales_order_part_detail pd join brivavik_sales_order_part_header ph on ph.id = pd.part_id " +
                "  where ph.sales_order_id = h.id and pd.product_id = d.product_id and pd.packing_size_id = d.packing_size_id and ph.last_status_id = any(@booked)), 0), " +
                "d.remaining_quantity, " +
                "coalesce((select a.alloted_quantity - coalesce((select sum(pd.quantity) from brivavik_sales_order_part_detail pd " +
                "  join brivavik_sales_order_part_header ph on ph.id = pd.part_id join brivavik_sales_order_header oh on oh.id = ph.sales_order_id " +
                "  where oh.customer_id = a.customer_id and pd.product_id = a.product_id and pd.packing_size_id = a.packing_size_id " +
                "  and ph.last_status_id = any(@booked) and ph.created_on >= a.allotment_date), 0) " +
                "  from brivavik_customer_allotment a where a.customer_id = h.customer_id and a.product_id = d.product_id " +
                "  and a.packing_size_id = d.packing_size_id and a.allotment_date <= current_date order by a.allotment_date desc limit 1), 0) " +
                "from brivavik_sales_order_detail d join brivavik_sales_order_header h on h.id = d.sales_order_id " +
                "join evsaro_product_master p on p.id = d.product_id join evsaro_packingsize_master ps on ps.id = d.packing_size_id " +
                "left join lateral (select s.quantity, s.created_on from brivavik_inventory_stock s where s.inventory_id = h.inventory_id " +
                "  and s.product_id = d.product_id and s.packing_size_id = d.packing_size_id order by s.stock_date desc limit 1) st on true " +
                "where h.id = @order order by d.id";

            // Booked quantity sums this order's part lines in booked statuses, delivered ones
            // included. Allotment left uses the customer's latest allotment dated today or
            // earlier, minus the customer's parts booked since that date. An order with no
            // customer, or with no allotment, gets 0.
            return Db.Query(sql, r => new brivavik_usp_pending_order_details_Result
            {
                ProductID = r.GetInt64(0),
                ProductName = r.GetString(1),
                PackingSizeID = r.GetInt64(2),
                PackingSize = r.GetString(3),
                OrderedQuantity = r.GetDecimal(4),
                AvailableQuantity = r.GetDecimal(5),
                BookedQuantity = r.GetDecimal(6),
                RemainingQuantity = r.GetDecimal(7),
                AllotedQuantity = r.GetDecimal(8)
            }, "order", orderId, "open", OpenPartStatuses, "delivered", (int)OrderStatus.Delivered, "booked", BookedPartStatuses);
        }

        /// <summary>
        /// Booked parts waiting for scheduling, by expected delivery date.
        /// </summary>
        public static List<brivavik_sales_order_part_header> GetBookedOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate)
        {
            // Only parts still in Booked status are listed, and the date range applies to the
            // expected delivery date.
            var parameters = new List<object> { "statuses", new[] { (int)OrderStatus.Booked } };
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "ph.expected_delivery_date", startDate, endDate) + " and ph.last_status_id = any(@statuses)";
            using (var connection = Db.Open())
                return LoadParts(connection, where, "ph.expected_delivery_date, ph.id", parameters.ToArray());
        }

        /// <summary>
        /// Scheduled parts waiting for billing, by scheduled delivery date; categoryId keeps the parts holding a product of it.
        /// </summary>
        public static List<brivavik_sales_order_part_header> GetScheduledOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, long? categoryId, DateTime? startDate, DateTime? endDate)
        {
            // Scheduled and Rescheduled parts both appear, and the dates filter on the scheduled
            // delivery date.
            var parameters = new List<object> { "statuses", ScheduledPartStatuses };
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "ph.scheduled_delivery_date", startDate, endDate) + " and ph.last_status_id = any(@statuses)";
            if (categoryId.HasValue)
            {
                where += " and exists (select 1 from brivavik_sales_order_part_detail pd join evsaro_product_master p on p.id = pd.product_id where pd.part_id = ph.id and p.category_id = @category)";
                parameters.AddRange(new object[] { "category", categoryId.Value });
            }
            using (var connection = Db.Open())
                return LoadParts(connection, where, "ph.scheduled_delivery_date, ph.id", parameters.ToArray());
        }

        /// <summary>
        /// Billed parts waiting for delivery, by scheduled delivery date.
        /// </summary>
        public static List<brivavik_sales_order_part_header> GetBilledOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate)
        {
            // Only Billed parts are listed; the dates filter on the scheduled delivery date, like
            // scheduled parts.
            var parameters = new List<object> { "statuses", new[] { (int)OrderStatus.Billed } };
            string where = Filter(parameters, inventoryId, customerId, inventoryAsCnfId, "ph.scheduled_delivery_date", startDate, endDate) + " and ph.last_status_id = any(@statuses)";
            using (var connection = Db.Open())
                return LoadParts(connection, where, "ph.scheduled_delivery_date, ph.id", parameters.ToArray());
        }

        #endregion

        #region Writing

        /// <summary>
        /// Runs the work in a transaction; work returning false, or a database error, rolls it back.
        /// </summary>
        private static bool InTransaction(Func<NpgsqlConnection, bool> work)
        {
            // Only NpgsqlException is turned into false. Any other exception from work propagates
            // to the caller, and the transaction is disposed without a commit on the way out.
            try
            {
                using (var connection = Db.Open())
                using (var transaction = connection.BeginTransaction())
                {
                    // The transaction is committed only when work returns true. Returning false
                    // leaves it uncommitted, so disposing it rolls back every statement work ran,
                    // including earlier inserts.
                    if (!work(connection))
                        return false;
                    transaction.Commit();
                    return true;
                }
            }
            catch (NpgsqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// partId is null for changes at order level. The comment is stored only in the history
        /// row, not on the order or the part.
        /// </summary>
        private static void WriteHistory(NpgsqlConnection connection, long orderId, long? partId, OrderStatus status, string comment, long userId)
        {
            Db.Execute(connection, "insert into brivavik_sales_order_status_history (sales_order_id, part_id, status_id, comment, created_by) values (@order, @part, @status, @comment, @user)",
                       "order", orderId, "part", partId, "status", (int)status, "comment", comment, "user", userId);
        }

        /// <summary>
        /// Changes the header's last status and logs it together, so the header and its history
        /// agree.
        /// </summary>
        private static void SetOrderStatus(NpgsqlConnection connection, long orderId, OrderStatus status, long userId)
        {
            Db.Execute(connection, "update brivavik_sales_order_header set last_status_id = @status, updated_by = @user, updated_on = now() where id = @order",
                       "status", (int)status, "user", userId, "order", orderId);
            WriteHistory(connection, orderId, null, status, null, userId);
        }

        /// <summary>
        /// orderId is used only for the history row, which records both the order and the part.
        /// </summary>
        private static void SetPartStatus(NpgsqlConnection connection, long orderId, long partId, OrderStatus status, string comment, long userId)
        {
            Db.Execute(connection, "update brivavik_sales_order_part_header set last_status_id = @status, updated_by = @user, updated_on = now() where id = @part",
                       "status", (int)status, "user", userId, "part", partId);
            WriteHistory(connection, orderId, partId, status, comment, userId);
        }

        /// <summary>
        /// The order's status, locked for the transaction; null when there is no such order.
        /// </summary>
        private static OrderStatus? LockOrder(NpgsqlConnection connection, long orderId)
        {
            // The "for update" lock holds the row until the transaction ends, so two writers on
            // the same order run one after the other, and each sees the status the other left. A
            // missing order gives null, which fails every status check in this file.
            object status = Db.Scalar(connection, "select last_status_id from brivavik_sales_order_header where id = @order for update", "order", orderId);
            return status == null ? (OrderStatus?)null : (OrderStatus)(int)status;
        }

        /// <summary>
        /// The part's order and status, locked for the transaction; null when there is no such part.
        /// </summary>
        private static Tuple<long, OrderStatus> LockPart(NpgsqlConnection connection, long partId)
        {
            // This locks the part row the same way. The tuple carries the order id, which later
            // history rows and order updates need, and the part's current status.
            return Db.Query(connection, "select sales_order_id, last_status_id from brivavik_sales_order_part_header where id = @part for update",
                            r => Tuple.Create(r.GetInt64(0), (OrderStatus)r.GetInt32(1)), "part", partId).FirstOrDefault();
        }

        private static void InsertLines(NpgsqlConnection connection, long orderId, List<ReceiveOrderDetail> details)
        {
            // Remaining quantity starts out equal to the ordered quantity, and booking lowers it
            // from there.
            foreach (var detail in details)
                Db.Execute(connection, "insert into brivavik_sales_order_detail (sales_order_id, product_id, packing_size_id, ordered_quantity, remaining_quantity) values (@order, @product, @packing, @quantity, @quantity)",
                           "order", orderId, "product", detail.ProductID, "packing", detail.PackingSizeID, "quantity", detail.QuantityUnit);
        }

        private static bool IsValidOrder(int receivedTypeId, long? customerId, long? inventoryAsCnfId, List<ReceiveOrderDetail> details)
        {
            // A customer order must name a customer and no CNF inventory, and an INVENTORY_AS_CNF
            // order must name a CNF inventory and no customer. Any other received type is refused.
            bool party = receivedTypeId == (int)OrderReceiveType.CUSTOMER ? customerId.HasValue && !inventoryAsCnfId.HasValue
                       : receivedTypeId == (int)OrderReceiveType.INVENTORY_AS_CNF && inventoryAsCnfId.HasValue && !customerId.HasValue;
            // There must be at least one line, and every quantity must be positive; for example,
            // quantities 5 and 0 fail.
            return party && details != null && details.Count > 0 && details.All(r => r.QuantityUnit > 0);
        }

        /// <summary>
        /// A new order with the given status and its lines, numbered SO/financial year/serial; null when the
        /// party or the lines are wrong or no financial year holds the date.
        /// </summary>
        public static brivavik_sales_order_header Save(int receivedTypeId, long? customerId, long? inventoryAsCnfId, long inventoryId, DateTime orderDate, string transporterName, string deliveryInstruction, long? executiveId, OrderStatus status, long userId, List<ReceiveOrderDetail> details)
        {
            // A bad party or bad lines return null before any connection is opened.
            if (!IsValidOrder(receivedTypeId, customerId, inventoryAsCnfId, details))
                return null;

            // orderId is set inside the transaction and read after it commits.
            long orderId = 0;
            bool saved = InTransaction(connection =>
            {
                // Locking the financial year row makes concurrent saves for the same year wait
                // here, so the count below is taken one save at a time. If no year covers the
                // date, the transaction rolls back and Save returns null.
                var year = Db.Query(connection, "select id, name from evsaro_financial_year_master where @date between start_date and end_date for update",
                                    r => Tuple.Create(r.GetInt64(0), r.GetString(1)), "date", orderDate.Date).FirstOrDefault();
                if (year == null)
                    return false;

                // The serial is the year's order count plus one, padded to five digits. With a
                // year named N and 41 orders already in it, the order number is SO/N/00042.
                long serial = (long)Db.Scalar(connection, "select count(*) + 1 from brivavik_sales_order_header where financial_year_id = @year", "year", year.Item1);
                orderId = (long)Db.Scalar(connection,
                    "insert into brivavik_sales_order_header (order_no, order_date, received_type_id, customer_id, inventory_as_cnf_id, inventory_id, employee_id, " +
                    "transporter_name, delivery_instruction, last_status_id, financial_year_id, created_by) values (@no, @date, @type, @customer, @cnf, @inventory, " +
                    "@employee, @transporter, @instruction, @status, @year, @user) returning id",
                    "no", string.Format("SO/{0}/{1:00000}", year.Item2, serial), "date", orderDate, "type", receivedTypeId, "customer", customerId,
                    "cnf", inventoryAsCnfId, "inventory", inventoryId, "employee", executiveId, "transporter", transporterName,
                    "instruction", deliveryInstruction, "status", (int)status, "year", year.Item1, "user", userId);
                // The first history row records the status the order was created with, which the
                // caller chooses.
                WriteHistory(connection, orderId, null, status, null, userId);
                InsertLines(connection, orderId, details);
                return true;
            });
            // The saved order is read again on a new connection, together with its customer and
            // lines.
            return saved ? GetById(orderId) : null;
        }

        /// <summary>
        /// Changes an order still on hold or awaiting approval and replaces its lines; null otherwise.
        /// </summary>
        public static brivavik_sales_order_header SaveOrUpdate(long id, int receivedTypeId, long? customerId, long? inventoryAsCnfId, long inventoryId, DateTime orderDate, string transporterName, string deliveryInstruction, long? executiveId, List<ReceiveOrderDetail> details)
        {
            if (!IsValidOrder(receivedTypeId, customerId, inventoryAsCnfId, details))
                return null;

            bool saved = InTransaction(connection =>
            {
                // A missing order gives null and fails this check, as does any order already
                // approved or further along.
                OrderStatus? status = LockOrder(connection, id);
                if (status != OrderStatus.OnHold && status != OrderStatus.AwaitingApproval)
                    return false;

                // Status, order number and financial year stay as they were; only the fields named
                // here change.
                Db.Execute(connection,
                    "update brivavik_sales_order_header set received_type_id = @type, customer_id = @customer, inventory_as_cnf_id = @cnf, inventory_id = @inventory, " +
                    "order_date = @date, transporter_name = @transporter, delivery_instruction = @instruction, employee_id = @employee, updated_on = now() where id = @id",
                    "type", receivedTypeId, "customer", customerId, "cnf", inventoryAsCnfId, "inventory", inventoryId, "date", orderDate,
                    "transporter", transporterName, "instruction", deliveryInstruction, "employee", executiveId, "id", id);
                // Lines are replaced rather than merged, so remaining quantities reset to the new
                // ordered quantities. No parts can exist yet, because booking requires Approved.
                Db.Execute(connection, "delete from brivavik_sales_order_detail where sales_order_id = @id", "id", id);
                InsertLines(connection, id, details);
                return true;
            });
            return saved ? GetById(id) : null;
        }

        /// <summary>
        /// Approves (2), rejects (3) or cancels (14) an order on hold or awaiting approval; null otherwise.
        /// </summary>
        public static brivavik_sales_order_header ChanegeStatus(long orderId, int statusId, long userId)
        {
            // Any other number, including one that is not a status, returns null before the
            // database is touched.
            var status = (OrderStatus)statusId;
            if (status != OrderStatus.Approved && status != OrderStatus.Rejected && status != OrderStatus.Cancel)
                return null;

            bool saved = InTransaction(connection =>
            {
                OrderStatus? current = LockOrder(connection, orderId);
                // Approval, rejection and cancellation are possible only from the two waiting
                // states.
                if (current != OrderStatus.OnHold && current != OrderStatus.AwaitingApproval)
                    return false;

                SetOrderStatus(connection, orderId, status, userId);
                return true;
            });
            return saved ? GetById(orderId) : null;
        }

        /// <summary>
        /// Marks an approved order as having no stock; false for an order in any other status.
        /// </summary>
        public static bool SetNoStock(long orderId, long userId)
        {
            return InTransaction(connection =>
            {
                // Only an Approved order can be marked. The same lock makes a concurrent booking
                // of the order wait for this one.
                if (LockOrder(connection, orderId) != OrderStatus.Approved)
                    return false;

                SetOrderStatus(connection, orderId, OrderStatus.NoStock, userId);
                return true;
            });
        }

        /// <summary>
        /// Books the lines of an approved order as its next part, each between 0 and its remaining quantity;
        /// the order becomes Booked when nothing remains. Null when a rule is broken.
        /// </summary>
        public static brivavik_sales_order_part_header ConfirmBooking(long orderId, DateTime expectedDeliveryDate, long userId, List<PendingOrderDetail> details)
        {
            // Every booked line must be positive, and a null or empty list is refused.
            if (details == null || details.Count == 0 || details.Any(r => r.CurrentBookedQuantity <= 0))
                return null;

            long partId = 0;
            bool saved = InTransaction(connection =>
            {
                if (LockOrder(connection, orderId) != OrderStatus.Approved)
                    return false;

                // Part numbers continue from the order's highest one, so a declined or cancelled
                // part keeps its number: with parts 1 and 2, the next is 3.
                int partNo = (int)Db.Scalar(connection, "select coalesce(max(part_no), 0) + 1 from brivavik_sales_order_part_header where sales_order_id = @order", "order", orderId);
                // The part is inserted before its lines are checked. If a line fails below, the
                // insert rolls back with everything else.
                partId = (long)Db.Scalar(connection,
                    "insert into brivavik_sales_order_part_header (sales_order_id, part_no, expected_delivery_date, last_status_id, created_by) values (@order, @no, @date, @status, @user) returning id",
                    "order", orderId, "no", partNo, "date", expectedDeliveryDate.Date, "status", (int)OrderStatus.Booked, "user", userId);

                foreach (var detail in details)
                {
                    // The update lowers the remaining quantity only when enough is left, and it
                    // must touch exactly one line. For example, with 4 remaining, booking 6
                    // matches no row and the whole booking fails. An order with two lines for the
                    // same product and packing size also fails here.
                    int lines = Db.Execute(connection,
                        "update brivavik_sales_order_detail set remaining_quantity = remaining_quantity - @quantity where sales_order_id = @order " +
                        "and product_id = @product and packing_size_id = @packing and remaining_quantity >= @quantity",
                        "quantity", detail.CurrentBookedQuantity, "order", orderId, "product", detail.ProductID, "packing", detail.PackingSizeID);
                    if (lines != 1)
                        return false;

                    // booked_quantity keeps the amount booked, while quantity is the value that
                    // later billing lowers.
                    Db.Execute(connection, "insert into brivavik_sales_order_part_detail (part_id, product_id, packing_size_id, booked_quantity, quantity) values (@part, @product, @packing, @quantity, @quantity)",
                               "part", partId, "product", detail.ProductID, "packing", detail.PackingSizeID, "quantity", detail.CurrentBookedQuantity);
                }
                // The history records the part's creation as Booked. The order's own status
                // changes only when nothing remains.
                WriteHistory(connection, orderId, partId, OrderStatus.Booked, null, userId);

                // Example: ordering 10 and booking 6 leaves 4, and the order stays Approved.
                // Booking the last 4 makes the order Booked and drops it from the pending orders.
                if ((long)Db.Scalar(connection, "select count(*) from brivavik_sales_order_detail where sales_order_id = @order and remaining_quantity > 0", "order", orderId) == 0)
                    SetOrderStatus(connection, orderId, OrderStatus.Booked, userId);
                return true;
            });
            return saved ? GetPartById(partId) : null;
        }

        /// <summary>
        /// Gives quantities back to the order's lines, reopening a fully booked order for booking.
        /// </summary>
        private static void ReturnToOrder(NpgsqlConnection connection, long orderId, long productId, long packingSizeId, decimal quantity, long userId)
        {
            // Zero or negative amounts are ignored, so an unchanged quantity in UpdateQuantities
            // writes nothing.
            if (quantity <= 0)
                return;

            // Nothing caps the amount here; the callers return only what a part took.
            Db.Execute(connection, "update brivavik_sales_order_detail set remaining_quantity = remaining_quantity + @quantity where sales_order_id = @order and product_id = @product and packing_size_id = @packing",
                       "quantity", quantity, "order", orderId, "product", productId, "packing", packingSizeId);
            // An order that is Booked has quantity to book again, so it goes back to Approved and
            // reappears among the pending orders. Orders in any other status are left as they are.
            if (LockOrder(connection, orderId) == OrderStatus.Booked)
                SetOrderStatus(connection, orderId, OrderStatus.Approved, userId);
        }

        private static void ReturnPartToOrder(NpgsqlConnection connection, long orderId, long partId, long userId)
        {
            // Each line's current quantity is returned, and any earlier lowering has already given
            // back its difference. A part booked at 10 and lowered to 7 returns 3 at the lowering
            // and 7 here, 10 in all.
            var lines = Db.Query(connection, "select product_id, packing_size_id, quantity from brivavik_sales_order_part_detail where part_id = @part",
                                 r => Tuple.Create(r.GetInt64(0), r.GetInt64(1), r.GetDecimal(2)), "part", partId);
            foreach (var line in lines)
                ReturnToOrder(connection, orderId, line.Item1, line.Item2, line.Item3, userId);
        }

        /// <summary>
        /// A fully booked order whose parts are all closed becomes Delivered, or Cancel when none was delivered.
        /// </summary>
        private static void CloseOrderWhenDone(NpgsqlConnection connection, long orderId, long userId)
        {
            // Only a Booked order, which has nothing left to book, can close; an Approved order
            // still has quantity outstanding.
            if (LockOrder(connection, orderId) != OrderStatus.Booked)
                return;

            // The aggregate always yields one row, so First finds it. Parts that are Declined,
            // NoBilling or Cancel count in neither column.
            var counts = Db.Query(connection,
                "select count(*) filter (where last_status_id = any(@open)), count(*) filter (where last_status_id = @delivered) from brivavik_sales_order_part_header where sales_order_id = @order",
                r => Tuple.Create(r.GetInt64(0), r.GetInt64(1)), "open", OpenPartStatuses, "delivered", (int)OrderStatus.Delivered, "order", orderId).First();
            // Examples: two delivered parts and one cancelled part make the order Delivered; all
            // parts cancelled make it Cancel; any open part leaves it Booked.
            if (counts.Item1 == 0)
                SetOrderStatus(connection, orderId, counts.Item2 > 0 ? OrderStatus.Delivered : OrderStatus.Cancel, userId);
        }

        /// <summary>
        /// Schedules a booked part on the date; null when the part is not Booked or there is no date.
        /// </summary>
        public static brivavik_sales_order_part_header ConfirmScheduling(long partId, DateTime? scheduledDeliveryDate, long userId)
        {
            // Same checks as rescheduling, but with no reason recorded.
            return Schedule(partId, scheduledDeliveryDate, OrderStatus.Scheduled, null, userId);
        }

        /// <summary>
        /// Schedules a booked part on another date than expected, with the reason.
        /// </summary>
        public static brivavik_sales_order_part_header ConfirmRescheduling(long partId, DateTime? scheduledDeliveryDate, string comment, long userId)
        {
            // The reason goes into the status history. Rescheduling also starts only from Booked,
            // so a part that is already scheduled cannot be moved again here.
            return Schedule(partId, scheduledDeliveryDate, OrderStatus.Rescheduled, comment, userId);
        }

        private static brivavik_sales_order_part_header Schedule(long partId, DateTime? scheduledDeliveryDate, OrderStatus status, string comment, long userId)
        {
            // A missing date returns null without opening a transaction.
            if (!scheduledDeliveryDate.HasValue)
                return null;

            bool saved = InTransaction(connection =>
            {
                var part = LockPart(connection, partId);
                if (part == null || part.Item2 != OrderStatus.Booked)
                    return false;

                // Only the date part of the scheduled delivery date is kept.
                Db.Execute(connection, "update brivavik_sales_order_part_header set scheduled_delivery_date = @date where id = @part",
                           "date", scheduledDeliveryDate.Value.Date, "part", partId);
                // The status change is written after the date, inside the same transaction.
                SetPartStatus(connection, part.Item1, partId, status, comment, userId);
                return true;
            });
            return saved ? GetPartById(partId) : null;
        }

        /// <summary>
        /// Declines a booked part: Declined (9) gives its quantities back to the order for booking again,
        /// Cancel (14) drops them. False for any other status or a part not Booked.
        /// </summary>
        public static bool DeclineScheduling(long partId, int statusId, string comment, long userId)
        {
            // The number is cast without any range check; only Declined and Cancel pass.
            var status = (OrderStatus)statusId;
            if (status != OrderStatus.Declined && status != OrderStatus.Cancel)
                return false;

            return InTransaction(connection =>
            {
                var part = LockPart(connection, partId);
                if (part == null || part.Item2 != OrderStatus.Booked)
                    return false;

                SetPartStatus(connection, part.Item1, partId, status, comment, userId);
                // Declined puts the quantities back and reopens a Booked order. Cancel keeps them
                // out and may close the order if this was its last open part.
                if (status == OrderStatus.Declined)
                    ReturnPartToOrder(connection, part.Item1, partId, userId);
                else
                    CloseOrderWhenDone(connection, part.Item1, userId);
                return true;
            });
        }

        /// <summary>
        /// Lowers the quantities of a scheduled part's lines (never raises them); what is taken off goes back
        /// to the order. False when the part is not scheduled or a quantity is out of range.
        /// </summary>
        private static bool UpdateQuantities(NpgsqlConnection connection, long orderId, long partId, List<BillOrderDetail> details, long userId)
        {
            // The lines are read once before the loop, and each detail matches the first line with
            // its product and packing size.
            var lines = Db.Query(connection, "select id, product_id, packing_size_id, quantity from brivavik_sales_order_part_detail where part_id = @part",
                                 r => Tuple.Create(r.GetInt64(0), r.GetInt64(1), r.GetInt64(2), r.GetDecimal(3)), "part", partId);
            // A null list changes nothing and succeeds.
            foreach (var detail in details ?? new List<BillOrderDetail>())
            {
                var line = lines.FirstOrDefault(r => r.Item2 == detail.ProductID && r.Item3 == detail.PackingSizeID);
                // DeliverableQuantity must lie between 0 and the line's current quantity, so
                // quantities can only go down: a line at 10 accepts 0 to 10. A detail for a
                // product that is not on the part fails and rolls back any lines already changed.
                if (line == null || detail.DeliverableQuantity < 0 || detail.DeliverableQuantity > line.Item4)
                    return false;

                Db.Execute(connection, "update brivavik_sales_order_part_detail set quantity = @quantity where id = @id", "quantity", detail.DeliverableQuantity, "id", line.Item1);
                // Example: lowering a line from 10 to 7 sets quantity to 7 and gives 3 back to the
                // order line.
                ReturnToOrder(connection, orderId, line.Item2, line.Item3, line.Item4 - detail.DeliverableQuantity, userId);
            }
            return true;
        }

        private static Tuple<long, OrderStatus> LockScheduledPart(NpgsqlConnection connection, long partId)
        {
            var part = LockPart(connection, partId);
            // Both scheduled statuses qualify; any other status, or a missing part, gives null.
            return part != null && ScheduledPartStatuses.Contains((int)part.Item2) ? part : null;
        }

        /// <summary>
        /// Lowers the quantities of a scheduled part without billing it, and the part stays in its
        /// scheduled status.
        /// </summary>
        public static bool SaveUpdatedQuantity(long partId, List<BillOrderDetail> details, long userId)
        {
            return InTransaction(connection =>
            {
                var part = LockScheduledPart(connection, partId);
                return part != null && UpdateQuantities(connection, part.Item1, partId, details, userId);
            });
        }

        /// <summary>
        /// Bills a scheduled part with the bill number and the (lowered) quantities.
        /// </summary>
        public static bool ConfirmBilling(long partId, string billNo, long userId, List<BillOrderDetail> details)
        {
            return InTransaction(connection =>
            {
                var part = LockScheduledPart(connection, partId);
                // Quantities are settled first, so a bad quantity fails before the bill number is
                // written.
                if (part == null || !UpdateQuantities(connection, part.Item1, partId, details, userId))
                    return false;

                // billNo is stored exactly as given.
                Db.Execute(connection, "update brivavik_sales_order_part_header set bill_no = @bill where id = @part", "bill", billNo, "part", partId);
                SetPartStatus(connection, part.Item1, partId, OrderStatus.Billed, null, userId);
                return true;
            });
        }

        /// <summary>
        /// A scheduled part that will not be billed: its quantities go back to the order.
        /// </summary>
        public static bool NoBilling(long partId, long userId)
        {
            return InTransaction(connection =>
            {
                var part = LockScheduledPart(connection, partId);
                if (part == null)
                    return false;

                // The part's lines keep their quantities on record, while the same amounts are
                // added back to the order's lines.
                SetPartStatus(connection, part.Item1, partId, OrderStatus.NoBilling, null, userId);
                ReturnPartToOrder(connection, part.Item1, partId, userId);
                return true;
            });
        }

        /// <summary>
        /// Marks a billed part delivered, keeping the challan's path; the order is Delivered once all of it is.
        /// Null when the part is not Billed.
        /// </summary>
        public static brivavik_sales_order_part_header Delivered(long partId, long userId, string deliveryChallanPath)
        {
            bool saved = InTransaction(connection =>
            {
                var part = LockPart(connection, partId);
                // Only a Billed part can be delivered; a missing part or any other status returns
                // null.
                if (part == null || part.Item2 != OrderStatus.Billed)
                    return false;

                // GetPendingOrderDetails compares delivered_on with the latest stock count to
                // decide whether this part's quantity still lowers availability.
                Db.Execute(connection, "update brivavik_sales_order_part_header set delivery_challan_path = @path, delivered_on = now() where id = @part", "path", deliveryChallanPath, "part", partId);
                SetPartStatus(connection, part.Item1, partId, OrderStatus.Delivered, null, userId);
                // This runs after the part is marked Delivered, so the part counts as delivered
                // when the order's closing is decided.
                CloseOrderWhenDone(connection, part.Item1, userId);
                return true;
            });
            return saved ? GetPartById(partId) : null;
        }

        #endregion
    }
}
