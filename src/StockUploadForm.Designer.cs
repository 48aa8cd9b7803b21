namespace brivaVik
{
    partial class StockUploadForm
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.panelBody = new Infragistics.Win.Misc.UltraPanel();
            this.ulblFile = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.panelBody.ClientArea.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtFile)).BeginInit();
            this.uPanelBottom.ClientArea.SuspendLayout();
            this.uPanelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBody.ClientArea
            // 
            this.panelBody.ClientArea.Controls.Add(this.ulblFile);
            this.panelBody.ClientArea.Controls.Add(this.uTxtFile);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(492, 66);
            this.panelBody.TabIndex = 66;
            // 
            // ulblFile
            // 
            this.ulblFile.AutoSize = true;
            this.ulblFile.Location = new System.Drawing.Point(8, 9);
            this.ulblFile.Name = "ulblFile";
            this.ulblFile.Size = new System.Drawing.Size(177, 16);
            this.ulblFile.TabIndex = 53;
            this.ulblFile.Text = "Choose stock sheet";
            // 
            // uTxtFile
            // 
            appearance1.Image = brivaVik.Properties.Resources.open_folder;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            editorButton1.Appearance = appearance1;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            editorButton1.Width = 32;
            this.uTxtFile.ButtonsRight.Add(editorButton1);
            this.uTxtFile.Location = new System.Drawing.Point(9, 30);
            this.uTxtFile.Name = "uTxtFile";
            this.uTxtFile.Size = new System.Drawing.Size(474, 23);
            this.uTxtFile.TabIndex = 52;
            this.uTxtFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uTxtFile_EditorButtonClick);
            // 
            // uPanelBottom.ClientArea
            // 
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
            this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelBottom.Name = "uPanelBottom";
            this.uPanelBottom.Size = new System.Drawing.Size(492, 30);
            this.uPanelBottom.TabIndex = 65;
            // 
            // uBtnSave
            // 
            appearance2.Image = brivaVik.Properties.Resources.Save;
            this.uBtnSave.Appearance = appearance2;
            this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnSave.Name = "uBtnSave";
            this.uBtnSave.Size = new System.Drawing.Size(75, 30);
            this.uBtnSave.TabIndex = 16;
            this.uBtnSave.Text = "Save";
            this.uBtnSave.Click += new System.EventHandler(this.uBtnSave_Click);
            // 
            // uBtnClose
            // 
            appearance3.Image = brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance3;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 17;
            this.uBtnClose.Text = "Close";
            // 
            // uStatusBar
            // 
            this.uStatusBar.Name = "uStatusBar";
            ultraStatusPanel1.Key = "ProgressBarLoader";
            ultraStatusPanel1.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Marquee;
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjusted;
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
            appearance4.FontData.BoldAsString = "True";
            ultraStatusPanel2.Appearance = appearance4;
            ultraStatusPanel2.Key = "LoaderMessage";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjusted;
            this.uStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.uStatusBar.Size = new System.Drawing.Size(500, 23);
            this.uStatusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
            this.uStatusBar.TabIndex = 67;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // StockUploadForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 145);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.uPanelBottom);
            this.Controls.Add(this.uStatusBar);
            this.Name = "StockUploadForm";
            this.Text = "Manage Stock";
            this.Controls.SetChildIndex(this.uStatusBar, 0);
            this.Controls.SetChildIndex(this.uPanelBottom, 0);
            this.Controls.SetChildIndex(this.panelBody, 0);
            this.panelBody.ClientArea.ResumeLayout(false);
            this.panelBody.ClientArea.PerformLayout();
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtFile)).EndInit();
            this.uPanelBottom.ClientArea.ResumeLayout(false);
            this.uPanelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel panelBody;
        private Infragistics.Win.Misc.UltraLabel ulblFile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtFile;
        private Infragistics.Win.Misc.UltraPanel uPanelBottom;
        private Infragistics.Win.Misc.UltraButton uBtnSave;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar uStatusBar;
        private System.ComponentModel.BackgroundWorker bgWorker;
    }
}
