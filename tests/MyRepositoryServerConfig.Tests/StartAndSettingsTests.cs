/*
 * Tests that the form opens with the shipped settings and switches pages, and that closing writes
 * the edited settings back. The second test works on a copy in the temp folder, so the installed
 * settings file stays as it was. It reads the saved XML only after the harness is closed.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Raltanex.MyRepository.Common.Controls;
using Raltanex.MyRepositoryServerConfig.Properties;
using Xunit;

namespace MyRepositoryServerConfig.Tests
{
public class StartAndSettingsTests
{
  [Fact]
  public void Start_shows_the_shipped_settings_and_each_page()
  {
    using (FormHarness harness = new FormHarness())
    {
      Assert.Equal("Data", harness.Get<TextBox>("txbDataFolder").Text);
      Assert.Equal("9810", harness.Get<ComboBox>("cbPort").Text);
      Assert.Equal("8080", harness.Get<ComboBox>("cbWebPort").Text);
      Assert.Equal(100000, harness.Get<NumericUpDown>("numItemsInMemoryLimit").Value);
      Assert.Equal(5000, harness.Get<NumericUpDown>("numMaxSearchResults").Value);
      Assert.Equal(Resources.T048, harness.Get<BoolToolStripStatusLabel>("tsStatusServerStarted").Text);
      Assert.False(harness.Get<TextBox>("txbDataFolder").ReadOnly);

      RadioToolStrip strip = harness.Get<RadioToolStrip>("radioToolStrip");
      TabControl pages = harness.Get<TabControl>("hidableTabControl");
      // Each toolbar button is expected to select itself in the RadioToolStrip and to show the tab
      // whose index is held in its Tag.
      foreach (string button in new[] { "tsAbout", "tsServerEvents", "tsFullTextIndexes", "tsServerSettings", "tsServerStatus" })
      {
        harness.Get<ToolStripButton>(button).PerformClick();
        Assert.Same(harness.Get<ToolStripButton>(button), strip.SelectedButton);
        Assert.Equal(harness.Get<ToolStripButton>(button).Tag, pages.SelectedIndex);
        Assert.True(harness.Get<ToolStripButton>(button).Checked);
      }
    }
  }

  [Fact]
  public void Closing_saves_the_settings_and_a_bad_port_falls_back_to_the_first()
  {
    string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    File.Copy(FormHarness.SettingsPath, path);
    using (FormHarness harness = new FormHarness(path))
    {
      harness.Get<TextBox>("txbDataFolder").Text = "/srv/repository";
      harness.Get<NumericUpDown>("numMaxSearchResults").Value = 7000;
      harness.Get<CheckBox>("chbEnableWebServer").Checked = true;
      harness.Get<ComboBox>("cbWebPort").Text = "8888";
      // Typing leaves no item selected.
      harness.Get<ComboBox>("cbPort").SelectedIndex = -1;
      // A port that is not a number cannot be saved, so closing answers one dialog and TCPPort is
      // written as 9810 instead.
      harness.Get<ComboBox>("cbPort").Text = "abc";
      harness.Form.Close();
      Assert.Equal(1, harness.Answered);
    }
    // The file is read after the harness is disposed, once closing has written it.
    XElement saved = XDocument.Load(path).Root;
    Assert.Equal("/srv/repository", saved.Element("RepositoryPath").Value);
    Assert.Equal("7000", saved.Element("MaxSearchResults").Value);
    Assert.Equal("true", saved.Element("WebEnabled").Value);
    Assert.Equal("8888", saved.Element("WebPort").Value);
    Assert.Equal("9810", saved.Element("TCPPort").Value);
  }
}
}
