// Stand-in for the MyRepository server, the Windows service that the configurator starts and stops.
// It reads the ServerSettings.xml beside it, listens on loopback at its TCPPort and speaks the
// protocol of the program's TcpNetClient with the program's own types. It keeps a repository ID,
// its users and a full-text index of the words in the files of its data folder, and writes an
// event for each command to the event log MyRepository under the source "MRServer 1.1".
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Threading;
using Raltanex.MyRepository.Common.CBO;
using Raltanex.MyRepository.Utils;
using Raltanex.MyRepository.Utils.Exceptions;
using Raltanex.MyRepositoryNetwork;

namespace MyRepositoryServer
{
/// <summary>
/// The server: one thread a client, one lock over the state.
/// </summary>
public static class Program
{
  private const string Source = "MRServer 1.1";
  private const string LocalConfigurator = "LocalConfigurator26041984";
  private static readonly object stateLock = new object();
  private static ServerSettings settings;
  private static string dataFolder;
  private static string stateFolder;
  private static string repositoryId;
  private static OrderedDictionary users;
  private static SortedDictionary<string, byte> index;
  private static DateTime started;

  /// <summary>
  /// Loads the state and serves until the process is ended.
  /// </summary>
  public static void Main()
  {
    try
    {
      string folder = AppDomain.CurrentDomain.BaseDirectory;
      settings = new ServerSettings(Path.Combine(folder, "ServerSettings.xml"));
      dataFolder = Path.GetFullPath(Path.Combine(folder, settings.RepositoryPath));
      stateFolder = Path.Combine(dataFolder, ".server");
      Directory.CreateDirectory(stateFolder);
      string idFile = Path.Combine(stateFolder, "repository.id");
      if (!File.Exists(idFile))
      {
        File.WriteAllText(idFile, Guid.NewGuid().ToString());
      }
      repositoryId = File.ReadAllText(idFile).Trim();
      users = (OrderedDictionary)Load("users.bin") ?? new OrderedDictionary();
      index = (SortedDictionary<string, byte>)Load("index.bin") ?? new SortedDictionary<string, byte>();
      TcpListener listener = new TcpListener(IPAddress.Loopback, settings.TCPPort);
      listener.Start();
      started = DateTime.Now;
      Log("Server started on port " + settings.TCPPort + ", data folder " + dataFolder + ".", EventLogEntryType.Information);
      while (true)
      {
        TcpClient client = listener.AcceptTcpClient();
        new Thread(() => Serve(client)) { IsBackground = true }.Start();
      }
    }
    catch (Exception e)
    {
      Log("Server failed: " + e.Message, EventLogEntryType.Error);
      Console.Error.WriteLine(e);
      Environment.Exit(1);
    }
  }

  /// <summary>
  /// Answers the commands of one client until it closes the connection.
  /// </summary>
  private static void Serve(TcpClient client)
  {
    using (client)
    {
      NetworkStream stream = client.GetStream();
      UserItem user = null;
      while (true)
      {
        NetDataObject request;
        try
        {
          request = NetUtils.Read(stream);
        }
        catch (Exception)
        {
          return;
        }
        try
        {
          lock (stateLock)
          {
            if (request.Command == MptCommandsEnum.LGN)
            {
              user = LogIn((UserItem)request.ByteData.BinaryDeserializeObject());
              Send(stream, MptCommandsEnum.LGN, new GenericDuoCBO<string, UserItem>(repositoryId, user));
            }
            else if (user == null)
            {
              throw new NoticeException("Log in first.");
            }
            else
            {
              Handle(request, stream);
            }
          }
        }
        catch (NoticeException e)
        {
          Log(request.Command + " refused: " + e.Message, EventLogEntryType.Warning);
          Send(stream, MptCommandsEnum.CMI, e.Message);
        }
        catch (Exception e)
        {
          Log(request.Command + " failed: " + e.Message, EventLogEntryType.Error);
          Send(stream, MptCommandsEnum.CMI, e.Message);
        }
      }
    }
  }

  /// <summary>
  /// The local configurator with the empty password, or a user by name and password hash.
  /// </summary>
  private static UserItem LogIn(UserItem candidate)
  {
    string name = candidate.Identity.Name;
    byte[] hash = candidate.PasswordAsHash ?? new byte[0];
    if (name == LocalConfigurator && hash.SequenceEqual(SHA1.Create().ComputeHash(new byte[0])))
    {
      Log("The local configurator logged in.", EventLogEntryType.Information);
      return candidate;
    }
    UserItem user = users.Values.Cast<UserItem>().FirstOrDefault(item => item.Identity.Name == name && item.PasswordAsHash != null && item.PasswordAsHash.SequenceEqual(hash));
    if (user == null)
    {
      throw new NoticeException("Unknown user name or wrong password.");
    }
    Log("User " + name + " logged in.", EventLogEntryType.Information);
    return user;
  }

