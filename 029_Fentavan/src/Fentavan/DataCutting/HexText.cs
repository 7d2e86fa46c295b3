/*
 * Converts between byte arrays and hexadecimal text: smethod_0 writes two uppercase digits per
 * byte, optionally grouped by dashes, smethod_1 feeds it the bytes of a ulong, and smethod_2
 * parses text back into bytes and reports how many pairs it could not decode.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace Fentavan.DataCutting
{
	[ComVisible(false)]
	public sealed class HexText
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string smethod_0(byte[] byte_0, bool bool_0)
		{
			char[] hexDigits = "0123456789ABCDEF".ToCharArray();
			StringBuilder stringBuilder = new StringBuilder(byte_0.Length * 2);
			// Setting Length first lets the loop assign characters by index instead of appending.
			stringBuilder.Length = byte_0.Length * 2;
			for (int index = 0; index < byte_0.Length; index++)
			{
				stringBuilder[index * 2] = hexDigits[byte_0[index] >> 4];
				stringBuilder[index * 2 + 1] = hexDigits[byte_0[index] & 15];
			}
			if (bool_0)
			{
				// A dash goes after every four hex digits, and the step is 5 because each insert
				// shifts the text by one; bytes 1F 2A 3B 4C give "1F2A-3B4C", while two bytes give
				// "1F2A" with no dash since 4 is not below 3.
				int position = 4;
				while (position < stringBuilder.Length - 1)
				{
					stringBuilder.Insert(position, '-');
					position += 5;
				}
			}
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string smethod_1(ulong ulong_0, bool bool_0)
		{
			// Bytes come in BitConverter's order, which follows the machine's endianness, so on
			// little-endian machines the lowest byte is printed first.
			return smethod_0(BitConverter.GetBytes(ulong_0), bool_0);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int smethod_2(string string_0, out byte[] byte_0)
		{
			sbyte[] digitValues = new sbyte[55]
			{
				0,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				9,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				10,
				11,
				12,
				13,
				14,
				15,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				-1,
				10,
				11,
				12,
				13,
				14,
				15
			};
			// remaining starts at the pair count and drops by one per decoded pair, so zero means
			// every pair decoded; an odd final character is ignored.
			int remaining = string_0.Length / 2;
			byte lowest = Convert.ToByte('0');
			byte highest = Convert.ToByte('f');
			byte_0 = new byte[remaining];
			for (int i = 0; i < byte_0.Length; i++)
			{
				byte highChar = Convert.ToByte(string_0[i * 2]);
				byte lowChar = Convert.ToByte(string_0[i * 2 + 1]);
				if (highChar < lowest || highChar > highest || lowChar < lowest || lowChar > highest)
				{
					// A character outside the '0'..'f' range stops parsing at once, leaving the
					// rest of the array zero.
					return remaining;
				}
				sbyte highValue = digitValues[highChar - lowest];
				if (highValue < 0)
				{
					// A pair with a character that maps to -1 is skipped: its byte stays zero and
					// remaining is not reduced.
					continue;
				}
				sbyte lowValue = digitValues[lowChar - lowest];
				if (lowValue < 0)
				{
					continue;
				}
				byte_0[i] = Convert.ToByte((highValue << 4) + lowValue);
				remaining--;
			}
			return remaining;
		}
	}
}
