/*
 * Writes an object graph to a file with BinaryFormatter and reads one back. The StreamWriter and
 * StreamReader serve only to open the file, since the formatter works directly on their
 * BaseStream.
 */
using System.IO;

namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// Summary description for SerializerHelper.
    /// </summary>
    public static class SerializerHelper
    {
        public static void BinarySerialize(string FilePath, object obj)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter objSerialize = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // The false append flag truncates an existing file, so the file afterwards holds just
            // this one serialized graph.
            using (StreamWriter sw = new StreamWriter(FilePath, false))
            {
                objSerialize.Serialize(sw.BaseStream, obj);
            }
        }

        public static object BinaryDeserialize(string FilePath)
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter objSerialize = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (StreamReader sr = new StreamReader(FilePath))
            {
                return objSerialize.Deserialize(sr.BaseStream);
            }
        }
    }
}
