using System.Net;
using System.Net.Sockets;
using Raltanex.MyRepository.Common.CBO;
using Raltanex.MyRepository.Utils;
using Raltanex.MyRepository.Utils.Exceptions;

namespace Raltanex.MyRepositoryNetwork
{
/// <summary>
/// A client of the MyRepository server over TCP.
/// </summary>
public class TcpNetClient
{
  private readonly IPAddress ipAddress;
  private readonly int port;
  private TcpClient tcpClient;

  /// <summary>
  /// Constructor
  /// </summary>
  public TcpNetClient(IPAddress ipAddress, int port)
  {
    this.ipAddress = ipAddress;
    this.port = port;
  }

  /// <summary>
  /// Whether the client is connected.
  /// </summary>
  public bool Connected
  {
    get
    {
      return tcpClient != null && tcpClient.Connected;
    }
  }

  /// <summary>
  /// Connects and logs in as the user; returns the repository ID and the user. Each send and
  /// receive then waits at most timeout milliseconds.
  /// </summary>
  public GenericDuoCBO<string, UserItem> Connect(UserItem userItem, int timeout)
  {
    tcpClient = new TcpClient(ipAddress.AddressFamily);
    tcpClient.SendTimeout = tcpClient.ReceiveTimeout = timeout;
    tcpClient.Connect(ipAddress, port);
    SendDataCommand(MptCommandsEnum.LGN, userItem.BinarySerializeObject());
    NetDataObject answer = Receive();
    if (answer.Command == MptCommandsEnum.CMI)
    {
      StopClient();
      throw new NoticeException((string)answer.ByteData.BinaryDeserializeObject());
    }
    return (GenericDuoCBO<string, UserItem>)answer.ByteData.BinaryDeserializeObject();
  }

  /// <summary>
  /// Sends a command without data.
  /// </summary>
  public void SendCommand(MptCommandsEnum command)
  {
    SendDataCommand(command, null);
  }

  /// <summary>
  /// Sends a command with its serialized data.
  /// </summary>
  public void SendDataCommand(MptCommandsEnum command, byte[] byteData)
  {
    NetUtils.Write(tcpClient.GetStream(), new NetDataObject(command, byteData));
  }

  /// <summary>
  /// Waits for the server's next message.
  /// </summary>
  public NetDataObject Receive()
  {
    return NetUtils.Read(tcpClient.GetStream());
  }

  /// <summary>
  /// Closes the connection.
  /// </summary>
  public void StopClient()
  {
    if (tcpClient != null)
    {
      tcpClient.Close();
      tcpClient = null;
    }
  }
}
}
