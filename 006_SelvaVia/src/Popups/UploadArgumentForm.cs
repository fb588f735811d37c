/*
 * Shows a modal confirmation dialog that collects upload options into a shared UploadArgs object.
 * The constructor picks one of two modes from InvalidMethodology and fills the message, checkbox
 * and cost texts. In the mandatory mode it keeps OK disabled. The checkbox handlers write straight
 * into UploadArgs, and the methodology handler also rebuilds the cost text with the matching fee.
 * Each button closes the form with its designer DialogResult (Yes or Cancel), and the caller then
 * reads UploadArgs.
 */
using SelvaVia.ToolClasses;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SelvaVia.Popups
{
    public class UploadArgumentForm : Form
    {
        /// <summary>
        /// When false, CHKMeth is a required acknowledgment that gates OK; when true, it is a plain
        /// opt-out.
        /// </summary>
        private bool Optional;
        /// <summary>
        /// Handlers assign into this instance, so the caller's reference to the same object
        /// reflects the choices after closing.
        /// </summary>
        public UploadArgs UploadArgs;
        private System.ComponentModel.IContainer components;
        private Label messageLabel;
        private Button cmdOk;
        private Button cmdCancel;
        public PictureBox pictureBox1;
        private Label captionLabel;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        public CheckBox CHKNameToNum;
        private Panel panel5;
        public CheckBox CHKMeth;
        private Label lblCost;

        public UploadArgumentForm(UploadArgs uploadArgs)
        {
            InitializeComponent();
            UploadArgs = uploadArgs;
            captionLabel.Text = UploadArgs.Title;
            string messageText = "";
            string checkBoxText = "";
            string costMesssage = @"This client will be uploaded to Cloud and locked as Read Only.";
            costMesssage += "\r\nYou will be able to open and view the client engagement but no edits will be allowed.";
            // CHKMeth starts unchecked, so the first text quotes WithMethCost; 1234.5 formats as
            // "1,234.50" in any user culture.
            costMesssage += "\r\nA Cloud engagement fee of " + uploadArgs.WithMethCost.ToString("#,0.00",
                                CultureInfo.InvariantCulture) + " will be required to unlock this client.";
            costMesssage += "\r\nDo you wish to continue with the upload?";
            lblCost.Text = costMesssage;
            if (uploadArgs.InvalidMethodology)
            {
                messageText = "This methodology is currently not supported in Jalravia Cloud.\r\n";
                messageText += "You can continue to upload your client, however, only your financials and lead schedules will be uploaded and no methodology will be selected.\r\n";
                messageText += "No working papers will be uploaded.  If you roll forward in Cloud, you will have the option of choosing a supported methodology.\r\n\r\n";
                messageText += "Choose Upload Now to continue with the upload or choose Cancel to cancel the upload";
                checkBoxText = "I understand that no methodology will be uploaded.\r\nI agree to upload only my financial statements.";
                Optional = false;
            }
            else
            {
                messageText =
                      "Your financials, lead schedules and methodology working papers will be uploaded. If you want to upload without the working papers, select the Don't Upload Methodology option below.";
                checkBoxText = "Don't Upload Methodology";
                Optional = true;
                // Only the optional mode replaces the designer image with the question icon.
                pictureBox1.Image = SystemIcons.Question.ToBitmap();
            }
            messageLabel.Text = messageText;
            CHKMeth.Text = checkBoxText;
            // In mandatory mode, OK stays disabled until the acknowledgment box is ticked.
            if(!Optional) cmdOk.Enabled = false;
        }

        private void CaptchaConfirmForm_Load(object sender, EventArgs e)
        {
            // Initial focus goes to the account-name checkbox rather than to OK.
            ActiveControl=CHKNameToNum;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CHKNameToNum_CheckedChanged(object sender, EventArgs e)
        {
            UploadArgs.TBNameAsNumber = CHKNameToNum.Checked;
        }

        private void messageLabel_TextChanged(object sender, EventArgs e)
        {

        }

        private void CHKMeth_CheckedChanged(object sender, EventArgs e)
        {
            UploadArgs.NoMethodology = CHKMeth.Checked;
            // Only the mandatory mode ties OK to the checkbox, so unticking disables it again.
            if (!Optional) cmdOk.Enabled = CHKMeth.Checked;
            string costMesssage = @"This client will be uploaded to Cloud and locked as Read Only.";
            costMesssage += "\r\nYou will be able to open and view the client engagement but no edits will be allowed.";
            // Ticked quotes NoMethCost and unticked quotes WithMethCost, in both modes. So in
            // mandatory mode, ticking the acknowledgment both enables OK and switches to the
            // lower-branch fee.
            costMesssage += "\r\nA Cloud engagement fee of " + (UploadArgs.NoMethodology ?
              UploadArgs.NoMethCost.ToString("#,0.00", CultureInfo.InvariantCulture) :
              UploadArgs.WithMethCost.ToString("#,0.00", CultureInfo.InvariantCulture)
              ) + " will be required to unlock this client.";
            costMesssage += "\r\nDo you wish to continue with the upload?";
            lblCost.Text = costMesssage;
        }

        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The flow panel stacks panel4, panel5, panel2, panel3 and panel1 top-down: caption, cost
        /// text, message with checkbox, account option, then buttons. The AcceptButton and
        /// CancelButton settings bind Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadArgumentForm));
            this.messageLabel = new Label();
            this.cmdOk = new Button();
            this.cmdCancel = new Button();
            this.pictureBox1 = new PictureBox();
            this.captionLabel = new Label();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.lblCost = new Label();
            this.panel2 = new Panel();
            this.CHKMeth = new CheckBox();
            this.panel3 = new Panel();
            this.CHKNameToNum = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new Point(78, 13);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(531, 109);
            this.messageLabel.TabIndex = 49;
            this.messageLabel.Text = "Practitioners Code";
            this.messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.messageLabel.TextChanged += new EventHandler(this.messageLabel_TextChanged);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = DialogResult.Yes;
            this.cmdOk.Location = new Point(494, 9);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(114, 29);
            this.cmdOk.TabIndex = 47;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(9, 8);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(114, 29);
            this.cmdCancel.TabIndex = 48;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(17, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;
            // 
            // captionLabel
            // 
            this.captionLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.captionLabel.Location = new Point(8, 5);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new Size(601, 49);
            this.captionLabel.TabIndex = 54;
            this.captionLabel.Text = "   Label";
            this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BackColor = Color.LightGray;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmdOk);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Location = new Point(6, 392);
            this.panel1.Margin = new Padding(6, 3, 6, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(6);
            this.panel1.Size = new Size(619, 48);
            this.panel1.TabIndex = 55;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(-2, -2);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(640, 442);
            this.flowLayoutPanel1.TabIndex = 56;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.captionLabel);
            this.panel4.Location = new Point(6, 6);
            this.panel4.Margin = new Padding(6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(619, 63);
            this.panel4.TabIndex = 56;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel5.Controls.Add(this.lblCost);
            this.panel5.Location = new Point(6, 75);
            this.panel5.Margin = new Padding(6, 0, 6, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(619, 95);
            this.panel5.TabIndex = 57;
            // 
            // lblCost
            // 
            this.lblCost.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new Point(14, 13);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new Size(595, 64);
            this.lblCost.TabIndex = 50;
            this.lblCost.Text = "Practitioners Code";
            this.lblCost.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CHKMeth);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.messageLabel);
            this.panel2.Location = new Point(6, 176);
            this.panel2.Margin = new Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(619, 170);
            this.panel2.TabIndex = 55;
            // 
            // CHKMeth
            // 
            this.CHKMeth.AutoSize = true;
            this.CHKMeth.Location = new Point(59, 136);
            this.CHKMeth.Name = "CHKMeth";
            this.CHKMeth.Size = new Size(124, 17);
            this.CHKMeth.TabIndex = 54;
            this.CHKMeth.Text = "Upload Methodology";
            this.CHKMeth.UseVisualStyleBackColor = true;
            this.CHKMeth.CheckedChanged += new EventHandler(this.CHKMeth_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel3.Controls.Add(this.CHKNameToNum);
            this.panel3.Location = new Point(6, 352);
            this.panel3.Margin = new Padding(6, 0, 6, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(619, 37);
            this.panel3.TabIndex = 56;
            // 
            // CHKNameToNum
            // 
            this.CHKNameToNum.AutoSize = true;
            this.CHKNameToNum.Location = new Point(59, 12);
            this.CHKNameToNum.Name = "CHKNameToNum";
            this.CHKNameToNum.Size = new Size(295, 17);
            this.CHKNameToNum.TabIndex = 0;
            this.CHKNameToNum.Text = "Replace Account Number with Account Name on upload";
            this.CHKNameToNum.UseVisualStyleBackColor = true;
            this.CHKNameToNum.CheckedChanged += new EventHandler(this.CHKNameToNum_CheckedChanged);
            // 
            // UploadArgumentForm
            // 
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(628, 440);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UploadArgumentForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.CaptchaConfirmForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
