using System; using System.Collections.Generic; using SS.ServerData;
namespace SS.Services {
    public static class OrderService
    {
        public static brivavik_sales_order_header GetById(long id) => null;
        public static brivavik_sales_order_part_header GetPartById(long partId) => null;
        public static brivavik_sales_order_header Save(int receivedTypeId, long? customerId, long? inventoryAsCnfId, long inventoryId, DateTime orderDate, string transporterName, string deliveryInstruction, long? executiveId, OrderStatus status, long userId, List<ReceiveOrderDetail> details) => null;
        public static brivavik_sales_order_header SaveOrUpdate(long id, int receivedTypeId, long? customerId, long? inventoryAsCnfId, long inventoryId, DateTime orderDate, string transporterName, string deliveryInstruction, long? executiveId, List<ReceiveOrderDetail> details) => null;
        public static List<brivavik_sales_order_header> GetReceivedOrders(long inventoryId, string orderNo, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, long? productId) => null;
        public static List<brivavik_sales_order_header> GetPendingOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, long? categoryId, long? productId) => null;
        public static List<brivavik_sales_order_header> GetPendingOrOnholdOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate, int? statusId) => null;
        public static List<brivavik_usp_pending_order_details_Result> GetPendingOrderDetails(long orderId) => null;
        public static brivavik_sales_order_part_header ConfirmBooking(long orderId, DateTime expectedDeliveryDate, long userId, List<PendingOrderDetail> details) => null;
        public static bool SetNoStock(long orderId, long userId) => false;
        public static brivavik_sales_order_header ChanegeStatus(long orderId, int statusId, long userId) => null;
        public static List<brivavik_sales_order_part_header> GetBookedOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate) => null;
        public static brivavik_sales_order_part_header ConfirmScheduling(long partId, DateTime? scheduledDeliveryDate, long userId) => null;
        public static brivavik_sales_order_part_header ConfirmRescheduling(long partId, DateTime? scheduledDeliveryDate, string comment, long userId) => null;
        public static bool DeclineScheduling(long partId, int statusId, string comment, long userId) => false;
        public static List<brivavik_sales_order_part_header> GetScheduledOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, long? categoryId, DateTime? startDate, DateTime? endDate) => null;
        public static bool SaveUpdatedQuantity(long partId, List<BillOrderDetail> details, long userId) => false;
        public static bool ConfirmBilling(long partId, string billNo, long userId, List<BillOrderDetail> details) => false;
        public static bool NoBilling(long partId, long userId) => false;
        public static List<brivavik_sales_order_part_header> GetBilledOrders(long inventoryId, long? customerId, long? inventoryAsCnfId, DateTime? startDate, DateTime? endDate) => null;
        public static brivavik_sales_order_part_header Delivered(long partId, long userId, string deliveryChallanPath) => null;
    }
}
