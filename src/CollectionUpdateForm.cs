/*
 * Imports collection entries from an Excel register, settles them on the ledger and messages each
 * party's contacts. Picking a file fills the row range from the sheet's last used row; Save shows
 * the status bar, disables itself and hands the West Bengal choice to the background worker. The
 * worker reads the file name and row range back on the UI thread, reads the rows, then saves and
 * messages each one, reporting progress as it goes. Rows it cannot handle are collected and thrown
 * as one exception at the end, which the completion handler shows in the status bar.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SS.Services;
using SS.ServerData;
using SS.Utils;

namespace brivaVik
{
    public partial class CollectionUpdateForm : BaseForm
    {
        #region === Constructors =====================
        public CollectionUpdateForm()
        {
            InitializeComponent();
            // The status panels stay cleared and hidden until a save starts, so the panel's preset
            // waiting text is never shown at rest.
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = false;
        }

        #endregion

        #region === Events ===========================

        /// <summary>
        /// Any dialog result other than Cancel is taken as a choice.
        /// </summary>
        private void uTxtFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            using (OpenFileDialog oDialog = new OpenFileDialog())
            if (oDialog.ShowDialog(this) != DialogResult.Cancel)
            {
                uTxtFile.Text = oDialog.FileName;

                if (string.IsNullOrEmpty(uTxtFile.Text)) return;

                int rows = GetLastUsedRow(uTxtFile.Text);

                // An empty sheet gives 0, and the row boxes then keep whatever they held.
                if (rows <= 0) return;

                // The start row is always 10, whatever the sheet holds; the end is the last used
                // row, so a sheet whose last value is on row 57 gives 10 to 57.
                uTxtRowStart.Text = "10";
                uTxtRowEnd.Text = rows.ToString();
            }


        }

        /// <summary>
        /// Only the file box is checked here; row text that is not a whole number makes the import
        /// fail at its start, and that failure is shown in the status bar.
        /// </summary>
        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uTxtFile.Text))
            {
                MessageBox.Show(this, "Please select your collection register", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The maximum matches the 0 to 100 percentages the worker reports.
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Maximum = 100;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = true;

            // The check box is read here on the UI thread and passed as the worker's argument, so
            // the worker never reads the control.
            object[] parameters = new object[] { chkIsWB.Checked };

            // Save stays disabled until the worker completes, because RunWorkerAsync throws
            // InvalidOperationException while the worker is still busy.
            uBtnSave.Enabled = false;
            bgWorker.RunWorkerAsync(parameters);
        }

        /// <summary>
        /// Runs on a worker thread; any exception from ReadExcel, including the problem summary,
        /// arrives in the completion handler as e.Error.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] parameters = (object[])e.Argument;

            bool isWB = Convert.ToBoolean(parameters[0]);

            ReadExcel(isWB);
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = e.ProgressPercentage;
            // With 4 rows, the third reports 75 and reads "75% data preparing ...".
            uStatusBar.Panels["LoaderMessage"].Text = string.Format("{0}% data preparing ...", e.ProgressPercentage);
            uStatusBar.Refresh();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Save is enabled again whatever the outcome, before the result is shown.
            uBtnSave.Enabled = true;
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Refresh();

            if (e.Cancelled)
            {
                uStatusBar.Panels["LoaderMessage"].Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                // On error the panels stay visible, so the message, which can list many rows,
                // remains readable.
                uStatusBar.Panels["LoaderMessage"].Text = "Error: " + e.Error.Message;
            }
            else
            {
                // On success the UI thread is held for one second before the panels are hidden.
                System.Threading.Thread.Sleep(1000);
                uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
                uStatusBar.Panels["LoaderMessage"].Text = "";
                uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = false;
            }
        }


        /// <summary>
        /// The configured service type picks SMS or WhatsApp; any other value sends nothing and
        /// returns an empty string. ReadExcel spots failure by the words "gateway error", so both
        /// failure texts must keep them.
        /// </summary>
        private string SendMessage(string ReceiversMobileNos, string CustomerName, string CollectionValue, string CollectionDate)
        {
            string SMSServiceType = ConfigurationService.GetValueByKey("BRIVAVIK_COLLECTION_MESSAGE_SERVICE_TYPE");

            string MessageRes = string.Empty;

            if (SMSServiceType == "SMS")
            {
                string SMSBody = ConfigurationService.GetValueByKey("BRIVAVIK_AFTER_COLLECTION_SMSBODY");

                // The template gets {0} name, {1} value and {2} date; a template with a higher
                // placeholder index makes string.Format throw.
                SMSBody = string.Format(SMSBody, CustomerName, CollectionValue, CollectionDate);

                bool SMSRes = SendSMS(ReceiversMobileNos, SMSBody);

                if (SMSRes)
                {
                    MessageRes = "SMS send successfully.";
                }
                else
                {
                    MessageRes = "SMS does not send due to SMS gateway error.";
                }
            }
            else if (SMSServiceType == "WHATSAPP")
            {
                string WhatsAppBody = ConfigurationService.GetValueByKey("BRIVAVIK_AFTER_COLLECTION_WHATSAPPBODY");

                WhatsAppBody = string.Format(WhatsAppBody, CustomerName, CollectionValue, CollectionDate);

                bool WhatsAppRes = SendWhatsApp(ReceiversMobileNos, WhatsAppBody);

                if (WhatsAppRes)
                {
                    MessageRes = "WhatsApp send successfully.";
                }
                else
                {
                    MessageRes = "WhatsApp does not send due to WhatsApp gateway error.";
                }
            }

            return MessageRes;
        }


        /// <summary>
        /// The last row of the register's first sheet that holds a value, numbered as in Excel; 0 for
        /// an empty sheet.
        /// </summary>
        private int GetLastUsedRow(string file)
        {
            int lastRow = 0;

            // Sharing ReadWrite lets the register be read while another program holds it open for
            // writing.
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // Rows are counted from 1 as Excel numbers them; trailing blank rows never move
                // lastRow, so data on rows 1 to 40 followed by five blank rows gives 40.
                for (int row = 1; reader.Read(); row++)
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(reader.GetValue(i))))
                        {
                            lastRow = row;
                            break;
                        }
                    }
                }
            }

            return lastRow;
        }

        /// <summary>
        /// Imports rows uTxtRowStart to uTxtRowEnd of the register. The party, its collection value and
        /// the date are in columns B, E and A; in the West Bengal register in C, F and B. Each collection
        /// settles the party's ledger dues and is sent to the party's mobile numbers. A row whose party
        /// is not on the ledger, or whose value or date can't be read, is left out; those rows and any
        /// message that does not go are reported together when the import ends.
        /// </summary>
        private void ReadExcel(bool isWB)
        {
            // Column indexes are zero-based, so 0 is A; the West Bengal layout shifts each column
            // one to the right.
            int PartyColumn = isWB ? 2 : 1;
            int ValueColumn = isWB ? 5 : 4;
            int DateColumn = isWB ? 1 : 0;

            // The worker must not touch controls, so the file and the row range are read on the UI thread.
            string file = null;
            int rowStart = 0, rowEnd = 0;
            // Invoke waits until the delegate has run, so file and the row range are set before
            // the file is opened.
            Invoke((MethodInvoker)delegate
            {
                file = uTxtFile.Text;
                rowStart = Convert.ToInt32(uTxtRowStart.Text);
                rowEnd = Convert.ToInt32(uTxtRowEnd.Text);
            });

            List<object[]> rows = new List<object[]>();
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The reader only moves forward, so rows before rowStart are read and skipped;
                // reading stops after rowEnd or at the sheet's end, so start 10 and end 12 keep
                // rows 10, 11 and 12.
                for (int row = 1; row <= rowEnd && reader.Read(); row++)
                {
                    if (row < rowStart) continue;

                    // ValueColumn is the highest of the three indexes, so sizing to it lets a
                    // short row be indexed safely; missing cells stay null and read as empty text.
                    object[] values = new object[Math.Max(reader.FieldCount, ValueColumn + 1)];
                    for (int i = 0; i < reader.FieldCount; i++)
                        values[i] = reader.GetValue(i);
                    rows.Add(values);
                }
            }

            List<string> Problems = new List<string>();

            for (int i = 0; i < rows.Count; i++)
            {
                object[] values = rows[i];
                // Every row from rowStart on is kept, blank ones too, so rowStart + i is the row's
                // Excel number.
                int row = rowStart + i;

                // Integer percent: the first of 3 rows reports 33, the last 100. With no rows the
                // loop never runs, so there is no division by zero.
                bgWorker.ReportProgress((i + 1) * 100 / rows.Count);

                // A blank line holds no collection.
                if (values.All(v => string.IsNullOrWhiteSpace(Convert.ToString(v)))) continue;

                string PartyName = Convert.ToString(values[PartyColumn]).Trim();
                decimal CollectionValue;
                // A cell read as a date is used as it is; other cells go through
                // Common.ConvertToDate as text, and a null result counts as unreadable.
                DateTime? CollectionDate = values[DateColumn] is DateTime ? (DateTime)values[DateColumn] : Common.ConvertToDate(Convert.ToString(values[DateColumn]));

                // Both the text and the parse are invariant, so a cell holding 1250.5 parses back
                // exactly and "1,250.50" gives 1250.50; an empty cell fails. The value is checked
                // before the date, so a row with both bad reports only the value.
                if (!decimal.TryParse(Convert.ToString(values[ValueColumn], CultureInfo.InvariantCulture), NumberStyles.Number, CultureInfo.InvariantCulture, out CollectionValue))
                {
                    Problems.Add(string.Format("Row {0}: value \"{1}\" is not a number.", row, values[ValueColumn]));
                    continue;
                }

                if (!CollectionDate.HasValue)
                {
                    Problems.Add(string.Format("Row {0}: date \"{1}\" is not a date.", row, values[DateColumn]));
                    continue;
                }

                // A null ID is reported as an unknown party, and that row gets no message.
                long? CustomerID = FinanceService.SaveCollection(PartyName, CollectionValue, CollectionDate.Value);
                if (!CustomerID.HasValue)
                {
                    Problems.Add(string.Format("Row {0}: no party \"{1}\".", row, PartyName));
                    continue;
                }

                evsaro_customer_master cus = CustomerService.GetById(CustomerID.Value);
                // The party's own number is used only when it has exactly 10 characters.
                string CusIncharge = (!string.IsNullOrEmpty(cus.MobileNo) && cus.MobileNo.Length == 10) ? cus.MobileNo : string.Empty;
                List<string> MobileNoStr = new List<string>();
                if (!string.IsNullOrEmpty(CusIncharge))
                    MobileNoStr.Add(CusIncharge);

                List<Executive> innerCustomer = EmployeeService.GetAllActiveByCustomer(cus.ID);
                // Transporter executives are left out; Union drops duplicates, so a number shared
                // by the party and an executive gets one message.
                string[] EmployeesMobile = innerCustomer.Where(r => (!string.IsNullOrEmpty(r.MobileNo)
                                                                     &&
                                                                     r.Type != (int)ExecutiveType.CUSTOMERTRANSPORTER
                                                                     &&
                                                                     Convert.ToString(r.MobileNo).Length == 10))
                                                        .Select(o => o.MobileNo)
                                                        .Union(MobileNoStr)
                                                        .ToArray();
                // A party with no usable numbers is not messaged and is not reported.
                if (EmployeesMobile.Length > 0)
                {
                    // The value is sent with two decimals, so 1250.5 becomes "1250.50"; the date
                    // reads day.month.four-digit year.
                    string MessageRes = SendMessage(string.Join(",", EmployeesMobile), cus.Name, CollectionValue.ToString("#0.00"), CollectionDate.Value.ToString("dd.MM.yyyy"));
                    if (MessageRes.Contains("gateway error"))
                        Problems.Add(string.Format("Row {0}: {1}", row, MessageRes));
                }
            }

            // The exception comes only after every row has been handled, so the other rows' saves
            // and messages have already been made; the problems are joined with spaces into one
            // message.
            if (Problems.Count > 0)
                throw new Exception(string.Join(" ", Problems));
        }

        #endregion
    }
}
