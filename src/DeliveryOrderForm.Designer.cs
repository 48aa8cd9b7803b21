namespace brivaVik
{
    partial class DeliveryOrderForm
        {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton5 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton3 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelLoader = new Infragistics.Win.Misc.UltraPanel();
            this.lblLoaderMsg = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBoxLoader = new System.Windows.Forms.PictureBox();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtDeliveryStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtDeliveryEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtOrderEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uTxtOrderStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uChkOrderDate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uTxtOrderNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelLoader.ClientArea.SuspendLayout();
            this.uPanelLoader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).BeginInit();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryEndDate)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOrderDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).BeginInit();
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
            this.uPanelBottom.Location = new System.Drawing.Point(4, 220);
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(370, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // uBtnPreview
            // 
            appearance42.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance42;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Location = new System.Drawing.Point(216, 0);
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(79, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Preview";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnClose
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance1;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(295, 0);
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
            this.uPanelLoader.Location = new System.Drawing.Point(4, 190);
            this.uPanelLoader.Name = "uPanelLoader";
            this.uPanelLoader.Size = new System.Drawing.Size(370, 30);
            this.uPanelLoader.TabIndex = 67;
            this.uPanelLoader.Visible = false;
            // 
            // lblLoaderMsg
            // 
            appearance62.TextVAlignAsString = "Middle";
            this.lblLoaderMsg.Appearance = appearance62;
            this.lblLoaderMsg.AutoSize = true;
            this.lblLoaderMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoaderMsg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaderMsg.Location = new System.Drawing.Point(106, 0);
            this.lblLoaderMsg.Name = "lblLoaderMsg";
            this.lblLoaderMsg.Size = new System.Drawing.Size(264, 30);
            this.lblLoaderMsg.TabIndex = 42;
            this.lblLoaderMsg.Text = "Please wait, while processing ...";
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
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel2);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraPanel1);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtOrderNo);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(370, 164);
            this.uPanelBody.TabIndex = 68;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblName);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.uTxtDeliveryStartDate);
            this.ultraPanel2.ClientArea.Controls.Add(this.uTxtDeliveryEndDate);
            this.ultraPanel2.Location = new System.Drawing.Point(12, 100);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(346, 55);
            this.ultraPanel2.TabIndex = 69;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.AutoSize = true;
            this.ultraLabel7.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(78, 16);
            this.ultraLabel7.TabIndex = 70;
            this.ultraLabel7.Text = "Delivery Date";
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(15, 26);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(62, 16);
            this.ulblName.TabIndex = 62;
            this.ulblName.Text = "From Date";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(187, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel2.TabIndex = 63;
            this.ultraLabel2.Text = "To Date";
            // 
            // uTxtDeliveryStartDate
            // 
            this.uTxtDeliveryStartDate.DateButtons.Add(dateButton5);
            this.uTxtDeliveryStartDate.Format = "dd/MM/yyyy";
            this.uTxtDeliveryStartDate.Location = new System.Drawing.Point(81, 24);
            this.uTxtDeliveryStartDate.Name = "uTxtDeliveryStartDate";
            this.uTxtDeliveryStartDate.NonAutoSizeHeight = 21;
            this.uTxtDeliveryStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtDeliveryStartDate.TabIndex = 64;
            // 
            // uTxtDeliveryEndDate
            // 
            this.uTxtDeliveryEndDate.DateButtons.Add(dateButton4);
            this.uTxtDeliveryEndDate.Format = "dd/MM/yyyy";
            this.uTxtDeliveryEndDate.Location = new System.Drawing.Point(239, 24);
            this.uTxtDeliveryEndDate.Name = "uTxtDeliveryEndDate";
            this.uTxtDeliveryEndDate.NonAutoSizeHeight = 21;
            this.uTxtDeliveryEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtDeliveryEndDate.TabIndex = 65;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.uTxtOrderEndDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.uTxtOrderStartDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.ClientArea.Controls.Add(this.uChkOrderDate);
            this.ultraPanel1.Location = new System.Drawing.Point(12, 39);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(346, 55);
            this.ultraPanel1.TabIndex = 68;
            // 
            // uTxtOrderEndDate
            // 
            this.uTxtOrderEndDate.DateButtons.Add(dateButton3);
            this.uTxtOrderEndDate.Enabled = false;
            this.uTxtOrderEndDate.Format = "dd/MM/yyyy";
            this.uTxtOrderEndDate.Location = new System.Drawing.Point(240, 25);
            this.uTxtOrderEndDate.Name = "uTxtOrderEndDate";
            this.uTxtOrderEndDate.NonAutoSizeHeight = 21;
            this.uTxtOrderEndDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtOrderEndDate.TabIndex = 69;
            // 
            // uTxtOrderStartDate
            // 
            this.uTxtOrderStartDate.DateButtons.Add(dateButton2);
            this.uTxtOrderStartDate.Enabled = false;
            this.uTxtOrderStartDate.Format = "dd/MM/yyyy";
            this.uTxtOrderStartDate.Location = new System.Drawing.Point(81, 24);
            this.uTxtOrderStartDate.Name = "uTxtOrderStartDate";
            this.uTxtOrderStartDate.NonAutoSizeHeight = 21;
            this.uTxtOrderStartDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtOrderStartDate.TabIndex = 68;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(188, 27);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel3.TabIndex = 67;
            this.ultraLabel3.Text = "To Date";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 26);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(62, 16);
            this.ultraLabel4.TabIndex = 66;
            this.ultraLabel4.Text = "From Date";
            // 
            // uChkOrderDate
            // 
            this.uChkOrderDate.Location = new System.Drawing.Point(4, 4);
            this.uChkOrderDate.Name = "uChkOrderDate";
            this.uChkOrderDate.Size = new System.Drawing.Size(120, 20);
            this.uChkOrderDate.TabIndex = 0;
            this.uChkOrderDate.Text = "Order Date";
            this.uChkOrderDate.CheckedChanged += new System.EventHandler(this.uChkOrderDate_CheckedChanged);
            // 
            // uTxtOrderNo
            // 
            this.uTxtOrderNo.Location = new System.Drawing.Point(101, 10);
            this.uTxtOrderNo.Name = "uTxtOrderNo";
            this.uTxtOrderNo.Size = new System.Drawing.Size(248, 23);
            this.uTxtOrderNo.TabIndex = 67;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 16);
            this.ultraLabel1.TabIndex = 66;
            this.ultraLabel1.Text = "Order Number";
            // 
            // DeliveryOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 254);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelLoader);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "DeliveryOrderForm";
            this.Text = "Delivery Order";
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelLoader, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelLoader.ClientArea.ResumeLayout(false);
            this.uPanelLoader.ClientArea.PerformLayout();
            this.uPanelLoader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoader)).EndInit();
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryEndDate)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkOrderDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtOrderNo)).EndInit();
            this.ResumeLayout(false);

            }

        #endregion
            private System.ComponentModel.BackgroundWorker bgWorker;
            private Infragistics.Win.Misc.UltraPanel uPanelBottom;
            private Infragistics.Win.Misc.UltraButton uBtnPreview;
            private Infragistics.Win.Misc.UltraButton uBtnClose;
            private Infragistics.Win.Misc.UltraPanel uPanelLoader;
            private Infragistics.Win.Misc.UltraLabel lblLoaderMsg;
            private Infragistics.Win.Misc.UltraPanel uPanelBody;
            private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtDeliveryEndDate;
            private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtDeliveryStartDate;
            private Infragistics.Win.Misc.UltraLabel ultraLabel2;
            private Infragistics.Win.Misc.UltraLabel ulblName;
            private System.Windows.Forms.PictureBox pictureBoxLoader;
            private Infragistics.Win.Misc.UltraLabel ultraLabel1;
            private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtOrderNo;
            private Infragistics.Win.Misc.UltraPanel ultraPanel1;
            private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkOrderDate;
            private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtOrderEndDate;
            private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtOrderStartDate;
            private Infragistics.Win.Misc.UltraLabel ultraLabel3;
            private Infragistics.Win.Misc.UltraLabel ultraLabel4;
            private Infragistics.Win.Misc.UltraPanel ultraPanel2;
            private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        }
}
