using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;

namespace brivaVik
{
    // PLACEHOLDER: being filled in.
    public partial class BaseForm : Form
    {
        public bool Add { get; set; }
        public bool Edit { get; set; }
        public bool Delete { get; set; }
        public bool Print { get; set; }
        public long? Id { get; set; }
        public long? InventoryID { get; set; }
        public long UserID { get; set; }
        public int AccessType { get; set; }
        public int? EmployeeTypeId { get; set; }
        public long? EmployeeId { get; set; }
        public Form Opener { get; set; }
        protected void OpenForm(BaseForm form, BaseForm opener) { }
        protected void ShowWarning(string message) { }
        protected void ShowError(string message) { }
        protected void ShowInformation(string message) { }
        protected DialogResult ShowQuestion(string message) { return DialogResult.Yes; }
        protected void PreviewReport(LocalReportSourceAndParams reportSource, string reportName) { }
        protected void LoadProductsByCategory(long[] categoryIds, UltraGrid grid) { }
        protected void LoadProductCategories(UltraGrid grid) { }
        protected void LoadInventories(long? employeeId, UltraGrid grid) { }
        protected void LoadExecutives(long? inventoryId, int executiveType, UltraGrid grid) { }
        protected void LoadExecutiveLevel(UltraComboEditor combo) { }

        public class LocalReportSourceAndParams
        {
            public ReportDataSource[] ReportDataSources { get; set; }
            public IList<ReportParameter> ReportParameters { get; set; }
        }
    }
}
