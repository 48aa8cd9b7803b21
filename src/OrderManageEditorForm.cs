/*
 * A read-only dialog that shows one sales order's header and detail lines and lets the user
 * approve, reject or cancel it. On load, when Id is set, it fetches the order through
 * OrderService, fills the read-only text boxes and binds the detail rows to the grid. Each action
 * button asks for confirmation and sends a status code with UserID to OrderService.ChanegeStatus.
 * On a non-null result it reports success, rebinds the opener's grid and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using SS.ServerData;
using SS.Services;

namespace brivaVik
{
    public class OrderManageEditorForm : BaseForm
    {
        private Infragistics.Win.Misc.UltraPanel uPanelDetail;
        private UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnApprove;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelHeader;
        private UltraTextEditor uTxtDeliveryInstruction;
        private UltraTextEditor uTxtTransportation;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private UltraMaskedEdit uTxtOrderDate;
        private UltraTextEditor uTxtOrderNo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private UltraTextEditor uTxtCustomerOrCNF;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Rows projected from the loaded order's details; BindGridView shows this list in
        /// ugResult.
        /// </summary>
        private List<OrderDetail> orderdetail = new List<OrderDetail>();
        private Infragistics.Win.Misc.UltraButton uBtnReject;
        private Infragistics.Win.Misc.UltraButton uBtnCancel;
        private System.ComponentModel.IContainer components = null;

        public OrderManageEditorForm()
        {
            InitializeComponent();
            orderdetail = new List<OrderDetail>();
        }

        private void OrderManageEditorForm_Load(object sender, EventArgs e)
        {
            // With no Id nothing is fetched, so the fields keep their designer text and the grid
            // stays unbound.
            if (Id != null)
            {
                SS.ServerData.brivavik_sales_order_header model = OrderService.GetById((int)Id);
                uTxtOrderNo.Text = model.OrderNo;
                // Requires a non-null order date, since .Value throws otherwise; day/month/year
                // matches the control's input mask.
                uTxtOrderDate.Text = model.OrderDate.Value.ToString("dd/MM/yyyy");
                // A ReceivedTypeID of 0 shows the customer's name; any other value, for example 1,
                // shows the CNF record's name instead.
                if (model.ReceivedTypeID.Value == 0)
                {
                    uTxtCustomerOrCNF.Text = model.evsaro_customer_master.Name;
                }
                else
                {
                    uTxtCustomerOrCNF.Text = model.evsaro_inventory_as_cnf.Name;
                }
                uTxtTransportation.Text = model.TransporterName;
                uTxtDeliveryInstruction.Text = model.DeliveryInstruction;

                // Each detail record becomes one OrderDetail; ProductID, PackingSizeID and both
                // quantities are unwrapped with .Value, so every detail must have them set.
                orderdetail = (from r in model.brivavik_sales_order_detail
                               select new OrderDetail
                               {
                                   ProductID = r.ProductID.Value,
                                   ProductName = r.evsaro_product_master.Name,
                                   PackingSizeID = r.PackingSizeID.Value,
                                   PackingSize = r.evsaro_packingsize_master.PackingSize,
                                   OrderedQuantity = r.OrderedQuantity.Value,
                                   RemainingQuantity = r.RemainingQuantity.Value
                               }).ToList();
                BindGridView();
            }
        }

        private void uBtnApprove_Click(object sender, EventArgs e)
        {
            if (ShowQuestion("Do you want to approve this order information?") == System.Windows.Forms.DialogResult.Yes)
            {
                // Status 2 is sent for this order; a null result leaves the form open with no
                // message.
                var _order = OrderService.ChanegeStatus(Id.Value, 2, UserID);
                if (_order != null)
                    AfterUpdate();
            }
        }

        private void uBtnReject_Click(object sender, EventArgs e)
        {
            if (ShowQuestion("Do you want to decline this order information?") == System.Windows.Forms.DialogResult.Yes)
            {
                // Same flow as approve, but with status 3.
                var _order = OrderService.ChanegeStatus(Id.Value, 3, UserID);
                if (_order != null)
                    AfterUpdate();
            }
        }

        private void uBtnCancel_Click(object sender, EventArgs e)
        {
            // The Cancel button starts hidden in the designer, so this handler runs only after the
            // button is made visible; it sends status 14.
            if (ShowQuestion("Do you want to close this order information?") == System.Windows.Forms.DialogResult.Yes)
            {
                var _order = OrderService.ChanegeStatus(Id.Value, 14, UserID);
                if (_order != null)
                    AfterUpdate();
            }
        }

        private void BindGridView()
        {
            // Binding an empty list before the real one resets the grid's rows. The designer's
            // band columns are keyed by OrderDetail property names, so the layout and the two sum
            // footers apply to this list.
            ugResult.DataSource = new List<OrderDetail>();
            ugResult.DataBind();
            ugResult.DataSource = orderdetail;
            ugResult.DataBind();
        }

        /// <summary>
        /// Shared by all three action handlers. The cast requires Opener to be an
        /// OrderManageViewForm, so the opener's grid is rebound before this form closes.
        /// </summary>
        private void AfterUpdate()
        {
            ShowInformation("Information saved successfully.");
            ((OrderManageViewForm)Opener).BindGridView();
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderedQuantity");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingQuantity");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "OrderedQuantity", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "OrderedQuantity", 4, true);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "RemainingQuantity", 5, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "RemainingQuantity", 5, true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.uBtnReject = new Infragistics.Win.Misc.UltraButton();
            this.uBtnApprove = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelDetail = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelHeader = new Infragistics.Win.Misc.UltraPanel();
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
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomerOrCNF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnCancel);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnReject);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnApprove);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 423);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(509, 30);
            this.uPanelRightBottom.TabIndex = 42;
            // 
            // uBtnCancel
            // 
            appearance1.Image = brivaVik.Properties.Resources.Cancel;
            this.uBtnCancel.Appearance = appearance1;
            this.uBtnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnCancel.Location = new System.Drawing.Point(170, 0);
            this.uBtnCancel.Name = "uBtnCancel";
            this.uBtnCancel.Size = new System.Drawing.Size(85, 30);
            this.uBtnCancel.TabIndex = 27;
            this.uBtnCancel.Text = "Cancel";
            this.uBtnCancel.Visible = false;
            this.uBtnCancel.Click += new System.EventHandler(this.uBtnCancel_Click);
            // 
            // uBtnReject
            // 
            appearance2.Image = brivaVik.Properties.Resources.Reject;
            this.uBtnReject.Appearance = appearance2;
            this.uBtnReject.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnReject.Location = new System.Drawing.Point(85, 0);
            this.uBtnReject.Name = "uBtnReject";
            this.uBtnReject.Size = new System.Drawing.Size(85, 30);
            this.uBtnReject.TabIndex = 26;
            this.uBtnReject.Text = "Reject";
            this.uBtnReject.Click += new System.EventHandler(this.uBtnReject_Click);
            // 
            // uBtnApprove
            // 
            appearance3.Image = brivaVik.Properties.Resources.Approve;
            this.uBtnApprove.Appearance = appearance3;
            this.uBtnApprove.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnApprove.Location = new System.Drawing.Point(0, 0);
            this.uBtnApprove.Name = "uBtnApprove";
            this.uBtnApprove.Size = new System.Drawing.Size(85, 30);
            this.uBtnApprove.TabIndex = 24;
            this.uBtnApprove.Text = "Approve";
            this.uBtnApprove.Click += new System.EventHandler(this.uBtnApprove_Click);
            // 
            // uBtnClose
            // 
            appearance4.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance4;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(434, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 25;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelDetail
            // 
            // 
            // uPanelDetail.ClientArea
            // 
            this.uPanelDetail.ClientArea.Controls.Add(this.ugResult);
            this.uPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelDetail.Location = new System.Drawing.Point(4, 169);
            this.uPanelDetail.Name = "uPanelDetail";
            this.uPanelDetail.Size = new System.Drawing.Size(509, 254);
            this.uPanelDetail.TabIndex = 41;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "Product";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Width = 150;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn3.Header.Caption = "Packing Size";
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn3.Width = 150;
            ultraGridColumn23.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn23.CellAppearance = appearance8;
            ultraGridColumn23.Format = "#0";
            ultraGridColumn23.Header.Caption = "Order Qty";
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Width = 88;
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance9;
            ultraGridColumn1.Format = "#0";
            ultraGridColumn1.Header.Caption = "Remaining Qty";
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn1.Width = 112;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn18,
            ultraGridColumn3,
            ultraGridColumn23,
            ultraGridColumn1});
            appearance7.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance7;
            summarySettings1.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings1.GroupBySummaryValueAppearance = appearance10;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance11.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance11;
            summarySettings2.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings2.GroupBySummaryValueAppearance = appearance12;
            summarySettings2.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance13;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(509, 254);
            this.ugResult.TabIndex = 87;
            // 
            // uPanelHeader
            // 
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
            this.uPanelHeader.Size = new System.Drawing.Size(509, 143);
            this.uPanelHeader.TabIndex = 41;
            // 
            // uTxtCustomerOrCNF
            // 
            this.uTxtCustomerOrCNF.Location = new System.Drawing.Point(129, 43);
            this.uTxtCustomerOrCNF.Name = "uTxtCustomerOrCNF";
            this.uTxtCustomerOrCNF.ReadOnly = true;
            this.uTxtCustomerOrCNF.Size = new System.Drawing.Size(358, 23);
            this.uTxtCustomerOrCNF.TabIndex = 48;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 47);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 16);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Customer/CNF";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(319, 12);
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
            this.uTxtOrderDate.Location = new System.Drawing.Point(390, 8);
            this.uTxtOrderDate.Name = "uTxtOrderDate";
            this.uTxtOrderDate.ReadOnly = true;
            this.uTxtOrderDate.Size = new System.Drawing.Size(97, 22);
            this.uTxtOrderDate.TabIndex = 44;
            this.uTxtOrderDate.Text = "ultraMaskedEdit1";
            // 
            // uTxtDeliveryInstruction
            // 
            this.uTxtDeliveryInstruction.Location = new System.Drawing.Point(129, 106);
            this.uTxtDeliveryInstruction.Name = "uTxtDeliveryInstruction";
            this.uTxtDeliveryInstruction.ReadOnly = true;
            this.uTxtDeliveryInstruction.Size = new System.Drawing.Size(358, 23);
            this.uTxtDeliveryInstruction.TabIndex = 41;
            // 
            // uTxtTransportation
            // 
            this.uTxtTransportation.Location = new System.Drawing.Point(129, 74);
            this.uTxtTransportation.Name = "uTxtTransportation";
            this.uTxtTransportation.ReadOnly = true;
            this.uTxtTransportation.Size = new System.Drawing.Size(358, 23);
            this.uTxtTransportation.TabIndex = 40;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 109);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel10.TabIndex = 39;
            this.ultraLabel10.Text = "Delivery Instruction";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 78);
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
            // OrderManageEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 457);
            this.Controls.Add(this.uPanelDetail);
            this.Controls.Add(this.uPanelHeader);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderManageEditorForm";
            this.Text = "Order Manage";
            this.Load += new System.EventHandler(this.OrderManageEditorForm_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomerOrCNF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryInstruction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtTransportation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
