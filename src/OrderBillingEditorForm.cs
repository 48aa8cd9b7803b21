/*
 * Loads one order part by Id, shows its header fields read-only and lists its detail lines in a
 * grid where each line's deliverable quantity can be lowered or reset, then saves, confirms or
 * declines billing through OrderService. The billorderdetail list is the shared working state.
 * Load fills it and binds it, InitializeRow picks each row's Change or Reset button,
 * ClickCellButton edits the matching list item and rebinds, and Save or Confirm send the list with
 * Id and UserID. After a successful call the form refreshes the grid of its Opener, cast to
 * OrderBillingViewForm, and closes.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SS.ServerData;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public class OrderBillingEditorForm : BaseForm
    {
        #region Variable
        /// <summary>
        /// Working copy of the part's lines; the grid only displays it, and every edit is made here
        /// and then rebound.
        /// </summary>
        List<BillOrderDetail> billorderdetail = new List<BillOrderDetail>();
        List<Executive> executives = new List<Executive>();
        #endregion

        #region Constructor
        public OrderBillingEditorForm()
        {
            InitializeComponent();
            billorderdetail = new List<BillOrderDetail>();            
        }
        #endregion

        #region Event
        private void OrderSchedulingEditorForm_Load(object sender, EventArgs e)
        {
            // With no Id nothing is loaded and the grid stays empty.
            if (Id != null)
            {
               
                SS.ServerData.brivavik_sales_order_part_header order = SS.Services.OrderService.GetPartById(Id.Value);

                SS.ServerData.brivavik_sales_order_header oh = order.brivavik_sales_order_header;
                uTxtOrderNo.Text = oh.OrderNo;
                uTxtPartNo.Text = Convert.ToString(order.PartNo.Value);
                uTxtOrderDate.Text = oh.OrderDate.Value.ToString("dd/MM/yyyy");
                // A ReceivedTypeID of 0 shows the customer's name; any other value shows the name
                // of the CNF record instead.
                if (oh.ReceivedTypeID.Value == 0)
                {
                    uTxtCustomerOrCNF.Text = oh.evsaro_customer_master.Name;
                }
                else
                {
                    uTxtCustomerOrCNF.Text = oh.evsaro_inventory_as_cnf.Name;
                }
                uTxtTransportation.Text = oh.TransporterName;
                uTxtDeliveryInstruction.Text = oh.DeliveryInstruction;

                // Each detail row becomes one BillOrderDetail whose DeliverableQuantity and
                // OriginalQuantity both start at Quantity, so every line first shows the Change
                // button; a row with Quantity 12.5 gets 12.5 in both.
                billorderdetail = order.brivavik_sales_order_part_detail.Select(r => new BillOrderDetail()
                {
                    ProductID = r.ProductID.Value,
                    ProductName = r.evsaro_product_master.Name,
                    PackingSizeID = r.PackingSizeID.Value,
                    PackingSize = r.evsaro_packingsize_master.PackingSize,
                    DeliverableQuantity = r.Quantity.Value,
                    OriginalQuantity = r.Quantity.Value,
                }).ToList();

                BindGridView();
            }
        }



        #endregion

        #region Button

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Runs for every row on each bind. If OriginalQuantity is 10 and DeliverableQuantity
            // is 7, the Action cell becomes Reset with the undo image; if both are 10 it becomes
            // Change. ClickCellButton later reads this text to choose what to do.
            if (e.Row.Cells.Exists("Action") && (decimal)e.Row.Cells["OriginalQuantity"].Value != (decimal)e.Row.Cells["DeliverableQuantity"].Value)
            {
                e.Row.Cells["Action"].ButtonAppearance.Image = Properties.Resources.undo;
                e.Row.Cells["Action"].Value = "Reset";
                e.Row.Refresh();
            }
            else if (e.Row.Cells.Exists("Action") && (decimal)e.Row.Cells["OriginalQuantity"].Value == (decimal)e.Row.Cells["DeliverableQuantity"].Value)
            {
                e.Row.Cells["Action"].ButtonAppearance.Image = Properties.Resources.Edit;
                e.Row.Cells["Action"].Value = "Change";
                e.Row.Refresh();

            }
        }

        private void ugResult_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;

            // The line's key is the ProductID and PackingSizeID pair, read from hidden columns
            // before the column switch.
            long ProductID = Convert.ToInt64(row.Cells["ProductID"].Value);
            long PackingSizeID = Convert.ToInt64(row.Cells["PackingSizeID"].Value);

            switch (e.Cell.Column.Key)
            {
                case "Action":
                    if (Convert.ToString(row.Cells["Action"].Value) == "Change")
                    {

                        OrderBillingQuantityForm orderbillingquantityform = new OrderBillingQuantityForm();
                        orderbillingquantityform.MinValue = 0;
                        // The dialog is given a range from 0 to the ordered quantity, so a line
                        // can be lowered but not raised above what was ordered.
                        orderbillingquantityform.MaxValue = Convert.ToDecimal(row.Cells["OriginalQuantity"].Value);

                        if (orderbillingquantityform.ShowDialog(this) == DialogResult.OK)
                        {
                            // Only the first list item with the same ProductID and PackingSizeID
                            // is updated; if none matches, nothing changes and the grid is not
                            // rebound.
                            BillOrderDetail billdetail = billorderdetail.Where(r => r.ProductID == ProductID && r.PackingSizeID == PackingSizeID).FirstOrDefault();

                            if (billdetail != null)
                            {
                                billdetail.DeliverableQuantity = Convert.ToDecimal(orderbillingquantityform.uTxtQuantity.Value);
                                // Rebinding re-runs InitializeRow, so the edited line's button
                                // turns into Reset.
                                BindGridView();
                            }
                        }
                        // The dialog is disposed whether it was accepted or cancelled.
                        orderbillingquantityform.Dispose();
                    }
                    else if (Convert.ToString(row.Cells["Action"].Value) == "Reset")
                    {
                        if(ShowQuestion("Do you want to reset this information?")==DialogResult.Yes)
                        {
                            BillOrderDetail billdetail = billorderdetail.Where(r => r.ProductID == ProductID && r.PackingSizeID == PackingSizeID).FirstOrDefault();

                            if (billdetail != null)
                            {
                                // Restoring the original quantity makes both values equal again,
                                // so the next bind shows Change.
                                billdetail.DeliverableQuantity = billdetail.OriginalQuantity;
                                BindGridView();
                            }

                        }

                        
                    }
                    break;
            }
        }
        #endregion

        #region Button

        private void uBtnSave_Click(object sender, EventArgs e)
        {

            // The whole list is sent, unchanged lines included. When status is false the form
            // stays open with the edits kept.
            bool status = SS.Services.OrderService.SaveUpdatedQuantity(Id.Value, billorderdetail, UserID);
            if (status)
            {
                ShowInformation("Information saved successfully.");
                ((OrderBillingViewForm)Opener).BindGridView();
                Close();
            }

        }

        private void uBtnConfirm_Click(object sender, EventArgs e)
        {

            OrderBillingInfoForm orderbillinginfoform = new OrderBillingInfoForm();

            if (orderbillinginfoform.ShowDialog(this) == DialogResult.OK)
            {
                // A value of 10 calls ConfirmBilling with the entered bill number and the edited
                // lines; 11 calls NoBilling with no lines; any other value does nothing and leaves
                // the form open.
                switch ((int)orderbillinginfoform.uOptStatus.Value)
                {
                    case 10:
                        bool status = SS.Services.OrderService.ConfirmBilling(Id.Value, orderbillinginfoform.uTxtBillNo.Text, UserID, billorderdetail);


                        if (status)
                        {
                            ShowInformation("Information saved successfully.");
                            ((OrderBillingViewForm)Opener).BindGridView();
                            Close();
                        }
                        break;
                    case 11:
                        bool status1 = SS.Services.OrderService.NoBilling(Id.Value, UserID);
                        if (status1)
                        {
                            ShowInformation("Information saved successfully.");
                            ((OrderBillingViewForm)Opener).BindGridView();
                            Close();
                        }
                        break;
                }
            }
            // Disposed after either branch, including when the dialog is cancelled.
            orderbillinginfoform.Dispose();




        }

        #endregion

        #region 	MEMBER	FUNCTION

        private void BindGridView()
        {
            // Binding an empty list first makes the grid drop its rows, so rebinding the same list
            // instance rebuilds every row and InitializeRow sees the current quantities.
            ugResult.DataSource = new List<BillOrderDetail>();
            ugResult.DataBind();

            ugResult.DataSource = billorderdetail;
            ugResult.DataBind();
        }

        #endregion


















        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container when disposing, then defers to BaseForm.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. ProductID, PackingSizeID and OriginalQuantity are hidden columns that
        /// the handlers read. Grid updates are off, so quantities change only through the Action
        /// button. Deliverable Qty is summed in a fixed footer shown as "{0:#0.000} Kg.".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliverableQuantity");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Action", 0, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DeliverableQuantity", Infragistics.Win.UltraWinGrid.PointOfReference.CellText, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "DeliverableQuantity", Infragistics.Win.UltraWinGrid.PointOfReference.CellText, true);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnConfirm = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelDetail = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelHeader = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtPartNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtCustomerOrCNF = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtOrderNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtOrderDate = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.uTxtDeliveryInstruction = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uTxtTransportation = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelRightBottom.ClientArea.SuspendLayout();
            this.uPanelRightBottom.SuspendLayout();
            this.uPanelDetail.ClientArea.SuspendLayout();
            this.uPanelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelHeader.ClientArea.SuspendLayout();
            this.uPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomerOrCNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnConfirm);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 406);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(515, 30);
            this.uPanelRightBottom.TabIndex = 42;
            // 
            // uBtnSave
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance2;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Location = new System.Drawing.Point(280, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(80, 30);
            this.uBtnSave.TabIndex = 26;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnConfirm
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Approve;
            this.uBtnConfirm.Appearance = appearance1;
            this.uBtnConfirm.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnConfirm.Location = new System.Drawing.Point(360, 0);
            this.uBtnConfirm.Name = "uBtnConfirm";
            this.uBtnConfirm.Size = new System.Drawing.Size(80, 30);
            this.uBtnConfirm.TabIndex = 24;
            this.uBtnConfirm.Text = "Confirm";
            this.uBtnConfirm.Click += new System.EventHandler(this.uBtnConfirm_Click);
            // 
            // uBtnClose
            // 
            appearance6.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance6;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(440, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelDetail.ClientArea
            // 
            this.uPanelDetail.ClientArea.Controls.Add(this.ugResult);
            this.uPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelDetail.Location = new System.Drawing.Point(4, 191);
            this.uPanelDetail.Name = "uPanelDetail";
            this.uPanelDetail.Size = new System.Drawing.Size(515, 215);
            this.uPanelDetail.TabIndex = 41;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "Product";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Width = 150;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Caption = "Packing Size";
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 150;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.Format = "#0.000";
            ultraGridColumn9.Header.Caption = "Deliverable Qty";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 122;
            ultraGridColumn10.Format = "#0.000";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn11.Header.Caption = "";
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn11.Width = 90;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            summarySettings1.Appearance = appearance7;
            summarySettings1.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings1.GroupBySummaryValueAppearance = appearance8;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance9;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(515, 215);
            this.ugResult.TabIndex = 87;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugResult_ClickCellButton);
            // 
            // uPanelHeader.ClientArea
            // 
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtPartNo);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtCustomerOrCNF);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtOrderNo);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtOrderDate);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtDeliveryInstruction);
            this.uPanelHeader.ClientArea.Controls.Add(this.uTxtTransportation);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel10);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel9);
            this.uPanelHeader.ClientArea.Controls.Add(this.ultraLabel7);
            this.uPanelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelHeader.Location = new System.Drawing.Point(4, 26);
            this.uPanelHeader.Name = "uPanelHeader";
            this.uPanelHeader.Size = new System.Drawing.Size(515, 165);
            this.uPanelHeader.TabIndex = 41;
            // 
            // uTxtPartNo
            // 
            this.uTxtPartNo.Location = new System.Drawing.Point(373, 8);
            this.uTxtPartNo.Name = "uTxtPartNo";
            this.uTxtPartNo.ReadOnly = true;
            this.uTxtPartNo.Size = new System.Drawing.Size(45, 23);
            this.uTxtPartNo.TabIndex = 50;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(318, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 16);
            this.ultraLabel3.TabIndex = 49;
            this.ultraLabel3.Text = "Part No.";
            // 
            // uTxtCustomerOrCNF
            // 
            this.uTxtCustomerOrCNF.Location = new System.Drawing.Point(128, 68);
            this.uTxtCustomerOrCNF.Name = "uTxtCustomerOrCNF";
            this.uTxtCustomerOrCNF.ReadOnly = true;
            this.uTxtCustomerOrCNF.Size = new System.Drawing.Size(290, 23);
            this.uTxtCustomerOrCNF.TabIndex = 48;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 16);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Customer/CNF";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel1.TabIndex = 46;
            this.ultraLabel1.Text = "Order Date";
            // 
            // uTxtOrderNo
            // 
            this.uTxtOrderNo.Location = new System.Drawing.Point(129, 8);
            this.uTxtOrderNo.Name = "uTxtOrderNo";
            this.uTxtOrderNo.ReadOnly = true;
            this.uTxtOrderNo.Size = new System.Drawing.Size(173, 23);
            this.uTxtOrderNo.TabIndex = 45;
            // 
            // uTxtOrderDate
            // 
            this.uTxtOrderDate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.uTxtOrderDate.InputMask = "{LOC}dd/mm/yyyy";
            this.uTxtOrderDate.Location = new System.Drawing.Point(129, 39);
            this.uTxtOrderDate.Name = "uTxtOrderDate";
            this.uTxtOrderDate.ReadOnly = true;
            this.uTxtOrderDate.Size = new System.Drawing.Size(97, 22);
            this.uTxtOrderDate.TabIndex = 44;
            this.uTxtOrderDate.Text = "ultraMaskedEdit1";
            // 
            // uTxtDeliveryInstruction
            // 
            this.uTxtDeliveryInstruction.Location = new System.Drawing.Point(128, 136);
            this.uTxtDeliveryInstruction.Name = "uTxtDeliveryInstruction";
            this.uTxtDeliveryInstruction.ReadOnly = true;
            this.uTxtDeliveryInstruction.Size = new System.Drawing.Size(290, 23);
            this.uTxtDeliveryInstruction.TabIndex = 41;
            // 
            // uTxtTransportation
            // 
            this.uTxtTransportation.Location = new System.Drawing.Point(128, 102);
            this.uTxtTransportation.Name = "uTxtTransportation";
            this.uTxtTransportation.ReadOnly = true;
            this.uTxtTransportation.Size = new System.Drawing.Size(290, 23);
            this.uTxtTransportation.TabIndex = 40;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(11, 139);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel10.TabIndex = 39;
            this.ultraLabel10.Text = "Delivery Instruction";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(11, 106);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 16);
            this.ultraLabel9.TabIndex = 38;
            this.ultraLabel9.Text = "Transportation";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel7.TabIndex = 30;
            this.ultraLabel7.Text = "Order No.";
            // 
            // OrderBillingEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 440);
            this.Controls.Add(this.uPanelDetail);
            this.Controls.Add(this.uPanelHeader);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderBillingEditorForm";
            this.Text = "Order Billing";
            this.Load += new System.EventHandler(this.OrderSchedulingEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelHeader, 0);
            this.Controls.SetChildIndex(this.uPanelDetail, 0);
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.uPanelDetail.ClientArea.ResumeLayout(false);
            this.uPanelDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelHeader.ClientArea.ResumeLayout(false);
            this.uPanelHeader.ClientArea.PerformLayout();
            this.uPanelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomerOrCNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel uPanelDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnConfirm;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelHeader;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDeliveryInstruction;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtTransportation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit uTxtOrderDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtOrderNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCustomerOrCNF;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPartNo;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        #endregion
    }
}
