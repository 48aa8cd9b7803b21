/*
 * Lists billed order parts for the current inventory in a grid, lets the user narrow them by
 * scheduled delivery date and by customer or inventory, and marks chosen parts as delivered. Load
 * fills the two filter combos, resets the filters and binds the unfiltered list; Find rebinds with
 * the filters applied, and Reset restores both. Delivery goes through OrderService.Delivered,
 * either for one row through its Action button with an uploaded challan or for all checked rows at
 * once. A successful delivery can notify the customer's contacts by SMS or WhatsApp and then
 * rebinds the grid. Print joins the checked IDs and builds the report on a BackgroundWorker,
 * previewing it when the worker completes.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    /// <summary>
    /// InventoryID, UserID, Add and the ShowInformation, ShowWarning, ShowError, SendSMS,
    /// SendWhatsApp and PreviewReport calls are not declared in this class, so they are inherited
    /// through BaseForm.
    /// </summary>
    public class OrderLoadingViewForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Its items carry -1, "0" and "1" as values (one int, two strings), so every reader goes
        /// through Convert.ToInt32 to compare them as numbers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptReceiveType;
        private Infragistics.Win.Misc.UltraPanel uPanelInventory;
        /// <summary>
        /// Its first entry is a placeholder with ID 0, so a real inventory is selected only when
        /// SelectedIndex is above 0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbInventory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel uPanelCustomer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        /// <summary>
        /// Holds the projected order parts plus two columns that are not in the projection: Check,
        /// which the user ticks, and Action, which InitializeRow fills.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelTopInner;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.Misc.UltraButton uBtnReset;
        /// <summary>
        /// Its text is converted to the inclusive end of the Find date range.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        /// <summary>
        /// Its text is converted to the start of the Find date range.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        /// <summary>
        /// Captioned "Force Delivered" in the designer; its click handler runs the same delivery
        /// and notification steps as uBtnAdd_Click.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton uBtnEdit;
        /// <summary>
        /// Runs GetReportObjects off the UI thread for Print, so it receives only the joined ID
        /// string and never touches the grid.
        /// </summary>
        private BackgroundWorker bgWorker;
        /// <summary>
        /// Shown with pictureBoxLoader while bgWorker runs and hidden again when it completes.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblLoaderMsg;
        private PictureBox pictureBoxLoader;

        public OrderLoadingViewForm()
        {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// OnLoad
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderLoadingViewForm_Load(object sender, EventArgs e)
        {
            //Bind Inventory
            List<evsaro_inventory_master> Inventories = InventoryService.GetAllActive();
            // Leaves the form's own inventory out of the filter list, so it cannot be picked as a
            // counterpart.
            Inventories.RemoveAll(i => i.ID == InventoryID.Value);
            // The ID 0 placeholder at index 0 is why uBtnFind_Click ignores SelectedIndex 0 and
            // why initFilter can reset the combo by setting its value to 0.
            Inventories.Insert(0, new evsaro_inventory_master() { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = Inventories;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();

            //Bind Customer
            List<evsaro_customer_master> customers = CustomerService.GetAllActiveByInventory(InventoryID);
            customers.Insert(0, new evsaro_customer_master() { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customers;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();

            // Filters are reset before the first bind, so the screen opens on the All receive type
            // with both filter panels hidden.
            initFilter();
            BindGridView();
        }

        /// <summary>
        /// Receive Type Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            // Shows at most one of the customer and inventory panels; any value other than -1, 0
            // or 1 leaves the panels as they are.
            switch(Convert.ToInt32(uOptReceiveType.Value))
            {
                //All
                case -1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    break;

                //Customer
                case 0:
                    uPanelCustomer.Visible = true;
                    uPanelInventory.Visible = false;
                    break;

                //Inventory
                case 1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// InitializeRow
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Guarded because these columns are looked up by key and must exist in the bound
            // layout.
            if (e.Row.Cells.Exists("Status"))
            {
                //Status Background Color
                if ("ERROR".Equals(e.Row.Cells["Status"].Value))
                    e.Row.Cells["Status"].Appearance.BackColor = Color.FromArgb(217, 83, 79);
                if ("INCOMPLETE".Equals(e.Row.Cells["Status"].Value))
                    e.Row.Cells["Status"].Appearance.BackColor = Color.FromArgb(217, 83, 79);
                if ("OVERLOAD".Equals(e.Row.Cells["Status"].Value))
                    e.Row.Cells["Status"].Appearance.BackColor = Color.FromArgb(240, 173, 78);
                if ("COMPLETE".Equals(e.Row.Cells["Status"].Value))
                    e.Row.Cells["Status"].Appearance.BackColor = Color.FromArgb(240, 173, 78);
            }

            if (e.Row.Cells.Exists("Action"))
            {
                // The value is set on every row because Action is not part of the bound data, and
                // it gives the button its caption.
                e.Row.Cells["Action"].Value = "Upload";
                // The inherited Add flag decides whether the Upload button can be clicked at all.
                e.Row.Cells["Action"].Activation = Add ? Activation.AllowEdit : Activation.Disabled;
            }
        }

        /// <summary>
        /// Cellcliked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugResult_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only check box cells are toggled; clicks on any other cell are ignored.
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                // A null or non-boolean value counts as unchecked, so the first click on a new row
                // sets the box to true.
                bool isSelected = true.Equals(e.Cell.Value);
                if (isSelected)
                {
                    // The grid override sets AllowUpdate to False, so the tick is flipped here in
                    // code instead of through the grid's editor.
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        /// <summary>
        /// Cell option button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugResult_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridRow thisRow = e.Cell.Row;
            // The hidden ID column supplies the order part key passed to the challan dialog and to
            // Delivered.
            long ID = Convert.ToInt64(thisRow.Cells["ID"].Value);
            switch(e.Cell.Column.Key)
            {
                //Upload
                case "Action":
                    {
                        // The dialog receives the part ID, and its return value decides whether
                        // anything is saved.
                        DeliveryChallanForm frmDeliveryChallanForm = new DeliveryChallanForm();
                        frmDeliveryChallanForm.Id = ID;
                        if (frmDeliveryChallanForm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The file name shown in the dialog's text box is sent as the WhatsApp
                            // attachment, while the value kept in its Tag is stored with the
                            // delivery.
                            string deliveryChallanFile = frmDeliveryChallanForm.uTxtDeliveryChallanFile.Text;
                            string deliveryChallanPath = Convert.ToString(frmDeliveryChallanForm.uTxtDeliveryChallanFile.Tag);

                            brivavik_sales_order_part_header order = OrderService.Delivered(ID, UserID, deliveryChallanPath);
                            // A null result means nothing was delivered, so no message,
                            // confirmation or rebind follows.
                            if (order != null)
                            {
                                if (order.brivavik_sales_order_header.evsaro_customer_master != null)
                                {
                                    evsaro_customer_master cus = order.brivavik_sales_order_header.evsaro_customer_master;
                                    // Only a ten-character number is used; a shorter, longer or
                                    // empty number is left out of the recipients.
                                    string CusIncharge = (!string.IsNullOrEmpty(cus.MobileNo) && cus.MobileNo.Length == 10) ? cus.MobileNo : string.Empty;
                                    List<string> MobileNoStr = new List<string>();
                                    if (!string.IsNullOrEmpty(CusIncharge))
                                        MobileNoStr.Add(CusIncharge);

                                    List<Executive> innerCustomer = EmployeeService.GetAllActiveByCustomer(cus.ID);
                                    // Keeps active executives with ten-character numbers who are
                                    // not customer transporters, then merges in the customer's own
                                    // number; Union drops repeats, so executives A and B plus
                                    // customer number A give "A,B".
                                    string[] EmployeesMobile = innerCustomer.Where(r => (!string.IsNullOrEmpty(r.MobileNo)
                                                                                         &&
                                                                                         r.Type != (int)ExecutiveType.CUSTOMERTRANSPORTER
                                                                                         &&
                                                                                         Convert.ToString(r.MobileNo).Length == 10))
                                                                                       .Select(o => o.MobileNo)
                                                                                       .ToArray()
                                                                                       .Union(MobileNoStr)
                                                                                       .ToArray();
                                    // If no usable number remains, the delivery is still saved but
                                    // no message is sent.
                                    if (EmployeesMobile.Length > 0)
                                    {
                                        string ReceiversMobileNos = string.Join(",", EmployeesMobile.ToArray());
                                        SendMessage(order, ReceiversMobileNos, deliveryChallanFile);
                                    }
                                }

                                // Rebinding after the save reloads the unfiltered list, so any
                                // Find filters stop applying.
                                ShowInformation("Information saved successfully.");
                                BindGridView();
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Find Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uBtnFind_Click(object sender, EventArgs e)
        {
            // A customer ID is passed only when the Customer option is chosen and a real entry is
            // selected; in every other case the filter is null, and the same rule applies to the
            // inventory ID below.
            long? customerID = Convert.ToInt32(uOptReceiveType.Value) == 0 && uCmbCustomer.SelectedIndex > 0 ? (long)uCmbCustomer.Value : (long?)null;
            long? inventoryID = Convert.ToInt32(uOptReceiveType.Value) == 1 && uCmbInventory.SelectedIndex > 0 ? (long)uCmbInventory.Value : (long?)null;
            DateTime? startDate = Common.ConvertToDateStart(uTxtStartDate.Text);
            DateTime? endDate = Common.ConvertToDateEnd(uTxtEndDate.Text);

            // The form's own inventory is always passed, so results never leave it; null filters
            // add no condition here.
            List<brivavik_sales_order_part_header> orders = OrderService.GetBilledOrders(InventoryID.Value, customerID, inventoryID, startDate, endDate);
            // This projection matches BindGridView: the name comes from the customer for
            // customer-received orders and from the CNF inventory otherwise, and the status ID is
            // turned into its OrderStatus name.
            var result = orders.Select(
                                r =>
                                new { ID = r.ID,
                                      OrderNo = r.brivavik_sales_order_header.OrderNo,
                                      PartNo = r.PartNo,
                                      ScheduledDeliveryDate = r.ScheduledDeliveryDate,
                                      CustomerOrCNF = r.brivavik_sales_order_header.ReceivedTypeID == (int)OrderReceiveType.CUSTOMER
                                                        ? r.brivavik_sales_order_header.evsaro_customer_master.Name
                                                        : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name,
                                      Status = Enumerator<OrderStatus>.Name(r.LastStatusID)
                                })
                          .ToList();
            ugResult.DataSource = result;
            ugResult.DataBind();
        }

        /// <summary>
        /// Reset Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uBtnReset_Click(object sender, EventArgs e)
        {
            // Resetting the controls alone would leave the filtered rows on screen, so the grid is
            // also rebound without filters.
            initFilter();
            BindGridView();
        }

        /// <summary>
        /// Delivered Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            // The query is lazy, so it is evaluated once by Count() and again by the foreach, both
            // before any rebind.
            IEnumerable<UltraGridRow> thisRows = ugResult.Rows
                                                         .Where(r => true.Equals(r.Cells["Check"].Value));

            // With nothing checked, a warning is shown and no service call is made.
            if (thisRows.Count() > 0)
            {
                // Counts only the rows that Delivered returned an order for, so the confirmation
                // and rebind happen only if at least one row succeeded.
                int Count = 0;
                foreach (UltraGridRow thisRow in thisRows)
                {
                    // Bulk delivery stores an empty challan path, unlike the Action button, which
                    // passes the file chosen in the dialog.
                    brivavik_sales_order_part_header order = OrderService.Delivered(Convert.ToInt64(thisRow.Cells["ID"].Value), UserID, string.Empty);
                    if (order != null)
                    {
                        Count++;
                        // Orders without a customer master are still counted as delivered; they
                        // just send no message.
                        if (order.brivavik_sales_order_header.evsaro_customer_master != null)
                        {
                            evsaro_customer_master cus = order.brivavik_sales_order_header.evsaro_customer_master;
                            string CusIncharge = (!string.IsNullOrEmpty(cus.MobileNo) && cus.MobileNo.Length == 10) ? cus.MobileNo : string.Empty;
                            List<string> MobileNoStr = new List<string>();
                            if (!string.IsNullOrEmpty(CusIncharge))
                                MobileNoStr.Add(CusIncharge);

                            List<Executive> innerCustomer = EmployeeService.GetAllActiveByCustomer(cus.ID);
                            string[] EmployeesMobile = innerCustomer.Where(r => (!string.IsNullOrEmpty(r.MobileNo)
                                                                                 &&
                                                                                 r.Type != (int)ExecutiveType.CUSTOMERTRANSPORTER
                                                                                 &&
                                                                                 Convert.ToString(r.MobileNo).Length == 10))
                                                                               .Select(o => o.MobileNo)
                                                                               .ToArray()
                                                                               .Union(MobileNoStr)
                                                                               .ToArray();
                            if (EmployeesMobile.Length > 0)
                            {
                                string ReceiversMobileNos = string.Join(",", EmployeesMobile.ToArray());
                                // The two-argument overload is used, so no attachment is sent and
                                // the channel comes from configuration.
                                SendMessage(order, ReceiversMobileNos);
                            }
                        }
                    }
                }

                if(Count > 0)
                {
                    ShowInformation("Information saved successfully.");
                    // A single rebind after the loop keeps the grid rows stable while the selected
                    // rows are still being read.
                    BindGridView();
                }
            }
            else
            {
                ShowWarning("Please select at least one complete order to deliver.");
            }
        }

        /// <summary>
        /// Edit Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            IEnumerable<UltraGridRow> thisRows = ugResult.Rows
                                                         .Where(r => true.Equals(r.Cells["Check"].Value));

            // Same flow as uBtnAdd_Click: checked rows are delivered with an empty challan path,
            // and notifications go out only for orders that have a customer master.
            if (thisRows.Count() > 0)
            {
                int Count = 0;
                foreach (UltraGridRow thisRow in thisRows)
                {
                    brivavik_sales_order_part_header order = OrderService.Delivered(Convert.ToInt64(thisRow.Cells["ID"].Value), UserID, string.Empty);
                    if (order != null)
                    {
                        Count++;
                        if (order.brivavik_sales_order_header.evsaro_customer_master != null)
                        {
                            evsaro_customer_master cus = order.brivavik_sales_order_header.evsaro_customer_master;
                            string CusIncharge = (!string.IsNullOrEmpty(cus.MobileNo) && cus.MobileNo.Length == 10) ? cus.MobileNo : string.Empty;
                            List<string> MobileNoStr = new List<string>();
                            if (!string.IsNullOrEmpty(CusIncharge))
                                MobileNoStr.Add(CusIncharge);

                            List<Executive> innerCustomer = EmployeeService.GetAllActiveByCustomer(cus.ID);
                            string[] EmployeesMobile = innerCustomer.Where(r => (!string.IsNullOrEmpty(r.MobileNo)
                                                                                 &&
                                                                                 r.Type != (int)ExecutiveType.CUSTOMERTRANSPORTER
                                                                                 &&
                                                                                 Convert.ToString(r.MobileNo).Length == 10))
                                                                               .Select(o => o.MobileNo)
                                                                               .ToArray()
                                                                               .Union(MobileNoStr)
                                                                               .ToArray();
                            if (EmployeesMobile.Length > 0)
                            {
                                string ReceiversMobileNos = string.Join(",", EmployeesMobile.ToArray());
                                SendMessage(order, ReceiversMobileNos);
                            }
                        }
                    }
                }

                // If every Delivered call returned null, no confirmation appears and the grid
                // keeps its checked rows.
                if (Count > 0)
                {
                    ShowInformation("Information saved successfully.");
                    BindGridView();
                }
            }
            else
            {
                ShowWarning("Please select at least one complete order to deliver.");
            }
        }

        /// <summary>
        /// Bill Preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // Disabling the button stops a second click while the worker is busy, which would make
            // RunWorkerAsync throw.
            uBtnPreview.Enabled = false;
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = true;

            // IDs are read here on the UI thread because DoWork must not touch the grid.
            string[] OrderPartIDs = ugResult.Rows
                                             .Where(r => true.Equals(r.Cells["Check"].Value))
                                             .Select(r => Convert.ToString(r.Cells["ID"].Value))
                                             .ToArray();

            // IDs 12 and 15 become "12|15"; with nothing checked the string is empty and is still
            // sent to the report query.
            string OrderPartIDsStr = string.Join("|", OrderPartIDs);
            object[] arugments = new object[] { OrderPartIDsStr };

            bgWorker.RunWorkerAsync(arugments);
        }

        /// <summary>
        /// Background Begin Work
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Unpacks the single-element array built by uBtnPreview_Click.
            object[] arguments = (object[])e.Argument;
            e.Result = GetReportObjects((string)arguments[0]);
        }

        /// <summary>
        /// Background Stoped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Disable Spinner
            uBtnPreview.Enabled = true;
            // The button and loader are restored first so the form is usable again whatever the
            // outcome.
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = false;

            if (e.Cancelled)
            {
                ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                // An exception thrown inside GetReportObjects arrives here through e.Error and is
                // shown as a message instead of being rethrown.
                ShowError("Error: " + e.Error.Message);
            }
            else
            {
                if (e.Result != null)
                {
                    // The result is cast with as, so a value of another type arrives at
                    // PreviewReport as null.
                    LocalReportSourceAndParams PackageBillSourceAndParams = e.Result as LocalReportSourceAndParams;
                    // The embedded report resource named here must contain the dsR1 data set and
                    // the rptParam parameter used in GetReportObjects.
                    PreviewReport(PackageBillSourceAndParams, "brivaVik.Reports.OrderLoading.DeliverableOrderPartReport.rdlc");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Filter Init
        /// </summary>
        public void initFilter()
        {
            // Both dates are set to the current moment, so a Find right after a reset covers the
            // present day only.
            uTxtEndDate.Value = uTxtStartDate.Value = DateTime.Now;
            // Zero selects the placeholder entries added in OrderLoadingViewForm_Load.
            uCmbInventory.Value = uCmbCustomer.Value = 0;
            // -1 is the All case in uOptReceiveType_ValueChanged, which hides both filter panels.
            uOptReceiveType.Value = -1;
        }

        /// <summary>
        /// BindGridView
        /// </summary>
        public void BindGridView()
        {
            // Passes null for every filter, so all billed order parts of the form's inventory are
            // listed whatever the date range shows.
            List<brivavik_sales_order_part_header> orders = OrderService.GetBilledOrders(InventoryID.Value, null, null, null, null);
            var result = orders.Select(
                                r =>
                                new
                                {
                                    ID = r.ID,
                                    OrderNo = r.brivavik_sales_order_header.OrderNo,
                                    PartNo = r.PartNo,
                                    ScheduledDeliveryDate = r.ScheduledDeliveryDate,
                                    CustomerOrCNF = r.brivavik_sales_order_header.ReceivedTypeID == (int)OrderReceiveType.CUSTOMER
                                                        ? r.brivavik_sales_order_header.evsaro_customer_master.Name
                                                        : r.brivavik_sales_order_header.evsaro_inventory_as_cnf.Name,
                                    Status = Enumerator<OrderStatus>.Name(r.LastStatusID)
                                })
                          .ToList();
            // The anonymous rows fill the designer columns with matching keys; Check and Action
            // have no bound values and rely on ClickCell and InitializeRow.
            ugResult.DataSource = result;
            ugResult.DataBind();
        }

        /// <summary>
        /// Send Message
        /// </summary>
        private void SendMessage(brivavik_sales_order_part_header PartOrder, string ReceiversMobileNos, string attachment)
        {
            // The configured template takes {0} as the order number, {1} as the order date and {2}
            // as today's date, both dates written as dd.MM.yyyy.
            string MessageBody = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_RECEIPT_WHATSAPPBODY");
            MessageBody = string.Format(MessageBody,
                                        PartOrder.brivavik_sales_order_header.OrderNo,
                                        PartOrder.brivavik_sales_order_header.OrderDate.Value.ToString("dd.MM.yyyy"),
                                        DateTime.Now.ToString("dd.MM.yyyy"));

            // This overload always uses WhatsApp, regardless of the configured message service
            // type.
            bool isFine = SendWhatsApp(ReceiversMobileNos, MessageBody, attachment);
        }

        /// <summary>
        /// Send Message
        /// </summary>
        private void SendMessage(brivavik_sales_order_part_header PartOrder, string ReceiversMobileNos)
        {
            // Only "SMS" and "WHATSAPP" send anything; any other configured value, or none, sends
            // nothing.
            string messageType = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_MESSAGE_SERVICE_TYPE");
            if (messageType == "SMS")
            {
                string MessageBody = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_DISPATCH_SMSBODY");
                // Sums the part's detail quantities per product name; details for product P with 2
                // and 3.5 become one entry for P totalling 5.5.
                var GroupResult = PartOrder.brivavik_sales_order_part_detail
                                           .GroupBy(grp => new
                                           {
                                               Name = grp.evsaro_product_master.Name
                                           })
                                           .Select(od => new
                                           {
                                               GrpKey = od.Key,
                                               GrpTotal = od.Sum(x => x.Quantity.Value)
                                           })
                                           .Distinct()
                                           .ToList();

                // Each entry is written as name, dash, total with three decimals and "C/S", so the
                // example above gives "P-5.500C/S".
                string[] ItemStringCollection = GroupResult.Select(p => p.GrpKey.Name + "-" + p.GrpTotal.ToString("#0.000") + "C/S")
                                                           .ToArray();
                string ItemString = string.Join(", ", ItemStringCollection);
                // Template slots are {0} customer name, {1} order number, {2} part number, {3}
                // today as dd.MM.yyyy and {4} the item list; callers only get here after checking
                // that the customer master exists.
                MessageBody = string.Format(MessageBody,
                                            PartOrder.brivavik_sales_order_header.evsaro_customer_master.Name,
                                            PartOrder.brivavik_sales_order_header.OrderNo,
                                            PartOrder.PartNo,
                                            DateTime.Now.ToString("dd.MM.yyyy"),
                                            ItemString);

                bool isFine = SendSMS(ReceiversMobileNos, MessageBody);
            }
            else if (messageType == "WHATSAPP")
            {
                // Same grouping and formatting as the SMS branch; only the template key and the
                // send call differ.
                string MessageBody = ConfigurationService.GetValueByKey("BRIVAVIK_ORDER_DISPATCH_WHATSAPPBODY");
                var GroupResult = PartOrder.brivavik_sales_order_part_detail
                                           .GroupBy(grp => new
                                           {
                                               Name = grp.evsaro_product_master.Name
                                           })
                                           .Select(od => new
                                           {
                                               GrpKey = od.Key,
                                               GrpTotal = od.Sum(x => x.Quantity.Value)
                                           })
                                           .Distinct()
                                           .ToList();

                string[] ItemStringCollection = GroupResult.Select(p => p.GrpKey.Name + "-" + p.GrpTotal.ToString("#0.000") + "C/S")
                                                           .ToArray();

                string ItemString = string.Join(", ", ItemStringCollection);

                MessageBody = string.Format(MessageBody,
                                            PartOrder.brivavik_sales_order_header.evsaro_customer_master.Name,
                                            PartOrder.brivavik_sales_order_header.OrderNo,
                                            PartOrder.PartNo,
                                            DateTime.Now.ToString("dd.MM.yyyy"),
                                            ItemString);

                // No attachment is passed here, unlike the three-argument overload used after a
                // challan upload.
                bool isFine = SendWhatsApp(ReceiversMobileNos, MessageBody);
            }
        }


        /// <summary>
        /// Get Report Objects
        /// </summary>
        /// <returns></returns>
        protected LocalReportSourceAndParams GetReportObjects(string OrderPartIDs)
        {
            // The pipe-joined ID string from uBtnPreview_Click is passed to the service unchanged.
            List<brivavik_usp_deliverable_part_orders_Result> BillDetails = brivaVikReportingService.GetDeliverableOrders(OrderPartIDs);
            // The name dsR1 must match the data set name inside the report definition, or the
            // local report cannot bind this data.
            ReportDataSource rds = new ReportDataSource("dsR1", BillDetails);
            IList<ReportParameter> reportParameters = new List<ReportParameter>();
            // rptParam is always sent as an empty string, which still satisfies a report that
            // declares the parameter.
            reportParameters.Add(new ReportParameter("rptParam", ""));

            LocalReportSourceAndParams PackageBillSourceAndParams = new LocalReportSourceAndParams();
            // The report gets exactly one data source, paired with the parameter list, in the
            // object that PreviewReport receives.
            PackageBillSourceAndParams.ReportDataSources = new ReportDataSource[1] { rds };
            PackageBillSourceAndParams.ReportParameters = reportParameters;

            return PackageBillSourceAndParams;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in every case so the form's own handles are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ScheduledDeliveryDate");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerOrCNF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliverableQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliveredQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Action", 1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uPanelTopInner = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uBtnFind = new Infragistics.Win.Misc.UltraButton();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uPanelCustomer = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelInventory = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbInventory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uOptReceiveType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            this.uPanelTopInner.ClientArea.SuspendLayout();
            this.uPanelTopInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.uPanelCustomer.ClientArea.SuspendLayout();
            this.uPanelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            this.uPanelInventory.ClientArea.SuspendLayout();
            this.uPanelInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelTop
            // 
            // 
            // uPanelTop.ClientArea
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelTopInner);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelCustomer);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelInventory);
            this.uPanelTop.ClientArea.Controls.Add(this.uOptReceiveType);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 27);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(697, 105);
            this.uPanelTop.TabIndex = 4;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(153, 38);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 67;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(50, 38);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 66;
            // 
            // uPanelTopInner
            // 
            // 
            // uPanelTopInner.ClientArea
            // 
            this.uPanelTopInner.ClientArea.Controls.Add(this.lblLoaderMsg);
            this.uPanelTopInner.ClientArea.Controls.Add(this.pictureBoxLoader);
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnFind);
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelTopInner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelTopInner.Location = new System.Drawing.Point(0, 75);
            this.uPanelTopInner.Name = "uPanelTopInner";
            this.uPanelTopInner.Size = new System.Drawing.Size(697, 30);
            this.uPanelTopInner.TabIndex = 52;
            // 
            // lblLoaderMsg
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance3;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(219, 30);
            this.lblLoaderMsg.TabIndex = 52;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
            this.lblLoaderMsg.Visible = false;
            // 
            // pictureBoxLoader
            // 
            this.pictureBoxLoader.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLoader.Image = global::brivaVik.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(106, 30);
            this.pictureBoxLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoader.TabIndex = 53;
            this.pictureBoxLoader.TabStop = false;
            this.pictureBoxLoader.Visible = false;
            // 
            // uBtnFind
            // 
            appearance5.Image = global::brivaVik.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance5;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(547, 0);
            this.uBtnFind.Name = "uBtnFind";
            this.uBtnFind.Size = new System.Drawing.Size(75, 30);
            this.uBtnFind.TabIndex = 51;
            this.uBtnFind.Text = "Find";
            this.uBtnFind.Click += new System.EventHandler(this.uBtnFind_Click);
            // 
            // uBtnReset
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.Refresh;
            this.uBtnReset.Appearance = appearance2;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(622, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(75, 30);
            this.uBtnReset.TabIndex = 50;
            this.uBtnReset.Text = "Reset";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uPanelCustomer
            // 
            // 
            // uPanelCustomer.ClientArea
            // 
            this.uPanelCustomer.ClientArea.Controls.Add(this.uCmbCustomer);
            this.uPanelCustomer.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelCustomer.Location = new System.Drawing.Point(266, 33);
            this.uPanelCustomer.Name = "uPanelCustomer";
            this.uPanelCustomer.Size = new System.Drawing.Size(262, 29);
            this.uPanelCustomer.TabIndex = 49;
            this.uPanelCustomer.Visible = false;
            // 
            // uCmbCustomer
            // 
            this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbCustomer.Location = new System.Drawing.Point(66, 3);
            this.uCmbCustomer.Name = "uCmbCustomer";
            this.uCmbCustomer.Size = new System.Drawing.Size(192, 23);
            this.uCmbCustomer.TabIndex = 33;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel4.TabIndex = 32;
            this.ultraLabel4.Text = "Customer";
            // 
            // uPanelInventory
            // 
            // 
            // uPanelInventory.ClientArea
            // 
            this.uPanelInventory.ClientArea.Controls.Add(this.uCmbInventory);
            this.uPanelInventory.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelInventory.Location = new System.Drawing.Point(266, 33);
            this.uPanelInventory.Name = "uPanelInventory";
            this.uPanelInventory.Size = new System.Drawing.Size(262, 29);
            this.uPanelInventory.TabIndex = 48;
            this.uPanelInventory.Visible = false;
            // 
            // uCmbInventory
            // 
            this.uCmbInventory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbInventory.Location = new System.Drawing.Point(66, 3);
            this.uCmbInventory.Name = "uCmbInventory";
            this.uCmbInventory.Size = new System.Drawing.Size(192, 23);
            this.uCmbInventory.TabIndex = 33;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel2.TabIndex = 32;
            this.ultraLabel2.Text = "Inventory";
            // 
            // uOptReceiveType
            // 
            this.uOptReceiveType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptReceiveType.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = -1;
            valueListItem1.DisplayText = "All";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "Customer";
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "Inventory";
            this.uOptReceiveType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uOptReceiveType.ItemSpacingHorizontal = 10;
            this.uOptReceiveType.Location = new System.Drawing.Point(266, 10);
            this.uOptReceiveType.Name = "uOptReceiveType";
            this.uOptReceiveType.Size = new System.Drawing.Size(262, 17);
            this.uOptReceiveType.TabIndex = 47;
            this.uOptReceiveType.Text = "All";
            this.uOptReceiveType.ValueChanged += new System.EventHandler(this.uOptReceiveType_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(176, 16);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Scheduled Delivery Date Range";
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 132);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(697, 323);
            this.uPanelBody.TabIndex = 18;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Order No.";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 139;
            appearance4.TextHAlignAsString = "Center";
            ultraGridColumn3.CellAppearance = appearance4;
            ultraGridColumn3.Header.Caption = "Part No.";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 75;
            appearance1.TextHAlignAsString = "Center";
            ultraGridColumn4.CellAppearance = appearance1;
            ultraGridColumn4.Format = "dd/MM/yyyy";
            ultraGridColumn4.Header.Caption = "Schduled Del. Date";
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 125;
            ultraGridColumn5.Header.Caption = "Customer/CNF";
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Width = 155;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 74;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 61;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Width = 86;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.Caption = "";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn9.Width = 17;
            ultraGridColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn10.Width = 98;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(697, 323);
            this.ugResult.TabIndex = 5;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugResult_ClickCellButton);
            this.ugResult.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugResult_ClickCell);
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnEdit);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 455);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(697, 30);
            this.uPanelBottom.TabIndex = 19;
            // 
            // uBtnPreview
            // 
            appearance8.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance8;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(218, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 30);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnEdit
            // 
            appearance6.Image = global::brivaVik.Properties.Resources.tick_circle;
            this.uBtnEdit.Appearance = appearance6;
            this.uBtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnEdit.Location = new System.Drawing.Point(92, 0);
            this.uBtnEdit.Name = "uBtnEdit";
            this.uBtnEdit.Size = new System.Drawing.Size(126, 30);
            this.uBtnEdit.TabIndex = 11;
            this.uBtnEdit.Text = "Force Delivered";
            this.uBtnEdit.Click += new System.EventHandler(this.uBtnEdit_Click);
            // 
            // uBtnAdd
            // 
            appearance7.Image = global::brivaVik.Properties.Resources.Approve;
            this.uBtnAdd.Appearance = appearance7;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(92, 30);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "Delivered";
            this.uBtnAdd.Visible = false;
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance9.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance9;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(622, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // OrderLoadingViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 489);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uPanelTop);
            this.Name = "OrderLoadingViewForm";
            this.Text = "Order Loading";
            this.Load += new System.EventHandler(this.OrderLoadingViewForm_Load);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ClientArea.PerformLayout();
            this.uPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            this.uPanelTopInner.ClientArea.ResumeLayout(false);
            this.uPanelTopInner.ClientArea.PerformLayout();
            this.uPanelTopInner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.uPanelCustomer.ClientArea.ResumeLayout(false);
            this.uPanelCustomer.ClientArea.PerformLayout();
            this.uPanelCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
            this.uPanelInventory.ClientArea.ResumeLayout(false);
            this.uPanelInventory.ClientArea.PerformLayout();
            this.uPanelInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
