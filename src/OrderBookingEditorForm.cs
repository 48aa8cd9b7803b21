/*
 * Lets a user book quantities against a pending sales order. On load it fills read-only header
 * fields from the order and copies each pending detail line into an in-memory list that the grid
 * binds to, with every current booking at zero. The grid's button column either asks for a
 * quantity to book or declines an existing booking; both paths update the list and rebind. Confirm
 * Booking sends only the lines with a positive booking, plus an expected delivery date, to the
 * order service, while No Stock marks the whole order; each success refreshes the opening view's
 * grid and closes this form.
 */
using Infragistics.Win.UltraWinGrid;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderBookingEditorForm : BaseForm
    {
        /// <summary>
        /// Working copy that the grid shows and every handler reads and writes; entries are found
        /// by the pair of ProductID and PackingSizeID.
        /// </summary>
        private List<PendingOrderDetail> pendingorderdetail = new List<PendingOrderDetail>();
        private List<Executive> executives = new List<Executive>();

        public OrderBookingEditorForm()
        {
            InitializeComponent();
            pendingorderdetail = new List<PendingOrderDetail>();
        }

        private void OrderBookingEditorForm_Load(object sender, EventArgs e)
        {
            // Nothing is loaded unless Id has a value, so the grid and header stay empty.
            if (Id.HasValue)
            {
                brivavik_sales_order_header soh = OrderService.GetById(Id.Value);
                uTxtOrderNo.Text = soh.OrderNo;
                uTxtOrderDate.Text = soh.OrderDate.Value.ToString("dd/MM/yyyy");

                // A ReceivedTypeID of 0 shows the customer's name; any other value shows the name
                // of the CNF inventory entry.
                if (soh.ReceivedTypeID.Value == 0)
                {
                    uTxtCustomerOrCNF.Text = soh.evsaro_customer_master.Name;
                }
                else
                {
                    uTxtCustomerOrCNF.Text = soh.evsaro_inventory_as_cnf.Name;
                }

                uTxtTransportation.Text = soh.TransporterName;
                uTxtDeliveryInstruction.Text = soh.DeliveryInstruction;

                // Service values go into the Original* fields and CurrentBookedQuantity starts at
                // 0, so every row first shows a Book Now button.
                pendingorderdetail = OrderService.GetPendingOrderDetails(soh.ID)
                                    .Select(r => new PendingOrderDetail
                                    {
                                        ProductID = r.ProductID.Value,
                                        ProductName = r.ProductName,
                                        PackingSizeID = r.PackingSizeID.Value,
                                        PackingSize = r.PackingSize,
                                        OrderedQuantity = r.OrderedQuantity.Value,                                        
                                        OriginalAvailableQuantity = r.AvailableQuantity.Value,
                                        OriginalBookedQuantity = r.BookedQuantity,
                                        CurrentBookedQuantity = 0,
                                        OriginalRemainingQuantity = r.RemainingQuantity.Value,
                                        OriginalAllotedQuantity = r.AllotedQuantity.Value
                                    }).ToList();


                BindGridView();
            }
        }

        private void ugResult_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Two separate checks pick the button. A booking of zero or less shows Book Now, and
            // that cell is set to NoEdit instead of ActivateOnly when the original available
            // quantity is zero or less. A positive booking shows Decline.
            if (e.Row.Cells.Exists("BookOrCancel") && (decimal)e.Row.Cells["CurrentBookedQuantity"].Value <= 0)
            {
                e.Row.Cells["BookOrCancel"].ButtonAppearance.Image = Properties.Resources.tick_circle;
                e.Row.Cells["BookOrCancel"].Value = "Book Now";
                e.Row.Cells["BookOrCancel"].Activation = ((decimal)e.Row.Cells["OriginalAvailableQuantity"].Value <= 0) ? Activation.NoEdit : Activation.ActivateOnly;
            }

            if (e.Row.Cells.Exists("BookOrCancel") && (decimal)e.Row.Cells["CurrentBookedQuantity"].Value > 0)
            {
                e.Row.Cells["BookOrCancel"].ButtonAppearance.Image = Properties.Resources.Reject;
                e.Row.Cells["BookOrCancel"].Value = "Decline";
            }
        }

        private void ugResult_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            // These IDs are read before the switch so that either action can find the matching
            // list entry; FirstOrDefault takes the first match.
            var productId = Convert.ToInt64(row.Cells["ProductID"].Value);
            var packingsizeId = Convert.ToInt64(row.Cells["PackingSizeID"].Value);

            switch (e.Cell.Column.Key)
            {
                case "BookOrCancel":
                    // The action is chosen by the cell text that InitializeRow wrote, so these
                    // strings must stay identical to the ones set there.
                    if (Convert.ToString(row.Cells["BookOrCancel"].Value) == "Book Now")
                    {
                        OrderBookingQuantityForm childForm = new OrderBookingQuantityForm();
                        childForm.MinValue = 0;
                        // The dialog gets 0 and the row's original remaining quantity as bounds; a
                        // remaining quantity of 12.500 gives an upper bound of 12.500.
                        childForm.MaxValue = Convert.ToDecimal(row.Cells["OriginalRemainingQuantity"].Value);

                        if (childForm.ShowDialog(this) == DialogResult.OK)
                        {
                            var obj = pendingorderdetail.Where(r => r.ProductID == productId && r.PackingSizeID == packingsizeId).FirstOrDefault();
                            if (obj != null)
                            {
                                // The dialog value replaces any earlier booking rather than adding
                                // to it. The rebind then turns the button into Decline.
                                obj.CurrentBookedQuantity = Convert.ToDecimal(childForm.uTxtQuantity.Value);
                                BindGridView();
                            }
                        }
                    }
                    else if (Convert.ToString(row.Cells["BookOrCancel"].Value) == "Decline")
                    {
                        if (ShowQuestion("Do you want to decline this booking information?") == DialogResult.Yes)
                        {
                            var obj = pendingorderdetail.Where(r => r.ProductID == productId && r.PackingSizeID == packingsizeId).FirstOrDefault();
                            if (obj != null)
                            {
                                // Resetting the booking to 0 and rebinding brings the Book Now
                                // button back.
                                obj.CurrentBookedQuantity = 0;
                                BindGridView();
                            }
                        }
                    }
                    break;
            }
        }
        
        private void uBtnConfirmBooking_Click(object sender, EventArgs e)
        {
            // IsValid shows its own warning when nothing is booked.
            if (IsValid)
            {
                OrderBookingExpectedDeliveryDateForm childForm = new OrderBookingExpectedDeliveryDateForm();

                if (childForm.ShowDialog(this) == DialogResult.OK)
                {
                    // The date comes from parsing the dialog's text and is then read with .Value
                    // when it is passed to the service.
                    DateTime? expeteddeliverydate = Common.ConvertToDate(childForm.uTxtExpectedDeliveryDate.Text);

                    // Only rows with a positive booking are sent; rows booked 5, 0 and 2 send two
                    // lines. A null result leaves the form open with no message.
                    brivavik_sales_order_part_header soph = OrderService.ConfirmBooking(Id.Value, expeteddeliverydate.Value, UserID, pendingorderdetail.Where(r => r.CurrentBookedQuantity > 0).ToList());

                    if (soph != null)
                    {
                        // The opener is cast to the booking view form so that its grid can be
                        // refreshed before this form closes.
                        ShowInformation("Information saved successfully.");

                        ((OrderBookingViewForm)Opener).BindGridView();
                        Close();
                    }
                }
            }
        }

        private void uBtnNoStock_Click(object sender, EventArgs e)
        {
            // A false result is reported to the user as the order not being an Approved one.
            bool success = OrderService.SetNoStock(Id.Value, UserID);
            if (success)
            {
                ShowInformation("Order status updated successfully");
                ((OrderBookingViewForm)Opener).BindGridView();
                Close();
            }
            else
            {
                ShowError("No stock is applicable only for Approved Order");
            }
        }

        private bool IsValid
        {
            get
            {
                // The booking is summed across all rows, so a single row with 0.5 is enough to
                // pass.
                decimal totalquantity = pendingorderdetail.Sum(r => r.CurrentBookedQuantity);
                if (totalquantity <= 0)
                {
                    ShowWarning("Please book at least one item");
                    return false;
                }

                return true;
            }
        }

        private void BindGridView()
        {
            // Binding an empty list and then the same list object again makes the grid rebuild its
            // rows from the edited entries, so InitializeRow sets each button again.
            ugResult.DataSource = new List<PendingOrderDetail>();
            ugResult.DataBind();
            ugResult.DataSource = pendingorderdetail;
            ugResult.DataBind();
        }
    }
}
