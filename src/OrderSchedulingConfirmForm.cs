using SS.Utils;
using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderSchedulingConfirmForm : BaseForm
    {
        #region Constructors

        public OrderSchedulingConfirmForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void OrderSchedulingConfirmForm_Load(object sender, EventArgs e)
        {
            this.uTxtScheduledDeliveryDate.Value = DateTime.Today;
        }

        private void uBtnOk_Click(object sender, EventArgs e)
        {
            // The caller reads the date from the text.
            if (!Common.ConvertToDate(this.uTxtScheduledDeliveryDate.Text).HasValue)
            {
                ShowWarning("Please enter the scheduled delivery date.");
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
