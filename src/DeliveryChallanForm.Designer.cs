namespace brivaVik
{
    partial class DeliveryChallanForm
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.uPanelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtDeliveryChallanFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnOk = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryChallanFile)).BeginInit();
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
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtDeliveryChallanFile);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(434, 60);
            this.uPanelBody.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(130, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Delivery Challan File";
            // 
            // uTxtDeliveryChallanFile
            // 
            appearance9.Image = global::brivaVik.Properties.Resources.open_folder;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            editorButton1.Appearance = appearance9;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            editorButton1.Width = 32;
            this.uTxtDeliveryChallanFile.ButtonsRight.Add(editorButton1);
            this.uTxtDeliveryChallanFile.ReadOnly = true;
            this.uTxtDeliveryChallanFile.Location = new System.Drawing.Point(7, 30);
            this.uTxtDeliveryChallanFile.Name = "uTxtDeliveryChallanFile";
            this.uTxtDeliveryChallanFile.Size = new System.Drawing.Size(420, 23);
            this.uTxtDeliveryChallanFile.TabIndex = 2;
            this.uTxtDeliveryChallanFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uTxtDeliveryChallanFile_EditorButtonClick);
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnOk);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 86);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(434, 30);
            this.uPanelRightBottom.TabIndex = 3;
            // 
            // uBtnOk
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.Save;
            this.uBtnOk.Appearance = appearance1;
            this.uBtnOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnOk.Location = new System.Drawing.Point(0, 0);
            this.uBtnOk.Name = "uBtnOk";
            this.uBtnOk.Size = new System.Drawing.Size(100, 30);
            this.uBtnOk.TabIndex = 4;
            this.uBtnOk.Text = "Upload";
            this.uBtnOk.Click += new System.EventHandler(this.uBtnOk_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(359, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 5;
            this.uBtnClose.Text = "Close";
            // 
            // DeliveryChallanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 120);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "DeliveryChallanForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delivery Challan";
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtDeliveryChallanFile)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtDeliveryChallanFile;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnOk;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
