/*
 * Computes MD5, SHA-1, SHA-256 and SHA-512 digests of strings or bytes, and also offers a
 * reversible pair of methods that mask UTF-8 text with a one-byte key. Each hash method writes
 * every digest byte into one string through a looked-up format string. The SHA methods always
 * encode text as UTF-8, while the MD5 string overload defaults to ASCII. Decrytp expects exactly
 * the byte layout that Encrytp produces.
 */
#region
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
#endregion
namespace Fentavan.Utility.DataCutting.Secutiry
{
	public static class HashHelper
	{
		public static string GetMd5(string value, Encoding encoding = null)
		{
			ParamterCheckExtensions.CheckNotNull(value, ResourceStrings.Lookup.WofbSNSLgdu(15104));
			if (encoding == null)
			{
				// With ASCII as the default, non-ASCII characters become '?', so different texts
				// can give the same MD5.
				encoding = Encoding.ASCII;
			}
			return HashHelper.GetMd5(encoding.GetBytes(value));
		}

		public static string GetMd5(byte[] bytes)
		{
			ParamterCheckExtensions.CheckNotNullOrEmpty<byte>((IEnumerable<byte>)bytes, ResourceStrings.Lookup.WofbSNSLgdu(20518));
			StringBuilder stringBuilder = new StringBuilder();
			// The parameter is reused to hold the digest, so the loop below formats the 16 hash
			// bytes, not the input.
			bytes = new MD5CryptoServiceProvider().ComputeHash(bytes);
			foreach (byte value in bytes)
			{
				stringBuilder.AppendFormat(ResourceStrings.Lookup.WofbSNSLgdu(20532), (object)value);
			}
			return stringBuilder.ToString();
		}

		public static string GetSha1(string value)
		{
			ParamterCheckExtensions.CheckNotNullOrEmpty(value, ResourceStrings.Lookup.WofbSNSLgdu(15104));
			StringBuilder stringBuilder = new StringBuilder();
			byte[] array = new SHA1Managed().ComputeHash(Encoding.UTF8.GetBytes(value));
			for (int index = 0; index < array.Length; index++)
			{
				stringBuilder.AppendFormat(ResourceStrings.Lookup.WofbSNSLgdu(20532), (object)array[index]);
			}
			return stringBuilder.ToString();
		}

		public static string GetSha256(string value)
		{
			ParamterCheckExtensions.CheckNotNullOrEmpty(value, ResourceStrings.Lookup.WofbSNSLgdu(15104));
			StringBuilder stringBuilder = new StringBuilder();
			byte[] numArray = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(value));
			for (int index = 0; index < numArray.Length; ++index)
			{
				stringBuilder.AppendFormat(ResourceStrings.Lookup.WofbSNSLgdu(20532), (object)numArray[index]);
			}
			return stringBuilder.ToString();
		}

		public static string GetSha512(string value)
		{
			ParamterCheckExtensions.CheckNotNullOrEmpty(value, ResourceStrings.Lookup.WofbSNSLgdu(15104));
			StringBuilder stringBuilder = new StringBuilder();
			byte[] array = new SHA512Managed().ComputeHash(Encoding.UTF8.GetBytes(value));
			for (int i = 0; i < array.Length; i++)
			{
				stringBuilder.AppendFormat(ResourceStrings.Lookup.WofbSNSLgdu(20532), (object)array[i]);
			}
			return stringBuilder.ToString();
		}

		public static string Encrytp(string str)
		{
			byte[] array = Encoding.UTF8.GetBytes(str);
			DateTime now = DateTime.Now;
			// The key is the low byte of the current tick count, so the same text usually encrypts
			// differently from call to call.
			byte b = (byte)now.Ticks;
			byte[] array2 = new byte[array.Length + 1];
			int num = 0;
			while (num < array.Length)
			{
				array2[num] = (byte)(array[num] ^ b);
				num++;
			}
			// The key is stored as the last byte, making the output one byte longer than the
			// input. For example, "ab" (0x61, 0x62) with key 0x05 gives 0x64, 0x67, 0x05 before
			// Base64.
			array2[array.Length] = b;
			return Convert.ToBase64String(array2);
		}

		public static string Decrytp(string str)
		{
			byte[] array = Convert.FromBase64String(str);
			// The key is read back from the last byte, and XORing with it again restores the
			// original bytes. The final GetString call leaves the key byte out.
			byte b = array[array.Length - 1];
			int num = 0;
			while (num < array.Length - 1)
			{
				array[num] ^= b;
				num++;
			}
			return Encoding.UTF8.GetString(array, 0, array.Length - 1);
		}
	}
}
