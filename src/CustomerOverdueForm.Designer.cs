namespace brivaVik
{
    partial class CustomerOverdueForm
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
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartyLedgerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DueAmount");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings ultraGridSummarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "DueAmount", 1, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "DueAmount", 1, true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.uTxtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnProcessOrder = new Infragistics.Win.Misc.UltraButton();
            this.uBtnOnHold = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomer)).BeginInit();
            this.uPanelRightBottom.ClientArea.SuspendLayout();
            this.uPanelRightBottom.SuspendLayout();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.SuspendLayout();
            // 
            // uTxtCustomer
            // 
            this.uTxtCustomer.Location = new System.Drawing.Point(70, 6);
            this.uTxtCustomer.Name = "uTxtCustomer";
            this.uTxtCustomer.ReadOnly = true;
            this.uTxtCustomer.Size = new System.Drawing.Size(359, 23);
            this.uTxtCustomer.TabIndex = 42;
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 10);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel9.TabIndex = 41;
            this.ultraLabel9.Text = "Customer";
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnProcessOrder);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnOnHold);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 245);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(435, 30);
            this.uPanelRightBottom.TabIndex = 52;
            // 
            // uBtnProcessOrder
            // 
            this.uBtnProcessOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnProcessOrder.Location = new System.Drawing.Point(100, 0);
            this.uBtnProcessOrder.Name = "uBtnProcessOrder";
            this.uBtnProcessOrder.Size = new System.Drawing.Size(100, 30);
            this.uBtnProcessOrder.TabIndex = 27;
            this.uBtnProcessOrder.Text = "Process Order";
            this.uBtnProcessOrder.Click += new System.EventHandler(this.uBtnProcessOrder_Click);
            // 
            // uBtnOnHold
            // 
            this.uBtnOnHold.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnOnHold.Location = new System.Drawing.Point(0, 0);
            this.uBtnOnHold.Name = "uBtnOnHold";
            this.uBtnOnHold.Size = new System.Drawing.Size(100, 30);
            this.uBtnOnHold.TabIndex = 26;
            this.uBtnOnHold.Text = "On Hold";
            this.uBtnOnHold.Click += new System.EventHandler(this.uBtnOnHold_Click);
            // 
            // uBtnClose
            // 
            appearance6.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance6;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(360, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 28;
            this.uBtnClose.Text = "Close";
            this.uBtnClose.Click += new System.EventHandler(this.uBtnClose_Click);
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel9);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtCustomer);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(435, 219);
            this.uPanelBody.TabIndex = 53;
            // 
            // ugResult
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugResult.DisplayLayout.Appearance = appearance7;
            ultraGridColumn1.Header.Caption = "Party Ledger Name";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 298;
            ultraGridColumn2.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance10;
            ultraGridColumn2.Format = "₹ #0.00";
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn2.Header.Appearance = appearance15;
            ultraGridColumn2.Header.Caption = "Due Amount";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            appearance11.TextHAlignAsString = "Right";
            ultraGridSummarySettings3.Appearance = appearance11;
            ultraGridSummarySettings3.DisplayFormat = "₹ {0:#0.00}";
            appearance12.TextHAlignAsString = "Right";
            ultraGridSummarySettings3.GroupBySummaryValueAppearance = appearance12;
            ultraGridSummarySettings3.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand4.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            ultraGridSummarySettings3});
            ultraGridBand4.SummaryFooterCaption = "Total:";
            this.ugResult.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ugResult.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ugResult.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ugResult.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugResult.DisplayLayout.GroupByBox.BandLabelAppearance = appearance33;
            this.ugResult.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            this.ugResult.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugResult.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugResult.DisplayLayout.MaxColScrollRegions = 1;
            this.ugResult.DisplayLayout.MaxRowScrollRegions = 1;
            appearance66.BackColor = System.Drawing.SystemColors.Window;
            appearance66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugResult.DisplayLayout.Override.ActiveCellAppearance = appearance66;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugResult.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ugResult.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugResult.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ugResult.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugResult.DisplayLayout.Override.CellAppearance = appearance36;
            this.ugResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugResult.DisplayLayout.Override.CellPadding = 0;
            appearance67.BackColor = System.Drawing.SystemColors.Control;
            appearance67.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance67.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance67.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance67.BorderColor = System.Drawing.SystemColors.Window;
            this.ugResult.DisplayLayout.Override.GroupByRowAppearance = appearance67;
            appearance17.TextHAlignAsString = "Left";
            this.ugResult.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ugResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugResult.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugResult.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugResult.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugResult.Location = new System.Drawing.Point(8, 57);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(421, 156);
            this.ugResult.TabIndex = 44;
            this.ugResult.Text = "ultraGrid1";
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 35);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(421, 16);
            this.ultraLabel1.TabIndex = 43;
            this.ultraLabel1.Text = "OUTSTANDING AMOUNT OF >=150 DAYS";
            // 
            // CustomerOverdueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 279);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "CustomerOverdueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer Overdue";
            this.Load += new System.EventHandler(this.CustomerOverdueForm_Load);
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomer)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraButton uBtnOnHold;
        private Infragistics.Win.Misc.UltraButton uBtnProcessOrder;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }

}
