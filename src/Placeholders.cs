using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinSchedule;
using Microsoft.Reporting.WinForms;

namespace brivaVik
{
    // PLACEHOLDER: each class moves to its own file as it is written.
    public class ViewerForm : Form { public ReportViewer rdlcReportViewer = new ReportViewer(); }
}
