namespace Fentavan.Utility.Secutiry
{
    using System;
    using System.Data;
    using System.Security.Cryptography;
    using System.Text;

    public static class HashHelper
    {
        /// <summary>
        /// The encrypt.获取字符串的MD5值，生成字母为小写，返回32位MD5值
        /// </summary>
        /// <param name="value">
        /// The value.要获取md5值的原字符串
        /// </param>
        /// <param name="encoding">
        /// The encoding.
        /// </param>
        /// <returns>
        /// 返回md5值
        /// </returns>
        public static string GetMd5(string value, Encoding encoding = null)
        {
            value.CheckNotNull("value");
            if (encoding == null)
            {
                encoding = Encoding.ASCII;
            }

            return GetMd5(encoding.GetBytes(value));
        }

        /// <summary>
        /// 获取字节数组的md5值
        /// </summary>
        /// <param name="bytes">
        /// The bytes.
        /// </param>
        /// <returns>
        /// 返回md5值
        /// </returns>
        public static string GetMd5(byte[] bytes)
        {
            bytes.CheckNotNullOrEmpty("value");
            var stringBuilder = new StringBuilder();
            var md5 = new MD5CryptoServiceProvider();
            bytes = md5.ComputeHash(bytes);
            foreach (byte b in bytes)
            {
                stringBuilder.AppendFormat("{0:x2}", b);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Calculate SHA1 digest of the input string.
        /// </summary>
        /// <param name="value">The value to calculate SHA1 digest.</param>
        /// <returns>SHA1 digest of the input string in hex (byte by byte, not alphabetically).</returns>
        public static string GetSha1(string value)
        {
            value.CheckNotNullOrEmpty("value");
            var stringBuilder = new StringBuilder();
            var managed = new SHA1Managed();
            byte[] binary = managed.ComputeHash(Encoding.UTF8.GetBytes(value));
            foreach (byte b in binary)
            {
                stringBuilder.AppendFormat("{0:x2}", b);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Calculate SHA256 digest of the input string.
        /// </summary>
        /// <param name="value">The value to calculate SHA256 digest.</param>
        /// <returns>SHA256 digest of the input string in hex (byte by byte, not alphabetically).</returns>
        public static string GetSha256(string value)
        {
            value.CheckNotNullOrEmpty("value");
            var stringBuilder = new StringBuilder();
            var managed = new SHA256Managed();
            byte[] binary = managed.ComputeHash(Encoding.UTF8.GetBytes(value));
            foreach (byte b in binary)
            {
                stringBuilder.AppendFormat("{0:x2}", b);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Calculate SHA512 digest of the input string.
        /// </summary>
        /// <param name="value">The value to calculate SHA512 digest.</param>
        /// <returns>SHA512 digest of the input string in hex (byte by byte, not alphabetically).</returns>
        public static string GetSha512(string value)
        {
            value.CheckNotNullOrEmpty("value");
            var stringBuilder = new StringBuilder();
            var managed = new SHA512Managed();
            byte[] binary = managed.ComputeHash(Encoding.UTF8.GetBytes(value));
            foreach (byte b in binary)
            {
                stringBuilder.AppendFormat("{0:x2}", b);
            }

            return stringBuilder.ToString();
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrytp(string str)
        {
            //字符串转换为byte数组
            byte[] str_arr = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] key_arr = new byte[1];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(key_arr);
            }
            byte abyte = key_arr[0];
            byte[] res_arr = new byte[str_arr.Length + 1];
            for (int i = 0; i < str_arr.Length; i++)
            {
                res_arr[i] = (byte)(str_arr[i] ^ abyte);
            }
            res_arr[str_arr.Length] = abyte;//把密钥附加到加密明文的尾部
            return Convert.ToBase64String(res_arr);//进行Base64编码
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrytp(string str)
        {
            byte[] str_arr = Convert.FromBase64String(str);
            byte key = (byte)str_arr[str_arr.Length - 1];//获取附在密文尾部的密钥
            for (int i = 0; i < str_arr.Length - 1; i++)
            {
                str_arr[i] = (byte)(str_arr[i] ^ key);
            }
            return System.Text.Encoding.UTF8.GetString(str_arr, 0, str_arr.Length - 1);
        }
    }
}
