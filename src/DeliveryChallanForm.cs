/*
 * Lets the user browse for a delivery challan file and copies it beside the program. Upload puts
 * the stored copy's path in the public text box's Tag and closes with OK, so a caller reads Tag
 * after an OK result.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace brivaVik
{
    public partial class DeliveryChallanForm : BaseForm
    {
        #region Constructors

        public DeliveryChallanForm()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Control Events

        private void uTxtDeliveryChallanFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            OpenFileDialog oDialog = new OpenFileDialog();
            // Text changes only on OK, so cancelling keeps the earlier choice.
            if (oDialog.ShowDialog(this) == DialogResult.OK)
                this.uTxtDeliveryChallanFile.Text = oDialog.FileName;
        }

        private void uBtnOk_Click(object sender, EventArgs e)
        {
            string file = this.uTxtDeliveryChallanFile.Text;
            // File.Exists is also false for empty text, so choosing nothing gives this warning.
            if (!File.Exists(file))
            {
                ShowWarning("Please choose the delivery challan file.");
                return;
            }
            // The challan is kept in the DeliveryChallan folder of the program, named by the part
            // order Id; Text stays the chosen file and Tag is the stored copy.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeliveryChallan");
            Directory.CreateDirectory(folder);
            // For example, Id 42 and scan.pdf give 42_scan.pdf.
            string path = Path.Combine(folder, this.Id + "_" + Path.GetFileName(file));
            // Overwrite is on, so uploading the same file name again for the same Id replaces the
            // earlier copy.
            File.Copy(file, path, true);
            this.uTxtDeliveryChallanFile.Tag = path;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion Control Events
    }
}
