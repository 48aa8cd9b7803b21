/*
 * Plain data holders for order lines, executives, pending-order rows and overdue totals. Only two
 * types do more than store values. PendingOrderDetail works out its shown quantities from the
 * Original values and CurrentBookedQuantity, and ResultRow fixes its four values when it is built.
 */
namespace SS.ServerData
{
    public class Executive
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Filled from employee_type_id by EmployeeService, the same column its executive-type
        /// filters compare with the ExecutiveType numbers.
        /// </summary>
        public int Type { get; set; }
    }

    public class ReceiveOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal QuantityUnit { get; set; }
    }

    public class OrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal OrderedQuantity { get; set; }
        public decimal RemainingQuantity { get; set; }
    }

    public class ScheduleOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal DeliverableQuantity { get; set; }
    }

    public class BillOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal DeliverableQuantity { get; set; }
        public decimal OriginalQuantity { get; set; }
    }

    /// <summary>
    /// A line on the booking screen: the Original values come from GetPendingOrderDetails and the
    /// shown quantities follow the quantity being booked now.
    /// </summary>
    public class PendingOrderDetail
    {
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public long PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal OrderedQuantity { get; set; }
        public decimal OriginalAvailableQuantity { get; set; }
        public decimal OriginalBookedQuantity { get; set; }
        /// <summary>
        /// The one input shared by the four computed properties below, so setting it moves all of
        /// them at once. Example: OriginalAvailableQuantity 100, OriginalBookedQuantity 20,
        /// OriginalRemainingQuantity 80 and CurrentBookedQuantity 30 give AvailableQuantity 70,
        /// BookedQuantity 50 and RemainingQuantity 50.
        /// </summary>
        public decimal CurrentBookedQuantity { get; set; }
        public decimal OriginalRemainingQuantity { get; set; }
        public decimal OriginalAllotedQuantity { get; set; }
        /// <summary>
        /// These are worked out on every read and never stored. When CurrentBookedQuantity is above
        /// an Original value, AvailableQuantity, RemainingQuantity and AllotedQuantity turn
        /// negative, while BookedQuantity is the only one that grows as more is booked.
        /// </summary>
        public decimal AvailableQuantity { get { return OriginalAvailableQuantity - CurrentBookedQuantity; } }
        public decimal BookedQuantity { get { return OriginalBookedQuantity + CurrentBookedQuantity; } }
        public decimal RemainingQuantity { get { return OriginalRemainingQuantity - CurrentBookedQuantity; } }
        public decimal AllotedQuantity { get { return OriginalAllotedQuantity - CurrentBookedQuantity; } }
    }

    /// <summary>
    /// Every id and quantity here is nullable except BookedQuantity, so code turning these rows
    /// into other shapes has to choose a value for a NULL column.
    /// </summary>
    public class brivavik_usp_pending_order_details_Result
    {
        public long? ProductID { get; set; }
        public string ProductName { get; set; }
        public long? PackingSizeID { get; set; }
        public string PackingSize { get; set; }
        public decimal? OrderedQuantity { get; set; }
        public decimal? AvailableQuantity { get; set; }
        public decimal BookedQuantity { get; set; }
        public decimal? RemainingQuantity { get; set; }
        public decimal? AllotedQuantity { get; set; }
    }

    public class OverdueResult
    {
        public string PartyLedgerName { get; set; }
        /// <summary>
        /// Null when every due amount in the group is NULL, since SQL sum returns NULL then and
        /// Get&lt;decimal&gt; maps it to null.
        /// </summary>
        public decimal? DueAmount { get; set; }
    }

    /// <summary>
    /// A grid row of four values under the column keys of the billing list.
    /// </summary>
    public class ResultRow<T1, T2, T3, T4>
    {
        /// <summary>
        /// The setters are private, so a row cannot change after construction. Each column keeps
        /// its own type, for example ResultRow&lt;long, string, DateTime?, string&gt; for an id, an
        /// order number, a nullable date and a name.
        /// </summary>
        public ResultRow(T1 id, T2 orderNo, T3 scheduledDeliveryDate, T4 customerOrCNF)
        {
            ID = id;
            OrderNo = orderNo;
            ScheduledDeliveryDate = scheduledDeliveryDate;
            CustomerOrCNF = customerOrCNF;
        }

        public T1 ID { get; private set; }
        public T2 OrderNo { get; private set; }
        public T3 ScheduledDeliveryDate { get; private set; }
        public T4 CustomerOrCNF { get; private set; }
    }
}
