/*
 * Computes a 32-bit CRC over a byte array or over a string's characters, using the reflected
 * polynomial 0xEDB88320 and a 256-entry lookup table that BuildTable fills. Both ComputeHash
 * overloads read that table, start the register at all ones and return it without a final
 * inversion.
 */
namespace Fentavan.DataCutting;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class Crc32
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void BuildTable()
    {
        for (uint n = 0u; n < 256u; n++)
        {
            uint num = n;
            int num2 = 8;
            // Runs eight passes, one per bit of the byte; each pass shifts right and folds in the
            // polynomial when the bit dropped was 1.
            while (--num2 >= 0)
            {
                if ((num & 1u) == 0u)
                {
                    num >>= 1;
                    continue;
                }

                num = (num >> 1) ^ 0xEDB88320u;
            }

            this.table[n] = num;
        }
        this.tableReady = true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint ComputeHash(byte[] data)
    {
        uint num = uint.MaxValue;
        for (int i = 0; i < data.Length; i++)
        {
            // Shifts the register right one byte, then XORs in the table entry picked by the low
            // byte of register XOR input.
            num = ((num >> 8) & 0xFFFFFFu) ^ this.table[(num ^ data[i]) & 0xFFu];
        }

        return num;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public uint ComputeHash(string text)
    {
        uint num = uint.MaxValue;
        for (int i = 0; i < text.Length; i++)
        {
            // Convert.ToByte throws OverflowException for characters above 255, so only text whose
            // characters fit in one byte can be hashed.
            byte b = Convert.ToByte(text[i]);
            num = ((num >> 8) & 0xFFFFFFu) ^ this.table[(num ^ (uint)b) & 0xFFu];
        }
        return num;
    }

    private bool tableReady;

    private uint[] table;
}
