// Placeholder surface of the program's own data layer, being filled in.
// Inferred SS.* surface (compile-checked against the brivaVik sources)
using System;
using System.Collections.Generic;
using System.IO;

namespace SS.Utils
{
    public static class Common
    {
        public static DateTime? ConvertToDate(string text) => null;           // "ddMMyyyy"/"dd/MM/yyyy" text -> date or null
        public static DateTime ConvertToDateTime(string text) => DateTime.Now; // order date text -> date
        public static DateTime? ConvertToDateStart(object text) => null;      // date at 00:00:00
        public static DateTime? ConvertToDateEnd(object text) => null;        // date at 23:59:59(.999)
    }
    public static class StyleLibrary { public static Stream brivaVikIsl => null; }
    public static class EmailHelper
    {
        public static bool SendMail(string smtpServer, int smtpPort, bool enableSsl, string user, string password, string from, string to, string subject, string body) => true;
    }
    public class EnumItem { public int Value { get; set; } public string Name { get; set; } }
    public static class Enumerator<T> where T : struct
    {
        public static List<EnumItem> ToList() => null;
        public static string Name(int? value) => null;
    }
}
namespace SS.Services.Constants
{
    public class Constants
    {
        public enum OrderReceivedType { CUSTOMER = 0, INVENTORY_AS_CNF = 1 }
    }
}
namespace SS.ServerData
{
    public enum OrderStatus { AwaitingApproval, OnHold }
    public enum ReceiveTypeEnum { Customer = 0, Inventory = 1 }
    public enum OrderReceiveType { CUSTOMER = 0, INVENTORY_AS_CNF = 1 }
    public enum ReceiveType { All = -1, Customer = 0, Convoy = 1, Product = 2 }
    public enum ExecutiveType { FIELD = 1, CUSTOMERTRANSPORTER = 3 }
    public class ResultRow<T1, T2, T3, T4> { public ResultRow(T1 a, T2 b, T3 c, T4 d) { } }

