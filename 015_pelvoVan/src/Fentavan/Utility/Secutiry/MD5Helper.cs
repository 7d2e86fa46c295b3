/*
 * Reversibly encrypts strings and byte arrays with TripleDES, deriving the cipher key from the MD5
 * hash of a key string, and converts the string forms to and from Base64. The string overloads
 * encode text as gb2312 and pass it to the byte-array Encrypt and Decrypt pair. When no key is
 * given, they fall back to the class's built-in key. Decrypt must receive the same key text that
 * Encrypt used, or the bytes will not round-trip.
 */
namespace Fentavan.Utility.Secutiry
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// 这个类是用来加密解密的
    /// </summary>
    public class MD5Helper
    {
        /// <summary>
        /// 加密Key
        /// </summary>
        private static string _key = "<encryption-key>";

        /// <summary>
        /// 字符串加密，默认的加密key
        /// </summary>
        /// <param name="original">要加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string Encrypt(string original)
        {
            original.CheckNotNullOrEmpty("original");
            return Encrypt(original, _key);
        }

        /// <summary>
        /// 字符串解密,默认的加密key
        /// </summary>
        /// <param name="original">要解密的字符串</param>
        /// <returns>解密后的字符串</returns>
        public static string Decrypt(string original)
        {
            original.CheckNotNullOrEmpty("original");
            // The recovered plaintext is decoded as gb2312 to match how Encrypt(string) encoded
            // it.
            return Decrypt(original, _key, Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="original">要解密的字符串</param>
        /// <param name="key">要解密的key</param>
        /// <returns>解密后的字符串</returns>
        public static string Decrypt(string original, string key)
        {
            original.CheckNotNullOrEmpty("original");
            key.CheckNotNullOrEmpty("key");
			
            return Decrypt(original, key, Encoding.GetEncoding("gb2312"));
        }

        /// <summary>
        /// 字符串解密,默认的加密key
        /// </summary>
        /// <param name="original">要解密的字符串</param>
        /// <param name="encoding">使用的字符编码</param>
        /// <returns>解密后的字符串</returns>
        public static string Decrypt(string original, Encoding encoding)
        {
            original.CheckNotNullOrEmpty("original");
            return Decrypt(original, _key, encoding);
        }

        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="original">要加密的字符串</param>
        /// <param name="key">加密Key</param>
        /// <returns>加密后的字符串</returns>
        public static string Encrypt(string original, string key)
        {
            original.CheckNotNullOrEmpty("original");
            key.CheckNotNullOrEmpty("key");

            // Both text and key become gb2312 bytes, and the byte-array overload pads the text, so
            // 5 bytes of text become 8 bytes of cipher and 12 Base64 characters.
            byte[] bOriginal = Encoding.GetEncoding("gb2312").GetBytes(original);
            byte[] bKey = Encoding.GetEncoding("gb2312").GetBytes(key);
            return Convert.ToBase64String(Encrypt(bOriginal, bKey));
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="encrypted">要解密的字符串</param>
        /// <param name="key">加密key</param>
        /// <param name="encoding">使用的字符编码</param>
        /// <returns>解密后的字符</returns>
        public static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            encrypted.CheckNotNullOrEmpty("encrypted");
            key.CheckNotNullOrEmpty("key");
            // The input must be Base64 text of the kind Encrypt(string, string) produces.
            byte[] bOriginal = Convert.FromBase64String(encrypted);
            // The key is encoded as gb2312 whatever the encoding argument is; that argument only
            // decodes the recovered plaintext.
            byte[] bKey = Encoding.GetEncoding("gb2312").GetBytes(key);
            return encoding.GetString(Decrypt(bOriginal, bKey));
        }

        /// <summary>
        /// 进行MD5加密，使用系统提供的(.NET自带的)MD5包进行加密
        /// </summary>
        /// <param name="original">需要进行加密的比特流</param>
        /// <returns>生成的哈希值</returns>
        public static byte[] MakeMD5(byte[] original)
        {
            original.CheckNotNullOrEmpty("original");

            MD5CryptoServiceProvider Hashcomputer = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes whatever the input length, which gives the TripleDES key its
            // fixed size.
            return (Hashcomputer.ComputeHash(original));
        }

        /// <summary>
        /// 加密比特流
        /// </summary>
        /// <param name="original">要加密的字符串</param>
        /// <param name="key">加密Key</param>
        /// <returns>加密后的比特流</returns>
        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            original.CheckNotNullOrEmpty("original");
            key.CheckNotNullOrEmpty("key");

            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            // Hashing the key gives a 16-byte value, a length TripleDES accepts as a two-part key,
            // so key strings of any length work here.
            des.Key = MakeMD5(key);
            // ECB uses no IV, so the same input and key give the same output, and Decrypt can
            // reverse it with the key alone.
            des.Mode = CipherMode.ECB;
            // Default PKCS7 padding rounds the output up to whole 8-byte blocks: 10 bytes in gives
            // 16 out, and 16 bytes in gives 24.
            return des.CreateEncryptor().TransformFinalBlock(original, 0, original.Length);
        }

        /// <summary>
        /// 解密比特流
        /// </summary>
        /// <param name="encrypted">要解密的比特流</param>
        /// <param name="key">解密key</param>
        /// <returns>解密后的比特流</returns>
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            encrypted.CheckNotNullOrEmpty("encrypted");
            key.CheckNotNullOrEmpty("key");

            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            // Key derivation and mode must match Encrypt exactly; otherwise TransformFinalBlock
            // rejects the padding or returns the wrong bytes.
            des.Key = MakeMD5(key);
            des.Mode = CipherMode.ECB;
            return des.CreateDecryptor().TransformFinalBlock(encrypted, 0, encrypted.Length);
        }

        /// <summary>
        /// 加密比特流
        /// </summary>
        /// <param name="original">要解密的字符串</param>
        /// <returns>加密后的</returns>
        public static byte[] Encrypt(byte[] original)
        {
            original.CheckNotNullOrEmpty("original");
            // This uses the built-in key, so it pairs with Decrypt(byte[]) and with the string
            // overloads that take no key.
            byte[] keys = Encoding.GetEncoding("gb2312").GetBytes(_key);
            return Encrypt(original, keys);
        }

        /// <summary>
        /// 解密比特流
        /// </summary>
        /// <param name="encrypted">要解密的比特流</param>
        /// <returns>解密后的比特流</returns>
        public static byte[] Decrypt(byte[] encrypted)
        {
            encrypted.CheckNotNullOrEmpty("encrypted");
            // This applies the same built-in key as Encrypt(byte[]), so output from that method
            // decrypts here unchanged.
            byte[] keys = Encoding.GetEncoding("gb2312").GetBytes(_key);
            return Decrypt(encrypted, keys);
        }
    }
}
