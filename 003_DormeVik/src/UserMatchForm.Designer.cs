namespace DormeVik
{
    partial class UserMatchForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMatchForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.ugTodo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTodo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 428);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(647, 40);
            this.panel1.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(510, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(132, 31);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ugTodo
            // 
            this.ugTodo.AllowDrop = true;
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.ugTodo.DisplayLayout.CaptionAppearance = appearance1;
            this.ugTodo.DisplayLayout.GroupByBox.Hidden = true;
            this.ugTodo.DisplayLayout.GroupByBox.Prompt = "Drag a column here for grouping. Drag back to undo grouping.";
            this.ugTodo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTodo.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTodo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugTodo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugTodo.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugTodo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ugTodo.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTodo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ugTodo.DisplayLayout.Override.CellPadding = 0;
            this.ugTodo.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.ugTodo.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.LabelText;
            this.ugTodo.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
            this.ugTodo.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ugTodo.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.ugTodo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTodo.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;
            this.ugTodo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugTodo.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugTodo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugTodo.DisplayLayout.Override.SpecialRowSeparatorHeight = 6;
            this.ugTodo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugTodo.DisplayLayout.Override.TemplateAddRowPrompt = "Enter New Working Trial Balance Entry Here";
            this.ugTodo.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ugTodo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTodo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTodo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugTodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugTodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ugTodo.Location = new System.Drawing.Point(0, 0);
            this.ugTodo.Name = "ugTodo";
            this.ugTodo.Size = new System.Drawing.Size(647, 428);
            this.ugTodo.TabIndex = 16;
            this.ugTodo.Text = "User Match";
            this.ugTodo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTodo_InitializeLayout);
            this.ugTodo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugTodo_InitializeRow);
            this.ugTodo.AfterEnterEditMode += new System.EventHandler(this.ugTodo_AfterEnterEditMode);
            this.ugTodo.AfterRowActivate += new System.EventHandler(this.ugTodo_AfterRowActivate);
            this.ugTodo.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ugTodo_AfterRowUpdate);
            this.ugTodo.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.ugTodo_BeforeRowUpdate);
            this.ugTodo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTodo_ClickCellButton);
            this.ugTodo.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugTodo_BeforeEnterEditMode);
            this.ugTodo.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ugTodo_BeforeExitEditMode);
            this.ugTodo.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugTodo_BeforeRowsDeleted);
            this.ugTodo.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugTodo_DoubleClickRow);
            this.ugTodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugTodo_KeyDown);
            // 
            // UserMatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 468);
            this.ControlBox = false;
            this.Controls.Add(this.ugTodo);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserMatchForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.UserMatchForm_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugTodo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTodo;
        private System.Windows.Forms.Button btnOK;
    }
}
