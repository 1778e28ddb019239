using System;
using System.Security.Principal;

namespace Raltanex.MyRepository.Common.CBO
{
/// <summary>
/// A user of the repository.
/// </summary>
[Serializable]
public class UserItem
{
  /// <summary>
  /// A new user with the given name.
  /// </summary>
  public UserItem(string name)
  {
    Id = Guid.NewGuid();
    Identity = new GenericIdentity(name);
  }

  /// <summary>
  /// Identifies the user on the server.
  /// </summary>
  public Guid Id { get; set; }

  /// <summary>
  /// The user's name.
  /// </summary>
  public GenericIdentity Identity { get; set; }

  /// <summary>
  /// SHA-1 hash of the user's password.
  /// </summary>
  public byte[] PasswordAsHash { get; set; }

  /// <summary>
  /// The user's name, as lists show it.
  /// </summary>
  public override string ToString()
  {
    return Identity.Name;
  }
}
}
