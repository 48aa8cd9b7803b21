/*
 * Shows one order part read-only and lets the user confirm, reschedule or decline its scheduling.
 * On load, the part and its sales order header are fetched through OrderService, and the header
 * fields fill the text boxes. The part's detail rows are projected into ScheduleOrderDetail items
 * for the grid. Each action button opens a modal dialog and, only on OK, calls the matching
 * OrderService method with Id and UserID. On success it shows a message, refreshes the opener's
 * grid and closes, so Opener must be an OrderSchedulingViewForm or the cast throws.
 */
using Infragistics.Win.UltraWinEditors;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderSchedulingEditorForm : BaseForm
    {
        #region Variables
        private List<ScheduleOrderDetail> scheduleorderdetail = new List<ScheduleOrderDetail>();
        private List<Executive> executives = new List<Executive>();
        #endregion

        public OrderSchedulingEditorForm()
        {
            InitializeComponent();

            scheduleorderdetail = new List<ScheduleOrderDetail>();
        }

        private void OrderSchedulingEditorForm_Load(object sender, EventArgs e)
        {            
            // Without Id nothing is loaded and the grid stays empty; the button handlers also read
            // Id.Value, so the form expects Id to be set before it is shown.
            if (Id.HasValue)
            {
                var part = OrderService.GetPartById(Id.Value);
                var order = part.brivavik_sales_order_header;
                uTxtOrderNo.Text = order.OrderNo;
                uTxtPartNo.Text = Convert.ToString(part.PartNo.Value);
                // Formatted as dd/MM/yyyy to fit the date input mask of uTxtOrderDate.
                uTxtOrderDate.Text = order.OrderDate.Value.ToString("dd/MM/yyyy");
                // ReceivedTypeID 0 takes the customer master name; any other value takes the CNF
                // inventory record name.
                if (order.ReceivedTypeID.Value == 0)
                {
                    uTxtCustomerOrCNF.Text = order.evsaro_customer_master.Name;
                }
                else
                {
                    uTxtCustomerOrCNF.Text = order.evsaro_inventory_as_cnf.Name;
                }
                uTxtTransportation.Text = order.TransporterName;
                uTxtDeliveryInstruction.Text = order.DeliveryInstruction;               
                // Each part detail row becomes one grid row, with Quantity shown as
                // DeliverableQuantity, the column the grid band sums.
                scheduleorderdetail = part.brivavik_sales_order_part_detail.Select(r => new ScheduleOrderDetail
                {
                    ProductID = r.ProductID.Value,
                    ProductName = r.evsaro_product_master.Name,
                    PackingSizeID = r.PackingSizeID.Value,
                    PackingSize = r.evsaro_packingsize_master.PackingSize,
                    DeliverableQuantity = r.Quantity.Value
                }).ToList();

                
                BindGridView();
            }
        }

        private void uBtnConfirm_Click(object sender, EventArgs e)
        {
            OrderSchedulingConfirmForm frm = new OrderSchedulingConfirmForm();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // A null result leaves the form open with no message.
                var result = OrderService.ConfirmScheduling(Id.Value,
                    Common.ConvertToDate(frm.uTxtScheduledDeliveryDate.Text),
                    UserID);
                
                if (result != null)
                {
                    ShowInformation("Information saved successfully.");
                    ((OrderSchedulingViewForm)Opener).BindGridView();
                    Close();
                }
            }
        }

        private void uBtnReSchedule_Click(object sender, EventArgs e)
        {
            OrderSchedulingRescheduleForm frm = new OrderSchedulingRescheduleForm();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                var result = OrderService.ConfirmRescheduling(Id.Value,
                                        Common.ConvertToDate(frm.uTxtScheduledDeliveryDate.Text), frm.Comment, UserID);
                
                if (result != null)
                {
                    ShowInformation("Information saved successfully.");
                    ((OrderSchedulingViewForm)Opener).BindGridView();
                    Close();
                }
            }
        }

        private void uBtnDecline_Click(object sender, EventArgs e)
        {
            OrderSchedulingDeclineForm frm = new OrderSchedulingDeclineForm();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // The status comes from the dialog's option value cast to int; a false result
                // keeps the form open.
                var result = OrderService.DeclineScheduling(Id.Value, (int)frm.uOptStatus.Value, frm.Comment, UserID);
                if (result)
                {
                    ShowInformation("Information declined successfully.");
                    ((OrderSchedulingViewForm)Opener).BindGridView();
                    Close();
                }
            }            
        }

        private void BindGridView()
        {
            // Binding an empty list first moves the grid off its current source, so assigning
            // scheduleorderdetail next is a change of source even when it is the same list object.
            ugResult.DataSource = new List<ScheduleOrderDetail>();
            ugResult.DataBind();           
            ugResult.DataSource = scheduleorderdetail;
            ugResult.DataBind();            
        }
    }
}
