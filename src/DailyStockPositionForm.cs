/*
 * Checks the typed date, then asks the stock service for that day's position in the form's
 * inventory. The rows and a date caption go together to the shared report preview.
 */
using Microsoft.Reporting.WinForms;
using SS.Services;
using System;
using System.Collections.Generic;
using static SS.Utils.Common;

namespace brivaVik
{
    /// <summary>
    /// Stock, booked and available quantities per product and packing size at the current
    /// inventory on a date.
    /// </summary>
    public partial class DailyStockPositionForm : BaseForm
    {
        public DailyStockPositionForm()
        {
            InitializeComponent();
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            DateTime? stockDate = ConvertToDate(uTxtDate.Text);
            // ConvertToDate gives no value for text that isn't a date, so the report is never run
            // with a guessed date.
            if (!stockDate.HasValue)
            {
                ShowWarning("Please enter valid date.");
                return;
            }
            PreviewReport(GetReportObjects(InventoryID.Value, stockDate.Value), "brivaVik.Reports.ReportDailyStockPosition.rdlc");
        }

        protected LocalReportSourceAndParams GetReportObjects(long InventoryID, DateTime StockDate)
        {
            var myDs = StockService.GetDailyStockPosition(InventoryID, StockDate);
            // The name dsR1 must match the dataset in the report definition, or the report shows
            // no rows.
            ReportDataSource[] dataSource = new[]
            {
                new ReportDataSource("dsR1", (System.Collections.IEnumerable)myDs)
            };

            IList<ReportParameter> myReportParams = new List<ReportParameter>();
            // rptParam is the report's caption, with the date written as day, month and four-digit
            // year.
            myReportParams.Add(new ReportParameter("rptParam", string.Format("Date: {0}", StockDate.ToString("dd/MM/yyyy"))));
            LocalReportSourceAndParams retVal = new LocalReportSourceAndParams();
            retVal.ReportDataSources = dataSource;
            retVal.ReportParameters = myReportParams;
            return retVal;
        }
    }
}
