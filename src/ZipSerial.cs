/*
 * Serializes any object with BinaryFormatter through GZip and reverses it. DeCompress needs the
 * same serializable types loaded that Compress had.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZipSerial
{
    /// <summary>
    /// 对象序列化后 GZip 压缩
    /// </summary>
    public class Zip
    {
        public byte[] Compress(object tObject)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    new BinaryFormatter().Serialize(gz, tObject);
                }
                // ToArray runs after the GZipStream is disposed. Disposing flushes the last
                // compressed block and also closes ms, and ToArray still works on a closed
                // MemoryStream.
                return ms.ToArray();
            }
        }

        public object DeCompress(byte[] tData)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(tData), CompressionMode.Decompress))
            {
                // Deserialize reads the GZip data back out of tData and rebuilds the object; the
                // caller casts the returned object to the type it expects.
                return new BinaryFormatter().Deserialize(gz);
            }
        }
    }
}
