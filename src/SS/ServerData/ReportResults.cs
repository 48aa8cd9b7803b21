/*
 * Row shapes for report and dashboard result sets, one class per set. Unlike the order entities,
 * every number and date member here is non-nullable. Statuses, names and product details arrive as
 * ready text, so the rows mostly hold display values; only the order history detail rows carry a
 * key.
 */
using System;

namespace SS.ServerData
{
    // The rows of the reports; the property names are the fields of the report definitions
    // (src/Reports), and for the Evsaro Flow rows the CSV headings ("_OR_" is "/", "_" a space).
    public class brivavik_usp_deliverable_part_orders_Result
    {
        public string OrderNo { get; set; }
        public int PartNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string TransporterName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal Quantity { get; set; }
        public string BillNo { get; set; }
    }

    public class brivavik_usp_delivery_order_Result
    {
        public string OrderNo { get; set; }
        public int PartNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal Quantity { get; set; }
        public DateTime DeliveryDate { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// Status is text, not an OrderStatus number, so comparing it with the enum needs a
        /// mapping, for instance through the OrderStatus Description attributes.
        /// </summary>
        public string Status { get; set; }
    }

    public class brivavik_usp_delivery_plan_Result
    {
        public DateTime DeliveryDate { get; set; }
        public string OrderNo { get; set; }
        public int PartNo { get; set; }
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal Quantity { get; set; }
        public string Status { get; set; }
    }

    public class brivavik_usp_pending_order_dashboard_by_status_Result
    {
        public string Status { get; set; }
        public int Orders { get; set; }
        public decimal Quantity { get; set; }
    }

    public class brivavik_usp_pending_order_dashboard_by_ageing_Result
    {
        /// <summary>
        /// Ageing is text, so sorting the rows on it compares strings, not day counts.
        /// </summary>
        public string Ageing { get; set; }
        public int Orders { get; set; }
        public decimal Quantity { get; set; }
    }

    public class brivavik_usp_pending_order_dashboard_by_pending_products_Result
    {
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal PendingQuantity { get; set; }
    }

    public class brivavik_usp_order_dispatch_to_receipt_Result
    {
        public string OrderNo { get; set; }
        public DateTime OrderDate { get; set; }
        public int PartNo { get; set; }
        public string CustomerName { get; set; }
        public string CategoryName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal Quantity { get; set; }
        public DateTime DispatchDate { get; set; }
        /// <summary>
        /// Days arrives filled from the result set; nothing here derives it from OrderDate and
        /// DispatchDate.
        /// </summary>
        public int Days { get; set; }
    }

    /// <summary>One row per order (PartOrderNo 0, OrderOrPartId the order's id) and one per part.</summary>
    public class brivavik_usp_order_history_detail_Result
    {
        /// <summary>
        /// Read PartOrderNo first: only with it can OrderOrPartId be taken as an order id or as a
        /// part id.
        /// </summary>
        public long OrderOrPartId { get; set; }
        public int PartOrderNo { get; set; }
        public string OrderNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string ProductDetail { get; set; }
        public decimal Quantity { get; set; }
        public string Status { get; set; }
    }

    public class brivavik_usp_order_status_history_detail_Result
    {
        /// <summary>
        /// Carries no order or part key, so each list of these rows belongs to whichever order or
        /// part it was fetched for.
        /// </summary>
        public DateTime StatusDate { get; set; }
        public string Status { get; set; }
        public string ChangedBy { get; set; }
        public string Comment { get; set; }
    }

    public class brivavik_usp_order_history_summary_Result
    {
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public int Orders { get; set; }
        public decimal OrderedQuantity { get; set; }
        public decimal DeliveredQuantity { get; set; }
    }

    public class brivavik_usp_order_received_detail_Result
    {
        public string OrderNo { get; set; }
        public DateTime OrderDate { get; set; }
        public string CustomerName { get; set; }
        public string CategoryName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public decimal OrderedQuantity { get; set; }
        public string Status { get; set; }
    }

    public class brivavik_usp_orders_for_evsaro_flow_Result
    {
        /// <summary>
        /// Applying the heading rule, Order_No becomes "Order No", Date_OR_Time_Placed becomes
        /// "Date/Time Placed" and Packing_Size becomes "Packing Size". Renaming a member therefore
        /// renames its column.
        /// </summary>
        public string Order_No { get; set; }
        public DateTime Date_OR_Time_Placed { get; set; }
        public string Customer_Name { get; set; }
        public string Product_Name { get; set; }
        public string Packing_Size { get; set; }
        public decimal Quantity { get; set; }
        public string Status { get; set; }
    }

    public class brivavik_usp_srwise_order_breakdown_Result
    {
        /// <summary>
        /// SalesRepresentative is a name as text, not an Executive id.
        /// </summary>
        public string SalesRepresentative { get; set; }
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
        public string PackingSize { get; set; }
        public int Orders { get; set; }
        public decimal Quantity { get; set; }
    }
}
