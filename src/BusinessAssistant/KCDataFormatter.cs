using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace BusinessAssistant
{
    /// <summary>
    /// 与服务交换的数据：二进制序列化后压缩
    /// </summary>
    public class KCDataFormatter
    {
        /// <summary>
        /// 序列化并压缩
        /// </summary>
        public static byte[] GetBinaryFormatDataCompress(object data)
        {
            MemoryStream ms = new MemoryStream();
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
            {
                new BinaryFormatter().Serialize(zip, data);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// 解压并反序列化
        /// </summary>
        public static object RetrieveObjectDecompress(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            {
                return new BinaryFormatter().Deserialize(zip);
            }
        }

        /// <summary>
        /// 解压为 DataSet
        /// </summary>
        public static DataSet RetrieveDataSetDecompress(byte[] data)
        {
            return (DataSet)RetrieveObjectDecompress(data);
        }
    }
}