    // ---- tables ----
    public class evsaro_product_master { public long ID { get; set; } public string Name { get; set; } }
    public class evsaro_product_category_master { public long ID { get; set; } public string Name { get; set; } }
    public class evsaro_packingsize_master { public long ID { get; set; } public string PackingSize { get; set; } }
    public class evsaro_inventory_master { public long ID { get; set; } public string Name { get; set; } }
    public class evsaro_location_master { public long ID { get; set; } public string Name { get; set; } }
    public class evsaro_customer_master
    {
        public long ID { get; set; } public string Name { get; set; } public string MobileNo { get; set; }
        public bool? CanHoldOrder { get; set; } public string LastOnHoldReason { get; set; }
        public evsaro_location_master evsaro_location_master { get; set; }
    }
    public class evsaro_financial_year_master { }
    public class evsaro_user_menu_priviledge { public bool? IsAdd { get; set; } public bool? IsEdit { get; set; } public bool? IsDelete { get; set; } public bool? IsPrint { get; set; } }
    public class brivavik_sales_order_header
    {
        public long ID { get; set; } public string OrderNo { get; set; } public DateTime? OrderDate { get; set; }
        public int? ReceivedTypeID { get; set; } public string AppName { get; set; } public long? EmployeeID { get; set; }
        public string TransporterName { get; set; } public string DeliveryInstruction { get; set; } public int? LastStatusID { get; set; }
        public evsaro_customer_master evsaro_customer_master { get; set; }
        public evsaro_inventory_master evsaro_inventory_as_cnf { get; set; }
        public ICollection<brivavik_sales_order_detail> brivavik_sales_order_detail { get; set; }
    }
    public class brivavik_sales_order_detail
    {
        public long? ProductID { get; set; } public long? PackingSizeID { get; set; }
        public decimal? OrderedQuantity { get; set; } public decimal? RemainingQuantity { get; set; }
        public evsaro_product_master evsaro_product_master { get; set; } public evsaro_packingsize_master evsaro_packingsize_master { get; set; }
    }
    public class brivavik_sales_order_part_header
    {
        public long ID { get; set; } public int? PartNo { get; set; } public DateTime? ExpectedDeliveryDate { get; set; }
        public DateTime? ScheduledDeliveryDate { get; set; } public int? LastStatusID { get; set; }
        public brivavik_sales_order_header brivavik_sales_order_header { get; set; }
        public ICollection<brivavik_sales_order_part_detail> brivavik_sales_order_part_detail { get; set; }
    }
    public class brivavik_sales_order_part_detail
    {
        public long? ProductID { get; set; } public long? PackingSizeID { get; set; } public decimal? Quantity { get; set; }
        public evsaro_product_master evsaro_product_master { get; set; } public evsaro_packingsize_master evsaro_packingsize_master { get; set; }
    }
    // ---- DTOs ----
    public class Executive { public long ID { get; set; } public string Name { get; set; } public string MobileNo { get; set; } public int Type { get; set; } }
    public class ReceiveOrderDetail { public long ProductID { get; set; } public string ProductName { get; set; } public long PackingSizeID { get; set; } public string PackingSize { get; set; } public decimal QuantityUnit { get; set; } }
    public class OrderDetail { public long ProductID { get; set; } public string ProductName { get; set; } public long PackingSizeID { get; set; } public string PackingSize { get; set; } public decimal OrderedQuantity { get; set; } public decimal RemainingQuantity { get; set; } }
    public class ScheduleOrderDetail { public long ProductID { get; set; } public string ProductName { get; set; } public long PackingSizeID { get; set; } public string PackingSize { get; set; } public decimal DeliverableQuantity { get; set; } }
    public class BillOrderDetail { public long ProductID { get; set; } public string ProductName { get; set; } public long PackingSizeID { get; set; } public string PackingSize { get; set; } public decimal DeliverableQuantity { get; set; } public decimal OriginalQuantity { get; set; } }
    public class PendingOrderDetail
    {
        public long ProductID { get; set; } public string ProductName { get; set; } public long PackingSizeID { get; set; } public string PackingSize { get; set; }
        public decimal OrderedQuantity { get; set; } public decimal OriginalAvailableQuantity { get; set; } public decimal OriginalBookedQuantity { get; set; }
        public decimal CurrentBookedQuantity { get; set; } public decimal OriginalRemainingQuantity { get; set; } public decimal OriginalAllotedQuantity { get; set; }
        public decimal AvailableQuantity => OriginalAvailableQuantity - CurrentBookedQuantity;
        public decimal BookedQuantity => OriginalBookedQuantity + CurrentBookedQuantity;
        public decimal RemainingQuantity => OriginalRemainingQuantity - CurrentBookedQuantity;
        public decimal AllotedQuantity => OriginalAllotedQuantity - CurrentBookedQuantity;
    }
    // ---- stored-procedure results ----
    public class brivavik_usp_pending_order_details_Result
    {
        public long? ProductID { get; set; } public string ProductName { get; set; } public long? PackingSizeID { get; set; } public string PackingSize { get; set; }
        public decimal? OrderedQuantity { get; set; } public decimal? AvailableQuantity { get; set; } public decimal BookedQuantity { get; set; }
        public decimal? RemainingQuantity { get; set; } public decimal? AllotedQuantity { get; set; }
    }
    public class OverdueResult { public string PartyLedgerName { get; set; } public decimal? DueAmount { get; set; } }
    public class brivavik_usp_deliverable_part_orders_Result { }
    public class brivavik_usp_delivery_order_Result { }
    public class brivavik_usp_delivery_plan_Result { }
    public class brivavik_usp_pending_order_dashboard_by_status_Result { }
    public class brivavik_usp_pending_order_dashboard_by_ageing_Result { }
    public class brivavik_usp_pending_order_dashboard_by_pending_products_Result { }
    public class brivavik_usp_order_dispatch_to_receipt_Result { }
    public class brivavik_usp_order_history_detail_Result { }
    public class brivavik_usp_order_history_summary_Result { }
    public class brivavik_usp_order_received_detail_Result { }
    public class brivavik_usp_order_status_history_detail_Result { }
    public class brivavik_usp_orders_for_evsaro_flow_Result { }
}
namespace SS.Services
{
    using SS.ServerData;
    public static class ConfigurationService { public static string GetValueByKey(string key) => null; }
    public static class PriviledgeService { public static evsaro_user_menu_priviledge GetUnique(long employeeId, string menuName) => null; }
    public static class InventoryService { public static List<evsaro_inventory_master> GetAllActive() => null; }
    public static class LocationService { public static List<evsaro_location_master> GetAllActiveByInventory(long? inventoryId) => null; }
    public static class ProductCategoryService { public static List<evsaro_product_category_master> GetAllActive() => null; public static List<evsaro_product_category_master> GetAll() => null; }
    public static class ProductService
    {
        public static List<evsaro_product_master> GetAllActive() => null;
        public static List<evsaro_product_master> GetAllActiveByCategory(long categoryId) => null;
        public static List<evsaro_product_master> GetAllActiveByCategoryIds(long[] categoryIds) => null;
        public static evsaro_product_master GetById(long id) => null;
    }
    public static class PackingSizeService
    {
        public static List<evsaro_packingsize_master> GetAllActiveByProductID(long productId) => null;
        public static evsaro_packingsize_master GetById(long id) => null;
    }
    public static class CustomerService
    {
        public static List<evsaro_customer_master> GetAllActiveByInventory(long? inventoryId) => null;
        public static List<evsaro_customer_master> GetAllActiveByLocation(long locationId) => null;
        public static List<evsaro_customer_master> GetAllActiveByEmployeesAndInventory(long inventoryId, int executiveType, long[] employeeIds) => null;
        public static evsaro_customer_master GetById(long id) => null;
    }
    public static class EmployeeService
    {
        public static List<Executive> GetAllActiveByCustomer(long customerId) => null;
        public static List<Executive> GetAllActiveByEmployeeAndInventory(long inventoryId, int executiveType, int accessType, int? employeeTypeId, long? employeeId) => null;
    }
    public static class FinancialYearService { public static evsaro_financial_year_master GetByDate(DateTime date) => null; }
    public static class FinanceService { public static List<OverdueResult> GetOverdueOf150Days(long customerId) => null; }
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
    public static class brivaVikReportingService
    {
        public static List<brivavik_usp_deliverable_part_orders_Result> GetDeliverableOrders(string orderPartIds) => null;
        public static List<brivavik_usp_delivery_order_Result> GetDeliveryOrder(long inventoryId, string orderNo, bool isCheckOrderDate, DateTime? orderStartDate, DateTime? orderEndDate, DateTime? deliveryStartDate, DateTime? deliveryEndDate) => null;
        public static List<brivavik_usp_delivery_plan_Result> GetDeliveryPlan(long inventoryId, DateTime? startDate, DateTime? endDate) => null;
        public static List<brivavik_usp_order_dispatch_to_receipt_Result> GetOrderDispatchToReceipt(long inventoryId, DateTime? startDate, DateTime? endDate, long? categoryId) => null;
        public static List<brivavik_usp_order_history_detail_Result> GetOrderHistoryDetail(DateTime? startDate, DateTime? endDate, int receiveTypeId, int statusId, string customerIds, string cnfIds, string productIds, long? inventoryId) => null;
        public static List<brivavik_usp_order_status_history_detail_Result> GetOrderStatusHistoryDetail(long orderOrPartId, int partOrderNo) => null;
        public static List<brivavik_usp_order_history_summary_Result> GetOrderHistorySummary(DateTime? startDate, DateTime? endDate, int statusId, string customerIds, string productIds) => null;
        public static List<brivavik_usp_order_received_detail_Result> GetOrderReceivedDetail(long inventoryId, DateTime? startDate, DateTime? endDate, long? categoryId, int? statusId) => null;
        public static List<brivavik_usp_pending_order_dashboard_by_status_Result> GetDashboardOrderStatusSummary(long inventoryId, DateTime? startDate, DateTime? endDate) => null;
        public static List<brivavik_usp_pending_order_dashboard_by_ageing_Result> GetDashboardPendingOrdersAgeing(long inventoryId, DateTime? startDate, DateTime? endDate) => null;
        public static List<brivavik_usp_pending_order_dashboard_by_pending_products_Result> GetDashboardPendingProducts(long inventoryId, DateTime? startDate, DateTime? endDate) => null;
        public static List<brivavik_usp_orders_for_evsaro_flow_Result> GetOrdersForEvsaroFlow(DateTime? startDate, DateTime? endDate) => null;
    }
}
