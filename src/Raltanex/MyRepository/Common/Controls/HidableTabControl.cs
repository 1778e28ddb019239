using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Raltanex.MyRepository.Common.Controls
{
/// <summary>
/// A tab control whose tab headers can be hidden, its pages then chosen from elsewhere.
/// </summary>
public class HidableTabControl : TabControl
{
  private bool hideTabItems;

  /// <summary>
  /// Constructor, adds the control to the container.
  /// </summary>
  public HidableTabControl(IContainer container)
  {
    container.Add(this);
  }

  /// <summary>
  /// Whether the tab headers are hidden.
  /// </summary>
  public bool HideTabItems
  {
    get
    {
      return hideTabItems;
    }
    set
    {
      hideTabItems = value;
      PerformLayout();
    }
  }

  /// <summary>
  /// The pages fill the whole control while the headers are hidden.
  /// </summary>
  public override Rectangle DisplayRectangle
  {
    get
    {
      return hideTabItems ? ClientRectangle : base.DisplayRectangle;
    }
  }
}
}
