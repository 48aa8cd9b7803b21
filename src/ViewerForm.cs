using System.Windows.Forms;

namespace brivaVik
{
    /// <summary>
    /// Shows one report; the caller sets the report, its data sources and parameters on
    /// rdlcReportViewer and calls RefreshReport.
    /// </summary>
    public partial class ViewerForm : Form
    {
        public ViewerForm()
        {
            InitializeComponent();
        }
    }
}
