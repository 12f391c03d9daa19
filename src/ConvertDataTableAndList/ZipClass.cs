/*
 * Pairs each encoder with its decoder: BinaryFormatter inside BZip2 for objects, GZip for raw
 * bytes, and uncompressed XmlSerializer output for objects. Data must be decoded by the partner of
 * the method that encoded it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.BZip2;

namespace ConvertDataTableAndList
{
    /// <summary>
    /// 压缩与序列化：对象用 BinaryFormatter + BZip2，字节用 GZip，XML 用 XmlSerializer
    /// </summary>
    public static class ZipClass
    {
        public static byte[] BZipCompress(object tObject)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The compressor is disposed before ToArray so its final block is written; ToArray
                // works on a MemoryStream even once it is closed.
                using (BZip2OutputStream bz = new BZip2OutputStream(ms))
                {
                    // Every object in the graph must be marked [Serializable] or BinaryFormatter
                    // throws.
                    new BinaryFormatter().Serialize(bz, tObject);
                }
                return ms.ToArray();
            }
        }

        public static T BZipDeCompress<T>(byte[] tData)
        {
            using (BZip2InputStream bz = new BZip2InputStream(new MemoryStream(tData)))
            {
                // The cast throws InvalidCastException if the stored object is not a T.
                return (T)new BinaryFormatter().Deserialize(bz);
            }
        }

        public static byte[] ByteZipCompress(byte[] tData)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // As with BZip2, disposing the GZipStream before ToArray flushes the last
                // compressed bytes.
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                {
                    gz.Write(tData, 0, tData.Length);
                }
                return ms.ToArray();
            }
        }

        public static byte[] ByteZipDeCompress(byte[] tData)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(tData), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                gz.CopyTo(ms);
                return ms.ToArray();
            }
        }

        public static byte[] SerializeObject(object tObject)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The serializer is built from the runtime type, so DeserializeObject must be
                // given that same type; a null object throws here.
                new XmlSerializer(tObject.GetType()).Serialize(ms, tObject);
                return ms.ToArray();
            }
        }

        public static object DeserializeObject(byte[] tData, Type tType)
        {
            using (MemoryStream ms = new MemoryStream(tData))
            {
                return new XmlSerializer(tType).Deserialize(ms);
            }
        }
    }
}
