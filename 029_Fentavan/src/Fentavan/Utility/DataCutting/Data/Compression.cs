/*
 * Compresses and decompresses data with GZip, for byte arrays and for text. The string overloads
 * turn text into UTF-8 bytes, run them through the byte-array overloads, and carry the compressed
 * bytes as Base64, so Decompress(string) expects exactly what Compress(string) produced. When the
 * IsNullOrEmpty extension reports true, both string overloads return an empty string without
 * touching GZip.
 */
using Fentavan.Utility.DataCutting.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Fentavan.Utility.DataCutting.Data
{
    /// <summary>
    /// 压缩解压
    /// </summary>
    public static class Compression
    {
        /// <summary>
        /// 压缩二进制
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Compress(byte[] data)
        {
            byte[] output;
            // The GZip stream is opened with leaveOpen, so disposing it at the end of the inner
            // using writes the final block and trailer here while this stream stays readable;
            // reading before that point would give incomplete output.
            using (var compressedStream = new MemoryStream())
            {
                // 压缩数据并写入到压缩流中
                using (var compressor = new GZipStream(compressedStream, CompressionMode.Compress, true))
                {
                    compressor.Write(data, 0, data.Length);
                }

                // 从压缩流中创建数组
                compressedStream.Position = 0;
                output = new byte[compressedStream.Length];
                // Position is rewound first, and MemoryStream hands back all remaining bytes in
                // one Read, so the buffer is filled.
                compressedStream.Read(output, 0, output.Length);
            }

            return output;
        }

        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static byte[] Decompress(byte[] data)
        {
            byte[] output;
            using (var compressedStream = new MemoryStream())
            {
                // 在解压缩流中创建并打开压缩流
                using (var originalStream = new MemoryStream(data))
                {
                    // Input that is not GZip data makes CopyTo throw an InvalidDataException.
                    using (var decompressionStream = new GZipStream(originalStream, CompressionMode.Decompress))
                    {
                        // 将压缩流复制到解压缩流
                        decompressionStream.CopyTo(compressedStream);
                    }
                }

                // 获取字节数组
                output = compressedStream.ToArray();
            }

            return output;
        }

        /// <summary>
        /// 字符串压缩
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Compress(string value)
        {
            if (value.IsNullOrEmpty())
            {
                return string.Empty;
            }

            var bytes = Encoding.UTF8.GetBytes(value);
            var compressed = Compress(bytes);

            return Convert.ToBase64String(compressed);
        }

        /// <summary>
        /// 字符串解压
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Decompress(string value)
        {
            if (value.IsNullOrEmpty())
            {
                return string.Empty;
            }

            // Text that is not Base64 throws a FormatException here, before any decompression.
            var bytes = Convert.FromBase64String(value);
            var compressed = Decompress(bytes);

            return Encoding.UTF8.GetString(compressed);
        }
    }
}
