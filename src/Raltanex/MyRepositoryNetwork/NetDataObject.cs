using System;

namespace Raltanex.MyRepositoryNetwork
{
/// <summary>
/// One message of the protocol: a command and its serialized data.
/// </summary>
[Serializable]
public class NetDataObject
{
  /// <summary>
  /// Constructor
  /// </summary>
  public NetDataObject(MptCommandsEnum command, byte[] byteData)
  {
    Command = command;
    ByteData = byteData;
  }

  /// <summary>
  /// The command.
  /// </summary>
  public MptCommandsEnum Command { get; private set; }

  /// <summary>
  /// The data of the command, serialized; null for none.
  /// </summary>
  public byte[] ByteData { get; private set; }
}
}
