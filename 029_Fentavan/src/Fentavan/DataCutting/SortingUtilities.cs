/*
 * Reorders string sequences by an index column and derives 64-bit and non-negative hashes from
 * text. Both reorder methods gather items[order[i]] into a new array; Hash64 runs Crc32 separately
 * on the two halves of a string and packs the two results into one value, which PositiveHash
 * shifts down to fit a non-negative long.
 */
namespace Fentavan.DataCutting;

using HjnCGQkWR24XCgj44mL;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class SortingUtilities
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string[] Reorder(string[] items, IntColumn order)
    {
        // The result length follows order, not items: items [a,b,c] with order [2,0] gives [c,a],
        // and indices may repeat or skip entries.
        string[] array = new string[order.GetSize()];
        for (int i = 0; i < order.GetSize(); i++)
        {
            array[i] = items[order.Get(i)];
        }

        return array;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ReorderInPlace(List<string> items, IntColumn order)
    {
        // Gathers into a temporary array first, because writing straight into items would
        // overwrite entries that later reads still need.
        string[] array = new string[order.GetSize()];
        for (int i = 0; i < order.GetSize(); i++)
        {
            array[i] = items[order.Get(i)];
        }
        // Writes back items.Count entries, so order needs at least that many.
        for (int j = 0; j < items.Count; j++)
        {
            items[j] = array[j];
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static ulong Hash64(string text)
    {
        Crc32 crc = new Crc32();
        // An odd length puts the extra character in the second half: "abcde" splits into "ab" and
        // "cde".
        int num = text.Length / 2;
        string str = text.Substring(0, num);
        ulong num2 = crc.ComputeHash(str);
        str = text.Substring(num);
        ulong num3 = crc.ComputeHash(str);
        // The first half's CRC fills the high 32 bits and the second's the low 32; the low CRC is
        // below 2^32, so the addition never carries.
        return (num2 << 32) + num3;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static long PositiveHash(string text)
    {
        // Shifting right by one clears the top bit, so the cast always yields a value from 0 to
        // long.MaxValue.
        return (long)(Hash64(text) >> 1);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SortingUtilities()
    {
        dDKlkqkkW2cbO4HUMGI.Map3q9O1qJrWQ();
    }
}
