using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Raltanex.MyRepositoryServerLogic
{
/// <summary>
/// Facts about the machine the server runs on.
/// </summary>
public static class ServerLogic
{
  /// <summary>
  /// An IPv4 address of this machine, the loopback address when it has no other.
  /// </summary>
  public static IPAddress GetCurrentIP()
  {
    return Dns.GetHostAddresses(GetCurrentHostName())
        .Where(address => address.AddressFamily == AddressFamily.InterNetwork)
        .DefaultIfEmpty(IPAddress.Loopback).First();
  }

  /// <summary>
  /// The host name of this machine.
  /// </summary>
  public static string GetCurrentHostName()
  {
    return Dns.GetHostName();
  }
}
}
