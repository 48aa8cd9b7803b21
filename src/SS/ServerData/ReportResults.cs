// PLACEHOLDER: the reporting rows, filled in with the reporting service.
namespace SS.ServerData
{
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
