/*
 * Builds the pending-order dashboard report for a date range that the user picks. When Preview is
 * clicked, the form reads both dates, locks the Preview button, shows a loading panel and hands
 * the inventory ID and dates to a background worker. On the worker thread, three reporting-service
 * queries become the report's data sources, and a date-range caption becomes its parameter. The
 * completion handler then restores the controls on the UI thread and either previews the embedded
 * RDLC report or shows a warning or error.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Microsoft.Reporting.WinForms;
using SS.Utils;
using Utils = SS.Utils.Common;
using SS.Services;
using SS.ServerData;

#endregion

namespace brivaVik
{
    public class PendingOrderDashboardForm : BaseForm
    {
        #region Constructor

        public PendingOrderDashboardForm()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods (Event Handlers)

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            DateTime? StartDate = Utils.ConvertToDate(uTxtStartDate.Text);
            DateTime? EndDate = Utils.ConvertToDate(uTxtEndDate.Text);

            // Disabling Preview while the worker runs stops a second click from calling
            // RunWorkerAsync on a busy worker, which throws InvalidOperationException.
            uBtnPreview.Enabled = false;
            uPanelLoader.Visible = true;
            // Refresh repaints the loader panel now, so it is drawn before the query work starts.
            uPanelLoader.Refresh();
            // The order must match the casts in DoWork: index 0 is unboxed as long, and indexes 1
            // and 2 as DateTime?.
            object[] parm = { InventoryID, StartDate, EndDate };

            bgWorker.RunWorkerAsync(parm);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] obj = (object[])e.Argument;
            // Runs on the worker thread. A null date from the picker text stays null, and
            // GetReportObjects then fails on its .Value.
            e.Result = GetReportObjects((long)obj[0], (DateTime?)obj[1], (DateTime?)obj[2]);
        }

        /// <summary>
        /// The controls are restored before the outcome is checked, so Preview is re-enabled on the
        /// cancelled, error and success paths alike. An exception thrown in DoWork arrives here as
        /// e.Error.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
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
                // A null result shows no report and no message.
                if (e.Result != null)
                {
                    LocalReportSourceAndParams rwReportSourceParams = (e.Result as LocalReportSourceAndParams);
                    PreviewReport(rwReportSourceParams, "brivaVik.Reports.ReportPendingOrderDashboard.rdlc");
                }
            }
        }

        /// <summary>
        /// The three queries run one after another with the same arguments. If a service call
        /// returns something other than a List of the expected row type, the cast throws, and the
        /// worker reports it as an error.
        /// </summary>
        protected LocalReportSourceAndParams GetReportObjects(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            List<brivavik_usp_pending_order_dashboard_by_status_Result> list1 = (List<brivavik_usp_pending_order_dashboard_by_status_Result>)brivaVikReportingService.GetDashboardOrderStatusSummary(InventoryID, StartDate, EndDate);
            // The names dsR1, dsR2 and dsR3 must match the dataset names inside the RDLC file.
            var r1 = new ReportDataSource("dsR1", list1);

            List<brivavik_usp_pending_order_dashboard_by_ageing_Result> list2 = (List<brivavik_usp_pending_order_dashboard_by_ageing_Result>)brivaVikReportingService.GetDashboardPendingOrdersAgeing(InventoryID, StartDate, EndDate);
            var r2 = new ReportDataSource("dsR2", list2);

            List<brivavik_usp_pending_order_dashboard_by_pending_products_Result> list3 = (List<brivavik_usp_pending_order_dashboard_by_pending_products_Result>)brivaVikReportingService.GetDashboardPendingProducts(InventoryID, StartDate, EndDate);
            var r3 = new ReportDataSource("dsR3", list3);

            IList<ReportParameter> parameterList = new List<ReportParameter>();
            // This produces "DateRange: " followed by two dd/MM/yyyy dates joined by a hyphen. The
            // "/" in the format is the current culture's date separator.
            parameterList.Add(new ReportParameter("rptParam", "DateRange: " + StartDate.Value.ToString("dd/MM/yyyy") + "-" + EndDate.Value.ToString("dd/MM/yyyy")));

            LocalReportSourceAndParams rwReportSourceParams = new LocalReportSourceAndParams();
            rwReportSourceParams.ReportDataSources = new ReportDataSource[] { r1, r2, r3 };
            rwReportSourceParams.ReportParameters = parameterList;

            return rwReportSourceParams;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 101);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(347, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // uBtnPreview
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance1;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(193, 0);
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
            this.uBtnClose.Location = new System.Drawing.Point(272, 0);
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
            this.uPanelLoader.Location = new System.Drawing.Point(4, 71);
            this.uPanelLoader.Name = "uPanelLoader";
            this.uPanelLoader.Size = new System.Drawing.Size(347, 30);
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
            this.lblLoaderMsg.Size = new System.Drawing.Size(241, 30);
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
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(347, 45);
            this.uPanelBody.TabIndex = 68;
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
            // PendingOrderDashboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 135);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelLoader);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "PendingOrderDashboardForm";
            this.Text = "Pending Order (Dashboard)";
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
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            this.ResumeLayout(false);

        }

        #region Variables

        System.ComponentModel.BackgroundWorker bgWorker;
        private UltraPanel uPanelBottom;
        private UltraButton uBtnPreview;
        private UltraButton uBtnClose;
        private UltraPanel uPanelLoader;
        private UltraLabel lblLoaderMsg;
        private System.Windows.Forms.PictureBox pictureBoxLoader;
        private UltraPanel uPanelBody;
        /// <summary>
        /// The Text of these date pickers is what ConvertToDate parses when Preview is clicked.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private UltraLabel ultraLabel2;
        private UltraLabel ulblName;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
