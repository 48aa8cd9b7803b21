namespace brivaVik
{
    partial class OrderBookingExpectedDeliveryDateForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtExpectedDeliveryDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnOk = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpectedDeliveryDate)).BeginInit();
            this.uPanelRightBottom.ClientArea.SuspendLayout();
            this.uPanelRightBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel1);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtExpectedDeliveryDate);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(292, 40);
            this.uPanelBody.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(140, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Expected Delivery Date";
            // 
            // uTxtExpectedDeliveryDate
            // 
            this.uTxtExpectedDeliveryDate.DateButtons.Add(dateButton1);
            this.uTxtExpectedDeliveryDate.Format = "dd/MM/yyyy";
            this.uTxtExpectedDeliveryDate.Location = new System.Drawing.Point(170, 8);
            this.uTxtExpectedDeliveryDate.Name = "uTxtExpectedDeliveryDate";
            this.uTxtExpectedDeliveryDate.Size = new System.Drawing.Size(110, 21);
            this.uTxtExpectedDeliveryDate.TabIndex = 2;
            this.uTxtExpectedDeliveryDate.NonAutoSizeHeight = 21;
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnOk);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 66);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(292, 30);
            this.uPanelRightBottom.TabIndex = 3;
            // 
            // uBtnOk
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Approve;
            this.uBtnOk.Appearance = appearance1;
            this.uBtnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnOk.Location = new System.Drawing.Point(0, 0);
            this.uBtnOk.Name = "uBtnOk";
            this.uBtnOk.Size = new System.Drawing.Size(100, 30);
            this.uBtnOk.TabIndex = 4;
            this.uBtnOk.Text = "OK";
            this.uBtnOk.Click += new System.EventHandler(this.uBtnOk_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(217, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 5;
            this.uBtnClose.Text = "Close";
            // 
            // OrderBookingExpectedDeliveryDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderBookingExpectedDeliveryDateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Expected Delivery Date";
            this.Load += new System.EventHandler(this.OrderBookingExpectedDeliveryDateForm_Load);
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtExpectedDeliveryDate)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtExpectedDeliveryDate;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        protected Infragistics.Win.Misc.UltraButton uBtnOk;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
