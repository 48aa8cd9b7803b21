/*
 * Enumerations whose numbers are the ids stored in database columns or passed as int filters, with
 * Description text for display.
 */
using System.ComponentModel;

namespace SS.ServerData
{
    /// <summary>
    /// Status of an order (brivavik_sales_order_header.LastStatusID) or of one of its parts
    /// (brivavik_sales_order_part_header.LastStatusID). The description is the name the screens show.
    /// </summary>
    public enum OrderStatus
    {
        [Description("ALL")] All = 0,
        [Description("ON HOLD")] OnHold = 1,
        [Description("APPROVED")] Approved = 2,
        [Description("REJECTED")] Rejected = 3,
        [Description("AWAITING APPROVAL")] AwaitingApproval = 4,
        [Description("NO STOCK")] NoStock = 5,
        [Description("BOOKED")] Booked = 6,
        [Description("SCHEDULED")] Scheduled = 7,
        [Description("RESCHEDULED")] Rescheduled = 8,
        [Description("DECLINED")] Declined = 9,
        [Description("BILLED")] Billed = 10,
        [Description("NO BILLING")] NoBilling = 11,
        /// <summary>
        /// No member has the value 12, so a stored 12 cast to OrderStatus is undefined and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        [Description("DELIVERED")] Delivered = 13,
        [Description("CANCEL")] Cancel = 14,
        [Description("PENDING")] Pending = 15
    }

    public enum ReceiveTypeEnum { Customer = 0, Inventory = 1 }

    /// <summary>
    /// Uses the same numbers as ReceiveTypeEnum and Constants.OrderReceivedType, so a value moves
    /// between them by casting through int.
    /// </summary>
    public enum OrderReceiveType { CUSTOMER = 0, INVENTORY_AS_CNF = 1 }

    /// <summary>
    /// All is -1, outside the 0 to 2 range of the other members.
    /// </summary>
    public enum ReceiveType { All = -1, Customer = 0, Convoy = 1, Product = 2 }

    public enum ExecutiveType
    {
        [Description("FIELD")] FIELD = 1,
        [Description("CUSTOMER TRANSPORTER")] CUSTOMERTRANSPORTER = 3
    }
}
