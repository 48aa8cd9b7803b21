/*
 * Builds report rows by running PostgreSQL queries through Db.Query and mapping each reader row,
 * by column position, into a result object. The queries are put together from the shared SQL
 * fragments above: PartLines and OrderLines supply the joins, PendingQuantity works out a line's
 * undelivered quantity, and PendingLines feeds the three dashboard queries. Ids turns the '|'
 * lists into long arrays that are bound to "= any(...)" tests, and Status turns a status column
 * into its OrderStatus name. The methods share no mutable state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using SS.ServerData;
using SS.Utils;

namespace SS.Services
{
    /// <summary>
    /// The rows of the reports. Id lists come joined with '|' ("12|15"); an empty list selects nothing.
    /// Dates are compared by day, both ends included.
    /// </summary>
    public static class brivaVikReportingService
    {
        // Part statuses that end a part: declined, no billing, delivered, cancel.
        private const string ClosedPart = "(9, 11, 13, 14)";

        // One row per product line of a part, with its order, customer (or CNF inventory) and product.
        private const string PartLines = @"
from brivavik_sales_order_part_header p
join brivavik_sales_order_header h on h.id = p.sales_order_id
join brivavik_sales_order_part_detail pd on pd.part_id = p.id
join evsaro_product_master pr on pr.id = pd.product_id
join evsaro_packingsize_master ps on ps.id = pd.packing_size_id
left join evsaro_customer_master c on c.id = h.customer_id
left join evsaro_inventory_master cnf on cnf.id = h.inventory_as_cnf_id ";

        // One row per order line, as PartLines.
        private const string OrderLines = @"
from brivavik_sales_order_header h
join brivavik_sales_order_detail d on d.sales_order_id = h.id
join evsaro_product_master pr on pr.id = d.product_id
join evsaro_packingsize_master ps on ps.id = d.packing_size_id
left join evsaro_customer_master c on c.id = h.customer_id
left join evsaro_inventory_master cnf on cnf.id = h.inventory_as_cnf_id ";

        // The quantity of an order line still to deliver: what is not booked, and what open parts hold.
        private const string PendingQuantity = @"d.remaining_quantity + coalesce((select sum(x.quantity)
  from brivavik_sales_order_part_header xp join brivavik_sales_order_part_detail x on x.part_id = xp.id
  where xp.sales_order_id = h.id and x.product_id = d.product_id and x.packing_size_id = d.packing_size_id
    and xp.last_status_id not in " + ClosedPart + "), 0)";

        // Lines of the inventory's orders of the date range that are not rejected, delivered or cancelled.
        private const string PendingLines = @"with lines as (
select h.id, h.order_date, h.last_status_id, pr.name as product, ps.packing_size, " + PendingQuantity + @" as pending
" + OrderLines + @"
where h.inventory_id = @inventory and h.order_date::date between @start::date and @end::date
  and h.last_status_id not in (3, 13, 14)),
orders as (select id, min(order_date) as order_date, min(last_status_id) as last_status_id, sum(pending) as pending
  from lines group by id having sum(pending) > 0) ";

        /// <summary>
        /// Parses a '|' list into ids; "12||15" gives [12, 15] because empty pieces are dropped,
        /// and a null or empty string gives an empty array.
        /// </summary>
        private static long[] Ids(string ids)
        {
            // long.Parse accepts surrounding spaces (" 15" is 15), but throws FormatException on a
            // piece such as "a" and OverflowException on one beyond the long range, so one bad id
            // fails the whole report call.
            return (ids ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();
        }

        /// <summary>
        /// Reads the integer status id at the given column and returns what
        /// Enumerator&lt;OrderStatus&gt;.Name gives for it; every report's Status field goes
        /// through here.
        /// </summary>
        private static string Status(NpgsqlDataReader r, int ordinal)
        {
            // GetInt32 throws if the column is SQL null, so the status columns read here must be
            // filled.
            return Enumerator<OrderStatus>.Name(r.GetInt32(ordinal));
        }

        public static List<brivavik_usp_deliverable_part_orders_Result> GetDeliverableOrders(string orderPartIds)
        {
            // One row per product line of each listed part, ordered by order number, part number
            // and product. The customer name falls back to the CNF inventory's name because an
            // order is joined to either one; both joins are left joins, so a line keeps its row
            // even when neither matches.
            return Db.Query("select h.order_no, p.part_no, h.order_date, coalesce(c.name, cnf.name), h.transporter_name, pr.name, ps.packing_size, pd.quantity, p.bill_no"
                            + PartLines + "where p.id = any(@parts) order by h.order_no, p.part_no, pr.name",
                            r => new brivavik_usp_deliverable_part_orders_Result
                            {
                                OrderNo = r.GetString(0), PartNo = r.GetInt32(1), OrderDate = r.GetDateTime(2), CustomerName = r.Text(3),
                                TransporterName = r.Text(4), ProductName = r.GetString(5), PackingSize = r.GetString(6), Quantity = r.GetDecimal(7), BillNo = r.Text(8)
                            },
                            "parts", Ids(orderPartIds));
        }

        public static List<brivavik_usp_delivery_order_Result> GetDeliveryOrder(long inventoryId, string orderNo, bool isCheckOrderDate, DateTime? orderStartDate, DateTime? orderEndDate, DateTime? deliveryStartDate, DateTime? deliveryEndDate)
        {
            // The order number is matched case-insensitively as a substring: a null or empty
            // orderNo becomes '%%', which matches every order, and any '%' or '_' typed in orderNo
            // works as a wildcard. When isCheckOrderDate is false, "not @checkOrderDate" is true
            // and the order-date range is ignored. The delivery-date range is applied in every
            // case, on the scheduled date or, when that is unset, the expected date. "order by 8"
            // sorts on that eighth column, the delivery date.
            return Db.Query("select h.order_no, p.part_no, h.order_date, coalesce(c.name, cnf.name), pr.name, ps.packing_size, pd.quantity, coalesce(p.scheduled_delivery_date, p.expected_delivery_date), p.bill_no, p.last_status_id"
                            + PartLines + @"where h.inventory_id = @inventory and h.order_no ilike '%' || @orderNo || '%'
  and (not @checkOrderDate or h.order_date::date between @orderStart::date and @orderEnd::date)
  and coalesce(p.scheduled_delivery_date, p.expected_delivery_date) between @deliveryStart::date and @deliveryEnd::date
order by 8, h.order_no, p.part_no, pr.name",
                            r => new brivavik_usp_delivery_order_Result
                            {
                                OrderNo = r.GetString(0), PartNo = r.GetInt32(1), OrderDate = r.GetDateTime(2), CustomerName = r.Text(3), ProductName = r.GetString(4),
                                PackingSize = r.GetString(5), Quantity = r.GetDecimal(6), DeliveryDate = r.GetDateTime(7), BillNo = r.Text(8), Status = Status(r, 9)
                            },
                            "inventory", inventoryId, "orderNo", orderNo ?? "", "checkOrderDate", isCheckOrderDate, "orderStart", orderStartDate, "orderEnd", orderEndDate,
                            "deliveryStart", deliveryStartDate, "deliveryEnd", deliveryEndDate);
        }

        /// <summary>The parts not yet delivered (nor closed) whose delivery date falls in the range.</summary>
        public static List<brivavik_usp_delivery_plan_Result> GetDeliveryPlan(long inventoryId, DateTime? startDate, DateTime? endDate)
        {
            // Rows are sorted on column 1, the scheduled date or else the expected date, so the
            // plan reads day by day.
            return Db.Query("select coalesce(p.scheduled_delivery_date, p.expected_delivery_date), h.order_no, p.part_no, coalesce(c.name, cnf.name), pr.name, ps.packing_size, pd.quantity, p.last_status_id"
                            + PartLines + @"where h.inventory_id = @inventory and p.last_status_id not in " + ClosedPart + @"
  and coalesce(p.scheduled_delivery_date, p.expected_delivery_date) between @start::date and @end::date
order by 1, h.order_no, p.part_no, pr.name",
                            r => new brivavik_usp_delivery_plan_Result
                            {
                                DeliveryDate = r.GetDateTime(0), OrderNo = r.GetString(1), PartNo = r.GetInt32(2), CustomerName = r.Text(3), ProductName = r.GetString(4),
                                PackingSize = r.GetString(5), Quantity = r.GetDecimal(6), Status = Status(r, 7)
                            },
                            "inventory", inventoryId, "start", startDate, "end", endDate);
        }

        /// <summary>The parts delivered in the range, with the days from the order's receipt.</summary>
        public static List<brivavik_usp_order_dispatch_to_receipt_Result> GetOrderDispatchToReceipt(long inventoryId, DateTime? startDate, DateTime? endDate, long? categoryId)
        {
            // The subquery takes each part's latest status-13 history entry (max created_on), so a
            // part that reached 13 more than once counts its last time, and a part with no such
            // entry drops out of the inner join. Days subtracts the two dates, which PostgreSQL
            // returns in whole days: ordered 2 March and dispatched 9 March at 18:00 gives 7. A
            // null categoryId selects every category; the ::bigint cast gives the null parameter a
            // type. Products with no matching category row are dropped by the inner join.
            return Db.Query(@"select h.order_no, h.order_date, p.part_no, coalesce(c.name, cnf.name), pc.name, pr.name, ps.packing_size, pd.quantity, s.dispatched, s.dispatched::date - h.order_date::date"
                            + PartLines + @"join evsaro_product_category_master pc on pc.id = pr.category_id
join (select part_id, max(created_on) as dispatched from brivavik_sales_order_status_history where status_id = 13 group by part_id) s on s.part_id = p.id
where h.inventory_id = @inventory and p.last_status_id = 13 and s.dispatched::date between @start::date and @end::date
  and (@category::bigint is null or pr.category_id = @category)
order by s.dispatched, h.order_no, p.part_no, pr.name",
                            r => new brivavik_usp_order_dispatch_to_receipt_Result
                            {
                                OrderNo = r.GetString(0), OrderDate = r.GetDateTime(1), PartNo = r.GetInt32(2), CustomerName = r.Text(3), CategoryName = r.GetString(4),
                                ProductName = r.GetString(5), PackingSize = r.GetString(6), Quantity = r.GetDecimal(7), DispatchDate = r.GetDateTime(8), Days = r.GetInt32(9)
                            },
                            "inventory", inventoryId, "start", startDate, "end", endDate, "category", categoryId);
        }

        /// <summary>
        /// Each order of the range (its lines) and each of its parts, of the chosen kind (-1 all, 0 the
        /// customers, 1 the CNF inventories, 2 orders holding the products) and status (0 all, 15 pending), whose number holds orderNo.
        /// </summary>
        public static List<brivavik_usp_order_history_detail_Result> GetOrderHistoryDetail(DateTime? startDate, DateTime? endDate, int receiveTypeId, int statusId, string customerIds, string cnfIds, string productIds, long? inventoryId, string orderNo)
        {
            // CTE o picks the inventory's orders in the range whose number holds the trimmed
            // orderNo and whose kind matches; a receiveTypeId outside -1 to 2 selects nothing.
            // rows then adds one row per order, with part_no 0 and the order's id and ordered
            // quantities, and one row per part, with the part's id. products reads like "Name 1L x
            // 5, Other 5L x 2" in product-name order. That id and part_no pair is what
            // GetOrderStatusHistoryDetail expects. Status 15 keeps rows whose status is none of 3,
            // 9, 11, 13 or 14. Orders or parts without detail lines produce no row.
            return Db.Query(@"with o as (
  select h.* from brivavik_sales_order_header h
  where h.order_date::date between @start::date and @end::date and h.inventory_id = @inventory and h.order_no ilike '%' || @orderNo || '%'
    and (@receiveType = -1 or (@receiveType = 0 and h.customer_id = any(@customers)) or (@receiveType = 1 and h.inventory_as_cnf_id = any(@cnfs))
      or (@receiveType = 2 and exists (select 1 from brivavik_sales_order_detail d where d.sales_order_id = h.id and d.product_id = any(@products))))),
rows as (
  select o.id as order_id, o.id, 0 as part_no, o.last_status_id, string_agg(pr.name || ' ' || ps.packing_size || ' x ' || d.ordered_quantity, ', ' order by pr.name) as products, sum(d.ordered_quantity) as quantity
  from o join brivavik_sales_order_detail d on d.sales_order_id = o.id
  join evsaro_product_master pr on pr.id = d.product_id join evsaro_packingsize_master ps on ps.id = d.packing_size_id
  group by o.id, o.last_status_id
  union all
  select o.id, p.id, p.part_no, p.last_status_id, string_agg(pr.name || ' ' || ps.packing_size || ' x ' || pd.quantity, ', ' order by pr.name), sum(pd.quantity)
  from o join brivavik_sales_order_part_header p on p.sales_order_id = o.id join brivavik_sales_order_part_detail pd on pd.part_id = p.id
  join evsaro_product_master pr on pr.id = pd.product_id join evsaro_packingsize_master ps on ps.id = pd.packing_size_id
  group by p.id, p.part_no, p.last_status_id, o.id)
select r.id, r.part_no, o.order_no, o.order_date, coalesce(c.name, cnf.name), r.products, r.quantity, r.last_status_id
from rows r join o on o.id = r.order_id
left join evsaro_customer_master c on c.id = o.customer_id
left join evsaro_inventory_master cnf on cnf.id = o.inventory_as_cnf_id
where @status = 0 or r.last_status_id = @status or (@status = 15 and r.last_status_id not in (3, 9, 11, 13, 14))
order by o.order_date, o.order_no, r.part_no",
                            r => new brivavik_usp_order_history_detail_Result
                            {
                                OrderOrPartId = r.GetInt64(0), PartOrderNo = r.GetInt32(1), OrderNo = r.GetString(2), OrderDate = r.GetDateTime(3), CustomerName = r.Text(4),
                                ProductDetail = r.GetString(5), Quantity = r.GetDecimal(6), Status = Status(r, 7)
                            },
                            "start", startDate, "end", endDate, "inventory", inventoryId, "receiveType", receiveTypeId, "status", statusId,
                            "customers", Ids(customerIds), "cnfs", Ids(cnfIds), "products", Ids(productIds), "orderNo", (orderNo ?? "").Trim());
        }

        /// <summary>The statuses an order took (partOrderNo 0, orderOrPartId the order) or a part took.</summary>
        public static List<brivavik_usp_order_status_history_detail_Result> GetOrderStatusHistoryDetail(long orderOrPartId, int partOrderNo)
        {
            // Only whether partOrderNo is 0 matters: 0 reads the order's own entries (part_id
            // null) by order id, and any other value reads the part's entries by part id. s.id
            // breaks ties between entries with the same created_on. The employee join is a left
            // join, so an entry whose created_by matches no employee is still listed.
            return Db.Query(@"select s.created_on, s.status_id, e.name, s.comment
from brivavik_sales_order_status_history s left join evsaro_employee_master e on e.id = s.created_by
where (@partNo = 0 and s.sales_order_id = @id and s.part_id is null) or (@partNo <> 0 and s.part_id = @id)
order by s.created_on, s.id",
                            r => new brivavik_usp_order_status_history_detail_Result { StatusDate = r.GetDateTime(0), Status = Status(r, 1), ChangedBy = r.Text(2), Comment = r.Text(3) },
                            "id", orderOrPartId, "partNo", partOrderNo);
        }

        /// <summary>The customers' orders of the range by customer and product, with what of them was delivered.</summary>
        public static List<brivavik_usp_order_history_summary_Result> GetOrderHistorySummary(DateTime? startDate, DateTime? endDate, int statusId, string customerIds, string productIds)
        {
            // Only customer orders count, because "customer_id = any(@customers)" fails for CNF
            // orders, whose customer_id is null. Delivered sums, line by line, what the order's
            // status-13 parts hold of the same product and size; the outer coalesce turns a group
            // with none into 0. For example, 1L lines of 10 and 5 in two orders, with 4 delivered
            // from the first, give Orders 2, Ordered 15 and Delivered 4. Status 15 filters on the
            // order's status, excluding 3, 13 and 14.
            return Db.Query(@"select c.name, pr.name, ps.packing_size, count(distinct h.id)::int, sum(d.ordered_quantity),
  coalesce(sum((select sum(x.quantity) from brivavik_sales_order_part_header xp join brivavik_sales_order_part_detail x on x.part_id = xp.id
    where xp.sales_order_id = h.id and x.product_id = d.product_id and x.packing_size_id = d.packing_size_id and xp.last_status_id = 13)), 0)"
                            + OrderLines + @"where h.order_date::date between @start::date and @end::date
  and h.customer_id = any(@customers) and d.product_id = any(@products)
  and (@status = 0 or h.last_status_id = @status or (@status = 15 and h.last_status_id not in (3, 13, 14)))
group by c.name, pr.name, ps.packing_size order by c.name, pr.name, ps.packing_size",
                            r => new brivavik_usp_order_history_summary_Result
                            {
                                CustomerName = r.GetString(0), ProductName = r.GetString(1), PackingSize = r.GetString(2), Orders = r.GetInt32(3),
                                OrderedQuantity = r.GetDecimal(4), DeliveredQuantity = r.GetDecimal(5)
                            },
                            "start", startDate, "end", endDate, "status", statusId, "customers", Ids(customerIds), "products", Ids(productIds));
        }

        /// <summary>
        /// The order lines received in the range; a line is CANCEL (or REJECTED) with its order, DELIVERED
        /// when nothing of it is left to book and every part holding it is closed, one delivered, else PENDING.
        /// </summary>
        public static List<brivavik_usp_order_received_detail_Result> GetOrderReceivedDetail(long inventoryId, DateTime? startDate, DateTime? endDate, long? categoryId, int? statusId)
        {
            // The status is worked out per line inside the subquery so that the outer filter can
            // test the alias; a null statusId keeps every line. Example: a line of 10 with nothing
            // left to book, one status-13 part of 6 and one declined part of 4 has a pending
            // quantity of 0 and a delivered part, so it is 13. With 2 still to book it stays 15,
            // and so does a line where every part is closed but none delivered.
            return Db.Query(@"select * from (select h.order_no, h.order_date, coalesce(c.name, cnf.name), pc.name as category, pr.name as product, ps.packing_size, d.ordered_quantity,
  case when h.last_status_id in (3, 14) then h.last_status_id
       when " + PendingQuantity + @" = 0 and exists (select 1 from brivavik_sales_order_part_header xp join brivavik_sales_order_part_detail x on x.part_id = xp.id
         where xp.sales_order_id = h.id and x.product_id = d.product_id and x.packing_size_id = d.packing_size_id and xp.last_status_id = 13) then 13
       else 15 end as status" + OrderLines + @"join evsaro_product_category_master pc on pc.id = pr.category_id
where h.inventory_id = @inventory and h.order_date::date between @start::date and @end::date
  and (@category::bigint is null or pr.category_id = @category)) l
where @status::int is null or l.status = @status
order by l.order_date, l.order_no, l.product",
                            r => new brivavik_usp_order_received_detail_Result
                            {
                                OrderNo = r.GetString(0), OrderDate = r.GetDateTime(1), CustomerName = r.Text(2), CategoryName = r.GetString(3), ProductName = r.GetString(4),
                                PackingSize = r.GetString(5), OrderedQuantity = r.GetDecimal(6), Status = Status(r, 7)
                            },
                            "inventory", inventoryId, "start", startDate, "end", endDate, "category", categoryId, "status", statusId);
        }

        /// <summary>The pending orders of the range by their status, with the quantity still to deliver.</summary>
        public static List<brivavik_usp_pending_order_dashboard_by_status_Result> GetDashboardOrderStatusSummary(long inventoryId, DateTime? startDate, DateTime? endDate)
        {
            // In PendingLines, orders sums pending over an order's lines and keeps orders with
            // more than 0 left. min(order_date) and min(last_status_id) only return the header's
            // value, as every line of an order repeats it. Each order is counted once, under its
            // status.
            return Db.Query(PendingLines + "select last_status_id, count(*)::int, sum(pending) from orders group by last_status_id order by last_status_id",
                            r => new brivavik_usp_pending_order_dashboard_by_status_Result { Status = Status(r, 0), Orders = r.GetInt32(1), Quantity = r.GetDecimal(2) },
                            "inventory", inventoryId, "start", startDate, "end", endDate);
        }

        /// <summary>The pending orders of the range by their age in days.</summary>
        public static List<brivavik_usp_pending_order_dashboard_by_ageing_Result> GetDashboardPendingOrdersAgeing(long inventoryId, DateTime? startDate, DateTime? endDate)
        {
            // The days since the order date pick a band: up to 7 gives 1, 8 to 15 gives 2, 16 to
            // 30 gives 3, and more gives 4. An order of 10 days ago is band 2, and PostgreSQL
            // arrays start at 1, so it reads '8-15 days'. A band with no orders returns no row,
            // and a future order date has negative days and falls in band 1.
            return Db.Query(PendingLines + @", aged as (select case when current_date - order_date::date <= 7 then 1 when current_date - order_date::date <= 15 then 2
  when current_date - order_date::date <= 30 then 3 else 4 end as band, pending from orders)
select (array['0-7 days', '8-15 days', '16-30 days', 'Above 30 days'])[band], count(*)::int, sum(pending) from aged group by band order by band",
                            r => new brivavik_usp_pending_order_dashboard_by_ageing_Result { Ageing = r.GetString(0), Orders = r.GetInt32(1), Quantity = r.GetDecimal(2) },
                            "inventory", inventoryId, "start", startDate, "end", endDate);
        }

        /// <summary>The quantity still to deliver by product, over the pending orders of the range.</summary>
        public static List<brivavik_usp_pending_order_dashboard_by_pending_products_Result> GetDashboardPendingProducts(long inventoryId, DateTime? startDate, DateTime? endDate)
        {
            // Sums the lines directly rather than the orders, so each product and size total
            // covers every pending line of the range, and totals of 0 are dropped.
            return Db.Query(PendingLines + "select product, packing_size, sum(pending) from lines group by product, packing_size having sum(pending) > 0 order by product, packing_size",
                            r => new brivavik_usp_pending_order_dashboard_by_pending_products_Result { ProductName = r.GetString(0), PackingSize = r.GetString(1), PendingQuantity = r.GetDecimal(2) },
                            "inventory", inventoryId, "start", startDate, "end", endDate);
        }

        /// <summary>Every order line of the range, of every inventory.</summary>
        public static List<brivavik_usp_orders_for_evsaro_flow_Result> GetOrdersForEvsaroFlow(DateTime? startDate, DateTime? endDate)
        {
            // Has no inventory filter, and each line's Status is its order's status.
            return Db.Query("select h.order_no, h.order_date, coalesce(c.name, cnf.name), pr.name, ps.packing_size, d.ordered_quantity, h.last_status_id"
                            + OrderLines + "where h.order_date::date between @start::date and @end::date order by h.order_date, h.order_no, pr.name",
                            r => new brivavik_usp_orders_for_evsaro_flow_Result
                            {
                                Order_No = r.GetString(0), Date_OR_Time_Placed = r.GetDateTime(1), Customer_Name = r.Text(2), Product_Name = r.GetString(3),
                                Packing_Size = r.GetString(4), Quantity = r.GetDecimal(5), Status = Status(r, 6)
                            },
                            "start", startDate, "end", endDate);
        }

        /// <summary>
        /// The customers' orders of the range for the products, by the order's sales representative,
        /// customer and product, and by packing size when asked.
        /// </summary>
        public static List<brivavik_usp_srwise_order_breakdown_Result> GetSRwiseOrderBreakdown(DateTime? startDate, DateTime? endDate, bool showPackingSize, string customerIds, string productIds)
        {
            // When showPackingSize is false, the CASE yields null for every row, so grouping on
            // column 4 puts all sizes of a product into one row with a null PackingSize. Orders
            // with no matching sales representative are grouped under a null name through the left
            // join. Orders counts distinct orders: two orders of product A, one of 1L and one of
            // 5L, give one row with Orders 2 when sizes are merged, or two rows with Orders 1 each
            // when shown.
            return Db.Query(@"select e.name, c.name, pr.name, case when @packing then ps.packing_size end, count(distinct h.id)::int, sum(d.ordered_quantity)"
                            + OrderLines + @"left join evsaro_employee_master e on e.id = h.employee_id
where h.order_date::date between @start::date and @end::date and h.customer_id = any(@customers) and d.product_id = any(@products)
group by 1, 2, 3, 4 order by 1, 2, 3, 4",
                            r => new brivavik_usp_srwise_order_breakdown_Result
                            {
                                SalesRepresentative = r.Text(0), CustomerName = r.GetString(1), ProductName = r.GetString(2), PackingSize = r.Text(3),
                                Orders = r.GetInt32(4), Quantity = r.GetDecimal(5)
                            },
                            "start", startDate, "end", endDate, "packing", showPackingSize, "customers", Ids(customerIds), "products", Ids(productIds));
        }
    }
}
