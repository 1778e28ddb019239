/*
 * Tests the server page against a running server program. Each test opens a ServerScope first,
 * which points the settings at a free port and a new data folder and stops the server when
 * disposed, and then opens a FormHarness. FillUser answers the user dialog by setting its private
 * controls through reflection. The tests cover starting and stopping with the web option on, a
 * start that fails, creating, renaming, re-passwording and removing users, and rebuilding,
 * filtering and removing full-text index keys.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Raltanex.MyRepository.Common;
using Raltanex.MyRepository.Common.CBO;
using Raltanex.MyRepository.Common.Controls;
using Raltanex.MyRepository.Utils.Exceptions;
using Raltanex.MyRepositoryServerConfig.Properties;
using Xunit;

namespace MyRepositoryServerConfig.Tests
{
public class ServerTests
{
  [Fact]
  public void Start_connects_shows_the_web_address_and_stop_makes_the_settings_editable()
  {
    using (ServerScope server = new ServerScope())
    using (FormHarness harness = new FormHarness())
    {
      // The web option is set before starting so that the web links below are filled; 8080 in them
      // is the web port the form shows at start.
      harness.Get<CheckBox>("chbEnableWebServer").Checked = true;
      ServerScope.Start(harness);

      Assert.Equal(Resources.T047, harness.Get<BoolToolStripStatusLabel>("tsStatusServerStarted").Text);
      Assert.Equal(File.ReadAllText(Path.Combine(server.DataFolder, ".server", "repository.id")), harness.Get<TextBox>("txbRepositoryID").Text);
      Assert.Empty(harness.Get<ListBox>("listBoxUsers").Items);
      Assert.Equal(Resources.T052, harness.Get<TextBox>("textBoxDescription").Lines[0]);
      Assert.Contains("TCP port: " + server.Port, harness.Get<TextBox>("textBoxDescription").Lines);
      Assert.True(harness.Get<TextBox>("txbDataFolder").ReadOnly);
      // Some controls change state only after a delay, so messages are pumped with Pump(1200)
      // before they are checked.
      FormHarness.Pump(1200);
      Assert.True(harness.Get<GroupBox>("gbUsers").Enabled);
      Assert.True(harness.Get<ToolStrip>("toolStripIndexes").Enabled);
      Assert.Equal("http://" + harness.Get<TextBox>("txbServerIP").Text + ":8080/index", harness.Get<LinkLabel>("linkLabelWebUrl").Text);
      Assert.Equal("http://" + harness.Get<TextBox>("txbServerHostName").Text + ":8080/index", harness.Get<LinkLabel>("linkLabelWebUrlHostName").Text);

      harness.Click("btnStopServer_Click");
      // Stopping is awaited by pumping until the status label shows T048, the same text the form
      // shows at start before any server runs.
      FormHarness.PumpUntil(() => harness.Get<BoolToolStripStatusLabel>("tsStatusServerStarted").Text == Resources.T048);
      Assert.False(harness.Get<TextBox>("txbDataFolder").ReadOnly);
      Assert.Equal(Resources.T062, harness.Get<LinkLabel>("linkLabelWebUrl").Text);
      Assert.False(harness.Get<GroupBox>("gbUsers").Enabled);
      Assert.False(harness.Get<ToolStrip>("toolStripIndexes").Enabled);
    }
  }

  [Fact]
  public void Start_of_a_service_that_does_not_run_ends_in_the_error_box()
  {
    using (new ServerScope())
    using (FormHarness harness = new FormHarness())
    {
      // A folder below the settings file cannot exist, because a file sits where its parent
      // directory would be, so the start fails and one dialog is answered.
      harness.Get<TextBox>("txbDataFolder").Text = Path.Combine(FormHarness.SettingsPath, "Data");
      harness.Click("btnStartServer_Click");
      Assert.Equal(1, harness.Answered);
      Assert.Equal(Resources.T009, harness.Get<Button>("btnStartServer").Text);
      Assert.False(harness.Get<GroupBox>("gbUsers").Enabled);
    }
  }

  [Fact]
  public void Users_are_created_modified_and_removed_and_a_refusal_is_a_notice()
  {
    using (new ServerScope())
    using (FormHarness harness = new FormHarness())
    {
      ServerScope.Start(harness);
      ListBox users = harness.Get<ListBox>("listBoxUsers");
      harness.AnswerWith(form => FillUser(form, "alice", "secret", false));
      harness.Click("btnCreateUser_Click");
      harness.AnswerWith(form => FillUser(form, "bob", "pw", false));
      harness.Click("btnCreateUser_Click");
      Assert.Equal(new[] { "alice", "bob" }, users.Items.Cast<UserItem>().Select(user => user.Identity.Name).OrderBy(name => name));

      harness.AnswerWith(form => FillUser(form, "alice", "other", false));
      // A second user with a name already taken is refused with a NoticeException that escapes the
      // click handler and names the user.
      NoticeException refusal = Assert.Throws<NoticeException>(() => harness.Click("btnCreateUser_Click"));
      Assert.Contains("alice", refusal.Message);

      users.SelectedItem = users.Items.Cast<UserItem>().Single(user => user.Identity.Name == "bob");
      byte[] oldHash = ((UserItem)users.SelectedItem).PasswordAsHash;
      // A null password leaves the password boxes untouched and the change box unchecked, so
      // renaming keeps the stored hash.
      harness.AnswerWith(form => FillUser(form, "bobby", null, false));
      harness.Click("btnModifyUser_Click");
      UserItem bobby = users.Items.Cast<UserItem>().Single(user => user.Identity.Name == "bobby");
      Assert.Equal(oldHash, bobby.PasswordAsHash);
      users.SelectedItem = bobby;
      // The new password replaces the hash only when the change box is checked.
      harness.AnswerWith(form => FillUser(form, "bobby", "new", true));
      harness.Click("btnModifyUser_Click");
      Assert.NotEqual(oldHash, users.Items.Cast<UserItem>().Single(user => user.Identity.Name == "bobby").PasswordAsHash);

      users.SelectedItem = users.Items.Cast<UserItem>().Single(user => user.Identity.Name == "alice");
      // Cancel on the confirmation leaves both users, and OK then removes the selected one,
      // leaving the renamed user alone.
      harness.AnswerWith(form => form.DialogResult = DialogResult.Cancel);
      harness.Click("btnRemoveUser_Click");
      Assert.Equal(2, users.Items.Count);
      harness.AnswerWith(form => form.DialogResult = DialogResult.OK);
      harness.Click("btnRemoveUser_Click");
      Assert.Equal("bobby", users.Items.Cast<UserItem>().Single().Identity.Name);
    }
  }

  [Fact]
  public void Indexes_are_rebuilt_filtered_and_removed()
  {
    using (ServerScope server = new ServerScope())
    using (FormHarness harness = new FormHarness())
    {
      File.WriteAllText(Path.Combine(server.DataFolder, "a.txt"), "alpha beta gamma beta");
      File.WriteAllText(Path.Combine(server.DataFolder, "b.txt"), "Beta delta alphabet");
      // The two text files are written before the server starts, so that the rebuild finds them.
      ServerScope.Start(harness);
      harness.Click("tsBtnRebuildIndexes_Click");
      DataGridView grid = harness.Get<DataGridView>("dataGridViewIndexes");
      BindingSource keys = harness.Get<BindingSource>("bsIndexes");
      Assert.Equal(2, harness.Answered);
      // Keys are listed in descending order and fold case, so Beta and beta make one key. That key
      // appears in both files and shows 2, not its three occurrences.
      Assert.Equal(new[] { "gamma", "delta", "beta", "alphabet", "alpha" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
      Assert.Equal((byte)2, grid.Rows[2].Cells[1].Value);

      // The filter matches by containment, so alpha keeps both alpha and alphabet.
      harness.Get<ToolStripTextBox>("tstxbIndexKeyFilter").Text = "alpha";
      Assert.Equal(2, keys.Count);
      Assert.Equal(string.Format(Resources.T055, 2), harness.Get<ToolStripStatusLabel>("tsStatusGridCount").Text);
      harness.Get<ToolStripTextBox>("tstxbIndexKeyFilter").Text = "";
      Assert.Equal(5, keys.Count);
      grid.ClearSelection();
      // Rows 3 and 4 hold alphabet and alpha, the last two keys.
      grid.Rows[3].Selected = grid.Rows[4].Selected = true;
      harness.Click("tsBtnRemoveIndexes_Click");
      Assert.Equal(new[] { "gamma", "delta", "beta" }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
    }
  }

  /// <summary>
  /// Fills the UserDetail dialog and presses OK.
  /// </summary>
  private static void FillUser(Form form, string name, string password, bool changePassword)
  {
    // The dialog's controls are private fields of UserDetail, read by name; if a field is renamed,
    // GetField returns null and GetValue throws.
    Func<string, Control> control = field => (Control)typeof(UserDetail).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    control("txbName").Text = name;
    if (changePassword)
    {
      ((CheckBox)control("chbChangePassword")).Checked = true;
    }
    if (password != null)
    {
      control("txbPassword").Text = control("txbConfirmPassword").Text = password;
    }
    ((Button)control("btnOk")).PerformClick();
  }
}
}
