/*
 * Tests the events page of the form and the sorting and filtering of ExtendedList. The first test
 * clears the log and writes four entries under one source. It then checks the counts on the type
 * buttons, the newest-first order, turning the error filter on and off, and the message box for a
 * selected row. It also checks that clearing depends on the answer to the confirmation. The second
 * test drives ExtendedList through IBindingList.ApplySort and through its Filter string, which
 * uses =, % and &.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Raltanex.MyRepository.Common.CBO;
using Raltanex.MyRepository.Utils;
using Xunit;

namespace MyRepositoryServerConfig.Tests
{
public class EventsTests
{
  [Fact]
  public void Events_are_counted_filtered_by_type_newest_first_and_cleared()
  {
    using (FormHarness harness = new FormHarness())
    {
      // CreateEventSource throws for a source that is already registered, so the source is created
      // only when it is missing.
      if (!EventLog.SourceExists("MRServer 1.1"))
      {
        EventLog.CreateEventSource("MRServer 1.1", "MyRepository");
      }
      // Clearing first makes the counts below exact, because the four entries written next are
      // then the only ones in the log.
      harness.Click("tsClearLog_Click");
      EventLog.WriteEntry("MRServer 1.1", "first", EventLogEntryType.Information);
      EventLog.WriteEntry("MRServer 1.1", "careful", EventLogEntryType.Warning);
      EventLog.WriteEntry("MRServer 1.1", "broken", EventLogEntryType.Error);
      EventLog.WriteEntry("MRServer 1.1", "last", EventLogEntryType.Information);
      DataGridView grid = harness.Get<DataGridView>("dataGridViewEvents");
      harness.Get<ToolStripButton>("tsServerEvents").PerformClick();

      harness.Click("btnRefreshEvents_Click");
      Assert.Equal("Information (2)", harness.Get<ToolStripButton>("btnInformation").Text);
      Assert.Equal("Warnings (1)", harness.Get<ToolStripButton>("btnWarnings").Text);
      Assert.Equal("Errors (1)", harness.Get<ToolStripButton>("btnErrors").Text);
      Assert.Equal(new[] { "last", "broken", "careful", "first" }, Messages(grid));
      FormHarness.Pump(100);
      // Row 1 is the Error entry in newest-first order, and after pumping, its image cell is
      // expected to format to the same type as the error resource.
      Assert.Same(Raltanex.MyRepositoryServerConfig.Properties.Resources.error.GetType(), grid.Rows[1].Cells[0].FormattedValue.GetType());

      harness.Get<ToolStripButton>("btnErrors").PerformClick();
      Assert.Equal(new[] { "last", "careful", "first" }, Messages(grid));
      // A second click turns the error filter off again and brings back all four rows.
      harness.Get<ToolStripButton>("btnErrors").PerformClick();
      Assert.Equal(4, grid.Rows.Count);

      grid.ClearSelection();
      grid.Rows[2].Selected = true;
      Assert.Equal("careful", harness.Get<TextBox>("txbMessage").Text);

      harness.AnswerWith(form => form.DialogResult = DialogResult.Cancel);
      harness.Click("tsClearLog_Click");
      Assert.Equal(4, grid.Rows.Count);
      harness.AnswerWith(form => form.DialogResult = DialogResult.OK);
      harness.Click("tsClearLog_Click");
      Assert.Equal(0, grid.Rows.Count);
      Assert.Equal("Information (0)", harness.Get<ToolStripButton>("btnInformation").Text);
    }
  }

  [Fact]
  public void Filter_keeps_items_that_equal_or_contain_any_condition_and_sort_orders_them()
  {
    List<GenericDuoCBO<string, byte>> items = new List<GenericDuoCBO<string, byte>>
    {
      new GenericDuoCBO<string, byte>("alpha", 3),
      new GenericDuoCBO<string, byte>("beta", 1),
      new GenericDuoCBO<string, byte>("alphabet", 2)
    };
    ExtendedList<GenericDuoCBO<string, byte>> list = new ExtendedList<GenericDuoCBO<string, byte>>(items);
    IBindingList sortable = list;
    // Sorting descending by SecondObject gives 3, 2, 1, which is alpha, alphabet, beta.
    sortable.ApplySort(TypeDescriptor.GetProperties(typeof(GenericDuoCBO<string, byte>))["SecondObject"], ListSortDirection.Descending);
    Assert.Equal(new[] { "alpha", "alphabet", "beta" }, list.Select(item => item.FirstObject));

    list.Filter = "FirstObject = alpha";
    Assert.Equal(new[] { "alpha" }, list.Select(item => item.FirstObject));
    list.Filter = "FirstObject%alpha";
    Assert.Equal(new[] { "alpha", "alphabet" }, list.Select(item => item.FirstObject));
    // Conditions joined by & are alternatives: beta matches the first and alpha matches the
    // second, so two rows remain.
    list.Filter = "FirstObject = beta&SecondObject = 3";
    Assert.Equal(new[] { "alpha", "beta" }, list.Select(item => item.FirstObject));
    list.Filter = "FirstObject = gamma";
    Assert.Empty(list);
    // An empty filter brings back all three items.
    list.Filter = "";
    Assert.Equal(3, list.Count);
  }

  private static string[] Messages(DataGridView grid)
  {
    return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells["messageDataGridViewTextBoxColumn"].Value).ToArray();
  }
}
}
