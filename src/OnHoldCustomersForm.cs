/*
 * Builds the on-hold customers report for the current inventory. The Preview click passes the
 * inventory's ID to GetReportObjects, which loads the rows from StockService and pairs them with
 * one dated parameter. PreviewReport then receives that bundle together with the embedded resource
 * name of the report definition.
 */
using Microsoft.Reporting.WinForms;
using SS.Services;
using System;
using System.Collections.Generic;

namespace brivaVik
{
    /// <summary>
    /// The customers of the current inventory that are now on hold, with the reason.
    /// </summary>
    public partial class OnHoldCustomersForm : BaseForm
    {
        public OnHoldCustomersForm()
        {
            InitializeComponent();
        }

        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            // InventoryID must hold a value here, since reading Value on an empty nullable throws
            // before any data is read.
            PreviewReport(GetReportObjects(InventoryID.Value), "brivaVik.Reports.ReportOnHoldCustomers.rdlc");
        }

        protected LocalReportSourceAndParams GetReportObjects(long InventoryID)
        {
            var myDs = StockService.GetOnHoldCustomers(InventoryID);
            ReportDataSource[] dataSource = new[]
            {
                new ReportDataSource("dsR1", (System.Collections.IEnumerable)myDs)
            };

            IList<ReportParameter> myReportParams = new List<ReportParameter>();
            // rptParam is the only parameter and shows today's date as dd/MM/yyyy after the text
            // "As On: ".
            myReportParams.Add(new ReportParameter("rptParam", string.Format("As On: {0}", DateTime.Today.ToString("dd/MM/yyyy"))));
            LocalReportSourceAndParams retVal = new LocalReportSourceAndParams();
            retVal.ReportDataSources = dataSource;
            retVal.ReportParameters = myReportParams;
            return retVal;
        }
    }
}
