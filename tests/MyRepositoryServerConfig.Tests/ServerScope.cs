using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using Raltanex.MyRepository.Utils;

namespace MyRepositoryServerConfig.Tests
{
/// <summary>
/// Points the installed ServerSettings.xml at a free loopback port and a new data folder, and
/// puts the file back and stops the server stand-in afterwards.
/// </summary>
public sealed class ServerScope : IDisposable
{
  private readonly string original = File.ReadAllText(FormHarness.SettingsPath);

  public ServerScope()
  {
    TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
    probe.Start();
    Port = ((IPEndPoint)probe.LocalEndpoint).Port;
    probe.Stop();
    DataFolder = Path.Combine(Path.GetTempPath(), "mr-data-" + Guid.NewGuid().ToString("N"));
    Directory.CreateDirectory(DataFolder);
    ServerSettings settings = new ServerSettings(FormHarness.SettingsPath);
    settings.TCPPort = Port;
    settings.RepositoryPath = DataFolder;
    settings.Save();
  }

  public int Port { get; private set; }

  public string DataFolder { get; private set; }

  /// <summary>
  /// Starts the server through MainForm and waits until it is connected.
  /// </summary>
  public static void Start(FormHarness harness)
  {
    harness.Click("btnStartServer_Click");
    FormHarness.PumpUntil(() => harness.Get<System.Windows.Forms.TextBox>("txbRepositoryID").Text != "");
  }

  public void Dispose()
  {
    File.WriteAllText(FormHarness.SettingsPath, original);
    new ServiceController { ServiceName = "MyRepositoryServer" }.Stop();
  }
}
}
