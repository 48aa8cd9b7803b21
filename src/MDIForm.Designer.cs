namespace brivaVik
{
    partial class MDIForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("BrivaVik");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order History (Summary)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order History (Detail)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending Orders (Dashboard)");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delivery Plan");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delivery Order");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Daily Stock Position");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("On-Hold Customers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("On-Hold Customers History");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Received Detail");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Dispatch To Receipt");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("EvsaroFlow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Orders");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Menu");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Transaction");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Receive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Booking");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Scheduling");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Billing");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Loading");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Orders");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Stock");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection Update");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Allocation");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblLoggedInUser");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CmbInventory");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Receive");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Booking");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Scheduling");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Billing");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Loading");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Orders");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order History (Summary)");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order History (Detail)");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pending Orders (Dashboard)");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delivery Plan");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Daily Stock Position");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("On-Hold Customers");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Received Detail");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Download Orders");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("lblLoggedInUser");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("CmbInventory");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Collection Update");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Send SMS");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("On-Hold Customers History");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("BrivaVik");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("EvsaroFlow");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Stock");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delivery Order");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage Allocation");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Order Dispatch To Receipt");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SR-wise Order Breakdown");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SR-wise Order Breakdown");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.mainToolBarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._MDIForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MDIForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MDIForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._MDIForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.mainToolBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // mainToolBarManager
            // 
            this.mainToolBarManager.DesignerFlags = 1;
            this.mainToolBarManager.DockWithinContainer = this;
            this.mainToolBarManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.mainToolBarManager.Office2007UICompatibility = false;
            this.mainToolBarManager.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool42,
            labelTool2,
            buttonTool11});
            this.mainToolBarManager.Ribbon.FileMenuButtonCaption = "Reports";
            this.mainToolBarManager.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu2010;
            ribbonTab1.Caption = "Menu";
            ribbonGroup1.Caption = "Transaction";
            buttonTool12.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool16.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool17.InstanceProps.IsFirstInGroup = true;
            buttonTool17.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            buttonTool18.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool19.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool20.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1});
            this.mainToolBarManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            comboBoxTool1.InstanceProps.IsFirstInGroup = true;
            this.mainToolBarManager.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            textBoxTool1,
            comboBoxTool1});
            this.mainToolBarManager.Ribbon.Visible = true;
            appearance1.Image = global::brivaVik.Properties.Resources.order_receive;
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool21.SharedPropsInternal.Caption = "Order Receive";
            appearance2.Image = global::brivaVik.Properties.Resources.order_booking;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool22.SharedPropsInternal.Caption = "Order Booking";
            appearance3.Image = global::brivaVik.Properties.Resources.order_scheduling;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            buttonTool23.SharedPropsInternal.Caption = "Order Scheduling";
            appearance4.Image = global::brivaVik.Properties.Resources.order_billing;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool24.SharedPropsInternal.Caption = "Order Billing";
            appearance5.Image = global::brivaVik.Properties.Resources.order_loading;
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance5;
            buttonTool25.SharedPropsInternal.Caption = "Order Loading";
            appearance6.Image = global::brivaVik.Properties.Resources.manage_order;
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool26.SharedPropsInternal.Caption = "Manage Orders";
            appearance7.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance7;
            buttonTool27.SharedPropsInternal.Caption = "Order History (Summary)";
            appearance8.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool28.SharedPropsInternal.Caption = "Order History (Detail)";
            appearance9.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool29.SharedPropsInternal.AppearancesSmall.Appearance = appearance9;
            buttonTool29.SharedPropsInternal.Caption = "Pending Orders (Dashboard)";
            appearance10.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool30.SharedPropsInternal.Caption = "Delivery Plan";
            appearance11.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance11;
            buttonTool31.SharedPropsInternal.Caption = "Daily Stock Position";
            appearance12.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool32.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool32.SharedPropsInternal.Caption = "On-Hold Customers";
            appearance13.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            buttonTool33.SharedPropsInternal.Caption = "Order Received Detail";
            appearance14.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool34.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool34.SharedPropsInternal.Caption = "Download Orders";
            textBoxTool2.SharedPropsInternal.Caption = "lblLoggedInUser";
            comboBoxTool2.SharedPropsInternal.Caption = "CmbInventory";
            comboBoxTool2.ValueList = valueList1;
            appearance15.Image = global::brivaVik.Properties.Resources.collection_update;
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            buttonTool35.SharedPropsInternal.Caption = "Collection Update";
            appearance16.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            buttonTool37.SharedPropsInternal.Caption = "On-Hold Customers History";
            buttonTool37.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool3.SharedPropsInternal.Caption = "BrivaVik";
            labelTool4.SharedPropsInternal.Caption = "EvsaroFlow";
            appearance17.Image = global::brivaVik.Properties.Resources.packing;
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool38.SharedPropsInternal.Caption = "Manage Stock";
            appearance18.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool39.SharedPropsInternal.Caption = "Delivery Order";
            appearance19.Image = global::brivaVik.Properties.Resources.pngegg;
            buttonTool40.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            buttonTool40.SharedPropsInternal.Caption = "Manage Allocation";
            appearance20.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool41.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool41.SharedPropsInternal.Caption = "Order Dispatch To Receipt";
            buttonTool41.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance21.Image = global::brivaVik.Properties.Resources.report_icon_13320;
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            buttonTool43.SharedPropsInternal.Caption = "SR-wise Order Breakdown";
            this.mainToolBarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            textBoxTool2,
            comboBoxTool2,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            labelTool3,
            labelTool4,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool43});
            this.mainToolBarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.mainToolBarsManager_ToolClick);
            // 
            // _MDIForm_Toolbars_Dock_Area_Left
            // 
            this._MDIForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDIForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDIForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._MDIForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDIForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._MDIForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 185);
            this._MDIForm_Toolbars_Dock_Area_Left.Name = "_MDIForm_Toolbars_Dock_Area_Left";
            this._MDIForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 260);
            this._MDIForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.mainToolBarManager;
            // 
            // _MDIForm_Toolbars_Dock_Area_Right
            // 
            this._MDIForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDIForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDIForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._MDIForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDIForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._MDIForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(621, 185);
            this._MDIForm_Toolbars_Dock_Area_Right.Name = "_MDIForm_Toolbars_Dock_Area_Right";
            this._MDIForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 260);
            this._MDIForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.mainToolBarManager;
            // 
            // _MDIForm_Toolbars_Dock_Area_Top
            // 
            this._MDIForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDIForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDIForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._MDIForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDIForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MDIForm_Toolbars_Dock_Area_Top.Name = "_MDIForm_Toolbars_Dock_Area_Top";
            this._MDIForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(625, 185);
            this._MDIForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.mainToolBarManager;
            // 
            // _MDIForm_Toolbars_Dock_Area_Bottom
            // 
            this._MDIForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MDIForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._MDIForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._MDIForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MDIForm_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 4;
            this._MDIForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 445);
            this._MDIForm_Toolbars_Dock_Area_Bottom.Name = "_MDIForm_Toolbars_Dock_Area_Bottom";
            this._MDIForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(625, 4);
            this._MDIForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.mainToolBarManager;
            // 
            // MDIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 449);
            this.Controls.Add(this._MDIForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._MDIForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._MDIForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._MDIForm_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "MDIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "brivaVik";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.mainToolBarManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDIForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDIForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDIForm_Toolbars_Dock_Area_Bottom;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MDIForm_Toolbars_Dock_Area_Top;
        public Infragistics.Win.UltraWinToolbars.UltraToolbarsManager mainToolBarManager;
    }
}
