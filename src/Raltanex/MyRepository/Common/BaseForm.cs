using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Raltanex.MyRepository.Common
{
/// <summary>
/// Base of the program's forms.
/// </summary>
public class BaseForm : Form
{
  /// <summary>
  /// Fills the combo box with the system default and the languages the program has, so that
  /// its SelectedValue is "SystemDefault" or a culture name.
  /// </summary>
  public void SetLanguagesComboBox(ComboBox comboBox)
  {
    List<KeyValuePair<string, string>> languages = new List<KeyValuePair<string, string>>();
    languages.Add(new KeyValuePair<string, string>("SystemDefault", "System default"));
    languages.Add(new KeyValuePair<string, string>("en", CultureInfo.GetCultureInfo("en").NativeName));
    // A language is there when its satellite resources lie beside the program.
    string resources = Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".resources.dll";
    foreach (string folder in Directory.GetDirectories(Application.StartupPath).Where(folder => File.Exists(Path.Combine(folder, resources))))
    {
      CultureInfo culture = CultureInfo.GetCultureInfo(Path.GetFileName(folder));
      languages.Add(new KeyValuePair<string, string>(culture.Name, culture.NativeName));
    }
    comboBox.DisplayMember = "Value";
    comboBox.ValueMember = "Key";
    comboBox.DataSource = languages;
  }
}
}
