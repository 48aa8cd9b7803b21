namespace brivaVik
{
 partial class CollectionUpdateForm : BaseForm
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
   Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
   Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
   Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
   Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
   Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
   Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
   Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
   Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
   Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
   Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
   this.panelBody = new Infragistics.Win.Misc.UltraPanel();
   this.ulblRole = new Infragistics.Win.Misc.UltraLabel();
   this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
   this.chkIsWB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
   this.uTxtRowEnd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.uTxtFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
   this.uTxtRowStart = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
   this.uPanelBottom = new Infragistics.Win.Misc.UltraPanel();
   this.uBtnSave = new Infragistics.Win.Misc.UltraButton();
   this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
   this.uStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
   this.bgWorker = new System.ComponentModel.BackgroundWorker();
   this.panelBody.ClientArea.SuspendLayout();
   this.panelBody.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.chkIsWB)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtRowEnd)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtFile)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtRowStart)).BeginInit();
   this.uPanelBottom.ClientArea.SuspendLayout();
   this.uPanelBottom.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).BeginInit();
   this.SuspendLayout();
   // 
   // panelBody.ClientArea
   // 
   this.panelBody.ClientArea.Controls.Add(this.ulblRole);
   this.panelBody.ClientArea.Controls.Add(this.ultraLabel3);
   this.panelBody.ClientArea.Controls.Add(this.chkIsWB);
   this.panelBody.ClientArea.Controls.Add(this.uTxtRowEnd);
   this.panelBody.ClientArea.Controls.Add(this.uTxtFile);
   this.panelBody.ClientArea.Controls.Add(this.ultraLabel6);
   this.panelBody.ClientArea.Controls.Add(this.uTxtRowStart);
   this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
   this.panelBody.Location = new System.Drawing.Point(4, 26);
   this.panelBody.Name = "panelBody";
   this.panelBody.Size = new System.Drawing.Size(492, 96);
   this.panelBody.TabIndex = 66;
   // 
   // ulblRole
   // 
   this.ulblRole.AutoSize = true;
   this.ulblRole.Location = new System.Drawing.Point(8, 9);
   this.ulblRole.Name = "ulblRole";
   this.ulblRole.Size = new System.Drawing.Size(177, 16);
   this.ulblRole.TabIndex = 53;
   this.ulblRole.Text = "Choose collection register sheet";
   // 
   // ultraLabel3
   // 
   appearance6.BorderColor = System.Drawing.Color.Transparent;
   this.ultraLabel3.Appearance = appearance6;
   this.ultraLabel3.AutoSize = true;
   this.ultraLabel3.Location = new System.Drawing.Point(192, 63);
   this.ultraLabel3.Name = "ultraLabel3";
   this.ultraLabel3.Size = new System.Drawing.Size(20, 16);
   this.ultraLabel3.TabIndex = 57;
   this.ultraLabel3.Text = "TO";
   // 
   // chkIsWB
   // 
   appearance1.FontData.Name = "Tahoma";
   appearance1.FontData.SizeInPoints = 9F;
   this.chkIsWB.Appearance = appearance1;
   this.chkIsWB.AutoSize = true;
   this.chkIsWB.Location = new System.Drawing.Point(340, 62);
   this.chkIsWB.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
   this.chkIsWB.Name = "chkIsWB";
   this.chkIsWB.Size = new System.Drawing.Size(143, 19);
   this.chkIsWB.TabIndex = 10;
   this.chkIsWB.Text = "Is West Bengal Data ?";
   // 
   // uTxtRowEnd
   // 
   appearance7.Image = brivaVik.Properties.Resources.open_folder;
   appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
   appearance7.TextHAlignAsString = "Center";
   editorButton1.Appearance = appearance7;
   editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
   editorButton1.Width = 32;
   this.uTxtRowEnd.ButtonsRight.Add(spinEditorButton1);
   this.uTxtRowEnd.Location = new System.Drawing.Point(219, 59);
   this.uTxtRowEnd.Name = "uTxtRowEnd";
   this.uTxtRowEnd.Size = new System.Drawing.Size(101, 23);
   this.uTxtRowEnd.TabIndex = 56;
   // 
   // uTxtFile
   // 
   this.uTxtFile.ButtonsRight.Add(editorButton1);
   this.uTxtFile.Location = new System.Drawing.Point(9, 30);
   this.uTxtFile.Name = "uTxtFile";
   this.uTxtFile.Size = new System.Drawing.Size(474, 23);
   this.uTxtFile.TabIndex = 52;
   this.uTxtFile.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uTxtFile_EditorButtonClick);
   // 
   // ultraLabel6
   // 
   appearance2.BorderColor = System.Drawing.Color.Transparent;
   this.ultraLabel6.Appearance = appearance2;
   this.ultraLabel6.AutoSize = true;
   this.ultraLabel6.Location = new System.Drawing.Point(8, 63);
   this.ultraLabel6.Name = "ultraLabel6";
   this.ultraLabel6.Size = new System.Drawing.Size(75, 16);
   this.ultraLabel6.TabIndex = 55;
   this.ultraLabel6.Text = "Row Number";
   // 
   // uTxtRowStart
   // 
   this.uTxtRowStart.ButtonsRight.Add(spinEditorButton2);
   this.uTxtRowStart.Location = new System.Drawing.Point(86, 59);
   this.uTxtRowStart.Name = "uTxtRowStart";
   this.uTxtRowStart.Size = new System.Drawing.Size(101, 23);
   this.uTxtRowStart.TabIndex = 54;
   // 
   // uPanelBottom.ClientArea
   // 
   this.uPanelBottom.ClientArea.Controls.Add(this.uBtnSave);
   this.uPanelBottom.ClientArea.Controls.Add(this.uBtnClose);
   this.uPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
   this.uPanelBottom.Location = new System.Drawing.Point(4, 122);
   this.uPanelBottom.Name = "uPanelBottom";
   this.uPanelBottom.Size = new System.Drawing.Size(492, 30);
   this.uPanelBottom.TabIndex = 65;
   // 
   // uBtnSave
   // 
   appearance4.Image = brivaVik.Properties.Resources.Save;
   this.uBtnSave.Appearance = appearance4;
   this.uBtnSave.Dock = System.Windows.Forms.DockStyle.Right;
   this.uBtnSave.Location = new System.Drawing.Point(342, 0);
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
   this.uBtnClose.Location = new System.Drawing.Point(417, 0);
   this.uBtnClose.Name = "uBtnClose";
   this.uBtnClose.Size = new System.Drawing.Size(75, 30);
   this.uBtnClose.TabIndex = 17;
   this.uBtnClose.Text = "Close";
   // 
   // uStatusBar
   // 
   this.uStatusBar.Location = new System.Drawing.Point(0, 152);
   this.uStatusBar.Name = "uStatusBar";
   ultraStatusPanel1.Key = "ProgressBarLoader";
   ultraStatusPanel1.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Marquee;
   ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjusted;
   ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
   appearance5.FontData.BoldAsString = "True";
   ultraStatusPanel2.Appearance = appearance5;
   ultraStatusPanel2.Key = "LoaderMessage";
   ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjusted;
   ultraStatusPanel2.Text = "Please wait, while processing ...";
   this.uStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
   this.uStatusBar.Size = new System.Drawing.Size(500, 23);
   this.uStatusBar.SizeGripVisible = Infragistics.Win.DefaultableBoolean.False;
   this.uStatusBar.TabIndex = 67;
   // 
   // bgWorker
   // 
   this.bgWorker.WorkerReportsProgress = true;
   this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
   this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
   this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
   // 
   // CollectionUpdateForm
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.ClientSize = new System.Drawing.Size(500, 175);
   this.Controls.Add(this.panelBody);
   this.Controls.Add(this.uPanelBottom);
   this.Controls.Add(this.uStatusBar);
   this.Name = "CollectionUpdateForm";
   this.Text = "Collection Update";
   this.Controls.SetChildIndex(this.uStatusBar, 0);
   this.Controls.SetChildIndex(this.uPanelBottom, 0);
   this.Controls.SetChildIndex(this.panelBody, 0);
   this.panelBody.ClientArea.ResumeLayout(false);
   this.panelBody.ClientArea.PerformLayout();
   this.panelBody.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.chkIsWB)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtRowEnd)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtFile)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.uTxtRowStart)).EndInit();
   this.uPanelBottom.ClientArea.ResumeLayout(false);
   this.uPanelBottom.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).EndInit();
   this.ResumeLayout(false);

  }

  #endregion

  private Infragistics.Win.Misc.UltraPanel panelBody;
  private Infragistics.Win.Misc.UltraLabel ulblRole;
  private Infragistics.Win.Misc.UltraLabel ultraLabel3;
  private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsWB;
  private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRowEnd;
  private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtFile;
  private Infragistics.Win.Misc.UltraLabel ultraLabel6;
  private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtRowStart;
  private Infragistics.Win.Misc.UltraPanel uPanelBottom;
  private Infragistics.Win.Misc.UltraButton uBtnSave;
  private Infragistics.Win.Misc.UltraButton uBtnClose;
  private Infragistics.Win.UltraWinStatusBar.UltraStatusBar uStatusBar;
  private System.ComponentModel.BackgroundWorker bgWorker;
 }
}
