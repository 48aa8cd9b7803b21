/*
 * Lists pending orders for the form's current inventory in a grid, and lets the user narrow them
 * by date range, category, product and a customer or inventory receiver. On load, the combos are
 * filled from the services, each with an ID-0 placeholder at index 0. The filters are then reset
 * and the unfiltered list is bound. Find builds nullable filter IDs from the controls and calls
 * OrderService.GetPendingOrders, while Reset restores the defaults and rebinds. Book Order takes
 * the first selected row, runs a modal overdue check for its customer or CNF, and opens an editor
 * according to the dialog result.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SS.Services;
using SS.ServerData;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public class OrderBookingViewForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbProduct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Its items carry -1 as an int and "0" and "1" as strings, so every read goes through
        /// Convert.ToInt32 to compare them as numbers.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptReceiveType;
        private Infragistics.Win.Misc.UltraPanel uPanelInventory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbInventory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Sits at the same location as uPanelInventory, and the receive-type handler shows at most
        /// one of the two.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel uPanelCustomer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton uBtnReset;
        /// <summary>
        /// Rows are selected by clicking any cell. ID and CustomerOrCNFId are hidden columns that
        /// Book Order reads back.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelTopInner;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uActivityIndicator;
        /// <summary>
        /// DoWork expects a seven-element object array in GetPendingOrders parameter order.
        /// </summary>
        private BackgroundWorker bgWorker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCategory;
        private System.ComponentModel.IContainer components = null;

        public OrderBookingViewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Every list gets a placeholder with ID 0 at index 0, and the handlers treat SelectedIndex
        /// 0 as "no filter". The steps run in order: the combos are bound before initFilter assigns
        /// 0 to them, and the grid is bound last.
        /// </summary>
        private void OrderBookingViewForm_Load(object sender, EventArgs e)
        {
            var categoryList = ProductCategoryService.GetAllActive();
            categoryList.Insert(0, new evsaro_product_category_master() { ID = 0, Name = "-- All Categories --" });
            uCmbCategory.DataSource = categoryList;
            uCmbCategory.DisplayMember = "Name";
            uCmbCategory.ValueMember = "ID";
            uCmbCategory.DataBind();
            uCmbCategory.SelectedIndex = 0;

            var inventoryList = InventoryService.GetAllActive();
            // The form's own inventory is removed, so it cannot be chosen as the receiving
            // inventory.
            inventoryList.RemoveAll(i => i.ID == InventoryID.Value);
            inventoryList.Insert(0, new evsaro_inventory_master() { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = inventoryList;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();

            // Only customers linked to the current inventory are offered.
            var customerList = CustomerService.GetAllActiveByInventory(InventoryID);
            customerList.Insert(0, new evsaro_customer_master() { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = customerList;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();
            initFilter();
            BindGridView();
        }
        /// <summary>
        /// Value -1 ("All") hides both receiver panels. A value that matches neither enum case
        /// leaves their visibility unchanged.
        /// </summary>
        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToInt32(uOptReceiveType.Value))
            {
                case -1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    break;
                case (int)ReceiveTypeEnum.Customer:
                    uPanelCustomer.Visible = true;
                    uPanelInventory.Visible = false;
                    break;
                case (int)ReceiveTypeEnum.Inventory:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the product list for the chosen category and always resets the product
        /// selection to its placeholder. Index 0 ("All Categories") loads every active product.
        /// </summary>
        private void uCmbCategory_ValueChanged(object sender, EventArgs e)
        {
            var productList = ProductService.GetAllActive();
            if (uCmbCategory.SelectedIndex > 0)
            {
                productList = ProductService.GetAllActiveByCategory((Int64)uCmbCategory.Value);
            }
            productList.Insert(0, new evsaro_product_master() { ID = 0, Name = "-- Please Select --" });
            uCmbProduct.DataSource = productList;
            uCmbProduct.DisplayMember = "Name";
            uCmbProduct.ValueMember = "ID";
            uCmbProduct.DataBind();
            uCmbProduct.SelectedIndex = 0;
        }
        /// <summary>
        /// A receiver filter applies only when both the receive type matches and its combo is past
        /// the placeholder. For example, a customer left selected while "All" is checked gives
        /// customerId = null. The casts to Int64 require the combos' values to be boxed longs.
        /// </summary>
        private void uBtnFind_Click(object sender, System.EventArgs e)
        {
            Int64? customerId = Convert.ToInt32(uOptReceiveType.Value) == (int)ReceiveTypeEnum.Customer && uCmbCustomer.SelectedIndex > 0 ? (Int64?)((Int64)uCmbCustomer.Value) : null;
            Int64? inventoryId = Convert.ToInt32(uOptReceiveType.Value) == (int)ReceiveTypeEnum.Inventory && uCmbInventory.SelectedIndex > 0 ? (Int64?)((Int64)uCmbInventory.Value) : null;
            Int64? categoryId = uCmbCategory.SelectedIndex > 0 ? (Int64?)((Int64)uCmbCategory.Value) : null;
            Int64? productId = uCmbProduct.SelectedIndex > 0 ? (Int64?)((Int64)uCmbProduct.Value) : null;

            DateTime? startDate = Common.ConvertToDateStart(uTxtStartDate.Text);
            DateTime? endDate = Common.ConvertToDateEnd(uTxtEndDate.Text);

            // The current inventory always constrains the query. CustomerOrCNFId and CustomerOrCNF
            // come from the customer when ReceivedTypeID equals Customer; otherwise they come from
            // the inventory acting as CNF. Property names must match the grid column keys.
            var res = OrderService.GetPendingOrders(InventoryID.Value, customerId, inventoryId, startDate, endDate, categoryId, productId)
                    .Select(r => new
                    {
                        ID = r.ID,
                        OrderNo = r.OrderNo,
                        OrderDate = r.OrderDate,
                        CustomerOrCNFId = r.ReceivedTypeID == (int)ReceiveTypeEnum.Customer ? r.evsaro_customer_master.ID : r.evsaro_inventory_as_cnf.ID,
                        CustomerOrCNF = r.ReceivedTypeID == (int)ReceiveTypeEnum.Customer ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name,
                        AppName = r.AppName
                    }).ToList();

            this.ugResult.DataSource = res;
            this.ugResult.DataBind();

            // The grid uses the OutlookGroupBy view style, so any grouped rows are expanded after
            // binding.
            this.ugResult.Rows.ExpandAll(true);
        }

        private void uBtnReset_Click(object sender, EventArgs e)
        {
            initFilter();
            BindGridView();
        }

        /// <summary>
        /// Only the first selected row is used, even if several are selected.
        /// </summary>
        private void uBtnAdd_Click(System.Object sender, System.EventArgs e)
        {
            if (this.ugResult.Selected.Rows.Count <= 0)
            {
                ShowWarning("Please select at least one order to edit");
                return;
            }
            Int64 selectedId = (Int64)this.ugResult.Selected.Rows[0].Cells["ID"].Value;
            Int64 customerOrCNFId = (Int64)this.ugResult.Selected.Rows[0].Cells["CustomerOrCNFId"].Value;

            CustomerOverdueForm childForm = new CustomerOverdueForm();
            childForm.Id = customerOrCNFId;
            // An OK result opens the order editor for the selected order, and Ignore opens the
            // customer editor for the row's customer or CNF. Any other result does nothing.
            DialogResult result = childForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                BaseForm frm = new OrderBookingEditorForm();
                frm.Id = selectedId;
                OpenForm(frm, this);
            }
            else if (result == DialogResult.Ignore)
            {
                BaseForm frm = new CustomerEditorForm();
                frm.Id = customerOrCNFId;
                OpenForm(frm, this);
            }
        }
        /// <summary>
        /// The chained assignment runs right to left: inventory, customer, category, then product.
        /// Product is therefore set to 0 after any rebinding caused by the category change. Both
        /// dates become the current moment.
        /// </summary>
        public void initFilter()
        {
            this.uTxtEndDate.Value = this.uTxtStartDate.Value = DateTime.Now;
            this.uCmbProduct.Value = this.uCmbCategory.Value = this.uCmbCustomer.Value = this.uCmbInventory.Value = 0;
            this.uOptReceiveType.Value = -1;
        }
        /// <summary>
        /// Builds the same projection as Find, with every filter null, so only the current
        /// inventory restricts the result.
        /// </summary>
        public void BindGridView()
        {
            var res = OrderService.GetPendingOrders(InventoryID.Value, null, null, null, null, null, null)
                    .Select(r => new
                    {
                        ID = r.ID,
                        OrderNo = r.OrderNo,
                        OrderDate = r.OrderDate,
                        CustomerOrCNFId = r.ReceivedTypeID == (int)ReceiveTypeEnum.Customer ? r.evsaro_customer_master.ID : r.evsaro_inventory_as_cnf.ID,
                        CustomerOrCNF = r.ReceivedTypeID == (int)ReceiveTypeEnum.Customer ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name,
                        AppName = r.AppName
                    }).ToList();

            this.ugResult.DataSource = res;
            this.ugResult.DataBind();

            this.ugResult.Rows.ExpandAll(true);
        }
        /// <summary>
        /// Runs off the UI thread and reads only its argument array. Indices 0 to 6 are inventory,
        /// customer, receiving inventory, start date, end date, category and product. The dates are
        /// converted here from the raw values.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] obj = (object[])e.Argument;
            e.Result = OrderService.GetPendingOrders((Int64)obj[0], (Int64?)obj[1], (Int64?)obj[2], Common.ConvertToDateStart(obj[3]), Common.ConvertToDateEnd(obj[4]), (Int64?)obj[5], (Int64?)obj[6]);
        }
        /// <summary>
        /// Runs back on the UI thread. The activity indicator is hidden first, whatever the
        /// outcome. Cancellation and errors are reported, and only a non-null result is bound.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.uActivityIndicator.Hide();
            if (e.Cancelled)
            {
                // If the user canceld it.
                ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                // There was an error during the operation.
                string msg = "Error: " + e.Error.Message;
                ShowError(msg);
            }
            else
            {
                // The operation completed normally.
                if (e.Result != null)
                {
                    // The as cast gives null if the result is not a List of
                    // brivavik_sales_order_header.
                    var result = e.Result as List<brivavik_sales_order_header>;


                    // Picks the customer or CNF name by ReceivedTypeID, in the same way as the
                    // other two bindings.
                    this.ugResult.DataSource = result
                        .Select(r => new
                        {
                            ID = r.ID,
                            OrderNo = r.OrderNo,
                            OrderDate = r.OrderDate,
                            CustomerOrCNF = r.ReceivedTypeID == (int)ReceiveTypeEnum.Customer ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name,
                            AppName = r.AppName
                        }).ToList();

                    this.ugResult.DataBind();
                }
            }
        }

        /// <summary>
        /// Releases components owned by the designer container before the base form disposes
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Grid column keys here must match the anonymous property names
        /// bound in code. The receive-type option set starts at index 0, which is the -1 "All"
        /// item. Both receiver panels start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerOrCNF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerOrCNFId");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uPanelTopInner = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnFind = new Infragistics.Win.Misc.UltraButton();
            this.uBtnReset = new Infragistics.Win.Misc.UltraButton();
            this.uPanelCustomer = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelInventory = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbInventory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uOptReceiveType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uCmbProduct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uActivityIndicator = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            this.uPanelTopInner.ClientArea.SuspendLayout();
            this.uPanelTopInner.SuspendLayout();
            this.uPanelCustomer.ClientArea.SuspendLayout();
            this.uPanelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            this.uPanelInventory.ClientArea.SuspendLayout();
            this.uPanelInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelTop
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel5);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbCategory);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelTopInner);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelCustomer);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelInventory);
            this.uPanelTop.ClientArea.Controls.Add(this.uOptReceiveType);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbProduct);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 26);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(563, 127);
            this.uPanelTop.TabIndex = 4;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 69);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(46, 16);
            this.ultraLabel5.TabIndex = 67;
            this.ultraLabel5.Text = "Product";
            // 
            // uCmbCategory
            // 
            this.uCmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbCategory.Location = new System.Drawing.Point(83, 36);
            this.uCmbCategory.Name = "uCmbCategory";
            this.uCmbCategory.Size = new System.Drawing.Size(150, 23);
            this.uCmbCategory.TabIndex = 66;
            this.uCmbCategory.ValueChanged += new System.EventHandler(this.uCmbCategory_ValueChanged);
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(186, 9);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 65;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(83, 9);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 64;
            // 
            // uPanelTopInner
            // 
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnFind);
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelTopInner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelTopInner.Location = new System.Drawing.Point(0, 97);
            this.uPanelTopInner.Name = "uPanelTopInner";
            this.uPanelTopInner.Size = new System.Drawing.Size(563, 30);
            this.uPanelTopInner.TabIndex = 51;
            // 
            // uBtnFind
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance1;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(413, 0);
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
            this.uBtnReset.Location = new System.Drawing.Point(488, 0);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(75, 30);
            this.uBtnReset.TabIndex = 50;
            this.uBtnReset.Text = "Reset";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uPanelCustomer
            // 
            this.uPanelCustomer.ClientArea.Controls.Add(this.uCmbCustomer);
            this.uPanelCustomer.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelCustomer.Location = new System.Drawing.Point(292, 33);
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
            this.uPanelInventory.ClientArea.Controls.Add(this.uCmbInventory);
            this.uPanelInventory.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelInventory.Location = new System.Drawing.Point(292, 33);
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
            this.uOptReceiveType.Location = new System.Drawing.Point(292, 11);
            this.uOptReceiveType.Name = "uOptReceiveType";
            this.uOptReceiveType.Size = new System.Drawing.Size(262, 20);
            this.uOptReceiveType.TabIndex = 47;
            this.uOptReceiveType.Text = "All";
            this.uOptReceiveType.ValueChanged += new System.EventHandler(this.uOptReceiveType_ValueChanged);
            // 
            // uCmbProduct
            // 
            this.uCmbProduct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbProduct.Location = new System.Drawing.Point(83, 65);
            this.uCmbProduct.Name = "uCmbProduct";
            this.uCmbProduct.Size = new System.Drawing.Size(150, 23);
            this.uCmbProduct.TabIndex = 46;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 40);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(53, 16);
            this.ultraLabel3.TabIndex = 45;
            this.ultraLabel3.Text = "Category";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Date Range";
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.ClientArea.Controls.Add(this.uActivityIndicator);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 153);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(563, 258);
            this.uPanelBody.TabIndex = 18;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Order No.";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 107;
            ultraGridColumn3.Header.Caption = "Order Date";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 195;
            ultraGridColumn4.Header.Caption = "Customer/CNF";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 151;
            ultraGridColumn5.Header.Caption = "App Name";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 89;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 95;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(563, 243);
            this.ugResult.TabIndex = 5;
            // 
            // uActivityIndicator
            // 
            this.uActivityIndicator.AnimationEnabled = true;
            this.uActivityIndicator.CausesValidation = true;
            this.uActivityIndicator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uActivityIndicator.Location = new System.Drawing.Point(0, 243);
            this.uActivityIndicator.Name = "uActivityIndicator";
            this.uActivityIndicator.Size = new System.Drawing.Size(563, 15);
            this.uActivityIndicator.TabIndex = 11;
            this.uActivityIndicator.TabStop = true;
            this.uActivityIndicator.Visible = false;
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 411);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(563, 30);
            this.uPanelBottom.TabIndex = 19;
            // 
            // uBtnPreview
            // 
            appearance3.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance3;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(99, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 30);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            this.uBtnPreview.Visible = false;
            // 
            // uBtnAdd
            // 
            appearance4.Image = global::brivaVik.Properties.Resources.Add;
            this.uBtnAdd.Appearance = appearance4;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(99, 30);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "Book Order";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance5.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance5;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(488, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // OrderBookingViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 445);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uPanelTop);
            this.Name = "OrderBookingViewForm";
            this.Text = "Manage Order Booking";
            this.Load += new System.EventHandler(this.OrderBookingViewForm_Load);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ClientArea.PerformLayout();
            this.uPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            this.uPanelTopInner.ClientArea.ResumeLayout(false);
            this.uPanelTopInner.ResumeLayout(false);
            this.uPanelCustomer.ClientArea.ResumeLayout(false);
            this.uPanelCustomer.ClientArea.PerformLayout();
            this.uPanelCustomer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
            this.uPanelInventory.ClientArea.ResumeLayout(false);
            this.uPanelInventory.ClientArea.PerformLayout();
            this.uPanelInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
