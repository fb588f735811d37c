/*
 * Shows a prompt with a response box. The constructor stores the title, prompt, default text and
 * flags, Load copies them onto the controls, and the OK and Cancel handlers hide the form, leaving
 * the caller to read canceled and the public controls. cmbNoteType_SelectedIndexChanged picks one
 * of three layouts from the note type combo: a risk layout with an extra risk type list, a wide
 * MLP layout that shows the detail panel, or the plain prompt. An optional length limit drives a
 * counter label and disables OK while the text is too long.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DormeVik.Extensions;

namespace SelvaVia
{
	public class InputBox : Form
	{
		/// <summary>
		/// Stays true unless OK is clicked, either directly or by Enter in password mode, so
		/// Cancel, Escape through CancelButton, or closing the window all read as canceled.
		/// </summary>
		public bool canceled = true;
		private string title = String.Empty;
		private string prompt = String.Empty;
		private string defaultValue = String.Empty;

		private bool password;
		private bool resetPassword;
		private bool systemPassword;
		/// <summary>
		/// Zero or less means no limit; a positive value caps MaxLength and turns on the character
		/// counter.
		/// </summary>
		private int lengthLimit;

		private System.ComponentModel.IContainer components = null;
		private Label lblPrompt;
		private Button cmdCancel;
		private Button cmdOk;
		public TextBox txtResponse;
		private Label Label100;
		private Label label4;
		private Label label19;
		private Label label3;
		private Label label6;
		private Label label15;
		private Label label24;
		private Label label2;
		private Label label5;
		private Label label26;
		private Label label25;
		private Label label1;
		public Panel mlpPanel;
		public ComboBox cmbRating;
		public TextBox txtAuditorsComments;
		public TextBox txtRecommendation;
		public TextBox txtResponseBy;
		public CheckBox chkClosed;
		public TextBox txtHeading;
		public TextBox txtPosition;
		public DateTimePicker dtTargetDate;
		public TextBox txtManagementComments;
		public TextBox txtObservationDetail;
		public TextBox txtContactNumber;
		public TextBox txtRiskImpact;
		private Label Label1001;
		public ComboBox typeCombo;
		public TextBox referenceInput;
		private Label label51;
		private Button reviewedButton;
		private Button preparedButton;
		private Button lockedButton;
		private Button notApplicableButton;
		private Button exceptionButton;
		private Button partnerReviewedButton;
		private Button selectFileButton;
		private Label label7;
		public ComboBox categoryCombo;
		public TextBox natureInput;
		private Label label241;
		private Label label242;
		public TextBox causeInput;
		public TextBox deficiencyInput;
		private Label label243;
		private Label lengthLabel;
		
		/// <summary>
		/// InitializeComponent runs first so the controls exist, but the stored values are only
		/// applied to them in InputBox_Load.
		/// </summary>
		public InputBox(string titleIn, string promptIn, bool passwordIn, bool systemPasswordIn, string defaultValueIn, bool resetPasswordIn = false, int lengthLimitIn = 0)
		{
			InitializeComponent();
			title = titleIn;
			prompt = promptIn;
			this.password = passwordIn;
			this.systemPassword = systemPasswordIn;
			this.defaultValue = defaultValueIn;
			this.resetPassword = resetPasswordIn;
			this.lengthLimit = lengthLimitIn;
		}

		/// <summary>
		/// canceled is cleared before Hide so anything that reads it after the form goes away sees
		/// the OK outcome.
		/// </summary>
		private void cmdOk_Click(object sender, EventArgs e)
		{
			canceled = false;
			Hide();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			Hide();
		}
		
		private void InputBox_Load(object sender, EventArgs e)
		{
			// InitializeComponent leaves Opacity at 0, so the form stays invisible until this line
			// raises it; WinForms clamps values above 1, so 50 means fully opaque.
			Opacity = 50;
			Text = title;
			lblPrompt.Text = prompt;
			// The box is tripled in height before Multiline is switched on, and the form grows by
			// twice the new height, though the layout call at the end of Load sets Height again in
			// every branch.
			txtResponse.Height = txtResponse.Height*3;

			Height += txtResponse.Height*2;
			txtResponse.Multiline = true;
			if (defaultValue != null)
			{
				// Setting Text raises txtResponse_TextChanged at once, so a default already longer
				// than lengthLimit disables OK before MaxLength is applied; MaxLength limits
				// typing, not text set in code.
				txtResponse.Text = defaultValue;
				txtResponse.SelectAll();
			}

            if (this.lengthLimit > 0)
            {
                this.txtResponse.MaxLength = this.lengthLimit;
                // Example: a limit of 10 and a 12-character default show "12 of 10 characters"
                // directly under the box, 4 pixels below its bottom edge.
                this.lengthLabel.Top = this.txtResponse.Top + this.txtResponse.Height + 4;
                this.lengthLabel.Text = this.txtResponse.Text.Length.ToString() + " of " + this.lengthLimit.ToString() + " characters";
                this.lengthLabel.Visible = true;
            }
            else
            {
                this.lengthLabel.Visible = false;
            }

            // Called directly with null arguments to apply the layout for the current note type;
            // with no selection (index -1) it takes the plain branch.
            cmbNoteType_SelectedIndexChanged(null, null);
		}

        /// <summary>
        /// Every branch sets Height, so this method decides the final window size; a "Risk" item at
        /// index 0 fails the SelectedIndex &gt; 0 test and falls to the plain branch, where the
        /// risk list is left as it was.
        /// </summary>
        private void cmbNoteType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.password == true)
            {
                this.ClientSize = new System.Drawing.Size(515, 64);
            }
            else
            {
                this.ClientSize = new System.Drawing.Size(515, 126);
            }
            
            txtResponse.Width = 490;
            lblPrompt.Width = 490;

            if (cmbNoteType.SelectedIndex > 0 && cmbNoteType.Text == "Risk")
            {
                this.Height = 220;
                txtResponse.Enabled = true;
                mlpPanel.Visible = false;
                cmbNoteType.Width = txtResponse.Width / 2;
                cmbNoteTo.Visible = false;
                cmbRiskType.Visible = true;
                cmbRiskType.Enabled = true;
                // Splits the 490-pixel row: the note type combo takes 245 and the risk list 243,
                // starting 5 pixels to its right.
                cmbRiskType.Width = (txtResponse.Width / 2) - 2;
                cmbRiskType.Height = this.txtResponse.Height;
                cmbRiskType.Left = this.cmbNoteType.Right + 5;
                cmbRiskType.Top = this.cmbNoteType.Top;
                cmbRiskType.Text = "Select Risk Type";
                cmbRiskType.DropDownStyle = ComboBoxStyle.DropDownList;
                this.Controls.Add(cmbRiskType);

                // Fills the risk list from the shared RiskTypeCollection, adding each item's
                // RiskType.
                foreach (var item in DormeVik.DXD.COLLECTIONS.RiskTypeCollection.Items)
                {
                    this.cmbRiskType.Items.Add(item.RiskType);
                }
            }
            else if (cmbNoteType.SelectedIndex > 0 && cmbNoteType.Text == "MLP")
            {
                // MLP widens the prompt and response to 935 so they line up with mlpPanel, and
                // disables txtResponse while the panel's fields are shown.
                this.ClientSize = new System.Drawing.Size(953, 126);
                txtResponse.Width = 935;
                lblPrompt.Width = 935;

                this.Height = 800;
                cmbNoteTo.Visible = false;
                mlpPanel.Visible = true;
                txtResponse.Enabled = false;
                cmbNoteType.Width = txtResponse.Width;
                cmbRiskType.Visible = false;
                
                // An empty heading is seeded from the response text; a heading the user already
                // typed is kept.
                if (this.txtHeading.Text.Length == 0)
                {
                    this.txtHeading.Text = this.txtResponse.Text;
                }
			}
			else
            {
                if (this.password == true)
                {
                    this.Height = 170;
                }
                else
                {
                    this.Height = 220;
                }
                
                cmbNoteType.Width = txtResponse.Width / 2;
                cmbNoteTo.Visible = true;
                txtResponse.Enabled = true;
                mlpPanel.Visible = false;
                
                if (cmbNoteType.Text != "Risk")
                {
                    cmbRiskType.Visible = false;
                }
            }
        }

		private void txtResponse_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter submits only in password mode; for other prompts this handler ignores it.
			if (e.KeyCode == Keys.Return)
			{
				if (password == true)
				{
					cmdOk_Click(null, null);
				}
			}
		}

		public ComboBox cmbNoteType = new ComboBox();

		public ComboBox cmbRiskType = new ComboBox();

		public ComboBox cmbNoteTo = new ComboBox();

		private void selectFileButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Every status button's border is reset to AliceBlue first, so highlights from an earlier
		/// reference disappear; an empty reference, or one with no matching review, leaves them all
		/// unhighlighted.
		/// </summary>
		private void GetElectronicReview()
		{
			preparedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			reviewedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			partnerReviewedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			exceptionButton.FlatAppearance.BorderColor = Color.AliceBlue;
			notApplicableButton.FlatAppearance.BorderColor = Color.AliceBlue;
			lockedButton.FlatAppearance.BorderColor = Color.AliceBlue;

			if (!String.IsNullOrEmpty(referenceInput.Text))
			{
				var review = DormeVik.DXD.COLLECTIONS.ElectronicReviewCollection.FilePathHasItem(referenceInput.Text);
				if (review != null)
				{
					if (review.Prepared)
					{
						preparedButton.FlatAppearance.BorderColor = Color.Black;
					}

					if (review.Reviewed)
					{
						reviewedButton.FlatAppearance.BorderColor = Color.Black;
					}

					if (review.PartnerReviewed)
					{
						partnerReviewedButton.FlatAppearance.BorderColor = Color.Black;
					}

					if (review.Exception)
					{
						exceptionButton.FlatAppearance.BorderColor = Color.Black;
					}

					if (review.NotApplicable)
					{
						notApplicableButton.FlatAppearance.BorderColor = Color.Black;
					}

					if (review.Locked)
					{
						lockedButton.FlatAppearance.BorderColor = Color.Black;
					}
				}
			}
		}

		private void InputBox_Resize(object sender, EventArgs e)
		{

		}

		private void txtResponse_TextChanged(object sender, EventArgs e)
		{
			// Only over-limit text shows the counter, so once the length is within the limit the
			// label hides even though Load showed it.
			if (this.lengthLimit > 0 && this.txtResponse.Text.Length > this.lengthLimit)
			{
				this.cmdOk.Enabled = false;
				this.lengthLabel.Text = this.txtResponse.Text.Length.ToString() + " of " + this.lengthLimit.ToString() + " characters";
				this.lengthLabel.Visible = true;
			}
			else
			{
				this.cmdOk.Enabled = true;
				this.lengthLabel.Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and layout: the detail panel starts hidden, and the form starts
		/// fully transparent, topmost and centred on its parent, with cmdCancel as the Escape
		/// target.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputBox));
			this.txtResponse = new TextBox();
			this.lblPrompt = new Label();
			this.cmdCancel = new Button();
			this.cmdOk = new Button();
			this.mlpPanel = new Panel();
			this.cmbRating = new ComboBox();
			this.Label100 = new Label();
			this.txtAuditorsComments = new TextBox();
			this.txtRecommendation = new TextBox();
			this.txtResponseBy = new TextBox();
			this.chkClosed = new CheckBox();
			this.label4 = new Label();
			this.label19 = new Label();
			this.label3 = new Label();
			this.label6 = new Label();
			this.label15 = new Label();
			this.txtHeading = new TextBox();
			this.txtPosition = new TextBox();
			this.dtTargetDate = new DateTimePicker();
			this.txtManagementComments = new TextBox();
			this.label24 = new Label();
			this.label2 = new Label();
			this.label5 = new Label();
			this.label26 = new Label();
			this.txtObservationDetail = new TextBox();
			this.txtContactNumber = new TextBox();
			this.txtRiskImpact = new TextBox();
			this.label25 = new Label();
			this.label1 = new Label();
			this.Label1001 = new Label();
			this.typeCombo = new ComboBox();
			this.referenceInput = new TextBox();
			this.label51 = new Label();
			this.lockedButton = new Button();
			this.notApplicableButton = new Button();
			this.exceptionButton = new Button();
			this.partnerReviewedButton = new Button();
			this.reviewedButton = new Button();
			this.preparedButton = new Button();
			this.selectFileButton = new Button();
			this.label7 = new Label();
			this.categoryCombo = new ComboBox();
			this.label241 = new Label();
			this.natureInput = new TextBox();
			this.label243 = new Label();
			this.causeInput = new TextBox();
			this.label242 = new Label();
			this.deficiencyInput = new TextBox();
			this.lengthLabel = new Label();
			this.mlpPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtResponse
			// 
			this.txtResponse.Location = new Point(12, 70);
			this.txtResponse.Name = "txtResponse";
			this.txtResponse.Size = new Size(490, 20);
			this.txtResponse.TabIndex = 0;
			this.txtResponse.TextChanged += new EventHandler(this.txtResponse_TextChanged);
			this.txtResponse.KeyDown += new KeyEventHandler(this.txtResponse_KeyDown);
			// 
			// lblPrompt
			// 
			this.lblPrompt.BorderStyle = BorderStyle.FixedSingle;
			this.lblPrompt.Location = new Point(12, 9);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new Size(490, 49);
			this.lblPrompt.TabIndex = 1;
			this.lblPrompt.Text = "Prompt";
			this.lblPrompt.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdCancel.DialogResult = DialogResult.Cancel;
			this.cmdCancel.Location = new Point(789, 710);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new Size(75, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cmdOk.DialogResult = DialogResult.OK;
			this.cmdOk.Location = new Point(870, 710);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new Size(75, 23);
			this.cmdOk.TabIndex = 3;
			this.cmdOk.Text = "Ok";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
			// 
			// mlpPanel
			// 
			this.mlpPanel.BackColor = SystemColors.Control;
			this.mlpPanel.BorderStyle = BorderStyle.FixedSingle;
			this.mlpPanel.Controls.Add(this.cmbRating);
			this.mlpPanel.Controls.Add(this.Label100);
			this.mlpPanel.Controls.Add(this.txtAuditorsComments);
			this.mlpPanel.Controls.Add(this.txtRecommendation);
			this.mlpPanel.Controls.Add(this.txtResponseBy);
			this.mlpPanel.Controls.Add(this.chkClosed);
			this.mlpPanel.Controls.Add(this.label4);
			this.mlpPanel.Controls.Add(this.label19);
			this.mlpPanel.Controls.Add(this.label3);
			this.mlpPanel.Controls.Add(this.label6);
			this.mlpPanel.Controls.Add(this.label15);
			this.mlpPanel.Controls.Add(this.txtHeading);
			this.mlpPanel.Controls.Add(this.txtPosition);
			this.mlpPanel.Controls.Add(this.dtTargetDate);
			this.mlpPanel.Controls.Add(this.txtManagementComments);
			this.mlpPanel.Controls.Add(this.label24);
			this.mlpPanel.Controls.Add(this.label2);
			this.mlpPanel.Controls.Add(this.label5);
			this.mlpPanel.Controls.Add(this.label26);
			this.mlpPanel.Controls.Add(this.txtObservationDetail);
			this.mlpPanel.Controls.Add(this.txtContactNumber);
			this.mlpPanel.Controls.Add(this.txtRiskImpact);
			this.mlpPanel.Controls.Add(this.label25);
			this.mlpPanel.Controls.Add(this.label1);
			this.mlpPanel.Controls.Add(this.Label1001);
			this.mlpPanel.Controls.Add(this.typeCombo);
			this.mlpPanel.Controls.Add(this.referenceInput);
			this.mlpPanel.Controls.Add(this.label51);
			this.mlpPanel.Controls.Add(this.lockedButton);
			this.mlpPanel.Controls.Add(this.notApplicableButton);
			this.mlpPanel.Controls.Add(this.exceptionButton);
			this.mlpPanel.Controls.Add(this.partnerReviewedButton);
			this.mlpPanel.Controls.Add(this.reviewedButton);
			this.mlpPanel.Controls.Add(this.preparedButton);
			this.mlpPanel.Controls.Add(this.selectFileButton);
			this.mlpPanel.Controls.Add(this.label7);
			this.mlpPanel.Controls.Add(this.categoryCombo);
			this.mlpPanel.Controls.Add(this.label241);
			this.mlpPanel.Controls.Add(this.natureInput);
			this.mlpPanel.Controls.Add(this.label243);
			this.mlpPanel.Controls.Add(this.causeInput);
			this.mlpPanel.Controls.Add(this.label242);
			this.mlpPanel.Controls.Add(this.deficiencyInput);
			this.mlpPanel.Location = new Point(9, 153);
			this.mlpPanel.Name = "mlpPanel";
			this.mlpPanel.Size = new Size(935, 551);
			this.mlpPanel.TabIndex = 146;
			this.mlpPanel.Visible = false;
			// 
			// cmbRating
			// 
			this.cmbRating.Anchor = AnchorStyles.None;
			this.cmbRating.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbRating.FormattingEnabled = true;
			this.cmbRating.Items.AddRange(new object[] {
			"None",
			"Low",
			"Medium",
			"High",
			"Critical"});
			this.cmbRating.Location = new Point(624, 5);
			this.cmbRating.Name = "cmbRating";
			this.cmbRating.Size = new Size(304, 21);
			this.cmbRating.TabIndex = 146;
			// 
			// Label100
			// 
			this.Label100.Anchor = AnchorStyles.None;
			this.Label100.AutoSize = true;
			this.Label100.BackColor = Color.Transparent;
			this.Label100.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Label100.Location = new Point(580, 7);
			this.Label100.Name = "Label100";
			this.Label100.Size = new Size(44, 13);
			this.Label100.TabIndex = 145;
			this.Label100.Text = "Rating";
			// 
			// txtAuditorsComments
			// 
			this.txtAuditorsComments.Anchor = AnchorStyles.None;
			this.txtAuditorsComments.Location = new Point(160, 498);
			this.txtAuditorsComments.MaxLength = 10000;
			this.txtAuditorsComments.Multiline = true;
			this.txtAuditorsComments.Name = "txtAuditorsComments";
			this.txtAuditorsComments.Size = new Size(768, 48);
			this.txtAuditorsComments.TabIndex = 132;
			// 
			// txtRecommendation
			// 
			this.txtRecommendation.AcceptsReturn = true;
			this.txtRecommendation.Anchor = AnchorStyles.None;
			this.txtRecommendation.Location = new Point(160, 342);
			this.txtRecommendation.MaxLength = 10000;
			this.txtRecommendation.Multiline = true;
			this.txtRecommendation.Name = "txtRecommendation";
			this.txtRecommendation.Size = new Size(768, 48);
			this.txtRecommendation.TabIndex = 126;
			// 
			// txtResponseBy
			// 
			this.txtResponseBy.Anchor = AnchorStyles.None;
			this.txtResponseBy.Location = new Point(160, 448);
			this.txtResponseBy.MaxLength = 100;
			this.txtResponseBy.Name = "txtResponseBy";
			this.txtResponseBy.Size = new Size(304, 20);
			this.txtResponseBy.TabIndex = 128;
			// 
			// chkClosed
			// 
			this.chkClosed.Anchor = AnchorStyles.None;
			this.chkClosed.AutoSize = true;
			this.chkClosed.Location = new Point(160, 5);
			this.chkClosed.Name = "chkClosed";
			this.chkClosed.Size = new Size(15, 14);
			this.chkClosed.TabIndex = 144;
			this.chkClosed.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.Anchor = AnchorStyles.None;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(71, 448);
			this.label4.Name = "label4";
			this.label4.Size = new Size(80, 13);
			this.label4.TabIndex = 138;
			this.label4.Text = "Response by";
			// 
			// label19
			// 
			this.label19.Anchor = AnchorStyles.None;
			this.label19.AutoSize = true;
			this.label19.BackColor = Color.Transparent;
			this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new Point(102, 57);
			this.label19.Name = "label19";
			this.label19.Size = new Size(54, 13);
			this.label19.TabIndex = 133;
			this.label19.Text = "Heading";
			// 
			// label3
			// 
			this.label3.Anchor = AnchorStyles.None;
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(99, 473);
			this.label3.Name = "label3";
			this.label3.Size = new Size(52, 13);
			this.label3.TabIndex = 139;
			this.label3.Text = "Position";
			// 
			// label6
			// 
			this.label6.Anchor = AnchorStyles.None;
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(105, 5);
			this.label6.Name = "label6";
			this.label6.Size = new Size(45, 13);
			this.label6.TabIndex = 143;
			this.label6.Text = "Closed";
			// 
			// label15
			// 
			this.label15.Anchor = AnchorStyles.None;
			this.label15.AutoSize = true;
			this.label15.BackColor = Color.Transparent;
			this.label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new Point(12, 398);
			this.label15.Name = "label15";
			this.label15.Size = new Size(140, 13);
			this.label15.TabIndex = 137;
			this.label15.Text = "Management Comments";
			// 
			// txtHeading
			// 
			this.txtHeading.Anchor = AnchorStyles.None;
			this.txtHeading.Location = new Point(160, 55);
			this.txtHeading.MaxLength = 1000;
			this.txtHeading.Name = "txtHeading";
			this.txtHeading.Size = new Size(768, 20);
			this.txtHeading.TabIndex = 123;
			// 
			// txtPosition
			// 
			this.txtPosition.Anchor = AnchorStyles.None;
			this.txtPosition.Location = new Point(160, 473);
			this.txtPosition.MaxLength = 100;
			this.txtPosition.Name = "txtPosition";
			this.txtPosition.Size = new Size(304, 20);
			this.txtPosition.TabIndex = 129;
			// 
			// dtTargetDate
			// 
			this.dtTargetDate.Anchor = AnchorStyles.None;
			this.dtTargetDate.Location = new Point(624, 473);
			this.dtTargetDate.Name = "dtTargetDate";
			this.dtTargetDate.Size = new Size(304, 20);
			this.dtTargetDate.TabIndex = 131;
			// 
			// txtManagementComments
			// 
			this.txtManagementComments.Anchor = AnchorStyles.None;
			this.txtManagementComments.Location = new Point(160, 395);
			this.txtManagementComments.MaxLength = 10000;
			this.txtManagementComments.Multiline = true;
			this.txtManagementComments.Name = "txtManagementComments";
			this.txtManagementComments.Size = new Size(768, 48);
			this.txtManagementComments.TabIndex = 127;
			// 
			// label24
			// 
			this.label24.Anchor = AnchorStyles.None;
			this.label24.AutoSize = true;
			this.label24.BackColor = Color.Transparent;
			this.label24.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new Point(47, 105);
			this.label24.Name = "label24";
			this.label24.Size = new Size(112, 13);
			this.label24.TabIndex = 134;
			this.label24.Text = "Observation Detail";
			// 
			// label2
			// 
			this.label2.Anchor = AnchorStyles.None;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(520, 450);
			this.label2.Name = "label2";
			this.label2.Size = new Size(98, 13);
			this.label2.TabIndex = 140;
			this.label2.Text = "Contact Number";
			// 
			// label5
			// 
			this.label5.Anchor = AnchorStyles.None;
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(37, 500);
			this.label5.Name = "label5";
			this.label5.Size = new Size(114, 13);
			this.label5.TabIndex = 142;
			this.label5.Text = "Auditors Comments";
			// 
			// label26
			// 
			this.label26.Anchor = AnchorStyles.None;
			this.label26.AutoSize = true;
			this.label26.BackColor = Color.Transparent;
			this.label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new Point(47, 344);
			this.label26.Name = "label26";
			this.label26.Size = new Size(104, 13);
			this.label26.TabIndex = 136;
			this.label26.Text = "Recommendation";
			// 
			// txtObservationDetail
			// 
			this.txtObservationDetail.Anchor = AnchorStyles.None;
			this.txtObservationDetail.Location = new Point(160, 105);
			this.txtObservationDetail.Multiline = true;
			this.txtObservationDetail.Name = "txtObservationDetail";
			this.txtObservationDetail.Size = new Size(768, 48);
			this.txtObservationDetail.TabIndex = 1124;
			// 
			// txtContactNumber
			// 
			this.txtContactNumber.Anchor = AnchorStyles.None;
			this.txtContactNumber.Location = new Point(624, 448);
			this.txtContactNumber.MaxLength = 100;
			this.txtContactNumber.Name = "txtContactNumber";
			this.txtContactNumber.Size = new Size(304, 20);
			this.txtContactNumber.TabIndex = 130;
			// 
			// txtRiskImpact
			// 
			this.txtRiskImpact.Anchor = AnchorStyles.None;
			this.txtRiskImpact.Location = new Point(160, 264);
			this.txtRiskImpact.MaxLength = 10000;
			this.txtRiskImpact.Name = "txtRiskImpact";
			this.txtRiskImpact.Size = new Size(768, 20);
			this.txtRiskImpact.TabIndex = 125;
			// 
			// label25
			// 
			this.label25.Anchor = AnchorStyles.None;
			this.label25.AutoSize = true;
			this.label25.BackColor = Color.Transparent;
			this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new Point(67, 266);
			this.label25.Name = "label25";
			this.label25.Size = new Size(84, 13);
			this.label25.TabIndex = 135;
			this.label25.Text = "Risk / Impact";
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.None;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(540, 473);
			this.label1.Name = "label1";
			this.label1.Size = new Size(75, 13);
			this.label1.TabIndex = 141;
			this.label1.Text = "Target Date";
			// 
			// Label1001
			// 
			this.Label1001.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.Label1001.AutoSize = true;
			this.Label1001.BackColor = Color.Transparent;
			this.Label1001.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.Label1001.Location = new Point(113, 34);
			this.Label1001.Name = "Label1001";
			this.Label1001.Size = new Size(35, 13);
			this.Label1001.TabIndex = 145;
			this.Label1001.Text = "Type";
			// 
			// typeCombo
			// 
			this.typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.typeCombo.FormattingEnabled = true;
			this.typeCombo.Items.AddRange(new object[] {
			"Compliance",
			"Internal Control",
			"Financial Statements",
			"Predetermined Objectives",
			"Service Delivery"});
			this.typeCombo.Location = new Point(160, 30);
			this.typeCombo.Name = "typeCombo";
			this.typeCombo.Size = new Size(304, 21);
			this.typeCombo.TabIndex = 146;
			// 
			// referenceInput
			// 
			this.referenceInput.Anchor = AnchorStyles.None;
			this.referenceInput.Location = new Point(160, 80);
			this.referenceInput.MaxLength = 10000;
			this.referenceInput.Multiline = true;
			this.referenceInput.Name = "referenceInput";
			this.referenceInput.Size = new Size(304, 20);
			this.referenceInput.TabIndex = 147;
			// 
			// label51
			// 
			this.label51.Anchor = AnchorStyles.None;
			this.label51.AutoSize = true;
			this.label51.BackColor = Color.Transparent;
			this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label51.Location = new Point(92, 82);
			this.label51.Name = "label51";
			this.label51.Size = new Size(66, 13);
			this.label51.TabIndex = 148;
			this.label51.Text = "Reference";
			// 
			// lockedButton
			// 
			this.lockedButton.Anchor = AnchorStyles.None;
			this.lockedButton.BackgroundImage = ((Image)(resources.GetObject("lockedButton.BackgroundImage")));
			this.lockedButton.BackgroundImageLayout = ImageLayout.Center;
			this.lockedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.lockedButton.FlatStyle = FlatStyle.Flat;
			this.lockedButton.Location = new Point(464, 80);
			this.lockedButton.Name = "lockedButton";
			this.lockedButton.Size = new Size(20, 20);
			this.lockedButton.TabIndex = 161;
			this.lockedButton.UseVisualStyleBackColor = true;
			// 
			// notApplicableButton
			// 
			this.notApplicableButton.Anchor = AnchorStyles.None;
			this.notApplicableButton.BackgroundImage = ((Image)(resources.GetObject("notApplicableButton.BackgroundImage")));
			this.notApplicableButton.BackgroundImageLayout = ImageLayout.Center;
			this.notApplicableButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.notApplicableButton.FlatStyle = FlatStyle.Flat;
			this.notApplicableButton.Location = new Point(574, 80);
			this.notApplicableButton.Name = "notApplicableButton";
			this.notApplicableButton.Size = new Size(20, 20);
			this.notApplicableButton.TabIndex = 160;
			this.notApplicableButton.UseVisualStyleBackColor = true;
			// 
			// exceptionButton
			// 
			this.exceptionButton.Anchor = AnchorStyles.None;
			this.exceptionButton.BackgroundImage = ((Image)(resources.GetObject("exceptionButton.BackgroundImage")));
			this.exceptionButton.BackgroundImageLayout = ImageLayout.Center;
			this.exceptionButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.exceptionButton.FlatStyle = FlatStyle.Flat;
			this.exceptionButton.Location = new Point(552, 80);
			this.exceptionButton.Name = "exceptionButton";
			this.exceptionButton.Size = new Size(20, 20);
			this.exceptionButton.TabIndex = 159;
			this.exceptionButton.UseVisualStyleBackColor = true;
			// 
			// partnerReviewedButton
			// 
			this.partnerReviewedButton.Anchor = AnchorStyles.None;
			this.partnerReviewedButton.BackgroundImage = ((Image)(resources.GetObject("partnerReviewedButton.BackgroundImage")));
			this.partnerReviewedButton.BackgroundImageLayout = ImageLayout.Center;
			this.partnerReviewedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.partnerReviewedButton.FlatStyle = FlatStyle.Flat;
			this.partnerReviewedButton.Location = new Point(530, 80);
			this.partnerReviewedButton.Name = "partnerReviewedButton";
			this.partnerReviewedButton.Size = new Size(20, 20);
			this.partnerReviewedButton.TabIndex = 158;
			this.partnerReviewedButton.UseVisualStyleBackColor = true;
			// 
			// reviewedButton
			// 
			this.reviewedButton.Anchor = AnchorStyles.None;
			this.reviewedButton.BackgroundImage = ((Image)(resources.GetObject("reviewedButton.BackgroundImage")));
			this.reviewedButton.BackgroundImageLayout = ImageLayout.Center;
			this.reviewedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.reviewedButton.FlatStyle = FlatStyle.Flat;
			this.reviewedButton.Location = new Point(508, 80);
			this.reviewedButton.Name = "reviewedButton";
			this.reviewedButton.Size = new Size(20, 20);
			this.reviewedButton.TabIndex = 157;
			this.reviewedButton.UseVisualStyleBackColor = true;
			// 
			// preparedButton
			// 
			this.preparedButton.Anchor = AnchorStyles.None;
			this.preparedButton.BackgroundImage = ((Image)(resources.GetObject("preparedButton.BackgroundImage")));
			this.preparedButton.BackgroundImageLayout = ImageLayout.Center;
			this.preparedButton.FlatAppearance.BorderColor = Color.AliceBlue;
			this.preparedButton.FlatStyle = FlatStyle.Flat;
			this.preparedButton.Location = new Point(486, 80);
			this.preparedButton.Name = "preparedButton";
			this.preparedButton.Size = new Size(20, 20);
			this.preparedButton.TabIndex = 156;
			this.preparedButton.UseVisualStyleBackColor = true;
			// 
			// selectFileButton
			// 
			this.selectFileButton.Anchor = AnchorStyles.None;
			this.selectFileButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.selectFileButton.Location = new Point(600, 80);
			this.selectFileButton.Name = "selectFileButton";
			this.selectFileButton.Size = new Size(29, 20);
			this.selectFileButton.TabIndex = 153;
			this.selectFileButton.Text = "...";
			this.selectFileButton.UseVisualStyleBackColor = true;
			this.selectFileButton.Click += new EventHandler(this.selectFileButton_Click);
			// 
			// label7
			// 
			this.label7.Anchor = AnchorStyles.None;
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(567, 32);
			this.label7.Name = "label7";
			this.label7.Size = new Size(57, 13);
			this.label7.TabIndex = 151;
			this.label7.Text = "Category";
			// 
			// categoryCombo
			// 
			this.categoryCombo.Anchor = AnchorStyles.None;
			this.categoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.categoryCombo.FormattingEnabled = true;
			this.categoryCombo.Items.AddRange(new object[] {
			"Accruals",
			"Appropriated and Surrendered",
			"Borrowing and Long Term Loans",
			"Cash and Cash Equivalent",
			"Cash Flow Statements",
			"Commitments",
			"Contingent Liabilities",
			"Employee Costs",
			"General IT Controls",
			"Immovable Assets",
			"Intangible Assets",
			"Inventory",
			"Investment Property",
			"Investments",
			"Journals",
			"Leases",
			"Movable Assets",
			"Operating Expenditure",
			"Payable",
			"Predetermined Objectives",
			"Provisions",
			"Public Priv Partnerships",
			"Receivables",
			"Related Parties",
			"Repayments",
			"Reserves",
			"Revenue",
			"Share Capital and Share Premium",
			"Taxes",
			"Transfer Payments"});
			this.categoryCombo.Location = new Point(624, 30);
			this.categoryCombo.Name = "categoryCombo";
			this.categoryCombo.Size = new Size(304, 21);
			this.categoryCombo.TabIndex = 152;
			// 
			// label241
			// 
			this.label241.Anchor = AnchorStyles.None;
			this.label241.AutoSize = true;
			this.label241.BackColor = Color.Transparent;
			this.label241.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label241.Location = new Point(105, 160);
			this.label241.Name = "label241";
			this.label241.Size = new Size(45, 13);
			this.label241.TabIndex = 134;
			this.label241.Text = "Nature";
			// 
			// natureInput
			// 
			this.natureInput.Anchor = AnchorStyles.None;
			this.natureInput.Location = new Point(160, 158);
			this.natureInput.MaxLength = 10000;
			this.natureInput.Multiline = true;
			this.natureInput.Name = "natureInput";
			this.natureInput.Size = new Size(768, 48);
			this.natureInput.TabIndex = 1127;
			// 
			// label243
			// 
			this.label243.Anchor = AnchorStyles.None;
			this.label243.AutoSize = true;
			this.label243.BackColor = Color.Transparent;
			this.label243.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label243.Location = new Point(47, 291);
			this.label243.Name = "label243";
			this.label243.Size = new Size(109, 13);
			this.label243.TabIndex = 135;
			this.label243.Text = "Control deficiency";
			// 
			// causeInput
			// 
			this.causeInput.Anchor = AnchorStyles.None;
			this.causeInput.Location = new Point(160, 211);
			this.causeInput.MaxLength = 10000;
			this.causeInput.Multiline = true;
			this.causeInput.Name = "causeInput";
			this.causeInput.Size = new Size(768, 48);
			this.causeInput.TabIndex = 1237;
			// 
			// label242
			// 
			this.label242.Anchor = AnchorStyles.None;
			this.label242.AutoSize = true;
			this.label242.BackColor = Color.Transparent;
			this.label242.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label242.Location = new Point(105, 213);
			this.label242.Name = "label242";
			this.label242.Size = new Size(42, 13);
			this.label242.TabIndex = 134;
			this.label242.Text = "Cause";
			// 
			// deficiencyInput
			// 
			this.deficiencyInput.Anchor = AnchorStyles.None;
			this.deficiencyInput.Location = new Point(160, 289);
			this.deficiencyInput.MaxLength = 10000;
			this.deficiencyInput.Multiline = true;
			this.deficiencyInput.Name = "deficiencyInput";
			this.deficiencyInput.Size = new Size(768, 48);
			this.deficiencyInput.TabIndex = 128;
			// 
			// lengthLabel
			// 
			this.lengthLabel.AutoSize = true;
			this.lengthLabel.BackColor = Color.Transparent;
			this.lengthLabel.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lengthLabel.ForeColor = Color.DarkRed;
			this.lengthLabel.Location = new Point(12, 93);
			this.lengthLabel.Name = "lengthLabel";
			this.lengthLabel.Size = new Size(83, 13);
			this.lengthLabel.TabIndex = 147;
			this.lengthLabel.Text = "Path too long";
			// 
			// InputBox
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new Size(958, 740);
			this.Controls.Add(this.lengthLabel);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.txtResponse);
			this.Controls.Add(this.mlpPanel);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputBox";
			this.Opacity = 0D;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "InputBox";
			this.TopMost = true;
			this.Load += new EventHandler(this.InputBox_Load);
			this.Resize += new EventHandler(this.InputBox_Resize);
			this.mlpPanel.ResumeLayout(false);
			this.mlpPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
