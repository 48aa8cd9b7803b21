/*
 * Lists received orders for the form's InventoryID in a grid, filters them, and opens an editor to
 * add or change one. On load it fills the product, inventory and customer drop-downs, each with a
 * placeholder at index 0, then resets the filters and binds the grid with an unfiltered query.
 * Find turns placeholder picks and the unused customer or inventory filter into nulls before
 * querying, while Reset restores defaults and rebinds. The receive-type option set (-1 All, 0
 * Customer, 1 Inventory) chooses which of the two overlapping filter panels is shown and which of
 * those filters Find sends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using SS.Utils;
using SS.ServerData;
using Infragistics.Win.UltraWinGrid;
using brivaVik.Properties;
using SS.Services;
using Infragistics.Win;

namespace brivaVik
{
    public class OrderReceiveViewForm : BaseForm
    {
        private UltraLabel ultraLabel5;
        private UltraPanel uPanelTop;
        private UltraPanel uPanelBody;
        private UltraLabel ultraLabel1;
        private UltraPanel uPanelBottom;
        private UltraButton uBtnPreview;
        private UltraButton uBtnEdit;
        private UltraButton uBtnAdd;
        private UltraButton uBtnClose;
        private UltraTextEditor uTxtOrderNo;
        private UltraComboEditor uCmbProduct;
        private UltraLabel ultraLabel3;
        private UltraOptionSet uOptReceiveType;
        private UltraPanel uPanelInventory;
        private UltraComboEditor uCmbInventory;
        private UltraLabel ultraLabel2;
        private UltraPanel uPanelCustomer;
        private UltraComboEditor uCmbCustomer;
        private UltraLabel ultraLabel4;
        private UltraButton uBtnReset;
        private UltraGrid ugResult;
        private UltraButton uBtnFind;
        private UltraCalendarCombo uTxtEndDate;
        private UltraCalendarCombo uTxtStartDate;
        private UltraActivityIndicator.UltraActivityIndicator uActivityIndicator;
        private BackgroundWorker bgWorker;
        private System.ComponentModel.IContainer components = null;

        public OrderReceiveViewForm()
        {
            InitializeComponent();
        }

        private void OrderReceiveViewForm_Load(object sender, EventArgs e)
        {
            //Product
            List<evsaro_product_master> plist = ProductService.GetAllActive();
            // The placeholder gets ID 0 and sits at index 0, so Find reads SelectedIndex 0 as no
            // product filter.
            plist.Insert(0, new evsaro_product_master { ID = 0, Name = "-- Please Select --" });
            uCmbProduct.DataSource = plist;
            uCmbProduct.DisplayMember = "Name";
            uCmbProduct.ValueMember = "ID";
            uCmbProduct.DataBind();
            //Inventory
            List<evsaro_inventory_master> ilist = InventoryService.GetAllActive();
            // Drops the form's own inventory from the choices; reading InventoryID.Value here
            // requires InventoryID to hold a value.
            ilist.RemoveAll(i => i.ID == InventoryID.Value);
            ilist.Insert(0, new evsaro_inventory_master { ID = 0, Name = "-- Please Select --" });
            uCmbInventory.DataSource = ilist;
            uCmbInventory.DisplayMember = "Name";
            uCmbInventory.ValueMember = "ID";
            uCmbInventory.DataBind();
            //Customer
            List<evsaro_customer_master> clist = CustomerService.GetAllActiveByInventory(InventoryID);
            clist.Insert(0, new evsaro_customer_master { ID = 0, Name = "-- Please Select --" });
            uCmbCustomer.DataSource = clist;
            uCmbCustomer.DisplayMember = "Name";
            uCmbCustomer.ValueMember = "ID";
            uCmbCustomer.DataBind();
            //Filter
            initFilter();
            BindGridView();
        }

        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            // Any value other than -1, 0 or 1 leaves both panels as they were.
            switch (Convert.ToInt32(uOptReceiveType.Value))
            {
                case -1:
                    uPanelCustomer.Visible = false;
                    uPanelInventory.Visible = false;
                    break;
                case 0:
                    uPanelCustomer.Visible = true; 
                    uPanelInventory.Visible = false;
                    break;
                case 1:
                    uPanelCustomer.Visible = false; 
                    uPanelInventory.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void uBtnFind_Click(object sender, EventArgs e)
        {
           // Empty text becomes string.Empty, not null, so GetReceivedOrders always gets a string
           // order number here.
           string orderNo = !String.IsNullOrEmpty(uTxtOrderNo.Text) ? (uTxtOrderNo.Text) : string.Empty;
		   // The customer filter is sent only when the type is Customer and a real entry is
		   // picked; for example, type 1 with a customer still selected sends null for customer.
		   long? customer = Convert.ToInt32(uOptReceiveType.Value) == 0 && uCmbCustomer.SelectedIndex > 0 ? ((long?)uCmbCustomer.Value) : null;
           long? inventory = Convert.ToInt32(uOptReceiveType.Value) == 1 && uCmbInventory.SelectedIndex > 0 ? ((long?)uCmbInventory.Value) : null;
		   long? product = uCmbProduct.SelectedIndex > 0 ? ((long?)uCmbProduct.Value) : null;
           DateTime? startTime = Common.ConvertToDateStart(uTxtStartDate.Text);
           DateTime? endTime = Common.ConvertToDateEnd(uTxtEndDate.Text);
           // ReceivedTypeID 0 shows the customer name and any other value shows the
           // inventory-as-CNF name, matching the option values 0 and 1.
           var lstOrder = OrderService.GetReceivedOrders(InventoryID.Value, orderNo, customer, inventory, startTime, endTime, product).Select(r => new
            {
                r.ID,
                r.OrderNo,
                r.OrderDate,
                CustomerOrCNF = r.ReceivedTypeID == 0 ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name,
                r.AppName
            }).ToList();
            ugResult.DataSource = lstOrder;
            ugResult.DataBind();
            // Expanding every row is repeated after each bind, since DataBind rebuilds the rows.
            ugResult.Rows.ExpandAll(true);
        }

        private void uBtnReset_Click(object sender, EventArgs e)
        {
            initFilter();
            BindGridView();
        }

        private void uBtnAdd_Click(object sender, EventArgs e)
        {
            BaseForm form = new OrderReceiveEditorForm();
            OpenForm(form, this);
        }

        private void uBtnEdit_Click(object sender, EventArgs e)
        {
            if (ugResult.Selected.Rows.Count > 0)
            {
                // Only the first selected row is used, and its ID comes from the hidden ID column
                // set up in InitializeComponent.
                long ID = (long)ugResult.Selected.Rows[0].Cells["ID"].Value;
                BaseForm form = new OrderReceiveEditorForm();
                form.Id = ID;
                OpenForm(form, this);
            }
            else
            {
                ShowWarning("Please select at least one order to edit");
            }
        }

        public void initFilter()
        {
            uTxtOrderNo.Text = "";
			// Both dates are set to now, so the range starts and ends on today's date.
			uTxtStartDate.Value = uTxtEndDate.Value = DateTime.Now;
			// Value 0 selects the ID 0 placeholder entries added on load.
			uCmbProduct.Value=uCmbCustomer.Value=uCmbInventory.Value=0;
			uOptReceiveType.Value=-1;
        
        }

        /// <summary>
        /// Passes null for every filter, so the grid shows all received orders for InventoryID,
        /// whatever the filter controls hold.
        /// </summary>
        public void BindGridView()
        {
           
            var lstOrder = OrderService.GetReceivedOrders(InventoryID.Value, null, null, null, null, null, null).Select(r => new
            {
                r.ID,
                r.OrderNo,
                r.OrderDate,
				CustomerOrCNF = r.ReceivedTypeID == 0 ? r.evsaro_customer_master.Name : r.evsaro_inventory_as_cnf.Name,
                r.AppName
            }).ToList();
            ugResult.DataSource = lstOrder;
            ugResult.DataBind();
            ugResult.Rows.ExpandAll(true);
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so the check avoids a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both filter panels are placed at the same spot and start hidden, so only one shows at a
        /// time. The grid's ID column is hidden but still read by the Edit button, and the grid is
        /// read-only, with a cell click selecting the whole row.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderDate");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerOrCNF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AppName");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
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
            this.uTxtOrderNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnEdit = new Infragistics.Win.Misc.UltraButton();
            this.uBtnAdd = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uActivityIndicator = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            this.uPanelCustomer.ClientArea.SuspendLayout();
            this.uPanelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            this.uPanelInventory.ClientArea.SuspendLayout();
            this.uPanelInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelTop
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelTop.ClientArea.Controls.Add(this.uBtnFind);
            this.uPanelTop.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelCustomer);
            this.uPanelTop.ClientArea.Controls.Add(this.uPanelInventory);
            this.uPanelTop.ClientArea.Controls.Add(this.uOptReceiveType);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbProduct);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtOrderNo);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel5);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 26);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(560, 106);
            this.uPanelTop.TabIndex = 4;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(186, 38);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 63;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(83, 38);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 62;
            // 
            // uBtnFind
            // 
            appearance12.Image = global::brivaVik.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance12;
            this.uBtnFind.Location = new System.Drawing.Point(405, 67);
            this.uBtnFind.Name = "uBtnFind";
            this.uBtnFind.Size = new System.Drawing.Size(70, 30);
            this.uBtnFind.TabIndex = 51;
            this.uBtnFind.Text = "Find";
            this.uBtnFind.Click += new System.EventHandler(this.uBtnFind_Click);
            // 
            // uBtnReset
            // 
            appearance6.Image = global::brivaVik.Properties.Resources.Refresh;
            this.uBtnReset.Appearance = appearance6;
            this.uBtnReset.Location = new System.Drawing.Point(481, 67);
            this.uBtnReset.Name = "uBtnReset";
            this.uBtnReset.Size = new System.Drawing.Size(70, 30);
            this.uBtnReset.TabIndex = 50;
            this.uBtnReset.Text = "Reset";
            this.uBtnReset.Click += new System.EventHandler(this.uBtnReset_Click);
            // 
            // uPanelCustomer
            // 
            this.uPanelCustomer.ClientArea.Controls.Add(this.uCmbCustomer);
            this.uPanelCustomer.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelCustomer.Location = new System.Drawing.Point(293, 33);
            this.uPanelCustomer.Name = "uPanelCustomer";
            this.uPanelCustomer.Size = new System.Drawing.Size(262, 29);
            this.uPanelCustomer.TabIndex = 49;
            this.uPanelCustomer.Visible = false;
            // 
            // uCmbCustomer
            // 
            this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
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
            this.uPanelInventory.Location = new System.Drawing.Point(293, 33);
            this.uPanelInventory.Name = "uPanelInventory";
            this.uPanelInventory.Size = new System.Drawing.Size(262, 29);
            this.uPanelInventory.TabIndex = 48;
            this.uPanelInventory.Visible = false;
            // 
            // uCmbInventory
            // 
            this.uCmbInventory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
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
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "Customer";
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "Inventory";
            this.uOptReceiveType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uOptReceiveType.ItemSpacingHorizontal = 10;
            this.uOptReceiveType.Location = new System.Drawing.Point(293, 11);
            this.uOptReceiveType.Name = "uOptReceiveType";
            this.uOptReceiveType.Size = new System.Drawing.Size(262, 20);
            this.uOptReceiveType.TabIndex = 47;
            this.uOptReceiveType.Text = "All";
            this.uOptReceiveType.ValueChanged += new System.EventHandler(this.uOptReceiveType_ValueChanged);
            // 
            // uCmbProduct
            // 
            this.uCmbProduct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbProduct.Location = new System.Drawing.Point(83, 70);
            this.uCmbProduct.Name = "uCmbProduct";
            this.uCmbProduct.Size = new System.Drawing.Size(200, 23);
            this.uCmbProduct.TabIndex = 46;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 74);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 16);
            this.ultraLabel3.TabIndex = 45;
            this.ultraLabel3.Text = "Product";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Date Range";
            // 
            // uTxtOrderNo
            // 
            this.uTxtOrderNo.Location = new System.Drawing.Point(83, 7);
            this.uTxtOrderNo.Name = "uTxtOrderNo";
            this.uTxtOrderNo.Size = new System.Drawing.Size(200, 23);
            this.uTxtOrderNo.TabIndex = 39;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 11);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel5.TabIndex = 38;
            this.ultraLabel5.Text = "Order No.";
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.ClientArea.Controls.Add(this.uActivityIndicator);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 132);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(560, 279);
            this.uPanelBody.TabIndex = 18;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.Caption = "Order No.";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Width = 138;
            appearance26.TextHAlignAsString = "Center";
            ultraGridColumn32.CellAppearance = appearance26;
            ultraGridColumn32.Format = "dd/MM/yyyy";
            ultraGridColumn32.Header.Caption = "Order Date";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn32.Width = 149;
            ultraGridColumn33.Header.Caption = "Customer/CNF";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn33.Width = 156;
            ultraGridColumn34.Header.Caption = "App Name";
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Width = 96;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(560, 264);
            this.ugResult.TabIndex = 5;
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnEdit);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 411);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(560, 30);
            this.uPanelBottom.TabIndex = 19;
            // 
            // uBtnPreview
            // 
            appearance29.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance29;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(140, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 30);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            this.uBtnPreview.Visible = false;
            // 
            // uBtnEdit
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Edit;
            this.uBtnEdit.Appearance = appearance1;
            this.uBtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnEdit.Location = new System.Drawing.Point(70, 0);
            this.uBtnEdit.Name = "uBtnEdit";
            this.uBtnEdit.Size = new System.Drawing.Size(70, 30);
            this.uBtnEdit.TabIndex = 7;
            this.uBtnEdit.Text = "Edit";
            this.uBtnEdit.Click += new System.EventHandler(this.uBtnEdit_Click);
            // 
            // uBtnAdd
            // 
            appearance3.Image = global::brivaVik.Properties.Resources.Add;
            this.uBtnAdd.Appearance = appearance3;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(70, 30);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "New";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance34.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance34;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(485, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            // 
            // uActivityIndicator
            // 
            this.uActivityIndicator.AnimationEnabled = true;
            this.uActivityIndicator.CausesValidation = true;
            this.uActivityIndicator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uActivityIndicator.Location = new System.Drawing.Point(0, 264);
            this.uActivityIndicator.Name = "uActivityIndicator";
            this.uActivityIndicator.Size = new System.Drawing.Size(560, 15);
            this.uActivityIndicator.TabIndex = 12;
            this.uActivityIndicator.TabStop = true;
            this.uActivityIndicator.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            // 
            // OrderReceiveViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 445);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uPanelTop);
            this.Name = "OrderReceiveViewForm";
            this.Text = "Manage Order Receive";
            this.Load += new System.EventHandler(this.OrderReceiveViewForm_Load);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ClientArea.PerformLayout();
            this.uPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
