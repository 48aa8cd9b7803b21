/*
 * Collects a date range, loads delivery plan rows for the form's InventoryID on a background
 * worker, and previews them as a local report. The Preview click disables the button, shows the
 * loader panel and starts the worker. DoWork builds the report data and parameters off the UI
 * thread. RunWorkerCompleted restores the controls, then shows a warning, an error or the report.
 */
using Microsoft.Reporting.WinForms;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static SS.Utils.Common;

namespace brivaVik
{
    public partial class DeliveryPlanForm : BaseForm
    {

        public DeliveryPlanForm()
        {
            InitializeComponent();
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            DateTime? fromDate = ConvertToDate(uTxtStartDate.Text);
            DateTime? toDate = ConvertToDate(uTxtEndDate.Text);
            uBtnPreview.Enabled = false;
            uPanelLoader.Visible = true;
            // Refresh paints the loader panel at once, before the worker starts.
            uPanelLoader.Refresh();
            // The order here (inventory, from, to) must match the casts in bgWorker_DoWork.
            object[] arg = new object[] { InventoryID, fromDate, toDate };
            bgWorker.RunWorkerAsync(arg);
        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            object[] myArg = (object[])e.Argument;
            // This runs on the worker thread, so an exception here reaches RunWorkerCompleted as
            // e.Error.
            e.Result = GetReportObjects((long)myArg[0], (DateTime?)myArg[1],(DateTime?)myArg[2]);
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The controls are restored first so the form is usable whichever branch follows.
            uBtnPreview.Enabled = true;
            uPanelLoader.Visible = false;
            uPanelLoader.Refresh();
            if (e.Cancelled == true)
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
                    LocalReportSourceAndParams myData = e.Result as LocalReportSourceAndParams;
                    PreviewReport(myData, "brivaVik.Reports.ReportDeliveryPlan.rdlc");
                }
            }
        }

        protected LocalReportSourceAndParams GetReportObjects(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            // The result is handed to the report as dataset "dsR1", which the report definition
            // refers to by name.
            var myDs = brivaVikReportingService.GetDeliveryPlan(InventoryID, StartDate, EndDate);
            ReportDataSource[] dataSource = new[]
            {
                new ReportDataSource("dsR1", (System.Collections.IEnumerable)myDs)
            };

            IList<ReportParameter> myReportParams = new List<ReportParameter>();
            // Both dates are formatted dd/MM/yyyy and joined with a hyphen into a single report
            // parameter.
            myReportParams.Add(new ReportParameter("rptParam", string.Format("DateRange: {0}-{1}", StartDate.Value.ToString("dd/MM/yyyy"), EndDate.Value.ToString("dd/MM/yyyy"))));
            LocalReportSourceAndParams retVal = new LocalReportSourceAndParams();
            retVal.ReportDataSources = dataSource;
            retVal.ReportParameters = myReportParams;
            return retVal;
        }
    }
}
