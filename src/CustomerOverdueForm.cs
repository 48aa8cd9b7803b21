/*
 * Shows a customer's name and their ledger amounts overdue by 150 days or more, then closes with a
 * DialogResult that tells the caller which button was pressed. On load, when the inherited Id has
 * a value, the customer lookup fills the read-only text box and the overdue rows go into the grid,
 * whose layout sums DueAmount in a footer.
 */
using Infragistics.Win.UltraWinEditors;
using SS.ServerData;
using SS.Services;
using SS.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class CustomerOverdueForm : BaseForm
    {
        #region Constructors

        public CustomerOverdueForm()
        {
            InitializeComponent();
        }

        #endregion Constructors
        #region Properties
        public long CustomerId { get; set; }

        #endregion Properties

        #region Methods


        #region Control Events

        private void CustomerOverdueForm_Load(object sender, EventArgs e)
        {
            if (this.Id.HasValue)
            {
                var customer = CustomerService.GetById(this.Id.Value);
                this.uTxtCustomer.Text = customer.Name;
                // The anonymous type's property names must match the grid's column keys, or those
                // columns and the footer sum stay empty.
                var res = FinanceService.GetOverdueOf150Days(this.Id.Value)
                     .Select(r => new { r.PartyLedgerName, r.DueAmount }).ToList();
                this.ugResult.DataSource = res;
                this.ugResult.DataBind();
            }
        }

        #endregion Control Events

        private void uBtnOnHold_Click(object sender, EventArgs e)
        {
            // The three buttons return distinct results (Ignore, OK, Abort), so the caller can
            // tell them apart.
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        private void uBtnProcessOrder_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uBtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        #endregion Methods


    }
}
