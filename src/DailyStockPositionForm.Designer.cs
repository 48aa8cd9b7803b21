using Infragistics.Win.Misc;

namespace brivaVik
{
    partial class DailyStockPositionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraPanel uPanelBottom;
        private UltraButton uBtnPreview;
        private UltraButton uBtnClose;
        private UltraPanel uPanelBody;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uTxtDate;
        private Infragistics.Win.Misc.UltraLabel ulblName;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnPreview = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uTxtDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ulblName = new Infragistics.Win.Misc.UltraLabel();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).BeginInit();
            this.SuspendLayout();
            // 
            // uPanelBottom
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnPreview);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(347, 30);
            this.uPanelBottom.TabIndex = 66;
            // 
            // uBtnPreview
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Preview;
            this.uBtnPreview.Appearance = appearance1;
            this.uBtnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnPreview.Name = "uBtnPreview";
            this.uBtnPreview.Size = new System.Drawing.Size(79, 30);
            this.uBtnPreview.TabIndex = 16;
            this.uBtnPreview.Text = "Preview";
            this.uBtnPreview.Click += new System.EventHandler(this.uBtnPreview_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uPanelBody
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.ulblName);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtDate);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(347, 45);
            this.uPanelBody.TabIndex = 68;
            // 
            // ulblName
            // 
            this.ulblName.AutoSize = true;
            this.ulblName.Location = new System.Drawing.Point(8, 12);
            this.ulblName.Name = "ulblName";
            this.ulblName.Size = new System.Drawing.Size(62, 16);
            this.ulblName.TabIndex = 0;
            this.ulblName.Text = "Date";
            // 
            // uTxtDate
            // 
            this.uTxtDate.DateButtons.Add(dateButton1);
            this.uTxtDate.Format = "dd/MM/yyyy";
            this.uTxtDate.Location = new System.Drawing.Point(74, 10);
            this.uTxtDate.Name = "uTxtDate";
            this.uTxtDate.NonAutoSizeHeight = 21;
            this.uTxtDate.Size = new System.Drawing.Size(97, 21);
            this.uTxtDate.TabIndex = 1;
            // 
            // DailyStockPositionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 105);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Name = "DailyStockPositionForm";
            this.Text = "Daily Stock Position";
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
