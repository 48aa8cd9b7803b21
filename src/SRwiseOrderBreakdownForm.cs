/*
 * A filter screen for the SR-wise order breakdown report: the user picks a sales representative
 * level, categories, executives, customers, products, dates and a packing-size flag, then previews
 * the report. Choices cascade through the grids: changing the level reloads executives, checked
 * executives decide the customers, and checked categories decide the products. Each grid has a
 * hidden ID column, a Name column and a bool Check column, and its "(Check All)" box writes its
 * state into every row. Preview reads the checked rows on the UI thread and hands them to a
 * BackgroundWorker. The worker builds the report data and parameters through GetReportObjects, and
 * its completion handler shows the report.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public class SRwiseOrderBreakdownForm : BaseForm
    {
        #region Events
        public SRwiseOrderBreakdownForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SRwiseOrderBreakdownForm_Load(object sender, EventArgs e)
        {
            // The level is loaded first because executives, and through them customers, are loaded
            // only from the level's ValueChanged handler.
            LoadExecutiveLevel(uCmbExecutiveLevel);

            LoadProductCategories(ugCategories);  // Load all  Product Categories
            // Checking the header box runs chkCategories_CheckStateChanged, which ticks every
            // loaded category and binds products for all of them, so this must follow
            // LoadProductCategories.
            this.chkCategories.CheckState = CheckState.Checked;  // All Categories  Result in-load only
        }

        // Combobox change event
        private void uCmbExecutiveLevel_ValueChanged(object sender, EventArgs e)
        {
            // Unchecking and then checking makes CheckStateChanged fire on the second step even
            // when the box was already checked, so every freshly loaded executive row ends up
            // ticked and BindCustomers runs for all of them.
            this.chkExecutives.CheckState = CheckState.Unchecked;
            LoadExecutives(InventoryID, (int)uCmbExecutiveLevel.Value, ugExecutives);
            this.chkExecutives.CheckState = CheckState.Checked;
        }

        // Specific cofnsidered category
        private void chkCategories_CheckStateChanged(object sender, EventArgs e)
        {
            // Every row follows the header, including rows hidden by a filter. The product grid is
            // then rebuilt for the new category set.
            foreach (var row in ugCategories.Rows)
                row.Cells["Check"].Value = chkCategories.CheckState;

            BindProducts();
        }

        // Specific cofnsidered category
        private void ugCategories_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The grid has AllowUpdate False and CellClickAction RowSelect, so a click does not
            // edit the checkbox. This handler toggles it instead, and clicks on other cells do
            // nothing. The cell must hold a bool for the cast below.
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;

                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);

                // Runs when the checkbox is flipped, not for the other cells.
                BindProducts();
            }
        }

        // Executives considered all
        private void chkExecutives_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var row in ugExecutives.Rows)
                row.Cells["Check"].Value = chkExecutives.CheckState;

            BindCustomers();
        }

        // Customers considered all
        private void chkCustomers_CheckStateChanged(object sender, EventArgs e)
        {
            // Customers are the end of the cascade, so no other grid is reloaded here. The checked
            // rows are read only when Preview is pressed.
            foreach (var row in ugCustomers.Rows)
                row.Cells["Check"].Value = chkCustomers.CheckState;
        }

        // Specific Executives cosidered
        private void ugExecutives_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                // Same flip as ugCategories_ClickCell; customers are rebound after the flip.
                bool isChecked = (bool)e.Cell.Value;

                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);

                BindCustomers();
            }
        }

        // Specific Customer cosidered-which are checked
        private void ugCustomers_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Toggles a customer's checkbox the same way as the other grids. Nothing is rebound.
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;

                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);
            }
        }

        // Baserd on category products
        private void chkProducts_CheckStateChanged(object sender, EventArgs e)
        {
            // Products depend on nothing further, so no reload follows.
            foreach (var row in ugProducts.Rows)
                row.Cells["Check"].Value = this.chkProducts.CheckState;
        }

        // Manually checked/unchekced - order breakdown product
        private void ugProducts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;

                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);
            }
        }

        #endregion

        #region UI Events
        /// <summary>
        /// Bind Products
        /// </summary>
        private void BindProducts()
        {

            // The ID cells must hold boxed long values, or the cast throws. With no category
            // checked the array is empty, and it is passed on as is.
            long[] ids = ugCategories.Rows.Where(r => (bool)r.Cells["Check"].Value)
                                 .Select(r => (long)r.Cells["ID"].Value)
                                 .ToArray();


            // The same uncheck/check pair as for executives, so every reloaded product row starts
            // ticked.
            chkProducts.CheckState = CheckState.Unchecked;
            LoadProductsByCategory(ids, ugProducts);
            chkProducts.CheckState = CheckState.Checked;

        }
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // The button stays disabled until RunWorkerCompleted. That keeps a second
            // RunWorkerAsync from being called while the worker is busy, which BackgroundWorker
            // rejects with an exception. Refresh paints the loader at once.
            uBtnPreview.Enabled = false;
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = true;
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();


            DateTime? StartDate = Common.ConvertToDate(uTxtStartDate.Text);
            DateTime? EndDate = Common.ConvertToDate(uTxtEndDate.Text);

            bool showPackingSize = chkShowPackingSize.Checked;

            string[] CustomerIds = ugCustomers.Rows.Where(r => (bool)r.Cells["Check"].Value)
                                     .Select(o => Convert.ToString(o.Cells["ID"].Value))
                                     .ToArray();
            // For example, checked customers 4 and 9 give "4|9", and no checked customer gives an
            // empty string.
            string CustomerIdIn = string.Join("|", CustomerIds);


            string[] ProductIds = ugProducts.Rows.Where(r => (bool)r.Cells["Check"].Value)
                                    .Select(o => Convert.ToString(o.Cells["ID"].Value))
                                    .ToArray();
            string ProductIdsIn = string.Join("|", ProductIds);

            string[] SalesRepresentativesName = ugExecutives.Rows.Where(r => (bool)r.Cells["Check"].Value)
                                 .Select(o => Convert.ToString(o.Cells["Name"].Value))
                                 .ToArray();

            // Names are joined with ", ", for example "A, B". They are used only for the report's
            // header text, not as a filter. Executives narrow the report only through the
            // customers bound from them.
            string SalesRepresentativesNameIn = string.Join(", ", SalesRepresentativesName);

            // The order here must match the indexes cast in bgWorker_DoWork.
            object[] arguments = new object[] { StartDate, EndDate, showPackingSize, CustomerIdIn, ProductIdsIn, SalesRepresentativesNameIn };
            bgWorker.RunWorkerAsync(arguments);
        }
        //BackGround Work--do work async for report data execution preview
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and reads only the captured arguments, never the controls.
            object[] arguments = (object[])e.Argument;
            // A date that did not parse arrives as null and is passed on as null.
            e.Result = GetReportObjects((DateTime?)arguments[0], (DateTime?)arguments[1], (bool)arguments[2], (string)arguments[3], (string)arguments[4], (string)arguments[5]);
        }
        //Backgroud Work After Completed work- Report Generation after work
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and restores the button and loader whether the work succeeded,
            // failed or was cancelled.
            uBtnPreview.Enabled = true;
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = false;
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();

            if (e.Cancelled)
            {
                ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                // An exception thrown in DoWork, including one from the reporting service, arrives
                // here as e.Error.
                ShowError("Error: " + e.Error.Message);
            }
            else //Not error 
            {
                if (e.Result != null)
                {
                    // The report is shown only when the result is a LocalReportSourceAndParams.
                    var localReport = e.Result as LocalReportSourceAndParams;
                    PreviewReport(localReport, "brivaVik.Reports.ReportSRwiseOrderBreakdown.rdlc");
                }
            }

        }

        #endregion

        #region Bind Grid
        private void BindCustomers()
        {
            // Collects the IDs of checked executives. The customer query also takes the inventory
            // and the current level, and InventoryID must have a value.
            long[] ids = ugExecutives.Rows.Where(r => (bool)r.Cells["Check"].Value)
                                 .Select(o => (long)o.Cells["ID"].Value)
                                 .ToArray();

            this.chkCustomers.CheckState = CheckState.Unchecked;
            List<evsaro_customer_master> customers = CustomerService.GetAllActiveByEmployeesAndInventory(InventoryID.Value, (int)uCmbExecutiveLevel.Value, ids);
            // Only ID and Name come from the data. The Check cells are filled when chkCustomers is
            // set to Checked next.
            ugCustomers.DataSource = customers.Select(r => new { ID = r.ID, Name = r.Name }).ToList();
            ugCustomers.DataBind();
            this.chkCustomers.CheckState = CheckState.Checked;
        }


        #endregion

        #region Publc Methods
        /// <summary>
        /// Runs on the worker thread. The report gets one parameter, "rptParam", carrying the
        /// representatives' names, and one data source, "dsR1", from the reporting service. These
        /// names are what the rdlc report looks up. Customer and product IDs reach the service as
        /// the pipe-joined strings built in uBtnPreview_Click.
        /// </summary>
        protected LocalReportSourceAndParams GetReportObjects(DateTime? StartDate, DateTime? EndDate, bool ShowPackingSize, string CustomerIds, string ProductIds, string SalesRepresentativesName)
        {
            IList<ReportParameter> paras = new List<ReportParameter>();

            paras.Add(new ReportParameter("rptParam", string.Format("Sales Representative(s): {0}", SalesRepresentativesName)));


            LocalReportSourceAndParams retObj = new LocalReportSourceAndParams();
            retObj.ReportDataSources = new ReportDataSource[] { new ReportDataSource("dsR1", brivaVikReportingService.GetSRwiseOrderBreakdown(StartDate, EndDate, ShowPackingSize, CustomerIds, ProductIds)) };
            retObj.ReportParameters = paras;

            return retObj;
        }

        #endregion

        #region  Desgin Part  change when needed
        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each grid gets the same band layout: ID hidden at position 0, the Check checkbox at 1
        /// and Name at 2. The event handlers look cells up by these keys.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Check", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uCmbExecutiveLevel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panelCategory = new Infragistics.Win.Misc.UltraPanel();
            this.ugCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkCategories = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowPackingSize = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panelProduct = new Infragistics.Win.Misc.UltraPanel();
            this.ugCustomers = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkCustomers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugExecutives = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkExecutives = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbExecutiveLevel)).BeginInit();
            this.panelCategory.ClientArea.SuspendLayout();
            this.panelCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategories)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPackingSize)).BeginInit();
            this.panelProduct.ClientArea.SuspendLayout();
            this.panelProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomers)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugExecutives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExecutives)).BeginInit();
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
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.lblLoaderMsg);
            this.uPanelBottom.ClientArea.Controls.Add(this.pictureBoxLoader);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 463);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(749, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // lblLoaderMsg
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance16;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(489, 30);
            this.lblLoaderMsg.TabIndex = 45;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
            this.lblLoaderMsg.Visible = false;
            // 
            // pictureBoxLoader
            // 
            this.pictureBoxLoader.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLoader.Image = brivaVik.Properties.Resources.loader;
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
            appearance19.Image = brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance19;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(595, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(79, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Preview";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnClose
            // 
            appearance6.Image = brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance6;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(674, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.ClientArea.Controls.Add(this.uCmbExecutiveLevel);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.panelCategory);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel2);
            this.uPanelBody.ClientArea.Controls.Add(this.chkShowPackingSize);
            this.uPanelBody.ClientArea.Controls.Add(this.panelProduct);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel1);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(749, 437);
            this.uPanelBody.TabIndex = 68;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(595, 33);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(100, 21);
            this.uTxtEndDate.TabIndex = 79;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(483, 33);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(100, 21);
            this.uTxtStartDate.TabIndex = 78;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(594, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 16);
            this.ultraLabel1.TabIndex = 77;
            this.ultraLabel1.Text = "End Date";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(482, 13);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(60, 16);
            this.ulblName.TabIndex = 76;
            this.ulblName.Text = "Start Date";
            // 
            // uCmbExecutiveLevel
            // 
            this.uCmbExecutiveLevel.Location = new System.Drawing.Point(234, 35);
            this.uCmbExecutiveLevel.Name = "uCmbExecutiveLevel";
            this.uCmbExecutiveLevel.Size = new System.Drawing.Size(228, 23);
            this.uCmbExecutiveLevel.TabIndex = 75;
            this.uCmbExecutiveLevel.ValueChanged += new System.EventHandler(this.uCmbExecutiveLevel_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(233, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 16);
            this.ultraLabel2.TabIndex = 74;
            this.ultraLabel2.Text = "Sales Representative Level";
            // 
            // panelCategory
            // 
            // 
            // panelCategory.ClientArea
            // 
            this.panelCategory.ClientArea.Controls.Add(this.ugCategories);
            this.panelCategory.ClientArea.Controls.Add(this.chkCategories);
            this.panelCategory.Location = new System.Drawing.Point(17, 35);
            this.panelCategory.Name = "panelCategory";
            this.panelCategory.Size = new System.Drawing.Size(200, 161);
            this.panelCategory.TabIndex = 73;
            // 
            // ugCategories
            // 
            this.ugCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn2.Header.Caption = "Categories";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 173;
            ultraGridColumn3.DataType = typeof(bool);
            ultraGridColumn3.Header.Caption = "";
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ugCategories.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            this.ugCategories.DisplayLayout.GroupByBox.Appearance = appearance8;
            this.ugCategories.DisplayLayout.GroupByBox.Hidden = true;
            this.ugCategories.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCategories.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCategories.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCategories.Location = new System.Drawing.Point(0, 19);
            this.ugCategories.Name = "ugCategories";
            this.ugCategories.Size = new System.Drawing.Size(200, 142);
            this.ugCategories.TabIndex = 30;
            this.ugCategories.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCategories_ClickCell);
            // 
            // chkCategories
            // 
            appearance7.FontData.Name = "Tahoma";
            appearance7.FontData.SizeInPoints = 9F;
            this.chkCategories.Appearance = appearance7;
            this.chkCategories.AutoSize = true;
            this.chkCategories.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCategories.Location = new System.Drawing.Point(0, 0);
            this.chkCategories.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCategories.Name = "chkCategories";
            this.chkCategories.Size = new System.Drawing.Size(200, 19);
            this.chkCategories.TabIndex = 29;
            this.chkCategories.Text = "(Check All)";
            this.chkCategories.CheckStateChanged += new System.EventHandler(this.chkCategories_CheckStateChanged);
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugProducts);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkProducts);
            this.ultraPanel2.Location = new System.Drawing.Point(17, 203);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(200, 221);
            this.ultraPanel2.TabIndex = 72;
            // 
            // ugProducts
            // 
            this.ugProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn5.Header.Caption = "Products";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 180;
            ultraGridColumn6.DataType = typeof(bool);
            ultraGridColumn6.Header.Caption = "";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn6.Width = 18;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ugProducts.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BackColor2 = System.Drawing.Color.Transparent;
            this.ugProducts.DisplayLayout.GroupByBox.Appearance = appearance10;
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
            this.ugProducts.Size = new System.Drawing.Size(200, 202);
            this.ugProducts.TabIndex = 28;
            this.ugProducts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugProducts_ClickCell);
            // 
            // chkProducts
            // 
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 9F;
            this.chkProducts.Appearance = appearance9;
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
            // chkShowPackingSize
            // 
            appearance11.FontData.Name = "Tahoma";
            appearance11.FontData.SizeInPoints = 9F;
            this.chkShowPackingSize.Appearance = appearance11;
            this.chkShowPackingSize.AutoSize = true;
            this.chkShowPackingSize.Location = new System.Drawing.Point(17, 12);
            this.chkShowPackingSize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkShowPackingSize.Name = "chkShowPackingSize";
            this.chkShowPackingSize.Size = new System.Drawing.Size(157, 19);
            this.chkShowPackingSize.TabIndex = 71;
            this.chkShowPackingSize.Text = "Show Packing Size Detail";
            // 
            // panelProduct
            // 
            // 
            // panelProduct.ClientArea
            // 
            this.panelProduct.ClientArea.Controls.Add(this.ugCustomers);
            this.panelProduct.ClientArea.Controls.Add(this.chkCustomers);
            this.panelProduct.Location = new System.Drawing.Point(482, 67);
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.Size = new System.Drawing.Size(247, 357);
            this.panelProduct.TabIndex = 66;
            // 
            // ugCustomers
            // 
            this.ugCustomers.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn8.Header.Caption = "Customers";
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.Width = 223;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.Header.Caption = "";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn9.Width = 22;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ugCustomers.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            this.ugCustomers.DisplayLayout.GroupByBox.Appearance = appearance12;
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
            this.ugCustomers.Size = new System.Drawing.Size(247, 338);
            this.ugCustomers.TabIndex = 1;
            this.ugCustomers.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCustomers_ClickCell);
            // 
            // chkCustomers
            // 
            appearance13.FontData.Name = "Tahoma";
            appearance13.FontData.SizeInPoints = 9F;
            this.chkCustomers.Appearance = appearance13;
            this.chkCustomers.AutoSize = true;
            this.chkCustomers.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkCustomers.Location = new System.Drawing.Point(0, 0);
            this.chkCustomers.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkCustomers.Name = "chkCustomers";
            this.chkCustomers.Size = new System.Drawing.Size(247, 19);
            this.chkCustomers.TabIndex = 0;
            this.chkCustomers.Text = "(Check All)";
            this.chkCustomers.CheckStateChanged += new System.EventHandler(this.chkCustomers_CheckStateChanged);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugExecutives);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkExecutives);
            this.ultraPanel1.Location = new System.Drawing.Point(233, 67);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(229, 357);
            this.ultraPanel1.TabIndex = 65;
            // 
            // ugExecutives
            // 
            this.ugExecutives.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn11.Header.Caption = "Executives";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn11.Width = 206;
            ultraGridColumn12.DataType = typeof(bool);
            ultraGridColumn12.Header.Caption = "";
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn12.Width = 21;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ugExecutives.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            this.ugExecutives.DisplayLayout.GroupByBox.Appearance = appearance14;
            this.ugExecutives.DisplayLayout.GroupByBox.Hidden = true;
            this.ugExecutives.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugExecutives.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugExecutives.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugExecutives.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugExecutives.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugExecutives.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugExecutives.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExecutives.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugExecutives.Location = new System.Drawing.Point(0, 19);
            this.ugExecutives.Name = "ugExecutives";
            this.ugExecutives.Size = new System.Drawing.Size(229, 338);
            this.ugExecutives.TabIndex = 1;
            this.ugExecutives.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugExecutives_ClickCell);
            // 
            // chkExecutives
            // 
            appearance15.FontData.Name = "Tahoma";
            appearance15.FontData.SizeInPoints = 9F;
            this.chkExecutives.Appearance = appearance15;
            this.chkExecutives.AutoSize = true;
            this.chkExecutives.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkExecutives.Location = new System.Drawing.Point(0, 0);
            this.chkExecutives.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkExecutives.Name = "chkExecutives";
            this.chkExecutives.Size = new System.Drawing.Size(229, 19);
            this.chkExecutives.TabIndex = 0;
            this.chkExecutives.Text = "(Check All)";
            this.chkExecutives.CheckStateChanged += new System.EventHandler(this.chkExecutives_CheckStateChanged);
            // 
            // SRwiseOrderBreakdownForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 497);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "SRwiseOrderBreakdownForm";
            this.Text = "SR-wise Order Breakdown";
            this.Load += new System.EventHandler(this.SRwiseOrderBreakdownForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ClientArea.PerformLayout();
            this.uPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbExecutiveLevel)).EndInit();
            this.panelCategory.ClientArea.ResumeLayout(false);
            this.panelCategory.ClientArea.PerformLayout();
            this.panelCategory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCategories)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPackingSize)).EndInit();
            this.panelProduct.ClientArea.ResumeLayout(false);
            this.panelProduct.ClientArea.PerformLayout();
            this.panelProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustomers)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExecutives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExecutives)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are wired in InitializeComponent. Preview is
        /// the only place that starts it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugExecutives;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExecutives;
        private Infragistics.Win.Misc.UltraPanel panelProduct;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCustomers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCustomers;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPackingSize;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugProducts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkProducts;
        private Infragistics.Win.Misc.UltraLabel lblLoaderMsg;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
        private Infragistics.Win.Misc.UltraPanel panelCategory;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCategories;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCategories;
        /// <summary>
        /// Its Value is cast to int when executives and customers are loaded.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbExecutiveLevel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private System.ComponentModel.IContainer components = null;
        #endregion

    }
}
