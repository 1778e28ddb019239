
namespace Raltanex.MyRepository.Utils.Exceptions
{
/// <summary>
/// A refusal meant to be shown to the user as it is.
/// </summary>
public class NoticeException : System.Exception
{
  /// <summary>
  /// Constructor
  /// </summary>
  public NoticeException(string message)
    : base(message)
  {
  }
}
}
