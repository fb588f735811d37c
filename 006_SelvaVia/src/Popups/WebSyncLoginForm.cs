/*
 * A modal login dialog authenticates against the cloud service and then fixes the session's
 * practice. A successful login checks the client version, remembers the email, loads the user's
 * practices, and then either selects the only practice or shows a grid to pick one. SelectPractice
 * fills the shared user, country, framework and methodology state before closing the form.
 * Double-clicking either label switches the two text boxes into editing the service addresses.
 * Credentials are kept in the email and pass fields until the boxes switch back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyraTor;
using DormeVik;
using CyraTor.Models;
using CyraTor.Workers;
using DormeVik.Classes;
using DormeVik.Properties;
using DranoVex.Views;
using SelvaVia.Extensions;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraMessageBox;
using CyraTor.Enums;

namespace SelvaVia.Popups
{
    public partial class WebSyncLoginForm : Form
    {
        public WebSyncLoginForm()
        {
            InitializeComponent();
            // The caption is padded with a line break above and below so the grid's caption band
            // sits as a tall header.
            ugLogin.Text = Environment.NewLine + " Jalravia Cloud Login " + Environment.NewLine + " ";
            // This shrinks the form so the practice grid below the credential panel is mostly out
            // of view. It grows again only when more than one practice is returned.
            Height = 156;
        }

        /// <summary>
        /// These hold the typed email and password while the labels' double-click has swapped the
        /// boxes over to address editing.
        /// </summary>
        string email;
        string pass;

        /// <summary>
        /// The button is disabled at the start. Every failure path turns it back on. On success it
        /// stays off, because the form either closes through SelectPractice or waits for a choice
        /// in the grid.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            loginButton.Enabled = false;

            // Any earlier connection is dropped, so the CloudAuth call below always receives null
            // and builds a fresh connection.
            if (DXC.APPLICATION.CloudConnectionInformation != null)
            {
                DXC.APPLICATION.CloudConnectionInformation = null;
            }

            // A configured BaseAddress, including one entered through the label double-click mode,
            // takes precedence over the built-in default.
            if (string.IsNullOrEmpty(DXC.VARIABLES.BaseAddress))
            {
                ServiceConfiguration.Instance.BaseAddress = "https://api.cloud.example";
            }
            else
            {
                ServiceConfiguration.Instance.BaseAddress = DXC.VARIABLES.BaseAddress;
            }

            try
            {
                DXC.APPLICATION.CloudConnectionInformation =
                    AuthWorker.CloudAuth(DXC.APPLICATION.CloudConnectionInformation, emailInput.Text,
                        passwordInput.Text);

                // Authentication counts as successful only if a connection object came back and
                // its token response is not flagged as an error.
                if (DXC.APPLICATION.CloudConnectionInformation != null &&
                    !DXC.APPLICATION.CloudConnectionInformation.TokenResponse.IsError)
                {
                    Version cv = ClientWorker.GetVersion(DXC.APPLICATION.CloudConnectionInformation);
                    // CompareTo is negative when the desktop version is older than the one the
                    // service reports. For example, 1.2 against 1.3 gives -1, so the user is told
                    // to update and the process is ended.
                    if (DXD.APPLICATION.desktopVersion.CompareTo(cv) < 0)
                    {
                        UltraMessageBoxInfo info = new UltraMessageBoxInfo
                        {
                            Caption = "Incorrect System version",
                            Header = "Incorrect System version",
                            TextFormatted =
                                "This version of the Jalravia Cloud Upload Utility is out of date." +
                                "<br/>" +
                                "Please replace it with the latest version using the link below " +
                                "<br/>" +
                                "<br/>" +
                                "<a href=\"https://downloads.example/download/DXUpload.exe \">Jalravia Cloud Upload Utility</a>",
                            Buttons = MessageBoxButtons.OK,
                            Icon = MessageBoxIcon.Error

                        };
                        UltraMessageBoxManager.Show(info);
                        Process.GetCurrentProcess().Kill();
                    }

                    // The email is stored for the next start only when the warehouse database file
                    // exists. WebSyncLoginForm_Load reads the same "LastCloudAPIUser" key back.
                    if (File.Exists(DXD.APPLICATION.WarehouseConnectionInformation.Database))
                    {
                        WarehouseWorker.SetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "LastCloudAPIUser", emailInput.Text);
                    }


                    CloudConnectionInformation.Instance = DXC.APPLICATION.CloudConnectionInformation;
                    BindingList<Practice> plist =
                        new BindingList<Practice>(PracticeWorker
                            .GetPractices(
                                DXC.APPLICATION.CloudConnectionInformation).ToList());

                    // The practice dictionary is rebuilt only when at least one practice came
                    // back. An empty result leaves the previous entries untouched.
                    if (plist.Count > 0)
                    {
                        DXD.DICTIONARIES.PracticeDictionary.Clear();
                        foreach (Practice practice in plist)
                        {
                            DXD.DICTIONARIES.PracticeDictionary.Add(practice.Id, practice);
                        }
                        
                        // With two or more practices the grid is bound and the form enlarged so
                        // the user can choose. With exactly one, it is selected at once and the
                        // form closes.
                        if (plist.Count > 1)
                        {
                            ugUsers.DataSource = plist;
                            Height = 300;
                        }
                        else
                        {
                            SelectPractice(plist[0]);
                        }

                        
                    }
                    else
                    {
                        MessageBox.Show(
                            @"No Practices were found for your user" + Environment.NewLine + @"Please try again",
                            @"Access Denied",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        loginButton.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show(
                        @"Your user could not be validated" + Environment.NewLine + @"Please try again",
                        @"Access Denied",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    loginButton.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from authentication, the version check or loading practices ends
                // here. It is logged, shown as a warning, and the user can try again.
                ex.SharedLog(ex.Message);
                MessageBox.Show(@"Error Encountered Logging into Cloud:" + Environment.NewLine + ex.Message + Environment.NewLine + "please check your login details", @"Error Encountered",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                loginButton.Enabled = true;
            }
        }

        /// <summary>
        /// The grid shows only the Name column. It also widens row selection from the designer's
        /// Single to Extended.
        /// </summary>
        private void ugUsers_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.Text = Environment.NewLine + "Practices" + Environment.NewLine;
            e.Layout.GroupByBox.Style = GroupByBoxStyle.Compact;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.SpecialRowSeparator |= SpecialRowSeparator.FilterRow;
            e.Layout.Override.SpecialRowSeparator |= SpecialRowSeparator.SummaryRow;
            e.Layout.Override.SpecialRowSeparator |= SpecialRowSeparator.FixedRows;
            e.Layout.Override.SpecialRowSeparator |= SpecialRowSeparator.TemplateAddRow;
            e.Layout.Override.SpecialRowSeparatorHeight = 3;
            e.Layout.Override.SummaryFooterSpacingBefore = -1;
            e.Layout.Override.SummaryFooterSpacingAfter = 3;
            e.Layout.Override.TemplateAddRowSpacingAfter = 1;
            e.Layout.Override.DefaultRowHeight = 18;
            e.Layout.Rows.TemplateAddRow.Height = 23;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToLastItem;
            e.Layout.Override.SelectTypeRow = SelectType.Extended;
            foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            e.Layout.Bands[0].Columns["Name"].Hidden = false;
        }


        /// <summary>
        /// Whatever row is active when the selection changes is converted to a Practice and
        /// applied. Applying it closes the form.
        /// </summary>
        private void ugUsers_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            SelectPractice(ugUsers.ActiveRow.AsPracticeModel());
        }

        /// <summary>
        /// The chosen practice's Id is written into both connection objects, so later service calls
        /// are scoped to that practice.
        /// </summary>
        private void SelectPractice(Practice practice)
        {
            DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId =
                practice.Id.ToString();
            CloudConnectionInformation.Instance.ToAuthenticationContext.PracticeId =
                practice.Id.ToString();

            // The grid is disabled so no second selection can start while the user and reference
            // data load.
            ugUsers.Enabled = false;
            User user = UserWorker.GetCurrentUser(DXC.APPLICATION.CloudConnectionInformation);
            UserItem UI = new UserItem();

            UI.Id = user.Id.ToString();
            UI.FirstName = user.FirstName;
            UI.LastName = user.LastName;
            UI.Initials = user.Initials;

            DXD.USER.CLIENT_TYPE = EnumsClass.CLIENT_TYPES.CLOUD;
            DXD.USER.USER_ROW = UI;

            // The user's role is mapped to a login type: Account gives 3, Supervisor gives 2, and
            // any other role gives 0.
            if (user.Role == PracticeRole.Account)
            {
                DXD.USER.LOGIN_TYPE = 3;
            }
            else if (user.Role == PracticeRole.Supervisor)
            {
                DXD.USER.LOGIN_TYPE = 2;
            }
            else
            {
                DXD.USER.LOGIN_TYPE = 0;
            }

            DXC.VARIABLES.countryGUIDs = CountryWorker.GetCountries(DXC.APPLICATION.CloudConnectionInformation);
            // The country is matched by lowercasing each code. Its Id becomes the CountryGuid used
            // by the framework and methodology queries below.
            Guid Country = DXC.VARIABLES.countryGUIDs.FirstOrDefault(x => x.Code.ToLower() == "za").Id;
            DXC.VARIABLES.CountryGuid = Country.ToString();

            // ** FRAMEWORK DICTIONARY **
            DXD.DICTIONARIES.FrameworkDictionary.Clear();
            // Frameworks are keyed by Name, and only active ones are kept. If two share a name,
            // the first one returned wins.
            foreach (Framework cloudFramework in CyraTor.Workers.FrameworkWorker.GetFrameworks(DXC.APPLICATION.CloudConnectionInformation,DXC.VARIABLES.CountryGuid))
            {
                if (!DXD.DICTIONARIES.FrameworkDictionary.ContainsKey(cloudFramework.Name))
                {
                    if (cloudFramework.Active)
                        DXD.DICTIONARIES.FrameworkDictionary.Add(cloudFramework.Name, cloudFramework);
                }

            }

            // ** METHODOLOGY DICTIONARY **
            DXD.DICTIONARIES.MethodologyDictionary.Clear();
            // Methodologies follow the same rule: keyed by Name, active only, first one kept.
            foreach (Methodology cloudMethodology in CyraTor.Workers.MethodologyWorker.GetMethodologies(DXC.APPLICATION.CloudConnectionInformation, DXC.VARIABLES.CountryGuid))
            {
                if (!DXD.DICTIONARIES.MethodologyDictionary.ContainsKey(cloudMethodology.Name))
                {
                    if (cloudMethodology.Active)
                        DXD.DICTIONARIES.MethodologyDictionary.Add(cloudMethodology.Name, cloudMethodology);
                }

            }

            // After the loop a blank Methodology entry is added alongside the loaded ones.
            DXD.DICTIONARIES.MethodologyDictionary.Add(String.Empty, new Methodology());

            Close();
        }

        private void ugUsers_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            e.Cell.Row.Selected = true;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The last cloud email is pre-filled when the warehouse database exists. Focus then goes
        /// to the password box if an email is present, otherwise to the email box.
        /// </summary>
        private void WebSyncLoginForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(DXD.APPLICATION.WarehouseConnectionInformation.Database))
            {
                emailInput.Text = WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "LastCloudAPIUser", String.Empty);
            }

            if (String.IsNullOrEmpty(emailInput.Text))
            {
                ActiveControl = emailInput;
            }
            else
            {
                ActiveControl = passwordInput;
            }

            
        }

        private void passwordInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the password box runs the same login as the button. cmdOk_Click
            // does not read its arguments, so passing nulls is harmless.
            if (e.KeyChar == '\r')
            {
                cmdOk_Click(null, null);
            }
        }

        /// <summary>
        /// The current mode is read from the email label's text. While it reads "Email" the boxes
        /// hold credentials; otherwise they hold BaseAddress and IdentityAddress.
        /// </summary>
        private void lblEmail_DoubleClick(object sender, EventArgs e)
        {
            if (lblEmail.Text == "Email")
            {
                lblEmail.Text = "BaseAddress";
                lblPassword.Text = "IdentityAddress";
                // The credentials are stashed before the boxes are overwritten, so they can be put
                // back when switching out of address mode.
                email = emailInput.Text;
                pass = passwordInput.Text;
                emailInput.Text = DXC.VARIABLES.BaseAddress;
                passwordInput.Text = DXC.VARIABLES.IdentityAddress;
                // A null character as PasswordChar turns masking off, so the identity address is
                // shown in plain text.
                passwordInput.PasswordChar =  new char();
                // Login is hidden while addresses are being edited. Switching back shows it again.
                loginButton.Hide();
            }
            else
            {
                lblEmail.Text = "Email";
                lblPassword.Text = "Password";
                passwordInput.PasswordChar = '•';
                // Leaving address mode saves the edited addresses to the shared variables. The
                // next login's BaseAddress check picks them up.
                DXC.VARIABLES.BaseAddress = emailInput.Text;
                DXC.VARIABLES.IdentityAddress = passwordInput.Text;
                emailInput.Text = email;
                passwordInput.Text = pass;
                loginButton.Show();
            }
        }

        /// <summary>
        /// The password label's double-click toggles the mode in exactly the same way as the email
        /// label's.
        /// </summary>
        private void lblPassword_DoubleClick(object sender, EventArgs e)
        {
            if (lblEmail.Text == "Email")
            {
                lblEmail.Text = "BaseAddress";
                lblPassword.Text = "IdentityAddress";
                email = emailInput.Text;
                pass = passwordInput.Text;
                emailInput.Text = DXC.VARIABLES.BaseAddress;
                passwordInput.Text = DXC.VARIABLES.IdentityAddress;
                // Masking is turned off here too, so the identity address is readable while it is
                // edited.
                passwordInput.PasswordChar = new char();
                loginButton.Hide();
            }
            else
            {
                lblEmail.Text = "Email";
                lblPassword.Text = "Password";
                passwordInput.PasswordChar = '•';
                // As with the email label, switching back saves the edited addresses before the
                // stashed credentials are restored.
                DXC.VARIABLES.BaseAddress = emailInput.Text;
                DXC.VARIABLES.IdentityAddress = passwordInput.Text;
                emailInput.Text = email;
                passwordInput.Text = pass;
                loginButton.Show();
            }
        }
    }


}
