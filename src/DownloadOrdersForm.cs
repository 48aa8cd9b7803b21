/*
 * Lets the user pick a date range and save the orders returned by the reporting service as a CSV
 * file. The Download click reads both calendar combos and hands the dates to a BackgroundWorker.
 * DoWork queries the service off the UI thread. RunWorkerCompleted, back on the UI thread,
 * restores the controls, then reports a cancellation or error, or exports the rows. The export
 * reads column names and values by reflection from the first row's runtime type, so every row is
 * expected to share that type.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.ComponentModel;
using SS.Services;
using System.Collections.Generic;
using System.IO;
using SS.ServerData;
using System.Linq;

namespace brivaVik
{
    public class DownloadOrdersForm : BaseForm
    {
        private BackgroundWorker bgWorker;
        private UltraPanel uPanelBottom;
        private UltraButton uBtnPreview;
        private UltraButton uBtnClose;
        private UltraPanel uPanelLoader;
        private UltraLabel lblLoaderMsg;
        private UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtEndDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtStartDate;
        private UltraLabel ultraLabel2;
        private UltraLabel ulblName;
        private PictureBox pictureBoxLoader;

        private System.ComponentModel.IContainer components = null;

        public DownloadOrdersForm()
        {
            InitializeComponent();
        }
        private void uBtnDownload_Click(object sender, EventArgs e)
        {
            DateTime? startDate = SS.Utils.Common.ConvertToDate(uTxtStartDate.Text);
            DateTime? endDate = SS.Utils.Common.ConvertToDate(uTxtEndDate.Text);
            // Disabling the button keeps a second click from calling RunWorkerAsync while the
            // worker is busy, which would throw InvalidOperationException.
            uBtnPreview.Enabled = false;
            uPanelLoader.Visible = true;
            uPanelLoader.Refresh();
            // DoWork unpacks this array by position: index 0 is the start date and index 1 is the
            // end date.
            object[] objs = new object[2] { startDate, endDate };
            bgWorker.RunWorkerAsync(objs);
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (e.Argument as object[]);
            // A blank or unreadable date reaches the service as null, not as a year-one date.
            e.Result = GetDownlodObjects((DateTime?)args[0], (DateTime?)args[1]);
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Controls are restored before any message box, so the form is usable again whatever
            // the outcome.
            uBtnPreview.Enabled = true;
            uPanelLoader.Visible = false;
            uPanelLoader.Refresh();
            if (e.Cancelled)
            {
                ShowWarning("Cancelled!");
            }
            else if (e.Error != null)
                ShowError("Error: " + e.Error.Message);
            else
            {
                // A null result, or an empty list rejected in ExportToCSV, ends the run without a
                // dialog or a file.
                if (e.Result != null)
                {
                    List<object> _report = e.Result as List<object>;
                    ExportToCSV(_report);
                }
            }
        }

        /// <summary>
        /// ToList enumerates the service result here on the worker thread, and boxing the rows as
        /// objects lets the export handle any row type.
        /// </summary>
        protected List<object> GetDownlodObjects(DateTime? StartDate, DateTime? EndDate)
        {
            var orders = brivaVikReportingService.GetOrdersForEvsaroFlow(StartDate, EndDate);
            return orders.ToList<object>();
        }

        private void ExportToCSV(List<object> _objectList)
        {
            // Any exception from the dialog, reflection or writing shows one message, and the file
            // may already be partly written.
            try
            {
                object firstObj = _objectList.FirstOrDefault();

                if (firstObj != null)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.FileName = "Sheet1.csv";
                    saveFileDialog.Filter = "Text files (*.csv)|*.csv|All files (*.*)|*.*";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The same props array drives both the header and each row, so the values
                        // stay aligned with their column names.
                        var props = firstObj.GetType().GetProperties();
                        var columns = props.Select(p => RenameColumn(p.Name)).ToArray();

                        using (StreamWriter sr = new StreamWriter(saveFileDialog.FileName))
                        {
                            sr.WriteLine(string.Join(",", new[] { string.Join(",", columns) }));
                            foreach (var obj in _objectList)
                            {
                                var vals = new System.Collections.ArrayList();

                                foreach (var prop in props)
                                {
                                    // A value holding a comma, quote or line break is quoted, its quotes doubled.
                                    string val = Convert.ToString(prop.GetValue(obj));
                                    // A null property gives an empty field, and the value a "b",c
                                    // is written as "a ""b"",c".
                                    vals.Add(val.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? val : "\"" + val.Replace("\"", "\"\"") + "\"");
                                }

                                sr.WriteLine(string.Join(",", vals.ToArray()));
                            }
                        }
                    }
                }
            }
            catch { ShowError("Report download filed!"); }
        }
        /// <summary>
        /// "_OR_" must be replaced first, or its underscores would become spaces; Ship_OR_Bill_Date
        /// becomes "Ship/Bill Date".
        /// </summary>
        private string RenameColumn(string ColumnName)
        {
            string Name = ColumnName;

            Name = Name.Replace("_OR_", "/");
            Name = Name.Replace("_", " ");

            return Name;
        }
        #region Code which is auto-generated

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the worker's DoWork and RunWorkerCompleted handlers and the Download click, and
        /// sets both calendar combos to the dd/MM/yyyy text format read at click time.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelLoader = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelLoader.ClientArea.SuspendLayout();
            this.uPanelLoader.SuspendLayout();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.SuspendLayout();
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // uPanelBottom
            // 
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Location = new System.Drawing.Point(4, 101);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(347, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // uBtnPreview
            // 
            appearance7.Image = global::brivaVik.Properties.Resources.download;
            this.uBtnPreview.Appearance = appearance7;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(182, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(90, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Download";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnDownload_Click);
            // 
            // uBtnClose
            // 
            appearance8.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance8;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(272, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelLoader
            // 
            // 
            // uPanelLoader.ClientArea
            // 
            this.uPanelLoader.ClientArea.Controls.Add(this.lblLoaderMsg);
            this.uPanelLoader.ClientArea.Controls.Add(this.pictureBoxLoader);
            this.uPanelLoader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelLoader.Location = new System.Drawing.Point(4, 71);
            this.uPanelLoader.Name = "uPanelLoader";
            this.uPanelLoader.Size = new System.Drawing.Size(347, 30);
            this.uPanelLoader.TabIndex = 67;
            this.uPanelLoader.Visible = false;
            // 
            // lblLoaderMsg
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance16;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(241, 30);
            this.lblLoaderMsg.TabIndex = 42;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtEndDate);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtStartDate);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(347, 45);
            this.uPanelBody.TabIndex = 68;
            // 
            // uTxtEndDate
            // 
            this.uTxtEndDate.DateButtons.Add(dateButton1);
            this.uTxtEndDate.Format = "dd/MM/yyyy";
            this.uTxtEndDate.Location = new System.Drawing.Point(241, 10);
            this.uTxtEndDate.Name = "uTxtEndDate";
            this.uTxtEndDate.NonAutoSizeHeight = 21;
            this.uTxtEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtEndDate.TabIndex = 65;
            // 
            // uTxtStartDate
            // 
            this.uTxtStartDate.DateButtons.Add(dateButton2);
            this.uTxtStartDate.Format = "dd/MM/yyyy";
            this.uTxtStartDate.Location = new System.Drawing.Point(74, 10);
            this.uTxtStartDate.Name = "uTxtStartDate";
            this.uTxtStartDate.NonAutoSizeHeight = 21;
            this.uTxtStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtStartDate.TabIndex = 64;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(189, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 63;
            this.ultraLabel2.Text = "To Date";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(8, 12);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(62, 16);
            this.ulblName.TabIndex = 62;
            this.ulblName.Text = "From Date";
            // 
            // pictureBoxLoader
            // 
            this.pictureBoxLoader.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLoader.Image = global::brivaVik.Properties.Resources.loader;
            this.pictureBoxLoader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLoader.Name = "pictureBoxLoader";
            this.pictureBoxLoader.Size = new System.Drawing.Size(106, 30);
            this.pictureBoxLoader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLoader.TabIndex = 43;
            this.pictureBoxLoader.TabStop = false;
            // 
            // DownloadOrdersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 135);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelLoader);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "DownloadOrdersForm";
            this.Text = "Download Orders";
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelLoader, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelLoader.ClientArea.ResumeLayout(false);
            this.uPanelLoader.ClientArea.PerformLayout();
            this.uPanelLoader.ResumeLayout(false);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
