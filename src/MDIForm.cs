/*
 * Main MDI window of the application. Before the window finishes loading it shows a login dialog
 * and waits for it to close. Each ribbon or application-menu click then runs one path: read the
 * employee ID from the Tag of the lblLoggedInUser tool, look up that employee's privilege record
 * for the clicked caption, choose a child form by the same caption, set its Add/Edit/Delete/Print
 * flags, and show it centered as an MDI child. The Inventoris setter rebuilds the CmbInventory
 * combo whenever a new list is assigned.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;

using SS.Services;
using SS.ServerData;
using SS.Utils;
using System.Data;

#endregion

namespace brivaVik
{
    public partial class MDIForm : Form
    {
        public int AccessType { get; set; }
        public long? EmployeeID { get; set; }
        public int? EmployeeTypeID { get; set; }

        /// <summary>
        /// Starts as an empty list, so the getter returns an empty list, never null, until the
        /// setter runs.
        /// </summary>
        private List<evsaro_inventory_master> _Inventories = new List<evsaro_inventory_master>();

        #region  Constructor
        public MDIForm()
        {
            // The style library is loaded before InitializeComponent creates the toolbar controls.
            System.IO.Stream stm = SS.Utils.StyleLibrary.brivaVikIsl;
            Infragistics.Win.AppStyling.StyleManager.Load(stm);

            Application.EnableVisualStyles();
            InitializeComponent();

            // Loads the native SQL Server types libraries from the application's base directory.
            SqlServerTypes.Utilities.LoadNativeAssemblies(AppDomain.CurrentDomain.BaseDirectory);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // ShowDialog blocks until the login form closes, and base.OnLoad only runs after that.
            var LoginForm = new LoginForm();
            LoginForm.ShowDialog(this);
            
            base.OnLoad(e);
        }
        
        public List<evsaro_inventory_master> Inventoris
        {
            get { return _Inventories; }
            set
            {
                this._Inventories = value;

                // Each inventory becomes a combo item whose data value is its ID and whose display
                // text is its Name. Assigning null throws here, because Select is called on the
                // new list.
                var Values = _Inventories.Select(r => new ValueListItem(r.ID, r.Name)).ToArray();

                var ValueList = new ValueList();
                ValueList.ValueListItems.AddRange(Values);

                // The key "CmbInventory" must match the tool key set in InitializeComponent.
                var _ComboBox = (ComboBoxTool)this.mainToolBarManager.Tools["CmbInventory"];
                _ComboBox.ValueList = ValueList;
                // The first inventory is selected on every assignment, replacing any earlier
                // choice.
                _ComboBox.SelectedIndex = 0;
            }
        }
        
        private void OpenForm(BaseForm _Form)
        {
            _Form.StartPosition = FormStartPosition.Manual;
            // Centers horizontally on the primary screen's working area. For example, a 1920 px
            // wide area and an 800 px wide form give 960 - 400 = 560.
            _Form.Left = (Screen.PrimaryScreen.WorkingArea.Width / 2) - (_Form.Width / 2);

            // The extra 100 px raises the form 50 px above true vertical center. For example, a
            // 1040 px high area and a 600 px high form give 520 - 350 = 170 instead of 220.
            _Form.Top = (Screen.PrimaryScreen.WorkingArea.Height / 2) - ((_Form.Height + 100) / 2);

            _Form.MdiParent = this;
            _Form.Show();
        }

        private void AssignPriviledge(BaseForm _Form,evsaro_user_menu_priviledge MenuItem)
        {
            // All four rights are cleared first, so a missing privilege record leaves the form
            // with no rights.
            _Form.Add = false;
            _Form.Edit = false;
            _Form.Delete = false;
            _Form.Print = false;

            if (MenuItem != null)
            {
                // A nullable flag grants the right only when it has a value and that value is
                // true; null counts as false.
                _Form.Add = MenuItem.IsAdd.HasValue && MenuItem.IsAdd.Value;
                _Form.Edit = MenuItem.IsEdit.HasValue && MenuItem.IsEdit.Value;
                _Form.Delete = MenuItem.IsDelete.HasValue && MenuItem.IsDelete.Value;
                _Form.Print = MenuItem.IsPrint.HasValue && MenuItem.IsPrint.Value;
            }

            // Every caller goes through here, so rights are always set before the form is shown.
            OpenForm(_Form);
        }

        #region Tool Bar Events

        
        private void mainToolBarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            var _LblLoggedInUser = (TextBoxTool)this.mainToolBarManager.Tools["lblLoggedInUser"];
            // The Tag must hold a boxed long before any tool is clicked; otherwise this unboxing
            // cast throws.
            long EmployeeID = (long)_LblLoggedInUser.Tag;

            // The displayed caption is both the privilege lookup key and the switch key. Renaming
            // a tool caption changes both lookups, so the cases below and the privilege data must
            // change with it.
            var MenuItem = PriviledgeService.GetUnique(EmployeeID, e.Tool.CaptionResolved);

            // Matching is exact and case-sensitive. Each click creates a new form instance, so
            // clicking the same button twice opens two windows.
            switch (e.Tool.CaptionResolved)
            {
                case "Order Receive":

                    OrderReceiveViewForm _OrderReceiveForm = new OrderReceiveViewForm();
                    AssignPriviledge(_OrderReceiveForm, MenuItem);
                    break;


                case "Order Booking":

                    OrderBookingViewForm _OrderBookingForm = new OrderBookingViewForm();
                    AssignPriviledge(_OrderBookingForm, MenuItem);
                    break;


                case "Order Scheduling":

                    OrderSchedulingViewForm _OrderSchedulingForm = new OrderSchedulingViewForm();
                    AssignPriviledge(_OrderSchedulingForm, MenuItem);
                    break;


                case "Order Billing":

                    OrderBillingViewForm _OrderBillingForm = new OrderBillingViewForm();
                    AssignPriviledge(_OrderBillingForm, MenuItem);
                    break;


                case "Order Loading":

                    OrderLoadingViewForm _OrderLoadingForm = new OrderLoadingViewForm();
                    AssignPriviledge(_OrderLoadingForm, MenuItem);
                    break;

                case "Manage Orders":

                    OrderManageViewForm _ManageOrders = new OrderManageViewForm();
                    AssignPriviledge(_ManageOrders, MenuItem);
                    break;

                case "Manage Stock":

                    StockUploadForm _ManageStock = new StockUploadForm();
                    AssignPriviledge(_ManageStock, MenuItem);
                    break;

                case "Collection Update":

                    CollectionUpdateForm _CollectionUpdateForm = new CollectionUpdateForm();
                    AssignPriviledge(_CollectionUpdateForm, MenuItem);
                    break;
                    
                case "Manage Allocation":

                    AllocationSheetForm _AllocationSheetForm = new AllocationSheetForm();
                    AssignPriviledge(_AllocationSheetForm, MenuItem);
                    break;

                case "Order History (Summary)":

                    OrderHistorySummaryForm _OrderHistorySummaryForm = new OrderHistorySummaryForm();
                    AssignPriviledge(_OrderHistorySummaryForm, MenuItem);
                    break;

                case "Order History (Detail)":

                    OrderHistoryDetailForm _OrderHistoryDetailForm = new OrderHistoryDetailForm();
                    AssignPriviledge(_OrderHistoryDetailForm, MenuItem);
                    break;

                case "Pending Orders (Dashboard)":

                    PendingOrderDashboardForm _PendingOrderDashboardForm = new PendingOrderDashboardForm();
                    AssignPriviledge(_PendingOrderDashboardForm, MenuItem);
                    break;

                case "Delivery Plan":

                    DeliveryPlanForm _DeliveryPlanForm = new DeliveryPlanForm();
                    AssignPriviledge(_DeliveryPlanForm, MenuItem);
                    break;

                case "Delivery Order":

                    DeliveryOrderForm _DeliveryOrderForm = new DeliveryOrderForm();
                    AssignPriviledge(_DeliveryOrderForm, MenuItem);
                    break;

                case "On-Hold Customers":

                    OnHoldCustomersForm _OnHoldCustomersForm = new OnHoldCustomersForm();
                    AssignPriviledge(_OnHoldCustomersForm, MenuItem);
                    break;

                case "On-Hold Customers History":

                    OnHoldCustomersHistoryForm _OnHoldCustomersHistoryForm = new OnHoldCustomersHistoryForm();
                    AssignPriviledge(_OnHoldCustomersHistoryForm, MenuItem);
                    break;

                case "Order Received Detail":

                    OrderReceivedDetailForm _OrderReceivedDetailForm = new OrderReceivedDetailForm();
                    AssignPriviledge(_OrderReceivedDetailForm, MenuItem);
                    break;

                case "Order Dispatch To Receipt":

                    OrderDispatchToReceiptForm _OrderDispatchToReceiptForm = new OrderDispatchToReceiptForm();
                    AssignPriviledge(_OrderDispatchToReceiptForm, MenuItem);
                    break;

                case "SR-wise Order Breakdown":

                    SRwiseOrderBreakdownForm _SRwiseOrderBreakdownForm = new SRwiseOrderBreakdownForm();
                    AssignPriviledge(_SRwiseOrderBreakdownForm, MenuItem);
                    break;

                case "Daily Stock Position":

                    DailyStockPositionForm _DailyStockPosition = new DailyStockPositionForm();
                    AssignPriviledge(_DailyStockPosition, MenuItem);
                    break;

                case "Download Orders":

                    DownloadOrdersForm _DownloadOrdersForm = new DownloadOrdersForm();
                    AssignPriviledge(_DownloadOrdersForm, MenuItem);
                    break;
                    
                default:
                    // Any caption without a case lands here. It shows the default
                    // NotImplementedException message in an error box instead of throwing.
                    var _Exception = new NotImplementedException();
                    MessageBox.Show(this, _Exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        #endregion
    }
}
