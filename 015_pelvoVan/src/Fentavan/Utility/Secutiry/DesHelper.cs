/*
 * Encrypts or decrypts a whole file into another with DES, streaming the input through a
 * CryptoStream into the output. Both directions build the algorithm from the same key text, so
 * decryption needs the exact text used to encrypt.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Fentavan.Utility.Secutiry
{
    /// <summary>
    /// DES 文件加解密 of order files: the first 8 bytes of the key are both key and IV.
    /// </summary>
    public static class DesHelper
    {
        public static void EncryptFile(string inputFile, string outputFile, string key)
        {
            using (var des = Create(key))
            {
                Transform(inputFile, outputFile, des.CreateEncryptor());
            }
        }

        public static void DecryptFile(string inputFile, string outputFile, string key)
        {
            using (var des = Create(key))
            {
                Transform(inputFile, outputFile, des.CreateDecryptor());
            }
        }

        private static DES Create(string key)
        {
            // The key bytes are the UTF-8 form of the text, cut or zero-padded to 8: "abc" fills 3
            // bytes and leaves 5 zeros, and bytes past the eighth are ignored.
            var bytes = new byte[8];
            var keyBytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            System.Array.Copy(keyBytes, bytes, System.Math.Min(8, keyBytes.Length));
            var des = DES.Create();
            des.Key = bytes;
            des.IV = bytes;
            return des;
        }

        private static void Transform(string inputFile, string outputFile, ICryptoTransform transform)
        {
            // Disposing the CryptoStream flushes the final padded block into output; the nested
            // usings close it before output itself.
            using (transform)
            using (var input = new FileStream(inputFile, FileMode.Open, FileAccess.Read))
            using (var output = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
            using (var crypto = new CryptoStream(output, transform, CryptoStreamMode.Write))
            {
                input.CopyTo(crypto);
            }
        }
    }
}
