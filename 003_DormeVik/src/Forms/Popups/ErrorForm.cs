using System.Drawing;
using System.Windows.Forms;

namespace DormeVik.Forms.Popups
{
    /// <summary>
    /// Shows an error message with its details, such as the database and the offending query or
    /// the stack trace, until the user closes it.
    /// </summary>
    public class ErrorForm : Form
    {
        private Label messageLabel;
        private TextBox detailsTextBox;
        private Button okButton;

        /// <summary>
        /// The message heads the form; the details can be selected and copied.
        /// </summary>
        public ErrorForm(string message, string details)
        {
            InitializeComponent();
            messageLabel.Text = message;
            detailsTextBox.Text = details;
        }

        private void InitializeComponent()
        {
            messageLabel = new Label();
            detailsTextBox = new TextBox();
            okButton = new Button();
            SuspendLayout();

            messageLabel.Location = new Point(12, 12);
            messageLabel.Size = new Size(496, 40);
            messageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            messageLabel.Name = "messageLabel";

            detailsTextBox.Location = new Point(12, 56);
            detailsTextBox.Size = new Size(496, 180);
            detailsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            detailsTextBox.Multiline = true;
            detailsTextBox.ReadOnly = true;
            detailsTextBox.ScrollBars = ScrollBars.Both;
            detailsTextBox.Name = "detailsTextBox";

            okButton.Location = new Point(433, 244);
            okButton.Size = new Size(75, 25);
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";

            AcceptButton = okButton;
            ClientSize = new Size(520, 281);
            Controls.Add(messageLabel);
            Controls.Add(detailsTextBox);
            Controls.Add(okButton);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Error";
            Name = "ErrorForm";
            ResumeLayout(false);
        }
    }
}
