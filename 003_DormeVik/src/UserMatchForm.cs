/*
 * Lets the user pair each local user name with a cloud audit-team member in a grid, then writes
 * the pairs back into the dictionary it was given. The constructor builds one row per existing
 * pair and one blank row per unmatched name and binds them to the grid. The layout handler turns
 * the CloudClient column into a drop-down that shows each member's Clerk and stores its Id.
 * Clicking OK refills the same dictionary in place, so the caller's reference sees the result, and
 * rows left empty go to the current cloud user.
 */
using CyraTor.Workers;
using DormeVik.Extensions;
using DranoVex.Views;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DormeVik
{
    public partial class UserMatchForm : Form
    {
        AuditTeamCollection CloudauditTeamCollection;
        List<string> UnMatched;

        /// <summary>
        /// Fetched once in the constructor and read only by btnOK_Click, which uses its Id for rows
        /// with no chosen cloud member.
        /// </summary>
        CyraTor.Models.User cloudUser;

        /// <summary>
        /// Holds the caller's dictionary instance, local name to cloud Id, and is cleared and
        /// refilled on OK rather than replaced.
        /// </summary>
        public Dictionary<string, string> ByGuid;

        /// <summary>
        /// Replaced in the constructor; the grid is bound to it, so drop-down choices are written
        /// into these row objects.
        /// </summary>
        BindingList<Classes.UserMatchClass> Matches = new BindingList<Classes.UserMatchClass>();

        public UserMatchForm()
        {
        }

        public UserMatchForm(AuditTeamCollection cloudauditTeamCollection, List<string> unMatched, Dictionary<string, string> byGuid)
        {
            InitializeComponent();

            CloudauditTeamCollection = cloudauditTeamCollection;
            UnMatched = unMatched;
            ByGuid = byGuid;

            cloudUser = UserWorker.GetCurrentUser(CyraTor.DXC.APPLICATION.CloudConnectionInformation);

            Matches = new BindingList<Classes.UserMatchClass>();

            foreach (KeyValuePair<string, string> kvp in byGuid)
            {
                Matches.Add(new Classes.UserMatchClass()
                {
                    LocalClient = kvp.Key,
                    CloudClient = kvp.Value
                });
            }

            // Unmatched names get a row with no CloudClient, which OK later resolves to the
            // current user.
            foreach (string s in unMatched)
            {
                Matches.Add(new Classes.UserMatchClass()
                {
                    LocalClient = s
                });
            }

            ugTodo.DataSource = Matches;
        }
        private void UserMatchForm_Load(object sender, EventArgs e)
        {
        }

        private void ugTodo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.Text = Environment.NewLine + "Match Cloud Users with Local" + Environment.NewLine + " ";

            e.Layout.Override.FilterClearButtonLocation = FilterClearButtonLocation.Cell;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.DefaultRowHeight = 18;
            e.Layout.Rows.TemplateAddRow.Height = 23;

            // Local names are read-only, so only the cloud side of each pair can be edited.
            e.Layout.Bands[0].Columns["LocalClient"].CellActivation = Activation.Disabled;
                        
            BindableValueList bvl = new BindableValueList(CloudauditTeamCollection.Items, "",
                "Clerk", "Id", ugTodo);

            ugTodo.DisplayLayout.Bands[0].Columns["CloudClient"].ValueList = bvl;

            // Reads Items[0], so the collection must have at least one member or this throws.
            e.Layout.Bands[0].Columns["CloudClient"].DefaultCellValue = CloudauditTeamCollection.Items[0].Id;
            e.Layout.Bands[0].Columns["CloudClient"].Style = ColumnStyle.DropDownList;

        }
        private void ugTodo_AfterRowActivate(object sender, EventArgs e)
        {

        }
        private void editButton_Click(object sender, EventArgs e)
        {


        }
        private void ugTodo_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
        }
        private void ugTodo_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Once a row's update completes, it is committed and focus moves to the cell below.
            ugTodo.PerformAction(UltraGridAction.CommitRow);
            ugTodo.PerformAction(UltraGridAction.BelowCell);

        }
        private void ugTodo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling applies only to real data cells, not the add-row or non-data cells.
                if (ugTodo.ActiveRow != null &&
                    !ugTodo.ActiveRow.IsAddRow &&
                    ugTodo.ActiveCell != null &&
                    ugTodo.ActiveCell.IsDataCell)
                {
                    switch (e.KeyCode)
                    {
                        // Return commits and moves down only while editing; the key is marked
                        // handled either way so the grid takes no default action.
                        case Keys.Return:

                            if (ugTodo.ActiveCell.IsInEditMode)
                            {
                                ugTodo.PerformAction(UltraGridAction.CommitRow);
                                ugTodo.PerformAction(UltraGridAction.BelowCell);
                            }
                            e.Handled = true;
                            break;

                        // Escape leaves edit mode, then commits and moves down just like Return.
                        case Keys.Escape:

                            if (ugTodo.ActiveCell.IsInEditMode)
                            {
                                ugTodo.PerformAction(UltraGridAction.ExitEditMode);
                                ugTodo.PerformAction(UltraGridAction.CommitRow);
                                ugTodo.PerformAction(UltraGridAction.BelowCell);
                            }
                            e.Handled = true;
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception is logged and shown, so a failing keystroke does not end the form.
                err.Log();

                MessageBox.Show($"Error encountered :{Environment.NewLine}{err.Message}",
                        "Error encoutered",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }
        }
        private void ugTodo_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        private void ugTodo_AfterEnterEditMode(object sender, EventArgs e)
        {
        }
        private void ugTodo_ClickCellButton(object sender, CellEventArgs e)
        {
        }
        private void ugTodo_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
        }
        private void ugTodo_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // When leaving a CloudClient edit in a normal row, and not by cancelling, with no
            // drop-down item selected, the row is committed and the cell stays in edit mode.
            if (!e.CancellingEditOperation && !ugTodo.ActiveRow.IsFilterRow && ugTodo.ActiveCell.Column.Key == "CloudClient" && ugTodo.DisplayLayout.Bands[0].Columns["CloudClient"].ValueList.SelectedItemIndex < 0)
            {
                ugTodo.PerformAction(UltraGridAction.CommitRow);
                e.Cancel = true;
            }
        }
        private void ugTodo_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
        }
        private void ugTodo_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing first lets every row be added afresh, including pairs that were already
            // present.
            ByGuid.Clear();

            foreach(Classes.UserMatchClass u in Matches)
            {
                // Example: a row for local name "a" with no chosen member is stored as "a" mapped
                // to the current user's Id string.
                if (!String.IsNullOrEmpty(u.CloudClient))
                {
                    // Dictionary.Add throws if the same local name occurs in two rows, such as a
                    // name that is both a key and in the unmatched list.
                    ByGuid.Add(u.LocalClient, u.CloudClient);
                }
                else
                {
                    ByGuid.Add(u.LocalClient, cloudUser.Id.ToString());
                }
            }
            Close();
        }
    }
}
