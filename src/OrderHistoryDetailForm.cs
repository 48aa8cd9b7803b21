/*
 * Builds the filters for a detailed order-history report and previews it. On load the status combo
 * is filled and the incharge, product and inventory grids are loaded with their rows ticked. The
 * receive-type option set then shows one of three filter panels. Each "(Check All)" box and
 * checkbox click cascades down the chain, so ticked incharges decide the customer grid and ticked
 * categories decide the product grid. Preview reads the filters on the UI thread and passes them
 * in one object array to a BackgroundWorker, which fetches the data. When it finishes, a viewer
 * opens with the embedded report and a subreport handler.
 */
using Microsoft.Reporting.WinForms;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderHistoryDetailForm : BaseForm
    {
        public OrderHistoryDetailForm()
        {
            // InitializeComponent also wires every event handler used below, so it must run before
            // any control is touched.
            InitializeComponent();
        }
        /// <summary>
        /// Sets every filter to its default. InventoryID must have a value here, since its .Value
        /// is read for the incharge query.
        /// </summary>
        private void OrderHistoryDetailForm_Load(object sender, EventArgs e)
        {
            // Both date boxes start on today, written as digits only; Preview later turns this
            // text back into dates with Common.ConvertToDate.
            uTxtStartDate.Text = uTxtEndDate.Text = DateTime.Now.ToString("ddMMyyyy");

            List<EnumItem> list = Enumerator<OrderStatus>.ToList();
            // Statuses are sorted by name and index 0 is selected, so the default status is
            // whichever name sorts first, not the lowest enum value.
            uCmbOrderStatus.DataSource = list.OrderBy(t => t.Name).ToList();
            uCmbOrderStatus.ValueMember = "Value";
            uCmbOrderStatus.DisplayMember = "Name";
            uCmbOrderStatus.SelectedIndex = 0;

            // Clear
            uTxtOrderNo.Text = string.Empty;

            /////// Customer Data /////////
            // Option Group Value -1
            uOptReceiveType.Value = (int)ReceiveType.All;

            // Load Group Incharges
            List<Executive> employees = EmployeeService.GetAllActiveByEmployeeAndInventory(InventoryID.Value, (int)ExecutiveType.FIELD, AccessType, EmployeeTypeId, EmployeeId);
            // Only ID and Name are bound. The Check column is not in the data source; it comes
            // from the designer layout, and BindCustomers later casts ID to long.
            ugGroupIncharges.DataSource = employees.Select(r => new { r.ID, r.Name }).ToList();
            // After binding, ticking Check All just below runs
            // chkGroupIncharges_CheckStateChanged, which ticks each row and fills the customer
            // grid through BindCustomers.
            ugGroupIncharges.DataBind();
            // Check All
            chkGroupIncharges.CheckState = CheckState.Checked;


            /////// Product Data /////////
            long[] categoryIds = ProductCategoryService.GetAllActive().Select(r => r.ID).ToArray();
            // Products of every active category are loaded up front, although the category grid
            // itself is only filled once the Product option is chosen.
            List<evsaro_product_master> products = ProductService.GetAllActiveByCategoryIds(categoryIds);
            var results = products.Select(r => new { r.ID, r.Name }).ToList();
            ugProducts.DataSource = results;
            ugProducts.DataBind();
            chkProducts.CheckState = CheckState.Checked;


            /////// Convoy Data /////////
            // Load Convoy Inventories Data
            LoadInventories(EmployeeId, ugInventories);
            chkInventories.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Shows only the panel that matches the chosen receive type and reloads that panel's grid.
        /// The int cast throws if the option set has no value.
        /// </summary>
        private void uOptReceiveType_ValueChanged(object sender, EventArgs e)
        {
            if ((int)uOptReceiveType.Value == (int)ReceiveType.All)
            {
                uPanelCustomer.Visible = false;
                uPanelInventory.Visible = false;
                uPanelProduct.Visible = false;
            }
            else if ((int)uOptReceiveType.Value == (int)ReceiveType.Customer)
            {
                uPanelCustomer.Visible = true;
                uPanelInventory.Visible = false;
                uPanelProduct.Visible = false;

                // Load Group Incharges
                chkGroupIncharges.CheckState = CheckState.Unchecked;
                // Unchecking above matters. If the box were already Checked, setting Checked again
                // would raise no CheckStateChanged, so the reloaded rows would stay unticked and
                // the customers would not be rebuilt.
                LoadExecutives(InventoryID, (int)ExecutiveType.FIELD, ugGroupIncharges);
                // Check All
                chkGroupIncharges.CheckState = CheckState.Checked;
            }
            else if ((int)uOptReceiveType.Value == (int)ReceiveType.Convoy)
            {
                uPanelCustomer.Visible = false;
                uPanelInventory.Visible = true;
                uPanelProduct.Visible = false;

                // Load Convoy Inventories Data
                chkInventories.CheckState = CheckState.Unchecked;
                // Same uncheck-then-check step as the Customer branch, so the reloaded inventories
                // all end up ticked.
                LoadInventories(EmployeeId, ugInventories);
                // Check All
                chkInventories.CheckState = CheckState.Checked;
            }
            else if ((int)uOptReceiveType.Value == (int)ReceiveType.Product)
            {
                uPanelCustomer.Visible = false;
                uPanelInventory.Visible = false;
                uPanelProduct.Visible = true;

                // Load Categories
                chkCategories.CheckState = CheckState.Unchecked;
                // Same step again: checking fires chkCategories_CheckStateChanged, which ticks all
                // categories and rebuilds the product grid.
                LoadProductCategories(ugCategories);
                // Check All
                chkCategories.CheckState = CheckState.Checked;
            }
        }


        #region Customer
        /// <summary>
        /// Copies the header box state into each row's Check cell, then rebuilds customers. During
        /// the Unchecked step of uOptReceiveType_ValueChanged this runs with no incharges ticked,
        /// so customers are briefly rebuilt from an empty list.
        /// </summary>
        private void chkGroupIncharges_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var item in ugGroupIncharges.Rows)
                item.Cells["Check"].Value = chkGroupIncharges.CheckState;

            // Bind Customers
            BindCustomers();
        }
        /// <summary>
        /// The grids have AllowUpdate off and CellClickAction set to RowSelect, so a click never
        /// edits a cell. This handler flips the bool itself, and only for checkbox-styled cells.
        /// </summary>
        private void ugGroupIncharges_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);

                // Bind Customers
                BindCustomers();
            }
        }
        /// <summary>
        /// Runs when a checkbox in the incharge grid is flipped. The customer
        /// list is rebuilt from the incharges that are checked, and then all of its customers are
        /// ticked. Each Check cell must hold a bool, or the cast throws.
        /// </summary>
        private void BindCustomers()
        {
            // Customers
            long[] employees = ugGroupIncharges.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(o => (long)o.Cells["ID"].Value).ToArray();
            // Same uncheck-then-check pattern: the Checked assignment at the end fires
            // chkCustomers_CheckStateChanged and ticks every new customer row.
            chkCustomers.CheckState = CheckState.Unchecked;
            // InventoryID.Value throws if the form has no inventory set.
            var results = CustomerService.GetAllActiveByEmployeesAndInventory(InventoryID.Value, (int)ExecutiveType.FIELD, employees); // Filter By EmployeeType And InventoryId
            ugCustomers.DataSource = results.Select(r => new { r.ID, r.Name }).ToList();
            ugCustomers.DataBind();
            chkCustomers.CheckState = CheckState.Checked;
        }

        private void chkCustomers_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var item in ugCustomers.Rows)
                item.Cells["Check"].Value = chkCustomers.CheckState;
        }
        /// <summary>
        /// Same manual toggle as ugGroupIncharges_ClickCell, with no dependent grid to rebuild.
        /// </summary>
        private void ugCustomers_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);
            }
        }
        #endregion

        #region Convoy
        private void chkInventories_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var item in ugInventories.Rows)
                item.Cells["Check"].Value = chkInventories.CheckState;
        }
        /// <summary>
        /// Same manual toggle as the other grids; the inventory grid has no dependent grid.
        /// </summary>
        private void ugInventories_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);
            }
        }
        #endregion

        #region Product
        /// <summary>
        /// Ticks or unticks every category, then rebuilds the product grid from the ticked ones.
        /// </summary>
        private void chkCategories_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var item in ugCategories.Rows)
                item.Cells["Check"].Value = chkCategories.CheckState;

            // Bind Products
            BindProducts();
        }
        private void ugCategories_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);

                // Bind Products
                BindProducts();
            }
        }
        private void BindProducts()
        {
            // Products
            long[] ids = ugCategories.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(r => (long)r.Cells["ID"].Value).ToArray();
            chkProducts.CheckState = CheckState.Unchecked;
            // The ticked category IDs must be longs, as the cast above requires; the product grid
            // is refilled from them and then fully ticked.
            LoadProductsByCategory(ids, ugProducts);
            chkProducts.CheckState = CheckState.Checked;
        }
        private void chkProducts_CheckStateChanged(object sender, EventArgs e)
        {
            foreach (var item in ugProducts.Rows)
                item.Cells["Check"].Value = chkProducts.CheckState;
        }
        /// <summary>
        /// Same manual toggle as the other grids; only the ticked products are read later by
        /// Preview.
        /// </summary>
        private void ugProducts_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.StyleResolved == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox)
            {
                bool isChecked = (bool)e.Cell.Value;
                if (isChecked)
                    e.Cell.SetValue(false, true);
                else
                    e.Cell.SetValue(true, true);
            }
        }
        #endregion

        #region Preview
        /// <summary>
        /// The button stays disabled until RunWorkerCompleted, because BackgroundWorker throws if
        /// RunWorkerAsync is called while it is still busy.
        /// </summary>
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // Disable
            uBtnPreview.Enabled = false;

            // Show Loader
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = true;
            // Refresh paints the loader at once, because the rest of this handler keeps the UI
            // thread busy reading grids before the worker starts.
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();

            // A date that fails to convert stays null, and the report header then fails on it.
            DateTime? startDate = Common.ConvertToDate(uTxtStartDate.Text);
            DateTime? endDate = Common.ConvertToDate(uTxtEndDate.Text);
            int receiveTypeId = (int)uOptReceiveType.Value;
            // The combo's Value is the Value member of the chosen EnumItem and must unbox to int.
            int statusId = (int)uCmbOrderStatus.Value;

            // Get Ids
            string customerIds = string.Empty;
            // Only the list for the chosen receive type is filled; for All, all three stay empty.
            // Ticked IDs are joined with a pipe, so ticked IDs 3 and 7 give "3|7", and no ticked
            // rows give an empty string.
            string inventoryIds = string.Empty;
            string productIds = string.Empty;
            if (receiveTypeId == (int)ReceiveType.Customer)
            {
                string[] ids = ugCustomers.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(o => Convert.ToString(o.Cells["ID"].Value)).ToArray();
                customerIds = string.Join("|", ids);
            }
            else if (receiveTypeId == (int)ReceiveType.Convoy)
            {
                string[] convoyIds = ugInventories.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(o => Convert.ToString(o.Cells["ID"].Value)).ToArray();
                inventoryIds = string.Join("|", convoyIds);
            }
            else if (receiveTypeId == (int)ReceiveType.Product)
            {
                string[] ids = ugProducts.Rows.Where(r => (bool)r.Cells["Check"].Value).Select(o => Convert.ToString(o.Cells["ID"].Value)).ToArray();
                productIds = string.Join("|", ids);
            }

            // The order of this array must match bgWorker_DoWork, which reads each slot by index
            // and casts it. InventoryID is boxed as a nullable, so an empty one arrives as null.
            object[] args = new object[9] { 
                startDate, endDate, receiveTypeId, statusId, customerIds, inventoryIds, productIds, InventoryID, uTxtOrderNo.Text
            };

            // The worker thread must not read controls, which is why every value is captured into
            // args first.
            bgWorker.RunWorkerAsync(args);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception thrown here, including a failed cast, is caught by BackgroundWorker
            // and appears as e.Error in bgWorker_RunWorkerCompleted.
            object[] args = e.Argument as object[];

            // Convert.ToInt64 turns a null InventoryID into 0.
            e.Result = GetReportObjects(
                (DateTime?)args[0], 
                (DateTime?)args[1], 
                (int)args[2], 
                (int)args[3], 
                (string)args[4], 
                (string)args[5], 
                (string)args[6],
                Convert.ToInt64(args[7]),
                (string)args[8]
            );
        }
        /// <summary>
        /// The loader is reset before the outcome is checked, so the form is usable again whether
        /// the work failed or not. Error is tested before Result, because reading Result when Error
        /// is set rethrows the exception.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Enable
            uBtnPreview.Enabled = true;

            // Hide Loader
            pictureBoxLoader.Visible = lblLoaderMsg.Visible = false;
            pictureBoxLoader.Refresh();
            lblLoaderMsg.Refresh();

            if (e.Cancelled)
            {
                ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
            {
                ShowError("Error: " + e.Error.Message);
            }
            else
            {
                if (e.Result != null)
                {
                    var SourceAndParams = e.Result as LocalReportSourceAndParams;
                    PreviewReport(SourceAndParams);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. It fetches the detail rows and pairs them with the date-range
        /// header parameter; CnfIds receives the joined inventory IDs built in Preview.
        /// </summary>
        protected LocalReportSourceAndParams GetReportObjects(
            DateTime? StartDate, 
            DateTime? EndDate, 
            int ReceiveTypeId, 
            int StatusId, 
            string CustomerIds,
            string CnfIds, 
            string ProductIds,
            long? InventoryId,
            string OrderNo)
        {
            // Get Data
            var collection = brivaVikReportingService.GetOrderHistoryDetail(
                StartDate, EndDate, ReceiveTypeId, StatusId, CustomerIds, CnfIds, ProductIds, InventoryId, OrderNo
            );
            // The name dsR1 must match the dataset name inside the report definition for the
            // viewer to bind these rows.
            ReportDataSource datasource1 = new ReportDataSource("dsR1", collection);

            // Report Parameters
            IList<ReportParameter> parameters = new List<ReportParameter>();
            // .Value throws when DoWork passes a null date, which fails the preview with that
            // error.
            parameters.Add(new ReportParameter("rptParam", string.Format("Date Range: {0}-{1}", StartDate.Value.ToString("dd/MM/yyyy"), EndDate.Value.ToString("dd/MM/yyyy"))));

            LocalReportSourceAndParams SourceAndParams = new LocalReportSourceAndParams();
            SourceAndParams.ReportDataSources = new ReportDataSource[1] { datasource1 };
            SourceAndParams.ReportParameters = parameters;
            return SourceAndParams;
        }
        /// <summary>
        /// Each preview opens a new viewer form that this form owns and does not block. The
        /// subreport handler is attached before RefreshReport, so it is in place when rendering
        /// asks for subreport data.
        /// </summary>
        protected void PreviewReport(LocalReportSourceAndParams SourceAndParams)
        {
            ViewerForm form = new ViewerForm();
            form.Text = this.Text;
            form.rdlcReportViewer.LocalReport.ReportEmbeddedResource = "brivaVik.Reports.ReportOrderHistoryDetail.rdlc";
            // Cleared first, so only the sources built in GetReportObjects are attached.
            form.rdlcReportViewer.LocalReport.DataSources.Clear();
            foreach (ReportDataSource datasource in SourceAndParams.ReportDataSources)
                form.rdlcReportViewer.LocalReport.DataSources.Add(datasource);
            form.rdlcReportViewer.LocalReport.SetParameters(SourceAndParams.ReportParameters);

            // Sub Report
            form.rdlcReportViewer.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SubreportProcessing);

            form.rdlcReportViewer.RefreshReport();
            form.Show(this);
        }
        /// <summary>
        /// The viewer calls this for each subreport instance. It reads the order or part id and the
        /// part order number passed from the main report, loads that row's status history and
        /// supplies it as dsSR1. Both first values must convert to numbers.
        /// </summary>
        private void SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            var collection = brivaVikReportingService.GetOrderStatusHistoryDetail(Convert.ToInt64(e.Parameters["paramOrderOrPartId"].Values[0]), Convert.ToInt32(e.Parameters["paramPartOrderNo"].Values[0])).ToList();
            ReportDataSource datasource = new ReportDataSource("dsSR1", collection);
            e.DataSources.Add(datasource);
        }
        #endregion
    }
}
