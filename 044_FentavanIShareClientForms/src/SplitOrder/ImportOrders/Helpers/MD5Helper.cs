/*
 * Hashes a string's UTF-8 bytes with MD5 and returns lowercase hex, either the full 32-character
 * digest or a 16-character form.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers
{
    public class MD5Helper
    {        /// <summary>
 /// 获取小写的MD5签名结果
 /// </summary>
        public static string GetStrMd5_32X(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(ConvertString))).Replace("-", "").ToLower();

        }

        public static string GetStrMd5_16X(string ConvertString)
        {
            MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            // Only the 8 digest bytes starting at index 4 are formatted, giving 16 hex characters
            // once the dashes are removed.
            return BitConverter.ToString(md5.ComputeHash(
                Encoding.UTF8.GetBytes(ConvertString)), 4, 8).Replace("-", "").ToLower();
        }

    }
}
