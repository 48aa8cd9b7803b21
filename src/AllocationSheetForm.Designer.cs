namespace brivaVik
{
    partial class AllocationSheetForm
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProductName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSizeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PackingSize");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllotedQuantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllotmentDate");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.uPanelTop = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbCustomer = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbProduct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbPackingSize = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtQuantity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ugResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelTop.ClientArea.SuspendLayout();
            this.uPanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbPackingSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelTop
            // 
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbCustomer);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbProduct);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel3);
            this.uPanelTop.ClientArea.Controls.Add(this.uCmbPackingSize);
            this.uPanelTop.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelTop.ClientArea.Controls.Add(this.uTxtQuantity);
            this.uPanelTop.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPanelTop.Name = "uPanelTop";
            this.uPanelTop.Size = new System.Drawing.Size(620, 90);
            this.uPanelTop.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(5, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(58, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Customer";
            // 
            // uCmbCustomer
            // 
            this.uCmbCustomer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbCustomer.Location = new System.Drawing.Point(95, 6);
            this.uCmbCustomer.Name = "uCmbCustomer";
            this.uCmbCustomer.Size = new System.Drawing.Size(300, 23);
            this.uCmbCustomer.TabIndex = 1;
            this.uCmbCustomer.ValueChanged += new System.EventHandler(this.uCmbCustomer_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(5, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(50, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Product";
            // 
            // uCmbProduct
            // 
            this.uCmbProduct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbProduct.Location = new System.Drawing.Point(5, 58);
            this.uCmbProduct.Name = "uCmbProduct";
            this.uCmbProduct.Size = new System.Drawing.Size(223, 23);
            this.uCmbProduct.TabIndex = 3;
            this.uCmbProduct.ValueChanged += new System.EventHandler(this.uCmbProduct_ValueChanged);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(234, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 16);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Packing Size";
            // 
            // uCmbPackingSize
            // 
            this.uCmbPackingSize.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbPackingSize.Location = new System.Drawing.Point(234, 58);
            this.uCmbPackingSize.Name = "uCmbPackingSize";
            this.uCmbPackingSize.Size = new System.Drawing.Size(140, 23);
            this.uCmbPackingSize.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(380, 38);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 16);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Alloted Qty.(Kg/Ltr)";
            // 
            // uTxtQuantity
            // 
            this.uTxtQuantity.Location = new System.Drawing.Point(380, 58);
            this.uTxtQuantity.Name = "uTxtQuantity";
            this.uTxtQuantity.Size = new System.Drawing.Size(120, 23);
            this.uTxtQuantity.TabIndex = 7;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
            this.uBtnSave.Location = new System.Drawing.Point(510, 55);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 28);
            this.uBtnSave.TabIndex = 8;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ugResult);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(620, 250);
            this.uPanelBody.TabIndex = 1;
            // 
            // ugResult
            // 
            this.ugResult.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Product";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 220;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Caption = "Packing Size";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 120;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance2;
            ultraGridColumn5.Format = "#0.000";
            ultraGridColumn5.Header.Caption = "Alloted Qty.(Kg/Ltr)";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 130;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.Format = "dd/MM/yyyy";
            ultraGridColumn6.Header.Caption = "From Date";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 100;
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
            this.ugResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ugResult.Name = "ugResult";
            this.ugResult.Size = new System.Drawing.Size(620, 250);
            this.ugResult.TabIndex = 0;
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(620, 30);
            this.uPanelBottom.TabIndex = 2;
            // 
            // uBtnClose
            // 
            appearance4.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance4;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 0;
            this.uBtnClose.Text = "Close";
            // 
            // AllocationSheetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 400);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelTop);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "AllocationSheetForm";
            this.Text = "Manage Allocation";
            this.Load += new System.EventHandler(this.AllocationSheetForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelTop, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelTop.ClientArea.ResumeLayout(false);
            this.uPanelTop.ClientArea.PerformLayout();
            this.uPanelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbPackingSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtQuantity)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugResult)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelTop;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCustomer;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbProduct;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbPackingSize;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtQuantity;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugResult;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
