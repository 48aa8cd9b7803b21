/*
 * Asks for a decimal quantity between MinValue and MaxValue, and the label shows that range on
 * load. OK closes with DialogResult.OK only for text that parses and lies within the range.
 */
using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderBookingQuantityForm : BaseForm
    {
        #region Constructors

        public OrderBookingQuantityForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        // The caller sets the range the quantity must lie in, both ends included.
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        #endregion Properties

        #region Control Events

        private void OrderBookingQuantityForm_Load(object sender, EventArgs e)
        {
            // The bounds are read here, so they must be set before the form is shown; with 1 and
            // 10 the label reads "Quantity (1 - 10)".
            this.ultraLabel1.Text = string.Format("Quantity ({0} - {1})", MinValue, MaxValue);
        }

        private void uBtnOk_Click(object sender, EventArgs e)
        {
            decimal quantity;
            // With bounds 1 and 10, "10" passes, while "10.5" or "abc" brings up the warning; if
            // MinValue exceeds MaxValue, no input can pass.
            if (!decimal.TryParse(this.uTxtQuantity.Text, out quantity) || quantity < MinValue || quantity > MaxValue)
            {
                ShowWarning(string.Format("Please enter a quantity from {0} to {1}.", MinValue, MaxValue));
                return;
            }
            // The caller reads the quantity from Value.
            this.uTxtQuantity.Value = quantity;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
