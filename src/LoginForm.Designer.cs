namespace brivaVik
{
    partial class LoginForm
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
            this.uTxtUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uTxtPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uPanelRightBottom = new Infragistics.Win.Misc.UltraPanel();
            this.uBtnLogin = new Infragistics.Win.Misc.UltraButton();
            this.uBtnClose = new Infragistics.Win.Misc.UltraButton();
            this.uPanelBody.ClientArea.SuspendLayout();
            this.uPanelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).BeginInit();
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
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtUserName);
            this.uPanelBody.ClientArea.Controls.Add(this.ultraLabel2);
            this.uPanelBody.ClientArea.Controls.Add(this.uTxtPassword);
            this.uPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPanelBody.Location = new System.Drawing.Point(4, 26);
            this.uPanelBody.Name = "uPanelBody";
            this.uPanelBody.Size = new System.Drawing.Size(312, 70);
            this.uPanelBody.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 16);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "User Name";
            // 
            // uTxtUserName
            // 
            this.uTxtUserName.Location = new System.Drawing.Point(90, 8);
            this.uTxtUserName.Name = "uTxtUserName";
            this.uTxtUserName.Size = new System.Drawing.Size(210, 23);
            this.uTxtUserName.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(7, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(60, 16);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Password";
            // 
            // uTxtPassword
            // 
            this.uTxtPassword.Location = new System.Drawing.Point(90, 37);
            this.uTxtPassword.Name = "uTxtPassword";
            this.uTxtPassword.PasswordChar = '*';
            this.uTxtPassword.Size = new System.Drawing.Size(210, 23);
            this.uTxtPassword.TabIndex = 4;
            // 
            // uPanelRightBottom
            // 
            // 
            // uPanelRightBottom.ClientArea
            // 
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnLogin);
            this.uPanelRightBottom.ClientArea.Controls.Add(this.uBtnClose);
            this.uPanelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uPanelRightBottom.Location = new System.Drawing.Point(4, 96);
            this.uPanelRightBottom.Name = "uPanelRightBottom";
            this.uPanelRightBottom.Size = new System.Drawing.Size(312, 30);
            this.uPanelRightBottom.TabIndex = 5;
            // 
            // uBtnLogin
            // 
            appearance1.Image = global::brivaVik.Properties.Resources.tick_circle;
            this.uBtnLogin.Appearance = appearance1;
            this.uBtnLogin.Dock = System.Windows.Forms.DockStyle.Left;
            this.uBtnLogin.Location = new System.Drawing.Point(0, 0);
            this.uBtnLogin.Name = "uBtnLogin";
            this.uBtnLogin.Size = new System.Drawing.Size(100, 30);
            this.uBtnLogin.TabIndex = 6;
            this.uBtnLogin.Text = "Login";
            this.uBtnLogin.Click += new System.EventHandler(this.uBtnLogin_Click);
            // 
            // uBtnClose
            // 
            appearance2.Image = global::brivaVik.Properties.Resources.close;
            this.uBtnClose.Appearance = appearance2;
            this.uBtnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.uBtnClose.Location = new System.Drawing.Point(237, 0);
            this.uBtnClose.Name = "uBtnClose";
            this.uBtnClose.Size = new System.Drawing.Size(75, 30);
            this.uBtnClose.TabIndex = 7;
            this.uBtnClose.Text = "Cancel";
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.uPanelBody);
            this.Controls.Add(this.uPanelRightBottom);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign In";
            this.AcceptButton = this.uBtnLogin;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LoginForm_FormClosed);
            this.Controls.SetChildIndex(this.uPanelRightBottom, 0);
            this.Controls.SetChildIndex(this.uPanelBody, 0);
            this.uPanelBody.ClientArea.ResumeLayout(false);
            this.uPanelBody.ClientArea.PerformLayout();
            this.uPanelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTxtUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTxtPassword)).EndInit();
            this.uPanelRightBottom.ClientArea.ResumeLayout(false);
            this.uPanelRightBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel uPanelBody;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtUserName;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uTxtPassword;
        private Infragistics.Win.Misc.UltraPanel uPanelRightBottom;
        private Infragistics.Win.Misc.UltraButton uBtnLogin;
        private Infragistics.Win.Misc.UltraButton uBtnClose;
    }
}