  /// <summary>
  /// Carries out a command of a logged-in client and answers it.
  /// </summary>
  private static void Handle(NetDataObject request, Stream stream)
  {
    object answer = null;
    switch (request.Command)
    {
      case MptCommandsEnum.RD:
        answer = Describe();
        break;
      case MptCommandsEnum.GU:
        answer = users;
        break;
      case MptCommandsEnum.USR:
        UserItem created = (UserItem)request.ByteData.BinaryDeserializeObject();
        CheckName(created.Identity.Name, created.Id);
        users.Add(created.Id, created);
        Save("users.bin", users);
        Log("User " + created.Identity.Name + " created.", EventLogEntryType.Information);
        answer = created;
        break;
      case MptCommandsEnum.UMU:
        GenericDuoCBO<UserItem, bool> change = (GenericDuoCBO<UserItem, bool>)request.ByteData.BinaryDeserializeObject();
        UserItem user = FindUser(change.FirstObject.Id);
        CheckName(change.FirstObject.Identity.Name, user.Id);
        user.Identity = new GenericIdentity(change.FirstObject.Identity.Name);
        if (change.SecondObject)
        {
          user.PasswordAsHash = change.FirstObject.PasswordAsHash;
        }
        Save("users.bin", users);
        Log("User " + user.Identity.Name + " modified" + (change.SecondObject ? " with a new password." : "."), EventLogEntryType.Information);
        answer = user;
        break;
      case MptCommandsEnum.URU:
        UserItem removed = FindUser((Guid)request.ByteData.BinaryDeserializeObject());
        users.Remove(removed.Id);
        Save("users.bin", users);
        Log("User " + removed.Identity.Name + " removed.", EventLogEntryType.Information);
        break;
      case MptCommandsEnum.LDI:
        answer = index.Select(pair => new GenericDuoCBO<string, byte>(pair.Key, pair.Value)).ToList();
        Log("Index keys loaded.", EventLogEntryType.Information);
        break;
      case MptCommandsEnum.DDI:
        List<string> keys = (List<string>)request.ByteData.BinaryDeserializeObject();
        keys.ForEach(key => index.Remove(key));
        Save("index.bin", index);
        Log(keys.Count + " index keys removed.", EventLogEntryType.Information);
        break;
      case MptCommandsEnum.BIN:
        Rebuild(stream);
        return;
      default:
        throw new NoticeException("Unknown command " + request.Command + ".");
    }
    Send(stream, request.Command, answer);
  }

  /// <summary>
  /// Refuses an empty name, or one that another user has.
  /// </summary>
  private static void CheckName(string name, Guid id)
  {
    if (string.IsNullOrWhiteSpace(name))
    {
      throw new NoticeException("A user needs a name.");
    }
    if (users.Values.Cast<UserItem>().Any(item => item.Id != id && string.Equals(item.Identity.Name, name, StringComparison.OrdinalIgnoreCase)))
    {
      throw new NoticeException("A user named " + name + " exists already.");
    }
  }

  private static UserItem FindUser(Guid id)
  {
    if (!users.Contains(id))
    {
      throw new NoticeException("No user has the Id " + id + ".");
    }
    return (UserItem)users[id];
  }

  /// <summary>
  /// Indexes the words of each file of the data folder, sending the count of files done after
  /// each file, then -1.
  /// </summary>
  private static void Rebuild(Stream stream)
  {
    string[] files = Directory.GetFiles(dataFolder, "*", SearchOption.AllDirectories)
        .Where(file => !file.StartsWith(stateFolder + Path.DirectorySeparatorChar)).ToArray();
    Dictionary<string, int> counts = new Dictionary<string, int>();
    for (int done = 0; done < files.Length; done++)
    {
      foreach (string word in Regex.Matches(File.ReadAllText(files[done]), @"\w+").Cast<Match>().Select(match => match.Value.ToLowerInvariant()).Distinct())
      {
        counts.TryGetValue(word, out int count);
        counts[word] = count + 1;
      }
      Send(stream, MptCommandsEnum.BIN, done + 1);
    }
    index = new SortedDictionary<string, byte>(counts.ToDictionary(pair => pair.Key, pair => (byte)Math.Min(pair.Value, 255)));
    Save("index.bin", index);
    Log("Index rebuilt from " + files.Length + " files, " + index.Count + " keys.", EventLogEntryType.Information);
    Send(stream, MptCommandsEnum.BIN, -1);
  }

  /// <summary>
  /// Lines that describe the server's settings and state.
  /// </summary>
  private static List<string> Describe()
  {
    return new List<string>
    {
      "Repository ID: " + repositoryId,
      "Data folder: " + dataFolder,
      "Backup folder: " + (string.IsNullOrEmpty(settings.BackupFolder) ? "none" : settings.BackupFolder),
      "TCP port: " + settings.TCPPort,
      "Web server: " + (settings.WebEnabled ? "port " + settings.WebPort : "off"),
      "Items in memory limit: " + settings.ItemsInMemoryLimit,
      "Maximum search results: " + settings.MaxSearchResults,
      "Users: " + users.Count,
      "Full-text index keys: " + index.Count,
      "Running since: " + started
    };
  }

  private static void Send(Stream stream, MptCommandsEnum command, object data)
  {
    NetUtils.Write(stream, new NetDataObject(command, data == null ? null : data.BinarySerializeObject()));
  }

  private static object Load(string name)
  {
    string path = Path.Combine(stateFolder, name);
    return File.Exists(path) ? File.ReadAllBytes(path).BinaryDeserializeObject() : null;
  }

  private static void Save(string name, object state)
  {
    File.WriteAllBytes(Path.Combine(stateFolder, name), state.BinarySerializeObject());
  }

  private static void Log(string message, EventLogEntryType type)
  {
    try
    {
      if (!EventLog.SourceExists(Source))
      {
        EventLog.CreateEventSource(Source, "MyRepository");
      }
      EventLog.WriteEntry(Source, message, type);
    }
    catch (Exception e)
    {
      Console.Error.WriteLine("Event log: " + e.Message);
    }
  }
}
}
