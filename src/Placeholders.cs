using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.Reporting.WinForms;

namespace brivaVik
{
    // PLACEHOLDER: each class moves to its own file as it is written.
    public class StockUploadForm : BaseForm { }
    public class AllocationSheetForm : BaseForm { }
    public class OnHoldCustomersForm : BaseForm { }
    public class OnHoldCustomersHistoryForm : BaseForm { }
    public class DailyStockPositionForm : BaseForm { }
}
