/*
 * Builds a delivery order report from the filters on the form: an order number, an optional order
 * date range switched on by a checkbox, and a delivery date range. The preview click reads the
 * controls on the UI thread and packs them into an object array in a fixed order, then starts the
 * background worker. DoWork unpacks that array by position and calls GetReportObjects, which
 * queries the reporting service and wraps the rows with a caption parameter. On completion the
 * form restores its buttons and passes the result to PreviewReport with the embedded report name.
 */
using Infragistics.Win.Misc;
using Newtonsoft.Json;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Resources;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace brivaVik
{
    public partial class DeliveryOrderForm : BaseForm
    {
        #region [Variables]
        #endregion

        public DeliveryOrderForm()
        {
            InitializeComponent();
        }

        #region [Event Handlers: Form Level]        

        #region [Event Handlers: Controls]

        private void uChkOrderDate_CheckedChanged(object sender, EventArgs e)
        {
            // The order date pickers start disabled in the designer, which matches the unchecked
            // default, so they can only be edited while the box is ticked.
            uTxtOrderStartDate.Enabled = uTxtOrderEndDate.Enabled = uChkOrderDate.Checked;
        }

        #region uBtnPreview_Click
        private void uBtnPreview_Click(object sender, EventArgs e)
        {
            string OrderNo = uTxtOrderNo.Text;
            bool IsCheckOrderDate = uChkOrderDate.Checked;
            DateTime? OrderStartDate = null;
            DateTime? OrderEndDate = null;
            // When the box is unchecked, both order dates stay null and the query gets no order
            // date range.
            if (IsCheckOrderDate)
            {
                OrderStartDate = Common.ConvertToDate(uTxtOrderStartDate.Text);
                OrderEndDate = Common.ConvertToDate(uTxtOrderEndDate.Text);
            }
            DateTime? DeliveryStartDate = Common.ConvertToDate(uTxtDeliveryStartDate.Text);
            DateTime? DeliveryEndDate = Common.ConvertToDate(uTxtDeliveryEndDate.Text);
            
            // Disabling the button stops a second RunWorkerAsync while the worker is busy, which
            // would throw InvalidOperationException. Refresh paints the loader at once because
            // this handler is still holding the UI thread.
            uBtnPreview.Enabled = false;
            uPanelLoader.Visible = true;
            uPanelLoader.Refresh();

            // The element order must match the indexes in bgWorker_DoWork, and slot 0 must box a
            // long because DoWork unboxes it with a long cast.
            object[] paramsObjects = { InventoryID, OrderNo, IsCheckOrderDate, OrderStartDate, OrderEndDate, DeliveryStartDate, DeliveryEndDate };
            bgWorker.RunWorkerAsync(paramsObjects);
        }
        #endregion        
        #endregion
        #endregion

        #region [Background Worker Operations]
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] paramsObjects = (object[])e.Argument;

            // Runs on a worker thread, so it uses only the passed values and never the controls;
            // any exception thrown here arrives as e.Error in RunWorkerCompleted.
            e.Result = GetReportObjects((long)paramsObjects[0], Convert.ToString(paramsObjects[1]), (bool)paramsObjects[2], (DateTime?)paramsObjects[3], (DateTime?)paramsObjects[4], (DateTime?)paramsObjects[5], (DateTime?)paramsObjects[6]);
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The UI is restored before the outcome is checked, so preview is re-enabled after
            // cancel, error or success alike.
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
                    // The as cast yields null if Result is of another type.
                    LocalReportSourceAndParams rsp = e.Result as LocalReportSourceAndParams;
                    PreviewReport(rsp, "brivaVik.Reports.ReportDeliveryOrder.rdlc");
                }
            }
        }
        #endregion    

        #region [Private Methods]

        protected LocalReportSourceAndParams GetReportObjects(long InventoryID, string OrderNo, bool IsCheckOrderDate, DateTime? OrderStartDate, DateTime? OrderEndDate, DateTime? DeliveryStartDate, DateTime? DeliveryEndDate)
        {
            List<brivavik_usp_delivery_order_Result> objectList = brivaVikReportingService.GetDeliveryOrder(InventoryID, OrderNo, IsCheckOrderDate, OrderStartDate, OrderEndDate, DeliveryStartDate, DeliveryEndDate);
            // The report resolves its data by this dataset name, so it must match the name used in
            // the report definition.
            Microsoft.Reporting.WinForms.ReportDataSource ds1 = new Microsoft.Reporting.WinForms.ReportDataSource("dsR1", objectList);

            IList<ReportParameter> reportParameters = new List<ReportParameter>();
            // Both delivery dates must have values here, because a null one makes Value throw, and
            // the worker then reports that as e.Error. The text reads "Delivery DateRange: "
            // followed by the two dates as dd/MM/yyyy, joined by a hyphen.
            reportParameters.Add(new ReportParameter("rptParam", String.Format("Delivery DateRange: {0}-{1}", DeliveryStartDate.Value.ToString("dd/MM/yyyy"), DeliveryEndDate.Value.ToString("dd/MM/yyyy"))));

            LocalReportSourceAndParams reportSourceAndParams = new LocalReportSourceAndParams();
            reportSourceAndParams.ReportDataSources = new Microsoft.Reporting.WinForms.ReportDataSource[] { ds1 };
            reportSourceAndParams.ReportParameters = reportParameters;

            return (reportSourceAndParams);

        }

        #endregion
    }
}
