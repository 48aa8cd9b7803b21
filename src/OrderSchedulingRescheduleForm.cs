/*
 * Asks for a scheduled delivery date, preset to today, and a free-text comment. OK closes with
 * DialogResult.OK only when the date text converts to a date; otherwise it shows a warning and the
 * form stays open.
 */
using SS.Utils;
using System;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class OrderSchedulingRescheduleForm : BaseForm
    {
        #region Constructors

        public OrderSchedulingRescheduleForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Returns the comment exactly as typed, which may be empty, since nothing requires one.
        /// </summary>
        public string Comment
        {
            get { return this.uTxtComment.Text; }
        }

        #endregion Properties

        #region Control Events

        private void OrderSchedulingRescheduleForm_Load(object sender, EventArgs e)
        {
            // Presetting the value means the date text is filled unless the user clears it.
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
