using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Raltanex.MyRepository.Utils
{
/// <summary>
/// Binary serialization of the objects that cross the wire.
/// </summary>
public static class SerializationUtils
{
  /// <summary>
  /// Serializes a serializable object to bytes.
  /// </summary>
  public static byte[] BinarySerializeObject(this object value)
  {
    using (MemoryStream stream = new MemoryStream())
    {
      new BinaryFormatter().Serialize(stream, value);
      return stream.ToArray();
    }
  }

  /// <summary>
  /// Rebuilds the object that BinarySerializeObject wrote.
  /// </summary>
  public static object BinaryDeserializeObject(this byte[] bytes)
  {
    using (MemoryStream stream = new MemoryStream(bytes))
    {
      return new BinaryFormatter().Deserialize(stream);
    }
  }
}
}
