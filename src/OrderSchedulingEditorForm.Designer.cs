namespace brivaVik
{
    partial class OrderSchedulingEditorForm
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
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliverableQuantity");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DeliverableQuantity", 4, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "DeliverableQuantity", 4, true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnDecline = new Infragistics.Win.Misc.UltraButton();
            this.uBtnReSchedule = new Infragistics.Win.Misc.UltraButton();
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
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnDecline);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnReSchedule);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnConfirm);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 406);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(442, 30);
            this.uPanelRightBottom.TabIndex = 42;
            // 
            // uBtnDecline
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Cancel;
            this.uBtnDecline.Appearance = appearance1;
            this.uBtnDecline.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnDecline.Location = new System.Drawing.Point(180, 0);
            this.uBtnDecline.Name = "uBtnDecline";
            this.uBtnDecline.Size = new System.Drawing.Size(80, 30);
            this.uBtnDecline.TabIndex = 26;
            this.uBtnDecline.Text = "Decline";
            this.uBtnDecline.Click += new System.EventHandler(this.uBtnDecline_Click);
            // 
            // uBtnReSchedule
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.order_reschedule;
            this.uBtnReSchedule.Appearance = appearance2;
            this.uBtnReSchedule.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnReSchedule.Location = new System.Drawing.Point(80, 0);
            this.uBtnReSchedule.Name = "uBtnReSchedule";
            this.uBtnReSchedule.Size = new System.Drawing.Size(100, 30);
            this.uBtnReSchedule.TabIndex = 27;
            this.uBtnReSchedule.Text = "ReSchedule";
            this.uBtnReSchedule.Click += new System.EventHandler(this.uBtnReSchedule_Click);
            // 
            // uBtnConfirm
            // 
            appearance3.Image = global::brivaVik.Properties.Resources.Approve;
            this.uBtnConfirm.Appearance = appearance3;
            this.uBtnConfirm.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnConfirm.Location = new System.Drawing.Point(0, 0);
            this.uBtnConfirm.Name = "uBtnConfirm";
            this.uBtnConfirm.Size = new System.Drawing.Size(80, 30);
            this.uBtnConfirm.TabIndex = 24;
            this.uBtnConfirm.Text = "Confirm";
            this.uBtnConfirm.Click += new System.EventHandler(this.uBtnConfirm_Click);
            // 
            // uBtnClose
            // 
            appearance4.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance4;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(367, 0);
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
            this.uPanelDetail.Location = new System.Drawing.Point(4, 191);
            this.uPanelDetail.Name = "uPanelDetail";
            this.uPanelDetail.Size = new System.Drawing.Size(442, 215);
            this.uPanelDetail.TabIndex = 41;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Product";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Packing Size";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 150;
            ultraGridColumn5.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance5;
            ultraGridColumn5.Header.Caption = "Deliverable Quantity";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 122;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            appearance6.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance6;
            summarySettings1.DisplayFormat = "{0:#0.000} Kg.";
            summarySettings1.GroupBySummaryValueAppearance = appearance7;
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance8;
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
            this.ugResult.Size = new System.Drawing.Size(442, 215);
            this.ugResult.TabIndex = 87;
            // 
            // uPanelHeader
            // 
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
            this.uPanelHeader.Size = new System.Drawing.Size(442, 165);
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
            this.uTxtOrderDate.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Date;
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
            // OrderSchedulingEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 440);
            this.Controls.Add(this.uPanelDetail);
            this.Controls.Add(this.uPanelHeader);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderSchedulingEditorForm";
            this.Text = "Order Scheduling";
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

        #endregion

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
        private Infragistics.Win.Misc.UltraButton uBtnDecline;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPartNo;
        private Infragistics.Win.Misc.UltraButton uBtnReSchedule;
    }
}
