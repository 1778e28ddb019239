namespace Raltanex.MyRepositoryNetwork
{
/// <summary>
/// Commands of the protocol between the server and its clients. The server answers a command
/// with the same command, or with CMI and the text of its refusal.
/// </summary>
public enum MptCommandsEnum
{
  /// <summary>Logs in with a UserItem; answers the repository ID and the user.</summary>
  LGN,
  /// <summary>Reads the server's description.</summary>
  RD,
  /// <summary>Gets the users, by Id.</summary>
  GU,
  /// <summary>Registers a user.</summary>
  USR,
  /// <summary>Modifies a user, and its password when asked.</summary>
  UMU,
  /// <summary>Removes a user, by Id.</summary>
  URU,
  /// <summary>Loads the full-text index keys.</summary>
  LDI,
  /// <summary>Deletes full-text index keys.</summary>
  DDI,
  /// <summary>Builds the full-text index again.</summary>
  BIN,
  /// <summary>A message from the server: the refusal of a command.</summary>
  CMI
}
}
