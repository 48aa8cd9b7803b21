namespace brivaVik
{
    partial class OrderSchedulingDeclineForm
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.uOptStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtComment = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnOk = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uOptStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtComment)).BeginInit();
            this.uPanelRightBottom.ClientArea.SuspendLayout();
            this.uPanelRightBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanelBody
            // 
            // 
            // uPanelBody.ClientArea
            // 
            this.uPanelBody.ClientArea.Controls.Add(this.uOptStatus);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtComment);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(352, 90);
            this.uPanelBody.TabIndex = 0;
            // 
            // uOptStatus
            // 
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 9;
            valueListItem1.DisplayText = "Decline (back to the order)";
            valueListItem2.DataValue = 14;
            valueListItem2.DisplayText = "Cancel";
            this.uOptStatus.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uOptStatus.CheckedIndex = 0;
            this.uOptStatus.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uOptStatus.ItemSpacingHorizontal = 10;
            this.uOptStatus.Location = new System.Drawing.Point(7, 10);
            this.uOptStatus.Name = "uOptStatus";
            this.uOptStatus.Size = new System.Drawing.Size(330, 17);
            this.uOptStatus.TabIndex = 1;
            this.uOptStatus.Text = "Decline (back to the order)";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 40);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Comment";
            // 
            // uTxtComment
            // 
            this.uTxtComment.Location = new System.Drawing.Point(7, 58);
            this.uTxtComment.Name = "uTxtComment";
            this.uTxtComment.Size = new System.Drawing.Size(336, 23);
            this.uTxtComment.TabIndex = 3;
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnOk);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 116);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(352, 30);
            this.uPanelRightBottom.TabIndex = 4;
            // 
            // uBtnOk
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Cancel;
            this.uBtnOk.Appearance = appearance1;
            this.uBtnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnOk.Location = new System.Drawing.Point(0, 0);
            this.uBtnOk.Name = "uBtnOk";
            this.uBtnOk.Size = new System.Drawing.Size(100, 30);
            this.uBtnOk.TabIndex = 5;
            this.uBtnOk.Text = "Decline";
            this.uBtnOk.Click += new System.EventHandler(this.uBtnOk_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(277, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 6;
            this.uBtnClose.Text = "Close";
            // 
            // OrderSchedulingDeclineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "OrderSchedulingDeclineForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Decline";
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uOptStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtComment)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uOptStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtComment;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnOk;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
