using Infragistics.Win.UltraWinSchedule;

namespace brivaVik
{
    // The scheduled delivery date is asked as the expected delivery date is: a date the caller reads from the text.
    public class OrderSchedulingConfirmForm : OrderBookingExpectedDeliveryDateForm
    {
        public OrderSchedulingConfirmForm()
        {
            this.Name = "OrderSchedulingConfirmForm";
            this.Text = "Confirm Scheduling";
            this.ultraLabel1.Text = "Scheduled Delivery Date";
            this.uBtnOk.Text = "Confirm";
        }

        public UltraCalendarCombo uTxtScheduledDeliveryDate
        {
            get { return this.uTxtExpectedDeliveryDate; }
        }
    }
}
