using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Raltanex.MyRepository.Utils;

namespace Raltanex.MyRepositoryNetwork
{
/// <summary>
/// Network helpers.
/// </summary>
public static class NetUtils
{
  /// <summary>
  /// The first IPv4 address of a host name or address.
  /// </summary>
  public static IPAddress GetIpv4Address(string host)
  {
    return Dns.GetHostAddresses(host).First(address => address.AddressFamily == AddressFamily.InterNetwork);
  }

  /// <summary>
  /// Writes a message, its length first.
  /// </summary>
  public static void Write(Stream stream, NetDataObject message)
  {
    byte[] bytes = message.BinarySerializeObject();
    BinaryWriter writer = new BinaryWriter(stream);
    writer.Write(bytes.Length);
    writer.Write(bytes);
    writer.Flush();
  }

  /// <summary>
  /// Reads a message that Write wrote.
  /// </summary>
  public static NetDataObject Read(Stream stream)
  {
    BinaryReader reader = new BinaryReader(stream);
    int length = reader.ReadInt32();
    byte[] bytes = reader.ReadBytes(length);
    if (bytes.Length != length)
    {
      throw new EndOfStreamException();
    }
    return (NetDataObject)bytes.BinaryDeserializeObject();
  }
}
}
