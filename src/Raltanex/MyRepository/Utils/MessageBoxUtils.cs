using System.Windows.Forms;

namespace Raltanex.MyRepository.Utils
{
/// <summary>
/// Message boxes titled with the product's name.
/// </summary>
public static class MessageBoxUtils
{
  /// <summary>
  /// Shows an error.
  /// </summary>
  public static void ErrorOk(string text)
  {
    Show(text, MessageBoxButtons.OK, MessageBoxIcon.Error);
  }

  /// <summary>
  /// Shows a warning.
  /// </summary>
  public static void WarningOk(string text)
  {
    Show(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
  }

  /// <summary>
  /// Shows an information.
  /// </summary>
  public static void InfoOk(string text)
  {
    Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
  }

  /// <summary>
  /// Asks to confirm a warning.
  /// </summary>
  public static DialogResult WarningOkCancel(string text)
  {
    return Show(text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
  }

  /// <summary>
  /// Asks to confirm an information.
  /// </summary>
  public static DialogResult InfoOkCancel(string text)
  {
    return Show(text, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
  }

  /// <summary>
  /// Asks a question.
  /// </summary>
  public static DialogResult QuestionOkCancel(string text)
  {
    return Show(text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
  }

  private static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
  {
    return MessageBox.Show(text, Application.ProductName, buttons, icon);
  }
}
}
