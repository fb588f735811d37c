/*
 * Main window of a client-file manager. On load it sets up the working folders, the warehouse
 * database and the visual style, then fills an UltraGrid with client items from one source: a
 * local or remote folder, a SQL Server list or a cloud API, chosen by the stored client list type.
 * A background worker refreshes each listed client's properties in parallel and reloads the
 * matching grid row as each one finishes. One ToolClick switch routes toolbar clicks to list
 * loading, cloud login and logout, theme changes, uploading the selected clients to the cloud and
 * downloading the active cloud client into a local folder. Much of the state lives in the DXS,
 * DXD, DXC and DXL objects, so the selected client, list type and cloud connection set by one
 * handler steer the others.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

using Infragistics.Win;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System.Drawing.Drawing2D;
using Infragistics.Win.AppStyling;
using Microsoft.VisualBasic.FileIO;
using System.ComponentModel;
using System.Threading.Tasks;
using CyraTor.Workers;
using System.Globalization;
using System.Diagnostics.Tracing;
using DormeVik;
using System.Linq;
using static DormeVik.DatabaseWorker;
using CyraTor.Arguments;
using SelvaVia.Popups;
using DormeVik.Forms.Popups;
using System.Runtime.CompilerServices;
using PrineLin.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using DormeVik.Classes;
using CyraTor.Models;
using DormeVik.Classes.Arguments;
using DormeVik.Extensions;
using SelvaVia.Extensions;
using SelvaVia;
using DXC = CyraTor.DXC;
using FileTools = DormeVik.ToolClasses.FileTools;
using StatusTools = PrineLin.ToolClasses.StatusTools;
using PresentationTools = SelvaVia.ToolClasses.PresentationTools;
using NavigationTools = SelvaVia.ToolClasses.NavigationTools;
using ImageTools = SelvaVia.ToolClasses.ImageTools;
using UploadArgs = SelvaVia.ToolClasses.UploadArgs;

namespace PrineLin
{
    public class SelvaViaForm : Form
    {
        int selectedTab = 0;
        /// <summary>
        /// ugClients_KeyDown sets this true on entry and clears it when it runs to its end;
        /// ugClients_BeforeRowUpdate cancels any row commit made while it is false.
        /// </summary>
        bool bClientKeypress = false;
        /// <summary>
        /// Gates editing of Client and YearEnd on existing rows in ugClients_BeforeEnterEditMode;
        /// the load handler clears it.
        /// </summary>
        bool bAllowClientRename = false;
        /// <summary>
        /// The progress handler sets this when it sees a cancellation request; the completed
        /// handler then starts the worker again for the current list type and clears the flag.
        /// </summary>
        bool checkClientPropertiesWorkerRestart = false;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Timer statusTimer;
        public System.Windows.Forms.Panel splitClients;
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar uStatus;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugClients;
        private System.Windows.Forms.ImageList statusImages;
        public System.Windows.Forms.Panel panelLoadingAlternate;
        public System.Windows.Forms.Label lblStatusAlternate;
        private System.ComponentModel.BackgroundWorker clientPropertiesWorker;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressMajor;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Panel panelLoading;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarManager;
        private Infragistics.Win.Misc.UltraPanel SelvaViaForm_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelvaViaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelvaViaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelvaViaForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelvaViaForm_Toolbars_Dock_Area_Top;
        private StringBuilder styleString = new StringBuilder();
        /// <summary>
        /// Years offered for YearEnd, rebuilt alongside the TaxYears value list each time the grid
        /// layout is initialized.
        /// </summary>
        private TaxYearCollection taxYearCollection = new TaxYearCollection();

        /// <summary>
        /// The static methods LinkStyles and LoadPracs reach toolbarManager and ugClients through
        /// DXL.FORMS.mainForm, so that reference must be set before either of them runs.
        /// </summary>
        public SelvaViaForm()
        {
            this.InitializeComponent();
            DXL.FORMS.mainForm = this;
        }

        /// <summary>
        /// Startup runs in this order: derive the working folders, seed the template and warehouse,
        /// pick a style from the warehouse setting, set the tool images, read frameworks and
        /// methodologies from folders, then load the client list chosen by clientListType. Toolbar
        /// changes are batched between BeginUpdate and EndUpdate, but only when this call is the
        /// one that opened the batch.
        /// </summary>
        public void SelvaViaForm_Load(object sender, EventArgs e)
        {
            // Records whether an update batch is already open, so EndUpdate is called only by the
            // code that began it; LinkStyles below follows the same rule and so leaves this batch
            // open.
            bool bUpdating = toolbarManager.IsUpdating;
            if (!bUpdating)
                toolbarManager.BeginUpdate();
            DXD.APPLICATION.APPLICATION_NAME = "PrineLin";
            toolbarManager.Tools["WebsyncClients"].SharedProps.Visible = false;
            toolbarManager.Tools["FirmWebsyncClients"].SharedProps.Visible = false;

            DXS.APPLICATION.VERSION = "English";
            DXS.APPLICATION.ONLINE = CommonTools.CheckForInternetConnection();
            DXS.APPLICATION.WORKING_PATH = FileTools.GetPublicJalraviaFolder();
            // The warehouse is a SQLite file named Warehouse.dxdb in the working folder; the steps
            // below create it if missing and read the Style setting from it.
            DXD.APPLICATION.WarehouseConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", Path.Combine(DXS.APPLICATION.WORKING_PATH, "Warehouse.dxdb"));

            // Rebuilds the Theme menu from the .isl files in the Styles folder under the startup
            // path; sLinkStyle then defaults to Black until the warehouse setting is read.
            LinkStyles();
            string sLinkStyle = "Black";
            DirectoryInfo diStartup = new DirectoryInfo(Application.StartupPath);
            // DefaultTemplatesFolder and TemplatesFolder both point at NewUserData, so frameworks
            // and methodologies are read from the same folder the shipped template is copied into.
            DXS.APPLICATION.ClientsFolder = $@"{Path.Combine(DXS.APPLICATION.WORKING_PATH, "Clients")}";
            DXS.APPLICATION.DefaultTemplatesFolder = $@"{Path.Combine(DXS.APPLICATION.WORKING_PATH, "NewUserData")}";
            DXS.APPLICATION.TemplatesFolder = $@"{Path.Combine(DXS.APPLICATION.WORKING_PATH, "NewUserData")}";

            // A first start creates the working folders, the shipped framework template and the
            // warehouse; each start then brings the warehouse up to the current version.
            string template = Path.Combine(DXS.APPLICATION.TemplatesFolder, "Frameworks", "IFRS for SMEs", "JalraVia.dxdb");
            Directory.CreateDirectory(DXS.APPLICATION.ClientsFolder);
            Directory.CreateDirectory(Path.GetDirectoryName(template));
            if (!File.Exists(template))
                File.Copy(FileTools.CombinedPath(AppDomain.CurrentDomain.BaseDirectory, "Frameworks", "IFRS for SMEs", "JalraVia.dxdb"), template);
            Directory.CreateDirectory(Path.Combine(DXS.APPLICATION.TemplatesFolder, "Methodologies"));
            if (!File.Exists(DXD.APPLICATION.WarehouseConnectionInformation.Database))
                BaseWorker.CreateSQLiteFile(DXD.APPLICATION.WarehouseConnectionInformation.Database);
            UpdateDatabaseWorker.UpdateWarehouseDatabaseFields(DXD.APPLICATION.WarehouseConnectionInformation);

            // Settings are read only when the warehouse file exists; otherwise sLinkStyle keeps
            // its Black default.
            if (File.Exists(DXD.APPLICATION.WarehouseConnectionInformation.Database))
            {
                
                SelvaVia.ToolClasses.FileTools.GetSettings(0, 0);
                DXD.DICTIONARIES.UserSettingsDictionary = DXD.COLLECTIONS.UserSettingCollection.AsUserSettingsValueDictionary(0, 0, DXD.APPLICATION.WarehouseConnectionInformation);
                sLinkStyle = WarehouseWorker.GetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "Style", "Black");
            }

           

          

            // Only the two style names the Theme menu lists are accepted. A missing file for
            // either name, or any other saved name, loads Black.isl instead. If loading throws,
            // Black.isl is tried once more, and a second failure is only logged.
            try {

                if (sLinkStyle == "Black" || sLinkStyle == "Jalravia Blue")
                {
                    FileInfo fooSetting = new FileInfo(FileTools.CombinedPath(Application.StartupPath, "Styles",$"{sLinkStyle}.isl"));
                    if (fooSetting.Exists)
                    {
                        StyleManager.Load(fooSetting.FullName);
                    }
                    else
                    {
                        StyleManager.Load(FileTools.CombinedPath(Application.StartupPath, "Styles", "Black.isl"));
                    }

                    

                }
                else
                {
                    StyleManager.Load(FileTools.CombinedPath(Application.StartupPath, "Styles", "Black.isl"));

                }
            }
            catch {                
                    try
                    {
                        StyleManager.Load(FileTools.CombinedPath(Application.StartupPath, "Styles", "Black.isl"));
                    }
                    catch (Exception e1)
                    {
                    e1.Log();
                }


                }
            


            // Closes the update batch only if it was opened at the top of this method; the form is
            // reached through DXL.FORMS.mainForm, which the constructor set to this instance.
            if (!bUpdating)
                DXL.FORMS.mainForm.toolbarManager.EndUpdate();
            Refresh();


            // Both loading panels fill the area they sit in, and DoEvents lets pending paint
            // messages run before the slower list loading below.
            panelLoading.Dock = DockStyle.Fill;
            panelLoadingAlternate.Dock = DockStyle.Fill;
            Application.DoEvents();
            ((ButtonTool)toolbarManager.Tools["Clients"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdLocalClients");
            ((ButtonTool)toolbarManager.Tools["LocalClients"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdLocalClients");

            ((ButtonTool)toolbarManager.Tools["RemoteClients"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdRemoteClients");

            ((ButtonTool)toolbarManager.Tools["Upload Client"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdUploadClientAPICloud");

            ((ButtonTool)toolbarManager.Tools["CloudLogin"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdCloudAPIClients");

            ((ButtonTool)toolbarManager.Tools["CloudClients"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdCloudAPIClients");

            // Download Client starts hidden; the cmdSetRibbon call at the end of this method shows
            // it only when the cloud list is loaded.
            ButtonTool DownloadClient = (ButtonTool)toolbarManager.Tools["DownloadClient"];
            DownloadClient.SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdCopyToServer");
            DownloadClient.SharedProps.Visible = false;

            ((ButtonTool)toolbarManager.Tools["CloudLogout"]).SharedProps.AppearancesLarge.Appearance = NavigationTools.GetToolAppearance("cmdCloudAPIClients");
            DXD.USER.LOGIN_TYPE = 0;

            // These fill the shared framework and methodology collections from folder names; the
            // grid layout later rebuilds them through LoadFrameworksAndMethodologies.
            LoadFrameworks(DXS.APPLICATION.TemplatesFolder + "\\Frameworks");
            LoadMethodologies(DXS.APPLICATION.TemplatesFolder + "\\Methodologies");
            // The saved list type decides the first list. A remote type whose folder is unset or
            // unreachable asks whether to fall back to local clients, and answering No leaves the
            // grid empty. CLIENT is shown as the local list, and every other type is loaded as
            // saved.
            if (DXS.APPLICATION.clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS)
            {
                if (!string.IsNullOrEmpty(DXS.APPLICATION.RemoteClientsFolder))
                {
                    if (!IsFolderAvailable(DXS.APPLICATION.RemoteClientsFolder))
                    {
                        if (MessageBox.Show("Network Folder is not available"+ Environment.NewLine + "Please Check Remote Clients Folder" + Environment.NewLine + "Do you wish to Load local clients?", "Network Folder Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
                        }
                    }
                    else
                    {
                        LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS, DXS.APPLICATION.RemoteClientsFolder);
                    }
                }
                else
                {
                    if (MessageBox.Show("Network Folder is not Set" + Environment.NewLine + "Please Check Remote Clients Folder" + Environment.NewLine + "Do you wish to Load local clients?", "Network Folder Error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
                    }
                }             
            }
            else if (DXS.APPLICATION.clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT)
            {
                LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
            }
            else
            {
                LoadClients(DXS.APPLICATION.clientListType, null);
            }

            // Clears the open-client path and the delegation flag, so no client counts as open
            // after startup.
            DXS.CLIENT.CLIENT_ITEM.Path = string.Empty;
            DXS.CLIENT.CLIENT_ITEM.Delegation = false;
            bAllowClientRename = false;
            cmdSetRibbon();
        }

        /// <summary>
        /// Static, so it can rebuild the Theme menu from anywhere. It creates the Styles folder if
        /// missing, then adds a menu entry only for Black.isl and Jalravia Blue.isl and ignores any
        /// other file. The status text is shown while it runs and cleared at the end.
        /// </summary>
        public static void LinkStyles()
        {
            StatusTools.SetStatusText("linking styles");
            
            bool bUpdating = DXL.FORMS.mainForm.toolbarManager.IsUpdating;
            if (!bUpdating)
                DXL.FORMS.mainForm.toolbarManager.BeginUpdate();
            Directory.CreateDirectory($@"{Path.Combine(Application.StartupPath, "Styles")}");
            DirectoryInfo stylesDirectory = new DirectoryInfo($@"{Path.Combine(Application.StartupPath, "Styles")}");
            PopupMenuTool fooThemeMenu = DXL.FORMS.mainForm.toolbarManager.PopupMenuTool("Theme");
            // Clearing first keeps repeated calls from stacking duplicate theme entries.
            fooThemeMenu.Tools.Clear();
            foreach (FileInfo fooFile in stylesDirectory.GetFiles())
            {
                string themeName = fooFile.Name;
                if (themeName == "Black.isl" || themeName == "Jalravia Blue.isl")
                {

                    // Each entry is another instance of the shared cmdTheme tool, and the caption
                    // is set on the instance. "Jalravia Blue.isl" gets the caption "Jalravia
                    // Blue", which ToolClick turns back into the file name.
                    fooThemeMenu.Tools.Add(DXL.FORMS.mainForm.toolbarManager.Tools["cmdTheme"]);
                    string sName = Path.GetFileNameWithoutExtension(fooFile.Name);
                    fooThemeMenu.Tools[fooThemeMenu.Tools.Count - 1].InstanceProps.Caption = sName;
                }
            }
            if (!bUpdating)
                DXL.FORMS.mainForm.toolbarManager.EndUpdate();
            StatusTools.ClearStatusText();
        }

        /// <summary>
        /// Download Client is shown only for the cloud list, the one list it downloads from.
        /// </summary>
        public void cmdSetRibbon()
        {
            toolbarManager.Tools["DownloadClient"].SharedProps.Visible = DXS.APPLICATION.clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD;
        }

        /// <summary>
        /// Asks for a folder; on OK it stores the folder as RemoteClientsFolder and loads it as the
        /// remote list, while cancelling loads the local list instead. looseFiles is passed through
        /// to ReadItems, and the Clients toolbar button sets it true. Any exception in here is
        /// caught and dropped.
        /// </summary>
        public void cmdRemoteClients(bool looseFiles = false)
        {

            try
            {
                FolderBrowserDialog openFolder = new FolderBrowserDialog
                {
                    Description = "Please select your remote clients folder"
                };
                if (openFolder.ShowDialog() == DialogResult.OK)
                {
                    DXS.APPLICATION.RemoteClientsFolder = openFolder.SelectedPath;
                    LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS, DXS.APPLICATION.RemoteClientsFolder, looseFiles);
                }
                else
                {
                    LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
                }
            }
            catch
            {}
            
            
        }

        /// <summary>
        /// Switches the grid to one client source. An unreachable folder shows a warning; if
        /// ClientsFolder is reachable, loading falls back to it, using the list type already stored
        /// in DXS.APPLICATION.clientListType. The header, the stored list type and the lookup
        /// connection are set before reading, because LoadFrameworksAndMethodologies and
        /// ClickSelectClient read those shared values.
        /// </summary>
        public void LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES clientListType, string folder, bool looseFiles = false)
        {
            ToolClasses.StatusTools.SetMainFormCaption(null);
            if (!string.IsNullOrEmpty(folder))
            {
                if (!IsFolderAvailable(folder))
                {
                    MessageBox.Show("The Folder " + folder + " is currently unavailable." + Environment.NewLine + "Please Check " + folder + " Folder", "Folder Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (IsFolderAvailable(DXS.APPLICATION.ClientsFolder))
                    {
                        folder = DXS.APPLICATION.ClientsFolder;
                        clientListType = DXS.APPLICATION.clientListType;
                    }
                }
            }
            switch (clientListType)
            {
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT:
                    // loggedInPrac stays empty until LoadPracs fills it after a cloud login; from
                    // then on it adds the practice name and balance to the single-client, local
                    // and remote headers only.
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Client: (Client)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS:
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Clients: (Local)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS:
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Clients: (Remote)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL:
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Firm WebSync Clients"));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL:
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("WebSync Clients"));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD:
                    ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Cloud Clients"));
                    break;
            }
            // Stored before reading, so the helpers called below, such as
            // LoadFrameworksAndMethodologies for the cloud list, already see the new type.
            DXS.APPLICATION.clientListType = clientListType;
            switch (clientListType)
            {
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD:
                    // File and cloud lists have no lookup database; the two SQL lists get a SQL
                    // Server connection that ClickSelectClient uses to fetch the customer row.
                    DXD.APPLICATION.LookupConnectionInformation = null;
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL:
                    DXD.APPLICATION.LookupConnectionInformation = ConnectionInformationTools.SQLServerConnectionInformation("Jalravia", clientListType);
                    break;
            }


            // Picks the folder to read: an explicit folder wins, then RemoteClientsFolder for the
            // remote list, then ClientsFolder when set, else the Clients folder under the working
            // path. Only the file-based cases use it.
            DirectoryInfo di;
            if (folder != null)
                di = new DirectoryInfo(folder);
            else if (clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS)
                di = new DirectoryInfo(DXS.APPLICATION.RemoteClientsFolder);
            else if (DXS.APPLICATION.ClientsFolder.Length > 0)
                di = new DirectoryInfo(DXS.APPLICATION.ClientsFolder);
            else
                di = new DirectoryInfo($@"{Path.Combine(DXS.APPLICATION.WORKING_PATH, "Clients")}");

            switch (clientListType)
            {
                
                // Treats the folder itself as one client whose name starts with a four-digit year
                // end. "2020-6_Alpha" gives YearEnd 2020, Period 6 and Client "6_Alpha", since
                // Client is taken from index 5. For "2020_Alpha" the period parse fails, so Period
                // stays 12 and Client is "Alpha". A name that does not start with a number leaves
                // i at 0 and adds nothing. Either database file name is enough to list the client.
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT:
                    {
                        DXD.COLLECTIONS.ClientCollection.Items.Clear();
                        DirectoryInfo d = new DirectoryInfo(folder);
                        if (d.Name.Length > 4)
                        {
                            int i = 0;
                            int p = 12;
                            try
                            {
                                i = Int32.Parse(d.Name.Substring(0, 4));
                                p = Int32.Parse(d.Name.Substring(5, 1));
                            }
                            catch {}
                            
                            if (i > 0)
                            {
                                FileInfo fiAccess = new FileInfo(Path.Combine(d.FullName, "JalraVia.dxdb"));
                                FileInfo fiAccess2 = new FileInfo(Path.Combine(d.FullName, "JalraVia.vdb3"));
                                bool bDelegation = false;
                                // A path containing a Delegation folder segment marks the client
                                // as a delegation file; the grid shows it with an icon and upload
                                // refuses it.
                                if (d.FullName.Contains("\\Delegation\\")) bDelegation = true;

                                if (fiAccess.Exists || fiAccess2.Exists)
                                {
                                    ConnectionInformation connInfo = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", d.FullName);

                                    ClientItem dwClient = new ClientItem();
                                    dwClient.Client = d.Name.Substring(5);
                                    dwClient.YearEnd = i;
                                    dwClient.Period = p;
                                    dwClient.Path = d.FullName;
                                    dwClient.Delegation = bDelegation;
                                    dwClient.RefreshClientProperties(connInfo);
                                    DXD.COLLECTIONS.ClientCollection.Items.Add(dwClient);
                                }
                            }
                            
                        }
                        break;
                    }
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS:
                    {
                        // Reads every client under di over SQLite and binds the list. If the
                        // properties worker is idle it starts it to fill in details; if the worker
                        // is already running, no second pass is started for this list.
                        StatusTools.StartLoading("loading", "loading", false);
                        DXD.COLLECTIONS.ClientCollection.ReadItems(DormeVik.Classes.EnumsClass.CONNECTION_TYPES.SQLITE, di: di, looseFiles: looseFiles);
                        
                        StatusTools.DoneLoading();
                        ugClients.DataSource = DXD.COLLECTIONS.ClientCollection.Items;
                        if (!clientPropertiesWorker.IsBusy)
                            clientPropertiesWorker.RunWorkerAsync(clientListType);
                        break;
                    }
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL:
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL:
                    {
                        StatusTools.StartLoading("loading", "loading", false);
                        ConnectionInformation connInfo = null;
                        if (clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL)
                        {
                            connInfo = DormeVik.ToolClasses.ConnectionInformationTools.SQLServerConnectionInformation("Jalravia", DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL);
                        }
                        else
                        {
                            connInfo = ConnectionInformationTools.SQLServerConnectionInformation("Jalravia", DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL);
                        }
                        DXD.COLLECTIONS.ClientCollection.ReadItems(DormeVik.Classes.EnumsClass.CONNECTION_TYPES.SQL_SERVER, connectionInformation: connInfo);
                        StatusTools.DoneLoading();
                        ugClients.DataSource = DXD.COLLECTIONS.ClientCollection.Items;
                        if (!clientPropertiesWorker.IsBusy)
                            clientPropertiesWorker.RunWorkerAsync(clientListType);
                        break;
                    }
                // The cloud list rebuilds its framework and methodology lists from the cloud
                // dictionaries before reading clients through the API, so the grid's drop-downs
                // hold cloud names.
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD:
                    {
                        StatusTools.StartLoading("loading", "loading", false);
                        LoadFrameworksAndMethodologies();
                        DXD.COLLECTIONS.ClientCollection.ReadItems(DormeVik.Classes.EnumsClass.CONNECTION_TYPES.API);
                        StatusTools.DoneLoading();
                        ugClients.DataSource = DXD.COLLECTIONS.ClientCollection.Items;
                        if (!clientPropertiesWorker.IsBusy)
                            clientPropertiesWorker.RunWorkerAsync(clientListType);
                        break;
                    }
            }
            // Shows or hides Download Client for the new type; the final DoneLoading also runs for
            // the CLIENT case, which starts no loading display of its own.
            cmdSetRibbon();
            StatusTools.DoneLoading();
        }

        /// <summary>
        /// Runs when the grid binds a data source. It applies the shared grid setup and hides
        /// ClientItem's system columns. It then sets captions, widths and edit styles column by
        /// column, attaches the Period, Frameworks, Methodologies and TaxYears value lists and adds
        /// the client count summary. Any exception is logged and shown in an ErrorForm, and the
        /// steps after the failing one are skipped.
        /// </summary>
        private void ugClients_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                PresentationTools.GridSetup(e.Layout, string.Empty, PresentationTools.LocalizedText("Enter New Client Here"));


                e.HideSystemColumns(typeof(ClientItem));


                e.Layout.Bands[0].RowLayoutStyle = DXS.APPLICATION.rowLayoutStyle;
                e.Layout.GroupByBox.Style = GroupByBoxStyle.Compact;
                e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                e.Layout.Override.RowSizing = RowSizing.Fixed;
                e.Layout.Override.CellClickAction = CellClickAction.RowSelect;

                // Seq and Id stay bound but hidden; ProgressChanged uses Seq to find a client's
                // grid row, and Id may be absent from the band, hence the Exists check.
                e.Layout.Bands[0].Columns["Seq"].Hidden = true;
                if (e.Layout.Bands[0].Columns.Exists("Id"))
                    e.Layout.Bands[0].Columns["Id"].Hidden = true;
                // The add row shows formatted text and always-visible drop-down buttons in
                // Framework, Methodology, YearEnd and Period, while data rows show plain text in
                // those columns.
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Framework"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Framework"].Column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["Framework"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;

                e.Layout.Grid.Rows.TemplateAddRow.Cells["Methodology"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Methodology"].Column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["Methodology"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;

                e.Layout.Grid.Rows.TemplateAddRow.Cells["YearEnd"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["YearEnd"].Column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["YearEnd"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;

                // A new row defaults to the current year as its year end and to 12 as its period.
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["YearEnd"].DefaultCellValue = DateTime.Now.Year;

                e.Layout.Grid.Rows.TemplateAddRow.Cells["Period"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.FormattedText;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Period"].Column.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["Period"].CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
                e.Layout.Grid.DisplayLayout.Bands[0].Columns["Period"].DefaultCellValue = 12;

                e.Layout.Grid.Rows.TemplateAddRow.Cells["Locked"].Appearance.ForegroundAlpha = Alpha.Transparent;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Locked"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.LOCK);
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Delegation"].Appearance.ForegroundAlpha = Alpha.Transparent;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["Delegation"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.DELEGATION);
                e.Layout.Grid.Rows.TemplateAddRow.Cells["ReadOnly"].Appearance.ForegroundAlpha = Alpha.Transparent;
                e.Layout.Grid.Rows.TemplateAddRow.Cells["ReadOnly"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.READ_ONLY);

                e.Layout.Bands[0].Columns["Client"].Header.Caption = PresentationTools.LocalizedText("Client");
                e.Layout.Bands[0].Columns["Client"].CellAppearance.TextHAlign = HAlign.Left;
                // Widths derive from the grid width at layout time. With a 1081-pixel grid, Client
                // gets 270 and EntityFolder and Path get 540. Framework and Methodology get 120
                // (1081 / 3 = 360, then / 3) and Period gets 180.
                e.Layout.Bands[0].Columns["Client"].RowLayoutColumnInfo.PreferredCellSize = new Size(e.Layout.Grid.Width / 4, 0);
                e.Layout.Bands[0].Columns["Client"].RowLayoutColumnInfo.MinimumCellSize = new Size((e.Layout.Grid.Width / 4), 0);
                e.Layout.Bands[0].Columns["Client"].AllowGroupBy = DefaultableBoolean.False;
                e.Layout.Bands[0].Columns["Client"].AllowRowSummaries = AllowRowSummaries.False;
                e.Layout.Bands[0].Columns["Client"].CellAppearance.FontData.Bold = DefaultableBoolean.True;
                e.Layout.Bands[0].Columns["Client"].SortIndicator = SortIndicator.Ascending;

                e.Layout.Bands[0].Columns["EntityFolder"].Header.Caption = PresentationTools.LocalizedText("Entity Folder");
                e.Layout.Bands[0].Columns["EntityFolder"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["EntityFolder"].RowLayoutColumnInfo.PreferredCellSize = new Size(e.Layout.Grid.Width / 2, 0);
                e.Layout.Bands[0].Columns["EntityFolder"].AllowGroupBy = DefaultableBoolean.False;
                e.Layout.Bands[0].Columns["EntityFolder"].AllowRowSummaries = AllowRowSummaries.False;
                e.Layout.Bands[0].Columns["EntityFolder"].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
                e.Layout.Bands[0].Columns["EntityFolder"].Hidden = true;

                e.Layout.Bands[0].Columns["Framework"].Header.Caption = PresentationTools.LocalizedText("Framework");
                e.Layout.Bands[0].Columns["Framework"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Framework"].AllowRowSummaries = AllowRowSummaries.False;
                e.Layout.Bands[0].Columns["Framework"].RowLayoutColumnInfo.PreferredCellSize = new Size(((e.Layout.Grid.Width / 3) / 3), 0);
                e.Layout.Bands[0].Columns["Framework"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

                e.Layout.Bands[0].Columns["Methodology"].Header.Caption = PresentationTools.LocalizedText("Methodology");
                e.Layout.Bands[0].Columns["Methodology"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Methodology"].AllowRowSummaries = AllowRowSummaries.False;
                e.Layout.Bands[0].Columns["Methodology"].RowLayoutColumnInfo.PreferredCellSize = new Size(((e.Layout.Grid.Width / 3) / 3), 0);
                e.Layout.Bands[0].Columns["Methodology"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;

                e.Layout.Bands[0].Columns["YearEnd"].Style = ColumnStyle.DropDownList;
                e.Layout.Bands[0].Columns["YearEnd"].Header.Caption = PresentationTools.LocalizedText("Year End");
                e.Layout.Bands[0].Columns["YearEnd"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Bands[0].Columns["YearEnd"].Header.Appearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["YearEnd"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["YearEnd"].PerformAutoResize();

                e.Layout.Bands[0].Columns["Period"].Style = ColumnStyle.DropDownList;
                e.Layout.Bands[0].Columns["Period"].Header.Caption = PresentationTools.LocalizedText("Period");
                e.Layout.Bands[0].Columns["Period"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
                e.Layout.Bands[0].Columns["Period"].Header.Appearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Period"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Period"].PerformAutoResize();
                e.Layout.Bands[0].Columns["Period"].RowLayoutColumnInfo.PreferredCellSize = new Size(((e.Layout.Grid.Width / 3) /2), 0);

                e.Layout.Bands[0].Columns["DateOfSignature"].Header.Caption = PresentationTools.LocalizedText("Date of Signature");
                e.Layout.Bands[0].Columns["DateOfSignature"].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns["DateOfSignature"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["DateOfSignature"].RowLayoutColumnInfo.PreferredCellSize = new Size(72, 0);
                e.Layout.Bands[0].Columns["DateOfSignature"].RowLayoutColumnInfo.MinimumCellSize = new Size(64, 0);

                e.Layout.Bands[0].Columns["DateOfCreation"].Header.Caption = PresentationTools.LocalizedText("Created");
                e.Layout.Bands[0].Columns["DateOfCreation"].CellActivation = Activation.NoEdit;
                e.Layout.Bands[0].Columns["DateOfCreation"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["DateOfCreation"].RowLayoutColumnInfo.PreferredCellSize = new Size(72, 0);
                e.Layout.Bands[0].Columns["DateOfCreation"].RowLayoutColumnInfo.MinimumCellSize = new Size(64, 0);

                e.Layout.Bands[0].Columns["Locked"].Header.Caption = string.Empty;
                e.Layout.Bands[0].Columns["Locked"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Locked"].RowLayoutColumnInfo.PreferredCellSize = new Size(20, 0);
                e.Layout.Bands[0].Columns["Locked"].RowLayoutColumnInfo.MinimumCellSize = new Size(20, 0);

                e.Layout.Bands[0].Columns["Delegation"].Header.Caption = string.Empty;
                e.Layout.Bands[0].Columns["Delegation"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Delegation"].RowLayoutColumnInfo.PreferredCellSize = new Size(20, 0);
                e.Layout.Bands[0].Columns["Delegation"].RowLayoutColumnInfo.MinimumCellSize = new Size(20, 0);

                e.Layout.Bands[0].Columns["ReadOnly"].Header.Caption = string.Empty;
                e.Layout.Bands[0].Columns["ReadOnly"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["ReadOnly"].RowLayoutColumnInfo.PreferredCellSize = new Size(20, 0);
                e.Layout.Bands[0].Columns["ReadOnly"].RowLayoutColumnInfo.MinimumCellSize = new Size(20, 0);

                // Built once per layout collection, for values 0 to 18. Value 0 shows "Annual
                // Financials", 1 to 11 show the number, and 12 to 18 show "Annual Financials - n
                // Months", so 12 reads "Annual Financials - 12 Months". The stored value stays the
                // integer, which the upload and download code compare with 12.
                if (!e.Layout.ValueLists.Exists("Period"))
                {
                    ValueList vl = e.Layout.ValueLists.Add("Period");
                    for (int i = 0; i <= 18; i++)
                    {
                        if (i == 0)
                            vl.ValueListItems.Add(i, "Annual Financials");
                        else if (i >= 12)
                            vl.ValueListItems.Add(i, "Annual Financials - " + i.ToString() + " Months");
                        else
                            vl.ValueListItems.Add(i, i.ToString());

                    }
                }
                e.Layout.Bands[0].Columns["Period"].ValueList = e.Layout.ValueLists["Period"];

                // Called here so the Framework and Methodology columns already exist when their
                // value lists are attached.
                LoadFrameworksAndMethodologies();

                e.Layout.Bands[0].Columns["Path"].Header.Caption = PresentationTools.LocalizedText("Path");
                e.Layout.Bands[0].Columns["Path"].CellAppearance.TextHAlign = HAlign.Left;
                e.Layout.Bands[0].Columns["Path"].RowLayoutColumnInfo.PreferredCellSize = new Size(e.Layout.Grid.Width / 2, 0);
                e.Layout.Bands[0].Columns["Path"].AllowGroupBy = DefaultableBoolean.False;
                e.Layout.Bands[0].Columns["Path"].AllowRowSummaries = AllowRowSummaries.False;
                e.Layout.Bands[0].Columns["Path"].FilterOperatorLocation = FilterOperatorLocation.WithOperand;
                e.Layout.Bands[0].Columns["Path"].Hidden = true;

                // Rebuilt on every layout so it follows the clock: for current year Y it lists Y+2
                // down to 1998, newest first, and puts the same years in taxYearCollection. In
                // January and February the newest year, Y+2, is dropped from taxYearCollection.
                if (e.Layout.ValueLists.Exists("TaxYears"))
                {
                    e.Layout.ValueLists.Remove("TaxYears");
                }
                ValueList taxyearsValueList = e.Layout.ValueLists.Add("TaxYears");
                taxYearCollection.Items.Clear();
                if (DateTime.Now.Year >= 1998)
                {
                    for (int i = DateTime.Now.Year + 2; i >= 1998; i--)
                    {
                        taxyearsValueList.ValueListItems.Add(i, i.ToString());
                        taxYearCollection.Items.Add(new TaxYearItem(i));
                    }
                    
                    if (DateTime.Now.Month < 3)
                    {
                        taxyearsValueList.ValueListItems.Remove(0);
                        taxYearCollection.Items.RemoveAt(0);
                    } 
                }
                 e.Layout.Bands[0].Columns["YearEnd"].ValueList = e.Layout.ValueLists["TaxYears"];

            // Adds the count footer once; the Exists check stops repeated layout events from
            // adding a second summary with the same key.
            if (!e.Layout.Grid.DisplayLayout.Bands[0].Summaries.Exists("countClients"))
                {
                    UltraGridColumn clientColumn = e.Layout.Bands[0].Columns["Client"];
                    var summary = e.Layout.Bands[0].Summaries.Add("countClients", Infragistics.Win.UltraWinGrid.SummaryType.Count, clientColumn);
                    summary.DisplayFormat = "{0} Clients";
                    summary.Appearance = e.Layout.Appearances["LeftAlign"];
                    e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
                }
            }
            catch (Exception Exception)
            {
                Exception.Log();
                ErrorForm ef = new ErrorForm(Exception.Message, Exception.StackTrace.ToString());
                ef.ShowDialog();
            }
            
        }

        /// <summary>
        /// Rebuilds the shared framework and methodology collections and the grid's Frameworks and
        /// Methodologies value lists. For file-based and SQL lists the names come from subfolders
        /// of the templates folder, skipping four named frameworks. For the cloud list they come
        /// from FrameworkDictionary and MethodologyDictionary. Both collections start cleared, and
        /// nothing is added while the grid has no Framework column.
        /// </summary>
        private void LoadFrameworksAndMethodologies()
        {
            DXD.COLLECTIONS.FrameworkCollection.Items.Clear();
            DXD.COLLECTIONS.MethodologyCollection.Items.Clear();
            if (ugClients.DisplayLayout.Bands[0].Columns.Exists("Framework") && DXS.APPLICATION.clientListType != DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD)
            {
                if (ugClients.DisplayLayout.ValueLists.Exists("Frameworks"))
                {
                    ugClients.DisplayLayout.ValueLists.Remove("Frameworks");
                }
                ValueList frameworkValueList = ugClients.DisplayLayout.ValueLists.Add("Frameworks");
                frameworkValueList.MaxDropDownItems = 24;
                
                if (ugClients.DisplayLayout.ValueLists.Exists("Methodologies"))
                {
                    ugClients.DisplayLayout.ValueLists.Remove("Methodologies");
                }
                ValueList methodologyValueList = ugClients.DisplayLayout.ValueLists.Add("Methodologies");
                methodologyValueList.MaxDropDownItems = 24;

                DirectoryInfo di = new DirectoryInfo(Path.Combine(DXS.APPLICATION.TemplatesFolder, "Frameworks"));
                // Without a Frameworks folder the method stops here: the old value lists are
                // already removed, the collections stay empty and neither new value list is
                // attached to the columns.
                if (!di.Exists) return;
                foreach (DirectoryInfo d in di.GetDirectories())
                {
                    string sFrameworkName = d.Name;
                    if (sFrameworkName == "Management Pack with notes BETA" || sFrameworkName == "Monthly Management Pack" || sFrameworkName == "IFRS" || sFrameworkName == "IFRS Consolidation") continue;

                    frameworkValueList.ValueListItems.Add(d.Name, d.Name);
                    DXD.COLLECTIONS.FrameworkCollection.Items.Add(new FrameworkItem(d.Name));
                }

                DirectoryInfo diMethodologies = new DirectoryInfo(Path.Combine(DXS.APPLICATION.TemplatesFolder, "Methodologies"));
                // The methodology collection gets a blank-named first entry that the value list
                // does not have.
                DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(string.Empty));

                foreach (DirectoryInfo d in diMethodologies.GetDirectories())
                {
                    methodologyValueList.ValueListItems.Add(d.Name, d.Name);
                    DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(d.Name));
                }
                ugClients.DisplayLayout.Bands[0].Columns["Framework"].ValueList = frameworkValueList;
                ugClients.DisplayLayout.Bands[0].Columns["Methodology"].ValueList = methodologyValueList;
            }
            if (ugClients.DisplayLayout.Bands[0].Columns.Exists("Framework") && DXS.APPLICATION.clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD)
            {
                if (ugClients.DisplayLayout.ValueLists.Exists("Frameworks"))
                {
                    ugClients.DisplayLayout.ValueLists.Remove("Frameworks");
                }
                ValueList frameworkValueList = ugClients.DisplayLayout.ValueLists.Add("Frameworks");
                frameworkValueList.MaxDropDownItems = 24;

                if (ugClients.DisplayLayout.ValueLists.Exists("Methodologies"))
                {
                    ugClients.DisplayLayout.ValueLists.Remove("Methodologies");
                }
                ValueList methodologyValueList = ugClients.DisplayLayout.ValueLists.Add("Methodologies");
                methodologyValueList.MaxDropDownItems = 24;

                foreach (KeyValuePair<string, CyraTor.Models.Framework> framework in DXD.DICTIONARIES.FrameworkDictionary)
                {
                    frameworkValueList.ValueListItems.Add(framework.Key, framework.Key);
                    // Cloud items carry the cloud Id as their first argument, while the folder
                    // branch builds its items from the name alone.
                    DXD.COLLECTIONS.FrameworkCollection.Items.Add(new FrameworkItem(framework.Value.Id.ToString(),"0", framework.Key, string.Empty, string.Empty));
                }

                DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(string.Empty, "0", string.Empty, string.Empty, string.Empty));

                foreach (KeyValuePair<string, CyraTor.Models.Methodology> methodology in DXD.DICTIONARIES.MethodologyDictionary)
                {
                    DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(methodology.Value.Id.ToString(), "0", methodology.Key, string.Empty, string.Empty));
                    methodologyValueList.ValueListItems.Add(methodology.Key, methodology.Key);
                }

                ugClients.DisplayLayout.Bands[0].Columns["Framework"].ValueList = frameworkValueList;
                ugClients.DisplayLayout.Bands[0].Columns["Methodology"].ValueList = methodologyValueList;
            }

            
        }

        /// <summary>
        /// Makes the active data row the selected client, skipping the filter row and the add row.
        /// File-based clients refresh their properties from disk. SQL clients look up the customer
        /// by Seq in the lookup database and refresh through a connection for that customer; if no
        /// customer is found, there is no refresh. Cloud clients only set the client Id on the
        /// cloud authentication context. The row is then reloaded so refreshed values show.
        /// </summary>
        private void ClickSelectClient()
        {
            if (ugClients.ActiveRow != null)
            if (!ugClients.ActiveRow.IsFilterRow && !ugClients.ActiveRow.IsAddRow)
            {
                DXS.APPLICATION.selectedClient = ugClients.ActiveRow.AsClientItem();
                if (DXS.APPLICATION.selectedClient != null)
                {
                    switch (DXS.APPLICATION.clientListType)
                    {
                            
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT:
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS:
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS:
                            DXS.APPLICATION.selectedClient.RefreshClientProperties(DXS.APPLICATION.clientListType);
                            break;
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL:
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL:
                            CustomerItem fooCustomer = CustomersWorker.GetCustomer(DXD.APPLICATION.LookupConnectionInformation, DXS.APPLICATION.selectedClient.Seq);
                            if (fooCustomer != null)
                            {
                                ConnectionInformation custConn = DormeVik.ToolClasses.ConnectionInformationTools.CustomerConnectionInformation("Jalravia", DXS.APPLICATION.clientListType, fooCustomer);
                                DXS.APPLICATION.selectedClient.RefreshClientProperties(custConn);
                            }
                            break;
                        case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD:
                            DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.ClientId = ugClients.ActiveRow.AsClientItem().Id;
                            break;
                    }
                    ugClients.ActiveRow.Refresh(RefreshRow.ReloadData);
                }

                    
            }
        }

        /// <summary>
        /// On the add row this blocks the Oem2 key. In the YearEnd cell it also blocks non-digit or
        /// shifted keys once the text has more than three characters and nothing is selected, with
        /// the arrow keys exempt. For example, after "2020" is typed a letter is dropped but a
        /// further digit still gets through. Errors are logged and shown in a message box.
        /// </summary>
        private void ugClients_KeyDown(object sender, KeyEventArgs e)
        {
            bClientKeypress = true;
            try
            {



                if (ugClients.ActiveRow != null)
                {
                  

                    if (ugClients.ActiveRow.IsAddRow)
                    {
                        if (e.KeyValue == (Int32)Keys.Oem2)
                        {
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            return;
                        }

                        if (e.KeyCode != Keys.Tab && e.KeyCode != Keys.Return)
                        {
                            if (e.KeyCode != Keys.Back)
                            {
                                if (e.KeyCode != Keys.Delete)
                                {
                                    if (e.KeyCode != Keys.Delete)
                                    {
                                        if (ugClients.ActiveCell != null)
                                        {
                                            if (ugClients.ActiveCell.Column.Key == "YearEnd")
                                            {
                                                if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) || (e.Shift))
                                                {
                                                    if ((ugClients.ActiveCell.SelLength == 0 && ugClients.ActiveCell.Text.Length > 3) && e.KeyCode != Keys.Left && e.KeyCode != Keys.Right)
                                                    {
                                                        e.SuppressKeyPress = true;
                                                        e.Handled = true;
                                                        return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    else
                    {
                        // On existing rows Tab and Return are let through but trigger no extra
                        // work here.
                        switch (e.KeyCode)
                        {

                            case Keys.Tab:
                            case Keys.Return:
                                if (ugClients.ActiveRow != null)
                                {
                                    if (ugClients.ActiveRow.IsDataRow)
                                    {
                                    }
                                }
                                break;
                        }
                    }
                }

            }
            catch (Exception Exception)
            {
                Exception.Log();
                MessageBox.Show("Error encountered :" + Environment.NewLine + Exception.Message, "Error encoutered", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            bClientKeypress = false;
        }
        

        /// <summary>
        /// Entering a cell of an existing row also selects that client. Only Client and YearEnd may
        /// be edited, and only while bAllowClientRename is true; any other cell, or those two while
        /// it is false, cancels edit mode. Cells of the add row and the filter row are left to the
        /// grid's own rules.
        /// </summary>
        private void ugClients_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!ugClients.ActiveRow.IsAddRow)
            {
                if (!ugClients.ActiveRow.IsFilterRow)
                {
                    ClickSelectClient();
                    if (ugClients.ActiveCell.Column.Key != "Client" && ugClients.ActiveCell.Column.Key != "YearEnd")
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (!bAllowClientRename)
                            e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels any row commit made while bClientKeypress is false, that is, outside the span of
        /// ugClients_KeyDown.
        /// </summary>
        private void ugClients_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            if (!bClientKeypress)
                e.Cancel = true;
        }

        /// <summary>
        /// Validates the add row when a cell is left normally. A non-empty EntityFolder must match
        /// an item of its value list, and YearEnd must not be empty; either failure shows a warning
        /// and keeps the cell in edit mode. Once both checks pass, the add row's icon cells are
        /// repainted with their lock, delegation and read-only images.
        /// </summary>
        private void ugClients_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            if (!e.CancellingEditOperation)
            {
                if (ugClients.ActiveRow != null)
                {
                    if (ugClients.ActiveRow.IsAddRow)
                    {
                        if (ugClients.ActiveCell.Column.Key == "EntityFolder")
                        {
                            if (ugClients.ActiveRow.Cells["EntityFolder"].Text.Length > 0)
                            {
                                if (ugClients.ActiveRow.Cells["EntityFolder"].ValueListResolved.SelectedItemIndex < 0)
                                {
                                    MessageBox.Show("Please select a valid ENTITY TEMPLATE", "Missing Entity Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    e.Cancel = true;
                                    return;
                                }
                            }
                        }
                        if (ugClients.ActiveCell.Column.Key == "YearEnd")
                        {
                            if (ugClients.ActiveRow.Cells["YearEnd"].Text.Length == 0)
                            {
                                MessageBox.Show("Please select a valid YEAR END", "Missing Year End", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                return;
                            }
                        }
                        ugClients.Rows.TemplateAddRow.Cells["Locked"].Appearance.ForegroundAlpha = Alpha.Transparent;
                        ugClients.Rows.TemplateAddRow.Cells["Locked"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.LOCK);
                        ugClients.Rows.TemplateAddRow.Cells["Delegation"].Appearance.ForegroundAlpha = Alpha.Transparent;
                        ugClients.Rows.TemplateAddRow.Cells["Delegation"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.DELEGATION);
                        ugClients.Rows.TemplateAddRow.Cells["ReadOnly"].Appearance.ForegroundAlpha = Alpha.Transparent;
                        ugClients.Rows.TemplateAddRow.Cells["ReadOnly"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.READ_ONLY);
                    }
                }
            }
        }

        /// <summary>
        /// Styles each bound client row. DateOfCreation is made transparent when it is blank or
        /// holds one of the placeholder values. The three flag columns show an icon only when their
        /// flag is set. DateOfSignature turns red for "Audit Lite" clients signed more than 60 days
        /// ago. Errors are logged and otherwise ignored.
        /// </summary>
        private void ugClients_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            try
            {
                if (e.Row != null)
                {
                    if (e.Row.ListObject != null)
                    {
                        if (e.Row.IsStillValid)
                        {
                            ClientItem client = e.Row.AsClientItem();
                            if (client != null)
                            {

                                    // The placeholder check compares the cell's text form, so it
                                    // matches only these exact strings; a creation date that reads
                                    // "1900/01/01" becomes transparent.
                                    if (string.IsNullOrWhiteSpace(e.Row.GetCellValue("DateOfCreation").ToString()) || e.Row.GetCellValue("DateOfCreation").ToString() == "1900/01/01" || e.Row.GetCellValue("DateOfCreation").ToString() == "01/01/1900" || e.Row.GetCellValue("DateOfCreation").ToString() == "0001/01/01")
                                    {
                                        e.Row.Cells["DateOfCreation"].Appearance = DXS.APPEARANCES.transparentAppearance;
                                    }
                                    else
                                    {
                                        e.Row.Cells["DateOfCreation"].Appearance = DXS.APPEARANCES.opaqueAppearance;
                                    }



                                    // A transparent foreground hides the cell's own text, so only
                                    // the background image shows.
                                    e.Row.Cells["Locked"].Appearance.ForegroundAlpha = Alpha.Transparent;
                                    if (client.Locked)
                                    {
                                        e.Row.Cells["Locked"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.LOCK);
                                    }
                                    else
                                    {
                                        e.Row.Cells["Locked"].Appearance.ImageBackground = null;
                                    }

                                    e.Row.Cells["Delegation"].Appearance.ForegroundAlpha = Alpha.Transparent;
                                    if (client.Delegation)
                                    {
                                        e.Row.Cells["Delegation"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.DELEGATION);
                                    }
                                    else
                                    {
                                        e.Row.Cells["Delegation"].Appearance.ImageBackground = null;
                                    }

                                    e.Row.Cells["ReadOnly"].Appearance.ForegroundAlpha = Alpha.Transparent;
                                    if (client.ReadOnly)
                                    {
                                        e.Row.Cells["ReadOnly"].Appearance.ImageBackground = ImageTools.GetScaledImage(DormeVik.Classes.EnumsClass.IMAGE_TYPES.READ_ONLY);
                                    }
                                    else
                                    {
                                        e.Row.Cells["ReadOnly"].Appearance.ImageBackground = null;
                                    }

                                    if (!string.IsNullOrEmpty(client.Methodology))
                                        if (client.Methodology == "Audit Lite")
                                        {
                                            if (!string.IsNullOrEmpty(client.DateOfSignature))
                                            {
                                                // Age is today minus the signature date: a signature
                                                // 61 days ago gives 61, which is over 60, so the
                                                // text turns red. Sixty days or fewer, a future date
                                                // or unparsable text stay black, and an empty
                                                // DateOfSignature leaves the color unchanged.
                                                if (DateTime.TryParse(client.DateOfSignature, out DateTime dtSignature))
                                                {
                                                    TimeSpan dueDate = DateTime.Today.Subtract(dtSignature);
                                                    if (dueDate.TotalDays < 0)
                                                        e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Black;
                                                    else if (dueDate.TotalDays > 60)
                                                        e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Red;
                                                    else
                                                        e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Black;
                                                }
                                                else
                                                    e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Black;
                                            }
                                        }
                                        else
                                            e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Black;

                                        else
                                            e.Row.Cells["DateOfSignature"].Appearance.ForeColor = Color.Black;
                            }
                        }
                    }
                }
            }
            catch (Exception Exception)
            {
                Exception.Log();
            }
        }

        #region Grid Methods

        /// <summary>
        /// Every selection change runs ClickSelectClient, which refreshes that client and reloads
        /// its row.
        /// </summary>
        private void ugClients_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            ClickSelectClient();
        }

        /// <summary>
        /// Runs on a worker thread and refreshes every client's properties in parallel, up to one
        /// task per processor, for the list type passed to RunWorkerAsync. A pending cancellation
        /// stops further items with Break. Progress is the count handled so far over the list size;
        /// 3 of 40 gives 7 after truncation. Each report carries the client so the UI thread can
        /// reload its row. Exceptions are caught and dropped, ending the pass quietly.
        /// </summary>
        private void clientPropertiesWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int counter = 0;
                Parallel.ForEach(DXD.COLLECTIONS.ClientCollection.Items, new ParallelOptions { MaxDegreeOfParallelism = System.Environment.ProcessorCount }, (client, state) =>
                {
                    if (clientPropertiesWorker.CancellationPending)
                    {
                        state.Break();
                        return;
                    }
                    client.RefreshClientProperties((DormeVik.Classes.EnumsClass.CLIENT_TYPES)e.Argument);
                    int progressPercentage = (int)(((double)++counter / (double)DXD.COLLECTIONS.ClientCollection.Items.Count) * 100);
                    clientPropertiesWorker.ReportProgress(progressPercentage, client);
                });
            }
            catch {}
        }

        /// <summary>
        /// Runs on the UI thread. It finds the row at list index Seq - 1, which relies on Seq being
        /// the 1-based position of the item in the bound list, and reloads it; a missing row is
        /// skipped. When a cancellation is pending it marks the worker for a restart instead.
        /// </summary>
        private void clientPropertiesWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (!clientPropertiesWorker.CancellationPending)
            {
                if (e.UserState is ClientItem client)
                {
                    if (ugClients.Rows != null)
                    {
                        UltraGridRow fooRow = ugClients.Rows.GetRowWithListIndex(client.Seq - 1);
                        fooRow?.Refresh(RefreshRow.ReloadData);
                    }
                }
            } else
            {
                checkClientPropertiesWorkerRestart = true;
            }
        }

        /// <summary>
        /// If a restart was requested, runs the worker again for the list type stored now, then
        /// calls EnsureGarbageCollected and clears the flag.
        /// </summary>
        private void clientPropertiesWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (checkClientPropertiesWorkerRestart)
            {
                clientPropertiesWorker.RunWorkerAsync(DXS.APPLICATION.clientListType);
            }
            FileTools.EnsureGarbageCollected();
            checkClientPropertiesWorkerRestart = false;
        }

        /// <summary>
        /// Uploads each selected data row as a new cloud client, in this order per client: refuse
        /// delegation files, copy the folder to a temp copy, refuse consolidations, update the
        /// copy's schema, pick the country from the framework suffix, fetch the active cloud
        /// frameworks and methodologies, check framework, size and practice, confirm with costs,
        /// create the cloud client, check duplicates, lock the local client and call upload. A
        /// rejected client moves on to the next, and names that reach the end are listed in a final
        /// message.
        /// </summary>
        public void UploadClientToAPICloud()
        {
            List<string> completedClients = new List<string>();
            foreach (UltraGridRow fooRow in ugClients.Selected.Rows)
            {
                if (fooRow != null)
                {
                    if (fooRow.IsDataRow)
                    {

                        ClientItem fooClient = fooRow.AsClientItem();
                        // noMethodology starts false and is then taken from the dialog;
                        // noAccountNumbers becomes true only when the dialog's TBNameAsNumber
                        // option is chosen.
                        bool noMethodology = false;
                        bool noAccountNumbers = false;
                        if (fooClient.Delegation)
                        {
                            MessageBox.Show("Delegation files cannot be uploaded to cloud", "Delegation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        Stopwatch stopwatchUpload = Stopwatch.StartNew();
                        
                        ConnectionInformation cloudConnection = DormeVik.ToolClasses.ConnectionInformationTools.CloudConnectionInformation("Jalravia");
                        ConnectionInformation sourceConnectionInformation = null;

                        // The checks and the schema update below run on this temporary copy under
                        // the temp Jalravia folder, so they do not alter the client's own folder.
                        // The form deletes that temp folder on close.
                        DirectoryInfo diDX = new DirectoryInfo($@"{System.IO.Path.GetTempPath()}Jalravia\{Path.GetRandomFileName()}");
                        try
                        {
                            FileTools.EnsureGarbageCollected();
                            FileTools.CopyDirectory(fooClient.Path, diDX.FullName, true);


                            
                        }
                        catch (Exception Exception)
                        {
                            Exception.Log();
                            return;
                        }


                        sourceConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", diDX.FullName);
                        ConsolidationCollection consolidationCollection = new ConsolidationCollection();
                        consolidationCollection.ReadItems(sourceConnectionInformation);

                        // A client with any consolidation rows is refused; its holding and
                        // subsidiary files have to be uploaded separately.
                        if (consolidationCollection.Items.Count > 0)
                        {
                            MessageBox.Show(
                            $@"Consolidation files cannot be uploaded to cloud,{System.Environment.NewLine}" +
                            $@"Please upload Holding and Subsidiary Companies and then consolidate them in the cloud.",
                                "Consolidation Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        bool bUpdatedOldClient = false;
                        // Brings the temp copy's schema up to date, with "ZA" as the country
                        // argument, before any settings are read from it.
                        UpdateDatabaseWorker.UpdateClientDatabaseFields(sourceConnectionInformation, ref bUpdatedOldClient, string.Empty, "ZA");
                        DXD.COLLECTIONS.CompanySettingCollection = new CompanySettingCollection();
                        DXD.COLLECTIONS.CompanySettingCollection.ReadItems(connectionInformation: sourceConnectionInformation);

                        // The client Id comes from the copy's FileGUID setting, with the current
                        // cloud ClientId passed as the default. A non-empty CLOUD_CLIENT setting
                        // in the copy overrides both.
                        fooClient.Id = CompanySettingsWorker.GetCompanySetting(sourceConnectionInformation, "FileGUID", cloudConnection.CloudConnectionInformation.ToAuthenticationContext.ClientId);
                        string clientId = WarehouseWorker.GetSetting(sourceConnectionInformation, "CLOUD_CLIENT", string.Empty);
                        if (!string.IsNullOrEmpty(clientId))
                        {
                            fooClient.Id = clientId;
                        }
                       

                        // The country comes from the framework name. CountryGuid is first reset to
                        // the "ZA" entry, then the last two letters, uppercased, are matched
                        // against the country codes. For "Core XY" the suffix is "XY"; if that
                        // code exists, CountryGuid and CountryCode switch to it. Names of two
                        // characters or fewer keep the values from the previous client.
                        if (!string.IsNullOrWhiteSpace(fooClient.Framework))
                        {
                            if (fooClient.Framework.Length > 2) {            
                                string Suffix = fooClient.Framework.ToUpper();
                                Suffix = Suffix.Substring(Math.Max(0, Suffix.Length - 2));
                        DXC.VARIABLES.CountryGuid = DXC.VARIABLES.countryGUIDs.Where(x => x.Code.ToUpper() == "ZA").FirstOrDefault().Id.ToString();
                                Country country = DXC.VARIABLES.countryGUIDs.Where(x => x.Code.ToUpper() == Suffix).FirstOrDefault();

                                if (country != null)
                                {
                                    DXC.VARIABLES.CountryGuid = country.Id.ToString();
                                    DXC.VARIABLES.CountryCode = country.Code;
                                }
                            }
                        }

                        // Both dictionaries are replaced with the cloud's active items for that
                        // country; when two items share a name, the first one returned is kept.
                        DXD.DICTIONARIES.FrameworkDictionary.Clear();
                        foreach (CyraTor.Models.Framework foo in CyraTor.Workers.FrameworkWorker.GetFrameworks(cloudConnection.CloudConnectionInformation, DXC.VARIABLES.CountryGuid))
                        {
                            if (!DXD.DICTIONARIES.FrameworkDictionary.ContainsKey(foo.Name))
                            {
                                if (foo.Active)
                                    DXD.DICTIONARIES.FrameworkDictionary.Add(foo.Name, foo);
                            }
                        }
                        DXD.DICTIONARIES.MethodologyDictionary.Clear();
                        foreach (CyraTor.Models.Methodology foo in CyraTor.Workers.MethodologyWorker.GetMethodologies(cloudConnection.CloudConnectionInformation, DXC.VARIABLES.CountryGuid))
                        {
                            if (!DXD.DICTIONARIES.MethodologyDictionary.ContainsKey(foo.Name))
                            {
                                if (foo.Active)
                                    DXD.DICTIONARIES.MethodologyDictionary.Add(foo.Name, foo);
                            }
                        }


                        bool bInvalidMethodology = false;
                        try
                        {
                            // The framework is looked up with " " + CountryCode removed, so "Core
                            // XY" matches the cloud name "Core" when CountryCode is XY. An unknown
                            // framework stops this client; an unknown methodology only sets
                            // bInvalidMethodology, and the client is then uploaded without a
                            // methodology.
                            if (!DXD.DICTIONARIES.FrameworkDictionary.ContainsKey(fooClient.Framework.Replace(" " + DXC.VARIABLES.CountryCode,string.Empty)))
                            {
                                MessageBox.Show("This Framework cannot be uploaded into cloud", "Invalid Framework", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                continue;
                            }

                            if (!string.IsNullOrEmpty(fooClient.Methodology))
                                if (!DXD.DICTIONARIES.MethodologyDictionary.ContainsKey(fooClient.Methodology))
                                    bInvalidMethodology = true;

                            DirectoryInfo diTempServerClient = new DirectoryInfo($@"{System.IO.Path.GetTempPath()}Jalravia\{Path.GetRandomFileName()}");
                            string serverFiles = string.Empty;
                            // SQLite clients are measured from the temp copy; other connection
                            // types first pull their server files into a fresh temp folder. Either
                            // way, a total above 450000000 as counted by FolderFileSize stops this
                            // client.
                            if (sourceConnectionInformation.ConnectionType != DormeVik.Classes.EnumsClass.CONNECTION_TYPES.SQLITE)
                            {
                                if (diTempServerClient.Exists)
                                {
                                    diTempServerClient.Delete(true);
                                }
                                Directory.CreateDirectory(diTempServerClient.FullName);
                                serverFiles = diTempServerClient.FullName;
                                FileTools.GetServerFiles(sourceConnectionInformation, serverFiles);
                                long cloudMaximum = 450000000;
                                if (FileTools.FolderFileSize(serverFiles) > cloudMaximum)
                                {
                                    MessageBox.Show("Warning this client is too large and cannot be uploaded into cloud", "Size Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    continue;
                                }
                            }
                            else
                            {
                                if (FileTools.FolderFileSize(new DirectoryInfo(diDX.FullName).FullName) > 450000000)
                                {
                                    MessageBox.Show("Warning this client is too large and cannot be uploaded into cloud", "Size Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    continue;
                                }
                            }

                            string uploadTitle = "";
                            // The upload needs a practice: if the current PracticeId is not in
                            // PracticeDictionary, the client is skipped without a message. The
                            // confirmation title uses the folder-style name, so year end 2020 with
                            // period 6 and client Alpha shows "2020-6_Alpha".
                            if (DXD.DICTIONARIES.PracticeDictionary.ContainsKey(Guid.Parse(DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId)))
                            {
                                string fooYearEnd = fooClient.YearEnd.ToString();
                                if (fooClient.Period != 12)
                                {
                                    fooYearEnd = $"{fooYearEnd}-{fooClient.Period}";
                                }

                                uploadTitle = $@"Are you sure you want to upload the company {fooYearEnd}_{fooClient.Client} to the practice {DXD.DICTIONARIES.PracticeDictionary[Guid.Parse(DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId)].Name}";

                            } else
                            {
                                continue;
                            }
                            // The cloud client is created with the country-free framework name,
                            // and with no methodology when the local one was invalid.
                            CreateClientArgs fooCreateClientArgs = new CreateClientArgs((string)null, fooClient.Client, fooClient.Framework.Replace(" " + DXC.VARIABLES.CountryCode, string.Empty), bInvalidMethodology ? string.Empty : fooClient.Methodology, fooClient.YearEnd, fooClient.Period, 0, null, false);
                            // Costs shown: the total with a methodology is the framework price
                            // plus the methodology price, and without one it is the framework
                            // price alone; an invalid or empty methodology adds nothing.
                            var fooMethCost = 0.0M;
                            if (!string.IsNullOrEmpty(fooCreateClientArgs.Methodology) && !bInvalidMethodology)
                            {
                                fooMethCost = DXD.DICTIONARIES.MethodologyDictionary[fooCreateClientArgs.Methodology].Price;
                            }

                            var fooFrameworkCost = DXD.DICTIONARIES.FrameworkDictionary[fooCreateClientArgs.Framework].Price;
                            var fooTotalCost = fooFrameworkCost + fooMethCost;
                            UploadArgs fooUploadArgs = new UploadArgs()
                            {
                                WithMethCost = fooTotalCost,
                                NoMethCost = fooFrameworkCost,
                                InvalidMethodology = bInvalidMethodology,
                                NoMethodology = noMethodology,
                                TBNameAsNumber = false,
                                Title = uploadTitle,
                            };
                            // Only a Yes answer continues; the dialog can also drop the
                            // methodology and switch to TB names as account numbers.
                            var fooDialog = new UploadArgumentForm(fooUploadArgs);
                            DialogResult fooDialogResult = fooDialog.ShowDialog();
                            if (fooDialogResult == DialogResult.Yes)
                            {
                                noMethodology = fooDialog.UploadArgs.NoMethodology;
                            }
                            else
                            {
                                continue;
                            }

                            if (noMethodology)
                            {
                                fooCreateClientArgs.Methodology = string.Empty;
                            }

                            DXL.FORMS.mainForm.cmdSetProgressMajor(1, 10);
                            StatusTools.StartLoading("exporting", "exporting", true);

                            // ClientId is blanked before CreateClient and then set to the new
                            // client's Id, so the upload and the FileGUID setting below refer to
                            // the cloud client just created. A null result throws, and the outer
                            // catch reports it as a failed upload.
                            cloudConnection.CloudConnectionInformation.ToAuthenticationContext.ClientId = string.Empty;

                            CyraTor.Models.Client cloudclient = ClientWorker.CreateClient(cloudConnection.CloudConnectionInformation, fooCreateClientArgs.ClientName, fooCreateClientArgs.YearEnd, fooCreateClientArgs.YearEndMonth, fooCreateClientArgs.Period, fooCreateClientArgs.Methodology, fooCreateClientArgs.Framework, "South Africa");

                            if(cloudclient !=null)
                            {
                                cloudConnection.CloudConnectionInformation.ToAuthenticationContext.ClientId = cloudclient.Id.ToString();
                            }
                            else
                            {
                                throw new Exception("Failed to Create Client");
                            }

                            // Duplicate account numbers are checked after the cloud client exists;
                            // if the user does not remove them, this client is skipped.
                            if (!CheckForDuplicates(sourceConnectionInformation))
                            {
                                MessageBox.Show("please remove all duplicate account numbers before uploading client to cloud.", "Duplicates Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                continue;
                            }

                            TrialBalanceCollection tbcs = new TrialBalanceCollection();
                            tbcs.ReadItems(null, sourceConnectionInformation, null);
                            // When TB names stand in for account numbers, two trial balance items
                            // with the same name in the same tax year would collide, so any such
                            // group stops this client.
                            if (fooDialog.UploadArgs.TBNameAsNumber)
                            {
                                List<System.Linq.IGrouping<System.Tuple<int, string>, TrialBalanceItem>> foo = tbcs.Items.GroupBy(i => new Tuple<int, string>(i.TaxYear, i.Name)).Where(g => g.Count() > 1).ToList();
                                if (foo.Select(g => g.Key).ToList().Count > 0)
                                {
                                    MessageBox.Show("Warning this client has TB items with the same name", "Duplicate Names", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    continue;
                                }
                                noAccountNumbers = true;
                            }

                            // Leading or trailing spaces only trigger a warning. The check looks
                            // at names when names stand in for account numbers and at account
                            // numbers otherwise, and the upload goes ahead either way.
                            string strFixAccountSpaces = $"This engagement contains account numbers with leading or trailing spaces which can lead to duplicate account numbers.{System.Environment.NewLine}Leading and Trailing spaces will be replaced with an underscore in Jalravia Cloud.";

                            if (noAccountNumbers)
                            {
                                if (tbcs.Items.Any(x => x.Name.Trim() != x.Name))
                                {
                                    MessageBox.Show(strFixAccountSpaces, "Outside Spaces", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                if (tbcs.Items.Any(x => x.AccountNo.Trim() != x.AccountNo))
                                {
                                    MessageBox.Show(strFixAccountSpaces, "Outside Spaces", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }

                            // The lock is written to the client's own folder, not to the temp
                            // copy, with the status "Updating".
                            DormeVik.ClientLocksWorker.SetClientLock(DormeVik.ToolClasses.ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", fooClient.Path), "Jalravia", "Updating", DXS.CLIENT.PASSWORD_MANAGER, "Locked");

                            stopwatchUpload = Stopwatch.StartNew();

                            DXL.FORMS.mainForm.cmdSetProgressMajor(4, 10);

                            // The temp copy's FileGUID is set to the new cloud client's Id before
                            // its database is sent.
                            CompanySettingsWorker.UpdateCompanySetting(sourceConnectionInformation, "FileGUID", cloudConnection.CloudConnectionInformation.ToAuthenticationContext.ClientId);

                            bool uploadResult = false;

                            // A failed upload is logged, and a retry is offered until it succeeds
                            // or the user cancels. An error during a retry is shown in an
                            // ErrorForm, and then the retry prompt appears again.
                            try
                            {
                                uploadResult = upload(sourceConnectionInformation, cloudConnection, diDX, serverFiles, noMethodology, noAccountNumbers);
                            }
                            catch (Exception Exception)
                            {
                                Exception.Log();
                                while (!uploadResult)
                                {
                                    if(MessageBox.Show("The upload to Jalravia Cloud has failed" + Environment.NewLine + Exception.Message +
                                                Environment.NewLine + (Exception.InnerException != null ? Exception.InnerException.Message + Environment.NewLine : String.Empty) +
                                                "Please check internet connection and try again",
                                                "Client Upload Failed", MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
                                    {
                                        try
                                        {
                                            uploadResult = upload(sourceConnectionInformation, cloudConnection, diDX, serverFiles, noMethodology, noAccountNumbers);
                                            continue;
                                        }
                                        catch (Exception error)
                                        {
                                            error.Log();
                                            ErrorForm ef = new ErrorForm(error.Message, error.StackTrace.ToString());
                                            ef.ShowDialog();
                                            uploadResult = false;
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        StatusTools.ClearStatusText();
                                        StatusTools.DoneLoading();
                                        break;
                                    }
                                }
                            }


                            stopwatchUpload.Stop();

                            // Builds the name listed in the final message: "2020_Alpha" for a
                            // 12-month period, "2020-6_Alpha" otherwise.
                            string fooClientName = string.Empty;
                            if (fooClient.Period == 12)
                            {
                                fooClientName = fooClient.YearEnd.ToString() + "_" + fooClient.Client;
                            }
                            else
                            {
                                fooClientName = fooClient.YearEnd.ToString() + "-" + fooClient.Period.ToString() + "_" + fooClient.Client;
                            }
                            completedClients.Add(fooClientName);

                        }
                        catch (Exception Exception)
                        {
                            Exception.Log();
                            MessageBox.Show("The upload to Jalravia Cloud has failed" + Environment.NewLine + Exception.Message + 
                                    Environment.NewLine + (Exception.InnerException != null ? Exception.InnerException.Message + Environment.NewLine : String.Empty) + 
                                    "Please check internet connection and try again"
                                    , "Client Upload Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        StatusTools.ClearStatusText();
                        StatusTools.DoneLoading();
                    }
                }
            }
            // Lists every collected client name, one per line, after the introductory sentence.
            if (completedClients.Count > 0)
            {
                string uploadedClients = string.Empty;
                foreach (string uploadClient in completedClients)
                {
                
                    uploadedClients += Environment.NewLine + uploadClient;
                }
                MessageBox.Show("Upload to cloud has successfully completed the following clients." + uploadedClients, "Upload Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sends one client copy to the cloud client set in the destination's authentication
        /// context. It reads audit programs and files from the source and clears the cloud's
        /// current client state. It zips the source into a list of files, using the temp copy for
        /// SQLite and the pulled server files otherwise, and sends each file. It then fetches the
        /// file list and transfers the database with SqlLiteToCloud. It returns true when no step
        /// throws; errors pass to the caller's retry loop.
        /// </summary>
        bool upload(ConnectionInformation sourceConnectionInformation, ConnectionInformation destinationConnectionInformation, DirectoryInfo newClientFolder, string Serverfiles, bool noMethodolgy, bool noAccountNumbers)
        {
            AuditProgramCollection auditProgramCollection = new AuditProgramCollection();
            auditProgramCollection.ReadItems(connectionInformation: sourceConnectionInformation);

            AuditProgramFileCollection auditProgramFileCollection = new AuditProgramFileCollection();
            auditProgramFileCollection.ReadItems(connectionInformation: sourceConnectionInformation);

            DXD.COLLECTIONS.CompanySettingCollection = new CompanySettingCollection();

            ClientWorker.ClearcurrentClient(destinationConnectionInformation.CloudConnectionInformation);
            
            List<string> fooZipFilesInfo;


            if (sourceConnectionInformation.ConnectionType != DormeVik.Classes.EnumsClass.CONNECTION_TYPES.SQLITE)
            {
                fooZipFilesInfo = FileTools.CreateWebSyncZipFile(Serverfiles, auditProgramFileCollection, auditProgramCollection, noMethodolgy, "All.zip");
            }
            else
            {
                fooZipFilesInfo = FileTools.CreateWebSyncZipFile(new DirectoryInfo(newClientFolder.FullName).FullName, auditProgramFileCollection, auditProgramCollection, noMethodolgy, "All.zip");
            }

           

            // Major progress moves to 5, 6 and then 9 of 10 across these steps; the caller had
            // already set 1 and 4.
            StatusTools.StartLoading("zipping files", "zipping files", true);
            DXL.FORMS.mainForm.cmdSetProgressMajor(5, 10);

            foreach (string file in fooZipFilesInfo)
            {
                FileInfo fooInfo = new FileInfo(file);
                TemplateWorker.SaveAllFiles(destinationConnectionInformation.CloudConnectionInformation, fooInfo.FullName.Replace(file+@"\", string.Empty), fooInfo.OpenRead());
            }

            StatusTools.StartLoading("uploading files", "uploading files", true);

            DXL.FORMS.mainForm.cmdSetProgressMajor(6, 10);
            TemplateWorker.GetFileList(destinationConnectionInformation.CloudConnectionInformation);
            StatusTools.StartLoading("exporting", "exporting", true);

            // The status handler is attached before the transfer so its progress descriptions show
            // in the status bar.
            DatabaseWorker.sqliteToSQLServerProgressEvent += SQLiteToSQLServerProgressHandler;
            DatabaseWorker.SqlLiteToCloud(sourceConnectionInformation, destinationConnectionInformation, noMethodolgy, noAccountNumbers);

            DXL.FORMS.mainForm.cmdSetProgressMajor(9, 10);
            return true;
        }

        /// <summary>
        /// Progress callbacks for the two database transfers; both only pass the description on to
        /// the status bar.
        /// </summary>
        private void SQLiteToSQLServerProgressHandler(string description)
        {
            
            StatusTools.SetStatusText(description);
        }
        private void SQLServerToSQLiteProgressHandler(string description)
        {
            StatusTools.SetStatusText(description);
        }


        /// <summary>
        /// Resets the shared framework collection to a "Not Specified" entry followed by one item
        /// per subfolder name; a missing folder leaves only that first entry.
        /// </summary>
        public static void LoadFrameworks(string frameworksFolderName)
        {
            DXD.COLLECTIONS.FrameworkCollection.Items.Clear();
            DXD.COLLECTIONS.FrameworkCollection.Items.Add(new FrameworkItem("Not Specified"));
            if (Directory.Exists(frameworksFolderName))
            {
                DirectoryInfo di = new DirectoryInfo(frameworksFolderName);
                foreach (DirectoryInfo d in di.GetDirectories())
                {
                    DXD.COLLECTIONS.FrameworkCollection.Items.Add(new FrameworkItem(d.Name));
                }
            }
        }

        /// <summary>
        /// Same pattern for methodologies, with a blank-named first entry instead.
        /// </summary>
        public static void LoadMethodologies(string methodologiesFolderName)
        {
            DXD.COLLECTIONS.MethodologyCollection.Items.Clear();
            DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(string.Empty));
            if (Directory.Exists(methodologiesFolderName))
            {
                DirectoryInfo di = new DirectoryInfo(methodologiesFolderName);
                foreach (DirectoryInfo d in di.GetDirectories())
                {
                    DXD.COLLECTIONS.MethodologyCollection.Items.Add(new MethodologyItem(d.Name));
                }
            }
        }

        #endregion

        /// <summary>
        /// A folder counts as available only if Directory.Exists finds it; any exception from the
        /// check is logged and counts as unavailable. The load paths call this before reading
        /// remote or explicit folders.
        /// </summary>
        public static bool IsFolderAvailable(string sFolder)
        {
            try
            {
                if (Directory.Exists(sFolder))
                {
                    return true;
                }

                return false;
            }
            catch (Exception Exception)
            {
                Exception.Log();
                return false;
            }
        }

        /// <summary>
        /// One-shot: the timer stops itself and clears the status text, so each Start leaves a
        /// message up for one interval (1000 ms as set in InitializeComponent).
        /// </summary>
        private void statusTimer_Tick(object sender, EventArgs e)
        {
            statusTimer.Stop();
            StatusTools.ClearStatusText();
        }

        /// <summary>
        /// Sets the major bar to a percentage: (4 * 100) / 10 = 40. A maximum of 0 is treated as 1,
        /// and a result of exactly 100, such as (10 * 100) / 10, is shown as 99.
        /// </summary>
        public void cmdSetProgressMajor(int majorValue, int maximumValue)
        {
            progressMajor.Value = (majorValue * 100) / Math.Max(maximumValue, 1);
            if (progressMajor.Value == 100)
                progressMajor.Value = 99;
            progressMajor.Refresh();
        }

        /// <summary>
        /// Single dispatcher for all toolbar tools, matched by key. An error from any action is
        /// logged, shown in an ErrorForm and flagged as error text in the status bar, and the
        /// cursor is reset.
        /// </summary>
        public void utSelvaVia_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                string ToolKey = e.Tool.Key;
                switch (ToolKey)
                {
                    
                    // Clients browses for a folder and loads it with loose files allowed;
                    // RemoteClients reuses the saved folder and asks for one only when none is
                    // set.
                    case "Clients":
                        {
                            cmdRemoteClients(looseFiles: true);
                            break;
                        }
                    case "LocalClients":
                        {
                            LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS, null);
                            break;
                        }
                    case "RemoteClients":
                        {
                            if (!string.IsNullOrEmpty(DXS.APPLICATION.RemoteClientsFolder))
                                LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS, DXS.APPLICATION.RemoteClientsFolder);
                            else
                                cmdRemoteClients();
                            break;



                        }
                    case "CloudClients":
                        {
                            // The cloud list needs a prior login; without a cloud connection the
                            // click does nothing.
                            if (DXC.APPLICATION.CloudConnectionInformation == null)
                                break;
                            LoadClients(DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD, null);
                            break;
                        }
                    case "Upload Client":
                        {
                            // Upload runs only from a non-cloud list with a selected client, and
                            // only after a successful cloud login check. It uploads all selected
                            // rows, not just the selected client.
                            if (DXS.APPLICATION.selectedClient != null && DXS.APPLICATION.clientListType != DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD)
                            {
                                DXS.CLIENT.importType = DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD;
                                if (ValidateCloudAPIUser(DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD))
                                {
                                    DXL.FORMS.mainForm.cmdSetProgressMajor(0, 10);
                                    StatusTools.StartLoading("exporting to cloud", "exporting to cloud", true);
                                    UploadClientToAPICloud();
                                    StatusTools.ClearStatusText();
                                    StatusTools.DoneLoading();
                                }
                            }

                            break;
                        }
                    case "DownloadClient":
                        {
                            // Download runs only from the cloud list and uses the active grid row.
                            if (DXS.APPLICATION.selectedClient != null && DXS.APPLICATION.clientListType == DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD)
                            {
                                DXL.FORMS.mainForm.cmdSetProgressMajor(0, 10);
                                StatusTools.StartLoading("exporting to cloud", "exporting to cloud", true);
                                DownloadClientFromCloud();
                                StatusTools.ClearStatusText();
                                StatusTools.DoneLoading();
                            }
                            break;
                        }

                    case "CloudLogin":
                        {
                            // Practices are cleared before login, so LoadPracs, which runs after
                            // the login dialog, lists only the new session's practices.
                            DXD.DICTIONARIES.PracticeDictionary.Clear();
                            ValidateCloudAPIUser(DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD);
                            break;
                        }
                    case "CloudLogout":
                        {
                            // Logout drops the user, the cloud connection and the practices, and
                            // gives the practice combo an empty list.
                            DXD.USER.USER_ROW = null;
                            DXC.APPLICATION.CloudConnectionInformation = null;
                            DXD.DICTIONARIES.PracticeDictionary.Clear();
                            ComboBoxTool practiceTool = (ComboBoxTool)DXL.FORMS.mainForm.toolbarManager.Tools["cmbPrac"];
                            ValueList emptyPrac = new ValueList();
                            practiceTool.ValueList = emptyPrac;


                            break;
                        }

                    case "cmdTheme":
                        {
                            // A caption such as "Black" becomes "Styles\Black.isl", relative to
                            // the current directory, and is saved as the Style setting that
                            // SelvaViaForm_Load reads at the next start.
                            StyleManager.Load($@"{Path.Combine("Styles", e.Tool.CaptionResolved)}.isl");
                            WarehouseWorker.SetSetting(DXD.APPLICATION.WarehouseConnectionInformation, "Style", e.Tool.CaptionResolved);
                            break;
                        }

                    case "cmdCloseJalraVia":
                        {
                            // Closing depends on SAVE_PROMPT_RETURN; Kill ends the process right
                            // after Close returns.
                            if (DXS.APPLICATION.SAVE_PROMPT_RETURN)
                            {

                                Cursor.Current = Cursors.WaitCursor;
                                this.Close();
                                Process.GetCurrentProcess().Kill();
                            }
                            break;

                        }
                }
            }
            catch (Exception Exception)
            {
                Exception.Log();
                ShowGenericErrorForm(DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.UNKNOWN, "Error Encountered",
                    PresentationTools.ExceptionDescription(DormeVik.Classes.EnumsClass.EXCEPTION_TYPES.UNKNOWN, Exception), Exception);
                ToolClasses.StatusTools.SetErrorText("error encountered", 5000);
                Cursor.Current = Cursors.Default;

            }
        }

        /// <summary>
        /// A second entry point to the upload: with a selected client it marks the import type as
        /// cloud, checks the cloud login and uploads the selected grid rows.
        /// </summary>
        public void cmdUploadClientAPICloud()
        {
            if (DXS.APPLICATION.selectedClient != null)
            {
                DXS.CLIENT.importType = DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD;
                ConnectionInformation sourceConnectionInformation = ConnectionInformationTools.ConnectionInformation("Jalravia", DXS.APPLICATION.clientListType, DXS.APPLICATION.selectedClient.Seq, DXS.APPLICATION.selectedClient.Path);
                if (ValidateCloudAPIUser(DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD))
                {
                    UploadClientToAPICloud();

                }

            }
        }

        /// <summary>
        /// Shows the login form when no user is signed in or the signed-in type differs from
        /// clientType. Returns true once a user row exists. Otherwise it sets the stored list type
        /// back to LOCAL_CLIENTS and returns false, without reloading the grid.
        /// </summary>
        public static bool ValidateCloudAPIUser(DormeVik.Classes.EnumsClass.CLIENT_TYPES clientType)
        {

            if (DXD.USER.USER_ROW == null || DXD.USER.CLIENT_TYPE != clientType)
            {
                DXD.USER.USER_ROW = null;
                PrineLin.ToolClasses.StatusTools.StartLoading("logging in", "logging in", false);
                ShowCloudAPILoginForm();
                PrineLin.ToolClasses.StatusTools.DoneLoading();
            }

            if (DXD.USER.USER_ROW != null)
            {
                return true;
            }
            DXS.APPLICATION.clientListType = DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS;
            return false;
        }

        /// <summary>
        /// The login dialog is modal; practices are reloaded into the combo whether or not the
        /// login succeeded.
        /// </summary>
        public static void ShowCloudAPILoginForm()
        {
            
            WebSyncLoginForm form = new WebSyncLoginForm();
            form.ShowDialog();
            LoadPracs();
        }

        /// <summary>
        /// Shows the exception's message and stack trace in a modal ErrorForm.
        /// </summary>
        public static void ShowGenericErrorForm(DormeVik.Classes.EnumsClass.EXCEPTION_TYPES exceptionType, string gridHeader, string description, System.Exception exception)
        {
            ErrorForm f = new ErrorForm(exception.Message, exception.StackTrace.ToString());
            f.ShowDialog();
        }

        /// <summary>
        /// Header suffix with the logged-in practice and its balance; LoadPracs sets it and
        /// LoadClients appends it to some headers. loggedInPrac and balance are static, so they
        /// outlive any single list load.
        /// </summary>
        static string loggedInPrac = string.Empty;
        static decimal balance = 0.0M;

        /// <summary>
        /// Choosing a practice in cmbPrac stores its Guid text as PracticeId, then refreshes the
        /// combo and the grid header with that practice's balance.
        /// </summary>
        private void utSelvaVia_ToolValueChanged(object sender, ToolEventArgs e)
        {
            if (e.Tool.Key == "cmbPrac")
            {
                string selectedPracId = e.Tool.ComboBoxTool().Value.ToString();
                DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId = selectedPracId;
                LoadPracs();
            }
        }
        /// <summary>
        /// Refills cmbPrac from PracticeDictionary, keyed by practice Guid. If nothing is selected,
        /// it selects the entry matching PracticeId, or the first entry when none matches. It then
        /// builds the header suffix from the practice's name and balance; a balance of 1234.5 gives
        /// ", Cloud Practice Balance for Name: 1,234.50" with invariant formatting. Finally it
        /// rewrites the grid header for the current list type.
        /// </summary>
        private static void LoadPracs()
        {
            ComboBoxTool practiceTool = (ComboBoxTool)DXL.FORMS.mainForm.toolbarManager.Tools["cmbPrac"];
            loggedInPrac = string.Empty;
            balance = 0.0M;
            ValueList tenantList = new ValueList();
            foreach (var prac in DXD.DICTIONARIES.PracticeDictionary)
            {
                tenantList.ValueListItems.Add(new ValueListItem(prac.Key, prac.Value.Name));
            }
            practiceTool.ValueList = tenantList;
            if (DXD.DICTIONARIES.PracticeDictionary.Count > 0)
            {
                if (practiceTool.SelectedIndex == -1)
                {
                    
                    practiceTool.SelectedIndex = GetValueIndex(tenantList, DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId);
                }


                var testGuid = Guid.Parse(DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.PracticeId);
                loggedInPrac = DXD.DICTIONARIES.PracticeDictionary[testGuid].Name;
                balance = DXD.DICTIONARIES.PracticeDictionary[testGuid].Balance;
                loggedInPrac = ", Cloud Practice Balance for " + loggedInPrac + ": " + balance.ToString("#,0.00",CultureInfo.InvariantCulture);
            }
            DXL.FORMS.mainForm.toolbarManager.Tools["cmbPrac"].SharedProps.Width = 200;

            switch (DXS.APPLICATION.clientListType)
            {
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLIENT:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Client: (Client)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_CLIENTS:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Clients: (Local)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.REMOTE_CLIENTS:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Clients: (Server)" + loggedInPrac));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.LOCAL_SQL:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Firm WebSync Clients"));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.HOSTED_SQL:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("WebSync Clients"));
                    break;
                case DormeVik.Classes.EnumsClass.CLIENT_TYPES.CLOUD:
                    DXL.FORMS.mainForm.ugClients.Text = PresentationTools.GridHeader(PresentationTools.LocalizedText("Cloud Clients"));
                    break;
            }

        }

        
        /// <summary>
        /// Linear search on each item's DataValue text; a Guid key compares by its default
        /// lowercase hyphenated form. Returns the zero-based index, or 0 when nothing matches, so a
        /// miss selects the first item.
        /// </summary>
        public static int GetValueIndex(ValueList valueList, string value)
        {
            int count = 0;
            foreach (var item in valueList.ValueListItems)
            {
                if (item.DataValue.ToString() == value)
                {
                    return count;
                }
                count++;
            }
            return 0;
        }

        /// <summary>
        /// While ALLOW_CLOSE is false, closing is refused with a message. Otherwise the temp
        /// Jalravia folder with the upload copies and download work folders is deleted. Windows
        /// paths ignore case by default, so this is also the "JalraVia" folder used by downloads.
        /// </summary>
        private void SelvaViaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!DXS.APPLICATION.ALLOW_CLOSE)
            {
                e.Cancel = true;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Jalravia is in the process of updating a client database!");
                sb.AppendLine("Please wait for this to finish.");
                MessageBox.Show(sb.ToString(), "Cannot Close", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DXS.APPLICATION.APPLICATION_CLOSING = true;
                if (DXS.APPLICATION.APPLICATION_CLOSING)
                {
                    e.Cancel = false;
                    try
                    {
                        DirectoryInfo dInfo = new DirectoryInfo($@"{Path.GetTempPath()}Jalravia");
                        if (dInfo.Exists)
                        {
                            dInfo.Delete(true);
                        }
                    }
                    catch (Exception Exception)
                    {
                        Exception.Log();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Returns true at once when the trial balance has no case-sensitive duplicate account
        /// numbers. Otherwise it shows the duplicates in a modal form and returns whether the user
        /// removed them there.
        /// </summary>
        public static bool CheckForDuplicates(ConnectionInformation sourceConnectionInformation)
        {

            var duplicates = TrialBalanceWorker.GetTrialBalancecaseSensitiveDuplicates(sourceConnectionInformation);
            if (duplicates.Count > 0)
            {
                StatusTools.StartLoading("loading", "loading", false);
                DuplicateAccountsForm duF = new DuplicateAccountsForm(duplicates, sourceConnectionInformation);
                duF.ShowDialog();
                return duF.removedDuplicates;
            }
            else
            {
                StatusTools.ClearStatusText();
                return true;
            }
        }
       
        /// <summary>
        /// Downloads the active cloud row into the local clients folder under a name the user
        /// confirms. It seeds a temp folder with a copy of the framework's template database,
        /// downloads and unzips all files into it, and converts the cloud data into that SQLite
        /// copy. It then sends any existing target folder to the recycle bin and moves the temp
        /// folder into place. Cancelling the name prompt stops before anything is written.
        /// </summary>
        public void DownloadClientFromCloud()
        {
            if(ugClients.ActiveRow != null && ugClients.ActiveRow.IsDataRow)
            {
                string winFolder = DXS.APPLICATION.ClientsFolder;
                string newClientFolder = string.Empty;

                // This first path uses the current name; it is cleared and rebuilt below once the
                // user has confirmed a name.
                if (DXS.APPLICATION.selectedClient.Period == 12)
                {
                    newClientFolder = Path.Combine(winFolder, DXS.APPLICATION.selectedClient.Framework, DXS.APPLICATION.selectedClient.YearEnd.ToString() + "_" + DXS.APPLICATION.selectedClient.Client);
                }
                else
                {
                    newClientFolder = Path.Combine(winFolder, DXS.APPLICATION.selectedClient.Framework, DXS.APPLICATION.selectedClient.YearEnd.ToString() + "-" + DXS.APPLICATION.selectedClient.Period.ToString() + "_" + DXS.APPLICATION.selectedClient.Client);
                }
                DirectoryInfo newClientFolder2 = new DirectoryInfo(newClientFolder);


                // The cloud context is pointed at the active row's Id before the connection is
                // built, so the downloads below read that client.
                DXC.APPLICATION.CloudConnectionInformation.ToAuthenticationContext.ClientId = ugClients.ActiveRow.AsClientItem().Id;
                ConnectionInformation cloudConnection = ConnectionInformationTools.CloudConnectionInformation("Jalravia");


                
                newClientFolder = string.Empty;

                var inputBox = new InputBox($@"Client Name", $@"Please enter a name for the client download", false, false, DXS.APPLICATION.selectedClient.Client);
                inputBox.ShowDialog();
                string newClientName;
                if (!inputBox.canceled)
                {
                    newClientName = inputBox.txtResponse.Text.Replace(Environment.NewLine, string.Empty);
                }
                else
                {
                    return;
                }


                if (DXS.APPLICATION.selectedClient.Period == 12)
                {
                    // The target is ClientsFolder\Framework\YearEnd_Name, or YearEnd-Period_Name
                    // when the period is not 12. A framework name containing "+" gets " ZA"
                    // appended, so "A+B" becomes "A+B ZA", and the same rule picks the template
                    // folder below.
                    newClientFolder = Path.Combine(winFolder, DXS.APPLICATION.selectedClient.Framework.Contains("+") ? (DXS.APPLICATION.selectedClient.Framework + " ZA") : DXS.APPLICATION.selectedClient.Framework, DXS.APPLICATION.selectedClient.YearEnd.ToString() + "_" + newClientName);
                }
                else
                {
                    newClientFolder = Path.Combine(winFolder, DXS.APPLICATION.selectedClient.Framework.Contains("+") ? (DXS.APPLICATION.selectedClient.Framework + " ZA") : DXS.APPLICATION.selectedClient.Framework, DXS.APPLICATION.selectedClient.YearEnd.ToString() + "-" + DXS.APPLICATION.selectedClient.Period.ToString() + "_" + newClientName);
                }
                newClientFolder2 = new DirectoryInfo(newClientFolder);


                bool bAlreadyExists = false;
                if (newClientFolder2.Exists)
                {
                    bAlreadyExists = true;
                }

                Stopwatch stopwatchDownload = Stopwatch.StartNew();
                string lastWriteDay;
                // lastWriteDay holds the target folder's last write day when it has a real one; a
                // folder that does not exist reports a time far in the past, which fails the year
                // 2000 test and gives an empty string.
                if (newClientFolder2.LastWriteTime.Year <= 2000)
                {
                    lastWriteDay = string.Empty;
                }
                else
                {
                    lastWriteDay = newClientFolder2.LastWriteTime.ToString("dd MMM yyyy");
                }
                


                ConnectionInformation destinationConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", newClientFolder2.FullName);

                string tempFolder = Path.Combine(Path.GetTempPath(), "JalraVia", Path.GetRandomFileName());
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }


               
                StatusTools.StartLoading("checking database", "updating", false);

                // The framework's template database seeds the temp folder; the converted data is
                // written into this copy, not into the existing client folder.
                FileInfo templateFile = new FileInfo(DXD.APPLICATION.TemplatesFolder + "\\Frameworks\\" + (DXS.APPLICATION.selectedClient.Framework.Contains("+") ? (DXS.APPLICATION.selectedClient.Framework + " ZA") : DXS.APPLICATION.selectedClient.Framework) + "\\JalraVia.dxdb");
                FileInfo tempJalravia = new FileInfo(FileTools.GetTempFileName("JalraVia", ".dxdb"));

                File.Copy(templateFile.FullName, tempFolder + "\\JalraVia.dxdb");

                destinationConnectionInformation = ConnectionInformationTools.SQLiteConnectionInformation("Jalravia", tempFolder);


                StatusTools.StartLoading("copying client to Local", "copying", false);


                TemplateWorker.GetFileList(cloudConnection.CloudConnectionInformation);

                // All files arrive as one ALL.zip in the temp folder and are unzipped there before
                // the database conversion.
                string zipFileName = tempFolder + @"\ALL.zip";
                FileInfo zipFileInfo = new FileInfo(zipFileName);
                zipFileInfo.Directory.Create();

                TemplateWorker.GetAllFiles(cloudConnection.CloudConnectionInformation, zipFileName);

                FileTools.WebSyncUnZipFile(zipFileName);



                DatabaseWorker.sqlServerToSQLiteProgressEvent += SQLServerToSQLiteProgressHandler;

                DatabaseWorker.CloudToSQLite(cloudConnection, destinationConnectionInformation);
                // An existing folder with the same name goes to the recycle bin only after the
                // conversion, so a failure up to this point leaves it untouched. MoveDirectory
                // then needs the target gone and its parent present.
                if (bAlreadyExists)
                {
                    StatusTools.SetStatusText("deleting client");
                    FileTools.SendFolderToRecycleBin(newClientFolder2.FullName);
                }

                if (!newClientFolder2.Parent.Exists)
                {
                    newClientFolder2.Parent.Create();
                }

                FileTools.EnsureGarbageCollected();
                Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(tempFolder, newClientFolder);

                StatusTools.DoneLoading();



                stopwatchDownload.Stop();







            }
            
        }

        /// <summary>
        /// Disposes the designer components container, which holds the status timer, the image list
        /// and the toolbar manager, and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the status bar panels, the client grid with its filter row and
        /// single row selection, the properties worker with progress and cancellation enabled, and
        /// the ribbon tools whose keys the ToolClick switch matches. It also wires every grid,
        /// worker, toolbar and form event handler above, so none of them fire before this has run.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelvaViaForm));
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cmdCloseJalraVia");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Theme");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("ribbon1");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup1");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LocalClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoteClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WebsyncClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FirmWebsyncClients");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup2");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Client");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadClient");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup7 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("ribbonGroup3");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudLogin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudLogout");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool3 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cmbPrac");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudLogin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool107 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudLogout");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool105 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LocalClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool101 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool96 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RemoteClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool94 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WebsyncClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool90 = new Infragistics.Win.UltraWinToolbars.ButtonTool("FirmWebsyncClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool103 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UploadClient");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool104 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Upload Client");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cmdTheme");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool93 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cmdCloseJalraVia");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Theme");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cmdTheme");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("LblPractice");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("cmbPrac");
            ValueList valueList1 = new ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool102 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CloudClients");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool106 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DownloadClient");
            this.panelLoadingAlternate = new System.Windows.Forms.Panel();
            this.lblStatusAlternate = new System.Windows.Forms.Label();
            this.statusTimer = new System.Windows.Forms.Timer(this.components);
            this.panelLoading = new System.Windows.Forms.Panel();
            this.progressMajor = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.splitClients = new System.Windows.Forms.Panel();
            this.ugClients = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.clientPropertiesWorker = new System.ComponentModel.BackgroundWorker();
            this.uStatus = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.statusImages = new System.Windows.Forms.ImageList(this.components);
            this.toolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.SelvaViaForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this._SelvaViaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SelvaViaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SelvaViaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panelLoadingAlternate.SuspendLayout();
            this.panelLoading.SuspendLayout();
            this.splitClients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).BeginInit();
            this.SelvaViaForm_Fill_Panel.ClientArea.SuspendLayout();
            this.SelvaViaForm_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLoadingAlternate
            // 
            this.panelLoadingAlternate.BackColor = System.Drawing.Color.White;
            this.panelLoadingAlternate.Controls.Add(this.lblStatusAlternate);
            this.panelLoadingAlternate.Location = new System.Drawing.Point(728, 324);
            this.panelLoadingAlternate.Name = "panelLoadingAlternate";
            this.panelLoadingAlternate.Size = new System.Drawing.Size(240, 180);
            this.panelLoadingAlternate.TabIndex = 33;
            // 
            // lblStatusAlternate
            // 
            this.lblStatusAlternate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatusAlternate.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusAlternate.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblStatusAlternate.Location = new System.Drawing.Point(0, 0);
            this.lblStatusAlternate.Name = "lblStatusAlternate";
            this.lblStatusAlternate.Size = new System.Drawing.Size(240, 180);
            this.lblStatusAlternate.TabIndex = 1;
            this.lblStatusAlternate.Text = "loading";
            this.lblStatusAlternate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusTimer
            // 
            this.statusTimer.Interval = 1000;
            this.statusTimer.Tick += new System.EventHandler(this.statusTimer_Tick);
            // 
            // panelLoading
            // 
            this.panelLoading.BackColor = System.Drawing.Color.White;
            this.panelLoading.Controls.Add(this.progressMajor);
            this.panelLoading.Controls.Add(this.lblStatus);
            this.panelLoading.Location = new System.Drawing.Point(475, 324);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(240, 180);
            this.panelLoading.TabIndex = 21;
            // 
            // progressMajor
            // 
            this.progressMajor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressMajor.Location = new System.Drawing.Point(30, 111);
            this.progressMajor.MaximumSize = new System.Drawing.Size(177, 18);
            this.progressMajor.MinimumSize = new System.Drawing.Size(177, 18);
            this.progressMajor.Name = "progressMajor";
            this.progressMajor.Size = new System.Drawing.Size(177, 18);
            this.progressMajor.TabIndex = 2;
            this.progressMajor.Text = "[Formatted]";
            this.progressMajor.Value = 75;
            this.progressMajor.Visible = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(240, 180);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Text = "loading";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitClients
            // 
            this.splitClients.Controls.Add(this.ugClients);
            this.splitClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitClients.Location = new System.Drawing.Point(0, 0);
            this.splitClients.Name = "splitClients";
            this.splitClients.Size = new System.Drawing.Size(1081, 568);
            this.splitClients.TabIndex = 3;
            // 
            // ugClients
            // 
            this.ugClients.AllowDrop = true;
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.None;
            this.ugClients.DisplayLayout.CaptionAppearance = appearance1;
            this.ugClients.DisplayLayout.GroupByBox.Hidden = true;
            this.ugClients.DisplayLayout.GroupByBox.Prompt = "Drag a column here for grouping. Drag back to undo grouping.";
            appearance2.TextHAlignAsString = "Center";
            this.ugClients.DisplayLayout.GroupByBox.PromptAppearance = appearance2;
            this.ugClients.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClients.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugClients.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugClients.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ugClients.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugClients.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClients.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ugClients.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClients.DisplayLayout.Override.CellPadding = 0;
            this.ugClients.DisplayLayout.Override.FilterEvaluationTrigger = Infragistics.Win.UltraWinGrid.FilterEvaluationTrigger.OnCellValueChange;
            this.ugClients.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Lists;
            this.ugClients.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ugClients.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.ugClients.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.ugClients.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClients.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ugClients.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ugClients.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ugClients.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugClients.DisplayLayout.Override.SpecialRowSeparatorHeight = 6;
            this.ugClients.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugClients.DisplayLayout.Override.TemplateAddRowPrompt = "Enter New Client Here";
            this.ugClients.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ugClients.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClients.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ugClients.Location = new System.Drawing.Point(0, 0);
            this.ugClients.Name = "ugClients";
            this.ugClients.Size = new System.Drawing.Size(1081, 568);
            this.ugClients.TabIndex = 9;
            this.ugClients.Text = "Clients";
            this.ugClients.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClients_InitializeLayout);
            this.ugClients.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugClients_InitializeRow);
            this.ugClients.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.ugClients_BeforeRowUpdate);
            this.ugClients.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugClients_AfterSelectChange);
            this.ugClients.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ugClients_BeforeEnterEditMode);
            this.ugClients.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.ugClients_BeforeExitEditMode);
            this.ugClients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugClients_KeyDown);
            // 
            // clientPropertiesWorker
            // 
            this.clientPropertiesWorker.WorkerReportsProgress = true;
            this.clientPropertiesWorker.WorkerSupportsCancellation = true;
            this.clientPropertiesWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.clientPropertiesWorker_DoWork);
            this.clientPropertiesWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.clientPropertiesWorker_ProgressChanged);
            this.clientPropertiesWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.clientPropertiesWorker_RunWorkerCompleted);
            // 
            // uStatus
            // 
            this.uStatus.ImageList = this.statusImages;
            this.uStatus.Location = new System.Drawing.Point(0, 726);
            this.uStatus.Margin = new System.Windows.Forms.Padding(2);
            this.uStatus.Name = "uStatus";
            this.uStatus.Padding = new Infragistics.Win.UltraWinStatusBar.UIElementMargins(2, 2, 0, 0);
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            ultraStatusPanel1.Appearance = appearance3;
            ultraStatusPanel1.Key = "Internet";
            ultraStatusPanel1.Width = 20;
            ultraStatusPanel2.Key = "Activity";
            ultraStatusPanel2.Width = 20;
            appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ultraStatusPanel3.Appearance = appearance4;
            ultraStatusPanel3.Key = "Status";
            ultraStatusPanel3.Text = "Status";
            ultraStatusPanel3.Width = 250;
            appearance5.TextHAlignAsString = "Right";
            ultraStatusPanel4.Appearance = appearance5;
            ultraStatusPanel4.DateTimeFormat = "dd MMMM yyyy";
            ultraStatusPanel4.Key = "Info";
            ultraStatusPanel4.Padding = new System.Drawing.Size(10, 0);
            ultraStatusPanel4.Text = "Info";
            ultraStatusPanel4.Width = 1000;
            this.uStatus.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.uStatus.Size = new System.Drawing.Size(1089, 23);
            this.uStatus.TabIndex = 11;
            // 
            // statusImages
            // 
            this.statusImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusImages.ImageStream")));
            this.statusImages.TransparentColor = System.Drawing.Color.Transparent;
            this.statusImages.Images.SetKeyName(0, "0091-cloud-cross.png");
            this.statusImages.Images.SetKeyName(1, "0090-cloud-check.png");
            this.statusImages.Images.SetKeyName(2, "0086-cloud-sync.png");
            this.statusImages.Images.SetKeyName(3, "0095-database-add.png");
            this.statusImages.Images.SetKeyName(4, "0094-database.png");
            this.statusImages.Images.SetKeyName(5, "0098-database-refresh.png");
            this.statusImages.Images.SetKeyName(6, "0096-database-remove.png");
            // 
            // toolbarManager
            // 
            this.toolbarManager.DesignerFlags = 1;
            this.toolbarManager.DockWithinContainer = this;
            this.toolbarManager.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarManager.Office2007UICompatibility = false;
            this.toolbarManager.Ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool57});
            popupMenuTool1.InstanceProps.RecentlyUsed = false;
            this.toolbarManager.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1});
            this.toolbarManager.Ribbon.ApplicationMenu.ToolAreaLeft.Settings.UseLargeImages = Infragistics.Win.DefaultableBoolean.False;
            this.toolbarManager.Ribbon.ApplicationMenu.ToolAreaRight.Settings.LabelDisplayStyle = Infragistics.Win.UltraWinToolbars.LabelMenuDisplayStyle.NeverShow;
            this.toolbarManager.Ribbon.ApplicationMenuButtonImage = ((System.Drawing.Image)(resources.GetObject("toolbarManager.Ribbon.ApplicationMenuButtonImage")));
            this.toolbarManager.Ribbon.Caption = "Jalravia";
            ribbonTab1.Caption = "Select Clients";
            ribbonGroup5.Caption = "Clients";
            buttonTool58.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool61.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool52.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool62.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool61,
            buttonTool58,
            buttonTool52,
            buttonTool62,
            buttonTool63,
            buttonTool49});
            ribbonGroup6.Caption = "Upload";
            buttonTool64.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool66.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool64,
            buttonTool66});
            ribbonGroup7.Caption = "Cloud";
            buttonTool70.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool67.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool70,
            buttonTool67,
            comboBoxTool3});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup5,
            ribbonGroup6,
            ribbonGroup7});
            this.toolbarManager.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.toolbarManager.Ribbon.Visible = true;
            buttonTool72.SharedPropsInternal.Caption = "Cloud Login";
            buttonTool107.SharedPropsInternal.Caption = "Cloud Logout";
            buttonTool105.SharedPropsInternal.Caption = "Local Clients";
            buttonTool101.SharedPropsInternal.Caption = "Browse to Clients";
            buttonTool96.SharedPropsInternal.Caption = "Server Clients";
            buttonTool94.SharedPropsInternal.Caption = "Websync Clients";
            buttonTool90.SharedPropsInternal.Caption = "Firm Websync Clients";
            buttonTool103.SharedPropsInternal.Caption = "Upload Client";
            buttonTool104.SharedPropsInternal.Caption = "Upload Client";
            buttonTool23.SharedPropsInternal.Caption = "Black";
            buttonTool93.SharedPropsInternal.Caption = "Close Jalravia";
            buttonTool93.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool93.SharedPropsInternal.KeyTip = "X";
            popupMenuTool2.SharedPropsInternal.Caption = "Theme";
            buttonTool21.InstanceProps.Caption = "Black";
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
            labelTool2.SharedPropsInternal.Caption = "Practice:";
            comboBoxTool1.SharedPropsInternal.Caption = "Practice:";
            comboBoxTool1.ValueList = valueList1;
            buttonTool102.SharedPropsInternal.Caption = "Cloud Clients";
            buttonTool106.SharedPropsInternal.Caption = "Download Client";
            this.toolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool72,
            buttonTool107,
            buttonTool101,
            buttonTool105,
            buttonTool96,
            buttonTool94,
            buttonTool90,
            buttonTool103,
            buttonTool104,
            buttonTool23,
            buttonTool93,
            popupMenuTool2,
            labelTool2,
            comboBoxTool1,
            buttonTool102,
            buttonTool106});
            this.toolbarManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utSelvaVia_ToolClick);
            this.toolbarManager.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.utSelvaVia_ToolValueChanged);
            // 
            // SelvaViaForm_Fill_Panel
            // 
            // 
            // SelvaViaForm_Fill_Panel.ClientArea
            // 
            this.SelvaViaForm_Fill_Panel.ClientArea.Controls.Add(this.panelLoading);
            this.SelvaViaForm_Fill_Panel.ClientArea.Controls.Add(this.splitClients);
            this.SelvaViaForm_Fill_Panel.ClientArea.Controls.Add(this.panelLoadingAlternate);
            this.SelvaViaForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.SelvaViaForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelvaViaForm_Fill_Panel.Location = new System.Drawing.Point(4, 158);
            this.SelvaViaForm_Fill_Panel.Name = "SelvaViaForm_Fill_Panel";
            this.SelvaViaForm_Fill_Panel.Size = new System.Drawing.Size(1081, 568);
            this.SelvaViaForm_Fill_Panel.TabIndex = 12;
            // 
            // _SelvaViaForm_Toolbars_Dock_Area_Left
            // 
            this._SelvaViaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelvaViaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SelvaViaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SelvaViaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelvaViaForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._SelvaViaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._SelvaViaForm_Toolbars_Dock_Area_Left.Name = "_SelvaViaForm_Toolbars_Dock_Area_Left";
            this._SelvaViaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 568);
            this._SelvaViaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarManager;
            // 
            // _SelvaViaForm_Toolbars_Dock_Area_Right
            // 
            this._SelvaViaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelvaViaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SelvaViaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SelvaViaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelvaViaForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._SelvaViaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1085, 158);
            this._SelvaViaForm_Toolbars_Dock_Area_Right.Name = "_SelvaViaForm_Toolbars_Dock_Area_Right";
            this._SelvaViaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 568);
            this._SelvaViaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarManager;
            // 
            // _SelvaViaForm_Toolbars_Dock_Area_Top
            // 
            this._SelvaViaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelvaViaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SelvaViaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SelvaViaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelvaViaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SelvaViaForm_Toolbars_Dock_Area_Top.Name = "_SelvaViaForm_Toolbars_Dock_Area_Top";
            this._SelvaViaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1089, 158);
            this._SelvaViaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarManager;
            // 
            // _SelvaViaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 726);
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.Name = "_SelvaViaForm_Toolbars_Dock_Area_Bottom";
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1089, 0);
            this._SelvaViaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarManager;
            // 
            // SelvaViaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 749);
            this.Controls.Add(this.SelvaViaForm_Fill_Panel);
            this.Controls.Add(this._SelvaViaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SelvaViaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SelvaViaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.uStatus);
            this.Controls.Add(this._SelvaViaForm_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SelvaViaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VV";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelvaViaForm_FormClosing);
            this.Load += new System.EventHandler(this.SelvaViaForm_Load);
            this.panelLoadingAlternate.ResumeLayout(false);
            this.panelLoading.ResumeLayout(false);
            this.splitClients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarManager)).EndInit();
            this.SelvaViaForm_Fill_Panel.ClientArea.ResumeLayout(false);
            this.SelvaViaForm_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
