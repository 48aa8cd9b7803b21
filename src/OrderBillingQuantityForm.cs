namespace brivaVik
{
    // The billing quantity is asked as the booking quantity is: a value inside the caller's range.
    public class OrderBillingQuantityForm : OrderBookingQuantityForm
    {
        public OrderBillingQuantityForm()
        {
            this.Name = "OrderBillingQuantityForm";
            this.Text = "Billing Quantity";
        }
    }
}
