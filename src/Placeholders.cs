using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.Reporting.WinForms;

namespace brivaVik
{
    // PLACEHOLDER: each class moves to its own file as it is written.
    public class LoginForm : Form { }
    public class StockUploadForm : BaseForm { }
    public class AllocationSheetForm : BaseForm { }
    public class OnHoldCustomersForm : BaseForm { }
    public class OnHoldCustomersHistoryForm : BaseForm { }
    public class DailyStockPositionForm : BaseForm { }
    public class OrderSchedulingRescheduleForm : BaseForm { public UltraCalendarCombo uTxtScheduledDeliveryDate; public string Comment { get; set; } }
    public class OrderSchedulingDeclineForm : BaseForm { public UltraOptionSet uOptStatus; public string Comment { get; set; } }
    public class OrderSchedulingConfirmForm : BaseForm { public UltraCalendarCombo uTxtScheduledDeliveryDate; }
    public class OrderBookingQuantityForm : BaseForm { public decimal MinValue { get; set; } public decimal MaxValue { get; set; } public UltraTextEditor uTxtQuantity; }
    public class OrderBookingExpectedDeliveryDateForm : BaseForm { public UltraCalendarCombo uTxtExpectedDeliveryDate; }
    public class OrderBillingQuantityForm : BaseForm { public decimal MinValue { get; set; } public decimal MaxValue { get; set; } public UltraTextEditor uTxtQuantity; }
    public class OrderBillingInfoForm : BaseForm { public UltraOptionSet uOptStatus; public UltraTextEditor uTxtBillNo; }
    public class DeliveryChallanForm : BaseForm { public UltraTextEditor uTxtDeliveryChallanFile; }
    public class CustomerEditorForm : BaseForm { }
}
