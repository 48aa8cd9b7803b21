using Infragistics.Win.UltraWinToolbars;
using SS.ServerData;
using SS.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace brivaVik
{
    /// <summary>
    /// Sign-in, shown modally by MDIForm.OnLoad: on success the main window gets the employee, the
    /// employee's access values and the inventories; closing it without signing in ends the program.
    /// </summary>
    public partial class LoginForm : BaseForm
    {
        #region Constructors

        public LoginForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void uBtnLogin_Click(object sender, EventArgs e)
        {
            evsaro_employee_master employee = EmployeeService.GetByUserNameAndPassword(this.uTxtUserName.Text, this.uTxtPassword.Text);
            if (employee == null)
            {
                ShowWarning("Invalid user name or password.");
                return;
            }

            MDIForm mdi = (MDIForm)this.Owner;
            mdi.EmployeeID = employee.ID;
            mdi.EmployeeTypeID = employee.EmployeeTypeID;
            mdi.AccessType = employee.AccessType;

            // The Tag is unboxed as long by the main window's menu.
            var _LblLoggedInUser = (TextBoxTool)mdi.mainToolBarManager.Tools["lblLoggedInUser"];
            _LblLoggedInUser.Tag = employee.ID;
            _LblLoggedInUser.Text = employee.Name;

            // The first inventory becomes the current one: the employee's own inventory comes first.
            mdi.Inventoris = InventoryService.GetAllActive().OrderBy(r => r.ID != employee.InventoryID).ToList();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                Application.Exit();
        }

        #endregion Control Events
    }
}
