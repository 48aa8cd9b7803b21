/*
 * Builds the on-hold history report of the current inventory for a chosen date range. The Preview
 * click parses both calendar texts and stops with a warning if either is not a date. Otherwise
 * GetReportObjects loads the rows for the inventory and range from StockService and adds one
 * parameter that shows the range. PreviewReport receives the result with the report's resource
 * name.
 */
using Microsoft.Reporting.WinForms;
using SS.Services;
using System;
using System.Collections.Generic;
using static SS.Utils.Common;

namespace brivaVik
{
    /// <summary>
    /// The orders of the current inventory that went On Hold in a date range, from the order
    /// status history.
    /// </summary>
    public partial class OnHoldCustomersHistoryForm : BaseForm
    {
        public OnHoldCustomersHistoryForm()
        {
            InitializeComponent();
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            DateTime? fromDate = ConvertToDate(uTxtStartDate.Text);
            DateTime? toDate = ConvertToDate(uTxtEndDate.Text);
            // Either text being empty or unparsable stops here, so nothing is queried without both
            // dates.
            if (!fromDate.HasValue || !toDate.HasValue)
            {
                ShowWarning("Please enter valid date.");
                return;
            }
            PreviewReport(GetReportObjects(InventoryID.Value, fromDate.Value, toDate.Value), "brivaVik.Reports.ReportOnHoldCustomersHistory.rdlc");
        }

        protected LocalReportSourceAndParams GetReportObjects(long InventoryID, DateTime StartDate, DateTime EndDate)
        {
            var myDs = StockService.GetOnHoldCustomersHistory(InventoryID, StartDate, EndDate);
            ReportDataSource[] dataSource = new[]
            {
                new ReportDataSource("dsR1", (System.Collections.IEnumerable)myDs)
            };

            IList<ReportParameter> myReportParams = new List<ReportParameter>();
            // The range shows as "DateRange: " followed by both dates in dd/MM/yyyy, joined by a
            // hyphen.
            myReportParams.Add(new ReportParameter("rptParam", string.Format("DateRange: {0}-{1}", StartDate.ToString("dd/MM/yyyy"), EndDate.ToString("dd/MM/yyyy"))));
            LocalReportSourceAndParams retVal = new LocalReportSourceAndParams();
            retVal.ReportDataSources = dataSource;
            retVal.ReportParameters = myReportParams;
            return retVal;
        }
    }
}
