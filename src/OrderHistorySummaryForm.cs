/*
 * Builds an order history summary report from filters chosen on one form: a date range, an order
 * status, and checked rows in three grids of group incharges, customers and products. The customer
 * grid depends on the incharge grid: each change to incharge checks reloads customers for the
 * checked incharges and ticks all of them. Preview reads every filter on the UI thread and packs
 * the values into an object array for the background worker. The worker fetches the data and
 * builds the report source and header parameter, and the completion handler restores the loader UI
 * and opens the report.
 */
using Infragistics.Win.UltraWinEditors;
using Microsoft.Reporting.WinForms;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace brivaVik
{
    public class OrderHistorySummaryForm : BaseForm
    {
        /// <summary>
        /// Runs GetReportObjects off the UI thread; its DoWork and RunWorkerCompleted handlers are
        /// attached in InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        /// <summary>
        /// Checked rows here decide which customers BindCustomers loads.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGroupIncharges;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroupIncharges;
        private Infragistics.Win.Misc.UltraPanel panelProduct;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCustomers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomers;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbOrderStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugProducts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProducts;
        /// <summary>
        /// Shown together with pictureBoxLoader only while the worker runs.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblLoaderMsg;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public OrderHistorySummaryForm()
        {
            InitializeComponent();
        }
        private void OrderHistorySummaryForm_Load(object sender, EventArgs e)
        {
            // The status list comes from the OrderStatus enum. It is sorted by Name, so index 0
            // selects the alphabetically first status as the default.
            List<EnumItem> GroupsInchargeStatuss = Enumerator<OrderStatus>.ToList();
            uCmbOrderStatus.DataSource = GroupsInchargeStatuss.OrderBy(t => t.Name).ToList();
            uCmbOrderStatus.ValueMember = "Value";
            uCmbOrderStatus.DisplayMember = "Name";
            uCmbOrderStatus.SelectedIndex = 0;

            //Group Head
            List<Executive> Executives = SS.Services.EmployeeService.GetAllActiveByEmployeeAndInventory(InventoryID.Value, 1, AccessType, EmployeeTypeId, EmployeeId);
            // Only ID and Name are bound. The "Check" checkbox column is not part of the data and
            // is defined in the grid layout.
            ugGroupIncharges.DataSource = Executives.Select(r => new { r.ID, r.Name })
                                        .ToList();
            ugGroupIncharges.DataBind();
            // If this changes the check state, chkGroupIncharges_CheckStateChanged ticks every
            // incharge row and calls BindCustomers, so customers load without a separate call.
            chkGroupIncharges.CheckState = System.Windows.Forms.CheckState.Checked;

            // Products are loaded for every active category, not filtered by anything else on the
            // form.
            long[] ProductCategoryIds = SS.Services.ProductCategoryService.GetAllActive()
                                    .Select(r => r.ID)
                                    .ToArray();
            var Products = SS.Services.ProductService
                                    .GetAllActiveByCategoryIds(ProductCategoryIds)
                                    .Select(r => new { r.ID, r.Name })
                                    .ToList();
            ugProducts.DataSource = Products;
            ugProducts.DataBind();
            chkProducts.CheckState = System.Windows.Forms.CheckState.Checked;
        }

        /// <summary>
        /// Copies the header check state onto every row, then reloads customers because the set of
        /// checked incharges has changed.
        /// </summary>
        private void chkGroupIncharges_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var row in ugGroupIncharges.Rows)
            {
                row.Cells["Check"].Value = chkGroupIncharges.CheckState;
            }

            //Bind Customers
            BindCustomers();
        }

        private void chkCustomers_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var row in ugCustomers.Rows)
            {
                row.Cells["Check"].Value = chkCustomers.CheckState;
            }
        }

        /// <summary>
        /// The grid has AllowUpdate set to False and CellClickAction set to RowSelect, so clicking
        /// a checkbox does not edit it. The handler flips the value itself. The StyleResolved test
        /// limits this to the "Check" column, the only CheckBox-styled column in the band.
        /// </summary>
        private void ugGroupIncharges_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool prevValue = (bool)e.Cell.Value;
                if (prevValue == true)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
                // The customer list is rebuilt when an incharge's checkbox changes.
                BindCustomers();
            }
        }
        /// <summary>
        /// Same manual toggle as the incharge grid, but customers have no dependent list, so
        /// nothing is rebound.
        /// </summary>
        private void ugCustomers_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool prevValue = (bool)e.Cell.Value;
                if (prevValue == true)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        private void chkProducts_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var row in ugProducts.Rows)
            {
                row.Cells["Check"].Value = chkProducts.CheckState;
            }
        }

        private void ugProducts_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool prevValue = (bool)e.Cell.Value;
                if (prevValue == true)
                {
                    e.Cell.SetValue(false, true);
                }
                else
                {
                    e.Cell.SetValue(true, true);
                }
            }
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // Disabling the button keeps a second click from calling RunWorkerAsync while the
            // worker is still busy.
            uBtnPreview.Enabled = false;
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = true;
            // Refresh repaints the loader image and message at once, before the worker starts.
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();

            // ConvertToDate may yield null. DoWork passes it on as null, and the header then
            // fails on it.
            DateTime? FromDate = Common.ConvertToDate(uTxtStartDate.Text);
            DateTime? ToDate = Common.ConvertToDate(uTxtEndDate.Text);
            // Unboxes the EnumItem.Value bound as ValueMember in the Load handler.
            int StatusId = (int)uCmbOrderStatus.Value;

            // Only ticked rows are kept. For example, checked customers 12 and 40 give "12|40",
            // and with none checked the joined string is empty.
            string[] CustomerIds = ugCustomers.Rows.Where(r => (bool)r.Cells["Check"].Value == true)
                                            .Select(o => Convert.ToString(o.Cells["ID"].Value))
                                            .ToArray();
            string CustomerIds1 = string.Join("|", CustomerIds);

            string[] ProductIds = ugProducts.Rows.Where(r => (bool)r.Cells["Check"].Value == true)
                                                    .Select(o => Convert.ToString(o.Cells["ID"].Value))
                                                    .ToArray();
            string ProductIds1 = string.Join("|", ProductIds);

            // Values are read here because DoWork runs on another thread. Their order must match
            // the indexes that bgWorker_DoWork unpacks.
            object[] arg = new object[5]
            {
                FromDate,
                ToDate,
                StatusId,
                CustomerIds1,
                ProductIds1
            };
            bgWorker.RunWorkerAsync(arg);
        }
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Casts each slot back in the order uBtnPreview_Click packed them. An exception thrown
            // here or in GetReportObjects reaches the completion handler as e.Error.
            object[] Inputs = (object[])e.Argument;
            e.Result = GetReportObjects((DateTime?)Inputs[0], (DateTime?)Inputs[1], (int)Inputs[2], (string)Inputs[3], (string)Inputs[4]);
        }

        /// <summary>
        /// The loader is hidden and the button re-enabled before any branch, so the form becomes
        /// usable again whether the work failed or succeeded.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            uBtnPreview.Enabled = true;
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = false;
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();

            if (e.Cancelled)
            {
                this.ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                this.ShowError("Error: " + e.Error.Message);
            }
            else
            {
                if (e.Result != null)
                {
                    // The result is the LocalReportSourceAndParams returned by GetReportObjects,
                    // passed to PreviewReport with the embedded report resource name.
                    BaseForm.LocalReportSourceAndParams localReportSourceAndParams = e.Result as BaseForm.LocalReportSourceAndParams;
                    this.PreviewReport(localReportSourceAndParams, "brivaVik.Reports.ReportOrderHistorySummary.rdlc");
                }
            }
        }

        /// <summary>
        /// Customers are loaded only for the incharge rows whose "Check" cell is true.
        /// </summary>
        private void BindCustomers()
        {
            long[] ExecutiveIds = ugGroupIncharges.Rows.Where(r => (bool)r.Cells["Check"].Value == true)
                                                    .Select(o => (long)o.Cells["ID"].Value)
                                                    .ToArray();
            // Setting Unchecked and then Checked makes sure CheckStateChanged fires on the second
            // assignment even if the box was already checked. That pass ticks every newly bound
            // customer row; setting Checked alone would leave the new rows unticked when nothing
            // changed.
            chkCustomers.CheckState = System.Windows.Forms.CheckState.Unchecked;

            List<evsaro_customer_master> customers = SS.Services.CustomerService.GetAllActiveByEmployeesAndInventory(InventoryID.Value, 1, ExecutiveIds);
            ugCustomers.DataSource = customers.Select(r => new { r.ID, r.Name })
                                        .ToList();
            ugCustomers.DataBind();
            chkCustomers.CheckState = System.Windows.Forms.CheckState.Checked;
        }
        /// <summary>
        /// Sends the filters to the reporting service unchanged, with IDs as pipe-joined strings,
        /// and wraps the result for PreviewReport.
        /// </summary>
        protected LocalReportSourceAndParams GetReportObjects(DateTime? StartDate, DateTime? EndDate, int StatusId, string CustomerIds, string ProductIds)
        {
            var ds = brivaVikReportingService.GetOrderHistorySummary(StartDate, EndDate, StatusId, CustomerIds, ProductIds);
            // "dsR1" must match the dataset name the local report expects, or the report gets no
            // data.
            ReportDataSource ReportDataSource1 = new ReportDataSource("dsR1", ds);

            IList<ReportParameter> parameterList = new List<ReportParameter>();
            // Value is read without a check, so a null date from bgWorker_DoWork fails the
            // preview with that error.
            parameterList.Add(new ReportParameter("rptParam", string.Format("Date Range: {0}-{1}", StartDate.Value.ToString("dd/MM/yyyy"),
                    EndDate.Value.ToString("dd/MM/yyyy"))));

            // Holds exactly one data source and one parameter.
            LocalReportSourceAndParams reportObjects = new LocalReportSourceAndParams();
            reportObjects.ReportDataSources = new Microsoft.Reporting.WinForms.ReportDataSource[] { ReportDataSource1 };
            reportObjects.ReportParameters = parameterList;
            return reportObjects;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases container-held components only on an explicit dispose, not from the
            // finalizer path.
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uCmbOrderStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.panelProduct = new Infragistics.Win.Misc.UltraPanel();
            this.ugCustomers = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkCustomers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugGroupIncharges = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkGroupIncharges = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            this.panelProduct.ClientArea.SuspendLayout();
            this.panelProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomers)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGroupIncharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupIncharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.lblLoaderMsg);
            this.uPanelBottom.ClientArea.Controls.Add(this.pictureBoxLoader);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 347);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(735, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // lblLoaderMsg
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance1;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(475, 30);
            this.lblLoaderMsg.TabIndex = 45;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
            this.lblLoaderMsg.Visible = false;
            // 
            // pictureBoxLoader
            // 
            this.pictureBoxLoader.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLoader.Image = global::brivaVik.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(106, 30);
            this.pictureBoxLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoader.TabIndex = 44;
            this.pictureBoxLoader.TabStop = false;
            this.pictureBoxLoader.Visible = false;
            // 
            // uBtnPreview
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance2;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(581, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(79, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Preview";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnClose
            // 
            appearance3.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(660, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel2);
            this.uPanelBody.ClientArea.Controls.Add(this.uCmbOrderStatus);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel4);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelBody.ClientArea.Controls.Add(this.panelProduct);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel1);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(735, 321);
            this.uPanelBody.TabIndex = 68;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugProducts);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkProducts);
            this.ultraPanel2.Location = new System.Drawing.Point(516, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(200, 252);
            this.ultraPanel2.TabIndex = 72;
            // 
            // ugProducts
            // 
            this.ugProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Products";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 180;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 18;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ugProducts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            this.ugProducts.DisplayLayout.GroupByBox.Appearance = appearance16;
            this.ugProducts.DisplayLayout.GroupByBox.Hidden = true;
            this.ugProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugProducts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugProducts.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugProducts.Location = new System.Drawing.Point(0, 19);
            this.ugProducts.Name = "ugProducts";
            this.ugProducts.Size = new System.Drawing.Size(200, 233);
            this.ugProducts.TabIndex = 28;
            this.ugProducts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugProducts_ClickCell);
            // 
            // chkProducts
            // 
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 9F;
            this.chkProducts.Appearance = appearance4;
            this.chkProducts.AutoSize = true;
            this.chkProducts.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkProducts.Location = new System.Drawing.Point(0, 0);
            this.chkProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(200, 19);
            this.chkProducts.TabIndex = 24;
            this.chkProducts.Text = "(Check All)";
            this.chkProducts.CheckStateChanged += new System.EventHandler(this.chkProducts_CheckStateChanged);
            // 
            // uCmbOrderStatus
            // 
            this.uCmbOrderStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbOrderStatus.Location = new System.Drawing.Point(386, 8);
            this.uCmbOrderStatus.Name = "uCmbOrderStatus";
            this.uCmbOrderStatus.Size = new System.Drawing.Size(157, 23);
            this.uCmbOrderStatus.TabIndex = 70;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(341, 12);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(39, 16);
            this.ultraLabel4.TabIndex = 69;
            this.ultraLabel4.Text = "Status";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(200, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(9, 16);
            this.ultraLabel1.TabIndex = 68;
            this.ultraLabel1.Text = "-";
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(213, 10);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(108, 21);
            this.uTxtEndDate.TabIndex = 67;
            // 
            // panelProduct
            // 
            // 
            // panelProduct.ClientArea
            // 
            this.panelProduct.ClientArea.Controls.Add(this.ugCustomers);
            this.panelProduct.ClientArea.Controls.Add(this.chkCustomers);
            this.panelProduct.Location = new System.Drawing.Point(240, 44);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.Size = new System.Drawing.Size(250, 256);
            this.panelProduct.TabIndex = 66;
            // 
            // ugCustomers
            // 
            this.ugCustomers.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "Customers";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 230;
            ultraGridColumn6.DataType = typeof(bool);
            ultraGridColumn6.Header.Caption = "";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 18;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.ugCustomers.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BackColor2 = System.Drawing.Color.Transparent;
            this.ugCustomers.DisplayLayout.GroupByBox.Appearance = appearance25;
            this.ugCustomers.DisplayLayout.GroupByBox.Hidden = true;
            this.ugCustomers.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCustomers.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomers.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCustomers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCustomers.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCustomers.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCustomers.Location = new System.Drawing.Point(0, 19);
            this.ugCustomers.Name = "ugCustomers";
            this.ugCustomers.Size = new System.Drawing.Size(250, 237);
            this.ugCustomers.TabIndex = 1;
            this.ugCustomers.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCustomers_ClickCell);
            // 
            // chkCustomers
            // 
            appearance17.FontData.Name = "Tahoma";
            appearance17.FontData.SizeInPoints = 9F;
            this.chkCustomers.Appearance = appearance17;
            this.chkCustomers.AutoSize = true;
            this.chkCustomers.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCustomers.Location = new System.Drawing.Point(0, 0);
            this.chkCustomers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCustomers.Name = "chkCustomers";
            this.chkCustomers.Size = new System.Drawing.Size(250, 19);
            this.chkCustomers.TabIndex = 0;
            this.chkCustomers.Text = "(Check All)";
            this.chkCustomers.CheckStateChanged += new System.EventHandler(this.chkCustomers_CheckStateChanged);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugGroupIncharges);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkGroupIncharges);
            this.ultraPanel1.Location = new System.Drawing.Point(17, 44);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(200, 254);
            this.ultraPanel1.TabIndex = 65;
            // 
            // ugGroupIncharges
            // 
            this.ugGroupIncharges.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Header.Caption = "Group Incharges";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 179;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.Caption = "";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn9.Width = 19;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ugGroupIncharges.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            this.ugGroupIncharges.DisplayLayout.GroupByBox.Appearance = appearance33;
            this.ugGroupIncharges.DisplayLayout.GroupByBox.Hidden = true;
            this.ugGroupIncharges.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugGroupIncharges.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugGroupIncharges.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugGroupIncharges.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGroupIncharges.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugGroupIncharges.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugGroupIncharges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGroupIncharges.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugGroupIncharges.Location = new System.Drawing.Point(0, 19);
            this.ugGroupIncharges.Name = "ugGroupIncharges";
            this.ugGroupIncharges.Size = new System.Drawing.Size(200, 235);
            this.ugGroupIncharges.TabIndex = 1;
            this.ugGroupIncharges.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugGroupIncharges_ClickCell);
            // 
            // chkGroupIncharges
            // 
            appearance26.FontData.Name = "Tahoma";
            appearance26.FontData.SizeInPoints = 9F;
            this.chkGroupIncharges.Appearance = appearance26;
            this.chkGroupIncharges.AutoSize = true;
            this.chkGroupIncharges.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkGroupIncharges.Location = new System.Drawing.Point(0, 0);
            this.chkGroupIncharges.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkGroupIncharges.Name = "chkGroupIncharges";
            this.chkGroupIncharges.Size = new System.Drawing.Size(200, 19);
            this.chkGroupIncharges.TabIndex = 0;
            this.chkGroupIncharges.Text = "(Check All)";
            this.chkGroupIncharges.CheckStateChanged += new System.EventHandler(this.chkGroupIncharges_CheckStateChanged);
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(88, 10);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(108, 21);
            this.uTxtStartDate.TabIndex = 64;
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(17, 12);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(65, 16);
            this.ulblName.TabIndex = 62;
            this.ulblName.Text = "Order Date";
            // 
            // OrderHistorySummaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 381);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "OrderHistorySummaryForm";
            this.Text = "Order History (Summary)";
            this.Load += new System.EventHandler(this.OrderHistorySummaryForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ClientArea.PerformLayout();
            this.uPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            this.panelProduct.ClientArea.ResumeLayout(false);
            this.panelProduct.ClientArea.PerformLayout();
            this.panelProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomers)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugGroupIncharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupIncharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
