using System;
using System.Windows.Forms;
using Raltanex.MyRepositoryServerConfig.Properties;

namespace Raltanex.MyRepositoryServerConfig
{

public partial class MainForm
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

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.dataGridViewEvents = new System.Windows.Forms.DataGridView();
        this.EntryTypeImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
        this.indexDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.timeGeneratedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.messageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.eventLogEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.txbMessage = new System.Windows.Forms.TextBox();
        this.hidableTabControl = new Raltanex.MyRepository.Common.Controls.HidableTabControl(this.components);
        this.tpStatus = new System.Windows.Forms.TabPage();
        this.linkLabelWebUrlHostName = new System.Windows.Forms.LinkLabel();
        this.linkLabelWebUrl = new System.Windows.Forms.LinkLabel();
        this.lblWebUrl = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.txbRepositoryID = new System.Windows.Forms.TextBox();
        this.gbUsers = new System.Windows.Forms.GroupBox();
        this.btnRemoveUser = new System.Windows.Forms.Button();
        this.btnModifyUser = new System.Windows.Forms.Button();
        this.btnCreateUser = new System.Windows.Forms.Button();
        this.listBoxUsers = new System.Windows.Forms.ListBox();
        this.txbServerHostName = new System.Windows.Forms.TextBox();
        this.lblServerHostName = new System.Windows.Forms.Label();
        this.txbServerIP = new System.Windows.Forms.TextBox();
        this.lblIPAdress = new System.Windows.Forms.Label();
        this.btnStopServer = new System.Windows.Forms.Button();
        this.btnStartServer = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.tpSettings = new System.Windows.Forms.TabPage();
        this.label3 = new System.Windows.Forms.Label();
        this.gbServerSettings = new System.Windows.Forms.GroupBox();
        this.lblBackupInfo = new System.Windows.Forms.Label();
        this.cbWebPort = new System.Windows.Forms.ComboBox();
        this.chbEnableWebServer = new System.Windows.Forms.CheckBox();
        this.txbBackupFolder = new System.Windows.Forms.TextBox();
        this.btnBackupLocation = new System.Windows.Forms.Button();
        this.lblBackupLocation = new System.Windows.Forms.Label();
        this.lbPort = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.txbDataFolder = new System.Windows.Forms.TextBox();
        this.numMaxSearchResults = new System.Windows.Forms.NumericUpDown();
        this.btnDataFolder = new System.Windows.Forms.Button();
        this.repositoryPathLabel = new System.Windows.Forms.Label();
        this.cbPort = new System.Windows.Forms.ComboBox();
        this.numItemsInMemoryLimit = new System.Windows.Forms.NumericUpDown();
        this.label5 = new System.Windows.Forms.Label();
        this.currentLanguageLabel = new System.Windows.Forms.Label();
        this.cbLanguage = new System.Windows.Forms.ComboBox();
        this.tpServerEvents = new System.Windows.Forms.TabPage();
        this.toolStripLogs = new System.Windows.Forms.ToolStrip();
        this.btnRefreshEvents = new System.Windows.Forms.ToolStripButton();
        this.btnErrors = new System.Windows.Forms.ToolStripButton();
        this.btnWarnings = new System.Windows.Forms.ToolStripButton();
        this.btnInformation = new System.Windows.Forms.ToolStripButton();
        this.tsClearLog = new System.Windows.Forms.ToolStripButton();
        this.tpFullTextIndexes = new System.Windows.Forms.TabPage();
        this.dataGridViewIndexes = new System.Windows.Forms.DataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.bsIndexes = new System.Windows.Forms.BindingSource(this.components);
        this.toolStripIndexes = new System.Windows.Forms.ToolStrip();
        this.tsBtnReloadIndexes = new System.Windows.Forms.ToolStripButton();
        this.tsBtnRemoveIndexes = new System.Windows.Forms.ToolStripButton();
        this.tstxbIndexKeyFilter = new System.Windows.Forms.ToolStripTextBox();
        this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
        this.tsBtnRebuildIndexes = new System.Windows.Forms.ToolStripButton();
        this.tpAbout = new System.Windows.Forms.TabPage();
        this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.labelProductName = new System.Windows.Forms.Label();
        this.labelVersion = new System.Windows.Forms.Label();
        this.labelCopyright = new System.Windows.Forms.Label();
        this.textBoxDescription = new System.Windows.Forms.TextBox();
        this.pictureBoxForEve = new System.Windows.Forms.PictureBox();
        this.btnDonate = new System.Windows.Forms.Button();
        this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
        this.linkLabelLicence = new System.Windows.Forms.LinkLabel();
        this.linkLabelReportBug = new System.Windows.Forms.LinkLabel();
        this.radioToolStrip = new Raltanex.MyRepository.Common.Controls.RadioToolStrip(this.components);
        this.tsSep1 = new System.Windows.Forms.ToolStripSeparator();
        this.tsServerStatus = new System.Windows.Forms.ToolStripButton();
        this.tsSep4 = new System.Windows.Forms.ToolStripSeparator();
        this.tsServerSettings = new System.Windows.Forms.ToolStripButton();
        this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
        this.tsServerEvents = new System.Windows.Forms.ToolStripButton();
        this.tsSep3 = new System.Windows.Forms.ToolStripSeparator();
        this.tsFullTextIndexes = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.tsAbout = new System.Windows.Forms.ToolStripButton();
        this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.tsStatusServerStarted = new Raltanex.MyRepository.Common.Controls.BoolToolStripStatusLabel(this.components);
        this.tsConnectedService = new System.Windows.Forms.ToolStripStatusLabel();
        this.tsStatusGridCount = new System.Windows.Forms.ToolStripStatusLabel();
        this.serviceController = new System.ServiceProcess.ServiceController();
        this.timerCheckServerStatus = new System.Windows.Forms.Timer(this.components);
        this.eventLog = new System.Diagnostics.EventLog();
        this.toolTipURL = new System.Windows.Forms.ToolTip(this.components);
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEvents)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.eventLogEntryBindingSource)).BeginInit();
        this.hidableTabControl.SuspendLayout();
        this.tpStatus.SuspendLayout();
        this.gbUsers.SuspendLayout();
        this.tpSettings.SuspendLayout();
        this.gbServerSettings.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numMaxSearchResults)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numItemsInMemoryLimit)).BeginInit();
        this.tpServerEvents.SuspendLayout();
        this.toolStripLogs.SuspendLayout();
        this.tpFullTextIndexes.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndexes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsIndexes)).BeginInit();
        this.toolStripIndexes.SuspendLayout();
        this.tpAbout.SuspendLayout();
        this.tableLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForEve)).BeginInit();
        this.radioToolStrip.SuspendLayout();
        this.statusStrip.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.eventLog)).BeginInit();
        this.SuspendLayout();
        // 
        // splitContainer1
        // 
        this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        resources.ApplyResources(this.splitContainer1, "splitContainer1");
        this.splitContainer1.Name = "splitContainer1";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.dataGridViewEvents);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.txbMessage);
        // 
        // dataGridViewEvents
        // 
        this.dataGridViewEvents.AllowUserToAddRows = false;
        this.dataGridViewEvents.AllowUserToDeleteRows = false;
        this.dataGridViewEvents.AllowUserToResizeRows = false;
        this.dataGridViewEvents.AutoGenerateColumns = false;
        this.dataGridViewEvents.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewEvents.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewEvents.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EntryTypeImageColumn,
            this.indexDataGridViewTextBoxColumn,
            this.timeGeneratedDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn});
        this.dataGridViewEvents.DataSource = this.eventLogEntryBindingSource;
        resources.ApplyResources(this.dataGridViewEvents, "dataGridViewEvents");
        this.dataGridViewEvents.Name = "dataGridViewEvents";
        this.dataGridViewEvents.ReadOnly = true;
        this.dataGridViewEvents.RowHeadersVisible = false;
        this.dataGridViewEvents.RowTemplate.Height = 24;
        this.dataGridViewEvents.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewEvents.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewEvents_CellFormatting);
        this.dataGridViewEvents.SelectionChanged += new System.EventHandler(this.dataGridViewEvents_SelectionChanged);
        // 
        // EntryTypeImageColumn
        // 
        this.EntryTypeImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.EntryTypeImageColumn.DataPropertyName = "EntryType";
        resources.ApplyResources(this.EntryTypeImageColumn, "EntryTypeImageColumn");
        this.EntryTypeImageColumn.Name = "EntryTypeImageColumn";
        this.EntryTypeImageColumn.ReadOnly = true;
        this.EntryTypeImageColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.EntryTypeImageColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // indexDataGridViewTextBoxColumn
        // 
        this.indexDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.indexDataGridViewTextBoxColumn.DataPropertyName = "Index";
        resources.ApplyResources(this.indexDataGridViewTextBoxColumn, "indexDataGridViewTextBoxColumn");
        this.indexDataGridViewTextBoxColumn.Name = "indexDataGridViewTextBoxColumn";
        this.indexDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // timeGeneratedDataGridViewTextBoxColumn
        // 
        this.timeGeneratedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.timeGeneratedDataGridViewTextBoxColumn.DataPropertyName = "TimeGenerated";
        resources.ApplyResources(this.timeGeneratedDataGridViewTextBoxColumn, "timeGeneratedDataGridViewTextBoxColumn");
        this.timeGeneratedDataGridViewTextBoxColumn.Name = "timeGeneratedDataGridViewTextBoxColumn";
        this.timeGeneratedDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // messageDataGridViewTextBoxColumn
        // 
        this.messageDataGridViewTextBoxColumn.DataPropertyName = "Message";
        resources.ApplyResources(this.messageDataGridViewTextBoxColumn, "messageDataGridViewTextBoxColumn");
        this.messageDataGridViewTextBoxColumn.Name = "messageDataGridViewTextBoxColumn";
        this.messageDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // eventLogEntryBindingSource
        // 
        this.eventLogEntryBindingSource.DataSource = typeof(System.Diagnostics.EventLogEntry);
        // 
        // txbMessage
        // 
        resources.ApplyResources(this.txbMessage, "txbMessage");
        this.txbMessage.Name = "txbMessage";
        this.txbMessage.ReadOnly = true;
        // 
        // hidableTabControl
        // 
        this.hidableTabControl.Controls.Add(this.tpStatus);
        this.hidableTabControl.Controls.Add(this.tpSettings);
        this.hidableTabControl.Controls.Add(this.tpServerEvents);
        this.hidableTabControl.Controls.Add(this.tpFullTextIndexes);
        this.hidableTabControl.Controls.Add(this.tpAbout);
        resources.ApplyResources(this.hidableTabControl, "hidableTabControl");
        this.hidableTabControl.HideTabItems = true;
        this.hidableTabControl.Name = "hidableTabControl";
        this.hidableTabControl.SelectedIndex = 0;
        this.hidableTabControl.SelectedIndexChanged += new System.EventHandler(this.hidableTabControl_SelectedIndexChanged);
        // 
        // tpStatus
        // 
        this.tpStatus.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.tpStatus.Controls.Add(this.linkLabelWebUrlHostName);
        this.tpStatus.Controls.Add(this.linkLabelWebUrl);
        this.tpStatus.Controls.Add(this.lblWebUrl);
        this.tpStatus.Controls.Add(this.label4);
        this.tpStatus.Controls.Add(this.txbRepositoryID);
        this.tpStatus.Controls.Add(this.gbUsers);
        this.tpStatus.Controls.Add(this.txbServerHostName);
        this.tpStatus.Controls.Add(this.lblServerHostName);
        this.tpStatus.Controls.Add(this.txbServerIP);
        this.tpStatus.Controls.Add(this.lblIPAdress);
        this.tpStatus.Controls.Add(this.btnStopServer);
        this.tpStatus.Controls.Add(this.btnStartServer);
        this.tpStatus.Controls.Add(this.label1);
        resources.ApplyResources(this.tpStatus, "tpStatus");
        this.tpStatus.Name = "tpStatus";
        // 
        // linkLabelWebUrlHostName
        // 
        resources.ApplyResources(this.linkLabelWebUrlHostName, "linkLabelWebUrlHostName");
        this.linkLabelWebUrlHostName.Name = "linkLabelWebUrlHostName";
        this.linkLabelWebUrlHostName.TabStop = true;
        this.linkLabelWebUrlHostName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebUrlHostName_LinkClicked);
        // 
        // linkLabelWebUrl
        // 
        resources.ApplyResources(this.linkLabelWebUrl, "linkLabelWebUrl");
        this.linkLabelWebUrl.Name = "linkLabelWebUrl";
        this.linkLabelWebUrl.TabStop = true;
        this.linkLabelWebUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebUrl_LinkClicked);
        // 
        // lblWebUrl
        // 
        resources.ApplyResources(this.lblWebUrl, "lblWebUrl");
        this.lblWebUrl.Name = "lblWebUrl";
        // 
        // label4
        // 
        resources.ApplyResources(this.label4, "label4");
        this.label4.Name = "label4";
        // 
        // txbRepositoryID
        // 
        resources.ApplyResources(this.txbRepositoryID, "txbRepositoryID");
        this.txbRepositoryID.Name = "txbRepositoryID";
        this.txbRepositoryID.ReadOnly = true;
        // 
        // gbUsers
        // 
        resources.ApplyResources(this.gbUsers, "gbUsers");
        this.gbUsers.Controls.Add(this.btnRemoveUser);
        this.gbUsers.Controls.Add(this.btnModifyUser);
        this.gbUsers.Controls.Add(this.btnCreateUser);
        this.gbUsers.Controls.Add(this.listBoxUsers);
        this.gbUsers.Name = "gbUsers";
        this.gbUsers.TabStop = false;
        // 
        // btnRemoveUser
        // 
        resources.ApplyResources(this.btnRemoveUser, "btnRemoveUser");
        this.btnRemoveUser.Name = "btnRemoveUser";
        this.btnRemoveUser.UseVisualStyleBackColor = true;
        this.btnRemoveUser.Click += new System.EventHandler(this.btnRemoveUser_Click);
        // 
        // btnModifyUser
        // 
        resources.ApplyResources(this.btnModifyUser, "btnModifyUser");
        this.btnModifyUser.Name = "btnModifyUser";
        this.btnModifyUser.UseVisualStyleBackColor = true;
        this.btnModifyUser.Click += new System.EventHandler(this.btnModifyUser_Click);
        // 
        // btnCreateUser
        // 
        resources.ApplyResources(this.btnCreateUser, "btnCreateUser");
        this.btnCreateUser.Name = "btnCreateUser";
        this.btnCreateUser.UseVisualStyleBackColor = true;
        this.btnCreateUser.Click += new System.EventHandler(this.btnCreateUser_Click);
        // 
        // listBoxUsers
        // 
        this.listBoxUsers.FormattingEnabled = true;
        resources.ApplyResources(this.listBoxUsers, "listBoxUsers");
        this.listBoxUsers.Name = "listBoxUsers";
        this.listBoxUsers.Sorted = true;
        // 
        // txbServerHostName
        // 
        resources.ApplyResources(this.txbServerHostName, "txbServerHostName");
        this.txbServerHostName.Name = "txbServerHostName";
        this.txbServerHostName.ReadOnly = true;
        // 
        // lblServerHostName
        // 
        resources.ApplyResources(this.lblServerHostName, "lblServerHostName");
        this.lblServerHostName.Name = "lblServerHostName";
        // 
        // txbServerIP
        // 
        resources.ApplyResources(this.txbServerIP, "txbServerIP");
        this.txbServerIP.Name = "txbServerIP";
        this.txbServerIP.ReadOnly = true;
        // 
        // lblIPAdress
        // 
        resources.ApplyResources(this.lblIPAdress, "lblIPAdress");
        this.lblIPAdress.Name = "lblIPAdress";
        // 
        // btnStopServer
        // 
        resources.ApplyResources(this.btnStopServer, "btnStopServer");
        this.btnStopServer.Name = "btnStopServer";
        this.btnStopServer.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T010;
        this.btnStopServer.UseVisualStyleBackColor = true;
        this.btnStopServer.Click += new System.EventHandler(this.btnStopServer_Click);
        // 
        // btnStartServer
        // 
        resources.ApplyResources(this.btnStartServer, "btnStartServer");
        this.btnStartServer.Name = "btnStartServer";
        this.btnStartServer.Text = Raltanex.MyRepositoryServerConfig.Properties.Resources.T009;
        this.btnStartServer.UseVisualStyleBackColor = true;
        this.btnStartServer.Click += new System.EventHandler(this.btnStartServer_Click);
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // tpSettings
        // 
        this.tpSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.tpSettings.Controls.Add(this.label3);
        this.tpSettings.Controls.Add(this.gbServerSettings);
        this.tpSettings.Controls.Add(this.currentLanguageLabel);
        this.tpSettings.Controls.Add(this.cbLanguage);
        resources.ApplyResources(this.tpSettings, "tpSettings");
        this.tpSettings.Name = "tpSettings";
        // 
        // label3
        // 
        resources.ApplyResources(this.label3, "label3");
        this.label3.Name = "label3";
        // 
        // gbServerSettings
        // 
        resources.ApplyResources(this.gbServerSettings, "gbServerSettings");
        this.gbServerSettings.Controls.Add(this.lblBackupInfo);
        this.gbServerSettings.Controls.Add(this.cbWebPort);
        this.gbServerSettings.Controls.Add(this.chbEnableWebServer);
        this.gbServerSettings.Controls.Add(this.txbBackupFolder);
        this.gbServerSettings.Controls.Add(this.btnBackupLocation);
        this.gbServerSettings.Controls.Add(this.lblBackupLocation);
        this.gbServerSettings.Controls.Add(this.lbPort);
        this.gbServerSettings.Controls.Add(this.label2);
        this.gbServerSettings.Controls.Add(this.txbDataFolder);
        this.gbServerSettings.Controls.Add(this.numMaxSearchResults);
        this.gbServerSettings.Controls.Add(this.btnDataFolder);
        this.gbServerSettings.Controls.Add(this.repositoryPathLabel);
        this.gbServerSettings.Controls.Add(this.cbPort);
        this.gbServerSettings.Controls.Add(this.numItemsInMemoryLimit);
        this.gbServerSettings.Controls.Add(this.label5);
        this.gbServerSettings.Name = "gbServerSettings";
        this.gbServerSettings.TabStop = false;
        // 
        // lblBackupInfo
        // 
        resources.ApplyResources(this.lblBackupInfo, "lblBackupInfo");
        this.lblBackupInfo.Name = "lblBackupInfo";
        // 
        // cbWebPort
        // 
        resources.ApplyResources(this.cbWebPort, "cbWebPort");
        this.cbWebPort.FormattingEnabled = true;
        this.cbWebPort.Items.AddRange(new object[] {
            resources.GetString("cbWebPort.Items"),
            resources.GetString("cbWebPort.Items1"),
            resources.GetString("cbWebPort.Items2")});
        this.cbWebPort.Name = "cbWebPort";
        // 
        // chbEnableWebServer
        // 
        resources.ApplyResources(this.chbEnableWebServer, "chbEnableWebServer");
        this.chbEnableWebServer.Name = "chbEnableWebServer";
        this.chbEnableWebServer.UseVisualStyleBackColor = true;
        this.chbEnableWebServer.CheckedChanged += new System.EventHandler(this.chbEnableWebServer_CheckedChanged);
        // 
        // txbBackupFolder
        // 
        resources.ApplyResources(this.txbBackupFolder, "txbBackupFolder");
        this.txbBackupFolder.Name = "txbBackupFolder";
        // 
        // btnBackupLocation
        // 
        resources.ApplyResources(this.btnBackupLocation, "btnBackupLocation");
        this.btnBackupLocation.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.folder;
        this.btnBackupLocation.Name = "btnBackupLocation";
        this.btnBackupLocation.UseVisualStyleBackColor = true;
        this.btnBackupLocation.Click += new System.EventHandler(this.btnBackupLocation_Click);
        // 
        // lblBackupLocation
        // 
        resources.ApplyResources(this.lblBackupLocation, "lblBackupLocation");
        this.lblBackupLocation.Name = "lblBackupLocation";
        // 
        // lbPort
        // 
        resources.ApplyResources(this.lbPort, "lbPort");
        this.lbPort.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lbPort.Name = "lbPort";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // txbDataFolder
        // 
        resources.ApplyResources(this.txbDataFolder, "txbDataFolder");
        this.txbDataFolder.Name = "txbDataFolder";
        // 
        // numMaxSearchResults
        // 
        resources.ApplyResources(this.numMaxSearchResults, "numMaxSearchResults");
        this.numMaxSearchResults.Increment = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.numMaxSearchResults.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
        this.numMaxSearchResults.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
        this.numMaxSearchResults.Name = "numMaxSearchResults";
        this.numMaxSearchResults.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
        // 
        // btnDataFolder
        // 
        resources.ApplyResources(this.btnDataFolder, "btnDataFolder");
        this.btnDataFolder.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.folder;
        this.btnDataFolder.Name = "btnDataFolder";
        this.btnDataFolder.UseVisualStyleBackColor = true;
        this.btnDataFolder.Click += new System.EventHandler(this.btnDataFolder_Click);
        // 
        // repositoryPathLabel
        // 
        resources.ApplyResources(this.repositoryPathLabel, "repositoryPathLabel");
        this.repositoryPathLabel.Name = "repositoryPathLabel";
        // 
        // cbPort
        // 
        resources.ApplyResources(this.cbPort, "cbPort");
        this.cbPort.FormattingEnabled = true;
        this.cbPort.Items.AddRange(new object[] {
            resources.GetString("cbPort.Items"),
            resources.GetString("cbPort.Items1"),
            resources.GetString("cbPort.Items2")});
        this.cbPort.Name = "cbPort";
        // 
        // numItemsInMemoryLimit
        // 
        resources.ApplyResources(this.numItemsInMemoryLimit, "numItemsInMemoryLimit");
        this.numItemsInMemoryLimit.Increment = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.numItemsInMemoryLimit.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
        this.numItemsInMemoryLimit.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        this.numItemsInMemoryLimit.Name = "numItemsInMemoryLimit";
        this.numItemsInMemoryLimit.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, "label5");
        this.label5.Name = "label5";
        // 
        // currentLanguageLabel
        // 
        resources.ApplyResources(this.currentLanguageLabel, "currentLanguageLabel");
        this.currentLanguageLabel.Name = "currentLanguageLabel";
        // 
        // cbLanguage
        // 
        this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbLanguage.FormattingEnabled = true;
        resources.ApplyResources(this.cbLanguage, "cbLanguage");
        this.cbLanguage.Name = "cbLanguage";
        // 
        // tpServerEvents
        // 
        this.tpServerEvents.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.tpServerEvents.Controls.Add(this.splitContainer1);
        this.tpServerEvents.Controls.Add(this.toolStripLogs);
        resources.ApplyResources(this.tpServerEvents, "tpServerEvents");
        this.tpServerEvents.Name = "tpServerEvents";
        // 
        // toolStripLogs
        // 
        this.toolStripLogs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefreshEvents,
            this.btnErrors,
            this.btnWarnings,
            this.btnInformation,
            this.tsClearLog});
        resources.ApplyResources(this.toolStripLogs, "toolStripLogs");
        this.toolStripLogs.Name = "toolStripLogs";
        // 
        // btnRefreshEvents
        // 
        this.btnRefreshEvents.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.Refresh;
        resources.ApplyResources(this.btnRefreshEvents, "btnRefreshEvents");
        this.btnRefreshEvents.Name = "btnRefreshEvents";
        this.btnRefreshEvents.Click += new System.EventHandler(this.btnRefreshEvents_Click);
        // 
        // btnErrors
        // 
        this.btnErrors.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnErrors.Checked = true;
        this.btnErrors.CheckOnClick = true;
        this.btnErrors.CheckState = System.Windows.Forms.CheckState.Checked;
        this.btnErrors.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.error;
        resources.ApplyResources(this.btnErrors, "btnErrors");
        this.btnErrors.Name = "btnErrors";
        this.btnErrors.Click += new System.EventHandler(this.btnErrors_Click);
        // 
        // btnWarnings
        // 
        this.btnWarnings.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnWarnings.Checked = true;
        this.btnWarnings.CheckOnClick = true;
        this.btnWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
        this.btnWarnings.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.warning;
        resources.ApplyResources(this.btnWarnings, "btnWarnings");
        this.btnWarnings.Name = "btnWarnings";
        this.btnWarnings.Click += new System.EventHandler(this.btnWarnings_Click);
        // 
        // btnInformation
        // 
        this.btnInformation.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnInformation.Checked = true;
        this.btnInformation.CheckOnClick = true;
        this.btnInformation.CheckState = System.Windows.Forms.CheckState.Checked;
        this.btnInformation.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.information;
        resources.ApplyResources(this.btnInformation, "btnInformation");
        this.btnInformation.Name = "btnInformation";
        this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
        // 
        // tsClearLog
        // 
        this.tsClearLog.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.delete;
        resources.ApplyResources(this.tsClearLog, "tsClearLog");
        this.tsClearLog.Name = "tsClearLog";
        this.tsClearLog.Click += new System.EventHandler(this.tsClearLog_Click);
        // 
        // tpFullTextIndexes
        // 
        this.tpFullTextIndexes.Controls.Add(this.dataGridViewIndexes);
        this.tpFullTextIndexes.Controls.Add(this.toolStripIndexes);
        resources.ApplyResources(this.tpFullTextIndexes, "tpFullTextIndexes");
        this.tpFullTextIndexes.Name = "tpFullTextIndexes";
        // 
        // dataGridViewIndexes
        // 
        this.dataGridViewIndexes.AllowUserToAddRows = false;
        this.dataGridViewIndexes.AllowUserToDeleteRows = false;
        this.dataGridViewIndexes.AllowUserToResizeRows = false;
        this.dataGridViewIndexes.AutoGenerateColumns = false;
        this.dataGridViewIndexes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewIndexes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewIndexes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
        this.dataGridViewIndexes.DataSource = this.bsIndexes;
        resources.ApplyResources(this.dataGridViewIndexes, "dataGridViewIndexes");
        this.dataGridViewIndexes.Name = "dataGridViewIndexes";
        this.dataGridViewIndexes.ReadOnly = true;
        this.dataGridViewIndexes.RowHeadersVisible = false;
        this.dataGridViewIndexes.RowTemplate.Height = 24;
        this.dataGridViewIndexes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        // 
        // Column1
        // 
        this.Column1.DataPropertyName = "FirstObject";
        resources.ApplyResources(this.Column1, "Column1");
        this.Column1.Name = "Column1";
        this.Column1.ReadOnly = true;
        // 
        // Column2
        // 
        this.Column2.DataPropertyName = "SecondObject";
        resources.ApplyResources(this.Column2, "Column2");
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        // 
        // bsIndexes
        // 
        this.bsIndexes.DataSource = typeof(Raltanex.MyRepository.Common.CBO.GenericDuoCBO<string, byte>);
        this.bsIndexes.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsIndexes_ListChanged);
        // 
        // toolStripIndexes
        // 
        this.toolStripIndexes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnReloadIndexes,
            this.tsBtnRemoveIndexes,
            this.tstxbIndexKeyFilter,
            this.toolStripLabel1,
            this.tsBtnRebuildIndexes});
        resources.ApplyResources(this.toolStripIndexes, "toolStripIndexes");
        this.toolStripIndexes.Name = "toolStripIndexes";
        // 
        // tsBtnReloadIndexes
        // 
        this.tsBtnReloadIndexes.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.Refresh;
        resources.ApplyResources(this.tsBtnReloadIndexes, "tsBtnReloadIndexes");
        this.tsBtnReloadIndexes.Name = "tsBtnReloadIndexes";
        this.tsBtnReloadIndexes.Click += new System.EventHandler(this.tsBtnReloadIndexes_Click);
        // 
        // tsBtnRemoveIndexes
        // 
        this.tsBtnRemoveIndexes.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.delete;
        resources.ApplyResources(this.tsBtnRemoveIndexes, "tsBtnRemoveIndexes");
        this.tsBtnRemoveIndexes.Name = "tsBtnRemoveIndexes";
        this.tsBtnRemoveIndexes.Click += new System.EventHandler(this.tsBtnRemoveIndexes_Click);
        // 
        // tstxbIndexKeyFilter
        // 
        this.tstxbIndexKeyFilter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.tstxbIndexKeyFilter.Name = "tstxbIndexKeyFilter";
        resources.ApplyResources(this.tstxbIndexKeyFilter, "tstxbIndexKeyFilter");
        this.tstxbIndexKeyFilter.TextBox.MinimumSize = new System.Drawing.Size(150, 0);
        this.tstxbIndexKeyFilter.TextChanged += new System.EventHandler(this.tstxbIndexKeyFilter_TextChanged);
        // 
        // toolStripLabel1
        // 
        this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.toolStripLabel1.Name = "toolStripLabel1";
        resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
        // 
        // tsBtnRebuildIndexes
        // 
        this.tsBtnRebuildIndexes.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.RebuildRed;
        resources.ApplyResources(this.tsBtnRebuildIndexes, "tsBtnRebuildIndexes");
        this.tsBtnRebuildIndexes.Name = "tsBtnRebuildIndexes";
        this.tsBtnRebuildIndexes.Click += new System.EventHandler(this.tsBtnRebuildIndexes_Click);
        // 
        // tpAbout
        // 
        this.tpAbout.Controls.Add(this.tableLayoutPanel);
        resources.ApplyResources(this.tpAbout, "tpAbout");
        this.tpAbout.Name = "tpAbout";
        // 
        // tableLayoutPanel
        // 
        resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
        this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
        this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
        this.tableLayoutPanel.Controls.Add(this.labelProductName, 1, 1);
        this.tableLayoutPanel.Controls.Add(this.labelVersion, 1, 2);
        this.tableLayoutPanel.Controls.Add(this.labelCopyright, 1, 3);
        this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 1, 4);
        this.tableLayoutPanel.Controls.Add(this.pictureBoxForEve, 0, 1);
        this.tableLayoutPanel.Controls.Add(this.btnDonate, 0, 4);
        this.tableLayoutPanel.Controls.Add(this.linkLabelHelp, 1, 7);
        this.tableLayoutPanel.Controls.Add(this.linkLabelLicence, 1, 11);
        this.tableLayoutPanel.Controls.Add(this.linkLabelReportBug, 1, 9);
        this.tableLayoutPanel.Name = "tableLayoutPanel";
        // 
        // labelProductName
        // 
        resources.ApplyResources(this.labelProductName, "labelProductName");
        this.labelProductName.Name = "labelProductName";
        // 
        // labelVersion
        // 
        resources.ApplyResources(this.labelVersion, "labelVersion");
        this.labelVersion.Name = "labelVersion";
        // 
        // labelCopyright
        // 
        resources.ApplyResources(this.labelCopyright, "labelCopyright");
        this.labelCopyright.Name = "labelCopyright";
        // 
        // textBoxDescription
        // 
        resources.ApplyResources(this.textBoxDescription, "textBoxDescription");
        this.textBoxDescription.Name = "textBoxDescription";
        this.textBoxDescription.ReadOnly = true;
        this.textBoxDescription.TabStop = false;
        // 
        // pictureBoxForEve
        // 
        resources.ApplyResources(this.pictureBoxForEve, "pictureBoxForEve");
        this.pictureBoxForEve.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.MyRepositoryServer48;
        this.pictureBoxForEve.Name = "pictureBoxForEve";
        this.tableLayoutPanel.SetRowSpan(this.pictureBoxForEve, 3);
        this.pictureBoxForEve.TabStop = false;
        // 
        // btnDonate
        // 
        resources.ApplyResources(this.btnDonate, "btnDonate");
        this.btnDonate.Cursor = System.Windows.Forms.Cursors.Hand;
        this.btnDonate.FlatAppearance.BorderColor = System.Drawing.Color.Black;
        this.btnDonate.FlatAppearance.BorderSize = 0;
        this.btnDonate.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.btn_donate;
        this.btnDonate.Name = "btnDonate";
        this.toolTipURL.SetToolTip(this.btnDonate, resources.GetString("btnDonate.ToolTip"));
        this.btnDonate.UseVisualStyleBackColor = true;
        // 
        // linkLabelHelp
        // 
        resources.ApplyResources(this.linkLabelHelp, "linkLabelHelp");
        this.linkLabelHelp.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.Help16;
        this.linkLabelHelp.Name = "linkLabelHelp";
        this.linkLabelHelp.TabStop = true;
        this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
        // 
        // linkLabelLicence
        // 
        resources.ApplyResources(this.linkLabelLicence, "linkLabelLicence");
        this.linkLabelLicence.Name = "linkLabelLicence";
        this.linkLabelLicence.TabStop = true;
        this.linkLabelLicence.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLicence_LinkClicked);
        // 
        // linkLabelReportBug
        // 
        resources.ApplyResources(this.linkLabelReportBug, "linkLabelReportBug");
        this.linkLabelReportBug.Name = "linkLabelReportBug";
        this.linkLabelReportBug.TabStop = true;
        this.linkLabelReportBug.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportBug_LinkClicked);
        // 
        // radioToolStrip
        // 
        resources.ApplyResources(this.radioToolStrip, "radioToolStrip");
        this.radioToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.radioToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSep1,
            this.tsServerStatus,
            this.tsSep4,
            this.tsServerSettings,
            this.tsSep2,
            this.tsServerEvents,
            this.tsSep3,
            this.tsFullTextIndexes,
            this.toolStripSeparator1,
            this.tsAbout});
        this.radioToolStrip.Name = "radioToolStrip";
        this.radioToolStrip.RelatedTabControl = this.hidableTabControl;
        this.radioToolStrip.SelectedButton = null;
        // 
        // tsSep1
        // 
        this.tsSep1.Name = "tsSep1";
        resources.ApplyResources(this.tsSep1, "tsSep1");
        // 
        // tsServerStatus
        // 
        resources.ApplyResources(this.tsServerStatus, "tsServerStatus");
        this.tsServerStatus.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.StatusBlue24;
        this.tsServerStatus.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
        this.tsServerStatus.Name = "tsServerStatus";
        this.tsServerStatus.Tag = 0;
        // 
        // tsSep4
        // 
        this.tsSep4.Name = "tsSep4";
        resources.ApplyResources(this.tsSep4, "tsSep4");
        // 
        // tsServerSettings
        // 
        resources.ApplyResources(this.tsServerSettings, "tsServerSettings");
        this.tsServerSettings.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.Settings24;
        this.tsServerSettings.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
        this.tsServerSettings.Name = "tsServerSettings";
        this.tsServerSettings.Tag = 1;
        // 
        // tsSep2
        // 
        this.tsSep2.Name = "tsSep2";
        resources.ApplyResources(this.tsSep2, "tsSep2");
        // 
        // tsServerEvents
        // 
        resources.ApplyResources(this.tsServerEvents, "tsServerEvents");
        this.tsServerEvents.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.Events;
        this.tsServerEvents.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
        this.tsServerEvents.Name = "tsServerEvents";
        this.tsServerEvents.Tag = 2;
        // 
        // tsSep3
        // 
        this.tsSep3.Name = "tsSep3";
        resources.ApplyResources(this.tsSep3, "tsSep3");
        // 
        // tsFullTextIndexes
        // 
        resources.ApplyResources(this.tsFullTextIndexes, "tsFullTextIndexes");
        this.tsFullTextIndexes.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.DocumentIndex24;
        this.tsFullTextIndexes.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
        this.tsFullTextIndexes.Name = "tsFullTextIndexes";
        this.tsFullTextIndexes.Tag = 3;
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
        // 
        // tsAbout
        // 
        resources.ApplyResources(this.tsAbout, "tsAbout");
        this.tsAbout.Image = Raltanex.MyRepositoryServerConfig.Properties.Resources.information;
        this.tsAbout.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
        this.tsAbout.Name = "tsAbout";
        this.tsAbout.Tag = 4;
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusServerStarted,
            this.tsConnectedService,
            this.tsStatusGridCount});
        resources.ApplyResources(this.statusStrip, "statusStrip");
        this.statusStrip.Name = "statusStrip";
        // 
        // tsStatusServerStarted
        // 
        this.tsStatusServerStarted.BackColor = System.Drawing.SystemColors.ButtonFace;
        resources.ApplyResources(this.tsStatusServerStarted, "tsStatusServerStarted");
        this.tsStatusServerStarted.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
        this.tsStatusServerStarted.Name = "tsStatusServerStarted";
        this.tsStatusServerStarted.Value = false;
        // 
        // tsConnectedService
        // 
        this.tsConnectedService.Name = "tsConnectedService";
        resources.ApplyResources(this.tsConnectedService, "tsConnectedService");
        this.tsConnectedService.Spring = true;
        // 
        // tsStatusGridCount
        // 
        this.tsStatusGridCount.Name = "tsStatusGridCount";
        resources.ApplyResources(this.tsStatusGridCount, "tsStatusGridCount");
        // 
        // serviceController
        // 
        this.serviceController.ServiceName = "MyRepositoryServer";
        // 
        // timerCheckServerStatus
        // 
        this.timerCheckServerStatus.Enabled = true;
        this.timerCheckServerStatus.Interval = 1000;
        this.timerCheckServerStatus.Tick += new System.EventHandler(this.timerCheckServerStatus_Tick);
        // 
        // eventLog
        // 
        this.eventLog.SynchronizingObject = this;
        // 
        // MainForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.Controls.Add(this.hidableTabControl);
        this.Controls.Add(this.radioToolStrip);
        this.Controls.Add(this.statusStrip);
        this.KeyPreview = true;
        this.Name = "MainForm";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.Panel2.PerformLayout();
        this.splitContainer1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEvents)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.eventLogEntryBindingSource)).EndInit();
        this.hidableTabControl.ResumeLayout(false);
        this.tpStatus.ResumeLayout(false);
        this.tpStatus.PerformLayout();
        this.gbUsers.ResumeLayout(false);
        this.gbUsers.PerformLayout();
        this.tpSettings.ResumeLayout(false);
        this.tpSettings.PerformLayout();
        this.gbServerSettings.ResumeLayout(false);
        this.gbServerSettings.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numMaxSearchResults)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numItemsInMemoryLimit)).EndInit();
        this.tpServerEvents.ResumeLayout(false);
        this.tpServerEvents.PerformLayout();
        this.toolStripLogs.ResumeLayout(false);
        this.toolStripLogs.PerformLayout();
        this.tpFullTextIndexes.ResumeLayout(false);
        this.tpFullTextIndexes.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridViewIndexes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bsIndexes)).EndInit();
        this.toolStripIndexes.ResumeLayout(false);
        this.toolStripIndexes.PerformLayout();
        this.tpAbout.ResumeLayout(false);
        this.tableLayoutPanel.ResumeLayout(false);
        this.tableLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBoxForEve)).EndInit();
        this.radioToolStrip.ResumeLayout(false);
        this.radioToolStrip.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.eventLog)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

  }
  #endregion
}
}
