using System;
using System.Collections.Generic;
using SS.ServerData;

namespace SS.ServerData
{
    /// <summary>
    /// A row of a stock sheet: the product and packing size by name, and the quantity in stock.
    /// </summary>
    public class StockSheetRow
    {
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal Quantity { get; set; }
    }

    public class CustomerAllotment
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal AllotedQuantity { get; set; }
        public DateTime AllotmentDate { get; set; }
    }

    public class brivavik_usp_daily_stock_position_Result
    {
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public DateTime StockDate { get; set; }
        public decimal StockQuantity { get; set; }
        public decimal BookedQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
    }

    public class brivavik_usp_on_hold_customers_Result
    {
        public string CustomerName { get; set; }
        public string MobileNo { get; set; }
        public string LastOnHoldReason { get; set; }
    }

    public class brivavik_usp_on_hold_customers_history_Result
    {
        public string OrderNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public DateTime OnHoldOn { get; set; }
        public string Comment { get; set; }
    }
}

namespace SS.Services
{
    /// <summary>
    /// The stock counted at an inventory (brivavik_inventory_stock) and the quantities allotted to
    /// customers (brivavik_customer_allotment), with the stock and on-hold reports.
    /// </summary>
    public static class StockService
    {
        /// <summary>
        /// Saves the sheet's rows as the stock of the inventory on the date; a row whose product
        /// and packing size match no master is left out. Returns the number of rows saved.
        /// </summary>
        public static int SaveStock(long inventoryId, DateTime stockDate, List<StockSheetRow> rows, long userId)
        {
            int saved = 0;
            using (var connection = Db.Open())
            using (var transaction = connection.BeginTransaction())
            {
                foreach (StockSheetRow row in rows)
                {
                    saved += Db.Execute(connection,
                        "insert into brivavik_inventory_stock (inventory_id, product_id, packing_size_id, stock_date, quantity, created_by) " +
                        "select @inventory, p.id, s.id, @date, @quantity, @user from evsaro_product_master p " +
                        "join evsaro_packingsize_master s on s.product_id = p.id " +
                        "where lower(p.name) = lower(@product) and lower(s.packing_size) = lower(@packing) " +
                        "on conflict (inventory_id, product_id, packing_size_id, stock_date) " +
                        "do update set quantity = excluded.quantity, created_by = excluded.created_by, created_on = now()",
                        "inventory", inventoryId, "date", stockDate.Date, "quantity", row.Quantity, "user", userId,
                        "product", row.ProductName, "packing", row.PackingSize);
                }
                transaction.Commit();
            }
            return saved;
        }

        /// <summary>
        /// The customer's allotment in force today per product and packing size.
        /// </summary>
        public static List<CustomerAllotment> GetAllotments(long customerId)
        {
            return Db.Query(
                "select * from (select distinct on (a.product_id, a.packing_size_id) a.product_id, p.name, a.packing_size_id, s.packing_size, a.alloted_quantity, a.allotment_date " +
                "from brivavik_customer_allotment a join evsaro_product_master p on p.id = a.product_id " +
                "join evsaro_packingsize_master s on s.id = a.packing_size_id " +
                "where a.customer_id = @customer and a.allotment_date <= current_date " +
                "order by a.product_id, a.packing_size_id, a.allotment_date desc) t order by name, packing_size",
                r => new CustomerAllotment
                {
                    ProductID = r.GetInt64(0), ProductName = r.GetString(1), PackingSizeID = r.GetInt64(2), PackingSize = r.GetString(3),
                    AllotedQuantity = r.GetDecimal(4), AllotmentDate = r.GetDateTime(5)
                },
                "customer", customerId);
        }

        /// <summary>
        /// Allots the quantity to the customer from today on.
        /// </summary>
        public static void SaveAllotment(long customerId, long productId, long packingSizeId, decimal quantity, long userId)
        {
            using (var connection = Db.Open())
            {
                Db.Execute(connection,
                    "insert into brivavik_customer_allotment (customer_id, product_id, packing_size_id, allotment_date, alloted_quantity, created_by) " +
                    "values (@customer, @product, @packing, current_date, @quantity, @user) " +
                    "on conflict (customer_id, product_id, packing_size_id, allotment_date) " +
                    "do update set alloted_quantity = excluded.alloted_quantity, created_by = excluded.created_by, created_on = now()",
                    "customer", customerId, "product", productId, "packing", packingSizeId, "quantity", quantity, "user", userId);
            }
        }

