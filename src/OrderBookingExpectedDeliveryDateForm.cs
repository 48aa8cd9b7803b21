/*
 * Asks the user for a date in a calendar combo preset to today on load. It closes with
 * DialogResult.OK only when the date text converts to a date; otherwise it shows a warning and
 * stays open.
 */
using SS.Utils;
using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderBookingExpectedDeliveryDateForm : BaseForm
    {
        #region Constructors

        public OrderBookingExpectedDeliveryDateForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void OrderBookingExpectedDeliveryDateForm_Load(object sender, EventArgs e)
        {
            this.uTxtExpectedDeliveryDate.Value = DateTime.Today;
        }

        private void uBtnOk_Click(object sender, EventArgs e)
        {
            // The caller reads the date from the text.
            if (!Common.ConvertToDate(this.uTxtExpectedDeliveryDate.Text).HasValue)
            {
                // The message is built from the label, so a subclass that relabels the form gets
                // matching wording. For example, "Scheduled Delivery Date" becomes "Please enter
                // the scheduled delivery date."
                ShowWarning("Please enter the " + this.ultraLabel1.Text.ToLower() + ".");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
