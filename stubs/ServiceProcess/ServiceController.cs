// Stand-in for the Windows service control manager's System.ServiceProcess.ServiceController,
// built in place of the framework's assembly where the OS is not Windows (Mono's own throws there).
// The service is the program named after ServiceName beside the configurator: Start launches it
// under mono, Status is Running while that program runs and listens on the TCP port of the
// ServerSettings.xml beside it, Stop ends it. A server started by hand is seen the same way.
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace System.ServiceProcess
{
/// <summary>
/// States of a service, those that the stand-in reports.
/// </summary>
public enum ServiceControllerStatus
{
  Stopped = 1,
  StartPending = 2,
  Running = 4
}

/// <summary>
/// Starts, stops and watches the service program.
/// </summary>
public class ServiceController
{
  private ServiceControllerStatus status = ServiceControllerStatus.Stopped;

  /// <summary>
  /// Name of the service, and of its program without ".exe".
  /// </summary>
  public string ServiceName { get; set; }

  /// <summary>
  /// Status as of the last Refresh.
  /// </summary>
  public ServiceControllerStatus Status
  {
    get
    {
      return status;
    }
  }

  private string Folder
  {
    get
    {
      return AppDomain.CurrentDomain.BaseDirectory;
    }
  }

  /// <summary>
  /// Reads the status of the service program.
  /// </summary>
  public void Refresh()
  {
    if (FindProcessIds().Length == 0)
    {
      status = ServiceControllerStatus.Stopped;
    }
    else
    {
      status = Listens() ? ServiceControllerStatus.Running : ServiceControllerStatus.StartPending;
    }
  }

  /// <summary>
  /// Launches the service program.
  /// </summary>
  public void Start()
  {
    Refresh();
    if (status != ServiceControllerStatus.Stopped)
    {
      throw new InvalidOperationException(ServiceName + " is already running.");
    }
    string program = Path.Combine(Folder, ServiceName + ".exe");
    Process.Start(new ProcessStartInfo("mono", "\"" + program + "\"") { UseShellExecute = false, WorkingDirectory = Folder });
    status = ServiceControllerStatus.StartPending;
  }

  /// <summary>
  /// Ends the service program.
  /// </summary>
  public void Stop()
  {
    foreach (int id in FindProcessIds())
    {
      Process process = Process.GetProcessById(id);
      process.Kill();
      process.WaitForExit(10000);
    }
    status = ServiceControllerStatus.Stopped;
  }

  /// <summary>
  /// Waits until the service reaches the given status; past the timeout, throws.
  /// </summary>
  public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
  {
    DateTime end = DateTime.UtcNow + timeout;
    Refresh();
    while (status != desiredStatus)
    {
      if (DateTime.UtcNow > end)
      {
        throw new TimeoutException("The service did not reach the status " + desiredStatus + " in time.");
      }
      Thread.Sleep(200);
      Refresh();
    }
  }

  /// <summary>
  /// Ids of the processes whose command line runs the service program of this folder, named by
  /// its full path or by a path relative to the folder it was started from.
  /// </summary>
  private int[] FindProcessIds()
  {
    string program = Path.Combine(Folder, ServiceName + ".exe");
    return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(name => name.All(char.IsDigit)).Where(name =>
    {
      try
      {
        string[] args = File.ReadAllText("/proc/" + name + "/cmdline").Split('\0')
            .Where(arg => Path.GetFileName(arg) == Path.GetFileName(program)).ToArray();
        if (args.Length == 0)
        {
          return false;
        }
        string startFolder = File.ReadAllText("/proc/" + name + "/environ").Split('\0')
            .Where(variable => variable.StartsWith("PWD=")).Select(variable => variable.Substring(4)).FirstOrDefault() ?? "/";
        return args.Any(arg => Path.GetFullPath(Path.Combine(startFolder, arg)) == program);
      }
      catch (SystemException)
      {
        return false;
      }
    }).Select(int.Parse).ToArray();
  }

  /// <summary>
  /// Whether a socket listens on the TCP port of the service's settings.
  /// </summary>
  private bool Listens()
  {
    int port = int.Parse(XDocument.Load(Path.Combine(Folder, "ServerSettings.xml")).Root.Element("TCPPort").Value);
    string local = ":" + port.ToString("X4");
    return new[] { "/proc/net/tcp", "/proc/net/tcp6" }.Where(File.Exists).SelectMany(File.ReadLines)
        .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
        .Any(fields => fields.Length > 3 && fields[1].EndsWith(local) && fields[3] == "0A");
  }
}
}
