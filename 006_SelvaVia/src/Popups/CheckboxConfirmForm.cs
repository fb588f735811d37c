/*
 * A confirmation dialog that shows a caption, a message and a checkbox, and keeps its action
 * button disabled until the box is ticked, unless it is built as optional. The action button
 * closes with DialogResult.Yes and Cancel with DialogResult.Cancel, so callers read the ShowDialog
 * result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelvaVia.Popups
{
    public class CheckboxConfirmForm : Form
    {
        /// <summary>
        /// When true, the action button starts enabled and the checkbox no longer controls it.
        /// </summary>
        private bool Optional;

        private IContainer components;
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
        public CheckBox codeInput;

        public CheckboxConfirmForm(string caption, string message, string action, string Confirm, bool optional = false)
        {
            InitializeComponent();

            this.captionLabel.Text = "   " + caption;
            // Setting the text fires messageLabel_TextChanged, which grows the dialog to fit a
            // long message.
            this.messageLabel.Text = message;
            this.cmdOk.Text = action;
            this.cmdOk.Enabled = false;
            this.codeInput.Text = Confirm;
            this.Optional = optional;

            if (optional)
                cmdOk.Enabled = true;
        }

        private void CaptchaConfirmForm_Load(object sender, EventArgs e)
        {
            // Focus starts on the checkbox, so Space toggles it at once.
            this.ActiveControl = this.codeInput;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void codeInput_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.Optional)
                cmdOk.Enabled = codeInput.Checked;
        }

        private void messageLabel_TextChanged(object sender, EventArgs e)
        {
            System.Drawing.SizeF aSize = messageLabel.CreateGraphics().MeasureString(messageLabel.Text, messageLabel.Font, messageLabel.Width, new System.Drawing.StringFormat());
            // The dialog only grows here and never shrinks when the text gets shorter.
            if (aSize.Height + 10 > messageLabel.Height)
            {
                // Example: a 120 px high message in the 73 px label gives 130 > 73, so incby = 120
                // + 20 - 73 = 67, and each of the four heights grows by 67.
                int incby = Convert.ToInt32(aSize.Height + 20 - messageLabel.Height);
                flowLayoutPanel1.Height += incby;
                messageLabel.Height += incby;
                panel2.Height += incby;
                Height += incby;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckboxConfirmForm));
            this.messageLabel = new Label();
            this.cmdOk = new Button();
            this.cmdCancel = new Button();
            this.pictureBox1 = new PictureBox();
            this.captionLabel = new Label();
            this.panel1 = new Panel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.codeInput = new CheckBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();

            // messageLabel
            this.messageLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.messageLabel.Location = new Point(78, 13);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(358, 73);
            this.messageLabel.TabIndex = 49;
            this.messageLabel.Text = "Practitioners Code";
            this.messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.messageLabel.TextChanged += new EventHandler(this.messageLabel_TextChanged);

            // cmdOk
            this.cmdOk.DialogResult = DialogResult.Yes;
            this.cmdOk.Location = new Point(321, 9);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(114, 29);
            this.cmdOk.TabIndex = 47;
            this.cmdOk.Text = "OK";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);

            // cmdCancel
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(201, 9);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(114, 29);
            this.cmdCancel.TabIndex = 48;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);

            // pictureBox1
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(17, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 53;
            this.pictureBox1.TabStop = false;

            // captionLabel
            this.captionLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.captionLabel.Location = new Point(8, 5);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new Size(428, 49);
            this.captionLabel.TabIndex = 54;
            this.captionLabel.Text = "   Label";
            this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;

            // panel1
            this.panel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = Color.LightGray;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmdOk);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Location = new Point(6, 243);
            this.panel1.Margin = new Padding(6, 3, 6, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(6);
            this.panel1.Size = new Size(445, 48);
            this.panel1.TabIndex = 55;

            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new Point(-2, -2);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(456, 297);
            this.flowLayoutPanel1.TabIndex = 56;

            // panel4
            this.panel4.Controls.Add(this.captionLabel);
            this.panel4.Location = new Point(6, 6);
            this.panel4.Margin = new Padding(6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(445, 64);
            this.panel4.TabIndex = 56;

            // panel2
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.messageLabel);
            this.panel2.Location = new Point(6, 82);
            this.panel2.Margin = new Padding(6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(445, 100);
            this.panel2.TabIndex = 55;

            // panel3
            this.panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Controls.Add(this.codeInput);
            this.panel3.Location = new Point(6, 188);
            this.panel3.Margin = new Padding(6, 0, 6, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(445, 52);
            this.panel3.TabIndex = 56;

            // codeInput
            this.codeInput.AutoSize = true;
            this.codeInput.Location = new Point(59, 12);
            this.codeInput.Name = "codeInput";
            this.codeInput.Size = new Size(80, 17);
            this.codeInput.TabIndex = 0;
            this.codeInput.Text = "checkBox1";
            this.codeInput.UseVisualStyleBackColor = true;
            this.codeInput.CheckedChanged += new EventHandler(this.codeInput_CheckedChanged);

            // CheckboxConfirmForm
            this.AcceptButton = this.cmdOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(453, 293);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptchaConfirmForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.CaptchaConfirmForm_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.panel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
