/*
 * Lists the duplicate account numbers handed in by the caller and lets the user rename them one at
 * a time. On load, each duplicate is shown as a "Client - TaxYear - Account" string. Renaming
 * rebuilds that same string to find the selected entry, asks for a new number, saves it through
 * TrialBalanceWorker, and then runs refresh to query the duplicates again. When that query returns
 * none, removedDuplicates is set and the form closes, so the caller can read the flag after the
 * dialog returns.
 */
using DormeVik;
using DormeVik.Classes;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SelvaVia.Popups
{
    public class DuplicateAccountsForm : Form
    {
        #region Private Variables   
        /// <summary>
        /// The list box entries are built from this list, and refresh replaces it with fresh query
        /// results after each rename.
        /// </summary>
        private List<AccountDuplicateClass> accountDuplicates;
        private ConnectionInformation ConnectionInformation;

        /// <summary>
        /// Set to true only when refresh finds zero duplicates; closing with Cancel leaves it
        /// false.
        /// </summary>
        public bool removedDuplicates;

        private IContainer components;
        private Panel panel1;
        private UltraButton deleteButton;
        private UltraButton cancelButton;
        private Label duplicatesLabel;
        private Label label2;
        private UltraGrid ugHeader;
        private ListBox duplicateAccountsInput;

        #endregion
        #region Constructor
        public DuplicateAccountsForm(List<AccountDuplicateClass> accountDuplicatesIn, ConnectionInformation sourceConnectionInformation)
        {
            this.InitializeComponent();
            this.accountDuplicates = accountDuplicatesIn;
            this.ConnectionInformation = sourceConnectionInformation;

            this.ugHeader.Text = Environment.NewLine + "Duplicate Accounts" + Environment.NewLine + Environment.NewLine; ;
        }

        #endregion
        private void renameButton_Click(object sender, EventArgs e)
        {
            this.rename();
        }

        private void DuplicateAccountsForm_Load(object sender, EventArgs e)
        {
            StringBuilder foundDuplicatesSb = new StringBuilder();

            foreach (AccountDuplicateClass accDup in this.accountDuplicates)
            {
                // One builder is reused, so it is cleared for each row. The client prefix is left
                // out when Client is empty: Account "100" with TaxYear 5 gives "5 - 100", and with
                // client "A" gives "A - 5 - 100".
                foundDuplicatesSb.Clear();
                if (!string.IsNullOrEmpty(accDup.Client))
                {
                    foundDuplicatesSb.Append(accDup.Client + " - ");
                }

                foundDuplicatesSb.Append(accDup.TaxYear.ToString() + " - " + accDup.Account);

                duplicateAccountsInput.Items.Add(foundDuplicatesSb.ToString());
            }

            // A count of 1 gives the singular "Number was"; any other count, including 0, gives
            // "Numbers were".
            duplicatesLabel.Text = this.accountDuplicates.Count.ToString() + " DUPLICATE Account Number" + (this.accountDuplicates.Count == 1 ? " was " : "s were ") + " found.";
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void refresh()
        {
            // Querying again, rather than editing the list in place, keeps the display in step
            // with the stored data after a rename.
            this.accountDuplicates = TrialBalanceWorker.GetTrialBalancecaseSensitiveDuplicates(this.ConnectionInformation);
            if (this.accountDuplicates.Count > 0)
            {
                this.duplicateAccountsInput.Items.Clear();
                StringBuilder foundDuplicatesSb = new StringBuilder();

                foreach (AccountDuplicateClass accDup in this.accountDuplicates)
                {
                    foundDuplicatesSb.Clear();
                    if (!string.IsNullOrEmpty(accDup.Client))
                    {
                        foundDuplicatesSb.Append(accDup.Client + " - ");
                    }

                    foundDuplicatesSb.Append(accDup.TaxYear.ToString() + " - " + accDup.Account);

                    this.duplicateAccountsInput.Items.Add(foundDuplicatesSb.ToString());
                }

                this.duplicatesLabel.Text = this.accountDuplicates.Count.ToString() + " DUPLICATE Account Number" + (this.accountDuplicates.Count == 1 ? " was " : "s were ") + " found.";
            }
            else
            {
                this.removedDuplicates = true;
                this.Close();
            }
        }
        private void duplicateAccountsInput_DoubleClick(object sender, EventArgs e)
        {
            this.rename();
        }

        private void rename()
        {
            // ListBox.Text is the selected item's text, and it is empty when nothing is selected.
            if (string.IsNullOrWhiteSpace(this.duplicateAccountsInput.Text))
            {
                MessageBox.Show(this, "Please select a duplicate Account");
            }
            else
            {
                // The key is rebuilt in exactly the format used to fill the list box, so a change
                // to that format must be made in all three places. If two entries produce the same
                // text, the first match is used.
                List<AccountDuplicateClass> accFound = this.accountDuplicates.Where(x => string.Equals((string.IsNullOrEmpty(x.Client) ? string.Empty : x.Client + " - ") + x.TaxYear.ToString() + " - " + x.Account, this.duplicateAccountsInput.Text)).ToList();
                if (accFound.Count > 0)
                {
                    AccountDuplicateClass selectedAccount = accFound[0];
                    InputBox inputBox = new InputBox("Rename account", "Please enter the new account number", false, false, selectedAccount.Account, false, 0);
                    inputBox.ShowDialog();
                    string response;
                    // Cancelling returns before refresh, so the list is left as it is.
                    if (!inputBox.canceled)
                    {
                        // Line breaks are removed from the typed text before it is saved.
                        response = inputBox.txtResponse.Text.Replace(Environment.NewLine, string.Empty);
                    }
                    else
                    {
                        return;
                    }

                    TrialBalanceWorker.UpdateAccNumFromTaxYears(this.ConnectionInformation, false, selectedAccount.Account, string.Empty, selectedAccount.Name, response);

                }
            }

            // Also runs after the no-selection message, which re-queries and may close the form.
            this.refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The button named deleteButton is wired to rename, and so is a double-click on the list.
        /// ControlBox is false, so only Cancel or an empty refresh closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.cancelButton = new UltraButton();
            this.deleteButton = new UltraButton();
            this.duplicatesLabel = new Label();
            this.ugHeader = new UltraGrid();
            this.label2 = new Label();
            this.duplicateAccountsInput = new ListBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.ugHeader).BeginInit();
            this.SuspendLayout();

            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cancelButton);
            this.panel1.Controls.Add(this.deleteButton);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 269);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(520, 38);
            this.panel1.TabIndex = 39;

            this.cancelButton.Location = new Point(11, 5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(84, 25);
            this.cancelButton.TabIndex = 14;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);

            this.deleteButton.Location = new Point(386, 5);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new Size(121, 25);
            this.deleteButton.TabIndex = 12;
            this.deleteButton.Text = "Rename Duplicates";
            this.deleteButton.Click += new EventHandler(this.renameButton_Click);

            this.duplicatesLabel.Location = new Point(12, 67);
            this.duplicatesLabel.Name = "duplicatesLabel";
            this.duplicatesLabel.Size = new Size(496, 20);
            this.duplicatesLabel.TabIndex = 40;
            this.duplicatesLabel.Text = "At least one DUPLICATE Account Number was found.";

            this.ugHeader.Dock = DockStyle.Top;
            this.ugHeader.Location = new Point(0, 0);
            this.ugHeader.Name = "ugHeader";
            this.ugHeader.Size = new Size(520, 55);
            this.ugHeader.TabIndex = 147;
            this.ugHeader.Text = "Duplicate Account(s)";

            this.label2.Location = new Point(12, 87);
            this.label2.Name = "label2";
            this.label2.Size = new Size(496, 18);
            this.label2.TabIndex = 148;
            this.label2.Text = "Double click to rename Accounts that have duplicates Account Numbers.";

            this.duplicateAccountsInput.FormattingEnabled = true;
            this.duplicateAccountsInput.Location = new Point(15, 109);
            this.duplicateAccountsInput.Name = "duplicateAccountsInput";
            this.duplicateAccountsInput.Size = new Size(493, 147);
            this.duplicateAccountsInput.TabIndex = 149;
            this.duplicateAccountsInput.DoubleClick += new EventHandler(this.duplicateAccountsInput_DoubleClick);

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 307);
            this.ControlBox = false;
            this.Controls.Add(this.duplicateAccountsInput);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ugHeader);
            this.Controls.Add(this.duplicatesLabel);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "DuplicateAccountsForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Duplicate Account(s)";
            this.Load += new EventHandler(this.DuplicateAccountsForm_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.ugHeader).EndInit();
            this.ResumeLayout(false);
        }
    }
}
