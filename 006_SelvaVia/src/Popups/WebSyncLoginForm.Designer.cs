namespace SelvaVia.Popups
{
    partial class WebSyncLoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.cancelButton = new System.Windows.Forms.Button();
            this.emailInput = new System.Windows.Forms.TextBox();
            this.passwordInput = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.loginButton = new System.Windows.Forms.Button();
            this.lblEmail = new System.Windows.Forms.Label();
            this.ugUsers = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugLogin = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.ugUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(97, 65);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(112, 23);
            this.cancelButton.TabIndex = 51;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // emailInput
            // 
            this.emailInput.Location = new System.Drawing.Point(97, 13);
            this.emailInput.Name = "emailInput";
            this.emailInput.Size = new System.Drawing.Size(240, 20);
            this.emailInput.TabIndex = 44;
            // 
            // passwordInput
            // 
            this.passwordInput.Location = new System.Drawing.Point(97, 39);
            this.passwordInput.Name = "passwordInput";
            this.passwordInput.PasswordChar = '•';
            this.passwordInput.Size = new System.Drawing.Size(240, 20);
            this.passwordInput.TabIndex = 45;
            this.passwordInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.passwordInput_KeyPress);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(11, 42);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 47;
            this.lblPassword.Text = "Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPassword.DoubleClick += new System.EventHandler(this.lblPassword_DoubleClick);
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(225, 65);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(112, 23);
            this.loginButton.TabIndex = 46;
            this.loginButton.Text = "Login";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(11, 16);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 48;
            this.lblEmail.Text = "Email";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEmail.DoubleClick += new System.EventHandler(this.lblEmail_DoubleClick);
            // 
            // ugUsers
            // 
            this.ugUsers.DisplayLayout.EmptyRowSettings.Style = Infragistics.Win.UltraWinGrid.EmptyRowStyle.AlignWithDataRows;
            this.ugUsers.DisplayLayout.GroupByBox.Hidden = true;
            this.ugUsers.DisplayLayout.GroupByBox.Prompt = "Drag a column here for grouping. Drag back to undo grouping.";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugUsers.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.ugUsers.DisplayLayout.MaxColScrollRegions = 1;
            this.ugUsers.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 20F;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ugUsers.DisplayLayout.NoDataSourceMessageAppearance = appearance2;
            this.ugUsers.DisplayLayout.NoDataSourceMessageEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.ugUsers.DisplayLayout.NoDataSourceMessageText = "No Data";
            this.ugUsers.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugUsers.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugUsers.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugUsers.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ugUsers.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugUsers.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ugUsers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugUsers.DisplayLayout.Override.CellPadding = 0;
            this.ugUsers.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugUsers.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugUsers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugUsers.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugUsers.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugUsers.DisplayLayout.Override.SpecialRowSeparatorHeight = 6;
            this.ugUsers.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugUsers.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ugUsers.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugUsers.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ugUsers.Location = new System.Drawing.Point(0, 0);
            this.ugUsers.Name = "ugUsers";
            this.ugUsers.Size = new System.Drawing.Size(345, 139);
            this.ugUsers.TabIndex = 35;
            this.ugUsers.Text = "Practices";
            this.ugUsers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugUsers_InitializeLayout);
            this.ugUsers.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugUsers_AfterSelectChange);
            this.ugUsers.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugUsers_DoubleClickCell);
            // 
            // ugLogin
            // 
            appearance3.Image = global::SelvaVia.Properties.Resources.Jalravia_32;
            this.ugLogin.DisplayLayout.CaptionAppearance = appearance3;
            this.ugLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugLogin.Location = new System.Drawing.Point(0, 0);
            this.ugLogin.Name = "ugLogin";
            this.ugLogin.Size = new System.Drawing.Size(345, 55);
            this.ugLogin.TabIndex = 52;
            this.ugLogin.Text = "Company Setup";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 55);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cancelButton);
            this.splitContainer1.Panel1.Controls.Add(this.emailInput);
            this.splitContainer1.Panel1.Controls.Add(this.lblEmail);
            this.splitContainer1.Panel1.Controls.Add(this.passwordInput);
            this.splitContainer1.Panel1.Controls.Add(this.loginButton);
            this.splitContainer1.Panel1.Controls.Add(this.lblPassword);
            this.splitContainer1.Panel1MinSize = 96;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ugUsers);
            this.splitContainer1.Size = new System.Drawing.Size(345, 239);
            this.splitContainer1.SplitterDistance = 96;
            this.splitContainer1.TabIndex = 54;
            // 
            // WebSyncLoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(345, 294);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ugLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "WebSyncLoginForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.WebSyncLoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugLogin)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.TextBox emailInput;
        public System.Windows.Forms.TextBox passwordInput;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Label lblEmail;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugUsers;
        private System.Windows.Forms.Button cancelButton;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugLogin;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
