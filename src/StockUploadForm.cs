/*
 * Lets the user pick a spreadsheet and loads its rows into the stock of the current inventory on a
 * background worker. The Save click checks the path, disables itself, shows the status panels and
 * hands the inventory, the user and the path to the worker. DoWork reads the sheet and calls
 * StockService.SaveStock with today's date. RunWorkerCompleted enables the button again and shows
 * either the saved count or the error message. The worker reads only the array it is given and
 * never the form's controls.
 */
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SS.Services;
using SS.ServerData;

namespace brivaVik
{
    /// <summary>
    /// Uploads a stock sheet into the stock of the current inventory: from the second row on,
    /// each row holds a product name, a packing size and the quantity in stock. The quantities
    /// count from today on.
    /// </summary>
    public partial class StockUploadForm : BaseForm
    {
        #region === Constructors =====================
        public StockUploadForm()
        {
            InitializeComponent();
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            // Both status panels start hidden and empty; Save shows them, and the completion
            // handler hides only the progress bar.
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = false;
        }

        #endregion

        #region === Events ===========================

        private void uTxtFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            OpenFileDialog oDialog = new OpenFileDialog();

            // Any result but Cancel takes the chosen file; cancelling leaves the earlier path in
            // the box.
            if (oDialog.ShowDialog(this) != DialogResult.Cancel)
            {
                uTxtFile.Text = oDialog.FileName;
            }
        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uTxtFile.Text))
            {
                ShowWarning("Please select your stock sheet");
                return;
            }

            // The button stays off until RunWorkerCompleted, so a second click can't call
            // RunWorkerAsync while the worker is busy, where it would throw.
            uBtnSave.Enabled = false;
            uStatusBar.Panels["LoaderMessage"].Text = "Please wait, while processing ...";
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = true;

            // DoWork casts by position, so this order (inventory, user, path) must hold, and both
            // IDs must be boxed longs for the (long) unboxing there.
            object[] parameters = new object[] { InventoryID, UserID, uTxtFile.Text };
            bgWorker.RunWorkerAsync(parameters);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] parameters = (object[])e.Argument;

            List<StockSheetRow> rows = ReadStockSheet((string)parameters[2]);
            // An exception from reading or saving is not raised here; BackgroundWorker passes it
            // to RunWorkerCompleted as e.Error.
            int saved = StockService.SaveStock((long)parameters[0], DateTime.Today, rows, (long)parameters[1]);

            // The message sets SaveStock's count against the rows read, for example "12 of 15 rows
            // saved."
            e.Result = string.Format("{0} of {1} rows saved.", saved, rows.Count);
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            uBtnSave.Enabled = true;
            // The message panel stays visible so the outcome remains on screen.
            uStatusBar.Panels["ProgressBarLoader"].Visible = false;

            if (e.Error != null)
            {
                uStatusBar.Panels["LoaderMessage"].Text = "Error: " + e.Error.Message;
            }
            else
            {
                uStatusBar.Panels["LoaderMessage"].Text = (string)e.Result;
            }
        }

        #endregion

        /// <summary>
        /// The first row holds the headings; rows with no product name are skipped.
        /// </summary>
        private static List<StockSheetRow> ReadStockSheet(string path)
        {
            List<StockSheetRow> rows = new List<StockSheetRow>();

            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // Skips the heading row; on an empty sheet both reads return false and the list
                // comes back empty.
                reader.Read();
                while (reader.Read())
                {
                    string product = Convert.ToString(reader.GetValue(0));
                    // An empty cell gives null, which Convert.ToString turns into an empty string,
                    // so a row with no product name is skipped.
                    if (string.IsNullOrWhiteSpace(product)) continue;

                    // An empty packing size becomes "" and an empty quantity becomes 0 through
                    // Convert.ToDecimal(null), while a quantity that is text and not a number
                    // throws and stops the whole upload.
                    rows.Add(new StockSheetRow
                    {
                        ProductName = product.Trim(),
                        PackingSize = Convert.ToString(reader.GetValue(1)).Trim(),
                        Quantity = Convert.ToDecimal(reader.GetValue(2))
                    });
                }
            }

            return rows;
        }
    }
}
