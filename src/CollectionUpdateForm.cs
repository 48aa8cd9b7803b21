using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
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
            // The status bar panels stay hidden until Save starts an import.
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = false;
        }

        #endregion

        #region === Events ===========================

        private void uTxtFile_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            OpenFileDialog oDialog = new OpenFileDialog();

            // Any result other than Cancel is taken as a chosen file.
            if (oDialog.ShowDialog(this) != DialogResult.Cancel)
            {
                uTxtFile.Text = oDialog.FileName;

                if (string.IsNullOrEmpty(uTxtFile.Text)) return;

                int rows = GetLastUsedRow(uTxtFile.Text);

                // When GetLastUsedRow gives zero or less, both row fields keep their previous
                // values.
                if (rows <= 0) return;

                // The start row is always set to 10, whatever the sheet holds; only the end row
                // comes from the file.
                uTxtRowStart.Text = "10";
                uTxtRowEnd.Text = rows.ToString();
            }


        }

        private void uBtnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(uTxtFile.Text))
            {
                MessageBox.Show(this, "Please select your collection register", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Maximum = 100;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = true;

            // The checkbox is read here on the UI thread and passed as the worker argument,
            // because DoWork runs on a pool thread and must not touch controls.
            object[] parameters = new object[] { chkIsWB.Checked };

            // RunWorkerAsync throws InvalidOperationException if the worker is still busy.
            bgWorker.RunWorkerAsync(parameters);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] parameters = (object[])e.Argument;

            bool isWB = Convert.ToBoolean(parameters[0]);

            ReadExcel(isWB);
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage must stay within 0 to 100, the Maximum set in uBtnSave_Click.
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = e.ProgressPercentage;
            uStatusBar.Panels["LoaderMessage"].Text = string.Format("{0}% data preparing ...", e.ProgressPercentage);
            uStatusBar.Refresh();
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
            uStatusBar.Panels["LoaderMessage"].Text = "";
            uStatusBar.Refresh();

            // Exceptions thrown by ReadExcel arrive here as e.Error. On cancel or error the panels
            // stay visible, so the message remains on screen.
            if (e.Cancelled)
            {
                uStatusBar.Panels["LoaderMessage"].Text = "Canceled!";
            }
            else if (e.Error != null)
            {
                uStatusBar.Panels["LoaderMessage"].Text = "Error: " + e.Error.Message;
            }
            else
            {
                System.Threading.Thread.Sleep(1000);
                uStatusBar.Panels["ProgressBarLoader"].ProgressBarInfo.Value = 0;
                uStatusBar.Panels["LoaderMessage"].Text = "";
                uStatusBar.Panels["ProgressBarLoader"].Visible = uStatusBar.Panels["LoaderMessage"].Visible = false;
            }
        }


        /// <summary>
        /// Returns an empty string when the configured service type is neither "SMS" nor
        /// "WHATSAPP"; the match is case-sensitive.
        /// </summary>
        private string SendMessage(string ReceiversMobileNos, string CustomerName, string CollectionValue, string CollectionDate)
        {
            string SMSServiceType = ConfigurationService.GetValueByKey("BRIVAVIK_COLLECTION_MESSAGE_SERVICE_TYPE");

            string MessageRes = string.Empty;

            if (SMSServiceType == "SMS")
            {
                string SMSBody = ConfigurationService.GetValueByKey("BRIVAVIK_AFTER_COLLECTION_SMSBODY");

                // The template gets the name as {0}, the value as {1} and the date as {2}. Any
                // higher index makes string.Format throw FormatException.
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


        // PLACEHOLDER until the register reader is written.
        private int GetLastUsedRow(string file) { return 0; }

        private void ReadExcel(bool isWB) { }

        #endregion
    }
}
