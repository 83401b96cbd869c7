/*
 * Lets the user pick an SQL Server name from two lists and returns it through Server. Load fills
 * the local list from SQL_Server_Helper.RegistryInstances, preselects Server there if it matches,
 * and starts SearchNetworkServer, which calls NetInstance in the background. RunWorkerCompleted
 * fills the network list and may move the preselection into it. The two Click handlers and both
 * preselection paths set _isLocalDatabase and clear the other list, so OK knows which list to
 * read.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using ToolManager.Database;
using ToolManager.Lang;

namespace ToolManager.Windows;

public class SqlSearchDialog : Form
{
    /// <summary>
    /// Clicks on the lists and the preselection of Server set this. It starts false, so OK reads
    /// the network list until a local server is clicked or preselected.
    /// </summary>
    private bool _isLocalDatabase;
    /// <summary>
    /// Written by DoWork and read on the UI thread in RunWorkerCompleted and OK; stays null until a
    /// search returns a list.
    /// </summary>
    private string[] _networkServers;
    private IContainer components;
    private ListBox NetworkServerList;
    private Label LocalLabel;
    private Label NetworkLabel;
    private ListBox LocalServerList;
    private Button DialogCancelButton;
    private Button DialogOkButton;
    private BackgroundWorker SearchNetworkServer;

    /// <summary>
    /// On open, the server to preselect. After OK, the chosen server or null. After Cancel, null.
    /// </summary>
    public string Server { get; set; }

    /// <summary>
    /// Only builds the controls; texts, list contents and the search are set up in Load.
    /// </summary>
    public SqlSearchDialog() => InitializeComponent();

    private void SqlSearchDialog_Load(object sender, EventArgs e)
    {
        // Replaces the fixed English texts set in InitializeComponent with strings from Languages.
        this.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Find_SQL);
        LocalLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Search_Local);
        NetworkLabel.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Search_Network);
        NetworkServerList.Items.Add(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Seraching));
        DialogOkButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.OK);
        DialogCancelButton.Text = Languages.GetString(Languages.StringTypes.BUTTONS, (int)Languages.Buttons.Cancel);
        // DataSource must be cleared before Items.Clear, because Windows Forms does not allow
        // Items to be changed while a DataSource is set.
        LocalServerList.DataSource = null;
        LocalServerList.Items.Clear();
        LocalServerList.DataSource = SQL_Server_Helper.RegistryInstances();
        // Finds Server by exact string equality; str is null when the helper returned null, Server
        // is null or no name matches.
        string str = ((string[]) LocalServerList.DataSource)?.Where(s => s == Server).FirstOrDefault();
        NetworkServerList.DataSource = null;
        NetworkServerList.Items.Clear();
        // A placeholder row shown until RunWorkerCompleted replaces it.
        NetworkServerList.Items.Add(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Seraching));
        if (!string.IsNullOrEmpty(str))
        {
            LocalServerList.SelectedItem = str;
            _isLocalDatabase = true;
            NetworkServerList.ClearSelected();
        }
        else
            LocalServerList.ClearSelected();
        // RunWorkerAsync throws if the worker is still running, so a second Load does not start
        // another search.
        if (SearchNetworkServer.IsBusy)
            return;
        SearchNetworkServer.RunWorkerAsync();
    }

    /// <summary>
    /// Runs off the UI thread, so it only stores the result. The lists are filled in
    /// RunWorkerCompleted, back on the UI thread.
    /// </summary>
    private void SearchNetworkServer_DoWork(object sender, DoWorkEventArgs e) => _networkServers = SQL_Server_Helper.NetInstance();

    private void SearchNetworkServer_RunWorkerCompleted(
        object sender,
        RunWorkerCompletedEventArgs e)
    {
        // When the search gave null, the placeholder becomes the Nothing_Found text and nothing
        // stays selectable as a real server.
        if (_networkServers != null)
        {
            NetworkServerList.DataSource = _networkServers;
            // Runs after Load, so a network match wins: if Server is in both lists, Load first
            // selects it locally and sets the flag true, then this selects it here and sets the
            // flag false.
            var str = ((string[]) NetworkServerList.DataSource).Where(s => s == Server).FirstOrDefault();
            if (!string.IsNullOrEmpty(str))
            {
                NetworkServerList.SelectedItem = str;
                // Only one list keeps a selection at a time.
                LocalServerList.ClearSelected();
                _isLocalDatabase = false;
            }
            else
                NetworkServerList.ClearSelected();
        }
        else
        {
            NetworkServerList.Items.Clear();
            NetworkServerList.Items.Add(Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.SETTINGS, (int)Languages.SettingsLabels.Nothing_Found));
            NetworkServerList.ClearSelected();
        }
    }

    /// <summary>
    /// Sets the flag on any click in the list, even one that leaves no item selected; OK then
    /// returns null.
    /// </summary>
    private void LocalServerList_Click(object sender, EventArgs e)
    {
        _isLocalDatabase = true;
        if (NetworkServerList.SelectedItems.Count <= 0)
            return;
        NetworkServerList.ClearSelected();
    }

    private void NetworkServerList_Click(object sender, EventArgs e)
    {
        _isLocalDatabase = false;
        if (LocalServerList.SelectedItems.Count <= 0)
            return;
        LocalServerList.ClearSelected();
    }

    /// <summary>
    /// Reads the list the flag points to; with DataSource set to a string array, SelectedValue is
    /// the selected string itself.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
        if (_isLocalDatabase)
        {
            Server = LocalServerList.SelectedItems.Count <= 0 ? null : LocalServerList.SelectedValue.ToString();
        }
        else if (NetworkServerList.SelectedItems.Count > 0)
            Server = _networkServers == null ? null : NetworkServerList.SelectedValue.ToString();
        else
            Server = null;
        // OK still closes with DialogResult.OK when Server is null.
        DialogResult = DialogResult.OK;
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        // Clears any preselection so the caller never reads a stale name after Cancel.
        Server = null;
        DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both Click handlers, the two worker events and Load are wired here.
    /// </summary>
    private void InitializeComponent()
    {
        NetworkServerList = new ListBox();
        LocalLabel = new Label();
        NetworkLabel = new Label();
        LocalServerList = new ListBox();
        DialogCancelButton = new Button();
        DialogOkButton = new Button();
        SearchNetworkServer = new BackgroundWorker();
        SuspendLayout();
        NetworkServerList.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        NetworkServerList.FormattingEnabled = true;
        NetworkServerList.Location = new System.Drawing.Point(13, 148);
        NetworkServerList.Name = "NetworkServerList";
        NetworkServerList.Size = new System.Drawing.Size(289, 147);
        NetworkServerList.TabIndex = 9;
        NetworkServerList.Click += new EventHandler(NetworkServerList_Click);
        LocalLabel.Font = new System.Drawing.Font("Segoe UI", 8.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        LocalLabel.Location = new System.Drawing.Point(13, 9);
        LocalLabel.Name = "LocalLabel";
        LocalLabel.Size = new System.Drawing.Size(289, 15);
        LocalLabel.TabIndex = 4;
        LocalLabel.Text = "Local Servers";
        NetworkLabel.Font = new System.Drawing.Font("Segoe UI", 8.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        NetworkLabel.Location = new System.Drawing.Point(13, 132);
        NetworkLabel.Name = "NetworkLabel";
        NetworkLabel.Size = new System.Drawing.Size(289, 15);
        NetworkLabel.TabIndex = 7;
        NetworkLabel.Text = "Network Servers";
        LocalServerList.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        LocalServerList.FormattingEnabled = true;
        LocalServerList.Location = new System.Drawing.Point(13, 25);
        LocalServerList.Name = "LocalServerList";
        LocalServerList.Size = new System.Drawing.Size(289, 95);
        LocalServerList.TabIndex = 5;
        LocalServerList.Click += new EventHandler(LocalServerList_Click);
        DialogCancelButton.FlatStyle = FlatStyle.Flat;
        DialogCancelButton.Font = new System.Drawing.Font("Segoe UI", 8.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        DialogCancelButton.Location = new System.Drawing.Point(227, 301);
        DialogCancelButton.Name = "DialogCancelButton";
        DialogCancelButton.Size = new System.Drawing.Size(75, 25);
        DialogCancelButton.TabIndex = 8;
        DialogCancelButton.Text = "Cancel";
        DialogCancelButton.UseVisualStyleBackColor = true;
        DialogCancelButton.Click += new EventHandler(CancelButton_Click);
        DialogOkButton.FlatStyle = FlatStyle.Flat;
        DialogOkButton.Font = new System.Drawing.Font("Segoe UI", 8.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        DialogOkButton.Location = new System.Drawing.Point(146, 301);
        DialogOkButton.Name = "DialogOkButton";
        DialogOkButton.Size = new System.Drawing.Size(75, 25);
        DialogOkButton.TabIndex = 6;
        DialogOkButton.Text = "OK";
        DialogOkButton.UseVisualStyleBackColor = true;
        DialogOkButton.Click += new EventHandler(OkButton_Click);
        SearchNetworkServer.DoWork += new DoWorkEventHandler(SearchNetworkServer_DoWork);
        SearchNetworkServer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(SearchNetworkServer_RunWorkerCompleted);
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(315, 333);
        Controls.Add(NetworkServerList);
        Controls.Add(LocalLabel);
        Controls.Add(NetworkLabel);
        Controls.Add(LocalServerList);
        Controls.Add(DialogCancelButton);
        Controls.Add(DialogOkButton);
        FormBorderStyle = FormBorderStyle.FixedToolWindow;
        Name = nameof (SqlSearchDialog);
        StartPosition = FormStartPosition.CenterParent;
        Text = nameof (SqlSearchDialog);
        TopMost = true;
        Load += new EventHandler(SqlSearchDialog_Load);
        ResumeLayout(false);
    }
}
