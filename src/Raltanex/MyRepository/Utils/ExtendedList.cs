using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Raltanex.MyRepository.Utils
{
/// <summary>
/// A list that a BindingSource can filter and a DataGridView can sort.
/// The filter holds conditions joined by '&amp;', and an item stays when any of them holds:
/// "Property = Value" keeps the items whose property, as text, equals Value;
/// "Property%Text" keeps the items whose property contains Text.
/// </summary>
public class ExtendedList<T> : BindingList<T>, IBindingListView
{
  private readonly List<T> allItems;
  private string filter;
  private PropertyDescriptor sortProperty;
  private ListSortDirection sortDirection;

  /// <summary>
  /// Builds the list from the items of any collection.
  /// </summary>
  public ExtendedList(IEnumerable items)
  {
    allItems = items.Cast<T>().ToList();
    Refill();
  }

  /// <summary>
  /// The filter of the list, null or empty for none.
  /// </summary>
  public string Filter
  {
    get
    {
      return filter;
    }
    set
    {
      filter = value;
      Refill();
    }
  }

  /// <summary>
  /// Removes the filter.
  /// </summary>
  public void RemoveFilter()
  {
    Filter = null;
  }

  bool IBindingListView.SupportsFiltering
  {
    get
    {
      return true;
    }
  }

  bool IBindingListView.SupportsAdvancedSorting
  {
    get
    {
      return false;
    }
  }

  ListSortDescriptionCollection IBindingListView.SortDescriptions
  {
    get
    {
      return null;
    }
  }

  void IBindingListView.ApplySort(ListSortDescriptionCollection sorts)
  {
    throw new NotSupportedException();
  }

  protected override bool SupportsSortingCore
  {
    get
    {
      return true;
    }
  }

  protected override bool IsSortedCore
  {
    get
    {
      return sortProperty != null;
    }
  }

  protected override PropertyDescriptor SortPropertyCore
  {
    get
    {
      return sortProperty;
    }
  }

  protected override ListSortDirection SortDirectionCore
  {
    get
    {
      return sortDirection;
    }
  }

  protected override void ApplySortCore(PropertyDescriptor property, ListSortDirection direction)
  {
    sortProperty = property;
    sortDirection = direction;
    Refill();
  }

  protected override void RemoveSortCore()
  {
    sortProperty = null;
    Refill();
  }

  /// <summary>
  /// Fills the list with the items that pass the filter, in the sort order.
  /// </summary>
  private void Refill()
  {
    IEnumerable<T> items = allItems;
    if (!string.IsNullOrEmpty(filter))
    {
      string[] conditions = filter.Split('&');
      items = items.Where(item => conditions.Any(condition => Holds(item, condition)));
    }
    if (sortProperty != null)
    {
      items = sortDirection == ListSortDirection.Ascending
          ? items.OrderBy(item => sortProperty.GetValue(item), Comparer<object>.Default)
          : items.OrderByDescending(item => sortProperty.GetValue(item), Comparer<object>.Default);
    }
    List<T> kept = items.ToList();
    RaiseListChangedEvents = false;
    ClearItems();
    kept.ForEach(Add);
    RaiseListChangedEvents = true;
    ResetBindings();
  }

  /// <summary>
  /// Whether one condition of the filter holds for the item.
  /// </summary>
  private static bool Holds(T item, string condition)
  {
    int at = condition.IndexOfAny(new[] { '=', '%' });
    if (at < 0)
    {
      throw new ArgumentException("Not a filter condition: " + condition);
    }
    PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(T)).Find(condition.Substring(0, at).Trim(), true);
    if (property == null)
    {
      throw new ArgumentException("No property in the filter condition: " + condition);
    }
    string text = Convert.ToString(property.GetValue(item)) ?? "";
    string value = condition.Substring(at + 1);
    return condition[at] == '=' ? text == value.Trim() : text.Contains(value);
  }
}
}
