using SS.ServerData;
using SS.Services;
using System;
using System.Windows.Forms;

namespace brivaVik
{
    /// <summary>
    /// Puts a customer's orders on hold or releases them: a new order of a customer on hold is
    /// received On Hold, and Manage Orders shows the reason.
    /// </summary>
    public partial class CustomerEditorForm : BaseForm
    {
        #region Constructors

        public CustomerEditorForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void CustomerEditorForm_Load(object sender, EventArgs e)
        {
            evsaro_customer_master customer = CustomerService.GetById(this.Id.Value);
            this.uTxtCustomer.Text = customer.Name;
            this.uChkCanHoldOrder.Checked = customer.CanHoldOrder == true;
            this.uTxtLastOnHoldReason.Text = customer.LastOnHoldReason;
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (CustomerService.UpdateHoldStatus(this.Id.Value, this.uChkCanHoldOrder.Checked, this.uTxtLastOnHoldReason.Text))
            {
                ShowInformation("Information saved successfully.");
                Close();
            }
        }

        #endregion Control Events
    }
}
