namespace brivaVik
{
    partial class OrderManageViewForm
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton6 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerOrCNF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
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
            this.uCmbStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uActivityIndicator = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnView = new Infragistics.Win.Misc.UltraButton();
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
            this.uPanelCustomer.ClientArea.SuspendLayout();
            this.uPanelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            this.uPanelInventory.ClientArea.SuspendLayout();
            this.uPanelInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uOptReceiveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbStatus)).BeginInit();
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
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbStatus);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Location = new System.Drawing.Point(4, 27);
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(719, 100);
            this.uPanelTop.TabIndex = 4;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton5);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(186, 9);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 65;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton6);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(83, 9);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 64;
            // 
            // uPanelTopInner
            // 
            // 
            // uPanelTopInner.ClientArea
            // 
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnFind);
            this.uPanelTopInner.ClientArea.Controls.Add(this.uBtnReset);
            this.uPanelTopInner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelTopInner.Location = new System.Drawing.Point(0, 70);
            this.uPanelTopInner.Name = "uPanelTopInner";
            this.uPanelTopInner.Size = new System.Drawing.Size(719, 30);
            this.uPanelTopInner.TabIndex = 51;
            // 
            // uBtnFind
            // 
            appearance18.Image = global::brivaVik.Properties.Resources.Find;
            this.uBtnFind.Appearance = appearance18;
            this.uBtnFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnFind.Location = new System.Drawing.Point(569, 0);
            this.uBtnFind.Name = "uBtnFind";
            this.uBtnFind.Size = new System.Drawing.Size(75, 30);
            this.uBtnFind.TabIndex = 51;
            this.uBtnFind.Text = "Find";
            this.uBtnFind.Click += new System.EventHandler(this.uBtnFind_Click);
            // 
            // uBtnReset
            // 
            appearance19.Image = global::brivaVik.Properties.Resources.Refresh;
            this.uBtnReset.Appearance = appearance19;
            this.uBtnReset.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnReset.Location = new System.Drawing.Point(644, 0);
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
            // 
            // uPanelInventory.ClientArea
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
            // uCmbStatus
            // 
            this.uCmbStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uCmbStatus.Location = new System.Drawing.Point(83, 38);
            this.uCmbStatus.Name = "uCmbStatus";
            this.uCmbStatus.Size = new System.Drawing.Size(200, 23);
            this.uCmbStatus.TabIndex = 46;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 16);
            this.ultraLabel3.TabIndex = 45;
            this.ultraLabel3.Text = "Order Status";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel1.TabIndex = 42;
            this.ultraLabel1.Text = "Order Date";
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.ClientArea.Controls.Add(this.uActivityIndicator);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 127);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(719, 284);
            this.uPanelBody.TabIndex = 18;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn22.Header.VisiblePosition = 0;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Order No.";
            ultraGridColumn23.Header.VisiblePosition = 1;
            ultraGridColumn23.Width = 141;
            ultraGridColumn24.Header.Caption = "Order Date";
            ultraGridColumn24.Header.VisiblePosition = 2;
            ultraGridColumn24.Width = 127;
            ultraGridColumn25.Header.Caption = "Customer/CNF";
            ultraGridColumn25.Header.VisiblePosition = 3;
            ultraGridColumn25.Width = 208;
            ultraGridColumn26.Header.VisiblePosition = 4;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.Width = 77;
            ultraGridColumn27.Header.VisiblePosition = 5;
            ultraGridColumn27.Width = 222;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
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
            this.ugResult.Size = new System.Drawing.Size(719, 269);
            this.ugResult.TabIndex = 5;
            this.ugResult.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugResult_InitializeRow);
            // 
            // uActivityIndicator
            // 
            this.uActivityIndicator.AnimationEnabled = true;
            this.uActivityIndicator.CausesValidation = true;
            this.uActivityIndicator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uActivityIndicator.Location = new System.Drawing.Point(0, 269);
            this.uActivityIndicator.Name = "uActivityIndicator";
            this.uActivityIndicator.Size = new System.Drawing.Size(719, 15);
            this.uActivityIndicator.TabIndex = 12;
            this.uActivityIndicator.TabStop = true;
            this.uActivityIndicator.Visible = false;
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnView);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnEdit);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnAdd);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 411);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(719, 30);
            this.uPanelBottom.TabIndex = 19;
            // 
            // uBtnView
            // 
            appearance20.Image = global::brivaVik.Properties.Resources.View;
            this.uBtnView.Appearance = appearance20;
            this.uBtnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnView.Location = new System.Drawing.Point(240, 0);
            this.uBtnView.Name = "uBtnView";
            this.uBtnView.Size = new System.Drawing.Size(70, 30);
            this.uBtnView.TabIndex = 29;
            this.uBtnView.Text = "View";
            this.uBtnView.Click += new System.EventHandler(this.uBtnView_Click);
            // 
            // uBtnPreview
            // 
            appearance21.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance21;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnPreview.Location = new System.Drawing.Point(170, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(70, 30);
            this.uBtnPreview.TabIndex = 9;
            this.uBtnPreview.Text = "Print";
            this.uBtnPreview.Visible = false;
            // 
            // uBtnEdit
            // 
            appearance22.Image = global::brivaVik.Properties.Resources.Cancel;
            this.uBtnEdit.Appearance = appearance22;
            this.uBtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnEdit.Location = new System.Drawing.Point(85, 0);
            this.uBtnEdit.Name = "uBtnEdit";
            this.uBtnEdit.Size = new System.Drawing.Size(85, 30);
            this.uBtnEdit.TabIndex = 28;
            this.uBtnEdit.Text = "Cancel";
            this.uBtnEdit.Click += new System.EventHandler(this.uBtnEdit_Click);
            // 
            // uBtnAdd
            // 
            appearance23.Image = global::brivaVik.Properties.Resources.Process;
            this.uBtnAdd.Appearance = appearance23;
            this.uBtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnAdd.Location = new System.Drawing.Point(0, 0);
            this.uBtnAdd.Name = "uBtnAdd";
            this.uBtnAdd.Size = new System.Drawing.Size(85, 30);
            this.uBtnAdd.TabIndex = 6;
            this.uBtnAdd.Text = "Manage";
            this.uBtnAdd.Click += new System.EventHandler(this.uBtnAdd_Click);
            // 
            // uBtnClose
            // 
            appearance24.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance24;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(644, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 10;
            this.uBtnClose.Text = "Close";
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            // 
            // OrderManageViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 445);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uPanelTop);
            this.Name = "OrderManageViewForm";
            this.Text = "Manage Orders";
            this.Load += new System.EventHandler(this.OrderManageViewForm_Load);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ClientArea.PerformLayout();
            this.uPanelTop.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.uCmbStatus)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnAdd;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uOptReceiveType;
        private Infragistics.Win.Misc.UltraPanel uPanelInventory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbInventory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel uPanelCustomer;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton uBtnReset;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelTopInner;
        private Infragistics.Win.Misc.UltraButton uBtnFind;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private Infragistics.Win.Misc.UltraButton uBtnEdit;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uActivityIndicator;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Infragistics.Win.Misc.UltraButton uBtnView;
    }
}
