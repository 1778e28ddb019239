using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Raltanex.MyRepository.Common.Controls
{
/// <summary>
/// A tool strip whose buttons act as radio buttons: a click checks one button and selects the
/// page of the related tab control whose index is the button's Tag.
/// </summary>
public class RadioToolStrip : ToolStrip
{
  private ToolStripButton selectedButton;

  /// <summary>
  /// Constructor, adds the control to the container.
  /// </summary>
  public RadioToolStrip(IContainer container)
  {
    container.Add(this);
  }

  /// <summary>
  /// The tab control whose pages the buttons select.
  /// </summary>
  public TabControl RelatedTabControl { get; set; }

  /// <summary>
  /// The checked button.
  /// </summary>
  public ToolStripButton SelectedButton
  {
    get
    {
      return selectedButton;
    }
    set
    {
      selectedButton = value;
      foreach (ToolStripItem item in Items)
      {
        if (item is ToolStripButton button)
        {
          button.Checked = button == value;
        }
      }
      if (value != null && RelatedTabControl != null)
      {
        RelatedTabControl.SelectedIndex = Convert.ToInt32(value.Tag);
      }
    }
  }

  /// <summary>
  /// A click on an added button selects it.
  /// </summary>
  protected override void OnItemAdded(ToolStripItemEventArgs e)
  {
    base.OnItemAdded(e);
    if (e.Item is ToolStripButton button)
    {
      button.Click += (sender, args) => SelectedButton = button;
    }
  }
}
}
