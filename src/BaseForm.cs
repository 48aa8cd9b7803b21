#region NameSpaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Reporting.WinForms;

using SS.ServerData;
using SS.Services;
using SS.Utils;

#endregion

namespace brivaVik
{
    /// <summary>
    /// The base of every form but MDIForm: the user's rights on the form, the signed-in user and the
    /// current inventory (read from the main window), the message boxes and the shared loaders.
    /// </summary>
    public partial class BaseForm : Form
    {
        #region Constructors

        public BaseForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        // Set by MDIForm.AssignPriviledge from the user's privilege row for the menu caption.
        public bool Add { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Print { get; set; }

        public long? Id { get; set; }

        // The form that opened this one; editors refresh it after saving.
        public Form Opener { get; set; }

        /// <summary>
        /// The main window: the MDI parent, or else the main window of the form that opened this
        /// one (an editor opened by a view form, or a dialog shown modally).
        /// </summary>
        private MDIForm MainForm
        {
            get
            {
                Form form = this;
                while (form != null && !(form is MDIForm))
                    form = form.MdiParent ?? (form as BaseForm)?.Opener ?? form.Owner;
                return (MDIForm)form;
            }
        }

        // The inventory chosen in the main window's CmbInventory; null when none is chosen.
        public long? InventoryID
        {
            get
            {
                var _ComboBox = (ComboBoxTool)MainForm.mainToolBarManager.Tools["CmbInventory"];
                if (_ComboBox.ValueList == null || _ComboBox.SelectedIndex < 0)
                    return null;
                return Convert.ToInt64(_ComboBox.ValueList.ValueListItems[_ComboBox.SelectedIndex].DataValue);
            }
        }

        // The signed-in employee, kept by LoginForm as a boxed long in the lblLoggedInUser Tag.
        public long UserID
        {
            get { return (long)MainForm.mainToolBarManager.Tools["lblLoggedInUser"].Tag; }
        }

        public int AccessType
        {
            get { return MainForm.AccessType; }
        }

        public int? EmployeeTypeId
        {
            get { return MainForm.EmployeeTypeID; }
        }

        public long? EmployeeId
        {
            get { return MainForm.EmployeeID; }
        }

        #endregion Properties

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            // The Close button of each form closes it; a form that sets its own DialogResult on
            // Close has already closed itself.
            foreach (Control control in Controls.Find("uBtnClose", true))
                control.Click += (s, a) => { if (DialogResult == DialogResult.None) Close(); };

            // The buttons are named by the right they need, whatever their caption.
            EnableByRight("uBtnAdd", Add);
            EnableByRight("uBtnEdit", Edit);
            EnableByRight("uBtnPreview", Print);
            // A form opened from the ribbon saves by its Add right; an editor opened by another form keeps its Save.
            if (MdiParent != null && Opener == null)
                EnableByRight("uBtnSave", Add);

            base.OnLoad(e);
        }

        private void EnableByRight(string buttonName, bool right)
        {
            foreach (Control control in Controls.Find(buttonName, true))
                control.Enabled = right;
        }

        /// <summary>
        /// Opens a form from another form inside the main window, centred as MDIForm opens the
        /// menu forms.
        /// </summary>
        protected void OpenForm(BaseForm form, BaseForm opener)
        {
            form.Opener = opener;
            form.StartPosition = FormStartPosition.Manual;
            form.Left = (Screen.PrimaryScreen.WorkingArea.Width / 2) - (form.Width / 2);
            form.Top = (Screen.PrimaryScreen.WorkingArea.Height / 2) - ((form.Height + 100) / 2);
            form.MdiParent = opener.MdiParent;
            form.Show();
        }

        #region Messages

        protected void ShowWarning(string message)
        {
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected void ShowError(string message)
        {
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected void ShowInformation(string message)
        {
            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected DialogResult ShowQuestion(string message)
        {
            return MessageBox.Show(this, message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        #endregion Messages

        #region Report

        protected void PreviewReport(LocalReportSourceAndParams SourceAndParams, string ReportEmbeddedResource)
        {
            ViewerForm form = new ViewerForm();
            form.Text = this.Text;
            form.rdlcReportViewer.LocalReport.ReportEmbeddedResource = ReportEmbeddedResource;
            form.rdlcReportViewer.LocalReport.DataSources.Clear();
            foreach (ReportDataSource datasource in SourceAndParams.ReportDataSources)
                form.rdlcReportViewer.LocalReport.DataSources.Add(datasource);
            form.rdlcReportViewer.LocalReport.SetParameters(SourceAndParams.ReportParameters);
            form.rdlcReportViewer.RefreshReport();
            form.Show(this);
        }

        public class LocalReportSourceAndParams
        {
            public ReportDataSource[] ReportDataSources { get; set; }
            public IList<ReportParameter> ReportParameters { get; set; }
        }

        #endregion Report

        #region Loaders

        // Each loader fills a grid whose designer columns are ID, Name and an unbound Check.

        protected void LoadProductCategories(UltraGrid grid)
        {
            grid.DataSource = ProductCategoryService.GetAllActive().Select(r => new { r.ID, r.Name }).ToList();
            grid.DataBind();
        }

        protected void LoadProductsByCategory(long[] categoryIds, UltraGrid grid)
        {
            grid.DataSource = ProductService.GetAllActiveByCategoryIds(categoryIds).Select(r => new { r.ID, r.Name }).ToList();
            grid.DataBind();
        }

        // Every active inventory: the data layer keeps no inventories per employee.
        protected void LoadInventories(long? employeeId, UltraGrid grid)
        {
            grid.DataSource = InventoryService.GetAllActive().Select(r => new { r.ID, r.Name }).ToList();
            grid.DataBind();
        }

        protected void LoadExecutives(long? inventoryId, int executiveType, UltraGrid grid)
        {
            grid.DataSource = EmployeeService.GetAllActiveByEmployeeAndInventory(inventoryId.Value, executiveType, AccessType, EmployeeTypeId, EmployeeId)
                                             .Select(r => new { r.ID, r.Name }).ToList();
            grid.DataBind();
        }

        // The executive types, with their int values, as the levels to pick from.
        protected void LoadExecutiveLevel(UltraComboEditor combo)
        {
            combo.DataSource = Enumerator<ExecutiveType>.ToList();
            combo.ValueMember = "Value";
            combo.DisplayMember = "Name";
            combo.DataBind();
            combo.SelectedIndex = 0;
        }

        #endregion Loaders

        #endregion Methods

        #region Designer

        private Label lblTitle;

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(100, 22);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // BaseForm
            // 
            this.Controls.Add(this.lblTitle);
            this.Font = new Font("Tahoma", 9F);
            this.Padding = new Padding(4);
            this.TextChanged += (s, e) => lblTitle.Text = this.Text;
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
