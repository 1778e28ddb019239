/*
 * Runs a settings and monitoring window for the Windows service named in serviceController. Load
 * copies a ServerSettings object into the controls, and SaveSettings writes them back to the
 * settings file before a start and on close. A one-second timer tick checks the service status,
 * locks the server settings while the service runs, and opens a TcpNetClient to localhost when
 * none is connected. User management and full-text index actions use that connection: each sends a
 * command, reads one reply and passes it through CheckForServerPublicError. The same form also
 * lists, filters and clears Windows event log entries, and fills the about tab from assembly
 * attributes and an optional donation ticket file.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using Raltanex.MyRepositoryServerConfig.Properties;
using Raltanex.MyRepository.Common;
using Raltanex.MyRepository.Utils;
using Raltanex.MyRepositoryNetwork;
using Raltanex.MyRepositoryServerLogic;
using Raltanex.MyRepository.Common.CBO;
using System.Security.Cryptography;
using Raltanex.MyRepository.Utils.Exceptions;
using Raltanex.MyRepository.Utils.Security;

namespace Raltanex.MyRepositoryServerConfig
{
public partial class MainForm : BaseForm
{
  #region Attributes

  //----------------------------------------------------
  private ServerSettings serverSettings;
  /// <summary>
  /// Null until ConnectToServer creates it. The status tick sets it back to null when the service
  /// is not running or a tick throws. The index handlers check it for null and Connected. The user
  /// buttons can only be clicked while gbUsers is enabled, and the tick enables gbUsers only when
  /// this client is connected.
  /// </summary>
  private TcpNetClient netClient;
  /// <summary>
  /// Taken from serverSettings.ConfigFilePath in Load, and used to read the settings file again
  /// once the service has started.
  /// </summary>
  private string serverSettingsPath;
  private Raltanex.MyRepository.Common.Controls.HidableTabControl hidableTabControl;
  private TabPage tpStatus;
  private Raltanex.MyRepository.Common.Controls.RadioToolStrip radioToolStrip;
  private ToolStripButton tsServerSettings;
  private ToolStripButton tsServerEvents;
  private ToolStripSeparator tsSep1;
  private ToolStripSeparator tsSep2;
  private ToolStripSeparator tsSep3;
  private ToolStripButton tsServerStatus;
  private ToolStripSeparator tsSep4;
  private TabPage tpSettings;
  private TabPage tpServerEvents;
  private Label label1;
  private FolderBrowserDialog folderBrowserDialog;
  private Button btnDataFolder;
  private TextBox txbDataFolder;
  private ComboBox cbLanguage;
  private Button btnStopServer;
  private Button btnStartServer;
  private StatusStrip statusStrip;
  private Raltanex.MyRepository.Common.Controls.BoolToolStripStatusLabel tsStatusServerStarted;
  private Label repositoryPathLabel;
  private Label currentLanguageLabel;
  private TextBox txbServerIP;
  private Label lblIPAdress;
  private TextBox txbServerHostName;
  private Label lblServerHostName;
  private GroupBox gbUsers;
  private ListBox listBoxUsers;
  private Button btnModifyUser;
  private Button btnCreateUser;
  private Button btnRemoveUser;
  private Label label5;
  private NumericUpDown numItemsInMemoryLimit;
  private ServiceController serviceController;
  private System.Windows.Forms.Timer timerCheckServerStatus;
  private Label label4;
  private TextBox txbRepositoryID;
  private Label lbPort;
  private ComboBox cbPort;
  private ToolStripStatusLabel tsConnectedService;
  private EventLog eventLog;
  private DataGridView dataGridViewEvents;
  private BindingSource eventLogEntryBindingSource;
  private SplitContainer splitContainer1;
  private ToolStrip toolStripLogs;
  private ToolStripButton btnRefreshEvents;
  private TextBox txbMessage;

  internal ToolStripButton btnInformation;
  internal ToolStripButton btnErrors;
  internal ToolStripButton btnWarnings;
  private ToolStripButton tsClearLog;
  private DataGridViewImageColumn EntryTypeImageColumn;
  private DataGridViewTextBoxColumn indexDataGridViewTextBoxColumn;
  private DataGridViewTextBoxColumn timeGeneratedDataGridViewTextBoxColumn;
  private DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
  private TabPage tpFullTextIndexes;
  private DataGridView dataGridViewIndexes;
  private ToolStrip toolStripIndexes;
  private ToolStripButton tsBtnReloadIndexes;
  private ToolStripButton tsBtnRemoveIndexes;
  private ToolStripButton tsFullTextIndexes;
  private ToolStripLabel toolStripLabel1;
  private ToolStripTextBox tstxbIndexKeyFilter;
  private BindingSource bsIndexes;
  private DataGridViewTextBoxColumn Column1;
  private DataGridViewTextBoxColumn Column2;
  private ToolStripStatusLabel tsStatusGridCount;
  private ToolStripButton tsBtnRebuildIndexes;
  private Label label2;
  private NumericUpDown numMaxSearchResults;
  private ToolStripSeparator toolStripSeparator1;
  private ToolStripButton tsAbout;
  private TabPage tpAbout;
  private TableLayoutPanel tableLayoutPanel;
  private Label labelProductName;
  private Label labelVersion;
  private Label labelCopyright;
  private TextBox textBoxDescription;
  private GroupBox gbServerSettings;
  private LinkLabel linkLabelLicence;
  private Label label3;
  private LinkLabel linkLabelHelp;
  private LinkLabel linkLabelReportBug;
  private TextBox txbBackupFolder;
  private Button btnBackupLocation;
  private Label lblBackupLocation;
  private CheckBox chbEnableWebServer;
  private ComboBox cbWebPort;
  private ToolTip toolTipURL;
  private PictureBox pictureBoxForEve;
  private Button btnDonate;
  private Label lblWebUrl;
  private LinkLabel linkLabelWebUrl;
  private LinkLabel linkLabelWebUrlHostName;
  private System.Windows.Forms.Label lblBackupInfo;

  #endregion
  /// <summary>
  /// Returns the version of the assembly
  /// </summary>
  public string AssemblyVersion
  {
    get
    {
      // Version.ToString() gives the four-part major.minor.build.revision form; Load puts it into
      // labelVersion through the T051 format.
      return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }
  }

  /// <summary>
  /// Returns the description of the assembly
  /// </summary>
  public string AssemblyDescription
  {
    get
    {
      object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyDescriptionAttribute), false);
      if (attributes.Length == 0)
      {
        return "";
      }

      return ((System.Reflection.AssemblyDescriptionAttribute)(attributes[0])).Description;
    }
  }

  /// <summary>
  /// Returns the product name of the assembly
  /// </summary>
  public string AssemblyProduct
  {
    get
    {
      object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyProductAttribute), false);
      if (attributes.Length == 0)
      {
        return "";
      }

      return ((System.Reflection.AssemblyProductAttribute)(attributes[0])).Product;
    }
  }

  /// <summary>
  /// Returns the copyright of the assembly
  /// </summary>
  public string AssemblyCopyright
  {
    get
    {
      object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);
      if (attributes.Length == 0)
      {
        return "";
      }

      return ((System.Reflection.AssemblyCopyrightAttribute)(attributes[0])).Copyright;
    }
  }
  /// <summary>
  /// Constructor
  /// </summary>
  public MainForm(ServerSettings serverSettings)
  {
    // The constructor only keeps the settings reference; nothing reads it until MainForm_Load.
    this.serverSettings = serverSettings;

    InitializeComponent();
    // Set after InitializeComponent because the designer creates eventLog there; every later read
    // of eventLog.Entries, and Clear, use the log named on the next line.
    eventLog.Source = "MRServer 1.1";
    eventLog.Log = "MyRepository";
  }

  /// <summary>
  /// Load Main Form.
  /// </summary>
  private void MainForm_Load(object sender, EventArgs e)
  {
    serverSettingsPath = serverSettings.ConfigFilePath;
    // Hands the status label two images and the T047 and T048 texts; the tick then changes only
    // its Value.
    tsStatusServerStarted.Init(
          Resources.Connected,
          Resources.disconnect,
          Resources.T047,
          Resources.T048
    );

    tsServerSettings.Image = Resources.Settings24;
    tsServerEvents.Image = Resources.Events;

    // These two boxes also supply the host part of the web links built by the status tick.
    txbServerIP.Text = ServerLogic.GetCurrentIP().ToString();
    txbServerHostName.Text = ServerLogic.GetCurrentHostName();


    // Load languages
    SetLanguagesComboBox(cbLanguage);

    // Load program settings
    Size = Properties.Settings.Default.MainFormSize;
    Location = Properties.Settings.Default.MainFormLocation;
    WindowState = (FormWindowState)Properties.Settings.Default.MainFormWindowState;
    // The saved language is selected before the SelectedIndexChanged handler is attached on the
    // next lines, so restoring it does not run the culture-change code.
    cbLanguage.SelectedValue = Settings.Default.CurrentLanguage;

    // events
    cbLanguage.SelectedIndexChanged += new EventHandler(cbLanguage_SelectedIndexChanged);

    // The combo holds strings, so the port is compared as text. A port not among the designer's
    // three entries is added so SelectedItem can match it; for example, a TCPPort of 9000 adds
    // "9000" as a fourth item.
    if (!cbPort.Items.Contains(serverSettings.TCPPort.ToString()))
    {
      cbPort.Items.Add(serverSettings.TCPPort.ToString());
    }
    cbPort.SelectedItem = serverSettings.TCPPort.ToString();

    if (!cbWebPort.Items.Contains(serverSettings.WebPort.ToString()))
    {
      cbWebPort.Items.Add(serverSettings.WebPort.ToString());
    }
    cbWebPort.SelectedItem = serverSettings.WebPort.ToString();
    chbEnableWebServer.Checked = serverSettings.WebEnabled;
    radioToolStrip.SelectedButton = tsServerStatus;

    int itemsInMemoryLimit = serverSettings.ItemsInMemoryLimit;
    // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside Minimum..Maximum
    // (10000..10000000 here), so an out-of-range stored value is replaced first; for example, a
    // stored 500 becomes 100000.
    if (itemsInMemoryLimit < numItemsInMemoryLimit.Minimum || itemsInMemoryLimit > numItemsInMemoryLimit.Maximum)
    {
      itemsInMemoryLimit = 100000;
    }
    numItemsInMemoryLimit.Value = itemsInMemoryLimit;

    int maxSearchResult = serverSettings.MaxSearchResults;
    // Same guard with range 1000..10000000, falling back to 5000, the designer's default.
    if (maxSearchResult < numMaxSearchResults.Minimum || maxSearchResult > numMaxSearchResults.Maximum)
    {
      maxSearchResult = 5000;
    }
    numMaxSearchResults.Value = maxSearchResult;

    //init db folder
    txbDataFolder.Text = serverSettings.RepositoryPath;
    txbBackupFolder.Text = serverSettings.BackupFolder;

    // Runs one tick at once, so the controls and the server connection match the service state
    // before the first 1000 ms timer interval ends.
    timerCheckServerStatus_Tick(this, null);

    labelProductName.Text = AssemblyProduct;
    labelVersion.Text = string.Format(Properties.Resources.T051, AssemblyVersion);
    labelCopyright.Text = AssemblyCopyright;
    EvaulateDTicket();
  }

  /// <summary>
  /// Verifies the donation ticket file and adapts the title and the donate button.
  /// </summary>
  private void EvaulateDTicket()
  {
    // Stays null unless a verified ticket gives a first name; the branch after the try depends
    // only on this value.
    string firstname = null;
    try
    {
      string fileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "dticket.xml");
      // The ticket is read from dticket.xml in the startup folder. VerifyTicket checks it against
      // the RaltanexTicket resource and returns an element, or null when verification fails.
      if (System.IO.File.Exists(fileName))
      {
        ReliableTicket _reliableTicket = new ReliableTicket();
        XDocument doc = XDocument.Load(fileName);
        XElement el = _reliableTicket.VerifyTicket(doc, Resources.RaltanexTicket);
        if (el != null)
        {
          // First() throws when an element is missing, and the empty catch absorbs it. If Product
          // or FirstName is missing, firstname stays null. If only LastName is missing, the title
          // is left as it was but the named-button branch still runs.
          var product = el.Descendants("Product").First().Value;
          firstname = el.Descendants("FirstName").First().Value;
          var lastname = el.Descendants("LastName").First().Value;
          Text = string.Format(Properties.Resources.T061, Text, firstname + " " + lastname);
        }

      }
    }
    catch (Exception)
    {
    }

    // With a name, the button shows the T060 text, the smile image and no tooltip. Otherwise the
    // Click handler is attached here rather than in the designer, so the button opens the donation
    // page only when there is no verified name.
    if (!string.IsNullOrEmpty(firstname))
    {
      btnDonate.Text = "\r\n" + string.Format(Properties.Resources.T060, firstname);
      btnDonate.Image = Resources.smile;
      toolTipURL.SetToolTip(btnDonate, null);
    }
    else
    {
      this.btnDonate.Click += new System.EventHandler(this.btnDonate_Click);
    }
  }

  /// <summary>
  /// Connects to server.
  /// </summary>
  public void ConnectToServer(string remoteHost, int port)
  {
    IPAddress ipAddress = null;
    try
    {
      // Any resolution failure is rethrown with the T045 message and the original exception as
      // inner. When the tick called this method, its catch block drops the client and the next
      // tick tries again.
      ipAddress = NetUtils.GetIpv4Address(remoteHost);
    }
    catch (Exception e)
    {
      throw new Exception(Raltanex.MyRepositoryServerConfig.Properties.Resources.T045, e);
    }
    netClient = new TcpNetClient(ipAddress, port);
    // Logs in with a fixed user name and, as the password hash, the SHA-1 of an empty byte array.
    // The FirstObject of the Connect result becomes the repository ID shown on the status tab.
    UserItem userItem = new UserItem("LocalConfigurator26041984");
    userItem.PasswordAsHash = SHA1.Create().ComputeHash(new byte[0]);
    txbRepositoryID.Text = netClient.Connect(userItem, 90000).FirstObject.ToString();

    //Reload users
    ReloadUsers();

    //Load the description
    try
    {
      netClient.SendCommand(MptCommandsEnum.RD);
      // The reply bytes are deserialized as a List<string>. The T052 text and a blank line are put
      // in front, so the box shows that heading, an empty line, then the server's lines. A failure
      // here only changes the box text and leaves the connection in place.
      List<string> descList = (List<string>)netClient.Receive().ByteData.BinaryDeserializeObject();
      descList.Insert(0, Raltanex.MyRepositoryServerConfig.Properties.Resources.T052);
      descList.Insert(1, "");
      textBoxDescription.Lines = descList.ToArray();
    }
    catch (Exception ex)
    {
      textBoxDescription.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T053 + ex.Message;
    }
  }

  /// <summary>
  /// Main server form closing event.
  /// </summary>
  private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
  {
    // The client is stopped and the timer disabled before saving, so no tick can reconnect or
    // change controls while the form is closing.
    if (netClient != null)
    {
      netClient.StopClient();
    }

    timerCheckServerStatus.Enabled = false;

    //save settings
    SaveSettings();
  }

  /// <summary>
  /// Handles Click event on button Btb data folder.
  /// </summary>
  private void btnDataFolder_Click(object sender, EventArgs e)
  {
    // One FolderBrowserDialog serves both folder buttons; Cancel leaves the text box unchanged.
    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
    {
      txbDataFolder.Text = folderBrowserDialog.SelectedPath;
    }
  }

  private void btnBackupLocation_Click(object sender, EventArgs e)
  {
    if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
    {
      txbBackupFolder.Text = folderBrowserDialog.SelectedPath;
    }
  }

  /// <summary>
  /// Handles Click event on btStart button.
  /// </summary>
  private void btnStartServer_Click(object sender, EventArgs e)
  {
    // Writes the current control values to the settings file before the service is started.
    SaveSettings();

    var text = btnStartServer.Text;

    try
    {
      // The original caption is kept in text and restored in finally. DoEvents lets the T065
      // caption paint before Start and WaitForStatus block the UI thread.
      btnStartServer.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T065;
      Application.DoEvents();
      serviceController.Start();
      // If the service is not Running after 30 seconds, WaitForStatus throws a timeout exception,
      // which is reported through the error box below.
      serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
      //Read Server settings
      serverSettings = new ServerSettings(serverSettingsPath);

      // After the settings file is read again, the folder boxes show what the file holds once the
      // service is running.
      txbDataFolder.Text = serverSettings.RepositoryPath;
      txbBackupFolder.Text = serverSettings.BackupFolder;

    }
    catch (Exception ex)
    {
      MessageBoxUtils.ErrorOk(ex.AddInnerMessages());
    }
    finally
    {
      btnStartServer.Text = text;
    }
  }

  /// <summary>
  /// Handles Click event on btStop button.
  /// </summary>
  private void btnStopServer_Click(object sender, EventArgs e)
  {
    // Closes the client before stopping the service. The next tick sees the service stopped and
    // sets netClient to null.
    if (netClient != null)
    {
      netClient.StopClient();
    }

    try
    {
      serviceController.Stop();
    }
    catch (Exception ex)
    {
      MessageBoxUtils.ErrorOk(ex.AddInnerMessages());
    }
  }

  /// <summary>
  /// Handles Click event on btnResetSettings button.
  /// </summary>
  private void btnResetSettings_Click(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// saves settings
  /// </summary>
  private void SaveSettings()
  {
    // Copies the controls into serverSettings and the application settings, then saves both. Any
    // exception not handled inside is shown with T014 followed by the inner messages.
    try
    {
      //server settings
      serverSettings.RepositoryPath = txbDataFolder.Text;
      serverSettings.BackupFolder = txbBackupFolder.Text;

      //main form settings
      serverSettings.ItemsInMemoryLimit = (int)numItemsInMemoryLimit.Value;
      serverSettings.MaxSearchResults = (int)numMaxSearchResults.Value;

      //Main Form size / location
      if (WindowState == FormWindowState.Normal)
      {
        // Size and location are stored only in the Normal state, so the bounds of a maximized
        // window do not overwrite the restored bounds.
        Properties.Settings.Default.MainFormSize = Size;
        Properties.Settings.Default.MainFormLocation = Location;
      }
      // A minimized state is never stored, so the next launch does not start minimized.
      if (WindowState != FormWindowState.Minimized)
      {
        Properties.Settings.Default.MainFormWindowState = (int)WindowState;
      }

      try
      {
        // Text that is not a number, or a port outside 1..IPEndPoint.MaxPort (65535), goes to the
        // catch. There T046 is shown and the first designer entry is selected and used. For
        // example, "70000" passes int.Parse, is greater than 65535, and is replaced by the first
        // item.
        serverSettings.TCPPort = int.Parse(cbPort.Text);
        if (serverSettings.TCPPort > IPEndPoint.MaxPort || serverSettings.TCPPort < 1)
        {
          throw new ArgumentOutOfRangeException();
        }
      }
      catch
      {
        MessageBoxUtils.WarningOk(Raltanex.MyRepositoryServerConfig.Properties.Resources.T046);
        cbPort.SelectedIndex = 0;
        serverSettings.TCPPort = int.Parse(cbPort.Text);
      }

      //webserver parameters
      serverSettings.WebEnabled = chbEnableWebServer.Checked;

      try
      {
        // Same validation for the web port, with T059 as the warning.
        serverSettings.WebPort = int.Parse(cbWebPort.Text);
        if (serverSettings.WebPort > IPEndPoint.MaxPort || serverSettings.WebPort < 1)
        {
          throw new ArgumentOutOfRangeException();
        }
      }
      catch
      {
        MessageBoxUtils.WarningOk(Raltanex.MyRepositoryServerConfig.Properties.Resources.T059);
        cbWebPort.SelectedIndex = 0;
        serverSettings.WebPort = int.Parse(cbWebPort.Text);
      }


      Properties.Settings.Default.CurrentLanguage = cbLanguage.SelectedValue.ToString();

      // Both saves run only when everything above succeeded; an earlier exception skips writing
      // either file.
      serverSettings.Save();
      Properties.Settings.Default.Save();
    }
    catch (Exception ex)
    {
      MessageBoxUtils.WarningOk(Raltanex.MyRepositoryServerConfig.Properties.Resources.T014 + "  " + ex.AddInnerMessages());
    }
  }

  /// <summary>
  /// Reloads Users
  /// </summary>
  private void ReloadUsers()
  {
    netClient.SendCommand(MptCommandsEnum.GU);
    // The reply is deserialized as an OrderedDictionary whose values are the UserItem objects. The
    // user buttons read them back through SelectedItem as UserItem. DisplayMember uses the nested
    // Identity.Name path.
    OrderedDictionary idUserDictionary = (OrderedDictionary)netClient.Receive().ByteData.BinaryDeserializeObject();
    listBoxUsers.DataSource = new ArrayList(idUserDictionary.Values);
    listBoxUsers.DisplayMember = "Identity.Name";
  }
  /// <summary>
  /// Handles Click event on btnCreateUser button.
  /// </summary>
  private void btnCreateUser_Click(object sender, EventArgs e)
  {
    // The selected index is remembered and restored after the list is reloaded. The reload runs
    // even when the dialog is cancelled, and -1 restores no selection.
    int index = listBoxUsers.SelectedIndex;
    UserDetail userDetail = new UserDetail();
    if (userDetail.ShowDialog(this) == DialogResult.OK)
    {
      netClient.SendDataCommand(MptCommandsEnum.USR, userDetail.UserItem.BinarySerializeObject());
      // A CMI reply makes CheckForServerPublicError throw a NoticeException, so the reload and
      // reselection below are skipped.
      CheckForServerPublicError(netClient.Receive());
    }

    ReloadUsers();
    listBoxUsers.SelectedIndex = index;
  }
  /// <summary>
  /// Handles Click event on btnModifyUser button.
  /// </summary>
  private void btnModifyUser_Click(object sender, EventArgs e)
  {
    int index = listBoxUsers.SelectedIndex;
    // The dialog edits the selected item, and both the edited item and the dialog's ChangePassword
    // flag are sent as one GenericDuoCBO pair.
    UserDetail userDetail = new UserDetail(listBoxUsers.SelectedItem as UserItem, true);
    if (userDetail.ShowDialog(this) == DialogResult.OK)
    {
      netClient.SendDataCommand(MptCommandsEnum.UMU,
          new GenericDuoCBO<UserItem, bool>(userDetail.UserItem, userDetail.ChangePassword).BinarySerializeObject()
          );
      CheckForServerPublicError(netClient.Receive());
    }
    ReloadUsers();
    listBoxUsers.SelectedIndex = index;

  }

  /// <summary>
  /// Handles Click event on btnRemoveUser button.
  /// </summary>
  private void btnRemoveUser_Click(object sender, EventArgs e)
  {
    // The confirmation names the selected user. Only that user's Id is serialized and sent, and
    // the list is reloaded only after the server replies.
    if (MessageBoxUtils.WarningOkCancel(string.Format(Raltanex.MyRepositoryServerConfig.Properties.Resources.T054, (listBoxUsers.SelectedItem as UserItem).Identity.Name)) == DialogResult.OK)
    {
      netClient.SendDataCommand(MptCommandsEnum.URU, (listBoxUsers.SelectedItem as UserItem).Id.BinarySerializeObject());
      CheckForServerPublicError(netClient.Receive());
      ReloadUsers();
    }
  }

  /// <summary>
  /// Verifies if a server side exception thrown
  /// </summary>
  private NetDataObject CheckForServerPublicError(NetDataObject netDataObject)
  {
    // A reply whose Command is CMI carries a string payload, which is thrown as a NoticeException.
    // Any other reply is returned unchanged so callers can read its data in the same expression.
    if (netDataObject.Command == MptCommandsEnum.CMI)
    {
      throw new Raltanex.MyRepository.Utils.Exceptions.NoticeException((string)netDataObject.ByteData.BinaryDeserializeObject());
    }

    return netDataObject;
  }

  /// <summary>
  /// Refreshes the service status, the controls and the connection to the server.
  /// </summary>
  private void timerCheckServerStatus_Tick(object sender, EventArgs e)
  {
    try
    {
      // ServiceController caches Status, so Refresh is needed for the check below to see the
      // current state.
      serviceController.Refresh();

      bool serverStarted = serviceController.Status == ServiceControllerStatus.Running;
      tsStatusServerStarted.Value = serverStarted;
      btnStartServer.Enabled = !serverStarted;
      btnStopServer.Enabled = serverStarted;
      // Port, web, folder and limit controls stay editable only while the service is stopped.
      cbPort.Enabled = !serverStarted;

      chbEnableWebServer.Enabled = !serverStarted;
      // The web port can be edited only while the service is stopped and the web server box is
      // checked.
      cbWebPort.Enabled = !serverStarted && chbEnableWebServer.Checked;
      txbDataFolder.ReadOnly = serverStarted;
      btnDataFolder.Enabled = !serverStarted;
      txbBackupFolder.ReadOnly = serverStarted;
      btnBackupLocation.Enabled = !serverStarted;
      // An empty backup folder shows T063; any other text shows T064.
      if (string.IsNullOrEmpty(txbBackupFolder.Text))
      {
        lblBackupInfo.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T063;
      }
      else
      {
        lblBackupInfo.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T064;
      }
      numItemsInMemoryLimit.Enabled = !serverStarted;
      numMaxSearchResults.Enabled = !serverStarted;

      // When the service stops, the client is dropped, so a later Running tick reconnects from
      // scratch.
      if (!serverStarted && netClient != null)
      {
        netClient.StopClient();
        netClient = null;
      }

      // User buttons need both a running service and a connected client; the index toolbar needs
      // only the connected client.
      gbUsers.Enabled = serverStarted && netClient != null && netClient.Connected;
      toolStripIndexes.Enabled = netClient != null && netClient.Connected;

      if (serverStarted)
      {
        gbServerSettings.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T037;
      }
      else
      {
        gbServerSettings.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T038;
      }
      //Connect to server
      if (serverStarted)
      {
        // Tries again on every tick while the service runs and no client is connected. A failure
        // lands in the catch below, so retries happen once per second.
        if (netClient == null || !netClient.Connected)
        {
          ConnectToServer("localhost", serverSettings.TCPPort);
        }
      }
      //Load web url
      linkLabelWebUrl.Enabled = serverStarted && chbEnableWebServer.Checked;
      // The host-name link is visible only when the IP link is enabled. A disabled LinkLabel gets
      // no clicks, so the T062 text is never opened as a link.
      linkLabelWebUrlHostName.Visible = linkLabelWebUrl.Enabled;
      if (serverStarted && chbEnableWebServer.Checked)
      {
        string url = "http://{0}:{1}/index";
        if (serverSettings.WebPort == 80)
        {
          url = "http://{0}/index";
        }
        linkLabelWebUrl.Text = string.Format(url, txbServerIP.Text, cbWebPort.Text);
        linkLabelWebUrlHostName.Text = string.Format(url, txbServerHostName.Text, cbWebPort.Text);
      }
      else
      {
        linkLabelWebUrl.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T062;
      }


      tsConnectedService.Text = string.Format(Resources.T039, serviceController.ServiceName);
    }
    catch
    {
      // Reached, for example, when the service is not installed and reading Status throws. The
      // client is dropped, the T040 text is shown, the users box and status value are set to
      // false, and the repository ID is cleared.
      if (netClient != null)
      {
        netClient.StopClient();
        netClient = null;
      }

      tsConnectedService.Text = string.Format(Resources.T040, serviceController.ServiceName);
      gbUsers.Enabled = tsStatusServerStarted.Value = false;
      txbRepositoryID.Text = "";
    }
  }

  /// <summary>
  /// Handles Click event on btnRefreshEvents
  /// </summary>
  private void btnRefreshEvents_Click(object sender, EventArgs e)
  {
    // Counts each entry type with a separate pass over the whole log; the counts go into the T041,
    // T042 and T043 captions.
    int informationCount = eventLog.Entries.Cast<EventLogEntry>().Where(
            eventLogEntry => eventLogEntry.EntryType == EventLogEntryType.Information
        ).Count();


    int warningCount = eventLog.Entries.Cast<EventLogEntry>().Where(
            eventLogEntry => eventLogEntry.EntryType == EventLogEntryType.Warning
        ).Count();

    int errorCount = eventLog.Entries.Cast<EventLogEntry>().Where(
            eventLogEntry => eventLogEntry.EntryType == EventLogEntryType.Error
        ).Count();

    btnInformation.Text = string.Format(Resources.T041, informationCount);
    btnWarnings.Text = string.Format(Resources.T042, warningCount);
    btnErrors.Text = string.Format(Resources.T043, errorCount);

    eventLogEntryBindingSource.DataSource = null;  //To avoid eventual binding exceptions.
    // Each checked type adds "EntryType = X&" and the last '&' is removed. For example, with
    // Information and Error checked the filter is "EntryType = Information&EntryType = Error".
    // With nothing checked, DataSource stays null and the grid is empty.
    string filter = "";
    if (btnInformation.Checked)
    {
      filter = string.Format("EntryType = {0}&", EventLogEntryType.Information);
    }
    if (btnWarnings.Checked)
    {
      filter += string.Format("EntryType = {0}&", EventLogEntryType.Warning);
    }
    if (btnErrors.Checked)
    {
      filter += string.Format("EntryType = {0}&", EventLogEntryType.Error);
    }
    if (!string.IsNullOrEmpty(filter))
    {
      eventLogEntryBindingSource.Filter = filter.Remove(filter.Length - 1);
      eventLogEntryBindingSource.DataSource = new ExtendedList<EventLogEntry>(eventLog.Entries);
      // Column 1 is the Index column, so the grid is sorted by entry index in descending order.
      dataGridViewEvents.Sort(dataGridViewEvents.Columns[1], ListSortDirection.Descending);
    }
  }

  /// <summary>
  /// Clears the grid count when another tab is selected.
  /// </summary>
  private void hidableTabControl_SelectedIndexChanged(object sender, EventArgs e)
  {
    tsStatusGridCount.Text = "";
  }

  /// <summary>
  /// Shows an icon for the entry type of each event.
  /// </summary>
  private void dataGridViewEvents_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
  {
    // Replaces the EntryType enum value with the matching icon. Other types keep their value, and
    // a failed cast is ignored.
    if (e.ColumnIndex == EntryTypeImageColumn.Index)
    {
      try
      {
        EventLogEntryType eventLogEntryType = (EventLogEntryType)dataGridViewEvents["EntryTypeImageColumn", e.RowIndex].Value;
        if (eventLogEntryType == EventLogEntryType.Information)
        {
          e.Value = Resources.information;
        }
        else if (eventLogEntryType == EventLogEntryType.Warning)
        {
          e.Value = Resources.warning;
        }
        else if (eventLogEntryType == EventLogEntryType.Error)
        {
          e.Value = Resources.error;
        }
      }
      catch
      {
      }
    }
  }

  /// <summary>
  /// Shows the message of the selected event.
  /// </summary>
  private void dataGridViewEvents_SelectionChanged(object sender, EventArgs e)
  {
    if (dataGridViewEvents.SelectedRows.Count > 0)
    {
      DataGridViewRow dataGridViewRow = dataGridViewEvents.SelectedRows[0];
      if (dataGridViewRow.Index != -1) //if the dataGridView contains data..
      {
        try
        {
          // A null message makes ToString throw. The empty catch then leaves the previous text in
          // the box.
          txbMessage.Text = dataGridViewRow.Cells["messageDataGridViewTextBoxColumn"].Value.ToString();
        }
        catch
        {
        }
      }
    }
  }

  /// <summary>
  /// Handles Click event on btnInformation
  /// </summary>
  private void btnInformation_Click(object sender, EventArgs e)
  {
    // These buttons have CheckOnClick, so Checked has already toggled when Click runs and the
    // refresh reads the new state.
    btnRefreshEvents_Click(this, null);
  }

  /// <summary>
  /// Handles Click event on btnWarnings
  /// </summary>
  private void btnWarnings_Click(object sender, EventArgs e)
  {
    btnRefreshEvents_Click(this, null);
  }

  /// <summary>
  /// Handles Click event on btnErrors
  /// </summary>
  private void btnErrors_Click(object sender, EventArgs e)
  {
    btnRefreshEvents_Click(this, null);
  }

  /// <summary>
  /// Handles Click event on tsClearLog
  /// </summary>
  private void tsClearLog_Click(object sender, EventArgs e)
  {
    if (MessageBoxUtils.WarningOkCancel(Raltanex.MyRepositoryServerConfig.Properties.Resources.T044) == DialogResult.OK)
    {
      // Removes every entry from the log, then refreshes so the counts and grid match the
      // now-empty log.
      eventLog.Clear();
      btnRefreshEvents_Click(this, null);
    }
  }

  /// <summary>
  /// Handles Click event on tsBtnReloadIndexes
  /// </summary>
  private void tsBtnReloadIndexes_Click(object sender, EventArgs e)
  {
    if (netClient != null && netClient.Connected)
    {
      netClient.SendCommand(MptCommandsEnum.LDI);
      NetDataObject netDataObject = CheckForServerPublicError(netClient.Receive());
      // The LDI reply is a list of string/byte pairs, wrapped in an ExtendedList for binding and
      // sorted on the key column in descending order. The new data raises ListChanged, which
      // updates the count label.
      bsIndexes.DataSource = new ExtendedList<GenericDuoCBO<string, byte>>(
          (List<GenericDuoCBO<string, byte>>)netDataObject.ByteData.BinaryDeserializeObject());
      dataGridViewIndexes.Sort(dataGridViewIndexes.Columns[0], ListSortDirection.Descending);
    }
  }

  private void tstxbIndexKeyFilter_TextChanged(object sender, EventArgs e)
  {
    // The filter string is rebuilt from the text box on every change.
    bsIndexes.Filter = string.Format("FirstObject%{0}", tstxbIndexKeyFilter.Text);
  }

  private void bsIndexes_ListChanged(object sender, ListChangedEventArgs e)
  {
    // Runs on every list change, including a new data source or a filter change, so the status bar
    // always shows the current bound row count through T055.
    tsStatusGridCount.Text = string.Format(Raltanex.MyRepositoryServerConfig.Properties.Resources.T055, bsIndexes.Count.ToString());
  }
  /// <summary>
  /// Handles Click event on tsBtnRemoveIndexes
  /// </summary>
  private void tsBtnRemoveIndexes_Click(object sender, EventArgs e)
  {
    if (dataGridViewIndexes.SelectedRows.Count > 0
        && MessageBoxUtils.InfoOkCancel(string.Format(Raltanex.MyRepositoryServerConfig.Properties.Resources.T050, dataGridViewIndexes.SelectedRows.Count))
        == DialogResult.OK)
    {
      // Only the first-column keys of the selected rows are sent, as one serialized List<string>.
      // After the server replies, the T056 message is shown and the list is reloaded from the
      // server.
      List<string> indexKeys = dataGridViewIndexes.SelectedRows.Cast<DataGridViewRow>()
          .Select(row => row.Cells[0].Value.ToString()).ToList();

      netClient.SendDataCommand(MptCommandsEnum.DDI, indexKeys.BinarySerializeObject());
      CheckForServerPublicError(netClient.Receive());
      MessageBoxUtils.InfoOk(Raltanex.MyRepositoryServerConfig.Properties.Resources.T056);
      tsBtnReloadIndexes_Click(this, null);
    }
  }
  /// <summary>
  /// Handles Click event on tsBtnRebuildIndexes
  /// </summary>
  private void tsBtnRebuildIndexes_Click(object sender, EventArgs e)
  {
    if (netClient != null && netClient.Connected)
    {
      if (MessageBoxUtils.QuestionOkCancel(Raltanex.MyRepositoryServerConfig.Properties.Resources.T049) != DialogResult.OK)
      {
        return;
      }
      try
      {
        // Both toolbars are disabled while progress is read, because DoEvents keeps the UI live
        // and a click could otherwise send another command on the same connection.
        toolStripIndexes.Enabled = radioToolStrip.Enabled = false;
        netClient.SendCommand(MptCommandsEnum.BIN);
        int retVal = 0;
        // Each reply is an int progress value shown through T057. For example, replies 100, 200,
        // -1 show 0, 100, 200 and then leave the loop. A CMI reply throws out of the loop, and
        // finally re-enables the toolbars.
        while (retVal >= 0) //End flag is -1
        {
          tsStatusGridCount.Text = string.Format(Raltanex.MyRepositoryServerConfig.Properties.Resources.T057, retVal.ToString());
          Application.DoEvents();
          retVal = (int)CheckForServerPublicError(netClient.Receive()).ByteData.BinaryDeserializeObject();
        }
        tsStatusGridCount.Text = "";
        toolStripIndexes.Enabled = radioToolStrip.Enabled = true;
        MessageBoxUtils.InfoOk(Raltanex.MyRepositoryServerConfig.Properties.Resources.T058);
        tsBtnReloadIndexes_Click(this, null);
      }
      finally
      {
        toolStripIndexes.Enabled = radioToolStrip.Enabled = true;
      }
    }
  }

  private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
  {
    Properties.Settings.Default.CurrentLanguage = cbLanguage.SelectedValue.ToString();
    // "SystemDefault" is saved but leaves the cultures unchanged. Any other value must be a valid
    // culture name, or CultureInfo throws.
    if (Properties.Settings.Default.CurrentLanguage != "SystemDefault")
    {
      Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.CurrentLanguage);
      Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.CurrentLanguage);
      Application.CurrentCulture = new System.Globalization.CultureInfo(Properties.Settings.Default.CurrentLanguage);
    }

  }

  /// <summary>
  /// Opens the licence file, translated when available.
  /// </summary>
  private void linkLabelLicence_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    //Language translation is available??
    string licenceFile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), string.Format("Licence{0}.txt", Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName));
    // Looks for Licence plus the two-letter code of CurrentCulture, for example Licencefr.txt, and
    // falls back to Licence.txt.
    if (!File.Exists(licenceFile))
    {
      System.Diagnostics.Process.Start(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), string.Format("Licence{0}.txt", "")));
    }
    else
    {
      System.Diagnostics.Process.Start(licenceFile);
    }
  }

  /// <summary>
  /// Calls the online help
  /// </summary>
  private void linkLabelHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    //Language translation is available??
    string documentationFile = System.IO.Path.Combine(Application.StartupPath, "Documentation", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName, "Documentation.html");
    // Uses the CurrentUICulture folder under Documentation first, then the shared
    // Documentation.html.
    if (!System.IO.File.Exists(documentationFile))
    {
      documentationFile = System.IO.Path.Combine(Application.StartupPath, "Documentation", "Documentation.html");
    }
    System.Diagnostics.Process.Start(documentationFile);
  }

  /// <summary>
  /// Call help on pressing F1
  /// </summary>
  private void MainForm_KeyDown(object sender, KeyEventArgs e)
  {
    // KeyPreview is set in the designer, so F1 reaches this handler whichever control has focus.
    if (e.KeyCode == Keys.F1)
    {
      linkLabelHelp_LinkClicked(null, null);
    }
  }

  private void btnDonate_Click(object sender, EventArgs e)
  {
    // Attached only by EvaulateDTicket when no verified first name was found.
    System.Diagnostics.Process.Start("http://vendor.example/Donate.aspx");
  }

  private void linkLabelReportBug_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    System.Diagnostics.Process.Start("mailto:support@vendor.example?subject=Bug:MyRepositoryServer");
  }

  private void chbEnableWebServer_CheckedChanged(object sender, EventArgs e)
  {
    // Re-runs the tick at once, so the web port's Enabled state and the links follow the checkbox
    // without waiting for the timer.
    timerCheckServerStatus_Tick(this, null);
  }

  private void linkLabelWebUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    // Opens the text that the tick last wrote into this label.
    System.Diagnostics.Process.Start(linkLabelWebUrl.Text);
  }

  private void linkLabelWebUrlHostName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
  {
    System.Diagnostics.Process.Start(linkLabelWebUrlHostName.Text);
  }
}
}
