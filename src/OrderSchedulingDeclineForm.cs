using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderSchedulingDeclineForm : BaseForm
    {
        #region Constructors

        public OrderSchedulingDeclineForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public string Comment
        {
            get { return this.uTxtComment.Text; }
        }

        #endregion Properties

        #region Control Events

        // uOptStatus holds the status the part is declined with: 9 declined (its quantities go back
        // to the order) or 14 cancelled.
        private void uBtnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
