/*
 * Asks how an order is billed. The Confirm click closes with OK only when the Billed choice has a
 * bill number. The choice and the number stay readable outside the form through the public option
 * set and text box.
 */
using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderBillingInfoForm : BaseForm
    {
        #region Constructors

        public OrderBillingInfoForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void uBtnOk_Click(object sender, EventArgs e)
        {
            // 10 is billed and needs the bill number; 11 is no billing.
            if ((int)this.uOptStatus.Value == 10 && string.IsNullOrWhiteSpace(this.uTxtBillNo.Text))
            {
                ShowWarning("Please enter the bill number.");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
