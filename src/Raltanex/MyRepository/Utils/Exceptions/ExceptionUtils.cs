using System;
using System.Text;

namespace Raltanex.MyRepository.Utils.Exceptions
{
/// <summary>
/// Helpers for showing exceptions.
/// </summary>
public static class ExceptionUtils
{
  /// <summary>
  /// The exception's message followed by the message of each inner exception, a line each.
  /// </summary>
  public static string AddInnerMessages(this Exception exception)
  {
    StringBuilder messages = new StringBuilder(exception.Message);
    for (Exception inner = exception.InnerException; inner != null; inner = inner.InnerException)
    {
      messages.AppendLine().Append(inner.Message);
    }
    return messages.ToString();
  }
}
}
