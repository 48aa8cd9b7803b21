// PLACEHOLDER: null-returning bodies, filled in with the reports.
using System;
using System.Collections.Generic;
using SS.ServerData;

namespace SS.Services
{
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
