/*
 * A dialog for filtering an order-dispatch-to-receipt report by a date range and a product
 * category. On Load, the category combo is filled with active categories plus a leading "all"
 * entry. Preview packs the filters, disables itself, shows the loader panel and runs the query on
 * a BackgroundWorker. The completion handler restores the controls, then reports a cancel or error
 * or passes the data and a date-range parameter to PreviewReport with an embedded RDLC report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using SS.ServerData;
using SS.Services;
using System.ComponentModel;
using SS.Utils;

namespace brivaVik
{
    public class OrderDispatchToReceiptForm : BaseForm
    {
        /// <summary>
        /// Wired in InitializeComponent to bgWorker_DoWork and bgWorker_RunWorkerCompleted.
        /// </summary>
        private BackgroundWorker bgWorker;
        #region UI Controls
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnPreview;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.Misc.UltraPanel uPanelLoader;
        private Infragistics.Win.Misc.UltraLabel lblLoaderMsg;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uCmbCategory;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public OrderDispatchToReceiptForm()
        {
            InitializeComponent();
            
        }
        #endregion

        #region UI Events

        private void OrderDispatchToReceiptForm_Load(object sender, System.EventArgs e)
        {
            var categories = ProductCategoryService.GetAllActive();
            // Index 0 is a placeholder with ID 0, and the Preview handler reads SelectedIndex 0 as
            // no category filter, so this entry must stay first.
            categories.Insert(0, new SS.ServerData.evsaro_product_category_master
            {
                ID = 0,
                Name = "-- All Categories --"
            });
            uCmbCategory.DataSource = categories;
            uCmbCategory.ValueMember = "ID";
            uCmbCategory.DisplayMember = "Name";
            uCmbCategory.DataBind();
            // Selecting the placeholder makes "all categories" the default filter.
            uCmbCategory.SelectedIndex = 0;
        }
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            var StartDate = Common.ConvertToDate(uTxtStartDate.Text);
            var EndDate = Common.ConvertToDate(uTxtEndDate.Text);
            // Index 0 (the placeholder) or -1 (nothing selected) gives null, meaning no category
            // filter; otherwise Value is unboxed to long?, which only succeeds if the bound ID is
            // a boxed long.
            var CategoryId = uCmbCategory.SelectedIndex <= 0 ? null : (long?)uCmbCategory.Value;

            uBtnPreview.Enabled = false;
            uPanelLoader.Visible = true;
            // Refresh repaints the loader panel at once, before the worker starts.
            uPanelLoader.Refresh();

            // The worker takes a single argument, so the four filters go in this fixed order and
            // bgWorker_DoWork unpacks them by the same indexes.
            object[] workerParams = new object[4];

            workerParams[0] = this.InventoryID;
            workerParams[1] = StartDate;
            workerParams[2] = EndDate;
            workerParams[3] = CategoryId;

            bgWorker.RunWorkerAsync(workerParams);
        }
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] workerParams = (object[])e.Argument;

            // Runs off the UI thread and reads only the packed values, not the controls; an
            // exception thrown here reaches the completion handler as e.Error.
            e.Result = this.GetReportObjects(
                (long)workerParams[0],
                (DateTime?)workerParams[1],
                (DateTime?)workerParams[2],
                (long?)workerParams[3]);
        }
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {   
            // These steps run before the outcome is checked, so Preview is re-enabled and the
            // loader hidden after a cancel or error as well.
            uBtnPreview.Enabled = true;
            uPanelLoader.Visible = false;
            uPanelLoader.Refresh();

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
                    // The as-cast yields null if Result is of another type; the string is the
                    // embedded resource name of the report definition.
                    LocalReportSourceAndParams result = e.Result as LocalReportSourceAndParams;
                    this.PreviewReport(result, "brivaVik.Reports.ReportOrderDispatchToReceipt.rdlc");

                }
            }
        }
        protected LocalReportSourceAndParams GetReportObjects(long InventoryID,
            DateTime? StartDate, DateTime? EndDate, long? CategoryId)
        {
            var data = brivaVikReportingService.GetOrderDispatchToReceipt(InventoryID, StartDate, EndDate, CategoryId);

            // The name dsR1 must match the dataset name declared in the RDLC report, or the report
            // cannot find its data.
            var dataSources = new ReportDataSource("dsR1", data);

            IList<ReportParameter> reportParams = new List<ReportParameter>();
            // This produces text like "DateRange: dd/MM/yyyy-dd/MM/yyyy". A date left null in
            // DoWork makes .Value throw here, which fails the preview with that error.
            reportParams.Add(new ReportParameter("rptParam", string.Format("DateRange: {0}-{1}",
                                                                StartDate.Value.ToString("dd/MM/yyyy"),
                                                                EndDate.Value.ToString("dd/MM/yyyy"))));
            var localReportSrcnParams = new LocalReportSourceAndParams();
            localReportSrcnParams.ReportDataSources = new ReportDataSource[] { dataSources };
            localReportSrcnParams.ReportParameters = reportParams;

            return localReportSrcnParams;
        }
        #endregion

        #region Dispose and InitializeComponent()
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and lays out the controls and wires the Load, Preview Click, DoWork and
        /// RunWorkerCompleted handlers; the loader panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelLoader = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uCmbCategory = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelLoader.ClientArea.SuspendLayout();
            this.uPanelLoader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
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
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 163);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(349, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // uBtnPreview
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance1;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(195, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(79, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Preview";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(274, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelLoader
            // 
            // 
            // uPanelLoader.ClientArea
            // 
            this.uPanelLoader.ClientArea.Controls.Add(this.lblLoaderMsg);
            this.uPanelLoader.ClientArea.Controls.Add(this.pictureBoxLoader);
            this.uPanelLoader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelLoader.Location = new System.Drawing.Point(4, 133);
            this.uPanelLoader.Name = "uPanelLoader";
            this.uPanelLoader.Size = new System.Drawing.Size(349, 30);
            this.uPanelLoader.TabIndex = 67;
            this.uPanelLoader.Visible = false;
            // 
            // lblLoaderMsg
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance3;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(243, 30);
            this.lblLoaderMsg.TabIndex = 42;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
            // 
            // pictureBoxLoader
            // 
            this.pictureBoxLoader.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLoader.Image = global::brivaVik.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(106, 30);
            this.pictureBoxLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoader.TabIndex = 43;
            this.pictureBoxLoader.TabStop = false;
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.uCmbCategory);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 27);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(349, 106);
            this.uPanelBody.TabIndex = 68;
            // 
            // uCmbCategory
            // 
            this.uCmbCategory.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uCmbCategory.Location = new System.Drawing.Point(14, 65);
            this.uCmbCategory.Name = "uCmbCategory";
            this.uCmbCategory.Size = new System.Drawing.Size(157, 23);
            this.uCmbCategory.TabIndex = 74;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(53, 16);
            this.ultraLabel1.TabIndex = 73;
            this.ultraLabel1.Text = "Category";
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(241, 10);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 65;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(74, 10);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 64;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(189, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 63;
            this.ultraLabel2.Text = "To Date";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(8, 12);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(62, 16);
            this.ulblName.TabIndex = 62;
            this.ulblName.Text = "From Date";
            // 
            // OrderDispatchToReceiptForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 197);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelLoader);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "OrderDispatchToReceiptForm";
            this.Text = "Order Dispatch To Receipt";
            this.Load += new System.EventHandler(this.OrderDispatchToReceiptForm_Load);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelLoader, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelLoader.ClientArea.ResumeLayout(false);
            this.uPanelLoader.ClientArea.PerformLayout();
            this.uPanelLoader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uCmbCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
