using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raltanex.MyRepository.Common.Controls
{
/// <summary>
/// A status label that shows one image and text for true, another for false.
/// </summary>
public class BoolToolStripStatusLabel : ToolStripStatusLabel
{
  private bool value;
  private Image imageWhenTrue;
  private Image imageWhenFalse;
  private string textWhenTrue;
  private string textWhenFalse;

  /// <summary>
  /// Constructor, adds the label to the container.
  /// </summary>
  public BoolToolStripStatusLabel(IContainer container)
  {
    container.Add(this);
  }

  /// <summary>
  /// Sets the image and text of each value.
  /// </summary>
  public void Init(Image whenTrue, Image whenFalse, string textWhenTrue, string textWhenFalse)
  {
    imageWhenTrue = whenTrue;
    imageWhenFalse = whenFalse;
    this.textWhenTrue = textWhenTrue;
    this.textWhenFalse = textWhenFalse;
    Value = value;
  }

  /// <summary>
  /// The value shown.
  /// </summary>
  public bool Value
  {
    get
    {
      return value;
    }
    set
    {
      this.value = value;
      Image = value ? imageWhenTrue : imageWhenFalse;
      Text = value ? textWhenTrue : textWhenFalse;
    }
  }
}
}
