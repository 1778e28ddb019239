using System;

namespace Raltanex.MyRepository.Common.CBO
{
/// <summary>
/// A pair of objects.
/// </summary>
[Serializable]
public class GenericDuoCBO<T1, T2>
{
  /// <summary>
  /// Constructor
  /// </summary>
  public GenericDuoCBO(T1 firstObject, T2 secondObject)
  {
    FirstObject = firstObject;
    SecondObject = secondObject;
  }

  /// <summary>
  /// The first object.
  /// </summary>
  public T1 FirstObject { get; set; }

  /// <summary>
  /// The second object.
  /// </summary>
  public T2 SecondObject { get; set; }
}
}
