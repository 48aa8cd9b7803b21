namespace brivaVik
{
    partial class OrderBookingEditorForm
    {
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderedQuantity");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalAvailableQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvailableQuantity");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalBookedQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookedQuantity");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentBookedQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalRemainingQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RemainingQuantity");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OriginalAllotedQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllotedQuantity");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BookOrCancel", 0);
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "OrderedQuantity", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "OrderedQuantity", 4, true);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "BookedQuantity", 8, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "BookedQuantity", 8, true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "RemainingQuantity", 11, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "RemainingQuantity", 11, true);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnConfirmBooking = new Infragistics.Win.Misc.UltraButton();
            this.uBtnNoStock = new Infragistics.Win.Misc.UltraButton();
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
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnConfirmBooking);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnNoStock);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 391);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(916, 30);
            this.uPanelRightBottom.TabIndex = 42;
            // 
            // uBtnConfirmBooking
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Approve;
            this.uBtnConfirmBooking.Appearance = appearance1;
            this.uBtnConfirmBooking.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnConfirmBooking.Location = new System.Drawing.Point(633, 0);
            this.uBtnConfirmBooking.Name = "uBtnConfirmBooking";
            this.uBtnConfirmBooking.Size = new System.Drawing.Size(123, 30);
            this.uBtnConfirmBooking.TabIndex = 24;
            this.uBtnConfirmBooking.Text = "Confirm Booking";
            this.uBtnConfirmBooking.Click += new System.EventHandler(this.uBtnConfirmBooking_Click);
            // 
            // uBtnNoStock
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.no_stock;
            this.uBtnNoStock.Appearance = appearance2;
            this.uBtnNoStock.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnNoStock.Location = new System.Drawing.Point(756, 0);
            this.uBtnNoStock.Name = "uBtnNoStock";
            this.uBtnNoStock.Size = new System.Drawing.Size(85, 30);
            this.uBtnNoStock.TabIndex = 26;
            this.uBtnNoStock.Text = "No Stock";
            this.uBtnNoStock.Click += new System.EventHandler(this.uBtnNoStock_Click);
            // 
            // uBtnClose
            // 
            appearance3.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(841, 0);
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
            this.uPanelDetail.Location = new System.Drawing.Point(4, 99);
            this.uPanelDetail.Name = "uPanelDetail";
            this.uPanelDetail.Size = new System.Drawing.Size(916, 292);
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
            ultraGridColumn1.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance4;
            ultraGridColumn1.Format = "#0.000";
            ultraGridColumn1.Header.Caption = "Order Qty";
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Width = 88;
            ultraGridColumn9.Format = "#0.000";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance5;
            ultraGridColumn2.Format = "#0.000";
            ultraGridColumn2.Header.Caption = "Available Qty";
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn2.Width = 102;
            ultraGridColumn10.Format = "#0.000";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance6;
            ultraGridColumn11.Format = "#0.000";
            ultraGridColumn11.Header.Caption = "Booked Qty";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Format = "#0.000";
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Format = "#0.000";
            ultraGridColumn13.Header.VisiblePosition = 11;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance7;
            ultraGridColumn14.Format = "#0.000";
            ultraGridColumn14.Header.Caption = "Remaining Qty";
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.Width = 112;
            ultraGridColumn15.Header.VisiblePosition = 13;
            ultraGridColumn15.Hidden = true;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance8;
            ultraGridColumn16.Format = "#0.000";
            ultraGridColumn16.Header.Caption = "Alloted Qty Left";
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn17.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn17.Header.Caption = "";
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn17.Width = 74;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn1,
            ultraGridColumn9,
            ultraGridColumn2,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            appearance9.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance9;
            summarySettings1.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings1.GroupBySummaryValueAppearance = appearance10;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance11.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance11;
            summarySettings2.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings2.GroupBySummaryValueAppearance = appearance12;
            summarySettings2.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance13.TextHAlignAsString = "Right";
            summarySettings3.Appearance = appearance13;
            summarySettings3.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings3.GroupBySummaryValueAppearance = appearance14;
            summarySettings3.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3});
            ultraGridBand1.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance15;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            this.ugResult.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugResult.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugResult.Location = new System.Drawing.Point(0, 0);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(916, 292);
            this.ugResult.TabIndex = 87;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            this.ugResult.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugResult_ClickCellButton);
            // 
            // uPanelHeader
            // 
            // 
            // uPanelHeader.ClientArea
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
            this.uPanelHeader.Location = new System.Drawing.Point(4, 27);
            this.uPanelHeader.Name = "uPanelHeader";
            this.uPanelHeader.Size = new System.Drawing.Size(916, 72);
            this.uPanelHeader.TabIndex = 41;
            // 
            // uTxtCustomerOrCNF
            // 
            this.uTxtCustomerOrCNF.Location = new System.Drawing.Point(563, 8);
            this.uTxtCustomerOrCNF.Name = "uTxtCustomerOrCNF";
            this.uTxtCustomerOrCNF.ReadOnly = true;
            this.uTxtCustomerOrCNF.Size = new System.Drawing.Size(216, 23);
            this.uTxtCustomerOrCNF.TabIndex = 48;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(474, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 16);
            this.ultraLabel2.TabIndex = 47;
            this.ultraLabel2.Text = "Customer/CNF";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(279, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel1.TabIndex = 46;
            this.ultraLabel1.Text = "Order Date";
            // 
            // uTxtOrderNo
            // 
            this.uTxtOrderNo.Location = new System.Drawing.Point(76, 8);
            this.uTxtOrderNo.Name = "uTxtOrderNo";
            this.uTxtOrderNo.ReadOnly = true;
            this.uTxtOrderNo.Size = new System.Drawing.Size(173, 23);
            this.uTxtOrderNo.TabIndex = 45;
            // 
            // uTxtOrderDate
            // 
            this.uTxtOrderDate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.uTxtOrderDate.InputMask = "{LOC}dd/mm/yyyy";
            this.uTxtOrderDate.Location = new System.Drawing.Point(350, 8);
            this.uTxtOrderDate.Name = "uTxtOrderDate";
            this.uTxtOrderDate.ReadOnly = true;
            this.uTxtOrderDate.Size = new System.Drawing.Size(97, 22);
            this.uTxtOrderDate.TabIndex = 44;
            this.uTxtOrderDate.Text = "ultraMaskedEdit1";
            // 
            // uTxtDeliveryInstruction
            // 
            this.uTxtDeliveryInstruction.Location = new System.Drawing.Point(504, 39);
            this.uTxtDeliveryInstruction.Name = "uTxtDeliveryInstruction";
            this.uTxtDeliveryInstruction.ReadOnly = true;
            this.uTxtDeliveryInstruction.Size = new System.Drawing.Size(275, 23);
            this.uTxtDeliveryInstruction.TabIndex = 41;
            // 
            // uTxtTransportation
            // 
            this.uTxtTransportation.Location = new System.Drawing.Point(102, 38);
            this.uTxtTransportation.Name = "uTxtTransportation";
            this.uTxtTransportation.ReadOnly = true;
            this.uTxtTransportation.Size = new System.Drawing.Size(275, 23);
            this.uTxtTransportation.TabIndex = 40;
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(387, 42);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(111, 16);
            this.ultraLabel10.TabIndex = 39;
            this.ultraLabel10.Text = "Delivery Instruction";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 43);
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
            // OrderBookingEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 425);
            this.Controls.Add(this.uPanelDetail);
            this.Controls.Add(this.uPanelHeader);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderBookingEditorForm";
            this.Text = "Order Booking";
            this.Load += new System.EventHandler(this.OrderBookingEditorForm_Load);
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

        private Infragistics.Win.Misc.UltraPanel uPanelDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnConfirmBooking;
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
        private Infragistics.Win.Misc.UltraButton uBtnNoStock;
    }
}
