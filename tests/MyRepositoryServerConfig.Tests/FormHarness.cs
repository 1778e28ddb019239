/*
 * Drives a MainForm in tests through the WinForms message loop. The constructor starts a 50 ms
 * timer, then builds and shows the form from a ServerSettings file. While the form runs, the timer
 * finds the open modal box that has no DialogResult yet. It applies the current answer to that
 * box, OK by default, and counts it in Answered. Get and Click reach private fields and handlers
 * by reflection, and Pump and PumpUntil keep messages flowing while a test waits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Raltanex.MyRepository.Utils;
using Raltanex.MyRepositoryServerConfig;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyRepositoryServerConfig.Tests
{
/// <summary>
/// Builds MainForm as Program does, reaches its parts and answers the modal boxes it opens.
/// </summary>
public sealed class FormHarness : IDisposable
{
  public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
  public static readonly string SettingsPath = Path.Combine(Folder, "ServerSettings.xml");
  /// <summary>
  /// A WinForms timer's ticks are also dispatched by a modal box's own message loop, so boxes get
  /// answered while ShowDialog blocks the test.
  /// </summary>
  private readonly Timer answerer = new Timer { Interval = 50 };
  private Action<Form> answer = form => form.DialogResult = DialogResult.OK;

  static FormHarness()
  {
    // Set only when unset, so an outer value wins; it points Mono's event log to a folder under
    // the temp path.
    if (Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE") == null)
    {
      Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + Path.Combine(Path.GetTempPath(), "mr-eventlog"));
    }
  }

  public FormHarness(string settingsPath = null)
  {
    answerer.Tick += (sender, e) =>
    {
      // Skipping boxes whose DialogResult is already set keeps a box that is closing from being
      // answered and counted twice.
      Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible && form.DialogResult == DialogResult.None);
      if (modal != null)
      {
        Answered++;
        answer(modal);
      }
    };
    answerer.Start();
    Form = new MainForm(new ServerSettings(settingsPath ?? SettingsPath));
    Form.Show();
    // Lets the messages queued by showing the form run before a test reads its state.
    Pump(200);
  }

  public MainForm Form { get; private set; }

  /// <summary>
  /// Count of the modal boxes answered.
  /// </summary>
  public int Answered { get; private set; }

  /// <summary>
  /// What the next modal boxes get; OK unless told.
  /// </summary>
  public void AnswerWith(Action<Form> action)
  {
    answer = action;
  }

  public T Get<T>(string field)
  {
    return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
  }

  /// <summary>
  /// Runs a handler of MainForm as a click would; its exception comes out as it is.
  /// </summary>
  public void Click(string handler)
  {
    try
    {
      typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
    }
    catch (TargetInvocationException e)
    {
      // Tests can then assert on the handler's own exception type.
      throw e.InnerException;
    }
  }

  public static void Pump(int milliseconds)
  {
    Stopwatch watch = Stopwatch.StartNew();
    while (watch.ElapsedMilliseconds < milliseconds)
    {
      Application.DoEvents();
      System.Threading.Thread.Sleep(10);
    }
  }

  public static void PumpUntil(Func<bool> condition, int milliseconds = 20000)
  {
    Stopwatch watch = Stopwatch.StartNew();
    while (!condition())
    {
      // Fails the test once the condition has stayed false past the limit, 20 seconds by default.
      Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
      Application.DoEvents();
      System.Threading.Thread.Sleep(10);
    }
  }

  public void Dispose()
  {
    if (!Form.IsDisposed)
    {
      Form.Close();
    }
    answerer.Dispose();
  }
}
}
