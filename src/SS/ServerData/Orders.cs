/*
 * Entity shapes for sales orders. An order header owns its detail lines. A part header refers back
 * to its order through SalesOrderID and the brivavik_sales_order_header reference, and owns its
 * own part lines. Detail lines count ordered and remaining quantity per product and packing size,
 * while part lines carry the quantity put into one part.
 */
using System;
using System.Collections.Generic;

namespace SS.ServerData
{
    public class brivavik_sales_order_header
    {
        public long ID { get; set; }
        public string OrderNo { get; set; }
        public DateTime? OrderDate { get; set; }
        public int? ReceivedTypeID { get; set; }
        public long? CustomerID { get; set; }
        public long? InventoryAsCNFID { get; set; }
        public long InventoryID { get; set; }
        public long? EmployeeID { get; set; }
        public string TransporterName { get; set; }
        public string DeliveryInstruction { get; set; }
        public string AppName { get; set; }
        public int? LastStatusID { get; set; }
        public evsaro_customer_master evsaro_customer_master { get; set; }
        public evsaro_inventory_master evsaro_inventory_as_cnf { get; set; }
        /// <summary>
        /// Lines of this order, each naming its product and packing size both by id and through the
        /// master object references.
        /// </summary>
        public ICollection<brivavik_sales_order_detail> brivavik_sales_order_detail { get; set; }
    }

    public class brivavik_sales_order_detail
    {
        public long? ProductID { get; set; }
        public long? PackingSizeID { get; set; }
        public decimal? OrderedQuantity { get; set; }
        public decimal? RemainingQuantity { get; set; }
        public evsaro_product_master evsaro_product_master { get; set; }
        public evsaro_packingsize_master evsaro_packingsize_master { get; set; }
    }

    public class brivavik_sales_order_part_header
    {
        public long ID { get; set; }
        /// <summary>
        /// Not nullable, so every part names an order by that order's ID.
        /// </summary>
        public long SalesOrderID { get; set; }
        public int? PartNo { get; set; }
        /// <summary>
        /// The two delivery dates are separate and nullable, so either can be unset while the other
        /// holds a value.
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }
        public DateTime? ScheduledDeliveryDate { get; set; }
        public int? LastStatusID { get; set; }
        public string BillNo { get; set; }
        public string DeliveryChallanPath { get; set; }
        public brivavik_sales_order_header brivavik_sales_order_header { get; set; }
        public ICollection<brivavik_sales_order_part_detail> brivavik_sales_order_part_detail { get; set; }
    }

    public class brivavik_sales_order_part_detail
    {
        public long? ProductID { get; set; }
        public long? PackingSizeID { get; set; }
        public decimal? Quantity { get; set; }
        public evsaro_product_master evsaro_product_master { get; set; }
        public evsaro_packingsize_master evsaro_packingsize_master { get; set; }
    }
}
