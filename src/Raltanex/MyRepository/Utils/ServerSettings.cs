using System.Xml.Linq;

namespace Raltanex.MyRepository.Utils
{
/// <summary>
/// The settings of the MyRepository server, kept in its ServerSettings.xml.
/// </summary>
public class ServerSettings
{
  /// <summary>
  /// Reads the settings file; a missing file throws.
  /// </summary>
  public ServerSettings(string path)
  {
    ConfigFilePath = path;
    XElement root = XDocument.Load(path).Root;
    RepositoryPath = (string)root.Element("RepositoryPath") ?? "";
    BackupFolder = (string)root.Element("BackupFolder") ?? "";
    TCPPort = (int)root.Element("TCPPort");
    WebEnabled = (bool)root.Element("WebEnabled");
    WebPort = (int)root.Element("WebPort");
    ItemsInMemoryLimit = (int)root.Element("ItemsInMemoryLimit");
    MaxSearchResults = (int)root.Element("MaxSearchResults");
  }

  /// <summary>
  /// Path of the settings file.
  /// </summary>
  public string ConfigFilePath { get; private set; }

  /// <summary>
  /// Folder of the repository's data.
  /// </summary>
  public string RepositoryPath { get; set; }

  /// <summary>
  /// Folder of the backups, empty for none.
  /// </summary>
  public string BackupFolder { get; set; }

  /// <summary>
  /// Port the server listens on.
  /// </summary>
  public int TCPPort { get; set; }

  /// <summary>
  /// Whether the web server runs.
  /// </summary>
  public bool WebEnabled { get; set; }

  /// <summary>
  /// Port of the web server.
  /// </summary>
  public int WebPort { get; set; }

  /// <summary>
  /// Items the server keeps in memory at most.
  /// </summary>
  public int ItemsInMemoryLimit { get; set; }

  /// <summary>
  /// Results a search returns at most.
  /// </summary>
  public int MaxSearchResults { get; set; }

  /// <summary>
  /// Writes the settings back to the settings file.
  /// </summary>
  public void Save()
  {
    new XDocument(new XElement("ServerSettings",
        new XElement("RepositoryPath", RepositoryPath),
        new XElement("BackupFolder", BackupFolder),
        new XElement("TCPPort", TCPPort),
        new XElement("WebEnabled", WebEnabled),
        new XElement("WebPort", WebPort),
        new XElement("ItemsInMemoryLimit", ItemsInMemoryLimit),
        new XElement("MaxSearchResults", MaxSearchResults))).Save(ConfigFilePath);
  }
}
}
