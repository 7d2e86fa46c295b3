/*
 * Builds random decimal-digit strings from a cryptographic generator. The list overload keeps
 * codes unique by redrawing until one is absent from the caller's list, then appending it. It
 * first throws if every code of that length is already taken, so its retry loop cannot spin
 * forever.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace Fentavan.Drawing.Core.Maths
{
    public class RandomUtil
    {

        /// <summary>
        /// 获得数字类型的不重复的随机串
        /// </summary>
        /// <param name="codeCount"></param>
        /// <param name="codeNums"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GenerateCheckCodeNum(int codeCount, List<string> codeNums)
        {
            int len = Math.Max(codeCount, 0);
            // For len 2 there are 10^2 = 100 possible codes. Only distinct all-digit entries of
            // that length are counted, so nulls, duplicates and other lengths cannot trigger the
            // throw.
            if (codeNums.Where(c => c != null && c.Length == len && c.All(ch => ch >= '0' && ch <= '9')).Distinct().Count() >= Math.Pow(10, len))
            {
                throw new InvalidOperationException("Every code of this length is already in codeNums.");
            }
            string str;
            do
            {
                str = GenerateCheckCodeNum(codeCount);
            } while (codeNums.Contains(str));
            codeNums.Add(str);
            return str;
        }

        /// <summary>
        /// 获得数字类型的随机串
        /// </summary>
        /// <param name="codeCount"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GenerateCheckCodeNum(int codeCount)
        {
            string str = string.Empty;
            byte[] buffer = new byte[1];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                for (int i = 0; i < codeCount; i++)
                {
                    int num = NextDigit(rng, buffer);
                    str = str + ((char)(0x30 + ((ushort)num))).ToString();
                }
            }
            return str;
        }

        private static int NextDigit(RandomNumberGenerator rng, byte[] buffer)
        {
            do
            {
                rng.GetBytes(buffer);
            } while (buffer[0] >= 250);
            // Bytes 250–255 are discarded because 250 is the largest multiple of 10 below 256.
            // That leaves 25 byte values per digit, so all ten digits stay equally likely.
            return buffer[0] % 10;
        }
    }
}
