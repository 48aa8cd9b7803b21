namespace brivaVik
{
    partial class CustomerEditorForm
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
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtCustomer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uChkCanHoldOrder = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtLastOnHoldReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHoldOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLastOnHoldReason)).BeginInit();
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
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtCustomer);
            this.uPanelBody.ClientArea.Controls.Add(this.uChkCanHoldOrder);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtLastOnHoldReason);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(412, 90);
            this.uPanelBody.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(57, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Customer";
            // 
            // uTxtCustomer
            // 
            this.uTxtCustomer.ReadOnly = true;
            this.uTxtCustomer.Location = new System.Drawing.Point(110, 8);
            this.uTxtCustomer.Name = "uTxtCustomer";
            this.uTxtCustomer.Size = new System.Drawing.Size(290, 23);
            this.uTxtCustomer.TabIndex = 2;
            // 
            // uChkCanHoldOrder
            // 
            this.uChkCanHoldOrder.Location = new System.Drawing.Point(110, 38);
            this.uChkCanHoldOrder.Name = "uChkCanHoldOrder";
            this.uChkCanHoldOrder.Size = new System.Drawing.Size(290, 20);
            this.uChkCanHoldOrder.TabIndex = 3;
            this.uChkCanHoldOrder.Text = "Hold the orders of this customer";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 66);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(90, 16);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "On Hold Reason";
            // 
            // uTxtLastOnHoldReason
            // 
            this.uTxtLastOnHoldReason.Location = new System.Drawing.Point(110, 62);
            this.uTxtLastOnHoldReason.Name = "uTxtLastOnHoldReason";
            this.uTxtLastOnHoldReason.Size = new System.Drawing.Size(290, 23);
            this.uTxtLastOnHoldReason.TabIndex = 5;
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 116);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(412, 30);
            this.uPanelRightBottom.TabIndex = 6;
            // 
            // uBtnSave
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance1;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnSave.Location = new System.Drawing.Point(0, 0);
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(100, 30);
            this.uBtnSave.TabIndex = 7;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(337, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 8;
            this.uBtnClose.Text = "Close";
            // 
            // CustomerEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 150);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "CustomerEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Customer";
            this.Load += new System.EventHandler(this.CustomerEditorForm_Load);
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uChkCanHoldOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtLastOnHoldReason)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtCustomer;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uChkCanHoldOrder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtLastOnHoldReason;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