        /// <summary>
        /// Per product and packing size: the latest stock counted at the inventory on or before the
        /// date, what the parts booked by then hold (as Order Booking counts it: open parts, and
        /// parts delivered since the count), and what is left available.
        /// </summary>
        public static List<brivavik_usp_daily_stock_position_Result> GetDailyStockPosition(long inventoryId, DateTime date)
        {
            return Db.Query(
                "select p.name, s.packing_size, k.stock_date, k.quantity, coalesce((select sum(pd.quantity) from brivavik_sales_order_part_detail pd " +
                "  join brivavik_sales_order_part_header ph on ph.id = pd.part_id join brivavik_sales_order_header oh on oh.id = ph.sales_order_id " +
                "  where oh.inventory_id = @inventory and pd.product_id = k.product_id and pd.packing_size_id = k.packing_size_id and ph.created_on < @next " +
                "  and (ph.last_status_id = any(@open) or (ph.last_status_id = @delivered and ph.delivered_on >= k.created_on and ph.delivered_on < @next))), 0) " +
                "from (select distinct on (product_id, packing_size_id) product_id, packing_size_id, stock_date, quantity, created_on " +
                "  from brivavik_inventory_stock where inventory_id = @inventory and stock_date <= @date " +
                "  order by product_id, packing_size_id, stock_date desc) k " +
                "join evsaro_product_master p on p.id = k.product_id join evsaro_packingsize_master s on s.id = k.packing_size_id " +
                "order by p.name, s.packing_size",
                r => new brivavik_usp_daily_stock_position_Result
                {
                    ProductName = r.GetString(0), PackingSize = r.GetString(1), StockDate = r.GetDateTime(2),
                    StockQuantity = r.GetDecimal(3), BookedQuantity = r.GetDecimal(4), AvailableQuantity = r.GetDecimal(3) - r.GetDecimal(4)
                },
                "inventory", inventoryId, "date", date.Date, "next", date.Date.AddDays(1),
                "open", OrderService.OpenPartStatuses, "delivered", (int)OrderStatus.Delivered);
        }

        /// <summary>
        /// The active customers of the inventory whose orders are now put on hold.
        /// </summary>
        public static List<brivavik_usp_on_hold_customers_Result> GetOnHoldCustomers(long inventoryId)
        {
            return Db.Query(
                "select name, mobile_no, last_on_hold_reason from evsaro_customer_master " +
                "where is_active and can_hold_order and inventory_id = @inventory order by name",
                r => new brivavik_usp_on_hold_customers_Result { CustomerName = r.GetString(0), MobileNo = r.Text(1), LastOnHoldReason = r.Text(2) },
                "inventory", inventoryId);
        }

        /// <summary>
        /// The orders of the inventory that went On Hold between the two dates, from the order
        /// status history.
        /// </summary>
        public static List<brivavik_usp_on_hold_customers_history_Result> GetOnHoldCustomersHistory(long inventoryId, DateTime startDate, DateTime endDate)
        {
            return Db.Query(
                "select h.order_no, h.order_date, c.name, sh.created_on, sh.comment from brivavik_sales_order_status_history sh " +
                "join brivavik_sales_order_header h on h.id = sh.sales_order_id " +
                "join evsaro_customer_master c on c.id = h.customer_id " +
                "where sh.status_id = @onhold and sh.part_id is null and h.inventory_id = @inventory " +
                "and sh.created_on::date between @start and @end order by sh.created_on",
                r => new brivavik_usp_on_hold_customers_history_Result
                {
                    OrderNo = r.GetString(0), OrderDate = r.GetDateTime(1), CustomerName = r.GetString(2), OnHoldOn = r.GetDateTime(3), Comment = r.Text(4)
                },
                "onhold", (int)OrderStatus.OnHold, "inventory", inventoryId, "start", startDate.Date, "end", endDate.Date);
        }
    }
}
